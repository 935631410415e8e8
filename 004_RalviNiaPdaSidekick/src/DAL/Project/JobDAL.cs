using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL.Misc;
using RalviNia.Pda.Sidekick.Utilities;
using System.Data.SQLite;
using Logging = RalviNia.Pda.Sidekick.Utilities.Logging;

namespace RalviNia.Pda.Sidekick.DAL.Project
{
    /// <summary>
    /// Purpose:    DAL layer of Job list
    /// </summary>
    public class JobDAL : BaseDAL
    {
        /* Insert or Update a JobDTO
         * Inputs:  (LIST of JobDTO's) OR (Single JobDTO)
         * Outputs: Success/Fail
         * */
        public static bool InsertOrUpdate(JobDTO job)
        {
            return InsertOrUpdate(new JobDTO[] { job });
        }

        public static bool InsertOrUpdate(IEnumerable<JobDTO> jobs)
        {
            try
            {
                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand sqlComm = new SQLiteCommand(string.Empty, sqlConn))
                    {
                        // This SQL works by attempting to match the UniqueId field, if this fails then
                        // INSERT, otherwise REPLACE.
                        sqlComm.CommandText = @"INSERT OR REPLACE
                                                        INTO Job (Id,
                                                                  AssignedToUserId, 
                                                                  OutletId, 
                                                                  ClientJobNumber, 
                                                                  TypeId, 
                                                                  StatusId, 
                                                                  RequiredDate, 
                                                                  ScheduledDate, 
                                                                  Instructions,
                                                                  ServiceLevelId, 
                                                                  ProjectId,
                                                                  EngineerComments,
                                                                  CompletedDate,
                                                                  AbortCodeId,
                                                                  EstimatedMinutes)
                                                       VALUES (@jobId,
                                                               @assignedToUserId, 
                                                               @outletId, 
                                                               @jobRef, 
                                                               @typeId, 
                                                               @statusId, 
                                                               @requiredDate,
                                                               @scheduledDate,
                                                               @instructions,
                                                               @serviceLevelTypeId,
                                                               @projectId,
                                                               @engineerComments,
                                                               @completedDate,
                                                               @abortCodeId,
                                                               @estimatedMinutes)";

                        sqlComm.Parameters.Add("@jobId", DbType.Int32);
                        sqlComm.Parameters.Add("@assignedToUserId", DbType.Int32);
                        sqlComm.Parameters.Add("@outletId", DbType.Int32);
                        sqlComm.Parameters.Add("@jobRef", DbType.String);
                        sqlComm.Parameters.Add("@typeId", DbType.Int32);
                        sqlComm.Parameters.Add("@statusId", DbType.Int32);
                        sqlComm.Parameters.Add("@requiredDate", DbType.DateTime);
                        sqlComm.Parameters.Add("@scheduledDate", DbType.DateTime);
                        sqlComm.Parameters.Add("@instructions", DbType.String);
                        sqlComm.Parameters.Add("@serviceLevelTypeId", DbType.Int32);
                        sqlComm.Parameters.Add("@projectId", DbType.Int32);
                        sqlComm.Parameters.Add("@engineerComments", DbType.String);
                        sqlComm.Parameters.Add("@completedDate", DbType.DateTime);
                        sqlComm.Parameters.Add("@abortCodeId", DbType.Int32);
                        sqlComm.Parameters.Add("@estimatedMinutes", DbType.Int32);

                        // Open connection to SQL for fast command execution
                        sqlConn.Open();

                        using (SQLiteTransaction tran = sqlConn.BeginTransaction())
                        {
                            foreach (JobDTO job in jobs)
                            {
                                sqlComm.Parameters["@jobId"].Value = job.Id;
                                sqlComm.Parameters["@assignedToUserId"].Value = job.AssignedToUserId;
                                sqlComm.Parameters["@outletId"].Value = job.OutletId;
                                sqlComm.Parameters["@jobRef"].Value = job.Reference;
                                sqlComm.Parameters["@typeId"].Value = job.TypeId;
                                sqlComm.Parameters["@statusId"].Value = job.StatusId;
                                sqlComm.Parameters["@requiredDate"].Value = job.RequiredDate;
                                sqlComm.Parameters["@scheduledDate"].Value = job.ScheduledDate;
                                sqlComm.Parameters["@instructions"].Value = job.Instructions;
                                sqlComm.Parameters["@serviceLevelTypeId"].Value = job.ServiceLevelTypeId;
                                sqlComm.Parameters["@projectId"].Value = job.ProjectId;
                                sqlComm.Parameters["@engineerComments"].Value = job.EngineerComments;
                                sqlComm.Parameters["@completedDate"].Value = job.CompletedDate;
                                sqlComm.Parameters["@abortCodeId"].Value = job.AbortCodeId;
                                sqlComm.Parameters["@estimatedMinutes"].Value = job.EstimatedMinutes;

                                sqlComm.ExecuteNonQuery();
                            }
                            
                            tran.Commit();
                        }

                        // Close/dispose of the connection
                        sqlConn.Close();
                    }
                }

