using System;
using System.Collections.Generic;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Project;
using RalviNia.Pda.Sidekick.DAL.View;

namespace RalviNia.Pda.Sidekick.BL
{
    public class JobBL
    {
        /// <summary>
        /// List of Status items that make up Completed jobs
        /// </summary>
        public static List<JobStatus> CompletedStatuses = new List<JobStatus> { JobStatus.Completed, JobStatus.Aborted, JobStatus.Uploaded };
        /// <summary>
        /// Enumerated representation of [metadata].[JobStatus] database table
        /// </summary>
        public enum JobStatus
        {
            Downloaded = 3,
            InProgress = 4,
            /// <summary>
            /// Job completed by engineer, not yet sent to server
            /// </summary>
            Completed = 5,
            /// <summary>
            /// Job aborted by engineer, not yet sent to server
            /// </summary>
            Aborted = 6,
            /// <summary>
            /// Job sent to server
            /// </summary>
            Uploaded = 99
        }

        /// <summary>
        /// Enumerated representation of [metadata.JobType] database table
        /// </summary>
        public enum JobType
        {
            None = 0,
            Maintenance = 1,
            EmergencyRepair = 2,
            StandardRepair = 3,
            Survey = 4,
            Installation = 5,
            Delivery = 6,
            Refurbishment = 7,
            AdHocMerchandising = 8,
            HelpdeskDelivery = 9,
            Questionnaire = 10,
            StoreDevelopment = 11,
            Uplift = 12
        };

        /// <summary>
        /// Enumerated representation of [metadata.ServiceLevel] database table
        /// </summary>
        public enum ServiceLevel
        {
            RequiredBy = 1,
            DateSpecific = 2,
            DateTimeSpecific = 3
        }

        /// <summary>
        /// Has the specified job been started.
        /// </summary>
        /// <returns></returns>
        public static bool HasJobBeenStarted(int jobId)
        {
            JobDTO job = JobDAL.Find(jobId);
            return (job != null && !new int[] { 2, (int)JobStatus.Downloaded }.Contains(job.StatusId));
        }

        /// <summary>
        /// Delete the specified job.
        /// </summary>
        /// <returns></returns>
        public static bool Delete(int jobId)
        {
            return Delete(new int[] { jobId });
        }

        /// <summary>
        /// Delete the specified jobs together with their tasks.
        /// </summary>
        /// <returns></returns>
        public static bool Delete(IEnumerable<int> jobIds)
        {
            if (jobIds == null || !jobIds.Any())
            {
                return true;
            }

            // delete all the tasks first
            if (!TaskBL.DeleteByJob(jobIds))
            {
                return false;
            }

            return JobDAL.Delete(jobIds);
        }

        /// <summary>
        /// Insert or Update a job into Sidekick.
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public static bool InsertOrUpdate(JobDTO job)
        {
            return InsertOrUpdate(new JobDTO[] { job });
        }

        /// <summary>
        /// Insert or Update a list of jobs into Sidekick.
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public static bool InsertOrUpdate(IEnumerable<JobDTO> job)
        {
            return JobDAL.InsertOrUpdate(job);
        }

        /// <summary>
        /// Get job counts from local DB.
        /// Key is status ID, value is job count.
        /// with userId, list jobs accessible to the specified user
        /// without userId, list all the jobs
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, int> GetJobSummary(int userId)
        {
            return JobDAL.LocalJobSummary(userId);
        }

        public static Dictionary<int, int> GetJobSummary()
        {
            return JobDAL.LocalJobSummary();
        }

        public static IEnumerable<int> ProjectList(int userId)
        {
            return JobDAL.JobProjectList(userId);
        }

        /// <summary>
        /// gets a list of jobs for a given user, sorted by scheduled date
        /// </summary>
        /// <param name="userId">logged in engineer's userId</param>
        /// <returns></returns>
        public static List<JobDTO> FindByUserId(int userId)
        {
            return FindByUserId(userId, JobSortCondition.Scheduled, true);
        }

