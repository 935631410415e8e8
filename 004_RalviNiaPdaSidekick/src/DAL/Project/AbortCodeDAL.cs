/*
 * Writes, deletes and reads job cancellation reasons in the local SQLite AbortCode table, keyed
 * for lookup by client id. Each single-value overload wraps its argument in a one-element array
 * and hands it to the batch overload, so all work runs through one code path. Every batch call
 * opens its own connection. The two write paths run all rows inside one transaction, so a batch is
 * stored together. SQLite errors are logged and turned into a false or null result instead of
 * being thrown; other exception types reach the caller.
 */
using System;

using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;

using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;


namespace RalviNia.Pda.Sidekick.DAL.Project
{
    public class AbortCodeDAL : BaseDAL
    {
        public static bool InsertOrUpdate(AbortCodeDTO abortCode)
        {
            return InsertOrUpdate(new[] { abortCode });
        }

        public static bool InsertOrUpdate(IEnumerable<AbortCodeDTO> abortCodes)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE makes this an upsert: a row that clashes with an existing
                    // one on a unique or primary key constraint replaces it instead of failing the
                    // batch.
                    SQLiteCommand insertCommand = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO AbortCode (Id, 
                                                                        Description,
                                                                        ClientId)
                                                        VALUES (@id,
                                                                @description,
                                                                @clientId)", connection);
                    // The parameters are declared once and only their values change per row, so
                    // the same command is reused for every item.
                    insertCommand.Parameters.Add("@id", DbType.Int32);
                    insertCommand.Parameters.Add("@description", DbType.String);
                    insertCommand.Parameters.Add("@clientId", DbType.Int32);

                    connection.Open();

                    // If an exception escapes before Commit, disposing the uncommitted transaction
                    // rolls back the rows already written in this batch.
                    using (SQLiteTransaction copyTransaction = connection.BeginTransaction())
                    {
                        foreach (AbortCodeDTO abortCode in abortCodes)
                        {
                            insertCommand.Parameters["@id"].Value = abortCode.Id;
                            // The DTO's Name property is stored in the Description column, and
                            // ReaderToAbortCodes maps it back the same way.
                            insertCommand.Parameters["@description"].Value = abortCode.Name;
                            insertCommand.Parameters["@clientId"].Value = abortCode.ClientId;

                            insertCommand.ExecuteNonQuery();
                        }

                        copyTransaction.Commit();
                    }

                    connection.Close();
                }

                // An empty sequence also returns true, after committing an empty transaction.
                return true;
            }
            catch (SQLiteException exception)
            {
                // Only SQLiteException is caught here; the caller gets false and the detail goes
                // to the log.
                Logging.SaveException(exception);
                return false;
            }
        }

        public static bool DeleteByClientId(int taskId)
        {
            return DeleteByClientId(new[] { taskId });
        }

        public static bool DeleteByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand deleteCommand = new SQLiteCommand(@"DELETE
                                                        FROM  AbortCode
                                                        WHERE ClientId = @clientId", connection);

                    connection.Open();

                    using (SQLiteTransaction copyTransaction = connection.BeginTransaction())
                    {
                        // Each client id removes all of its rows; an id with no rows deletes
                        // nothing and is not an error.
                        foreach (int clientId in clientIds)
                        {
                            deleteCommand.Parameters.AddWithValue("@clientId", clientId);

                            deleteCommand.ExecuteNonQuery();
                        }

                        copyTransaction.Commit();
                    }

                    connection.Close();
                }

                return true;
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                return false;
            }
        }

        public static List<AbortCodeDTO> FindByClientId(int clientId)
        {
            return FindByClientId(new[] { clientId });
        }

        public static List<AbortCodeDTO> FindByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    // clientIds goes both to IdListToParameterList, whose output becomes the text
                    // inside IN (...), and to AddNamedParameters on the same command.
                    SQLiteCommand selectCommand = new SQLiteCommand(
                                                   string.Format(@"SELECT   Id,
                                                                               Description,
                                                                               ClientId
                                                                       FROM  AbortCode
                                                                       WHERE ClientId IN ({0})", IdListToParameterList(clientIds)), connection);
                    AddNamedParameters(selectCommand, clientIds);

                    connection.Open();
                    // The reader is read to the end before the connection closes, so the returned
                    // list does not depend on the connection.
                    List<AbortCodeDTO> abortCodes = ReaderToAbortCodes(selectCommand.ExecuteReader());
                    connection.Close();

                    return abortCodes;
                }
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                // Null means the query failed, while an empty list means it ran and no rows
                // matched.
                return null;
            }
        }

        /// <summary>
        /// Columns are looked up by name, so the order in the SELECT list does not matter.
        /// </summary>
        private static List<AbortCodeDTO> ReaderToAbortCodes(IDataReader reader)
        {
            List<AbortCodeDTO> abortCodes = new List<AbortCodeDTO>();

            while (reader.Read())
            {
                AbortCodeDTO abortCode = new AbortCodeDTO()
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Name = reader.GetString(reader.GetOrdinal("Description")),
                    ClientId = reader.GetInt32(reader.GetOrdinal("ClientId"))
                };

                abortCodes.Add(abortCode);
            }

            return abortCodes;
        }

    }
}
