/*
 * Stores and reads dropdown answer options in the local SQLite DropDownAnswer table. Each method
 * opens its own connection from the inherited ConnectionString. SQLite errors are logged and
 * turned into a false or null result instead of being thrown. The batch insert reuses one command
 * inside a single transaction, and the single-item overload goes through that same path. Reads map
 * rows to DTOs through one shared reader helper.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class DropDownAnswerDAL : BaseDAL
    {
        public static bool InsertOrUpdate(DropDownAnswerDTO dropDownAnswer)
        {
            // Wrapping the item in a one-element array lets single saves share the batch code and
            // its transaction.
            return InsertOrUpdate(new []{ dropDownAnswer });
        }

        public static bool InsertOrUpdate(IEnumerable<DropDownAnswerDTO> dropDownAnswers)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE replaces any row that clashes on a unique key, so the same
                    // call serves both new options and updated ones.
                    const string sql = @"INSERT OR REPLACE
                                                        INTO DropDownAnswer (Id, 
                                                                             DropDownTypeId,
                                                                             Text)
                                                        VALUES (@id,
                                                                @dropDownTypeId,
                                                                @text)";

                    // The command and its three parameters are built once; only the parameter
                    // values change for each item in the loop below.
                    using (var comm = new SQLiteCommand(sql, conn))
                    {

                    comm.Parameters.Add("@id", System.Data.DbType.Int32);
                    comm.Parameters.Add("@dropDownTypeId", System.Data.DbType.Int32);
                    comm.Parameters.Add("@text", System.Data.DbType.String);

                    conn.Open();

                    // If anything throws before Commit, disposing the transaction rolls it back,
                    // so a batch is saved whole or not at all. An empty collection commits nothing
                    // and still returns true.
                    using (var transaction = conn.BeginTransaction())
                    {
                        foreach (var dropDownAnswer in dropDownAnswers)
                        {
                            comm.Parameters["@id"].Value = dropDownAnswer.Id;
                            comm.Parameters["@dropDownTypeId"].Value = dropDownAnswer.DropDownTypeId;
                            comm.Parameters["@text"].Value = dropDownAnswer.Text;
                            comm.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }

                    conn.Close();
                    }
                }
                return true;
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                return false;
            }
        }

        /// <summary>
        /// Removes every answer of the given type and returns true even when no rows matched.
        /// </summary>
        public static bool DeleteByDropDownTypeId(int dropDownTypeId)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    const string sql = @"DELETE
                                       FROM DropDownAnswer
                                       WHERE DropDownTypeId = @dropDownTypeId";
                    using (var command = new SQLiteCommand(sql, conn))
                    {
                        command.Parameters.AddWithValue("@dropDownTypeId", dropDownTypeId);

                        conn.Open();
                        command.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                return false;
            }
        }

        public static List<DropDownAnswerDTO> FindByTypeId(int dropDownTypeId)
        {
            try
            {
                var dropDownAnswers = new List<DropDownAnswerDTO>();

                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var sql = string.Format(@"SELECT   Id,
                                                                               DropDownTypeId, 
                                                                               Text
                                                                       FROM  DropDownAnswer
                                                                       WHERE DropDownTypeId = @dropDownTypeId");
                    using (var command = new SQLiteCommand(sql, conn))
                    {
                        command.Parameters.AddWithValue("@dropDownTypeId", dropDownTypeId);

                        conn.Open();
                        // The reader is drained by the helper before the connection is closed.
                        using (var reader = command.ExecuteReader())
                        {
                            dropDownAnswers = ReaderToDropDownAnswers(reader);
                        }
                        conn.Close();
                    }
                }

                return dropDownAnswers;
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                // Callers get null on a database error but an empty list when the type simply has
                // no answers, so the two cases must be told apart.
                return null;
            }
        }

        /// <summary>
        /// Columns are looked up by name, so their order in the SELECT does not matter.
        /// </summary>
        private static List<DropDownAnswerDTO> ReaderToDropDownAnswers(System.Data.IDataReader reader)
        {
            var dropDownAnswers = new List<DropDownAnswerDTO>();

            while (reader.Read())
            {
                var answerInfo = new DropDownAnswerDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    DropDownTypeId = reader.GetInt32(reader.GetOrdinal("DropDownTypeId")),
                    Text = reader.GetString(reader.GetOrdinal("Text"))
                };

                dropDownAnswers.Add(answerInfo);
            }

            return dropDownAnswers;
        }
    }
}