        public static List<JobDTO> FindByExclusiveUserId(int userId)
        {
            return JobDAL.FindByExclusiveUserId(userId);
        }

        /// <summary>
        /// Find outlets accessible to the specified user.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<OutletDTO> FindOutletsByUserId(int userId)
        {
            return OutletDAL.FindByUserId(userId);
        }

        /// <summary>
        /// Find job-type list by user's access
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<JobType> FindJobTypesByUserId(int userId)
        {
            return JobDAL.FindJobTypesByUserId(userId).Select(jt => (JobType)jt).ToList();
        }

        /// <summary>
        /// Find job-status list by user's access
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<JobStatus> FindJobStatusByUserId(int userId)
        {
            return JobDAL.FindJobStatusByUserId(userId).Select(js => (JobStatus)js).ToList();
        }

        /// <summary>
        /// Find scheduled-dates list by user's access
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<DateTime> FindScheduledDatesByUserId(int userId)
        {
            return JobDAL.FindScheduledDatesByUserId(userId);
        }

        /// <summary>
        /// Find required-dates list by user's access
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<DateTime> FindRequireDatesByUserId(int userId)
        {
            return JobDAL.FindRequiredDatesByUserId(userId);
        }

        /// <summary>
        /// gets a list of jobs for a given user
        /// </summary>
        /// <param name="userId">logged in engineer's userId</param>
        /// <param name="order">property of job to sort by</param>
        /// <param name="sortAscending">Order the list by the specified order</param>
        /// <returns></returns>
        public static List<JobDTO> FindByUserId(int userId, JobSortCondition order, bool sortAscending)
        {
            switch (order)
            {
                case JobSortCondition.Scheduled:
                    return JobDAL.FindByUserId(userId, "j.ScheduledDate", sortAscending ? BaseDAL.QueryOrder.Ascending : BaseDAL.QueryOrder.Descending);
                case JobSortCondition.Required:
                    return JobDAL.FindByUserId(userId, "j.RequiredDate", sortAscending ? BaseDAL.QueryOrder.Ascending : BaseDAL.QueryOrder.Descending);
                case JobSortCondition.JobType:
                    return JobDAL.FindByUserId(userId, "j.TypeId", sortAscending ? BaseDAL.QueryOrder.Ascending : BaseDAL.QueryOrder.Descending);
                case JobSortCondition.Client:
                    return JobDAL.FindByUserId(userId, "c.Name", sortAscending ? BaseDAL.QueryOrder.Ascending : BaseDAL.QueryOrder.Descending);
                case JobSortCondition.PostCode:
                    return JobDAL.FindByUserId(userId, "o.PostCode", sortAscending ? BaseDAL.QueryOrder.Ascending : BaseDAL.QueryOrder.Descending);
            }
            throw new ApplicationException("Unknown order type");
        }

        public static JobDTO FindById(int id)
        {
            return JobDAL.Find(id);
        }

        public enum JobSortCondition
        {
            Scheduled,
            Required,
            PostCode,
            JobType,
            Client
        }

        public static List<JobDTO> GetCompletedJobs(int userId)
        {
            List<int> statuses = new List<int>();
            statuses.Add((int)JobStatus.Completed);
            statuses.Add((int)JobStatus.Aborted);
            return JobDAL.FindByUserAndStatus(userId, statuses.ToArray());
        }

        public static JobDTO Start(int id)
        {
            JobDTO job = FindById(id);
            if (job.StatusId == (int)JobStatus.InProgress)
            {
                return job;
            }
            if (job.StatusId != (int)JobStatus.Downloaded)
            {
                throw new ApplicationException("Job not in expected status.");
            }
            // update status to inProgress
            job.StatusId = (int)JobStatus.InProgress;
            if (!JobDAL.InsertOrUpdate(job))
            {
                throw new ApplicationException("Error while updating job.");
            }
            return job;
        }

