/*
 * Saves and deletes stock categories in a SQLite table, each with an id, a name and a client id.
 * The batch insert declares three typed parameters once and only changes their values for each
 * item, all inside one transaction. The single-item overloads wrap their argument in a one-element
 * array and call the batch versions. SQLite errors are logged and turn into a false return, while
 * other exceptions propagate to the caller.
 */
namespace RalviNia.Pda.Sidekick.DAL.Stock
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    using RalviNia.Pda.Sidekick.BL.Common;
    using RalviNia.Pda.Sidekick.Utilities;

    public class StockCategoryDAL : BaseDAL
    {
        public static bool InsertOrUpdate(StockCategoryDTO stockCategory)
        {
            return InsertOrUpdate(new[] { stockCategory });
        }

        /// <summary>
        /// Inserts a stock category. If a stock category with a given id exists, it is replaced with a new one.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<StockCategoryDTO> stockCategories)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    const string QUERY = @"INSERT OR REPLACE
                                                        INTO StockCategory (Id, 
                                                                            Name,
                                                                            ClientId)
                                                       VALUES (@id,
                                                               @name,
                                                               @clientId)";

                    // The parameters are declared once with DbType.Int32 and DbType.String, and
                    // the loop only replaces their Value. Every ExecuteNonQuery therefore reuses
                    // the same three parameters.
                    var command = new SQLiteCommand(QUERY, connection);
                    command.Parameters.Add("@id", DbType.Int32);
                    command.Parameters.Add("@name", DbType.String);
                    command.Parameters.Add("@clientId", DbType.Int32);

                    connection.Open();

                    // Grouping all inserts in one transaction makes the batch atomic. If an error
                    // escapes the loop before Commit, disposing the transaction rolls back the
                    // rows written so far. An empty sequence commits nothing and returns true.
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (StockCategoryDTO category in stockCategories)
                        {
                            command.Parameters["@id"].Value = category.Id;
                            command.Parameters["@name"].Value = category.Name;
                            command.Parameters["@clientId"].Value = category.ClientId;
                            
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }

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


        public static bool DeleteByClientId(int taskId)
        {
            return DeleteByClientId(new[] { taskId });
        }

        /// <summary>
        /// Removes the stock categories by client ids from the database.
        /// </summary>
        public static bool DeleteByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    const string DELETE_STOCK_BY_TASK_ID =
                        @"DELETE
                                                        FROM  StockCategory
                                                        WHERE ClientId = @clientId";
                    var command = new SQLiteCommand(DELETE_STOCK_BY_TASK_ID, connection);

                    connection.Open();

                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (var clientId in clientIds)
                        {
                            command.Parameters.AddWithValue("@clientId", clientId);
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                    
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
    }
}
