/*
 * Stores and reads project settings in the Project table: code, client, minimum comment length,
 * photo size and manager contact. Saves run as one transaction per batch, with the single-item
 * overload forwarding to the batch. DeleteUnusedProjects removes projects that no Job row points
 * to. The reads fetch all projects, one by id, or the project reached from a task through its job.
 * Every read maps rows through ReaderToProjects, and SQLite errors are logged and reported as
 * false or null.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class ProjectDAL : BaseDAL
    {
        #region public methods

        public static bool InsertOrUpdate(ProjectDTO project)
        {
            // The one-element array sends a single save through the same transactional batch path.
            return InsertOrUpdate(new[] { project });
        }

        public static bool InsertOrUpdate(IEnumerable<ProjectDTO> projects)
        {
            try
            {
                // The command text is fixed and the command is reused for every project; only the
                // parameter values change per row.
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"INSERT OR REPLACE 
                                                        INTO Project (Id,
                                                                      Code, 
                                                                      ClientId,
                                                                      MinimumCommentLength,
                                                                      PhotoWidth,
                                                                      PhotoHeight,
                                                                      ProjectManager,
                                                                      ProjectManagerPhoneNumber)
                                                       VALUES (@projectId,
                                                               @code, 
                                                               @clientId,
                                                               @minimumCommentLength,
                                                               @photoWidth, 
                                                               @photoHeight, 
                                                               @projectManager, 
                                                               @projectManagerPhoneNumber)", conn))
                {
                    conn.Open();
                    // Every project in the call is written in one transaction, so an exception
                    // before Commit means none of them are kept.
                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (ProjectDTO project in projects)
                        {
                            command.Parameters.AddWithValue("@projectId", project.Id);
                            command.Parameters.AddWithValue("@code", project.Code);
                            command.Parameters.AddWithValue("@clientId", project.ClientId);
                            command.Parameters.AddWithValue("@minimumCommentLength", project.MinimumCommentLength);
                            command.Parameters.AddWithValue("@photoWidth", project.PhotoWidth);
                            command.Parameters.AddWithValue("@photoHeight", project.PhotoHeight);
                            command.Parameters.AddWithValue("@projectManager", project.ProjectManager);
                            command.Parameters.AddWithValue("@projectManagerPhoneNumber", project.ProjectManagerPhoneNumber);
                            // INSERT OR REPLACE overwrites a row that clashes on a unique key of
                            // the table instead of raising an error.
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
                }
                // An empty sequence commits an empty transaction and returns true.
                return true;
            }
            catch (SQLiteException ex)
            {
               // Only SQLiteException is turned into false; other exception types propagate.
               Logging.SaveException(ex);
               return false;
            }
        }

        /// <summary>
        /// Deletes all projects without jobs.
        /// Projects are not linked to users.
        /// This function expects that all irrelevant jobs have been deleted first.
        /// </summary>
        /// <returns>Whether the deletion was successful.</returns>
        public static bool DeleteUnusedProjects()
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"DELETE
                                       FROM Project
                                       WHERE Id NOT IN (SELECT DISTINCT ProjectId
                                                        FROM Job)", conn))
                {
                    // A single statement needs no explicit transaction. Any project still
                    // referenced by a Job row survives: with projects 1, 2, 3 and jobs pointing at
                    // 1, 1 and 3, only project 2 is deleted.
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                // The connection is not closed explicitly; leaving the using block disposes it.
                return true;
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        /// <summary>
        /// Though typed as IEnumerable, the result is a list read in full before returning, so it
        /// can be enumerated after the connection is gone. The result is empty for an empty table
        /// and null only on failure.
        /// </summary>
        public static IEnumerable<ProjectDTO> GetProjects()
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"SELECT Id,
                                              Code,
                                              ClientId,
                                              MinimumCommentLength,
                                              PhotoWidth,
                                              PhotoHeight,
                                              ProjectManager,
                                              ProjectManagerPhoneNumber
                                       FROM Project", conn))
                {
                    conn.Open();
                    return ReaderToProjects(command.ExecuteReader(CommandBehavior.CloseConnection));
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns null both when no project has this id and when the query fails, so callers
        /// cannot tell the two apart. More than one matching row throws InvalidOperationException,
        /// which the catch does not handle.
        /// </summary>
        public static ProjectDTO FindById(int id)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"SELECT Id,
                                              Code,
                                              ClientId,
                                              MinimumCommentLength,
                                              PhotoWidth,
                                              PhotoHeight,
                                              ProjectManager,
                                              ProjectManagerPhoneNumber
                                       FROM Project
                                       WHERE Id = @projectId", conn))
                {
                    command.Parameters.AddWithValue("@projectId", id);
                    conn.Open();
                    return ReaderToProjects(command.ExecuteReader(CommandBehavior.CloseConnection)).SingleOrDefault();
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        /// <summary>
        /// Follows Task to Job to Project through two inner joins, for example task 12 with JobId
        /// 5, job 5 with ProjectId 3 returns project 3. If the task, its job or the project is
        /// missing, no row matches and the result is null.
        /// </summary>
        public static ProjectDTO FindByTaskId(int taskId)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var command = new SQLiteCommand(
                    @"SELECT p.Id,
                                              p.Code,
                                              p.ClientId,
                                              p.MinimumCommentLength,
                                              p.PhotoWidth,
                                              p.PhotoHeight,
                                              p.ProjectManager,
                                              p.ProjectManagerPhoneNumber
                                       FROM Project p
                                       INNER JOIN Job j ON p.Id = j.ProjectId
                                       INNER JOIN Task t ON j.Id = t.JobId
                                       WHERE t.Id = @taskId", conn))
                {
                    command.Parameters.AddWithValue("@taskId", taskId);
                    conn.Open();
                    // SingleOrDefault expects at most one project per task; a second row would
                    // throw InvalidOperationException outside the SQLiteException catch.
                    return ReaderToProjects(command.ExecuteReader(CommandBehavior.CloseConnection)).SingleOrDefault();
                }
            }
            catch (SQLiteException ex)
            {
                Logging.SaveException(ex);
                return null;
            }

        }
        #endregion

        #region private methods

        /// <summary>
        /// All three reads share this mapper, which finds each column by name through GetOrdinal,
        /// so the p-qualified columns of the joined query must come back under the same bare names.
        /// Code, ProjectManager and ProjectManagerPhoneNumber are read as strings, and the
        /// remaining columns as Int32.
        /// </summary>
        private static IEnumerable<ProjectDTO> ReaderToProjects(IDataReader reader)
        {
            var result = new List<ProjectDTO>();
            using (reader)
            {
                while (reader.Read())
                {
                    ProjectDTO project = new ProjectDTO
                    {
                        Id = reader.GetInt32(reader.GetOrdinal("Id")),
                        Code = reader.GetString(reader.GetOrdinal("Code")),
                        ClientId = reader.GetInt32(reader.GetOrdinal("ClientId")),
                        MinimumCommentLength = reader.GetInt32(reader.GetOrdinal("MinimumCommentLength")),
                        PhotoWidth = reader.GetInt32(reader.GetOrdinal("PhotoWidth")),
                        PhotoHeight = reader.GetInt32(reader.GetOrdinal("PhotoHeight")),
                        ProjectManager = reader.GetString(reader.GetOrdinal("ProjectManager")),
                        ProjectManagerPhoneNumber = reader.GetString(reader.GetOrdinal("ProjectManagerPhoneNumber"))
                    };
                    result.Add(project);
                }
            }
            return result;
        }

        #endregion
    }
}
