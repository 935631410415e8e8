/*
 * Reads and writes rows of the SQLite Client table through BaseDAL's ConnectionString and opens a
 * fresh connection for each call. Every single-id or single-object overload wraps its argument in
 * a one-element array and delegates to the collection overload, so both forms share one SQL path.
 * The batch writes run all their rows inside one transaction per call. The id-list finders format
 * the text from IdListToParameterList into an IN clause and bind the values with
 * AddNamedParameters, so those two calls must stay in step for the same ids. Only SQLiteException
 * is caught. It is logged and reported as false from writes or null from finders; any other
 * exception propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Project
{
    public class ClientDAL : BaseDAL
    {
        /// <summary>
        /// Insert/ Replace a new client id to name mapping
        /// </summary>
        /// <param name="client">Client</param>
        public static bool InsertOrUpdate(ClientDTO client)
        {
            // With a one-element array, a single write goes through the same transaction and error
            // handling as a batch.
            return InsertOrUpdate(new[] { client });
        }

        public static bool InsertOrUpdate(IEnumerable<ClientDTO> clients)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE makes SQLite delete a conflicting row and insert the new
                    // one instead of failing, so repeating a client with the same key overwrites
                    // its Name.
                    SQLiteCommand command = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO Client (Id, 
                                                                     Name)
                                                        VALUES (@id,
                                                                @name)", connection);
                    // The parameters are declared once with explicit types, and only their Value
                    // is reassigned for each client in the loop.
                    command.Parameters.Add("@id", DbType.Int32);
                    command.Parameters.Add("@name", DbType.String);

                    connection.Open();
                    // All rows are committed together. If ExecuteNonQuery throws partway through,
                    // Commit is skipped and disposing the uncommitted transaction rolls it back,
                    // so no partial batch is kept. An empty sequence commits nothing and still
                    // returns true.
                    using (SQLiteTransaction sqlTransaction = connection.BeginTransaction())
                    {
                        foreach (var client in clients)
                        {
                            command.Parameters["@id"].Value = client.Id;
                            command.Parameters["@name"].Value = client.Name;

                            command.ExecuteNonQuery();
                        }
                        sqlTransaction.Commit();
                    }
                    connection.Close();
                }
                return true;
            }
            catch (SQLiteException sqlException)
            {
                // The exception is logged rather than rethrown, and callers see only false.
                Logging.SaveException(sqlException);
                return false;
            }
        }

        public static bool DeleteByClientId(int clientId)
        {
            return DeleteByClientId(new[] { clientId });
        }

        public static bool DeleteByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand command = new SQLiteCommand(@"DELETE
                                                        FROM  Client
                                                        WHERE Id = @clientId", connection);

                    connection.Open();
                    // The deletes share one transaction, so either every listed id is removed or
                    // none is.
                    using (SQLiteTransaction sqlTransaction = connection.BeginTransaction())
                    {
                        foreach (int clientId in clientIds)
                        {
                            command.Parameters.AddWithValue("@clientId", clientId);

                            command.ExecuteNonQuery();
                        }
                        sqlTransaction.Commit();
                    }
                    connection.Close();
                }
                return true;
            }
            catch (SQLiteException sqlException)
            {
                Logging.SaveException(sqlException);
                return false;
            }
        }

        public static ClientDTO FindByTaskId(int taskId)
        {
            // A null result from a failed query becomes an empty list, so SingleOrDefault returns
            // null both on error and when nothing matches. If more than one row comes back,
            // SingleOrDefault throws InvalidOperationException.
            return (FindByTaskId(new[] { taskId }) ?? new List<ClientDTO>()).SingleOrDefault();
        }

        public static List<ClientDTO> FindByTaskId(IEnumerable<int> taskIds)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    // The query walks Task to Job to Project to Client. A task with a broken link
                    // in that chain contributes no row, and DISTINCT collapses several tasks of
                    // the same client into one entry, so for task ids 5 and 6 under client 2 the
                    // query returns one row.
                    var sqlCommand = new SQLiteCommand(string.Format(@"SELECT   DISTINCT
                                                                               c.Id,
                                                                               c.Name
                                                                       FROM  Client c
                                                                       INNER JOIN Project p ON c.Id = p.ClientId
                                                                       INNER JOIN Job j ON p.Id = j.ProjectId
                                                                       INNER JOIN Task t ON j.Id = t.JobId
                                                                       WHERE t.Id IN ({0})", IdListToParameterList(taskIds)), connection);

                    AddNamedParameters(sqlCommand, taskIds);

                    connection.Open();
                    // The reader is drained into a list before the connection is closed, so the
                    // returned clients do not depend on the open connection.
                    var clients = ReaderToClients(sqlCommand.ExecuteReader());
                    connection.Close();

                    return clients;
                }
            }
            catch (SQLiteException sqlException)
            {
                Logging.SaveException(sqlException);
                // Returning null rather than an empty list lets callers tell a failed query apart
                // from one with no matches.
                return null;
            }
        }

        public static ClientDTO FindById(int clientId)
        {
            // This follows the same null-to-empty and SingleOrDefault rules as the single-task
            // lookup.
            return (FindById(new[] { clientId }) ?? new List<ClientDTO>()).SingleOrDefault();
        }

        public static List<ClientDTO> FindById(IEnumerable<int> clientIds)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    var sqlCommand = new SQLiteCommand(string.Format(@"SELECT   DISTINCT
                                                                               c.Id,
                                                                               c.Name
                                                                       FROM  Client c                                                                       
                                                                       WHERE c.Id IN ({0})", IdListToParameterList(clientIds)), connection);

                    AddNamedParameters(sqlCommand, clientIds);

                    connection.Open();
                    var clients = ReaderToClients(sqlCommand.ExecuteReader());
                    connection.Close();

                    return clients;
                }
            }
            catch (SQLiteException sqlException)
            {
                Logging.SaveException(sqlException);
                return null;
            }
        }

        /// <summary>
        /// Clients are reached only through jobs assigned to the user. Tasks are not joined, so a
        /// job with no tasks still brings in its client.
        /// </summary>
        public static List<ClientDTO> FindByUserId(int userId)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand command = new SQLiteCommand(@" SELECT  DISTINCT
                                                c.Id,
                                                c.Name
                                        FROM    Client c
                                        INNER JOIN Project p ON c.Id = p.ClientId
                                        INNER JOIN Job j ON p.Id = j.ProjectId
                                        WHERE   j.AssignedToUserId = @userId", connection))
                    {
                        command.Parameters.AddWithValue("@userId", userId);

                        connection.Open();
                        // ReaderToClients builds the whole list before returning, and the outer
                        // using disposes the connection afterward.
                        return ReaderToClients(command.ExecuteReader(CommandBehavior.CloseConnection));
                    }
                }
            }
            catch (SQLiteException sqlException)
            {
                Logging.SaveException(sqlException);
                return null;
            }
        }

        public static List<ClientDTO> FindUnused()
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    // The query selects the clients whose Id appears as ClientId on no Project
                    // row, such as clients left over after their projects are removed.
                    using (SQLiteCommand command = new SQLiteCommand(@"SELECT  c.Id,
                                               c.Name
                                       FROM    Client c
                                       WHERE c.Id NOT IN (SELECT DISTINCT p.ClientId
                                                          FROM Project p)", connection))
                    {
                        connection.Open();
                        return ReaderToClients(command.ExecuteReader(CommandBehavior.CloseConnection));
                    }
                }
            }
            catch (SQLiteException sqlException)
            {
                Logging.SaveException(sqlException);
                return null;
            }
        }

        /// <summary>
        /// Columns are looked up by name through GetOrdinal, so their order in the SELECT does not
        /// matter, but every query passed here must return columns named Id and Name. The reader is
        /// read to the end and is not closed here.
        /// </summary>
        private static List<ClientDTO> ReaderToClients(IDataReader reader)
        {
            List<ClientDTO> clients = new List<ClientDTO>();

            while (reader.Read())
            {
                ClientDTO client = new ClientDTO
                                             {
                                                 Id = reader.GetInt32(reader.GetOrdinal("Id")),
                                                 Name = reader.GetString(reader.GetOrdinal("Name")),
                                             };

                clients.Add(client);
            }

            return clients;
        }
    }
}
