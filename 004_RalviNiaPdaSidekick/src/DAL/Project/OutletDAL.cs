/*
 * Stores and reads outlet rows in the local SQLite database, and each method opens its own
 * connection from the shared connection string. Writes run one INSERT OR REPLACE statement for
 * every outlet inside a single transaction, and a cleanup removes outlets that no job points at.
 * Reads map rows to OutletDTO objects through one shared reader helper. SQLite errors are logged
 * and turned into false or null results instead of being thrown.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using System.Data;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Project
{
    public class OutletDAL : BaseDAL
    {
        #region Write

        #region InsertOrUpdate (OutletDTO)

        /// <summary>
        /// Wraps the single outlet in a one-element array so it goes through the same batch path.
        /// </summary>
        public static bool InsertOrUpdate(OutletDTO outlet)
        {
            return InsertOrUpdate(new[] { outlet });
        }
        /// <summary>
        /// Returns true when every outlet was written, including when the sequence is empty.
        /// Returns false after logging a SQLiteException. Other exception types are not caught here
        /// and reach the caller.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<OutletDTO> outlets)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    // With INSERT OR REPLACE, an existing row with the same key is deleted and
                    // replaced by the new values, so the same call serves both new and changed
                    // outlets.
                    SQLiteCommand command = new SQLiteCommand(@"INSERT OR REPLACE 
                                                        INTO Outlet  (Id,
                                                                      Reference,
                                                                      Name, 
                                                                      AddressOne,
                                                                      AddressTwo,
                                                                      AddressThree,
                                                                      PostCode,
                                                                      Phone,
                                                                      ClientId)
                                                        VALUES (@outletId,
                                                                @ref,
                                                                @name, 
                                                                @addressOne,
                                                                @addressTwo,
                                                                @addressThree,
                                                                @postcode,
                                                                @phone,
                                                                @clientId)", conn);
                    conn.Open();

                    // The transaction covers every row of the batch. If any insert throws before
                    // Commit, disposing the transaction rolls it back, so no outlet from the batch
                    // is kept.
                    using (command)
                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (OutletDTO outlet in outlets)
                        {
                            // The one command is reused for each outlet, so the previous outlet's
                            // parameters are cleared before the next values are bound.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@outletId", outlet.Id);
                            command.Parameters.AddWithValue("@ref", outlet.Reference);
                            command.Parameters.AddWithValue("@name", outlet.Name);
                            command.Parameters.AddWithValue("@addressOne", outlet.AddressOne);
                            command.Parameters.AddWithValue("@addressTwo", outlet.AddressTwo);
                            command.Parameters.AddWithValue("@addressThree", outlet.AddressThree);
                            command.Parameters.AddWithValue("@postcode", outlet.PostCode);
                            command.Parameters.AddWithValue("@phone", outlet.PhoneNumber);
                            command.Parameters.AddWithValue("@clientId", outlet.ClientId);

                            //Insert or update:
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
                }
                return true;
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                return false;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes all Outlets from the Outlet datatable that are no longer needed (no jobs at the Outlet exist)
        /// </summary>
        public static bool DeleteUnusedOutlets()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    // The subquery lists every outlet id referenced by a job, so an empty Job
                    // table makes this remove every outlet. The return value does not report how
                    // many rows were deleted.
                    using (SQLiteCommand command = new SQLiteCommand(@"DELETE
                                       FROM Outlet
                                       WHERE Id NOT IN (SELECT DISTINCT OutletId
                                                        FROM Job)", conn))
                    {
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

        #endregion

        #endregion

        #region Read

        #region ReadById

        /// <summary>
        /// Returns the outlet with the given id, or null when no row matches or a SQLiteException
        /// is logged. SingleOrDefault throws if the query yields more than one row, and that
        /// exception is not caught here.
        /// </summary>
        public static OutletDTO FindById(int id)
        {
            try
            {
                OutletDTO outlet = new OutletDTO();
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand command = new SQLiteCommand(@"SELECT Id,
                                                               Reference, 
                                                               Name, 
                                                               AddressOne, 
                                                               AddressTwo, 
                                                               AddressThree, 
                                                               PostCode, 
                                                               Phone,
                                                               ClientId
                                                       FROM Outlet
                                                       WHERE Id = @outletId", conn);
                    conn.Open();
                    // Binding the parameter after Open works because the value is only read when
                    // the command executes.
                    command.Parameters.AddWithValue("@outletId", id);
                    using (command)
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        outlet = ReaderToOutlets(reader).SingleOrDefault();
                    }
                    conn.Close();
                }
                return outlet;
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                return null;
            }
        }
        /// <summary>
        /// Returns the outlets where the given user has at least one assigned job. DISTINCT
        /// collapses an outlet with several such jobs into one entry, so three jobs at outlet 7
        /// yield outlet 7 once. No match gives an empty list, and a logged SQLiteException gives
        /// null.
        /// </summary>
        public static List<OutletDTO> FindByUserId(int id)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand command = new SQLiteCommand(@"SELECT  DISTINCT
                                               o.Id,
                                               o.Reference, 
                                               o.Name, 
                                               o.AddressOne, 
                                               o.AddressTwo, 
                                               o.AddressThree, 
                                               o.PostCode, 
                                               o.Phone,
                                               o.ClientId
                                       FROM Outlet o
                                       INNER JOIN Job j ON o.Id = j.OutletId
                                       WHERE j.AssignedToUserId = @userId", conn))
                    {
                        command.Parameters.AddWithValue("@userId", id);
                        conn.Open();
                        // CloseConnection closes the connection when the reader is disposed.
                        // ReaderToOutlets reads every row before the return leaves the using
                        // blocks, so the returned list stays complete.
                        using (SQLiteDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            return ReaderToOutlets(reader);
                        }
                    }
                }
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);
                return null;
            }
        }

        #endregion

        #region Reader

        /// <summary>
        /// Drains the reader into a new list with one OutletDTO per row, and returns an empty list
        /// when there are no rows. Columns are found by name with GetOrdinal, so both SELECTs must
        /// expose these names, including Phone, which fills PhoneNumber. Their order in the query
        /// does not matter.
        /// </summary>
        private static List<OutletDTO> ReaderToOutlets(IDataReader reader)
        {
            List<OutletDTO> outlets = new List<OutletDTO>();
            while (reader.Read())
            {
                OutletDTO outlet = new OutletDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Reference = reader.GetString(reader.GetOrdinal("Reference")),
                    Name = reader.GetString(reader.GetOrdinal("Name")),
                    AddressOne = reader.GetString(reader.GetOrdinal("AddressOne")),
                    AddressTwo = reader.GetString(reader.GetOrdinal("AddressTwo")),
                    AddressThree = reader.GetString(reader.GetOrdinal("AddressThree")),
                    PostCode = reader.GetString(reader.GetOrdinal("PostCode")),
                    PhoneNumber = reader.GetString(reader.GetOrdinal("Phone")),
                    ClientId = reader.GetInt32(reader.GetOrdinal("ClientId")),
                };
                outlets.Add(outlet);
            }
            return outlets;
        }

        #endregion

        #endregion
    }
}
