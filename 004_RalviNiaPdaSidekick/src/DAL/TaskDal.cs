using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    /// <summary>
    /// Handle SQL data access for Task entities.
    /// </summary>
    public class TaskDAL : BaseDAL
    {
        /// <summary>
        /// Delete an existing Task.
        /// </summary>
        /// <param name="id">Id of task to delete.</param>
        /// <returns>True on successfully deleting Task(s); otherwise false.</returns>
        public static bool DeleteById(int id)
        {
            return DeleteById(new[] { id });
        }

        /// <summary>
        /// Delete existing Task(s).
        /// </summary>
        /// <param name="ids">Id(s) of tasks to delete.</param>
        /// <returns>True on successfully deleting Task(s); otherwise false.</returns>
        public static bool DeleteById(IEnumerable<int> ids)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"DELETE
                                                        FROM  Task
                                                        WHERE Id = @taskId", conn);

                    conn.Open();

                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (var id in ids)
                        {
                            cmd.Parameters.AddWithValue("@taskId", id);

                            //Do the data deletion of the task.
                            cmd.ExecuteNonQuery();
                        }

                        //Commit this transaction to the database.
                        transaction.Commit();
                    }

                    conn.Close();
                }

                return true;
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return false;
            }
        }

        /// <summary>
        /// Delete existing Task(s) relating to the specified job.
        /// </summary>
        /// <param name="jobId">Id of job to whose task to delete.</param>
        /// <returns>True on successfully deleting Task(s); otherwise false.</returns>
        public static bool DeleteByJob(int jobId)
        {
            return DeleteByJob(new[] { jobId });
        }

        /// <summary>
        /// Delete existing Task(s) relating to the specified job(s).
        /// </summary>
        /// <param name="jobIds">Id(s) of job to whose task(s) to delete.</param>
        /// <returns>True on successfully deleting Task(s); otherwise false.</returns>
        public static bool DeleteByJob(IEnumerable<int> jobIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"DELETE
                                                        FROM  Task
                                                        WHERE JobId = @jobId", conn);

                    conn.Open();

                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (var jobId in jobIds)
                        {
                            cmd.Parameters.AddWithValue("@jobId", jobId);

                            //Do the data deletion of the job's tasks.
                            cmd.ExecuteNonQuery();
                        }

                        //Commit this transaction to the database.
                        transaction.Commit();
                    }

                    conn.Close();
                }

                return true;
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return false;
            }
        }

        /// <summary>
        /// Insert or update a Task.
        /// </summary>
        /// <param name="task">Task object to insert.</param>
        /// <returns>True on successfully inserting Task(s); otherwise false.</returns>
        public static bool InsertOrUpdate(TaskDTO task)
        {
            return InsertOrUpdate(new[] { task });
        }

        /// <summary>
        /// Insert or update Task(s).
        /// </summary>
        /// <param name="tasks">Collection of Task objects to insert.</param>
        /// <returns>True on successfully inserting Task(s); otherwise false.</returns>
        public static bool InsertOrUpdate(IEnumerable<TaskDTO> tasks)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"INSERT OR REPLACE
                                                        INTO Task (Id,
                                                                   JobId, 
                                                                   TypeId, 
                                                                   Instructions, 
                                                                   PhotoTaken, 
                                                                   Ordinal,
                                                                   Actioned,
                                                                   Started,
                                                                   Finished,
                                                                   EngineerComments,
                                                                   XmlFromPda)
                                                       VALUES (@taskId,
                                                               @jobId, 
                                                               @typeId, 
                                                               @instructions, 
                                                               @photoTaken, 
                                                               @ordinal,
                                                               @actioned,
                                                               @started,
                                                               @finished,
                                                               @engineerComments,
                                                               @xmlFromPda)", conn);

                    cmd.Parameters.Add("@taskId", DbType.Int32);
                    cmd.Parameters.Add("@jobId", DbType.Int32);
                    cmd.Parameters.Add("@typeId", DbType.Int32);
                    cmd.Parameters.Add("@instructions", DbType.String);
                    cmd.Parameters.Add("@photoTaken", DbType.Boolean);
                    cmd.Parameters.Add("@ordinal", DbType.Int32);
                    cmd.Parameters.Add("@actioned", DbType.Boolean);
                    cmd.Parameters.Add("@started", DbType.DateTime);
                    cmd.Parameters.Add("@finished", DbType.DateTime);
                    cmd.Parameters.Add("@engineerComments", DbType.String);
                    cmd.Parameters.Add("@xmlFromPda", DbType.String);

                    conn.Open();

                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        foreach (var task in tasks)
                        {
                            cmd.Parameters["@taskId"].Value = task.Id;
                            cmd.Parameters["@jobId"].Value = task.JobId;
                            cmd.Parameters["@typeId"].Value = task.TypeId;
                            cmd.Parameters["@instructions"].Value = task.Instructions;
                            cmd.Parameters["@photoTaken"].Value = task.PhotoTaken;
                            cmd.Parameters["@ordinal"].Value = task.Ordinal;
                            cmd.Parameters["@actioned"].Value = task.Actioned;
                            cmd.Parameters["@started"].Value = task.Started;
                            cmd.Parameters["@finished"].Value = task.Finished;
                            cmd.Parameters["@engineerComments"].Value = task.EngineerComments;
                            cmd.Parameters["@xmlFromPda"].Value = task.XmlFromPda;

                            //Do the data insertion of the task.
                            cmd.ExecuteNonQuery();
                        }

                        //Commit this transaction to the database.
                        transaction.Commit();
                    }

                    conn.Close();
                }

                return true;
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return false;
            }
        }

        /// <summary>
        /// Get a summary of tasks status related to the specified user
        /// </summary>
        /// <param name="userId">Id of user related to job(s) related to the tasks.</param>
        /// <returns>On success, dictionary of task ID and current status ID, or on failure, null.</returns>
        public static Dictionary<int, int> TaskJobStatusSummary(int userId)
        {
            try
            {
                var taskStatuses = new Dictionary<int, int>();

                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"SELECT t.Id,                                                               
                                                               j.StatusId
                                                       FROM Job j
                                                       INNER JOIN Task t ON j.Id = t.JobId
                                                       WHERE j.AssignedToUserId = @userId", conn);

                    conn.Open();

                    cmd.Parameters.AddWithValue("@userId", userId);

                    using (cmd)
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            taskStatuses.Add(reader.GetInt32(reader.GetOrdinal("Id")),
                                             reader.GetInt32(reader.GetOrdinal("StatusId")));
                        }
                    }

                    conn.Close();
                }

                return taskStatuses;
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return null;
            }
        }

        /// <summary>
        /// Get the minimum task ID existing.
        /// </summary>
        /// <returns>On success, minimum value of existing Ids in Task table, or on failure, 0.</returns>
        public static int MinTaskId()
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"SELECT MIN(Id)
                                                       FROM    Task", conn);

                    conn.Open();

                    object minId = cmd.ExecuteScalar();
                    int returnValue = (minId == null || minId == DBNull.Value) ? 0 : Convert.ToInt32(minId);

                    conn.Close();

                    return returnValue;
                }
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return 0;
            }
        }

        /// <summary>
        /// Get the number of tasks by task type and job.
        /// </summary>
        /// <param name="jobId">ID of job.</param>
        /// <param name="taskTypeId">ID of task type.</param>
        /// <returns>On success, number of tasks for job/task type, or on failure, 0.</returns>
        public static int TaskTypeCount(int jobId, int taskTypeId)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(@"SELECT COUNT(*)
                                                        FROM   Task
                                                        WHERE  JobId = @jobId
                                                        AND    TypeId = @taskTypeId", conn);

                    cmd.Parameters.AddWithValue("@jobId", jobId);
                    cmd.Parameters.AddWithValue("@taskTypeId", taskTypeId);

                    conn.Open();

                    int returnValue = Convert.ToInt32(cmd.ExecuteScalar());

                    conn.Close();

                    return returnValue;
                }
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return 0;
            }
        }

        /// <summary>
        /// Get the Task belonging to a specific Job.
        /// </summary>
        /// <param name="jobId">Id of Jobs who Tasks to search for.</param>
        /// <returns>On success, List of Task objects, or on failure, null.</returns>
        public static List<TaskDTO> FindByJobId(int jobId)
        {
            return FindByJobId(new[] { jobId });
        }

        /// <summary>
        /// Get the Task belonging to one or more Job(s).
        /// </summary>
        /// <param name="jobIds">Collection of Job Ids.</param>
        /// <returns>On success, List of Task objects, or on failure, null.</returns>
        public static List<TaskDTO> FindByJobId(IEnumerable<int> jobIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(
                        string.Format(@"SELECT   Id,
                                                                               JobId, 
                                                                               TypeId, 
                                                                               Instructions, 
                                                                               PhotoTaken, 
                                                                               Ordinal,
                                                                               Actioned,
                                                                               Started,
                                                                               Finished,
                                                                               EngineerComments,
                                                                               XmlFromPda
                                                                       FROM  Task
                                                                       WHERE JobId IN ({0})
                                                                       ORDER BY Ordinal",
                                      IdListToParameterList(jobIds)), conn);
                    AddNamedParameters(cmd, jobIds);

                    conn.Open();

                    List<TaskDTO> returnValue;
                    using (cmd)
                        returnValue = ReaderToTasks(cmd.ExecuteReader());

                    conn.Close();

                    return returnValue;
                }
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return null;
            }
        }

        /// <summary>
        /// Get a single Task by its Id.
        /// </summary>
        /// <param name="taskId">Id of task to get.</param>
        /// <returns>On success, Task object, or on failure, null.</returns>
        public static TaskDTO FindById(int taskId)
        {
            List<TaskDTO> tasks = FindById(new[] { taskId });
            return tasks == null ? null : tasks.SingleOrDefault();
        }

        /// <summary>
        /// Get one or more Task(s) by their Ids.
        /// </summary>
        /// <param name="taskIds">Collection of Tasks Ids.</param>
        /// <returns>On success, List of Task objects, or on failure, null.</returns>
        public static List<TaskDTO> FindById(IEnumerable<int> taskIds)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                {
                    var cmd = new SQLiteCommand(
                        string.Format(@"SELECT   Id,
                                                                               JobId, 
                                                                               TypeId, 
                                                                               Instructions, 
                                                                               PhotoTaken, 
                                                                               Ordinal,
                                                                               Actioned,
                                                                               Started,
                                                                               Finished,
                                                                               EngineerComments,
                                                                               XmlFromPda
                                                                       FROM  Task
                                                                       WHERE Id IN ({0})
                                                                       ORDER BY Ordinal",
                                      IdListToParameterList(taskIds)), conn);
                    AddNamedParameters(cmd, taskIds);

                    conn.Open();

                    List<TaskDTO> returnValue;
                    using (cmd)
                        returnValue = ReaderToTasks(cmd.ExecuteReader());

                    conn.Close();

                    return returnValue;
                }
            }
            catch (SQLiteException sqLiteException)
            {
                Logging.SaveException(sqLiteException);
                return null;
            }
        }

        private static List<TaskDTO> ReaderToTasks(IDataReader reader)
        {
            var returnValue = new List<TaskDTO>();

            using (reader)
            while (reader.Read())
            {
                var task = new TaskDTO
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    JobId = reader.GetInt32(reader.GetOrdinal("JobId")),
                    TypeId = reader.GetInt32(reader.GetOrdinal("TypeId")),
                    Instructions = (reader.IsDBNull(reader.GetOrdinal("Instructions")))
                                       ? string.Empty
                                       : reader.GetString(reader.GetOrdinal("Instructions")),
                    PhotoTaken = reader.GetBoolean(reader.GetOrdinal("PhotoTaken")),
                    Ordinal = reader.GetInt32(reader.GetOrdinal("Ordinal")),
                    Actioned = (reader.IsDBNull(reader.GetOrdinal("Actioned")))
                                   ? null
                                   : reader.GetBoolean(reader.GetOrdinal("Actioned")) as bool?,
                    Started = (reader.IsDBNull(reader.GetOrdinal("Started")))
                                   ? (DateTime?)null
                                   : reader.GetDateTime(reader.GetOrdinal("Started")),
                    Finished = (reader.IsDBNull(reader.GetOrdinal("Finished")))
                                   ? (DateTime?)null
                                   : reader.GetDateTime(reader.GetOrdinal("Finished")),
                    EngineerComments = reader.GetString(reader.GetOrdinal("EngineerComments")),
                    XmlFromPda = reader.GetString(reader.GetOrdinal("XmlFromPda"))
                };

                returnValue.Add(task);
            }

            return returnValue;
        }
    }
}
