/*
 * Reads and writes questionnaire answers in the SQLite Answer table. Each row ties a task and
 * questionnaire instance to a question with a value, a skipped flag, a score and a contribution.
 * Writes use INSERT OR REPLACE, so saving an answer again overwrites the clashing row. The task
 * and job lookups, the blank-answer seeding and the skip marking all join Task, TaskQuestionnaire
 * and PublishedQuestion, so they touch only questions of the published questionnaire version
 * attached to the task. SQLiteExceptions are logged and turned into false or null, while other
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using DTO = RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.DAL.Questionnaire
{
    using Utilities;

    public class AnswerDAL : BaseDAL
    {
        #region Insert
        /// <summary>
        /// Inserts (or replaces) an answer in the database
        /// </summary>
        public static bool InsertOrUpdate(DTO.AnswerDTO answer)
        {
            // Pretty much cheat and send to our insert or update with an array of answers.
            return InsertOrUpdate(new AnswerDTO[] { answer });
        }

        /// <summary>
        /// Inserts (or replaces) an answer in the database
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<DTO.AnswerDTO> answers)
        {
            try
            {
                // On a clash with a unique key on Answer, the old row is removed and the new one
                // inserted, so an update replaces all seven columns.
                var query = @"INSERT OR REPLACE
                                                        INTO Answer (TaskId, 
                                                                     InstanceId,
                                                                     QuestionId,
                                                                     Value,
                                                                     Skipped,
                                                                     Score,
                                                                     Contribution)
                                                        VALUES (@taskId,
                                                                @instanceId,
                                                                @questionId,
                                                                @value,
                                                                @skipped,
                                                                @score,
                                                                @contribution)";

                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(query, conn))
                {
                    // Create the parameters.
                    cmd.Parameters.Add("@taskId", DbType.Int32);
                    // The parameters are declared once with their types; the loop only swaps their
                    // values, reusing one command for every answer.
                    cmd.Parameters.Add("@instanceId", DbType.Int32);
                    cmd.Parameters.Add("@questionId", DbType.Int32);
                    cmd.Parameters.Add("@value", DbType.String);
                    cmd.Parameters.Add("@skipped", DbType.Boolean);
                    cmd.Parameters.Add("@score", DbType.Int32);
                    cmd.Parameters.Add("@contribution", DbType.Int32);

                    conn.Open();

                    #region Transaction

                    // Use a transaction to speed things up.
                    using (var transaction = conn.BeginTransaction())
                    {
                        // Every answer is written inside one transaction that commits only after
                        // the last row. If any execute throws, Commit is never reached and
                        // disposing the transaction rolls back the whole batch. An empty sequence
                        // writes nothing and returns true.
                        foreach (var answer in answers)
                        {
                            cmd.Parameters["@taskId"].Value = answer.TaskId;
                            cmd.Parameters["@instanceId"].Value = answer.InstanceId;
                            cmd.Parameters["@questionId"].Value = answer.QuestionId;
                            cmd.Parameters["@value"].Value = answer.Value;
                            cmd.Parameters["@skipped"].Value = answer.Skipped;
                            cmd.Parameters["@score"].Value = answer.Score;
                            cmd.Parameters["@contribution"].Value = answer.Contribution;

                            cmd.ExecuteNonQuery();
                        }

                        // Commit the transaction.
                        transaction.Commit();
                    }
                    #endregion

                    // The explicit Close follows Commit; the using block would also close the
                    // connection on exit.
                    conn.Close();
                }

                // True only means no SQLiteException occurred; it says nothing about how many rows
                // changed.
                return true;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// The single-task form goes through the batch delete so that it shares its transaction
        /// handling.
        /// </summary>
        public static bool DeleteByTask(int taskId)
        {
            // Pretty much cheat and send to our delete with an array of task ids.
            return DeleteByTask(new[] { taskId });
        }

        /// <summary>
        /// Deletes the answers of the listed tasks. A SQLiteException part-way is logged and
        /// returns false, and the uncommitted deletes are rolled back when the transaction is
        /// disposed.
        /// </summary>
        public static bool DeleteByTask(IEnumerable<int> taskIds)
        {
            try
            {
                // Removes all answers of a task, across every questionnaire instance and question;
                // a task with no answers is not an error.
                var query = @"DELETE
                                                        FROM  Answer
                                                        WHERE TaskId = @taskId";

                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(query, conn))
                {
                    conn.Open();

                    #region Transaction

                    // Use a transaction to speed things up.
                    using (var transaction = conn.BeginTransaction())
                    {
                        // All deletes run inside one transaction and are committed together after
                        // the loop; an empty list commits nothing and returns true.
                        foreach (var taskId in taskIds)
                        {
                            cmd.Parameters.AddWithValue("@taskId", taskId);

                            // Run the query.
                            cmd.ExecuteNonQuery();
                        }

                        // Commit the transaction.
                        transaction.Commit();
                    }
                    #endregion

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
        #endregion

        #region Find

        /// <summary>
        /// Looks up the answer to one question of a task without filtering on InstanceId. No row
        /// gives null, while matching rows in more than one instance make SingleOrDefault throw
        /// InvalidOperationException, which the SQLiteException handler does not catch.
        /// </summary>
        public static AnswerDTO FindByTaskAndQuestion(int taskId, int questionId)
        {
            try
            {
                // The connection is opened only after the parameters are bound and is closed
                // explicitly before the result is returned; the using block disposes it on every
                // path.
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    // The query text is fixed; taskId and questionId reach SQLite only as bound
                    // parameters.
                    var query = string.Format(@"SELECT   a.TaskId, 
                                                                               a.InstanceId, 
                                                                               a.QuestionId,
                                                                               a.Value,
                                                                               a.Skipped,
                                                                               a.Score,
                                                                               a.Contribution
                                                                       FROM  Answer a
                                                                       WHERE a.TaskId = @taskId
                                                                       AND   a.QuestionId = @questionId");

                    // Declared outside the command block so the value outlives disposal of the
                    // command and reader before it is returned.
                    AnswerDTO answer;
                    using (var cmd = new SQLiteCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@taskId", taskId);
                        cmd.Parameters.AddWithValue("@questionId", questionId);
                        conn.Open();

                        // No CloseConnection here, because the connection is closed explicitly
                        // after the command block.
                        using (var reader = cmd.ExecuteReader())
                            answer = ReaderToAnswers(reader).SingleOrDefault();
                    }

                    conn.Close();

                    return answer;
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Finds all answers by the task id.
        /// 
        /// NOTE: This method is only useful for picking up pre-population
        ///       answers. Regular questionnaires should use AnswerBL.Find(taskId, instanceId)
        /// </summary>
        /// <param name="taskId">Task ID.</param>
        /// <returns></returns>
        public static List<AnswerDTO> FindByTaskId(int taskId)
        {
            try
            {
                List<AnswerDTO> answers;
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    // The joins keep only answers whose question belongs to the published version
                    // of a questionnaire attached to the task, matched on the same instance.
                    // Answers for other questions are left out, and rows come back in question
                    // Ordinal order.
                    var query = string.Format(@"SELECT   a.TaskId, 
                                                                               a.InstanceId, 
                                                                               a.QuestionId,
                                                                               a.Value,
                                                                               a.Skipped,
                                                                               a.Score,
                                                                               a.Contribution
                                                                       FROM  Task t
                                                                       INNER JOIN TaskQuestionnaire tq ON t.Id = tq.TaskId
                                                                       INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                                       INNER JOIN Answer a ON tq.TaskId = a.TaskId AND tq.InstanceId = a.InstanceId AND pq.QuestionId = a.QuestionId
                                                                       WHERE t.Id = @taskId
                                                                       ORDER BY pq.Ordinal");
                    
                    using (var cmd = new SQLiteCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@taskId", taskId);
                        conn.Open();

                        using (var reader = cmd.ExecuteReader())
                            answers = ReaderToAnswers(reader);
                    }
                 
                    conn.Close();
                }

                // An empty list means no matching answers, whereas null signals a logged SQLite
                // error.
                return answers;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        public static bool InsertBlankAnswers(int taskId)
        {
            try
            {
                // Seeds one answer row per published question for each questionnaire instance of
                // the task, with an empty value and Skipped, Score and Contribution all 0. An
                // existing answer that clashes on a unique key of Answer is replaced, and so reset
                // to blank. A task with no questionnaire attached inserts nothing and still
                // returns true. ORDER BY only sets the insertion order of the seeded rows.
                var query = @"INSERT OR REPLACE
                                                        INTO Answer (TaskId, 
                                                                     InstanceId,
                                                                     QuestionId,
                                                                     Value,
                                                                     Skipped,
                                                                     Score,
                                                                     Contribution)
                                                        SELECT t.Id, 
                                                               tq.InstanceId, 
                                                               pq.QuestionId,
                                                               '',
                                                               0,
                                                               0,
                                                               0
                                                       FROM  Task t
                                                       INNER JOIN TaskQuestionnaire tq ON t.Id = tq.TaskId
                                                       INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                       WHERE t.Id = @taskId
                                                       ORDER BY pq.Ordinal";

                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(query, conn);
                    cmd.Parameters.AddWithValue("@taskId", taskId);
                    conn.Open();

                    // The INSERT ... SELECT runs as one statement, so the seeding either applies
                    // fully or not at all.
                    cmd.ExecuteNonQuery();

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
        /// Collects answers for every task of the job through the same version-filtered joins as
        /// FindByTaskId. Ordering is by question Ordinal alone, so answers of different tasks are
        /// interleaved. For example, task A with ordinals 1 and 2 and task B with ordinal 1 come
        /// back as the two ordinal-1 answers, in no set order between them, then A's ordinal 2.
        /// </summary>
        public static List<AnswerDTO> FindByJobId(int jobId)
        {
            try
            {
                List<AnswerDTO> answers;
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var query = string.Format(@"SELECT   a.TaskId, 
                                                                               a.InstanceId, 
                                                                               a.QuestionId,
                                                                               a.Value,
                                                                               a.Skipped,
                                                                               a.Score,
                                                                               a.Contribution
                                                                       FROM  Job j
                                                                       INNER JOIN Task t ON j.Id = t.JobId
                                                                       INNER JOIN TaskQuestionnaire tq ON t.Id = tq.TaskId
                                                                       INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                                       INNER JOIN Answer a ON tq.TaskId = a.TaskId AND tq.InstanceId = a.InstanceId AND pq.QuestionId = a.QuestionId
                                                                       WHERE j.Id = @jobId
                                                                       ORDER BY pq.Ordinal");
                    
                    using (var cmd = new SQLiteCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@jobId", jobId);
                        conn.Open();

                        // Reads through the shared helper, so a job with no tasks, questionnaires
                        // or answers gives an empty list.
                        using (var reader = cmd.ExecuteReader())
                            answers = ReaderToAnswers(reader);
                    }
                 
                    conn.Close();
                }

                return answers;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Marks answers in an ordinal range as skipped by rewriting each matching row with Skipped
        /// set to 1 and its value, score and contribution copied unchanged.
        /// </summary>
        public static bool SkipByTaskIdAndOrdinalRange(int taskId, int ordinalFrom, int ordinalTo)
        {
            try
            {
                // The inner join to Answer means only questions that already have a row are
                // marked; questions without one get no new row. BETWEEN includes both ends, so
                // from 3 to 5 marks ordinals 3, 4 and 5 in every instance of the task. A from
                // value greater than the to value matches nothing.
                var query = string.Format(@"INSERT OR REPLACE
                                                                      INTO Answer (TaskId, 
                                                                                   InstanceId,
                                                                                   QuestionId,
                                                                                   Value,
                                                                                   Skipped,
                                                                                   Score,
                                                                                   Contribution)
                                                                     SELECT a.TaskId, 
                                                                            a.InstanceId, 
                                                                            a.QuestionId,
                                                                            a.Value,
                                                                            1,
                                                                            a.Score,
                                                                            a.Contribution
                                                                    FROM  Task t
                                                                    INNER JOIN TaskQuestionnaire tq ON t.Id = tq.TaskId
                                                                    INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                                    INNER JOIN Answer a ON tq.TaskId = a.TaskId AND tq.InstanceId = a.InstanceId AND pq.QuestionId = a.QuestionId
                                                                    WHERE t.Id = @taskId
                                                                    AND pq.Ordinal BETWEEN @ordinalFrom AND @ordinalTo
                                                                    ORDER BY pq.Ordinal");

                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(query, conn);
                    cmd.Parameters.AddWithValue("@taskId", taskId);
                    cmd.Parameters.AddWithValue("@ordinalFrom", ordinalFrom);
                    cmd.Parameters.AddWithValue("@ordinalTo", ordinalTo);
                    conn.Open();

                    // Runs as a single statement, so all rows in the range are marked or none are;
                    // it returns true however many rows changed.
                    cmd.ExecuteNonQuery();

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
        #endregion

        #region Private helpers

        /// <summary>
        /// Transpose an answer reader instance.
        /// </summary>
        /// <param name="reader">IDataReader reader object.</param>
        /// <returns></returns>
        private static List<AnswerDTO> ReaderToAnswers(IDataReader reader)
        {
            // Maps each row by column name into an AnswerDTO. Skipped is read with GetBoolean from
            // the 0, 1 or boolean the writers store, and a NULL in any column makes its typed
            // getter fail.
            var answers = new List<AnswerDTO>();

            // Dump the rows returned into a list.
            while (reader.Read())
            {
                var row = new AnswerDTO
                             {
                                 TaskId = reader.GetInt32(reader.GetOrdinal("TaskId")),
                                 InstanceId = reader.GetInt32(reader.GetOrdinal("InstanceId")),
                                 QuestionId = reader.GetInt32(reader.GetOrdinal("QuestionId")),
                                 Value = reader.GetString(reader.GetOrdinal("Value")),
                                 Skipped = reader.GetBoolean(reader.GetOrdinal("Skipped")),
                                 Score = reader.GetInt32(reader.GetOrdinal("Score")),
                                 Contribution = reader.GetInt32(reader.GetOrdinal("Contribution"))
                             };

                answers.Add(row);
            }
            // An empty reader gives an empty list, never null.
            return answers;
        }

        #endregion
    }
}
