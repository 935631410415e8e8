/*
 * Reads rows from the vwJobList and vwStockList SQLite views and turns them into DTO lists. Each
 * public method opens its own connection from the base class's ConnectionString and binds its
 * inputs as parameters. It then runs a reader with CommandBehavior.CloseConnection and passes it
 * to ReaderToJobs or ReaderToStock, which read every row before the method returns. Only
 * SQLiteException is caught: it is logged and null is returned, so callers must treat null as
 * failure, distinct from an empty list meaning no rows. Any other exception, such as a failed cast
 * while mapping, propagates to the caller.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.View
{
    public class ViewDAL : BaseDAL
    {
        /// <summary>
        /// Returns every job assigned to the user, an empty list if there are none, or null on a
        /// SQLite error.
        /// </summary>
        public static List<JobListDTO> FindJobListByUserId(int userId)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    // Every fragment after the first starts with spaces, so the appended pieces
                    // stay separated; the column names must match those ReaderToJobs looks up with
                    // GetOrdinal.
                    var query = new StringBuilder();
                    query.Append("SELECT  JobId,");
                    query.Append("               AssignedToUserId,");
                    query.Append("               RequiredDate,");
                    query.Append("               ScheduledDate,");
                    query.Append("               JobTypeId,");
                    query.Append("               JobStatusId,");
                    query.Append("               JobServiceLevelId,");
                    query.Append("               OutletId,");
                    query.Append("               OutletName,");
                    query.Append("               OutletPostcode,");
                    query.Append("               ProjectId,");
                    query.Append("               ProjectCode,");
                    query.Append("               ClientId,");
                    query.Append("               ClientName,");
                    query.Append("               HasInstructions,");
                    query.Append("               HasPatTest");
                    query.Append("       FROM vwJobList");
                    query.Append("       WHERE AssignedToUserId = @userId");

                    using (SQLiteCommand command = new SQLiteCommand(query.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@userId", userId);
                        // The connection is opened only after the parameter is bound, and the
                        // using blocks dispose the command and connection only after ReaderToJobs
                        // has read every row.
                        connection.Open();

                        return ReaderToJobs(command.ExecuteReader(CommandBehavior.CloseConnection));
                    }
                }
            }
            catch (SQLiteException sqliteExc)
            {
                Logging.SaveException(sqliteExc);
                return null;
            }
        }

        /// <summary>
        /// Uses the same column list as FindJobListByUserId but filters on the job id instead of
        /// the assigned user.
        /// </summary>
        public static JobListDTO FindJobListByJobId(int jobId)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    var query = new StringBuilder();
                    query.Append("SELECT  JobId,");
                    query.Append("               AssignedToUserId,");
                    query.Append("               RequiredDate,");
                    query.Append("               ScheduledDate,");
                    query.Append("               JobTypeId,");
                    query.Append("               JobStatusId,");
                    query.Append("               JobServiceLevelId,");
                    query.Append("               OutletId,");
                    query.Append("               OutletName,");
                    query.Append("               OutletPostcode,");
                    query.Append("               ProjectId,");
                    query.Append("               ProjectCode,");
                    query.Append("               ClientId,");
                    query.Append("               ClientName,");
                    query.Append("               HasInstructions,");
                    query.Append("               HasPatTest");
                    query.Append("       FROM vwJobList");
                    query.Append("       WHERE JobId = @jobId");

                    using (SQLiteCommand command = new SQLiteCommand(query.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@jobId", jobId);
                        connection.Open();

                        // SingleOrDefault returns null when no row matches; two rows with the same
                        // JobId would raise InvalidOperationException, which this catch does not
                        // handle.
                        return ReaderToJobs(command.ExecuteReader(CommandBehavior.CloseConnection)).SingleOrDefault();
                    }
                }
            }
            catch (SQLiteException sqliteExc)
            {
                Logging.SaveException(sqliteExc);
                return null;
            }
        }

        /// <summary>
        /// The filter string goes straight into LIKE, so the caller supplies any wildcards;
        /// minStockHolding and minRequired are lower bounds that include their own value.
        /// </summary>
        public static List<StockListDTO> FindStockListByUserId(int clientId, int userId, string filter, bool incKit, bool incNon, int minStockHolding, int minRequired)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    var query = new StringBuilder();
                    query.Append("SELECT   ClientId,");
                    query.Append("                Client,");
                    query.Append("                StockId,");
                    query.Append("                StockCode,");
                    query.Append("                StockDescription,");
                    query.Append("                IsKit,");
                    query.Append("                EngineerUserId,");
                    query.Append("                Usable,");
                    query.Append("                Uplift,");
                    query.Append("                Return,");
                    query.Append("                Storage,");
                    query.Append("                Transfer,");
                    query.Append("                Required");
                    query.Append("       FROM vwStockList");
                    query.Append("       WHERE ClientId = @clientId");
                    // Stock with no engineer (NULL) is returned alongside the user's own stock, so
                    // one user sees both shared and personal rows.
                    query.Append("       AND (EngineerUserId = @userId OR EngineerUserId IS NULL)");
                    // Each flag is compared with 1, so incKit true with incNon false returns only
                    // kit rows, and both false return no rows at all.
                    query.Append("       AND ((@incKit = 1 AND IsKit = 1) OR (@incNon = 1 AND IsKit = 0))");
                    // The code and description are joined with no separator, so "%1C%" matches
                    // code "D1" with description "Cordless drill" across the join, just as
                    // "%drill%" does.
                    query.Append("       AND (StockCode || StockDescription) LIKE @filter");
                    query.Append("       AND Required >= @minRequired");
                    // Holding is the sum of all five quantity columns; for example, 2 + 1 + 0 + 3
                    // + 0 = 6 passes a minimum of 5 but fails 7.
                    query.Append("       AND (Usable + Uplift + Return + Storage + Transfer) >= @minStockHolding");

                    using (SQLiteCommand command = new SQLiteCommand(query.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@clientId", clientId);
                        command.Parameters.AddWithValue("@userId", userId);
                        command.Parameters.AddWithValue("@incKit", incKit);
                        command.Parameters.AddWithValue("@incNon", incNon);
                        command.Parameters.AddWithValue("@filter", filter);
                        command.Parameters.AddWithValue("@minStockHolding", minStockHolding);
                        command.Parameters.AddWithValue("@minRequired", minRequired);

                        connection.Open();

                        // Like the job queries, the reader is read to the end before the using
                        // blocks close the connection.
                        return ReaderToStock(command.ExecuteReader(CommandBehavior.CloseConnection));
                    }
                }
            }
            catch (SQLiteException sqliteExc)
            {
                Logging.SaveException(sqliteExc);
                return null;
            }
        }

        /// <summary>
        /// Builds one DTO per row until Read returns false, so an empty result gives an empty list,
        /// not null; every column is read with its typed getter and no DBNull check.
        /// </summary>
        private static List<JobListDTO> ReaderToJobs(IDataReader reader)
        {
            List<JobListDTO> list = new List<JobListDTO>();

            while (reader.Read())
            {
                // Ordinals are looked up by name for every row, so the order of columns in the
                // SELECT does not matter, but their names do.
                var job = new JobListDTO
                {
                    JobId = reader.GetInt32(reader.GetOrdinal("JobId")),
                    AssignedToUserId = reader.GetInt32(reader.GetOrdinal("AssignedToUserId")),
                    RequiredDate = reader.GetDateTime(reader.GetOrdinal("RequiredDate")),
                    ScheduledDate = reader.GetDateTime(reader.GetOrdinal("ScheduledDate")),
                    JobTypeId = reader.GetInt32(reader.GetOrdinal("JobTypeId")),
                    JobStatusId = reader.GetInt32(reader.GetOrdinal("JobStatusId")),
                    JobServiceLevelId = reader.GetInt32(reader.GetOrdinal("JobServiceLevelId")),
                    OutletId = reader.GetInt32(reader.GetOrdinal("OutletId")),
                    OutletName = reader.GetString(reader.GetOrdinal("OutletName")),
                    OutletPostcode = reader.GetString(reader.GetOrdinal("OutletPostcode")),
                    ProjectId = reader.GetInt32(reader.GetOrdinal("ProjectId")),
                    ProjectCode = reader.GetString(reader.GetOrdinal("ProjectCode")),
                    ClientId = reader.GetInt32(reader.GetOrdinal("ClientId")),
                    ClientName = reader.GetString(reader.GetOrdinal("ClientName")),
                    HasInstructions = reader.GetBoolean(reader.GetOrdinal("HasInstructions")),
                    HasPatTest = reader.GetBoolean(reader.GetOrdinal("HasPatTest"))
                };

                list.Add(job);
            }

            return list;
        }

        private static List<StockListDTO> ReaderToStock(IDataReader reader)
        {
            List<StockListDTO> list = new List<StockListDTO>();

            while (reader.Read())
            {
                // EngineerUserId is the only column checked for DBNull, which matches the IS NULL
                // branch of the query; a NULL there becomes a null int?.
                var row = new StockListDTO
                        {
                            ClientId = reader.GetInt32(reader.GetOrdinal("ClientId")),
                            Client = reader.GetString(reader.GetOrdinal("Client")),
                            StockId = reader.GetInt32(reader.GetOrdinal("StockId")),
                            StockCode = reader.GetString(reader.GetOrdinal("StockCode")),
                            StockDescription = reader.GetString(reader.GetOrdinal("StockDescription")),
                            IsKit = reader.GetBoolean(reader.GetOrdinal("IsKit")),
                            EngineerUserId = reader.IsDBNull(reader.GetOrdinal("EngineerUserId")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("EngineerUserId")),
                            Usable = reader.GetInt32(reader.GetOrdinal("Usable")),
                            Uplift = reader.GetInt32(reader.GetOrdinal("Uplift")),
                            Return = reader.GetInt32(reader.GetOrdinal("Return")),
                            Storage = reader.GetInt32(reader.GetOrdinal("Storage")),
                            Transfer = reader.GetInt32(reader.GetOrdinal("Transfer")),
                            Required = reader.GetInt32(reader.GetOrdinal("Required"))
                        };

                // Rows are added in reader order; the query has no ORDER BY, so the list order is
                // whatever SQLite returns.
                list.Add(row);
            }

            return list;
        }
    }
}
