/*
 * Stores published questions in SQLite and retrieves them, either by questionnaire id and version
 * or through the questionnaires linked to a task. A batch upsert writes many questions in one
 * transaction, and Delete removes all questions of one questionnaire version. The finders either
 * return lists ordered by Ordinal or pick one row with ORDER BY and LIMIT 1 to find a first, last,
 * next or previous question. Each method opens and closes its own connection from the inherited
 * ConnectionString, and all row reading goes through one private mapper. A SQLiteException is
 * logged and turned into false or null, so a null result can mean either no match or a failed
 * query.
 */
using System.Data.SQLite;
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;
using System.Linq;

namespace RalviNia.Pda.Sidekick.DAL
{
    /// <summary>
    /// This class handles all queries related to PublishedQuestion table 
    /// </summary>
    public class PublishedQuestionDAL : BaseDAL
    {
        /// <summary>
        /// Wraps the single question in a one-element array so it goes through the same
        /// transactional batch path, and returns that method's result.
        /// </summary>
        public static bool InsertOrUpdate(PublishedQuestionDTO publishedQuestionnaire)
        {
            return InsertOrUpdate(new[] { publishedQuestionnaire });
        }

        /// <summary>
        /// Upserts every question inside one transaction, so either the whole batch is stored or
        /// none of it is. If a SQLiteException occurs partway through, Commit is skipped, the
        /// disposed transaction rolls back, and false is returned. An empty collection commits
        /// nothing and returns true. Exceptions other than SQLiteException, such as from a null
        /// collection, are not caught and reach the caller.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<PublishedQuestionDTO> publishedQuestions)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE turns a key conflict into a replacement of the existing
                    // row, so re-sending a question that is already stored updates it instead of
                    // failing.
                    using (SQLiteCommand insertStatement = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO PublishedQuestion (QuestionId, 
                                                                                Version, 
                                                                                QuestionnaireId,
                                                                                Text,
                                                                                StoreAreaId,
                                                                                Ordinal,
                                                                                AnswerTypeId,
                                                                                DropDownTypeId,
                                                                                SkipId,
                                                                                SkipCondition)
                                                       VALUES (@questionId,
                                                               @version, 
                                                               @questionnaireId,
                                                               @text,
                                                               @storeAreaId,
                                                               @ordinal,
                                                               @answerTypeId,
                                                               @dropDownTypeId,
                                                               @skipId,
                                                               @skipCondition)", connection))
                    {

                    // Parameters are created once before the loop, and the loop only overwrites
                    // their values. The same compiled command is therefore executed once per
                    // question.
                    insertStatement.Parameters.Add("@questionId", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@version", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@questionnaireId", System.Data.DbType.String);
                    insertStatement.Parameters.Add("@text", System.Data.DbType.String);
                    insertStatement.Parameters.Add("@storeAreaId", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@ordinal", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@answerTypeId", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@dropDownTypeId", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@skipId", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@skipCondition", System.Data.DbType.Boolean);

                    connection.Open();

                    // The connection must already be open for BeginTransaction, which is why Open
                    // comes after the command setup and before this call.
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (var question in publishedQuestions)
                        {
                            // The DTO's Id is written to the QuestionId column, and
                            // ReaderToQuestion maps QuestionId back into Id, so the two sides stay
                            // in step.
                            insertStatement.Parameters["@questionId"].Value = question.Id;
                            insertStatement.Parameters["@version"].Value = question.Version;
                            insertStatement.Parameters["@questionnaireId"].Value = question.QuestionnaireId;
                            insertStatement.Parameters["@text"].Value = question.Text;
                            insertStatement.Parameters["@storeAreaId"].Value = question.StoreAreaId;
                            insertStatement.Parameters["@ordinal"].Value = question.Ordinal;
                            insertStatement.Parameters["@answerTypeId"].Value = question.AnswerTypeId;
                            insertStatement.Parameters["@dropDownTypeId"].Value = question.DropDownTypeId;
                            insertStatement.Parameters["@skipId"].Value = question.SkipId;
                            insertStatement.Parameters["@skipCondition"].Value = question.SkipCondition;

                            insertStatement.ExecuteNonQuery();
                        }

                        // Until this point none of the loop's writes are visible to other
                        // connections. Skipping Commit, for example through an exception, discards
                        // the whole batch when the transaction is disposed.
                        transaction.Commit();
                    }
                    }

                    connection.Close();
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes every question of one questionnaire version, leaving other versions of the same
        /// questionnaire untouched. It returns true even when no row matched, because the
        /// affected-row count from ExecuteNonQuery is ignored. False means only that a
        /// SQLiteException was caught and logged. The connection is closed by disposal at the end
        /// of the using block.
        /// </summary>
        public static bool Delete(int questionnaireId, int version)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand command = new SQLiteCommand(@"DELETE
                                       FROM PublishedQuestion
                                       WHERE QuestionnaireId = @questionnaireId
                                       AND Version = @version", connection))
                    {
                        command.Parameters.AddWithValue("@questionnaireId", questionnaireId);
                        command.Parameters.AddWithValue("@version", version);

                        connection.Open();

                        command.ExecuteNonQuery();
                    }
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
        /// Returns the published questions for a task, in ascending Ordinal order. It walks from
        /// Task through TaskQuestionnaire to PublishedQuestion. Because the join matches both
        /// QuestionnaireId and Version, only the version recorded for the task is returned, not
        /// every published version. The result is an empty list when the task has no linked
        /// questions or does not exist, and null only when a SQLiteException was caught.
        /// </summary>
        public static List<PublishedQuestionDTO> FindByTaskId(int taskId)
        {
            try
            {
                List<PublishedQuestionDTO> data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   pq.QuestionId, 
                                                                               pq.Version, 
                                                                               pq.QuestionnaireId,
                                                                               pq.Text,
                                                                               pq.StoreAreaId,
                                                                               pq.Ordinal,
                                                                               pq.AnswerTypeId,
                                                                               pq.DropDownTypeId,
                                                                               pq.SkipId,
                                                                               pq.SkipCondition
                                                                       FROM  Task t
                                                                       INNER JOIN TaskQuestionnaire tq ON t.Id = tq.TaskId
                                                                       INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                                       WHERE t.Id = @taskId
                                                                       ORDER BY pq.Ordinal");

                    // The task id is bound as a parameter. The preceding string.Format call has no
                    // arguments, so the query text is used as written.
                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@taskId", taskId);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // ReaderToQuestion reads every row, so the list keeps the Ordinal
                            // order produced by the query.
                            data = ReaderToQuestion(reader);
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Same join and ordering as FindByTaskId, narrowed with BETWEEN, which includes both ends.
        /// For example, a range from 3 to 5 over ordinals 1 to 6 returns the questions at 3, 4 and
        /// 5. If ordinalFrom is greater than ordinalTo, the result is an empty list. Null is
        /// returned only after a SQLiteException.
        /// </summary>
        public static List<PublishedQuestionDTO> FindByTaskIdAndOrdinalRange(int taskId, int ordinalFrom, int ordinalTo)
        {
            try
            {
                List<PublishedQuestionDTO> data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   pq.QuestionId, 
                                                                               pq.Version, 
                                                                               pq.QuestionnaireId,
                                                                               pq.Text,
                                                                               pq.StoreAreaId,
                                                                               pq.Ordinal,
                                                                               pq.AnswerTypeId,
                                                                               pq.DropDownTypeId,
                                                                               pq.SkipId,
                                                                               pq.SkipCondition
                                                                       FROM  Task t
                                                                       INNER JOIN TaskQuestionnaire tq ON t.Id = tq.TaskId
                                                                       INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                                       WHERE t.Id = @taskId
                                                                       AND pq.Ordinal BETWEEN @ordinalFrom AND @ordinalTo
                                                                       ORDER BY pq.Ordinal");

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@taskId", taskId);
                        command.Parameters.AddWithValue("@ordinalFrom", ordinalFrom);
                        command.Parameters.AddWithValue("@ordinalTo", ordinalTo);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            data = ReaderToQuestion(reader);
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the question with the highest Ordinal in one questionnaire version, or null when
        /// that version has no questions. Ties on Ordinal are broken by the lowest QuestionId. For
        /// example, ordinals 1, 2 and 7, where two questions with ids 40 and 41 share ordinal 7,
        /// yield question 40.
        /// </summary>
        public static PublishedQuestionDTO GetLastQuestion(int questionnaireId, int version)
        {
            try
            {
                PublishedQuestionDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   QuestionId, 
                                                                               Version, 
                                                                               QuestionnaireId,
                                                                               Text,
                                                                               StoreAreaId,
                                                                               Ordinal,
                                                                               AnswerTypeId,
                                                                               DropDownTypeId,
                                                                               SkipId,
                                                                               SkipCondition
                                                                       FROM  PublishedQuestion
                                                                       WHERE QuestionnaireId = @questionnaireId
                                                                       AND   Version = @version
                                                                       ORDER BY Ordinal DESC, QuestionId
                                                                       LIMIT 1");

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@questionnaireId", questionnaireId);
                        command.Parameters.AddWithValue("@version", version);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // LIMIT 1 means the reader yields at most one row, so SingleOrDefault
                            // here can only return that row or null and never throws.
                            data = ReaderToQuestion(reader).SingleOrDefault();
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Mirror of GetLastQuestion using ascending order: returns the lowest-Ordinal question of
        /// the version, with ties again going to the lowest QuestionId. For example, ordinals 2, 3
        /// and 5 yield the question at 2. Returns null when the version has no questions.
        /// </summary>
        public static PublishedQuestionDTO GetFirstQuestion(int questionnaireId, int version)
        {
            try
            {
                PublishedQuestionDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   QuestionId, 
                                                                               Version, 
                                                                               QuestionnaireId,
                                                                               Text,
                                                                               StoreAreaId,
                                                                               Ordinal,
                                                                               AnswerTypeId,
                                                                               DropDownTypeId,
                                                                               SkipId,
                                                                               SkipCondition
                                                                       FROM  PublishedQuestion
                                                                       WHERE QuestionnaireId = @questionnaireId
                                                                       AND   Version = @version
                                                                       ORDER BY Ordinal ASC, QuestionId
                                                                       LIMIT 1");

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@questionnaireId", questionnaireId);
                        command.Parameters.AddWithValue("@version", version);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            data = ReaderToQuestion(reader).SingleOrDefault();
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up one question by its id within a given version. The query has no LIMIT, so if
        /// more than one row matched, SingleOrDefault would throw InvalidOperationException. That
        /// exception is not a SQLiteException and would escape the catch. Zero rows give null.
        /// </summary>
        public static PublishedQuestionDTO FindByIdVersion(int id, int version)
        {
            try
            {
                PublishedQuestionDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   QuestionId, 
                                                                               Version, 
                                                                               QuestionnaireId,
                                                                               Text,
                                                                               StoreAreaId,
                                                                               Ordinal,
                                                                               AnswerTypeId,
                                                                               DropDownTypeId,
                                                                               SkipId,
                                                                               SkipCondition
                                                                       FROM  PublishedQuestion
                                                                       WHERE QuestionId = @questionId
                                                                       AND   Version = @version");

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@questionId", id);
                        command.Parameters.AddWithValue("@version", version);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            data = ReaderToQuestion(reader).SingleOrDefault();
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// The first argument is used as a task id. Returns the highest-Ordinal question at or
        /// below ordinalTarget that has an Answer row for that task with Skipped = 0. The inner
        /// join with Answer leaves out questions with no answer row at all. For example, with
        /// answers at ordinals 1 and 2 not skipped, 3 skipped, and none at 4, a target of 4 returns
        /// the question at ordinal 2. A target below every such ordinal returns null.
        /// </summary>
        public static PublishedQuestionDTO FindByQuestionnaireAndUpperOrdinal(int taskId, int ordinalTarget)
        {
            try
            {
                PublishedQuestionDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   pq.QuestionId, 
                                                                               pq.Version, 
                                                                               pq.QuestionnaireId,
                                                                               pq.Text,
                                                                               pq.StoreAreaId,
                                                                               pq.Ordinal,
                                                                               pq.AnswerTypeId,
                                                                               pq.DropDownTypeId,
                                                                               pq.SkipId,
                                                                               pq.SkipCondition
                                                                       FROM    TaskQuestionnaire tq
                                                                       INNER JOIN PublishedQuestion pq ON tq.QuestionnaireId = pq.QuestionnaireId AND tq.Version = pq.Version
                                                                       INNER JOIN Answer a ON tq.TaskId = a.TaskId AND pq.QuestionId = a.QuestionId
                                                                       WHERE tq.TaskId = @taskId
                                                                       AND   pq.Ordinal <= @ordinal
                                                                       AND   a.Skipped = 0
                                                                       ORDER BY pq.Ordinal DESC
                                                                       LIMIT 1");

                    // LIMIT 1 keeps SingleOrDefault from throwing even when several answer rows
                    // match the same question or ordinal.
                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@taskId", taskId);
                        command.Parameters.AddWithValue("@ordinal", ordinalTarget);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            data = ReaderToQuestion(reader).SingleOrDefault();
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the first question in the version whose Ordinal is at or after the given value.
        /// Because the comparison is &gt;=, an exact match is returned itself. For example,
        /// ordinals 1, 2 and 5 with ordinal 3 give the question at 5, with 2 they give the question
        /// at 2, and with 6 the result is null.
        /// </summary>
        public static PublishedQuestionDTO FindByQuestionnaireIdVersionOrdinal(int questionnaireId, int version, int ordinal)
        {
            try
            {
                PublishedQuestionDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = string.Format(@"SELECT   QuestionId, 
                                                                               Version, 
                                                                               QuestionnaireId,
                                                                               Text,
                                                                               StoreAreaId,
                                                                               Ordinal,
                                                                               AnswerTypeId,
                                                                               DropDownTypeId,
                                                                               SkipId,
                                                                               SkipCondition
                                                                       FROM  PublishedQuestion
                                                                       WHERE QuestionnaireId = @questionnaireId
                                                                       AND   Version = @version
                                                                       AND   Ordinal >= @ordinal
                                                                       ORDER BY Ordinal
                                                                       LIMIT 1");

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@questionnaireId", questionnaireId);
                        command.Parameters.AddWithValue("@version", version);
                        command.Parameters.AddWithValue("@ordinal", ordinal);

                        connection.Open();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            data = ReaderToQuestion(reader).SingleOrDefault();
                        }
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Maps every remaining reader row to a PublishedQuestionDTO, looking up columns by name so
        /// the joined queries' pq. prefixes and column order do not matter. Returns an empty list
        /// when there are no rows.
        /// </summary>
        private static List<PublishedQuestionDTO> ReaderToQuestion(System.Data.IDataReader reader)
        {
            List<PublishedQuestionDTO> data = new List<PublishedQuestionDTO>();

            while (reader.Read())
            {
                // QuestionId, Version, QuestionnaireId, Text, StoreAreaId, Ordinal and
                // AnswerTypeId are read with GetInt32 or GetString, which throw on NULL, so those
                // columns must be non-null. DropDownTypeId, SkipId and SkipCondition are checked
                // with IsDBNull first and become null when the column holds NULL.
                PublishedQuestionDTO question = new PublishedQuestionDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("QuestionId")),
                    Version = reader.GetInt32(reader.GetOrdinal("Version")),
                    QuestionnaireId = reader.GetInt32(reader.GetOrdinal("QuestionnaireId")),
                    Text = reader.GetString(reader.GetOrdinal("Text")),
                    StoreAreaId = reader.GetInt32(reader.GetOrdinal("StoreAreaId")),
                    Ordinal = reader.GetInt32(reader.GetOrdinal("Ordinal")),
                    AnswerTypeId = reader.GetInt32(reader.GetOrdinal("AnswerTypeId")),
                    DropDownTypeId = !reader.IsDBNull(reader.GetOrdinal("DropDownTypeId"))
                                         ? reader.GetInt32(reader.GetOrdinal("DropDownTypeId"))
                                         : (int?)null,
                    SkipId = !reader.IsDBNull(reader.GetOrdinal("SkipId"))
                                 ? reader.GetInt32(reader.GetOrdinal("SkipId"))
                                 : (int?)null,
                    SkipCondition = !reader.IsDBNull(reader.GetOrdinal("SkipCondition"))
                                        ? reader.GetBoolean(reader.GetOrdinal("SkipCondition"))
                                        : (bool?)null
                };

                data.Add(question);
            }

            return data;
        }
    }
}
