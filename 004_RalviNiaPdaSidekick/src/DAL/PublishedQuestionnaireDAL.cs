/*
 * Stores and reads published questionnaires in the PublishedQuestionnaire table of the SQLite
 * database at BaseDAL.ConnectionString. Each questionnaire is keyed by Id and Version and carries
 * a Name. Every public method opens its own connection, so calls need no particular order and
 * share no state beyond the database. Any SQLiteException is logged through Utils.Logging and
 * turned into false for writes or null for reads, while other exceptions reach the caller. Both
 * reads map their rows to DTOs through one shared helper, and FindUnusedQuestionnaires keeps only
 * rows that no TaskQuestionnaire refers to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using Utils = RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class PublishedQuestionnaireDAL : BaseDAL
    {
        /// <summary>
        /// Wraps one questionnaire in a one-element array so it takes the same transactional batch
        /// path as a collection.
        /// </summary>
        public static Boolean InsertOrUpdate(PublishedQuestionnaireDTO publishedQuestionnaire) { return InsertOrUpdate(new PublishedQuestionnaireDTO[] { publishedQuestionnaire }); }
        /// <summary>
        /// Upserts every questionnaire in one transaction, reusing one command whose parameter
        /// values are replaced for each item. An empty collection commits an empty transaction and
        /// still returns true.
        /// </summary>
        public static Boolean InsertOrUpdate(IEnumerable<PublishedQuestionnaireDTO> publishedQuestionnaires)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    // INSERT OR REPLACE makes SQLite delete any existing row that collides on a
                    // unique or primary key constraint and insert the new one. Sending the same
                    // questionnaire again therefore overwrites it instead of failing.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO PublishedQuestionnaire (Id, 
                                                                                     Version, 
                                                                                     Name)
                                                       VALUES (@id,
                                                               @version, 
                                                               @name)", conn))
                    {
                    // Parameters are declared once with fixed types, and the loop below only sets
                    // their values.
                    cmd.Parameters.Add("@id", DbType.Int32);
                    cmd.Parameters.Add("@version", DbType.Int32);
                    cmd.Parameters.Add("@name", DbType.String);
                    conn.Open();
                    // If any insert throws, the transaction is disposed without Commit and rolled
                    // back, so either all questionnaires are written or none are.
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        foreach (PublishedQuestionnaireDTO publishedQuestionnaire in publishedQuestionnaires)
                        {
                            cmd.Parameters["@id"].Value = publishedQuestionnaire.Id;
                            cmd.Parameters["@version"].Value = publishedQuestionnaire.Version;
                            cmd.Parameters["@name"].Value = publishedQuestionnaire.Name;
                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    conn.Close();
                    }
                }
                return true;
            }
            catch (SQLiteException sqliteEx)
            {
                Utils.Logging.SaveException(sqliteEx);
                return false;
            }
        }
        /// <summary>
        /// Removes the row matching both Id and Version. A pair that is not stored deletes nothing,
        /// and the method still returns true.
        /// </summary>
        public static Boolean Delete(Int32 id, Int32 version)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    using (SQLiteCommand cmd = 
                        new SQLiteCommand(@"DELETE
                                       FROM PublishedQuestionnaire
                                       WHERE Id = @id
                                       AND Version = @version", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@version", version);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (SQLiteException sqliteEx)
            {
                Utils.Logging.SaveException(sqliteEx);
                return false;
            }
        }
        /// <summary>
        /// Returns every stored questionnaire, an empty list when the table is empty, or null when
        /// the query fails.
        /// </summary>
        public static List<PublishedQuestionnaireDTO> GetQuestionnaires()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    using (SQLiteCommand cmd = 
                        new SQLiteCommand(@"SELECT Id,
                                              Version,
                                              Name
                                       FROM PublishedQuestionnaire", conn))
                    {
                        conn.Open();
                        // CloseConnection closes the connection when the reader is disposed, which
                        // happens after ReaderToQuestionnaires has read every row.
                        using (SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                            return ReaderToQuestionnaires(reader);
                    }
                }
            }
            catch (SQLiteException sqliteEx)
            {
                Utils.Logging.SaveException(sqliteEx);
                return null;
            }
        }
        public static List<PublishedQuestionnaireDTO> FindUnusedQuestionnaires()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    // The subquery collects the rowids of questionnaires that some
                    // TaskQuestionnaire matches on QuestionnaireId and Version, and the outer
                    // query keeps the rest. For example, with questionnaire 4 stored in versions 1
                    // and 2 and a task row pointing at 4/2, only 4/1 is returned.
                    using (SQLiteCommand cmd =
                        new SQLiteCommand(@"SELECT Id,
                                              Version,
                                              Name
                                       FROM PublishedQuestionnaire
                                       WHERE RowId NOT IN (SELECT pq.rowid
                                                           FROM TaskQuestionnaire tq
                                                           INNER JOIN PublishedQuestionnaire pq
                                                           WHERE tq.QuestionnaireId = pq.Id
                                                           AND tq.Version = pq.Version)", conn))
                    {
                        conn.Open();
                        using (SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                            return ReaderToQuestionnaires(reader);
                    }
                }
            }
            catch (SQLiteException sqliteEx)
            {
                Utils.Logging.SaveException(sqliteEx);
                return null;
            }
        }
        /// <summary>
        /// Reads to the end, building one DTO per row. Columns are found by name, so the SELECT
        /// must supply Id, Version and Name, but their order does not matter.
        /// </summary>
        private static List<PublishedQuestionnaireDTO> ReaderToQuestionnaires(IDataReader reader)
        {
            List<PublishedQuestionnaireDTO> questionnaires = new List<PublishedQuestionnaireDTO>();
            while (reader.Read())
            {
                PublishedQuestionnaireDTO questionnaire = new PublishedQuestionnaireDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Version = reader.GetInt32(reader.GetOrdinal("Version")),
                    Name = reader.GetString(reader.GetOrdinal("Name"))
                };
                questionnaires.Add(questionnaire);
            }
            return questionnaires;
        }
    }
}
