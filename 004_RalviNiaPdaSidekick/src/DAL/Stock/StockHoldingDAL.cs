/*
 * Keeps per-user stock quantities in the StockHolding table of the SQLite database at
 * BaseDAL.ConnectionString. Each row holds one user's usable, uplift, return, storage and transfer
 * counts for one stock. Writes and deletes go through batch methods that apply a whole collection
 * in one transaction, and the single-item overloads feed them one-element arrays.
 * GetStockIdsWhichRequireInfo finds held stocks that have no row in the Stock table, and
 * FindByStockId reads one holding back through the shared row-mapping helper. Each method opens
 * its own connection, and SQLite errors are logged and returned as false or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using Utils = RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Stock
{
    public class StockHoldingDAL : BaseDAL
    {
        /// <summary>
        /// Routes a single holding through the batch overload as a one-element array.
        /// </summary>
        public static Boolean InsertOrUpdate(StockHoldingDTO stockHolding) { return InsertOrUpdate(new StockHoldingDTO[] { stockHolding }); }
        /// <summary>
        /// Upserts every holding in one transaction, reusing one command whose typed parameters get
        /// new values for each item. An empty collection commits nothing and returns true.
        /// </summary>
        public static Boolean InsertOrUpdate(IEnumerable<StockHoldingDTO> stockHoldings)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    // With INSERT OR REPLACE, a row that collides with an existing one on a unique
                    // or primary key constraint replaces it. Sending the current counts again
                    // therefore overwrites the row rather than failing.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO StockHolding (UserId, 
                                                                           StockId,
                                                                           Usable,
                                                                           Uplift,
                                                                           Return,
                                                                           Storage,
                                                                           Transfer)
                                                       VALUES (@userId,
                                                               @stockId,
                                                               @usable,
                                                               @uplift,
                                                               @return,
                                                               @storage,
                                                               @transfer)", conn))
                    {
                    cmd.Parameters.Add("@userId", DbType.Int32);
                    cmd.Parameters.Add("@stockId", DbType.Int32);
                    cmd.Parameters.Add("@usable", DbType.Int32); 
                    cmd.Parameters.Add("@uplift", DbType.Int32);
                    // DTO properties map to differently named columns, for example ReturnsQuantity
                    // to Return. This mapping must stay in step with the one in
                    // ReaderToStockHolding.
                    cmd.Parameters.Add("@return", DbType.Int32);
                    cmd.Parameters.Add("@storage", DbType.Int32);
                    cmd.Parameters.Add("@transfer", DbType.Int32);
                    conn.Open();
                    // Disposing the transaction without Commit rolls it back, so a failure
                    // part-way through the loop leaves none of the batch written.
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        foreach (StockHoldingDTO stockHolding in stockHoldings)
                        {
                            cmd.Parameters["@userId"].Value = stockHolding.UserId;
                            cmd.Parameters["@stockId"].Value = stockHolding.StockId;
                            cmd.Parameters["@usable"].Value = stockHolding.UsableQuantity;
                            cmd.Parameters["@uplift"].Value = stockHolding.UpliftQuantity;
                            cmd.Parameters["@return"].Value = stockHolding.ReturnsQuantity;
                            cmd.Parameters["@storage"].Value = stockHolding.StorageQuantity;
                            cmd.Parameters["@transfer"].Value = stockHolding.TransferQuantity;
                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    }
                    conn.Close();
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
        /// Routes a single user id through the batch overload as a one-element array.
        /// </summary>
        public static Boolean DeleteByUserId(Int32 userId) { return DeleteByUserId(new Int32[] { userId }); }
        /// <summary>
        /// Deletes all holdings of each listed user inside one transaction. A user with no
        /// holdings, or a repeated id, simply deletes nothing, and an empty list returns true.
        /// </summary>
        public static Boolean DeleteByUserId(IEnumerable<Int32> userIds)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand(@"DELETE
                                                        FROM  StockHolding
                                                        WHERE UserId = @userId", conn);
                    cmd.Parameters.Add("@userId", DbType.Int32);
                    conn.Open();
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        foreach (Int32 userId in userIds)
                        {
                            cmd.Parameters["@userId"].Value = userId;
                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    conn.Close();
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
        /// Returns the distinct stock ids held by some user but absent from the Stock table. The
        /// result is an empty list when every held stock is known, or null on a SQLite error.
        /// </summary>
        public static List<Int32> GetStockIdsWhichRequireInfo()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    // Worked example: stock 5 is held by two users, stock 7 by one, and only stock
                    // 7 is in Stock. The query yields the single id 5, because DISTINCT folds the
                    // two rows for 5 and NOT EXISTS drops 7.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT  DISTINCT StockId
                                                        FROM    StockHolding sh
                                                        WHERE   NOT EXISTS (SELECT  'x'
                                                                            FROM    Stock s
                                                                            WHERE   s.Id = sh.StockId)", conn))
                    {
                    conn.Open();
                    List<Int32> stockIds = new List<Int32>();
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                    while (reader.Read())
                    {
                        // The query selects only StockId, so the value is read by position 0.
                        stockIds.Add(reader.GetInt32(0));
                    }
                    }
                    conn.Close();
                    return stockIds;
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
        /// Looks up one user's holding for one stock, returning null when no row exists or when the
        /// query fails.
        /// </summary>
        public static StockHoldingDTO FindByStockId(Int32 userId, Int32 stockId)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(BaseDAL.ConnectionString))
                {
                    using (SQLiteCommand cmd = 
                        new SQLiteCommand(@"SELECT  UserId,
                                           StockId, 
                                           Usable, 
                                           Uplift, 
                                           Return,
                                           Storage,
                                           Transfer
                                  FROM  StockHolding
                                  WHERE UserId = @userId
                                  AND StockId = @stockId", conn))
                    {
                        cmd.Parameters.AddWithValue("@userId", userId);
                        cmd.Parameters.AddWithValue("@stockId", stockId);
                        conn.Open();
                        // SingleOrDefault yields null when there are no rows and throws
                        // InvalidOperationException when there is more than one; the catch block
                        // below does not handle that exception.
                        return ReaderToStockHolding(cmd.ExecuteReader()).SingleOrDefault();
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
        /// Builds one DTO per remaining row, finding each column by name. The SELECT must supply
        /// all seven columns under their table names, which differ from the DTO property names.
        /// </summary>
        private static List<StockHoldingDTO> ReaderToStockHolding(IDataReader reader)
        {
            List<StockHoldingDTO> stockHoldings = new List<StockHoldingDTO>();
            while (reader.Read())
            {
                StockHoldingDTO stockHolding = new StockHoldingDTO
                {
                    UserId = reader.GetInt32(reader.GetOrdinal("UserId")),
                    StockId = reader.GetInt32(reader.GetOrdinal("StockId")),
                    UsableQuantity = reader.GetInt32(reader.GetOrdinal("Usable")),
                    UpliftQuantity = reader.GetInt32(reader.GetOrdinal("Uplift")),
                    ReturnsQuantity = reader.GetInt32(reader.GetOrdinal("Return")),
                    StorageQuantity = reader.GetInt32(reader.GetOrdinal("Storage")),
                    TransferQuantity = reader.GetInt32(reader.GetOrdinal("Transfer")),
                };
                stockHoldings.Add(stockHolding);
            }
            return stockHoldings;
        }
    }
}
