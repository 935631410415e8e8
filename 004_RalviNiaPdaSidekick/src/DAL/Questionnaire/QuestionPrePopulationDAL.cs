/*
 * Stores, removes and reads pre-populated answers for questionnaire questions in a SQLite table,
 * keyed by question id and questionnaire instance id. Each public method opens its own connection
 * from the inherited connection string, so calls share no state and can be made in any order.
 * Single-item overloads wrap their argument in a one-element array and call the batch overloads.
 * The read joins through TaskQuestionnaire to find the answer for a task, and ReaderToQuestion
 * maps the rows. SQLite errors are logged and reported as false or null instead of being thrown.
 */
namespace RalviNia.Pda.Sidekick.DAL.Questionnaire
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Linq;

    using BL.Common;

    using Utilities;

    public class QuestionPrePopulationDAL : BaseDAL
    {
        public static bool InsertOrUpdate(QuestionPrePopulationDTO prePopulation)
        {
            return InsertOrUpdate(new[] { prePopulation });
        }

        /// <summary>
        /// Writes every item inside one transaction. Either all rows are committed, or a
        /// SQLiteException interrupts the loop, the uncommitted transaction is disposed and rolled
        /// back, and false is returned. An empty sequence commits nothing and still returns true.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<QuestionPrePopulationDTO> prePopulations)
        {
            try
            {
                // INSERT OR REPLACE means a row that collides with an existing one on a unique or
                // primary key constraint replaces that row instead of failing.
                using (var connection = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @" INSERT OR REPLACE
                                        INTO QuestionPrePopulation ([QuestionId],
                                                                    [InstanceId],                                                                     
                                                                    [Answer])
                                        VALUES (@questionId,
                                                @instanceId, 
                                                @answer)", 
                                        connection))
                {
                    connection.Open();

                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (QuestionPrePopulationDTO prePopulation in prePopulations)
                        {
                            command.Parameters.AddWithValue("@questionId", prePopulation.QuestionId);
                            command.Parameters.AddWithValue("@instanceId", prePopulation.QuestionnaireInstanceId);
                            command.Parameters.AddWithValue("@answer", prePopulation.Answer);
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }

                    connection.Close();
                }

                return true;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        public static bool DeleteByInstanceId(int instanceId)
        {
            return DeleteByInstanceId(new[] { instanceId });
        }

        public static bool DeleteByInstanceId(IEnumerable<int> instanceIds)
        {
            try
            {
                // The IN list is built from the same instanceIds that AddNamedParameters binds
                // afterwards. The sequence is therefore enumerated twice and must yield the same
                // ids both times.
                string query = 
                    string.Format(@"DELETE
                                            FROM   QuestionPrePopulation
                                            WHERE  InstanceId IN ({0})", 
                                           IdListToParameterList(instanceIds));

                using (var connection = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(query, connection))
                {
                    AddNamedParameters(command, instanceIds);
                   
                    connection.Open();
                    command.ExecuteNonQuery();  
                }

                return true;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the answer for one question among the questionnaire instances linked to taskId.
        /// Returns null when no row matches or a SQLiteException occurs. If the join yields more
        /// than one row, SingleOrDefault throws InvalidOperationException, which this catch does
        /// not handle.
        /// </summary>
        public static QuestionPrePopulationDTO FindByTaskAndQuestion(int taskId, int questionId)
        {
            try
                {
                    using (var connection = new SQLiteConnection(ConnectionString))
                    using (var command = new SQLiteCommand(
                                                           "SELECT qpp.QuestionId,\r\n" +
                                                           "       qpp.InstanceId,\r\n" +
                                                           "       qpp.Answer\r\n" +
                                                           "FROM TaskQuestionnaire tq\r\n" +
                                                           "INNER JOIN QuestionPrePopulation qpp ON tq.InstanceId = qpp.InstanceId\r\n" +
                                                           "WHERE TaskId = @taskId\r\n" +
                                                           "AND QuestionId = @questionId", connection))
                    {
                        command.Parameters.AddWithValue("@taskId", taskId);
                        command.Parameters.AddWithValue("@questionId", questionId);
                        connection.Open();

                        // CloseConnection ties the connection's lifetime to the reader.
                        // ReaderToQuestion reads every row into a list before the using blocks
                        // dispose anything.
                        return ReaderToQuestion(command.ExecuteReader(CommandBehavior.CloseConnection)).SingleOrDefault();
                    }
                }
                catch (SQLiteException ex)
                {
                    Logging.SaveException(ex);
                    return null;
                }
            }

        /// <summary>
        /// Maps each row into a DTO, locating columns by name. QuestionId and InstanceId are read
        /// with GetInt32 and Answer with GetString, so a NULL Answer throws instead of producing a
        /// null string.
        /// </summary>
        private static List<QuestionPrePopulationDTO> ReaderToQuestion(System.Data.IDataReader reader)
            {
                var prePopulations = new List<QuestionPrePopulationDTO>();
                
                while (reader.Read())
                {
                    QuestionPrePopulationDTO prePopulation = 
                        new QuestionPrePopulationDTO
                            {
                                QuestionId = reader.GetInt32(reader.GetOrdinal("QuestionId")), 
                                QuestionnaireInstanceId = reader.GetInt32(reader.GetOrdinal("InstanceId")),
                                Answer = reader.GetString(reader.GetOrdinal("Answer"))
                            };

                    prePopulations.Add(prePopulation);
                }

                return prePopulations;
            }
    }
}
