/*
 * Reads and writes store areas in the local SQLite StoreArea table, storing the DTO's Name in the
 * Description column. Writes always go through the list overload, which upserts every item inside
 * one transaction, and reads turn a data reader into DTOs through ReaderToStoreArea. Each method
 * opens and disposes its own connection built from the inherited ConnectionString. SQLite errors
 * are logged and turned into a false or null result instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    ///<summary>
    /// Data Access Layer for Store Areas
    ///</summary>
    public class StoreAreaDAL : BaseDAL
    {
        ///<summary>
        /// Update or Create a store area
        ///</summary>
        ///<param name="storeArea"></param>
        public static bool InsertOrUpdate(StoreAreaDTO storeArea)
        {
            // Wraps the single item in a one-element array so it takes the same transactional
            // path; the result is that overload's success flag.
            return InsertOrUpdate(new[] {storeArea});
        }

        ///<summary>
        /// Update or Create a list of store areas
        ///</summary>
        ///<param name="storeAreas"></param>
        public static bool InsertOrUpdate(IEnumerable<StoreAreaDTO> storeAreas)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    // SQLite's INSERT OR REPLACE deletes any existing row that would break a
                    // uniqueness constraint and inserts the new one, so calling again with an Id
                    // that is unique in the table updates that row instead of failing.
                    const string sql =
                        @"INSERT OR REPLACE
                         INTO StoreArea (Id, 
                                         Description)
                         VALUES (@id,
                                 @description)";

                    using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                    {
                    // Parameters are declared once and only their values change per item, so one
                    // command object serves the whole loop.
                    command.Parameters.Add("@id", DbType.Int32);
                    command.Parameters.Add("@description", DbType.String);

                    connection.Open();

                    // All inserts share one transaction; if ExecuteNonQuery throws, Commit is
                    // skipped and disposing the transaction rolls back the rows already written,
                    // so a batch is stored completely or not at all.
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        // An empty sequence still opens the connection and commits an empty
                        // transaction, and the method returns true.
                        foreach (StoreAreaDTO storeArea in storeAreas)
                        {
                            command.Parameters["@id"].Value = storeArea.Id;
                            command.Parameters["@description"].Value = storeArea.Name;

                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                    }

                    connection.Close();
                }

                return true;
            }
            catch (SQLiteException ex)
            {
                // Only SQLiteException is caught here; any other exception reaches the caller.
                Logging.SaveException(ex);
                return false;
            }
        }

        ///<summary>
        /// Returns a single store area based on an id
        ///</summary>
        ///<param name="id">Store Area Id</param>
        ///<returns>Store area with id specified, null if not found</returns>
        public static StoreAreaDTO FindById(Int32 id)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    const string strSql = @"SELECT   Id,
                                                               Description
                                                      FROM  StoreArea
                                                      WHERE Id = @id";

                    using (SQLiteCommand command = new SQLiteCommand(string.Format(strSql), connection))
                    {
                        command.Parameters.AddWithValue("@id", id);

                        connection.Open();

                        // CloseConnection makes disposing the reader also close the connection.
                        using (IDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            // SingleOrDefault gives null when no row has the id and throws if more
                            // than one does.
                            return ReaderToStoreArea(reader).SingleOrDefault();
                        }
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
        /// Returns a collection of store area based on a datareader provided
        /// </summary>
        /// <param name="reader">data reader</param>
        /// <returns>a collection of StoreAreaDTO</returns>
        private static IEnumerable<StoreAreaDTO> ReaderToStoreArea(IDataReader reader)
        {
            // Rows are copied into a list rather than yielded lazily, so the result is complete
            // before the reader and its connection are disposed.
            List<StoreAreaDTO> list = new List<StoreAreaDTO>();

            while (reader.Read())
            {
                // Columns are found by name, and the Description column fills the DTO's Name.
                StoreAreaDTO storeAreaDTO = new StoreAreaDTO
                    {
                        Id = reader.GetInt32(reader.GetOrdinal("Id")), 
                        Name = reader.GetString(reader.GetOrdinal("Description"))
                    };

                list.Add(storeAreaDTO);
            }

            return list;
        }

    }
}
