/*
 * Reads and writes the TaskStock table in the local SQLite database. Each row links a task ID to a
 * stock ID with a requested quantity, an optional installed quantity and a created-locally flag.
 * Each method that touches the database opens its own connection from the inherited
 * ConnectionString and disposes it before returning, so no state is shared between calls.
 * Single-value overloads wrap their argument in a one-element array and delegate to the batch
 * version. When a SQLiteException is caught it is logged, writes return false and queries return
 * null. DTO results are all built by the shared ReaderToTaskStock mapper.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    /// <summary>
    /// Holds no instance state; every member is static.
    /// </summary>
    public class TaskStockDAL : BaseDAL
    {
        #region Insert Methods

        /// <summary>
        /// Wraps the row in a one-element array, so single and batch saves share one code path and
        /// one transaction.
        /// </summary>
        public static bool InsertOrUpdate(TaskStockDTO taskStock)
        {
            return InsertOrUpdate(new[] { taskStock });
        }

        /// <summary>
        /// Saves every row in one transaction on one connection. An empty sequence commits nothing
        /// and still returns true. A null sequence throws a NullReferenceException from the
        /// foreach, and that is not caught because only SQLiteException is handled.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<TaskStockDTO> taskStocks)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE makes this an upsert: a row that collides with an existing
                    // one on a uniqueness constraint of TaskStock deletes the old row and inserts
                    // this one, so callers pass complete rows, not just changed fields.
                    using (var command =
                        new SQLiteCommand(
                            @"INSERT OR REPLACE
                                                        INTO TaskStock (TaskId, 
                                                                        StockId, 
                                                                        QuantityRequested, 
                                                                        QuantityInstalled, 
                                                                        CreatedLocally)
                                                       VALUES (@taskId,
                                                               @stockId, 
                                                               @quantityRequested, 
                                                               @quantityInstalled, 
                                                               @createdLocally)", connection))
                    {

                    // Parameters are declared once with their types and only their values are
                    // rebound per row, so the same command object serves the whole batch.
                    command.Parameters.Add("@taskId", System.Data.DbType.Int32);
                    command.Parameters.Add("@stockId", System.Data.DbType.Int32);
                    command.Parameters.Add("@quantityRequested", System.Data.DbType.Int32);
                    command.Parameters.Add("@quantityInstalled", System.Data.DbType.Int32);
                    command.Parameters.Add("@createdLocally", System.Data.DbType.Boolean);
                    connection.Open();
                    // If any insert throws, the transaction is disposed without Commit and SQLite
                    // rolls it back, so a batch is saved whole or not at all.
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (var taskStock in taskStocks)
                        {
                            command.Parameters["@taskId"].Value = taskStock.TaskId;
                            command.Parameters["@stockId"].Value = taskStock.StockId;
                            command.Parameters["@quantityRequested"].Value = taskStock.QuantityRequested;
                            command.Parameters["@quantityInstalled"].Value = taskStock.QuantityInstalled;
                            command.Parameters["@createdLocally"].Value = taskStock.CreatedLocally;

                            command.ExecuteNonQuery();
                        }
                        // Rows become visible to other connections only after this commit.
                        transaction.Commit();
                    }
                    connection.Close();
                    }
                }

                return true;
            }
            catch (SQLiteException ex)
            {
                // Failures are logged and reported as false rather than rethrown, so callers must
                // check the result.
                Logging.SaveException(ex);
                return false;
            }
        }
        #endregion

        #region Delete Methods

        /// <summary>
        /// Delegates to the batch overload with a one-element array.
        /// </summary>
        public static bool DeleteByTask(int taskId)
        {
            return DeleteByTask(new[] { taskId });
        }


        /// <summary>
        /// Deletes every TaskStock row for each given task ID. A task ID with no rows is not an
        /// error, and an empty sequence returns true.
        /// </summary>
        public static bool DeleteByTask(IEnumerable<int> taskIds)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    using (var command = new SQLiteCommand(
                        @"DELETE
                                                        FROM  TaskStock
                                                        WHERE TaskId = @taskId", connection))
                    {
                    connection.Open();

                    // All deletes share one transaction, so a failure part way rolls back the
                    // earlier ones too.
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (var taskId in taskIds)
                        {
                            command.Parameters.AddWithValue("@taskId", taskId);
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    connection.Close();
                    }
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
        /// All stops at the first false, so later rows are not attempted. Each row is deleted on
        /// its own connection with no shared transaction, so rows removed before a failure stay
        /// removed. An empty sequence returns true.
        /// </summary>
        public static bool Delete(IEnumerable<TaskStockDTO> taskStock)
        {
           return taskStock.All(ts => DeleteByTaskStock(ts.TaskId, ts.StockId));         
        }

        /// <summary>
        /// Removes the single row for one task and stock pair. It returns true even when no row
        /// matched, because only an exception produces false.
        /// </summary>
        public static bool DeleteByTaskStock(int taskId, int stockId)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                                       @"DELETE
                                       FROM  TaskStock
                                       WHERE TaskId = @taskId
                                       AND StockId = @stockId", connection))
                {
                    command.Parameters.AddWithValue("@taskId", taskId);
                    command.Parameters.AddWithValue("@stockId", stockId);
                    connection.Open();

                    command.ExecuteNonQuery();
                    connection.Close();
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

        #region Find Methods

         /// <summary>
         /// Delegates to the batch overload with a one-element array.
         /// </summary>
         public static List<TaskStockDTO> FindByTaskId(int taskId)
         {
             return FindByTaskId(new[] { taskId });
         }

         /// <summary>
         /// The IN list is built from the IDs and then bound with matching named parameters, so the
         /// same sequence is enumerated by both helpers and must yield the same values each time.
         /// Returns an empty list when nothing matches and null only after a logged
         /// SQLiteException.
         /// </summary>
         public static List<TaskStockDTO> FindByTaskId(IEnumerable<int> taskIds)
         {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    using (var command = new SQLiteCommand(string.Format(
                                                        @"SELECT   TaskId,
                                                                               StockId, 
                                                                               QuantityRequested, 
                                                                               QuantityInstalled, 
                                                                               CreatedLocally
                                                                       FROM  TaskStock
                                                                       WHERE TaskId IN ({0})", IdListToParameterList(taskIds))
                                                    , connection))
                    {
                    // Parameters must be added before execution, so that every placeholder
                    // inserted into the IN clause has a value.
                    AddNamedParameters(command, taskIds);
                    connection.Open();
                    List<TaskStockDTO> taskStock;
                    using (var reader = command.ExecuteReader())
                        taskStock = ReaderToTaskStock(reader);
                    connection.Close();

                    return taskStock;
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
         /// Looks up the one row for a task and stock pair. It returns null both when no row exists
         /// and when a SQLiteException was logged, so callers cannot tell these apart.
         /// </summary>
         public static TaskStockDTO FindByTaskId(int taskId, int stockId)
         {
             try
             {
                 using (var connection = new SQLiteConnection(ConnectionString))
                 using (var command =
                     new SQLiteCommand(
                         @"SELECT  TaskId,
                                           StockId, 
                                           QuantityRequested, 
                                           QuantityInstalled, 
                                           CreatedLocally
                                   FROM  TaskStock
                                   WHERE TaskId = @taskId
                                   AND StockId = @stockId", connection))
                 {
                     command.Parameters.AddWithValue("@taskId", taskId);
                     command.Parameters.AddWithValue("@stockId", stockId);
                     connection.Open();
                     // SingleRow asks the provider for at most one row. ReaderToTaskStock closes
                     // the reader, and the connection is released when the using block disposes
                     // it.
                     return ReaderToTaskStock(command.ExecuteReader(System.Data.CommandBehavior.SingleRow)).SingleOrDefault();
                 }
             }
             catch (SQLiteException ex)
             {
                 Logging.SaveException(ex);
                 return null;
             }
         }

         /// <summary>
         /// Delegates to the batch overload with a one-element array.
         /// </summary>
         public static List<TaskStockDTO> FindByJobId(int jobId)
         {
             return FindByJobId(new[] { jobId });
         }

         /// <summary>
         /// Finds the stock lines of every task belonging to the given jobs by joining TaskStock to
         /// Task on TaskId. Tasks with no stock lines contribute nothing.
         /// </summary>
         public static List<TaskStockDTO> FindByJobId(IEnumerable<int> jobIds)
         {
             try
             {
                 using (var connection = new SQLiteConnection(ConnectionString))
                 {
                     using (var command = new SQLiteCommand(string.Format(
                                                        @"SELECT   ts.TaskId,
                                                                               ts.StockId, 
                                                                               ts.QuantityRequested, 
                                                                               ts.QuantityInstalled, 
                                                                               ts.CreatedLocally
                                                                       FROM  TaskStock ts
                                                                       INNER JOIN Task t ON ts.TaskId = t.Id
                                                                       WHERE t.JobId IN ({0})", IdListToParameterList(jobIds)),
                                                     connection))
                     {
                     AddNamedParameters(command, jobIds);
                     connection.Open();
                     List<TaskStockDTO> taskStock;
                     using (var reader = command.ExecuteReader())
                         taskStock = ReaderToTaskStock(reader);
                     connection.Close();

                     return taskStock;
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
        /// Returns one entry per task that uses the given stock item across all jobs assigned to
        /// the user, by joining TaskStock through Task to Job. For example, a user with two jobs,
        /// each holding one task that requests stock 12, gets two rows for stockId 12.
        /// </summary>
        public static List<TaskStockDTO> FindByUserId(int userId, int stockId)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                using (var command =
                    new SQLiteCommand(
                        @"SELECT  ts.TaskId,
                                               ts.StockId, 
                                               ts.QuantityRequested, 
                                               ts.QuantityInstalled, 
                                               ts.CreatedLocally
                                       FROM  TaskStock ts
                                       INNER JOIN Task t ON ts.TaskId = t.Id
                                       INNER JOIN Job j ON t.JobId = j.Id
                                       WHERE j.AssignedToUserId = @userId
                                       AND ts.StockId = @stockId", connection))
                {
                    command.Parameters.AddWithValue("@userId", userId);
                    command.Parameters.AddWithValue("@stockId", stockId);
                    connection.Open();
                    return ReaderToTaskStock(command.ExecuteReader());
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Lists stock IDs referenced by TaskStock that have no matching Stock row. DISTINCT
        /// collapses repeats: rows with StockId 5, 5 and 7, where Stock holds only 7, give [5]. The
        /// selected 'x' is ignored, because NOT EXISTS only tests whether a row exists. Returns
        /// null after a logged SQLiteException.
        /// </summary>
        public static List<int> GetStockIdsWhichRequireInfo()
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    using (var command =
                        new SQLiteCommand(
                           @"SELECT  DISTINCT StockId
                                                        FROM    TaskStock ts
                                                        WHERE   NOT EXISTS (SELECT  'x'
                                                                            FROM    Stock s
                                                                            WHERE   s.Id = ts.StockId)", connection))
                    {
                    connection.Open();
                    var idsRequiringInfo = new List<int>();
                    using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        idsRequiringInfo.Add(reader.GetInt32(0));
                    }
                    connection.Close();
                    return idsRequiringInfo;
                    }
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }


        #endregion
        #region Mappings

        /// <summary>
        /// Reads every remaining row into a DTO and then closes the reader, so callers must not
        /// read from it afterwards. QuantityInstalled is the only column checked for NULL and stays
        /// null in the DTO; the other columns are read as non-null values.
        /// </summary>
        static List<TaskStockDTO> ReaderToTaskStock(System.Data.IDataReader reader)
        {
            var list = new List<TaskStockDTO>();
            while (reader.Read())
            {
                list.Add(new TaskStockDTO
                {
                    TaskId = reader.GetInt32(reader.GetOrdinal("TaskId")),
                    StockId = reader.GetInt32(reader.GetOrdinal("StockId")),
                    QuantityRequested = reader.GetInt32(reader.GetOrdinal("QuantityRequested")),
                    QuantityInstalled = !reader.IsDBNull(reader.GetOrdinal("QuantityInstalled")) ? reader.GetInt32(reader.GetOrdinal("QuantityInstalled")) : (int?)null,
                    CreatedLocally = reader.GetBoolean(reader.GetOrdinal("CreatedLocally"))
                });
            }
            // Closing here is what releases the readers that FindByTaskId(int, int) and
            // FindByUserId pass in without a using block.
            reader.Close();
            return list;
        }

        #endregion
    }
}
