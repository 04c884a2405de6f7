/*
 * Integration tests run against the live site over HTTP. The Site fixture deletes the database
 * file, starts the site with start.sh, and polls a handler until it answers; disposing the fixture
 * stops the site. The tests put their data into that same database file directly, through
 * Membership or the sqlite3 tool, and then check the pages the site serves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Security;
using Xunit;

// Lays a fresh application database and starts the site as the README does; stops it afterwards.
public sealed class Site : IDisposable
{
    /// <summary>
    /// Goes four levels up from the test output folder to reach the repository root.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public static readonly string Database = Path.Combine(Root, "src/App_Data/ApplicationData.db");

    public Site()
    {
        File.Delete(Database);
        Run(Path.Combine(Root, "start.sh"), "");
        // Attempts 0 to 119 each swallow the WebException and wait one second; attempt 120 lets it
        // escape, so the fixture fails after roughly two minutes.
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                Get("Web/ValidateUser.ashx");
                return;
            }
            catch (WebException) when (attempt < 120)
            {
                Thread.Sleep(1000);
            }
        }
    }

    public static string Get(string path)
    {
        return new WebClient().DownloadString("http://127.0.0.1:8080/" + path);
    }

    public static void Run(string program, string arguments)
    {
        // This blocks until the program exits, so start.sh must return once it has launched the
        // site.
        Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }).WaitForExit();
    }

    public void Dispose()
    {
        Run(Path.Combine(Root, "start.sh"), "stop");
    }
}

public class SiteTests : IClassFixture<Site>
{
    [Fact]
    public void ValidateUserAnswersWhetherTheMembersPasswordIsRight()
    {
        // Setting DataDirectory lets a connection string that uses |DataDirectory| resolve to the
        // site's App_Data folder, so the created user lands in the database the site reads.
        AppDomain.CurrentDomain.SetData("DataDirectory", Path.GetDirectoryName(Site.Database));
        Membership.CreateUser("alice", "Secret#123");

        // "%23" is the URL encoding of '#', so the first password matches exactly and the second
        // differs only in its last digit.
        Assert.Equal("true", Site.Get("Web/ValidateUser.ashx?UserName=alice&Password=Secret%23123"));
        Assert.Equal("false", Site.Get("Web/ValidateUser.ashx?UserName=alice&Password=Secret%23124"));
        Assert.Equal("false", Site.Get("Web/ValidateUser.ashx?UserName=&Password=Secret%23123"));
    }

    [Fact]
    public void ReportCountsTheAnswersToEachQuestionOfTheSurvey()
    {
        Site.Run("sqlite3", Site.Database + " \"INSERT INTO Questions VALUES (1, 1, 'Coffee?', 'Yes', 'No', 'Maybe', 'Tea'), " +
            "(2, 1, 'Lunch?', 'Pizza', 'Salad', 'Soup', 'None'), (3, 2, 'Holidays?', 'Sea', 'Hills', 'Town', 'Home'); " +
            "INSERT INTO Answers (QuestionId, Choice) VALUES (1, 1), (1, 3), (1, 1), (1, 4), (3, 2);\"");

        string report = Site.Get("Reports/ReportViewer.aspx?SurveyId=1");
        // Question 1 has answers with choices 1, 3, 1 and 4, giving 4 in total and 2, 0, 1 and 1
        // per choice. Lunch has no answers and still appears, with zeros, because of the query's
        // LEFT JOIN.
        Assert.Contains("<td>Coffee?</td><td>4</td><td>Yes</td><td>2</td><td>No</td><td>0</td><td>Maybe</td><td>1</td><td>Tea</td><td>1</td>", report);
        Assert.Contains("<td>Lunch?</td><td>0</td><td>Pizza</td><td>0</td><td>Salad</td><td>0</td><td>Soup</td><td>0</td><td>None</td><td>0</td>", report);
        // Question 3 belongs to survey 2, so its one answer and its text stay out of this report.
        Assert.DoesNotContain("Holidays?", report);
        // Without a SurveyId the page renders no data rows at all.
        Assert.DoesNotContain("<td>", Site.Get("Reports/ReportViewer.aspx"));
    }
}
