/*
 * Stores, removes and reads RepairType rows in the local SQLite database, keyed by client id. Each
 * single-item overload wraps its argument in a one-element array and calls the sequence overload.
 * The sequence overload opens its own connection for that call. Writes run every item inside one
 * transaction, so a batch is stored as a whole or not at all. Every public method catches only
 * SQLiteException, logs it and returns false or null instead.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Project
{
    public class RepairTypeDAL : BaseDAL
    {
        public static bool InsertOrUpdate(RepairTypeDTO repairType)
        {
            return InsertOrUpdate(new[] { repairType });
        }

        public static bool InsertOrUpdate(IEnumerable<RepairTypeDTO> repairTypes)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE makes this an upsert: when the new row conflicts with an
                    // existing row on a unique or primary key, SQLite deletes the old row and
                    // inserts this one instead of failing.
                    var cmdInsert =
                        new SQLiteCommand(
                            @"INSERT OR REPLACE
                                                        INTO RepairType (Id,
                                                                         ClientId, 
                                                                         Name)
                                                        VALUES (@id,
                                                                @clientId,
                                                                @name)",
                            conn);

                    // The command and its three parameters are built once, before the loop, and
                    // only their values change per item, so each row reuses the same statement.
                    cmdInsert.Parameters.Add("@id", DbType.Int32);
                    cmdInsert.Parameters.Add("@clientId", DbType.Int32);
                    cmdInsert.Parameters.Add("@name", DbType.String);

                    conn.Open();
                    // All rows commit together. If ExecuteNonQuery throws, the using disposes the
                    // uncommitted transaction, which rolls back every row written so far in this
                    // batch.
                    using (var tran = conn.BeginTransaction())
                    {
                        foreach (var repairType in repairTypes)
                        {
                            cmdInsert.Parameters["@id"].Value = repairType.Id;
                            cmdInsert.Parameters["@clientId"].Value = repairType.ClientId;
                            cmdInsert.Parameters["@name"].Value = repairType.Name;

                            cmdInsert.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }

                    conn.Close();
                }
                // An empty sequence still opens and commits an empty transaction, and the method
                // reports true.
                return true;
            }
            catch (SQLiteException sx)
            {
                // Only SQLiteException is caught here. Any other exception, such as the
                // NullReferenceException from a null item in the sequence, propagates to the
                // caller.
                Logging.SaveException(sx);
                return false;
            }
        }

        public static bool DeleteByClientId(int taskId)
        {
            return DeleteByClientId(new[] { taskId });
        }

        public static bool DeleteByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmdDelete =
                        new SQLiteCommand(
                            @"DELETE
                                                        FROM  RepairType
                                                        WHERE ClientId = @clientId",
                            conn);

                    conn.Open();
                    // Each id removes every row with that ClientId. The deletes for the whole list
                    // commit, or roll back, together.
                    using (var tran = conn.BeginTransaction())
                    {
                        foreach (var clientId in clientIds)
                        {
                            cmdDelete.Parameters.AddWithValue("@clientId", clientId);
                            cmdDelete.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    conn.Close();
                }
                return true;
            }
            catch (SQLiteException sx)
            {
                Logging.SaveException(sx);
                return false;
            }
        }

        public static List<RepairTypeDTO> FindByClientId(int clientId)
        {
            return FindByClientId(new[] { clientId });
        }

        public static List<RepairTypeDTO> FindByClientId(IEnumerable<int> clientIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    // IdListToParameterList supplies the text inside IN (...), and
                    // AddNamedParameters is handed the same clientIds sequence. For clientIds {3,
                    // 7}, the result holds every row whose ClientId is 3 or 7.
                    var cmdSelect =
                        new SQLiteCommand(
                            string.Format(@"SELECT   Id,
                                                                               Name,
                                                                               ClientId
                                                                       FROM  RepairType
                                                                       WHERE ClientId IN ({0})",
                                          IdListToParameterList(clientIds)),
                            conn);

                    AddNamedParameters(cmdSelect, clientIds);

                    conn.Open();
                    List<RepairTypeDTO> retValue;
                    using (cmdSelect)
                    using (var reader = cmdSelect.ExecuteReader())
                    {
                        retValue = ReaderToRepairTypes(reader);
                    }
                    conn.Close();

                    return retValue;
                }
            }
            catch (SQLiteException sx)
            {
                // A null result means the query failed, while no matching rows gives an empty
                // list, so callers must handle both cases.
                Logging.SaveException(sx);
                return null;
            }
        }

        /// <summary>
        /// Maps each row to a RepairTypeDTO by looking up columns by name, so the column order in
        /// the SELECT does not matter. A NULL Name makes GetString throw, and because that
        /// exception is not a SQLiteException, it escapes FindByClientId.
        /// </summary>
        private static List<RepairTypeDTO> ReaderToRepairTypes(IDataReader reader)
        {
            var retValue = new List<RepairTypeDTO>();

            while (reader.Read())
            {
                var p = new RepairTypeDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Name = reader.GetString(reader.GetOrdinal("Name")),
                    ClientId = reader.GetInt32(reader.GetOrdinal("ClientId"))
                };
                retValue.Add(p);
            }

            return retValue;
        }
    }
}
