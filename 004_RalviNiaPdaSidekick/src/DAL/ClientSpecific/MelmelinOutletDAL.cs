/*
 * Stores, removes and looks up per-outlet fixture details in a MelmelinOutlet table of a SQLite
 * database, reached through BaseDAL's ConnectionString. Each public method opens and disposes its
 * own connection, and each single-id overload wraps the id in a one-element array and calls its
 * list overload. The id-list methods build the IN clause text with IdListToParameterList and bind
 * the values with AddNamedParameters. Every SELECT feeds its reader to one shared mapper. Only
 * SQLiteException is caught: it is logged and reported as false or null, and any other exception
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.ClientSpecific
{
    public class MelmelinOutletDAL : BaseDAL
    {
        /// <summary>
        /// Writes a single outlet through the batch overload, so it gets the same transaction and
        /// error handling.
        /// </summary>
        public static Boolean InsertOrUpdate ( MelmelinOutletDTO outlet )
        {
            return InsertOrUpdate(new [] { outlet });
        }
        /// <summary>
        /// Returns true when every outlet was written and false when a SQLite error was logged. An
        /// empty sequence still opens a connection, commits an empty transaction and returns true.
        /// </summary>
        public static Boolean InsertOrUpdate ( IEnumerable<MelmelinOutletDTO> outlets )
        {
            // INSERT OR REPLACE makes this an upsert. A row that conflicts on a unique constraint
            // is deleted and the new values are inserted in its place.
            const String sql = @"INSERT OR REPLACE
                                       INTO MelmelinOutlet (OutletId, 
                                                       OutletSize,
                                                       OutletType,
                                                       OutletSector,
                                                       UnitType, 
                                                       InstallationDate,
                                                       UnitSize,
                                                       Manufacturer,
                                                       NumberOfShelves)
                                       VALUES (@outletId,
                                               @outletSize,
                                               @outletType,
                                               @outletSector,
                                               @unitType,
                                               @installationDate,
                                               @unitSize,
                                               @manufacturer,
                                               @numberOfShelves)";

            try
            {
                using ( var conn = new SQLiteConnection(ConnectionString) )
                using ( SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    conn.Open();
                    
                    // All rows are committed together. If an exception occurs before Commit,
                    // disposing the transaction rolls back the rows already written, so a failed
                    // batch leaves the table unchanged.
                    using ( SQLiteTransaction trans = conn.BeginTransaction() )
                    {
                        foreach(var outlet in outlets)
                        {
                            // One command object is reused for every outlet. Without clearing,
                            // each pass would add a second set of parameters with the same names.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@outletId",         outlet.OutletId);
                            cmd.Parameters.AddWithValue("@outletSize",       outlet.OutletSize);
                            cmd.Parameters.AddWithValue("@outletType",       outlet.OutletType);
                            cmd.Parameters.AddWithValue("@outletSector",     outlet.OutletSector);
                            cmd.Parameters.AddWithValue("@unitType",         outlet.UnitType);
                            // InstallationDate can be null, matching the null check in
                            // ReaderToMelmelinOutlets.
                            cmd.Parameters.AddWithValue("@installationDate", outlet.InstallationDate);
                            cmd.Parameters.AddWithValue("@unitSize",         outlet.UnitSize);
                            cmd.Parameters.AddWithValue("@manufacturer",     outlet.Manufacturer);
                            cmd.Parameters.AddWithValue("@numberOfShelves",  outlet.NumberOfShelves);
                            
                            cmd.ExecuteNonQuery();
                        }

                        trans.Commit();
                    }

                    conn.Close();
                }

                return true;
            }
            catch ( SQLiteException exception )
            {
                Logging.SaveException(exception);
                return false;
            }
        }

        public static Boolean DeleteByOutletId ( Int32 outletId )
        {
            return DeleteByOutletId(new [] { outletId });
        }

        /// <summary>
        /// outletIds is enumerated twice, once to build the placeholder text and once to bind
        /// values. A sequence that yields different items on each pass would leave the two out of
        /// step.
        /// </summary>
        public static Boolean DeleteByOutletId ( IEnumerable<Int32> outletIds )
        {
            var sql = String.Format(@"DELETE
                                            FROM   MelmelinOutlet
                                            WHERE  OutletId IN ({0})",
                IdListToParameterList(outletIds) );

            try
            {
                using ( var conn = new SQLiteConnection(ConnectionString) )
                using ( var cmd = new SQLiteCommand(sql, conn) )
                {
                    // The values are bound before the command runs, so the IN list built into sql
                    // has a value for each placeholder.
                    AddNamedParameters( cmd, outletIds );

                    conn.Open();
                    // Ids with no matching row are ignored, so deleting ids that are absent still
                    // returns true.
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
                
                return true;
            }
            catch ( SQLiteException exception )
            {
                Logging.SaveException(exception);
                return false;
            }
        }

        /// <summary>
        /// Returns null both when the lookup fails and when no row matches. If more than one row
        /// came back, SingleOrDefault would throw InvalidOperationException, which the catch below
        /// does not handle.
        /// </summary>
        public static MelmelinOutletDTO FindByOutletId ( Int32 outletId )
        {
            var outlets = FindByOutletId(new[] {outletId});
            return outlets == null ? null : outlets.SingleOrDefault();
        }

        /// <summary>
        /// Returns an empty list when nothing matches and null only after a logged SQLite error, so
        /// callers must check for null before using the list.
        /// </summary>
        public static List<MelmelinOutletDTO> FindByOutletId ( IEnumerable<Int32> outletIds )
        {
            String sql = String.Format(@"SELECT   OutletId, 
                                                      OutletSize,
                                                      OutletType,
                                                      OutletSector,
                                                      UnitType, 
                                                      InstallationDate,
                                                      UnitSize,
                                                      Manufacturer,
                                                      NumberOfShelves
                                            FROM  MelmelinOutlet
                                            WHERE OutletId IN ({0})",
                IdListToParameterList(outletIds));

            try
            {
                using ( var conn = new SQLiteConnection(ConnectionString) )
                using ( var cmd = new SQLiteCommand(sql, conn) )
                {
                    AddNamedParameters( cmd, outletIds );

                    conn.Open();
                    
                    // With CloseConnection, disposing the reader inside ReaderToMelmelinOutlets
                    // also closes the connection. The list is fully built before the using blocks
                    // exit.
                    return ReaderToMelmelinOutlets( cmd.ExecuteReader(CommandBehavior.CloseConnection) );
                }
            }
            catch ( SQLiteException exception )
            {
                Logging.SaveException(exception);
                return null;
            }
        }

        /// <summary>
        /// Lists the ids of Outlet rows whose ClientId is 392 and that have no MelmelinOutlet row
        /// yet. These are outlets with no fixture details recorded.
        /// </summary>
        public static List<Int32> FindMissingOutlets()
        {
            const String sql = @"SELECT Id                                                     
                                       FROM  Outlet
                                       WHERE ClientId = 392
                                       AND   Id NOT IN (SELECT OutletId
                                                        FROM MelmelinOutlet)";
            
            try
            {
                using ( var conn = new SQLiteConnection(ConnectionString) )
                using ( var cmd = new SQLiteCommand(sql, conn) )
                {
                    conn.Open();

                    using ( SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection) )
                    {
                        // An empty list means no outlets are missing. Null (from the catch) means
                        // the query failed.
                        var outletIds = new List<Int32>();
                        
                        while ( reader.Read() )
                        {
                            // The column ordinal is looked up on every row. The value must be an
                            // integer column for GetInt32 to succeed.
                            outletIds.Add( reader.GetInt32( reader.GetOrdinal("Id") ) );
                        }

                        return outletIds;
                    }
                }
            }
            catch ( SQLiteException exception )
            {
                Logging.SaveException(exception);
                return null;
            }
        }
        
        /// <summary>
        /// This is the reverse check of FindMissingOutlets: MelmelinOutlet rows whose OutletId
        /// matches no Outlet.Id. There is no ClientId filter here, so it checks against all
        /// outlets.
        /// </summary>
        public static List<MelmelinOutletDTO> FindUnused()
        {
            const String sql = @"SELECT  OutletId, 
                                               OutletSize,
                                               OutletType,
                                               OutletSector,
                                               UnitType, 
                                               InstallationDate,
                                               UnitSize,
                                               Manufacturer,
                                               NumberOfShelves
                                       FROM    MelmelinOutlet
                                       WHERE OutletId NOT IN (SELECT Id
                                                              FROM Outlet)";

            try
            {
                using ( var conn = new SQLiteConnection(ConnectionString) )
                using ( var cmd = new SQLiteCommand(sql, conn) )
                {
                    conn.Open();

                    return ReaderToMelmelinOutlets( cmd.ExecuteReader(CommandBehavior.CloseConnection) );
                }
            }
            catch ( SQLiteException exception )
            {
                Logging.SaveException(exception);
                return null;
            }
        }

        /// <summary>
        /// Maps the nine selected columns to DTOs and disposes the reader when done. Every caller
        /// must select all nine columns by these names, or GetOrdinal will throw.
        /// </summary>
        private static List<MelmelinOutletDTO> ReaderToMelmelinOutlets ( IDataReader reader )
        {
            var melmelinOutlets = new List<MelmelinOutletDTO>();

            // The using statement covers the whole while loop. The reader is disposed after the
            // last row, or on an exception, and that also closes a connection opened with
            // CloseConnection.
            using ( reader )
            while ( reader.Read() )
            {
                var melmelinOutlet = new MelmelinOutletDTO
                {
                    OutletId        = reader.GetInt32(reader.GetOrdinal("OutletId"     )),
                    OutletSize      = reader.GetString(reader.GetOrdinal("OutletSize"   )),
                    OutletType      = reader.GetString(reader.GetOrdinal("OutletType"   )),
                    OutletSector    = reader.GetString(reader.GetOrdinal("OutletSector" )),
                    UnitType        = reader.GetString(reader.GetOrdinal("UnitType"     )),
                    InstallationDate= !reader.IsDBNull( reader.GetOrdinal("InstallationDate")) ? reader.GetDateTime(reader.GetOrdinal("InstallationDate")) : new DateTime?(),
                    UnitSize        = reader.GetString(reader.GetOrdinal("UnitSize"     )),
                    Manufacturer    = reader.GetString(reader.GetOrdinal("Manufacturer" )),
                    NumberOfShelves = reader.GetInt32( reader.GetOrdinal("NumberOfShelves"))
                };

                melmelinOutlets.Add( melmelinOutlet );
            }

            return melmelinOutlets;
        }



    }
}
