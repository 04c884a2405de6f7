/*
 * Reads a survey's per-question answer counts straight from the application database through the
 * ADO.NET provider named by the "_IntrinsicData" connection string, and wraps each row in a
 * SurveyResult. GetSurveyResultByID is an iterator: the connection opens on the first MoveNext,
 * and it closes when enumeration finishes or the enumerator is disposed. Each caller that
 * enumerates the result again runs the query again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;

namespace LightSwitchApplication
{
    public sealed class WCF_RIA_ServiceData
    {
        /// <summary>
        /// The LEFT JOIN keeps questions that have no answers, and COUNT(a.Id) gives them 0. Each
        /// CASE yields 1 only for its choice and NULL otherwise, and COUNT skips NULLs. For answers
        /// with choices 1, 3, 1 and 4, this gives TotalResponses 4, ChoiceOne 2, ChoiceTwo 0,
        /// ChoiceThree 1 and ChoiceFour 1; an answer whose Choice is outside 1 to 4 counts only in
        /// the total.
        /// </summary>
        private const string SurveyResultsQuery =
            "SELECT q.Id, q.SurveyId, q.Question, q.ChoiceOneText, q.ChoiceTwoText, q.ChoiceThreeText, q.ChoiceFourText, COUNT(a.Id) AS TotalResponses, " +
            "COUNT(CASE WHEN a.Choice = 1 THEN 1 END) AS ChoiceOne, COUNT(CASE WHEN a.Choice = 2 THEN 1 END) AS ChoiceTwo, " +
            "COUNT(CASE WHEN a.Choice = 3 THEN 1 END) AS ChoiceThree, COUNT(CASE WHEN a.Choice = 4 THEN 1 END) AS ChoiceFour " +
            "FROM Questions q LEFT JOIN Answers a ON a.QuestionId = q.Id WHERE q.SurveyId = @SurveyId " +
            "GROUP BY q.Id, q.SurveyId, q.Question, q.ChoiceOneText, q.ChoiceTwoText, q.ChoiceThreeText, q.ChoiceFourText ORDER BY q.Id";

        // One result a question of the survey: its answers counted in all and for each of its four choices.
        // The query runs when it is executed.
        public IEnumerable<SurveyResult> GetSurveyResultByID(int SurveyId)
        {
            // The indexer returns null when no connection string has this name, so the next line
            // would then throw a NullReferenceException.
            ConnectionStringSettings intrinsicData = ConfigurationManager.ConnectionStrings["_IntrinsicData"];
            // Disposal happens only once the caller stops iterating, including on an early break,
            // because disposing the iterator runs this using block's cleanup.
            using (DbConnection connection = DbProviderFactories.GetFactory(intrinsicData.ProviderName).CreateConnection())
            {
                connection.ConnectionString = intrinsicData.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = SurveyResultsQuery;
                DbParameter surveyIdParameter = command.CreateParameter();
                surveyIdParameter.ParameterName = "@SurveyId";
                // The id is bound as a parameter rather than spliced into the SQL text.
                surveyIdParameter.Value = SurveyId;
                command.Parameters.Add(surveyIdParameter);
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Convert.ToInt32 accepts whichever integer type the provider returns for
                        // these columns, such as Int64, and throws if the value overflows an int.
                        var result = Implementation.SurveyResult.CreateSurveyResult(Convert.ToInt32(reader["Id"]), Convert.ToInt32(reader["SurveyId"]));
                        // A NULL text column arrives as DBNull, and "as string" turns it into
                        // null.
                        result.Question = reader["Question"] as string;
                        result.ChoiceOneText = reader["ChoiceOneText"] as string;
                        result.ChoiceTwoText = reader["ChoiceTwoText"] as string;
                        result.ChoiceThreeText = reader["ChoiceThreeText"] as string;
                        result.ChoiceFourText = reader["ChoiceFourText"] as string;
                        // COUNT never yields NULL, so these conversions never meet DBNull.
                        result.TotalResponses = Convert.ToInt32(reader["TotalResponses"]);
                        result.ChoiceOne = Convert.ToInt32(reader["ChoiceOne"]);
                        result.ChoiceTwo = Convert.ToInt32(reader["ChoiceTwo"]);
                        result.ChoiceThree = Convert.ToInt32(reader["ChoiceThree"]);
                        result.ChoiceFour = Convert.ToInt32(reader["ChoiceFour"]);
                        yield return new SurveyResult(result);
                    }
                }
            }
        }
    }
}
