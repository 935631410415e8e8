/*
 * Tracks each task's questionnaire progress in the TaskQuestionnaire table: which questionnaire
 * and version the task uses, its instance and the last question answered. Batch writes and deletes
 * each run inside one transaction per call, and the single-item overloads forward to them. Lookups
 * by task put the requested ids into an IN clause and map rows through ReaderToTaskQuestionnaire.
 * RequiredQuestionnaires lists the distinct questionnaire versions that tasks refer to. SQLite
 * failures are logged and turned into false or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class TaskQuestionnaireDAL : BaseDAL
    {
        #region public methods

        public static bool InsertOrUpdate(TaskQuestionnaireDTO taskQuestionnaire)
        {
            // The one-element array lets a single save share the transactional batch path.
            return InsertOrUpdate(new[] { taskQuestionnaire });
        }

        public static bool InsertOrUpdate(IEnumerable<TaskQuestionnaireDTO> taskQuestionnaires)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"INSERT OR REPLACE
                                                        INTO TaskQuestionnaire (TaskId, 
                                                                                QuestionnaireId, 
                                                                                Version, 
                                                                                InstanceId,
                                                                                LastAnsweredQuestionId)
                                                       VALUES (@taskId,
                                                               @questionnaireId, 
                                                               @version, 
                                                               @instanceId,
                                                               @lastAnsweredQuestionId)", conn))
                {
                    // Create named parmeters
                    command.Parameters.Add("@taskId", DbType.Int32);
                    command.Parameters.Add("@questionnaireId", DbType.Int32);
                    command.Parameters.Add("@version", DbType.Int32);
                    command.Parameters.Add("@instanceId", DbType.Int32);
                    command.Parameters.Add("@lastAnsweredQuestionId", DbType.Int32);

                    conn.Open();
                    // One transaction covers every row, so a failure before Commit leaves none of
                    // this batch stored.
                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (TaskQuestionnaireDTO taskQuestionnaire in taskQuestionnaires)
                        {
                            // Only the Values of the five parameters declared above are replaced
                            // for each row. The command therefore keeps exactly five typed
                            // parameters however many rows are written.
                            command.Parameters["@taskId"].Value = taskQuestionnaire.TaskId;
                            command.Parameters["@questionnaireId"].Value = taskQuestionnaire.QuestionnaireId;
                            command.Parameters["@version"].Value = taskQuestionnaire.Version;
                            command.Parameters["@instanceId"].Value = taskQuestionnaire.InstanceId;
                            // This is the only nullable field of the record;
                            // ReaderToTaskQuestionnaire maps a NULL in this column back to a null
                            // int?.
                            command.Parameters["@lastAnsweredQuestionId"].Value = taskQuestionnaire.LastAnsweredQuestionId;

                            // INSERT OR REPLACE turns a save for an already stored key into an
                            // overwrite rather than a constraint error.
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }

                    conn.Close();
                }
                // An empty sequence commits nothing and still returns true.
                return true;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }


        public static bool DeleteByTask(int taskId)
        {
            return DeleteByTask(new[] { taskId });
        }

        /// <summary>
        /// Removes all questionnaire rows of each listed task in one transaction; ids without rows
        /// are ignored.
        /// </summary>
        public static bool DeleteByTask(IEnumerable<int> taskIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"DELETE
                                                        FROM  TaskQuestionnaire
                                                        WHERE TaskId = @taskId", conn))
                {
                    conn.Open();
                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (int taskId in taskIds)
                        {
                            command.Parameters.AddWithValue("@taskId", taskId);
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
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
        /// Key is QuestionnaireId and Value is Version. A list is used rather than a dictionary
        /// because one questionnaire can be needed in several versions. DISTINCT collapses tasks
        /// that share a pair: rows (7,2), (7,2), (7,3) give [7→2, 7→3]. An empty table yields an
        /// empty list, while null means the query failed.
        /// </summary>
        public static List<KeyValuePair<int, int>> RequiredQuestionnaires()
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"SELECT  DISTINCT
                                               QuestionnaireId,                                                               
                                               Version
                                       FROM    TaskQuestionnaire", conn))
                {
                    var result = new List<KeyValuePair<int, int>>();
                    conn.Open();
                    using (SQLiteDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        // The reader is fully drained into the list before returning, so the result
                        // does not depend on the connection staying open.
                        while (reader.Read())
                        {
                            result.Add(new KeyValuePair<int, int>(
                                reader.GetInt32(reader.GetOrdinal("QuestionnaireId")), 
                                reader.GetInt32(reader.GetOrdinal("Version"))));
                        }
                    }

                    return result;
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        public static TaskQuestionnaireDTO FindByTaskId(int taskId)
        {
            // SingleOrDefault gives null when the task has no row. With more than one row it
            // throws InvalidOperationException, which no catch here handles.
            List<TaskQuestionnaireDTO> found = FindByTaskId(new []{taskId});
            return found == null ? null : found.SingleOrDefault();
        }

        public static List<TaskQuestionnaireDTO> FindByTaskId(IEnumerable<int> taskIds)
        {
            try
            {
                // The text from IdListToParameterList becomes the contents of the IN clause, and
                // AddNamedParameters then binds taskIds to the command. Because taskIds is
                // enumerated for both steps, it must yield the same ids each time.
                string taskIdsString = IdListToParameterList(taskIds);
                string commandString = string.Format(
                    @"SELECT TaskId,
                                                   QuestionnaireId,
                                                   Version,
                                                   InstanceId,
                                                   LastAnsweredQuestionId
                                           FROM    TaskQuestionnaire
                                           WHERE TaskId IN ({0})", taskIdsString);


                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(commandString, conn))
                {
                    AddNamedParameters(command, taskIds);
                    conn.Open();
                    // The reader closes the connection when done, and the mapping method reads
                    // every row before the list is returned.
                    return ReaderToTaskQuestionnaire(command.ExecuteReader(CommandBehavior.CloseConnection));
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Each row becomes one DTO; only LastAnsweredQuestionId is checked with IsDBNull, and the
        /// other columns are read directly as Int32.
        /// </summary>
        private static List<TaskQuestionnaireDTO> ReaderToTaskQuestionnaire(IDataReader reader)
        {
            var result = new List<TaskQuestionnaireDTO>();
            while (reader.Read())
            {
                // A NULL LastAnsweredQuestionId becomes a null int?, for example a task with no
                // question answered yet. Any other value is read as an Int32.
                TaskQuestionnaireDTO taskQuestionnaire = new TaskQuestionnaireDTO
                {
                    TaskId = reader.GetInt32(reader.GetOrdinal("TaskId")),
                    QuestionnaireId = reader.GetInt32(reader.GetOrdinal("QuestionnaireId")),
                    Version = reader.GetInt32(reader.GetOrdinal("Version")),
                    InstanceId = reader.GetInt32(reader.GetOrdinal("InstanceId")),
                    LastAnsweredQuestionId = reader.IsDBNull(reader.GetOrdinal("LastAnsweredQuestionId"))
                        ? (int?)null
                        : reader.GetInt32(reader.GetOrdinal("LastAnsweredQuestionId"))
                };
                result.Add(taskQuestionnaire);
            }
            return result;
        }
        #endregion
    }
}
