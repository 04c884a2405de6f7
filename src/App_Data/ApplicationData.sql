-- The application database (_IntrinsicData). Users is the table that System.Web.Security.SqliteMembershipProvider reads and writes.
CREATE TABLE Users (
    pId CHAR(36) NOT NULL PRIMARY KEY,
    Username VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    Email VARCHAR(128),
    Comment VARCHAR(128),
    Password VARCHAR(255) NOT NULL,
    PasswordQuestion VARCHAR(255),
    PasswordAnswer VARCHAR(255),
    IsApproved BOOLEAN,
    LastActivityDate DATETIME,
    LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME,
    CreationDate DATETIME,
    IsLockedOut BOOLEAN,
    LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INTEGER,
    FailedPasswordAttemptWindowStart DATETIME,
    FailedPasswordAnswerAttemptCount INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME,
    UNIQUE (Username, ApplicationName)
);

-- The surveys' questions with the texts of their four choices, and the answers, each picking one choice.
CREATE TABLE Questions (
    Id INTEGER PRIMARY KEY,
    SurveyId INTEGER NOT NULL,
    Question TEXT,
    ChoiceOneText TEXT,
    ChoiceTwoText TEXT,
    ChoiceThreeText TEXT,
    ChoiceFourText TEXT
);
CREATE TABLE Answers (
    Id INTEGER PRIMARY KEY,
    QuestionId INTEGER NOT NULL REFERENCES Questions (Id),
    Choice INTEGER NOT NULL CHECK (Choice BETWEEN 1 AND 4)
);
