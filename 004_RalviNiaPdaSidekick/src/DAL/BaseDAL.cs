/*
 * Base for data-access classes over one SQLite database file kept under the current directory. The
 * static constructor runs before any derived class first reads ConnectionString. It builds the
 * file from the sidekick.sql script beside it when the file is missing, then marks it writable.
 * The helpers turn a list of integer ids into matching named parameters for SQL text and read back
 * the last inserted row id.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class BaseDAL
    {
        public enum QueryOrder
        {
            Descending = 0,
            Ascending = 1
        }

        private const string DatabaseFile = @"database\sidekick.db";

        static BaseDAL()
        {
            if (!File.Exists(DatabasePath))
            {
                CreateDatabase();
            }
            IO.MakeFileWritable(DatabasePath);
        }

        private static string DatabasePath
        {
            // The stored relative path uses a backslash, which is swapped for the platform
            // separator before joining with the current directory.
            get { return Path.Combine(IO.GetCurrentDirectory(), DatabaseFile.Replace('\\', Path.DirectorySeparatorChar)); }
        }

        /// <summary>
        ///     Creates the database from the schema shipped beside it (database/sidekick.sql).
        /// </summary>
        private static void CreateDatabase()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DatabasePath));
            // sidekick.sql must already sit in the database folder; the whole script runs as one
            // command.
            var schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(DatabasePath), "sidekick.sql"));

            using (var conn = new SQLiteConnection(ConnectionString))
            using (var cmd = new SQLiteCommand(schema, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        protected static string ConnectionString
        {
            get
            {
                var connectionString = string.Format(@"Data Source={0};Version=3;New=False;Compress=True;", DatabasePath);
                
                return connectionString;
            }
        }

        /// <summary>
        /// last_insert_rowid is kept per connection, so pass the same connection that did the
        /// insert.
        /// </summary>
        protected static int GetLastPrimaryKey(SQLiteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = @"SELECT last_insert_rowid()";
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        protected static string IdListToParameterList(IEnumerable<int> ids)
        {
            // For ids 3 and -5 the fold gives @3, @neg5, TrimStart leaves 3, @neg5, and the format
            // restores @3, @neg5. A single id 7 gives @7, and an empty list makes Aggregate throw.
            return string.Format("@{0}",
                (from id in ids
                 select ParamName(id)
                ).Aggregate((c, n) => string.Format("@{0}, @{1}", c, n))
                 .TrimStart('@'));
        }

        protected static void AddNamedParameters(SQLiteCommand command, IEnumerable<int> ids)
        {
            foreach (var id in ids)
            {
                command.Parameters.AddWithValue(string.Format("@{0}", ParamName(id)), id);
            }
        }

        private static string ParamName(int id)
        {
            // Negative ids become neg plus the absolute value, e.g. -12 gives neg12, which keeps
            // names to letters and digits.
            return id < 0 ? string.Format("neg{0}", Math.Abs(id)) : id.ToString();
        }

        /// <summary>
        ///     Performs a database clean up and returns true if success.
        /// </summary>
        public static bool Vacuum()
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand("VACUUM", conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }
    }
}
