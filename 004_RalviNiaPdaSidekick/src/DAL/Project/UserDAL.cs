/*
 * Reads and writes rows of the User table in SQLite. Each method opens its own connection from the
 * inherited ConnectionString and closes it before returning. Writes go through one batch upsert
 * that reuses a single command inside a transaction. The lookups by Id and by Username share a
 * private mapper that turns reader rows into UserDTO objects. Each public method catches
 * SQLiteException, logs it, and reports the failure as false or null instead of throwing.
 */
using System.Data.SQLite;
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;
using System.Linq;

namespace RalviNia.Pda.Sidekick.DAL.Project
{
    /// <summary>
    /// This class handles all queries related to User table 
    /// </summary>
    public class UserDAL : BaseDAL
    {
        /// <summary>
        /// Wraps the user in a one-element array so a single write uses the same transactional
        /// batch path, and returns that method's result.
        /// </summary>
        public static bool InsertOrUpdate(UserDTO user)
        {
            return InsertOrUpdate(new[] { user });
        }

        /// <summary>
        /// Upserts every user in one transaction. If a SQLiteException occurs partway through,
        /// Commit is never reached, the disposed transaction rolls back, and false is returned. An
        /// empty collection commits nothing and returns true. Other exception types, such as from a
        /// null collection, are not caught.
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<UserDTO> users)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    // INSERT OR REPLACE makes this an upsert: a row that conflicts on a unique key
                    // is replaced by the new values instead of making the insert fail.
                    using (SQLiteCommand insertStatement = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO User (Id,
                                                                   Username, 
                                                                   Password)
                                                       VALUES (@id,
                                                               @username, 
                                                               @password)", connection))
                    {

                    // Parameters are declared once with their types, and only their values change
                    // per user, so the same command serves every row of the batch.
                    insertStatement.Parameters.Add("@id", System.Data.DbType.Int32);
                    insertStatement.Parameters.Add("@username", System.Data.DbType.String);
                    insertStatement.Parameters.Add("@password", System.Data.DbType.String);                    

                    connection.Open();

                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (var user in users)
                        {
                            insertStatement.Parameters["@id"].Value = user.Id;
                            insertStatement.Parameters["@username"].Value = user.Username;
                            insertStatement.Parameters["@password"].Value = user.Password;
                            

                            insertStatement.ExecuteNonQuery();
                        }

                        // Without this call, disposing the transaction discards every row written
                        // in the loop.
                        transaction.Commit();
                    }
                    }

                    connection.Close();
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the matching user, or null when no row matches. It also returns null after
        /// logging a SQLiteException, so the result alone cannot tell a missing user from a failed
        /// query.
        /// </summary>
        public static UserDTO FindById(int id)
        {
            try
            {
                UserDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = @"SELECT Id,
                                                               Username, 
                                                               Password
                                                       FROM User
                                                       WHERE Id = @userId";

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {

                    connection.Open();

                    command.Parameters.AddWithValue("@userId", id);                    

                    // SingleOrDefault gives null for zero rows and throws
                    // InvalidOperationException for more than one. That exception is not a
                    // SQLiteException, so the catch does not handle it.
                    using (SQLiteDataReader reader = command.ExecuteReader())
                        data = ReaderToUsers(reader).SingleOrDefault();
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Follows the same flow as FindById, but filters on the Username column. The name is bound
        /// as a parameter rather than built into the SQL text.
        /// </summary>
        public static UserDTO FindByUsername(string username)
        {
            try
            {
                UserDTO data;

                using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
                {
                    string query = @"SELECT Id,
                                                               Username, 
                                                               Password
                                                       FROM User
                                                       WHERE Username = @username";

                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {

                    connection.Open();

                    command.Parameters.AddWithValue("@username", username);


                    using (SQLiteDataReader reader = command.ExecuteReader())
                        data = ReaderToUsers(reader).SingleOrDefault();
                    }

                    connection.Close();
                }

                return data;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads each remaining row into a new list, finding columns by name so their order in the
        /// SELECT does not matter. GetInt32 and GetString throw on NULL, so all three columns must
        /// be non-null. Returns an empty list when the reader has no rows.
        /// </summary>
        private static List<UserDTO> ReaderToUsers(System.Data.IDataReader reader)
        {
            List<UserDTO> data = new List<UserDTO>();

            while (reader.Read())
            {
                UserDTO user = new UserDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Username = reader.GetString(reader.GetOrdinal("Username")),
                    Password = reader.GetString(reader.GetOrdinal("Password"))
                };

                data.Add(user);
            }

            return data;
        }
    }
}
