/*
 * Stores and reads user location fixes (user id, longitude, latitude, moment) in the UserLocation
 * table of a SQLite database. Each method opens its own connection from ConnectionString. Writes
 * return true or false and reads return a list or null, with any SQLiteException logged rather
 * than thrown; other exception types reach the caller. Rows are mapped back to DTOs by one shared
 * reader helper.
 */
using System;
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.BL.Common;
using System.Data.SQLite;
using System.Data;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Project
{
    public class UserLocationDAL : BaseDAL
    {
        #region Insert

        /// <summary>
        /// Wraps the single location in a one-element array so the batch path and its transaction
        /// handle it.
        /// </summary>
        public static bool InsertOrUpdate(UserLocationDTO location)
        {
            // Pretty much cheat and send to our insert or update with an array of locations.
            return InsertOrUpdate(new UserLocationDTO[] { location });
        }

        public static bool InsertOrUpdate(IEnumerable<UserLocationDTO> locations)
        {
            try
            {
                // INSERT OR REPLACE overwrites a row that clashes with a unique key of
                // UserLocation instead of failing.
                var query = @"INSERT OR REPLACE
                                INTO UserLocation (UserId,
                                                   Longitude, 
                                                   Latitude,
                                                   Moment)
                                VALUES (@userId,
                                        @longitude, 
                                        @latitude,
                                        @moment)";

                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(query, conn))
                {
                    // Create the parameters.
                    cmd.Parameters.Add("@userId", DbType.Int32);
                    // The parameters are declared once with their types and only their values
                    // change per location, so one command is reused for every row; coordinates go
                    // in as decimals.
                    cmd.Parameters.Add("@longitude", DbType.Decimal);
                    cmd.Parameters.Add("@latitude", DbType.Decimal);
                    cmd.Parameters.Add("@moment", DbType.DateTime);

                    conn.Open();

                    #region Transaction

                    // Use a transaction to speed things up.
                    using (var transaction = conn.BeginTransaction())
                    {
                        // All rows go in under one transaction, and nothing is committed until the
                        // loop ends. If an execute throws, the transaction is disposed without
                        // Commit and the batch is rolled back. An empty sequence commits nothing
                        // and still returns true.
                        foreach (var location in locations)
                        {
                            cmd.Parameters["@userId"].Value = location.UserId;
                            cmd.Parameters["@longitude"].Value = location.Longitude;
                            cmd.Parameters["@latitude"].Value = location.Latitude;
                            cmd.Parameters["@moment"].Value = location.Moment;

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

        #region Delete

        /// <summary>
        /// Deletes the user location by user id.
        /// </summary>
        /// <param name="userId">Id of the user to delete</param>
        /// <returns></returns>
        public static bool Delete(int userId)
        {
            try
            {
                // Removes every location row of the user; zero matching rows is not an error and
                // still returns true.
                var query = @"DELETE
                                   FROM UserLocation
                                   WHERE UserId = @userId";

                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(query, conn))
                {
                    conn.Open();

                    cmd.Parameters.AddWithValue("@userId", userId);

                    // Run the query.
                    cmd.ExecuteNonQuery();

                    return true;
                }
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
        /// Returns every stored location. An empty table gives an empty list, whereas a SQLite
        /// error gives null, so callers must check for both.
        /// </summary>
        public static List<UserLocationDTO> All()
        {
            try
            {
                var query = @"SELECT UserId,
                                              Longitude, 
                                              Latitude,
                                              Moment
                                       FROM UserLocation";

                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(query, conn))
                {
                    conn.Open();

                    // CloseConnection closes the connection as soon as the reader is disposed,
                    // which happens once the list has been built.
                    using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    return ReaderToUserLocations(reader);
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Finds a UserLocation entry by user id.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<UserLocationDTO> FindByUserId(int userId)
        {
            try
            {
                // Same columns as All, limited to one user id; the result is a list because the
                // query can match any number of rows.
                var query = @"SELECT UserId,
                                              Longitude, 
                                              Latitude,
                                              Moment
                                       FROM UserLocation
                                       WHERE UserId = @userId";

                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@userId", userId);

                    conn.Open();

                    using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    return ReaderToUserLocations(reader);
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Transpose a user location reader instance.
        /// </summary>
        /// <param name="reader">IDataReader reader object.</param>
        /// <returns></returns>
        private static List<UserLocationDTO> ReaderToUserLocations(IDataReader reader)
        {
            // Columns are looked up by name, so the query's column order does not matter. A NULL
            // in any column makes its typed getter fail, and an empty reader gives an empty list.
            var UserLocations = new List<UserLocationDTO>();

            // Dump the rows returned into a list.
            while (reader.Read())
            {
                var row = new UserLocationDTO
                {
                    UserId = reader.GetInt32(reader.GetOrdinal("UserId")),
                    Longitude = reader.GetDecimal(reader.GetOrdinal("Longitude")),
                    Latitude = reader.GetDecimal(reader.GetOrdinal("Latitude")),
                    Moment = reader.GetDateTime(reader.GetOrdinal("Moment"))
                };

                UserLocations.Add(row);
            }
            return UserLocations;
        }
        #endregion 
    }
}