                return true;
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return false;
            }
        }

        /* Take a job ID, return the job that matches.
         * Inputs:  Job ID
         * Outputs: A Job DTO too
         * */
        public static JobDTO Find(int id)
        {
            try
            {
                JobDTO job = new JobDTO();

                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand sqlComm = new SQLiteCommand(@"SELECT Id,
                                                               AssignedToUserId, 
                                                               OutletId, 
                                                               ClientJobNumber, 
                                                               TypeId, 
                                                               StatusId, 
                                                               RequiredDate, 
                                                               ScheduledDate, 
                                                               Instructions,
                                                               ServiceLevelId, 
                                                               ProjectId,
                                                               EngineerComments,
                                                               CompletedDate,
                                                               AbortCodeId,
                                                               EstimatedMinutes
                                                       FROM Job
                                                       WHERE Id = @jobId",
                                                             sqlConn);

                    // Type-safe way to add parameters
                    sqlComm.Parameters.AddWithValue("@jobId", id);

                    // Open connection to SQL for fast command execution
                    sqlConn.Open();

                    // Execute our reader
                    using (SQLiteDataReader reader = sqlComm.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        // Leaving LINQ usage here, it's very nice!
                        job = ReaderToJobs(reader).SingleOrDefault();
                    }
                }
                
                return job;
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Delete Job
         * Inputs:  ID(s)
         * Outputs: Success/Fail
         * */
        public static bool Delete(int id)
        {
            return Delete(new int[] { id });
        }

        public static bool Delete(IEnumerable<int> ids)
        {
            try
            {
                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand sqlComm = new SQLiteCommand(
                        @"DELETE
                        FROM  Job
                        WHERE Id = @jobId",
                        sqlConn))
                    {

                        // Open connection to SQL for fast command execution
                        sqlConn.Open();

                        using (SQLiteTransaction tran = sqlConn.BeginTransaction())
                        {

                            foreach (int id in ids)
                            {
                                // Type-safe way to add parameters
                                sqlComm.Parameters.AddWithValue("@jobId", id);

                                sqlComm.ExecuteNonQuery();
                            }
                            
                            tran.Commit();
                        }

                        // Close/dispose of the connection
                        sqlConn.Close();
                    }
                }
                
                return true;
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return false;
            }
        }
        
        public static Dictionary<int, int> LocalJobSummary(int userId)
        {
            try
            {
                Dictionary<int, int> jobSummary = new Dictionary<int, int>();

                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand sqlComm = new SQLiteCommand(@"SELECT Id,                                                               
                                                               StatusId
                                                       FROM Job
                                                       WHERE AssignedToUserId = @userId", sqlConn);

                    //add the userId
                    sqlConn.Open();
                    sqlComm.Parameters.AddWithValue("@userId", userId);
                    using (sqlComm)
                    using (SQLiteDataReader reader = sqlComm.ExecuteReader())
                    {
                        // Loop through the query result data and add the job to a list.
                        while (reader.Read() == true)
                        {
                            // Add the job to our result holder
                            jobSummary.Add(reader.GetInt32(reader.GetOrdinal("Id")), reader.GetInt32(reader.GetOrdinal("StatusId")));
                        }
                    }
                    
                    // Close/dispose of the connection
                    sqlConn.Close();
                }

                return jobSummary;
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }
        
        // Version overload which allows none user-specific retrieval of job summaries
        public static Dictionary<int, int> LocalJobSummary()
        {
            try
            {
                Dictionary<int, int> jobSummary = new Dictionary<int, int>();

                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand sqlComm = new SQLiteCommand(@"SELECT Id,                                                               
                                                               StatusId
                                                       FROM Job", sqlConn);

                    sqlConn.Open();
                    using (sqlComm)
                    using (SQLiteDataReader reader = sqlComm.ExecuteReader())
                    {
                        // Loop through the query result data and add the job to a list.
                        while (reader.Read() == true)
                        {
                            // Add the job to our result holder
                            jobSummary.Add(reader.GetInt32(reader.GetOrdinal("Id")), reader.GetInt32(reader.GetOrdinal("StatusId")));
                        }
                    }
                    
                    // Close/dispose of the connection
                    sqlConn.Close();
                }

                return jobSummary;
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Find a list of projects/DVR's for the given user.
         * Inputs:  User Id.
         * Outputs: List of projects/DVR's
         * */
        public static IEnumerable<int> JobProjectList(int userId)
        {
            try
            {
                List<int> projects = new List<int>();

                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand sqlComm = new SQLiteCommand(
                        @"SELECT DISTINCT ProjectId
                       FROM Job
                       WHERE AssignedToUserId = @userId", sqlConn);

                    // Open connection to SQL for fast command execution
                    sqlConn.Open();

                    sqlComm.Parameters.AddWithValue("@userId", userId);
                    using (sqlComm)
                    using (SQLiteDataReader reader = sqlComm.ExecuteReader())
                    {
                        // Loop through the query result data and add the project to a list.
                        while (reader.Read() == true)
                        {
                            projects.Add(reader.GetInt32(reader.GetOrdinal("ProjectId")));
                        }
                    }

                    // Close/dispose of the connection
                    sqlConn.Close();
                }
                
                return projects;
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Find a list of dates for which the user has jobs.
         * Inputs:  User Id
         * Outputs: List of Dates
         * */
        public static List<DateTime> FindScheduledDatesByUserId(int userId)
        {
            try
            {
                // Our final result set
                List<DateTime> dates = new List<DateTime>();

                // Query the local database for jobs that match the userId specifed
                using (SQLiteConnection sqliteConn = new SQLiteConnection(ConnectionString))
                {
                    // Dispose of SQLite command
                    using (SQLiteCommand sqliteComm = new SQLiteCommand(
                        @" SELECT DISTINCT ScheduledDate
                                        FROM   Job
                                        WHERE  AssignedToUserId = @userId
                                        ORDER BY ScheduledDate ASC",
                        sqliteConn))
                    {
                        // Type safe way to add parameters to SQL command
                        sqliteComm.Parameters.AddWithValue("@userId", userId);

                        // Open our connection to SQL
                        sqliteConn.Open();

                        // Loop through the data bringing back dates
                        using (SQLiteDataReader reader = sqliteComm.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            while (reader.Read() == true)
                            {
                                dates.Add(reader.GetDateTime(reader.GetOrdinal("ScheduledDate")));
                            }

                            return dates;
                        }
                    }
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Find a list of job types for which the user has jobs.
         * Inputs:  User Id
         * Outputs: List of Job Types
         * */
        public static List<int> FindJobTypesByUserId(int userId)
        {
            try
            {
                // Our final result set
                List<int> jobTypes = new List<int>();

                // Query the local database for jobs that match the userId specifed
                using (SQLiteConnection sqliteConn = new SQLiteConnection(ConnectionString))
                {
                    // Dispose of SQLite command
                    using (SQLiteCommand sqliteComm = new SQLiteCommand(
                        @" SELECT DISTINCT TypeId
                                        FROM   Job
                                        WHERE  AssignedToUserId = @userId",
                        sqliteConn))
                    {
                        // Type safe way to add parameters to SQL command
                        sqliteComm.Parameters.AddWithValue("@userId", userId);

                        // Open our connection to SQL
                        sqliteConn.Open();

                        // Loop through the data bringing back job types
                        using (SQLiteDataReader reader = sqliteComm.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            while (reader.Read() == true)
                            {
                                jobTypes.Add(reader.GetInt32(reader.GetOrdinal("TypeId")));
                            }

                            return jobTypes;
                        }
                    }
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Find a list of job statuses for which the user has jobs.
         * Inputs:  User Id
         * Outputs: List of Job Statuses
         * */
        public static List<int> FindJobStatusByUserId(int userId)
        {
            try
            {
                // Our final result set
                List<int> jobStatuses = new List<int>();

                // Query the local database for jobs that match the userId specifed
                using (SQLiteConnection sqliteConn = new SQLiteConnection(ConnectionString))
                {
                    // Dispose of SQLite command
                    using (SQLiteCommand sqliteComm = new SQLiteCommand(
                        @" SELECT DISTINCT StatusId
                                        FROM   Job
                                        WHERE  AssignedToUserId = @userId",
                        sqliteConn))
                    {
                        // Type safe way to add parameters to SQL command
                        sqliteComm.Parameters.AddWithValue("@userId", userId);

                        // Open our connection to SQL
                        sqliteConn.Open();

                        // Loop through the data bringing back job statuses
                        using (SQLiteDataReader reader = sqliteComm.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            while (reader.Read() == true)
                            {
                                jobStatuses.Add(reader.GetInt32(reader.GetOrdinal("StatusId")));
                            }

                            return jobStatuses;
                        }
                    }
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Find a list of required dates for which the user has jobs.
         * Inputs:  User Id
         * Outputs: List of Required Dates
         * */
        public static List<DateTime> FindRequiredDatesByUserId(int userId)
        {
            try
            {
                // Our final result set
                List<DateTime> reqDates = new List<DateTime>();

                // Query the local database for jobs that match the userId specifed
                using (SQLiteConnection sqliteConn = new SQLiteConnection(ConnectionString))
                {
                    // Dispose of SQLite command
                    using (SQLiteCommand sqliteComm = new SQLiteCommand(
                        @" SELECT DISTINCT RequiredDate
                                        FROM   Job
                                        WHERE  AssignedToUserId = @userId
                                        ORDER BY RequiredDate ASC",
                        sqliteConn))
                    {
                        // Type safe way to add parameters to SQL command
                        sqliteComm.Parameters.AddWithValue("@userId", userId);

                        // Open our connection to SQL
                        sqliteConn.Open();

                        // Loop through the data bringing back dates
                        using (SQLiteDataReader reader = sqliteComm.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            while (reader.Read() == true)
                            {
                                reqDates.Add(reader.GetDateTime(reader.GetOrdinal("RequiredDate")));
                            }

                            return reqDates;
                        }
                    }
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        // Turn the return from a SQL reader within the DAL into a list of Jobs
        private static List<JobDTO> ReaderToJobs(IDataReader reader)
        {
            // Hold the results
            List<JobDTO> finalJobList = new List<JobDTO>();

            // Loop through the query result data and add the job to a list.
            while (reader.Read() == true)
            {
                JobDTO job = new JobDTO
                {
                    AssignedToUserId = reader.GetInt32(reader.GetOrdinal("AssignedToUserId")),
                    EngineerComments = ((reader.IsDBNull(reader.GetOrdinal("EngineerComments")) == true) ? string.Empty : reader.GetString(reader.GetOrdinal("EngineerComments"))),
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    Instructions = reader.GetString(reader.GetOrdinal("Instructions")),
                    OutletId = reader.GetInt32(reader.GetOrdinal("OutletId")),
                    ProjectId = reader.GetInt32(reader.GetOrdinal("ProjectId")),
                    Reference = reader.GetString(reader.GetOrdinal("ClientJobNumber")),
                    RequiredDate = reader.GetDateTime(reader.GetOrdinal("RequiredDate")),
                    ScheduledDate = reader.GetDateTime(reader.GetOrdinal("ScheduledDate")),
                    ServiceLevelTypeId = ((reader.IsDBNull(reader.GetOrdinal("ServiceLevelId")) == true) ? 1 : reader.GetInt32(reader.GetOrdinal("ServiceLevelId"))),
                    StatusId = reader.GetInt32(reader.GetOrdinal("StatusId")),
                    TypeId = reader.GetInt32(reader.GetOrdinal("TypeId")), 
                    CompletedDate = ((reader.IsDBNull(reader.GetOrdinal("CompletedDate")) == true) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("CompletedDate"))), 
                    AbortCodeId = ((reader.IsDBNull(reader.GetOrdinal("AbortCodeId")) == true) ? (int?)null : reader.GetInt32(reader.GetOrdinal("AbortCodeId"))),
                    EstimatedMinutes = ((reader.IsDBNull(reader.GetOrdinal("EstimatedMinutes")) == true) ? (int?)null : reader.GetInt32(reader.GetOrdinal("EstimatedMinutes")))
                };

                // Add the job to our result set
                finalJobList.Add(job);
            }
            
            // Return our jobs list to the function caller
            return finalJobList;
        }

        // Return from: Config.Misc
        // Set to: Config.JobListOrderBy & Config.JobListOrderDirection
        public static List<JobDTO> FindByUserId(int userId, string orderBy, QueryOrder orderDirection)
        {
            try
            {
                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand sqlComm = new SQLiteCommand(
                                            @"SELECT  j.Id,
                                               j.AssignedToUserId, 
                                               j.OutletId, 
                                               j.ClientJobNumber, 
                                               j.TypeId, 
                                               j.StatusId, 
                                               j.RequiredDate, 
                                               j.ScheduledDate, 
                                               j.Instructions,
                                               j.ServiceLevelId, 
                                               j.ProjectId,
                                               j.EngineerComments,
                                               j.CompletedDate,
                                               j.AbortCodeId,
                                               j.EstimatedMinutes
                                       FROM Job j
                                       INNER JOIN Outlet o ON j.OutletId = o.Id
                                       INNER JOIN Client c ON o.ClientId = c.Id
                                       WHERE AssignedToUserId = @userId
                                       ORDER BY ## $$"
                                .Replace("##", orderBy)
                                .Replace("$$", (orderDirection == QueryOrder.Descending ? "DESC" : "ASC")), sqlConn))
                    {

                        // Type-safe way to add parameters
                        sqlComm.Parameters.AddWithValue("@userId", userId);

                        // Open connection to SQL for fast command execution
                        sqlConn.Open();

                        // Execute our reader
                        using (SQLiteDataReader reader = sqlComm.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            return ReaderToJobs(reader);
                        }
                    }
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        public static List<JobDTO> FindByExclusiveUserId(int userId)
        {
            try
            {
                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    using (SQLiteCommand sqlComm = new SQLiteCommand(
                        @"SELECT  j.Id,
                               j.AssignedToUserId, 
                               j.OutletId, 
                               j.ClientJobNumber, 
                               j.TypeId, 
                               j.StatusId, 
                               j.RequiredDate, 
                               j.ScheduledDate, 
                               j.Instructions,
                               j.ServiceLevelId, 
                               j.ProjectId,
                               j.EngineerComments,
                               j.CompletedDate,
                               j.AbortCodeId,
                               j.EstimatedMinutes
                       FROM Job j
                       WHERE j.AssignedToUserId != @userId", sqlConn))
                    {

                        // Type-safe way to add parameters
                        sqlComm.Parameters.AddWithValue("@userId", userId);

                        // Open connection to SQL for fast command execution
                        sqlConn.Open();

                        // Execute our reader
                        using (SQLiteDataReader reader = sqlComm.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            return ReaderToJobs(reader);
                        }
                    }
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }

        /* Take a userID and a LIST of jobStatusIDs, return all the jobs that match
         * Inputs:  A User ID and LIST of JobStatusID's
         * Outputs: LIST<JobDTO>
         * */
        public static List<JobDTO> FindByUserAndStatus(int userId, IEnumerable<int> statuses)
        {
            try
            {
                using (SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand sqlComm = new SQLiteCommand(
                        string.Format(@"SELECT   Id,
                                                                               AssignedToUserId, 
                                                                               OutletId, 
                                                                               ClientJobNumber, 
                                                                               TypeId, 
                                                                               StatusId, 
                                                                               RequiredDate, 
                                                                               ScheduledDate, 
                                                                               Instructions,
                                                                               ServiceLevelId, 
                                                                               ProjectId,
                                                                               EngineerComments,
                                                                               CompletedDate,
                                                                               AbortCodeId,
                                                                               EstimatedMinutes
                                                                      FROM  Job
                                                                      WHERE AssignedToUserId = @userId
                                                                      AND   StatusId IN ({0})", BaseDAL.IdListToParameterList(statuses)), 
                        sqlConn);

                    // Add userId to command
                    sqlComm.Parameters.AddWithValue("@userId", userId);

                    // Protects against SQL injection attacks
                    BaseDAL.AddNamedParameters(sqlComm, statuses);

                    // Open connection to SQL for fast command execution
                    sqlConn.Open();

                    // This is the magic, since we're a timid bunch we prefer to use reader.Read rather than
                    // Populating the entire table into memory; bad for performance
                    List<JobDTO> jobs;
                    using (sqlComm)
                    using (SQLiteDataReader reader = sqlComm.ExecuteReader())
                    {
                        jobs = ReaderToJobs(reader);
                    }

                    // Close connection to SQL
                    sqlConn.Close();

                    return jobs;
                }
            }
            catch (SQLiteException exc)
            {
                Logging.SaveException(exc);
                return null;
            }
        }
    }
}
