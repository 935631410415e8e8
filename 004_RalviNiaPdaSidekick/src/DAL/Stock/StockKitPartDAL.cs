using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Stock
{
    /// <summary>
    /// Class that provides data access functions for the parts of stock kits
    /// </summary>
    public class StockKitPartDAL : BaseDAL
    {
        #region Public Methods

        /// <summary>
        /// Inserts a single stockKitDTO insert or update if already exists.
        /// </summary>
        /// <param name="stockKit"></param>
        /// <returns>Boolean indicating the either succussfully inserted and updated.</returns>
        public static bool InsertOrUpdate(StockKitDTO stockKit)
        {
            return InsertOrUpdate(new StockKitDTO[] { stockKit });
        }

        /// <summary>
        /// Inserts an enumerable array of StockKitDTO or update if already exists.
        /// </summary>
        /// <param name="stockKits"></param>
        ///<returns>Boolean indicating the either succussfully inserted and updated.</returns>
        public static bool InsertOrUpdate(IEnumerable<StockKitDTO> stockKits)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand command = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO StockKitPart (KitStockId, 
                                                                           PartStockId,
                                                                           Quantity)
                                                       VALUES (@kitStockId,
                                                               @partStockId,
                                                               @quantity)", conn);

                    // setup all the paramaters
                    command.Parameters.Add("@kitStockId", DbType.Int32);
                    command.Parameters.Add("@partStockId", DbType.Int32);
                    command.Parameters.Add("@quantity", DbType.Int32);

                    // open the connection
                    conn.Open();

                    // begin a transaction
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        // loop through each stock and insert / update
                        foreach (StockKitDTO stockKit in stockKits)
                        {
                            // set all the parameters

                            command.Parameters["@kitStockId"].Value = stockKit.KitStockId;
                            command.Parameters["@partStockId"].Value = stockKit.PartStockId;
                            command.Parameters["@quantity"].Value = stockKit.Quantity;

                            command.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }

                    // clsoe the connection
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
        /// Deletes the StockKitPart items of a single kit.
        /// </summary>
        /// <param name="stockId"></param>
        /// <returns>Boolean indicating the either succussfully deleted.</returns>
        public static bool DeleteByKitId(Int32 stockId)
        {
            return DeleteByKitId(new Int32[] { stockId });
        }

        /// <summary>
        /// Deletes the StockKitPart items relating to the supplied array of kit stockId's.
        /// </summary>
        /// <param name="stockIds">The stockId's to delete.</param>
        /// <returns>Boolean indicating the either succussfully deleted.</returns>
        public static bool DeleteByKitId(IEnumerable<int> stockIds)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand command = new SQLiteCommand(@"DELETE
                                                        FROM  StockKitPart
                                                        WHERE KitStockId = @stockId", conn);
                    // open the connection
                    conn.Open();

                    // begin a transaction
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        // loop through each stock and delete
                        foreach (int stockId in stockIds)
                        {
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@stockId", stockId);
                            command.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    // close the connection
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
        /// Deletes the StockKitPart items of a single client.
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns>Boolean indicating the either succussfully deleted.</returns>
        public static bool DeleteByClientId(Int32 clientId)
        {
            return DeleteByClientId(new Int32[] { clientId });
        }

        /// <summary>
        /// Deletes the StockKitPart item relating to the supplied array of clientId's.
        /// </summary>
        /// <param name="clientIds">The clientId's to delete.</param>
        /// <returns>Boolean indicating the either succussfully deleted.</returns>
        public static bool DeleteByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand command = new SQLiteCommand(@"DELETE 
                                                        FROM StockKitPart 
                                                        WHERE KitStockId IN (SELECT s.Id
                                                                             FROM   Stock s
                                                                             WHERE  s.ClientId = @clientId)", conn);
                    // open the connection
                    conn.Open();

                    // begin a transaction
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        // loop through each client and delete
                        foreach (Int32 clientId in clientIds)
                        {
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@clientId", clientId);
                            command.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    // close the connection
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
        /// Returns a List of StockKitDTO's with the supplied kitStockId.
        /// </summary>
        /// <param name="kitStockId">The kit stockId to search for.</param>
        /// <returns>List of StockKitDTO's.</returns>
        public static List<StockKitDTO> FindByKitStockId(Int32 kitStockId)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand command = new SQLiteCommand(@"SELECT KitStockId,
                                              PartStockId,
                                              Quantity
                                       FROM   StockKitPart
                                       WHERE  KitStockId = @kitStockId", conn))
                    {
                        command.Parameters.AddWithValue("@kitStockId", kitStockId);

                        conn.Open();

                        return ReaderToStockKit(command.ExecuteReader(CommandBehavior.CloseConnection));
                    }
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }

        }

        /// <summary>
        /// Returns a List of StockKitDTO's with the supplied partStockId.
        /// </summary>
        /// <param name="partStockId">The part stockId to search for.</param>
        /// <returns>List of StockKitDTO's.</returns>
        public static List<StockKitDTO> FindByPartStockId(Int32 partStockId)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand command = new SQLiteCommand(@"SELECT KitStockId,
                                              PartStockId,
                                              Quantity
                                       FROM   StockKitPart
                                       WHERE  PartStockId = @partStockId", conn))
                    {
                        command.Parameters.AddWithValue("@partStockId", partStockId);

                        conn.Open();

                        return ReaderToStockKit(command.ExecuteReader(CommandBehavior.CloseConnection));
                    }
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns a quantity of a part item that have been installed as part of a kit by a user
        /// </summary>
        public static int GetPartItemInstalledAsPartOfKit(Int32 userId, Int32 partStockId)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand command = new SQLiteCommand(@"SELECT IFNULL(SUM(ts.QuantityInstalled * skp.Quantity),0) AS PartItemsInstalled
                                       FROM  TaskStock ts
                                       INNER JOIN Task t ON ts.TaskId = t.Id
                                       INNER JOIN Job j ON t.JobId = j.Id
                                       INNER JOIN StockKitPart skp ON ts.StockId = skp.KitStockId
                                       WHERE j.AssignedToUserId = @assignedToUserId
                                       AND skp.PartStockId = @PartStockId", conn))
                    {
                        command.Parameters.AddWithValue("@assignedToUserId", userId);
                        command.Parameters.AddWithValue("@PartStockId", partStockId);

                        conn.Open();

                        return Int32.Parse(command.ExecuteScalar().ToString());
                    }
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return 0;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Converts an IDataReader to a List of StockKitDTO's
        /// </summary>
        private static List<StockKitDTO> ReaderToStockKit(IDataReader reader)
        {
            List<StockKitDTO> stocks = new List<StockKitDTO>();

            while (reader.Read())
            {
                StockKitDTO stock = new StockKitDTO();

                stock.KitStockId = reader.GetInt32(reader.GetOrdinal("KitStockId"));
                stock.PartStockId = reader.GetInt32(reader.GetOrdinal("PartStockId"));
                stock.Quantity = reader.GetInt32(reader.GetOrdinal("Quantity"));

                stocks.Add(stock);
            }
            return stocks;
        }
        #endregion
    }
}
