/*
 * Reads and writes rows of the SQLite Stock table and maps them to and from StockDTO. Each method
 * opens its own connection from the inherited ConnectionString, so calls share no state and can be
 * made in any order. Single-value overloads wrap their argument in a one-element array and
 * delegate to the sequence overload. Writes run inside one transaction per call, and every query
 * result is turned into objects by ReaderToStock. SQLite errors are logged through
 * Logging.SaveException and reported as false for writes or null for reads, so callers must tell a
 * null result apart from an empty list.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Stock
{
    public class StockDAL : BaseDAL
    {
        public static bool InsertOrUpdate(StockDTO stock)
        {
            return InsertOrUpdate(new[] { stock });
        }

        /// <summary>
        /// Returns true when all rows were written and false after a logged SQLiteException. An
        /// empty sequence commits an empty transaction and still returns true. Only SQLiteException
        /// is caught, so any other exception, such as one thrown while enumerating the sequence,
        /// reaches the caller.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<StockDTO> stocks)
        {
            try
            {
                using(SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE makes this an upsert. A row whose key already exists is
                    // replaced by the new values, so calling this twice with the same stock leaves
                    // a single row.
                    var cmd = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO Stock (Id, 
                                                                    Code, 
                                                                    Description, 
                                                                    StockCategoryId, 
                                                                    IsKit,
                                                                    ClientId)
                                                       VALUES (@id,
                                                               @code, 
                                                               @description, 
                                                               @stockCategoryId, 
                                                               @isKit,
                                                               @clientId)", conn);
                    // Parameters are declared once, and only their values change on each pass of
                    // the loop, so the same command text is executed for every stock.
                    cmd.Parameters.Add("@id", DbType.Int32);
                    cmd.Parameters.Add("@code", DbType.String);
                    cmd.Parameters.Add("@description", DbType.String);
                    cmd.Parameters.Add("@stockCategoryId", DbType.Int32);
                    cmd.Parameters.Add("@isKit", DbType.Boolean);
                    cmd.Parameters.Add("@clientId", DbType.Int32);

                    conn.Open();

                    // All rows go through one transaction. If an execute throws before Commit, the
                    // transaction is disposed uncommitted and the rows written so far are not
                    // kept.
                    using(SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach(var stock in stocks)
                        {
                            cmd.Parameters["@id"].Value = stock.Id;
                            cmd.Parameters["@code"].Value = stock.Code;
                            cmd.Parameters["@description"].Value = stock.Description;
                            cmd.Parameters["@stockCategoryId"].Value = stock.CategoryId;
                            // CategoryId is nullable on the DTO, and ReaderToStock maps a NULL
                            // StockCategoryId back to null, so a stock without a category
                            // round-trips.
                            cmd.Parameters["@isKit"].Value = stock.IsKit;
                            cmd.Parameters["@clientId"].Value = stock.ClientId;

                            cmd.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }

                    conn.Close();
                }

                return true;
            }
            catch (SQLiteException e)
            {
                Logging.SaveException(e);
                return false;
            }
        }

        public static bool DeleteByClientId(int taskId)
        {
            return DeleteByClientId(new[] { taskId });
        }

        /// <summary>
        /// Removes every Stock row owned by each given client id inside one transaction. It returns
        /// true after commit, including for an empty sequence, and false after a logged
        /// SQLiteException.
        /// </summary>
        public static bool DeleteByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using(SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"DELETE
                                                        FROM  Stock
                                                        WHERE ClientId = @clientId", conn);

                    conn.Open();

                    using(SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach(int clientId in clientIds)
                        {
                            cmd.Parameters.AddWithValue("@clientId", clientId);
                            cmd.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }

                    conn.Close();
                }
                
                return true;
            }
            catch (SQLiteException e)
            {
                Logging.SaveException(e);
                return false;
            }
        }

        public static StockDTO FindById(int stockId)
        {
            var stocks = FindById(new[] {stockId});
            // A null list from a failed query gives null. SingleOrDefault gives null when nothing
            // matched and throws InvalidOperationException if more than one row came back.
            return stocks == null ? null : stocks.SingleOrDefault();
        }

        /// <summary>
        /// The IN clause text is built by IdListToParameterList from the ids, and
        /// AddNamedParameters is then called on the command with the same ids. Both come from
        /// BaseDAL and receive the same sequence, so the placeholders and bound values are produced
        /// from one list.
        /// </summary>
        public static List<StockDTO> FindById(IEnumerable<int> stockIds)
        {
            try
            {
                using(SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(string.Format(@"SELECT   Id,
                                                                               Code, 
                                                                               Description, 
                                                                               StockCategoryId, 
                                                                               IsKit, 
                                                                               ClientId
                                                                       FROM  Stock
                                                                       WHERE Id IN ({0})", IdListToParameterList(stockIds)), conn);
                    AddNamedParameters(cmd, stockIds);
                    
                    conn.Open();
                    
                    // ReaderToStock closes the reader before the connection is closed here. Rows
                    // come back in whatever order SQLite returns them, because the query has no
                    // ORDER BY.
                    var stocks = ReaderToStock(cmd.ExecuteReader());
                    
                    conn.Close();
                    return stocks;
                }
            }
            catch (SQLiteException e)
            {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Unlike the id lookups, this returns rows sorted by Code. It gives an empty list when the
        /// client has no stock and null after a logged SQLite error.
        /// </summary>
        public static List<StockDTO> FindByClientId(int clientId)
        {
            try
            {
                var stocks = new List<StockDTO>();

                using(SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"SELECT Id,
                                                               Code, 
                                                               Description, 
                                                               StockCategoryId, 
                                                               IsKit, 
                                                               ClientId
                                                        FROM   Stock
                                                        WHERE  ClientId = @clientId
                                                        ORDER BY Code", conn);
                    cmd.Parameters.AddWithValue("@clientId", clientId);

                    conn.Open();

                    stocks = ReaderToStock(cmd.ExecuteReader());

                    conn.Close();
                }

                return stocks;
            }
            catch (SQLiteException e)
            {
                Logging.SaveException(e);
                return null;
            }
        }

        public static List<StockDTO> FindByTaskId(int taskId)
        {
            return FindByTaskId(new []{taskId});
        }

        public static List<StockDTO> FindByTaskId(IEnumerable<int> taskIds)
        {
            try
            {
                using(SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    // The join yields one row per TaskStock link. A stock linked to two of the
                    // requested tasks, or linked twice to one task, therefore appears more than
                    // once in the result.
                    var cmd = new SQLiteCommand(string.Format(@"SELECT    s.Id,
                                                                                s.Code, 
                                                                                s.Description, 
                                                                                s.StockCategoryId, 
                                                                                s.IsKit, 
                                                                                s.ClientId
                                                                      FROM  TaskStock ts
                                                                      INNER JOIN Stock s ON ts.StockId = s.Id
                                                                      WHERE ts.TaskId IN ({0})", IdListToParameterList(taskIds)), conn);
                    AddNamedParameters(cmd, taskIds);

                    conn.Open();
                    
                    // CloseConnection ties the connection's lifetime to the reader. When
                    // ReaderToStock closes the reader, the connection closes too, and the using
                    // block disposes it again on return.
                    return ReaderToStock(cmd.ExecuteReader(CommandBehavior.CloseConnection));
                }
            }
            catch (SQLiteException e)
            {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Maps every remaining row to a StockDTO, looking up each column by name, then closes the
        /// reader, which the callers rely on. Only StockCategoryId is checked for NULL and becomes
        /// a null CategoryId; the other columns are read directly as non-null values. A reader with
        /// no rows yields an empty list.
        /// </summary>
        static List<StockDTO> ReaderToStock(IDataReader reader)
        {
            var stocks = new List<StockDTO>();
            while (reader.Read())
            {
                var stock = new StockDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Code = reader.GetString(reader.GetOrdinal("Code")),
                    Description = reader.GetString(reader.GetOrdinal("Description")),
                    CategoryId = !reader.IsDBNull(reader.GetOrdinal("StockCategoryId"))
                                     ? (int?) reader.GetInt32(reader.GetOrdinal("StockCategoryId"))
                                     : null,
                    IsKit = reader.GetBoolean(reader.GetOrdinal("IsKit")),
                    ClientId = reader.GetInt32(reader.GetOrdinal("ClientId"))
                };
                stocks.Add(stock);
            }

            reader.Close();
            return stocks;
        }
    }
}