        public static JobDTO Complete(int id)
        {
            JobDTO job = FindById(id);
            if (job.StatusId == (int)JobStatus.Completed)
            {
                return job;
            }
            if (job.StatusId != (int)JobStatus.InProgress)
            {
                throw new ApplicationException("Job not in expected status.");
            }
            // update status to Completed
            job.StatusId = (int)JobStatus.Completed;
            job.CompletedDate = DateTime.Now;
            if (!JobDAL.InsertOrUpdate(job))
            {
                throw new ApplicationException("Error while updating job.");
            }
            return job;
        }

        public static bool Abort(int id)
        {
            JobDTO job = FindById(id);
            if (job.StatusId == (int)JobStatus.Aborted)
            {
                return true;
            }
            if (job.StatusId != (int)JobStatus.InProgress)
            {
                throw new ApplicationException("Job not in expected status.");
            }
            // update status to Aborted
            job.StatusId = (int)JobStatus.Aborted;
            job.CompletedDate = DateTime.Now;
            if (!JobDAL.InsertOrUpdate(job))
            {
                throw new ApplicationException("Error while updating job.");
            }
            return true;
        }

        public static int TaskTypeCount(int jobId, int taskTypeId)
        {
            return TaskDAL.TaskTypeCount(jobId, taskTypeId);
        }

        public static List<JobListDTO> FindJobListByUserId(int userId)
        {
            return ViewDAL.FindJobListByUserId(userId);
        }

        public static JobListDTO FindJobListByJobId(int jobId)
        {
            return ViewDAL.FindJobListByJobId(jobId);
        }

        /// <summary>
        /// Gets a count of the number of released jobs from the webservice for a given user.
        /// </summary>
        /// <param name="userId">logged in engineer's userId</param>
        /// <returns>number of available jobs present on web service</returns>
        public static int GetReleasedJobCount(int userId)
        {
            try
            {
                // Get user details
                UserDTO user = UserBL.FindById(userId);

                // If user null return 0
                if (null == user)
                {
                    return 0;
                }

                return Service.ReleasedJobCount(user.Username, user.Password);
            }
            catch (System.Net.WebException)
            {
                return 0;
            }
            catch (Exception ex)
            {
                Utilities.Logging.SaveException(ex);
                return 0;
            }
        }

        /// <summary>
        /// Reset downloaded job.
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public static bool ResetJob(int jobId)
        {
            JobDTO job = JobBL.FindById(jobId);
            if (job.StatusId == (int)JobBL.JobStatus.Downloaded)
            {
                return true;
            }
            if (job.StatusId == (int)JobBL.JobStatus.Uploaded)
            {
                return false;
            }

            job.AbortCodeId = null;
            job.CompletedDate = null;
            job.EngineerComments = String.Empty;
            job.StatusId = (int)JobBL.JobStatus.Downloaded;

            if (!JobDAL.InsertOrUpdate(job))
            {
                return false;
            }

            // remove all the answers for this job!
            return TaskBL.ResetByJob(job.Id);
        }

        /// <summary>
        /// Check if the job can be completed, or only aborted.
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public static bool CanCompleteJob(int jobId)
        {
            JobDTO job = JobDAL.Find(jobId);
            ProjectDTO project = ProjectBL.FindById(job.ProjectId);
            // if minimum is set to 0, then job can be completed in any case
            if (project.MinimumCommentLength <= 0)
            {
                return true;
            }

            // job level comment ok - job may be completed
            if (job.EngineerComments.Length >= project.MinimumCommentLength)
            {
                return true;
            }

            // collect all task comments together
            IEnumerable<TaskDTO> tasks = TaskBL.FindByJobId(jobId);
            string allTaskComments = tasks.Select(t => t.EngineerComments).Aggregate(string.Empty, (c, n) => string.Format("{0}{1}", c, n));

            // check the compbined length of job comment + all task comments
            if (string.Format("{0}{1}", job.EngineerComments, allTaskComments).Length >= project.MinimumCommentLength)
            {
                return true;
            }

            // cannot complete the job
            return false;
        }
    }
}
