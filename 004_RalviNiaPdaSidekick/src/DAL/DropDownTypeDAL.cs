/*
 * Saves, deletes and queries drop-down lookup types in the local SQLite database through static
 * methods, each opening its own connection from the inherited ConnectionString. The single-item
 * save wraps its argument in an array and takes the batch path, which reuses one parameterised
 * INSERT OR REPLACE command for every row inside one transaction, so a row with an existing Id is
 * overwritten rather than duplicated. A SQLiteException is logged and turned into a false or null
 * result instead of being thrown. The unused-type query passes its reader to ReaderToDropDownType,
 * which maps the Id and Description columns onto DTOs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class DropDownTypeDAL : BaseDAL
    {
        /// <summary>
        /// This method will insert or update the DropDownType table with the passed in DropDownType object
        /// </summary>
        /// <param name="dropDownType">The DropDownType object to store</param>
        /// <returns>A reference to the success of the operation</returns>
        public static bool InsertOrUpdate(DropDownTypeDTO dropDownType)
        {
            // A one-element array lets a single save share the batch path, so it also runs in its
            // own transaction and reports failure the same way.
            return InsertOrUpdate(new[] { dropDownType });
        }

        /// <summary>
        /// This method will insert or update the DropDownType table with the passed in DropDownType objects
        /// </summary>
        /// <param name="dropDownTypes">The DropDownType objects to store</param>
        /// <returns>A reference to the success of the operation</returns>
        public static bool InsertOrUpdate(IEnumerable<DropDownTypeDTO> dropDownTypes)
        {
            // Try to store all the records in a transaction
            try
            {
                // Create a new connection
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    #region SQLiteCommand

                    // Create a new SQLite COmmand
                    using (var command = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO DropDownType (Id, 
                                                                           Description)
                                                        VALUES (@id,
                                                                @description)", connection))
                    {

                    // Add the parameters to the query
                    command.Parameters.Add("@id", DbType.Int32);
                    // The parameters are created once and only their values change per row, so the
                    // same prepared statement serves the whole batch.
                    command.Parameters.Add("@description", DbType.String);

                    #endregion

                    // Open the connection
                    connection.Open();

                    // Start a new Transaction
                    using (var transaction = connection.BeginTransaction())
                    {
                        // Simple loop over the DropDownTypes
                        foreach (var dropDownType in dropDownTypes)
                        {
                            // Assign the parameters to the values
                            command.Parameters["@id"].Value = dropDownType.Id;
                            // The DTO's Name is stored in the Description column;
                            // ReaderToDropDownType maps Description back to Name the same way.
                            command.Parameters["@description"].Value = dropDownType.Name;

                            // Execute the command
                            command.ExecuteNonQuery();
                        }

                        // Commit the transaction to store all the data
                        transaction.Commit();
                    }
                    }

                    // Close the connection to finish
                    connection.Close();
                }

                // Return true because this means that it has worked
                return true;
            }
            catch (SQLiteException exception)
            {
                // Save any exceptions to the log
                Logging.SaveException(exception);

                // Return false because it didn't work
                return false;
            }
        }

        /// <summary>
        /// Delete the value from the Database for a specific DropDownType Id
        /// </summary>
        /// <param name="dropDownTypeId">The database dropDownType id</param>
        /// <returns>The success result of the deletion</returns>
        public static bool Delete(Int32 dropDownTypeId)
        {
            // Returns true even when no row has this Id, because the affected-row count from
            // ExecuteNonQuery is never checked.
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    using (var command = new SQLiteCommand(@"DELETE
                                       FROM DropDownType
                                       WHERE Id = @dropDownTypeId", connection))
                    {
                        // The id is bound as a parameter instead of being built into the SQL text.
                        command.Parameters.AddWithValue("@dropDownTypeId", dropDownTypeId);

                        connection.Open();

                        command.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (SQLiteException exception)
            {
                // Only SQLiteException is caught here; exceptions of any other type reach the
                // caller.
                Logging.SaveException(exception);

                return false;
            }
        }

        /// <summary>
        /// Find all DropDownTypes that are not used by any question
        /// </summary>
        public static List<DropDownTypeDTO> FindUnusedDropDownTypes()
        {
            try
            {
                using (var connection = new SQLiteConnection(ConnectionString))
                {
                    // The subquery collects the rowids of every DropDownType row that at least one
                    // PublishedQuestion references through DropDownTypeId; the INNER JOIN with its
                    // condition in WHERE acts as an ordinary join. For example, with types 1, 2
                    // and 3 and two questions both using type 2, the subquery yields type 2's
                    // rowid twice and the outer select returns types 1 and 3.
                    using (var command = new SQLiteCommand(@"SELECT Id,
                                              Description
                                       FROM DropDownType
                                       WHERE RowId NOT IN (SELECT ddt.rowid
                                                           FROM DropDownType ddt
                                                           INNER JOIN PublishedQuestion pq
                                                           WHERE ddt.Id = pq.DropDownTypeId)", connection))
                    {
                        connection.Open();

                        // The whole list is read out before returning, so all rows are consumed
                        // while the connection is still open; the connection's using block then
                        // closes it.
                        using (var reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                        {
                            return ReaderToDropDownType(reader);
                        }
                    }
                }
            }
            catch (SQLiteException exception)
            {
                Logging.SaveException(exception);

                // A null result means a database error and differs from an empty list, which means
                // every type is used by some question.
                return null;
            }
        }

        /// <summary>
        /// This method will convert the SQLiteReader into a list of DropDownType objects
        /// </summary>
        /// <param name="reader">The SQLite Reader</param>
        /// <returns>The list of objects</returns>
        static List<DropDownTypeDTO> ReaderToDropDownType(IDataReader reader)
        {
            // Create a new List
            var items = new List<DropDownTypeDTO>();

            // Simple for loop over the rows
            while (reader.Read())
            {
                // Create a new DropDownType Object
                var item = new DropDownTypeDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Name = reader.GetString(reader.GetOrdinal("Description")),
                };

                // Add it to the collection
                items.Add(item);
            }

            // Return the collection
            return items;
        }
    }
}
