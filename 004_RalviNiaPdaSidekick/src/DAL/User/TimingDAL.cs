/*
 * Saves, deletes and reads staff time records in the local SQLite Timing table. Each static method
 * opens its own connection from the shared BaseDAL connection string. The single-item overloads
 * wrap their argument in a one-element array and pass it to the batch overloads. The batch
 * overloads write every row inside one transaction, so a batch is stored or dropped as a whole.
 * Reads go through ReaderToTiming, which turns each result row into a TimingDTO, and SQLite errors
 * are logged and reported as false or null instead of being thrown.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.User
{
    public class TimingDAL : BaseDAL
    {
        #region public methods

        public static bool InsertOrUpdate(TimingDTO user)
        {
            // Wrapping the record in an array sends the single save down the batch path, so even
            // one record is written inside a transaction.
            return InsertOrUpdate(new[] { user });
        }

        public static bool InsertOrUpdate(IEnumerable<TimingDTO> timings)
        {
            try
            {
                // The command is built once and reused for every record in the loop; only its
                // parameter values change per row.
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"INSERT OR REPLACE
                                       INTO Timing (UserId,
                                                    TypeId, 
                                                    Start,
                                                    End,
                                                    Moment,
                                                    Uploaded,
                                                    Description)
                                       VALUES (@userId,
                                               @typeId, 
                                               @start,
                                               @end,
                                               @moment,
                                               @uploaded,
                                               @description)", conn))
                {
                    conn.Open();
                    // All timings go into one transaction, so if an insert throws before Commit,
                    // disposing the uncommitted transaction rolls back the rows already written in
                    // this call.
                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (TimingDTO timing in timings)
                        {
                            command.Parameters.AddWithValue("@userId", timing.UserId);
                            command.Parameters.AddWithValue("@typeId", timing.TypeId);
                            command.Parameters.AddWithValue("@start", timing.StartTime);
                            command.Parameters.AddWithValue("@end", timing.EndTime);
                            command.Parameters.AddWithValue("@moment", timing.Moment);
                            command.Parameters.AddWithValue("@uploaded", timing.Uploaded);
                            command.Parameters.AddWithValue("@description", timing.Description);
                            // INSERT OR REPLACE overwrites a row that clashes on one of the
                            // table's unique keys instead of failing, so saving the same timing
                            // again updates it.
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
                }
                // An empty sequence still opens and commits an empty transaction and returns true.
                return true;
            }
            catch (SQLiteException ex)
            {
                // Only SQLiteException is caught here; any other exception type reaches the
                // caller.
                Logging.SaveException(ex);
                return false;
            }
        }

        public static bool DeleteByUserId(int userId)
        {
            return DeleteByUserId(new[] { userId });
        }

        /// <summary>
        /// Removes every timing row of each listed user in one transaction; an id with no rows is a
        /// no-op, and an empty sequence still returns true.
        /// </summary>
        public static bool DeleteByUserId(IEnumerable<int> userIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"DELETE
                                       FROM  Timing
                                       WHERE UserId = @userId", conn))
                {
                    conn.Open();
                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (int userId in userIds)
                        {
                            command.Parameters.AddWithValue("@userId", userId);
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
        /// Returns every timing of the user. The list is empty when the user has none, and null
        /// only when the query fails, so callers must handle both cases.
        /// </summary>
        public static List<TimingDTO> FindByUserId(int userId)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"SELECT UserId,
                                              TypeId, 
                                              Start,
                                              End,
                                              Moment,
                                              Uploaded,
                                              Description
                                       FROM Timing
                                       WHERE UserId = @userId", conn))
                {
                    command.Parameters.AddWithValue("@userId", userId);
                    conn.Open();
                    // CloseConnection ties the connection's lifetime to the reader. ReaderToTiming
                    // drains the reader before returning, so the list is complete before the using
                    // blocks dispose the connection.
                    return ReaderToTiming(command.ExecuteReader(CommandBehavior.CloseConnection));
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
        /// Columns are found by name through GetOrdinal, so the SELECT column order is not relied
        /// on, but every named column must be present. Start, End and Moment are read as DateTime,
        /// and Uploaded as a boolean.
        /// </summary>
        private static List<TimingDTO> ReaderToTiming(IDataReader reader)
        {
            var result = new List<TimingDTO>();
            while (reader.Read())
            {
                TimingDTO timing = new TimingDTO
                {
                    UserId = reader.GetInt32(reader.GetOrdinal("UserId")),
                    TypeId = reader.GetInt32(reader.GetOrdinal("TypeId")),
                    StartTime = reader.GetDateTime(reader.GetOrdinal("Start")),
                    EndTime = reader.GetDateTime(reader.GetOrdinal("End")),
                    Moment = reader.GetDateTime(reader.GetOrdinal("Moment")),
                    Uploaded = reader.GetBoolean(reader.GetOrdinal("Uploaded")),
                    Description = reader.GetString(reader.GetOrdinal("Description"))
                };
                result.Add(timing);
            }
            return result;
        }
        #endregion
    }
}
