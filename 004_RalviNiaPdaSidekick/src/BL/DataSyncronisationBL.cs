using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Component;
using RalviNia.Pda.Sidekick.DAL.User;
using RalviNia.Pda.Sidekick.Scalar;
using RalviNia.Pda.Sidekick.Spider;
using RalviNia.Pda.Sidekick.Utilities;
using Microsoft.WindowsMobile.Samples.Location;
using ProjectDAL = RalviNia.Pda.Sidekick.DAL.ProjectDAL;
using Service = RalviNia.Pda.Sidekick.DAL.Service;
using JobDTO = RalviNia.Pda.Sidekick.BL.Common.JobDTO;
using OutletDTO = RalviNia.Pda.Sidekick.BL.Common.OutletDTO;
using ProjectDTO = RalviNia.Pda.Sidekick.BL.Common.ProjectDTO;
using QuestionPrePopulationDTO = RalviNia.Pda.Sidekick.BL.Common.QuestionPrePopulationDTO;
using TaskDTO = RalviNia.Pda.Sidekick.BL.Common.TaskDTO;

namespace RalviNia.Pda.Sidekick.BL
{
    public class DataSyncronisationBL
    {
        private const string folderName = "Application Data\\Sidekick";

        /// <summary>
        ///     Used by the application to perform the following tasks:
        ///     1) Identifies all jobs that will be downloaded
        ///     2) Downloads available jobs from the service
        ///     3) Persists the downloaded jobs
        ///     4) Performs Data Clean up
        /// </summary>
        /// <param name="userId">The unique identifier of the user.</param>
        /// <param name="update">Reference to a function to be performed after a downloaded item is complete.</param>
        public static bool DownloadData(ProgressUpdate update, int userId)
        {
            // flag to check if a failed download will require a recovery
            bool recoveryRequired = false;

            try
            {
                var userInfo = UserBL.FindById(userId);

                // Update the result label
                if (update != null) update("Initialising Download", 0.01F);
                var untouchableStatus = new[] { (int)JobBL.JobStatus.InProgress, (int)JobBL.JobStatus.Completed, (int)JobBL.JobStatus.Aborted };

                // job information
                var localJobs = JobBL.GetJobSummary(userId);
                var untouchableJobIds =
                    localJobs.Where(j => untouchableStatus.Contains(j.Value)).Select(j => j.Key).ToList();

                // task information
                var untouchableTaskIds =
                    TaskBL.TaskStatusSummary(userId).Where(j => untouchableStatus.Contains(j.Value)).Select(j => j.Key).ToList();

                if (update != null) update("Downloading Job Information", 0.05F);
                var jobInformation = Service.GetReleasedJobs(userInfo.Username, userInfo.Password);

                // identify jobs that are no longer assigned to this user.
                var deleteJobIds = localJobs.Where(j => j.Value == (int)JobBL.JobStatus.InProgress).Where(j => !jobInformation.Select(ji => ji.JobId).Contains(j.Key)).Select(j => j.Key).ToList();
                if (deleteJobIds.Count > 0)
                {
                    if (!JobBL.Delete(deleteJobIds)) { throw new ApplicationException("Error deleting pending jobs no longer assigned to the user."); }
                }

                if (update != null) update("Saving Job Information", 0.1F);
                var downloadedJobs = jobInformation.Select(j => TypeConverter.ExtractJobDetails(j)).ToList();

                if (!PersistJobInformation(userId, downloadedJobs, untouchableJobIds)) { throw new ApplicationException("Error saving job information."); }
                recoveryRequired = true;

                if (update != null) update("Saving Outlet Information", 0.15F);
                if (!PersistOutletInformation(jobInformation.Select(j => TypeConverter.ExtractOutletDetails(j)).ToList()))
                { throw new ApplicationException("Error saving outlet information."); }

                if (update != null) update("Downloading Task Information", 0.2F);
                var taskInformation = Service.GetReleasedTasks(userInfo.Username, userInfo.Password);
                if (update != null) update("Saving Task Information", 0.25F);
                var downloadedTasks = taskInformation.Select(t => TypeConverter.ExtractTaskDetails(t)).ToList();
                if (!PersistTaskInformation(downloadedTasks, untouchableTaskIds))
                { throw new ApplicationException("Error saving task information."); }

                if (update != null) update("Downloading Task Stock Information", 0.30F);
                var stockInformation = Service.GetReleasedTaskStock(userInfo.Username, userInfo.Password);
                if (update != null) update("Saving Task Stock Information", 0.35F);
                var downloadedTaskStock = stockInformation.Select(ts => TypeConverter.ExtractTaskStockDetails(ts)).ToList();
                if (!PersistTaskStockInformation(downloadedTaskStock, untouchableTaskIds))
                { throw new ApplicationException("Error saving task stock information."); }

                var projectIds = downloadedJobs.Select(j => j.ProjectId).Distinct().ToList();

                if (update != null) update("Downloading Project Information", 0.4F);
                var projectInformation = Service.GetProjectInformation(userInfo.Username, userInfo.Password, projectIds.ToArray());
                if (update != null) update("Saving Project Information", 0.45F);
                if (!PersistProjectInformation(projectInformation.Select(p => TypeConverter.ExtractProjectDetails(p)).ToList()))
                { throw new ApplicationException("Error saving project information."); }

                if (update != null) update("Downloading Task Questionnaire Information", 0.5F);
                var taskQuestionnaireInformation = Service.GetTaskQuestionnaire(userInfo.Username, userInfo.Password);
                if (update != null) update("Saving Task Questionnaire Information", 0.55F);
                var downloadedTaskQuestionnaire = taskQuestionnaireInformation.Select(tq => TypeConverter.ExtractTaskQuestionnaireDetails(tq)).ToList();
                if (!PersistTaskQuestionnaireInformation(downloadedTaskQuestionnaire, untouchableTaskIds))
                { throw new ApplicationException("Error saving task questionnaire information."); }

                var localQuestionnaires = QuestionnaireBL.GetAll().Select(q => new KeyValuePair<int, int>(q.Id, q.Version)).ToList();
                var requiredQuestionnaires = QuestionnaireBL.RequiredQuestionnaires();

                var toDownloadQuestionnaires = requiredQuestionnaires.Where(rq => !localQuestionnaires.Any(lq => lq.Key == rq.Key && lq.Value == rq.Value));
                if (toDownloadQuestionnaires.Any())
                {
                    foreach (var toDownloadQuestionnaire in toDownloadQuestionnaires)
                    {
                        if (update != null) update("Downloading Questionnaire Information", 0.6F);
                        var questionnaireInformation = Service.GetQuestionnaires(userInfo.Username, userInfo.Password, toDownloadQuestionnaire.Key, toDownloadQuestionnaire.Value);
                        if (update != null) update("Saving Questionnaire Information", 0.6F);
                        if (!PersistQuestionnaireInformation(questionnaireInformation))
                        { throw new ApplicationException("Error saving questionnaire information."); }
                    }
                }

                if (update != null) update("Downloading Pre Population Questionnaire Information", 0.65F);
                var prePopulationInformation = Service.FindQuestionPrePopulation(userInfo.Username, userInfo.Password, downloadedTasks.Select(t => t.Id).ToList());
                if (update != null) update("Saving Pre Population Information", 0.7F);

                var downloadedPrePopulationInfo = prePopulationInformation.Select(pp => TypeConverter.ExtractPrePopulationDetails(pp)).ToList();
                if (!PersistPrePopulationInformation(downloadedPrePopulationInfo, untouchableTaskIds))
                { throw new ApplicationException("Error saving pre population information."); }

                foreach (var clientId in ProjectBL.GetAll().Select(p => p.ClientId).Distinct())
                {
                    if (update != null) update("Downloading Client Information", 0.75F);
                    var clientInformation = Service.GetClientInformation(userInfo.Username, userInfo.Password, clientId);
                    if (update != null) update("Saving Client Information", 0.75F);
                    if (!PersistClientInformation(clientInformation))
                    { throw new ApplicationException("Error saving client information."); }

                    if (clientId == (int)ClientBL.Client.MELMELIN)
                    {
                        // missing melmelin outlets
                        var missingMelmelinOutlets = OutletBL.GetMissingMelmelinOutlets();
                        if (missingMelmelinOutlets.Any())
                        {
                            if (update != null) update("Downloading Additional MELMELIN Information", 0.75F);
                            var melmelinOutlets = Service.DownloadMELMELINInformation(userInfo.Username, userInfo.Password, missingMelmelinOutlets);
                            if (update != null) update("Saving Additional MELMELIN Information", 0.75F);
                            var downloadedMelmelinDetails = melmelinOutlets.Select(o => TypeConverter.ExtractMelmelinOutletDetails(o));
                            if (!PersistMelmelinOutletInformation(downloadedMelmelinDetails))
                            { throw new ApplicationException("Error saving additional melmelin information."); }
                        }
                    }
                }

                if (update != null) update("Downloading Stock Holding Information", 0.8F);
                var stockHoldingInformation = Service.FindStockHolding(userInfo.Username, userInfo.Password);
                if (update != null) update("Saving Stock Holding Information", 0.85F);
                var downloadedStockHolding =
                    stockHoldingInformation.Select(sh => TypeConverter.ExtractStockHoldingDetails(userId, sh)).ToList();
                if (!PersistStockHoldingInformation(userId, downloadedStockHolding))
                { throw new ApplicationException("Error saving stock holding information."); }

                if (update != null) update("Downloading Required Stock Information", 0.9F);
                var requiredStockIds = StockBL.GetStockWithMissingInfo();
                var stock = Service.GetStockInformation(userInfo.Username, userInfo.Password, requiredStockIds);
                if (!PersistStockInformation(stock))
                { throw new ApplicationException("Error saving missing stock information."); }

                recoveryRequired = false;
                if (update != null) update("Performing Maintenance", 0.95F);
                if (!CleanUpDatabase(userId))
                { throw new ApplicationException("There was an issue when cleaning the database."); }

                Service.CloseConnection();
                if (update != null) update("Done", 1F);
            }
            catch (Exception)
            {
                if (update != null) update("Trying to repair", 0F);
                if (recoveryRequired)
                {
                    var jobs = JobBL.FindByUserId(userId).Where(j => j.StatusId == (int)JobBL.JobStatus.Downloaded).Select(j => j.Id);
                    JobBL.Delete(jobs);
                    CleanUpDatabase(userId);
                }
                if (update != null) update("Done", 1F);
                throw;
            }

            return true;
        }

        /// <summary>
        ///     Used in the process of downloading the data this method is
        ///     used to inset downloaded jobs.
        /// </summary>
        /// <param name="userId">The unique identifier of the user.</param>
        /// <param name="serviceJobInformation">The Job Information that was received from the service.</param>
        /// <param name="untouchableJobIds">The untouchable job ids.</param>
        /// <returns>
        ///     True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistJobInformation(int userId, IEnumerable<JobDTO> serviceJobInformation,
                                                     ICollection<int> untouchableJobIds)
        {
            // pull the caller's job information
            var localJobs = JobBL.FindByUserId(userId);

            var untouchedLocalJobs = localJobs.Where(lj => !untouchableJobIds.Contains(lj.Id)).ToList();

            if (untouchedLocalJobs.Any())
            {
                if (!JobBL.Delete(untouchedLocalJobs.Select(j => j.Id).Where(j => j > 0).ToList())) return false;
            }

            var jobsToBePersisted = serviceJobInformation.Where(sj => !untouchableJobIds.Contains(sj.Id)).ToList();

            // persist the job information ignoring jobs with untouchable statuses
            if (!JobBL.InsertOrUpdate(jobsToBePersisted)) return false;

            return true;
        }



        /// <summary>
        ///     Used in the process of downloading the data this method is
        ///     used to inset downloaded questionnaires.
        /// </summary>
        /// <param name="questionnaireInformation">The questionnaire.</param>
        /// <returns>
        ///     True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistQuestionnaireInformation(QuestionnairePDA questionnaireInformation)
        {
            if (!QuestionnaireBL.InsertOrUpdate(TypeConverter.ExtractQuestionnaireDetails(questionnaireInformation))) return false;

            var questionDto =
                questionnaireInformation.Questions.Select(q => TypeConverter.ExtractQuestionDetails(q)).ToList();

            if (!QuestionnaireBL.InsertOrUpdate(questionDto)) { return false; }

            var ddTypeDto = questionnaireInformation.DropDownTypes.Select(dd => TypeConverter.ExtractDropDownTypeDetails(dd)).ToList();

            if (!QuestionnaireBL.InsertOrUpdate(ddTypeDto)) { return false; }

            var ddAnswerDto = questionnaireInformation.DropDownTypes.SelectMany(dd => dd.Answers).Select(a => TypeConverter.ExtractDropDownAnswerDetails(a)).ToList();
            if (!QuestionnaireBL.InsertOrUpdate(ddAnswerDto)) { return false; }

            var storeAreaDto = questionnaireInformation.StoreAreas.Select(sa => TypeConverter.ExtractStoreAreaDetails(sa)).ToList();
            if (!QuestionnaireBL.InsertOrUpdate(storeAreaDto)) { return false; }

            return true;
        }

        /// <summary>
        /// Persists the client information.
        /// </summary>
        /// <param name="clientInfo">The client info.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistClientInformation(ClientInformationPDA clientInfo)
        {
            // add/update client details
            if (!ClientBL.InsertOrUpdate(TypeConverter.ExtractClientDetails(clientInfo))) return false;

            var abortCodes = clientInfo.AbortCodes.Select(q => TypeConverter.ExtractAbortCodeDetails(q)).ToList();

            // insert abort codes
            if (!ClientBL.InsertOrUpdate(abortCodes)) { return false; }

            var repairTypes = clientInfo.RepairTypes.Select(rt => TypeConverter.ExtractRepairTypeDetails(rt)).ToList();

            // insert repair types
            if (!ClientBL.InsertOrUpdate(repairTypes)) { return false; }

            // insert stock information
            if (!PersistStockInformation(clientInfo.StockInformation)) { return false; }

            return true;
        }

        /// <summary>
        /// Persist stock information.
        /// </summary>
        /// <param name="stockInformation">The stock info.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistStockInformation(StockInformationPDA stockInformation)
        {
            if (stockInformation.Stock != null)
            {
                var stocks = stockInformation.Stock.Select(dd => TypeConverter.ExtractStockDetails(dd)).ToList();
                if (!StockBL.InsertOrUpdate(stocks)) { return false; }
            }

            if (stockInformation.Category != null)
            {
                var categories = stockInformation.Category.Select(sc => TypeConverter.ExtractStockCategoryDetails(sc)).ToList();
                if (!StockBL.InsertOrUpdate(categories)) { return false; }
            }

            if (stockInformation.KitDefinition != null)
            {
                var kitDefinition = stockInformation.KitDefinition.Select(sa => TypeConverter.ExtractStockKitDetails(sa)).ToList();
                if (!StockBL.InsertOrUpdate(kitDefinition)) { return false; }
            }

            return true;
        }

        /// <summary>
        /// Persists the outlet information.
        /// </summary>
        /// <param name="outletInformation">The outlet information.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistMelmelinOutletInformation(IEnumerable<MelmelinOutletDTO> outletInformation)
        {
            // insert any missing outlets
            return OutletBL.Insert(outletInformation);
        }

        /// <summary>
        /// Persists the stock holding information.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="stockInformation">The stock holding information.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistStockHoldingInformation(int userId, IEnumerable<StockHoldingDTO> stockInformation)
        {
            return StockBL.DeleteStockHolding(userId) && StockBL.InsertOrUpdate(stockInformation);
        }

        /// <summary>
        /// Persists the downloaded project information.
        /// </summary>
        /// <param name="projectInformation">The project information.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistProjectInformation(IEnumerable<ProjectDTO> projectInformation)
        {
            return ProjectBL.InsertOrUpdate(projectInformation);
        }

        /// <summary>
        /// Persists the downloaded outlet information.
        /// </summary>
        /// <param name="outletInformation">The outlet information.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistOutletInformation(IEnumerable<OutletDTO> outletInformation)
        {
            return OutletBL.Insert(outletInformation);
        }

        /// <summary>
        /// Persists the task information.
        /// </summary>
        /// <param name="taskInformation">The task information.</param>
        /// <param name="untouchableTaskIds">The untouchable task ids.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistTaskInformation(IEnumerable<TaskDTO> taskInformation, ICollection<int> untouchableTaskIds)
        {
            // only save tasks with touchable statuses
            var tasksToSave = taskInformation.Where(st => !untouchableTaskIds.Contains(st.Id)).ToList();

            // save touchable task information from the service
            if (!TaskBL.InsertOrUpdate(tasksToSave)) return false;

            return true;
        }


        /// <summary>
        /// Persists the task questionnaire information.
        /// </summary>
        /// <param name="taskInformation">The task questionnaire information.</param>
        /// <param name="untouchableTaskIds">The untouchable task ids.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistTaskQuestionnaireInformation(IEnumerable<TaskQuestionnaireDTO> taskInformation, ICollection<int> untouchableTaskIds)
        {
            // only save tasks with touchable statuses
            var tasksToSave = taskInformation.Where(st => !untouchableTaskIds.Contains(st.TaskId)).ToList();

            // save touchable task information from the service
            if (!TaskBL.InsertOrUpdate(tasksToSave)) return false;

            return true;
        }

        private static bool PersistPrePopulationInformation(IEnumerable<QuestionPrePopulationDTO> prePopulationInformation, IEnumerable<int> untouchableTaskIds)
        {
            // get all the instances of the questionnaire for untouchable jobs
            var untouchableInstanceIds = untouchableTaskIds.Any() ? QuestionnaireBL.FindInstanceByTaskId(untouchableTaskIds).Select(qi => qi.InstanceId).ToList() : new List<int>();

            var prePopsToSave = prePopulationInformation.Where(ppi => !untouchableInstanceIds.Contains(ppi.QuestionnaireInstanceId)).ToList();

            // save touchable task information from the service
            if (!QuestionnaireBL.InsertOrUpdate(prePopsToSave)) return false;

            return true;
        }

        /// <summary>
        /// Persists the task stock information.
        /// </summary>
        /// <param name="taskStockInformation">The task stock information.</param>
        /// <param name="untouchableTaskIds">The untouchable task ids.</param>
        /// <returns>
        /// True if the information was persisted correctly otherwise False
        /// </returns>
        private static bool PersistTaskStockInformation(IEnumerable<TaskStockDTO> taskStockInformation, ICollection<int> untouchableTaskIds)
        {
            // only save tasks with touchable statuses
            var taskStockToSave = taskStockInformation.Where(st => !untouchableTaskIds.Contains(st.TaskId)).ToList();

            // save touchable task information from the service
            if (!TaskBL.InsertOrUpdate(taskStockToSave)) return false;

            return true;
        }

        /// <summary>
        /// Upload the jobs that have been completed or partially completed.
        /// </summary>
        /// <param name="update">The job to update the ui controls.</param>
        /// <param name="userId">The user id.</param>
        public static void UploadJobs(ProgressUpdate update, int userId)
        {
            if (update != null) update("Uploading Jobs", 0.01F);
            var user = UserBL.FindById(userId);

            var completed = JobBL.GetCompletedJobs(userId);

            if (completed.Any(completedJob => !UploadJob(update, completedJob, user.Username, user.Password))) { throw new ApplicationException("Error uploading job."); }

            if (update != null) update(string.Empty, 1F);
        }

        /// <summary>
        /// Uploads the job.
        /// </summary>
        /// <param name="update">The update.</param>
        /// <param name="completedJob">The completed job.</param>
        /// <param name="username">The username.</param>
        /// <param name="hashedPassword">The hashed password.</param>
        /// <returns></returns>
        private static bool UploadJob(ProgressUpdate update, JobDTO completedJob, string username, string hashedPassword)
        {
            if (update != null) update(string.Format("Uploading Job {0}", completedJob.Id), 0.01F);
            if (!SyncTaskIds(completedJob.Id)) { throw new ApplicationException("Error syncing task list."); }
            if (!Development.IsDebug && !UploadTaskFiles(update, completedJob.Id)) { throw new ApplicationException("Unable to upload the task files."); }

            var updatedTasks = TaskBL.FindByJobId(completedJob.Id);
            var updatedTasksStock = TaskBL.FindTaskStockByJobId(completedJob.Id);
            var answers = QuestionnaireBL.FindAnswerByJob(completedJob.Id);

            var job = TypeConverter.JobToJobDataSet(completedJob, updatedTasks, updatedTasksStock, answers);

            if (Development.IsDebug)
            {
                if (!System.IO.Directory.Exists(folderName)) { System.IO.Directory.CreateDirectory(folderName); }

                job.WriteXml(string.Format("{0}\\{1}.xml", folderName, completedJob.Id));
            }
            else if (!Service.UploadJobFile(username, hashedPassword, job, "4.0b"))
            {
                throw new ApplicationException("Job could not be uploaded");
            }

            completedJob.StatusId = (int)JobBL.JobStatus.Uploaded;
            if (!JobBL.InsertOrUpdate(completedJob)) { throw new ApplicationException("Job could not be updated after upload"); }
            return true;
        }

        /// <summary>
        /// Syncs the task ids.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <returns></returns>
        private static bool SyncTaskIds(int jobId)
        {
            var tasks = TaskBL.FindByJobId(jobId);
            var ntasks = tasks.Where(t => t.Id < 0);

            if (!ntasks.Any()) return true;

            foreach (var ntask in ntasks)
            {
                var otid = ntask.Id;
                var ntid = Service.GenerateSystemTaskId(jobId, ntask.TypeId);
                if (ntid == 0) { return false; }

                ntask.Id = ntid;
                if (!TaskBL.InsertOrUpdate(ntask)) { throw new ApplicationException("Unable to update task."); }

                if (!TaskBL.MoveTaskFiles(otid, ntid)) { throw new ApplicationException("Unable to move taskfiles"); }
                if (!TaskBL.Delete(otid)) { throw new ApplicationException("Unable to delete the local task."); }
            }

            return true;
        }

        /// <summary>
        /// Uploads the task files.
        /// </summary>
        /// <param name="update">The update.</param>
        /// <param name="jobId">The job id.</param>
        /// <returns></returns>
        private static bool UploadTaskFiles(ProgressUpdate update, int jobId)
        {
            var fileIds = TaskBL.FindTaskFileIdsByJobId(jobId);

            var completed = 0F;
            foreach (var fileId in fileIds)
            {
                if (update != null) update(string.Format("Uploading Job {0}", jobId), completed / fileIds.Count);
                completed++;
                var fileInfo = TaskBL.FindTaskFileById(fileId);
                if (fileInfo.Uploaded) continue;

                if (!Service.UploadTaskFile(fileInfo.TaskId, fileInfo.Id, fileInfo.TaskFileTypeId, fileInfo.File, fileInfo.EngineerComments)) { throw new ApplicationException("unable to upload file."); }
                fileInfo.Uploaded = true;
                if (!TaskBL.InsertOrUpdate(fileInfo)) { throw new ApplicationException("unable to save task file after upload."); }
            }

            return true;
        }

        /// <summary>
        /// Used to clean up the database. Performs the following tasks:
        ///     1) Deletes completed jobs
        ///     2) Deletes restricted jobs that are no longer available
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        private static bool CleanUpDatabase(int userId)
        {
            try
            {
                var existingjobs = JobBL.FindByExclusiveUserId(userId);
                if (existingjobs.Any())
                {
                    var canDeleteStatuses = new[] { (int)JobBL.JobStatus.Downloaded, (int)JobBL.JobStatus.Uploaded };
                    var allTargetedJobs = existingjobs.Where(j => canDeleteStatuses.Contains(j.StatusId)).ToList();
                    var targetedJobs = existingjobs.Where(j => !canDeleteStatuses.Contains(j.StatusId)).ToList();
                    if (targetedJobs.Any())
                    {
                        var user = UserBL.FindById(userId);
                        var jobInfo = Service.DownloadJobs(user.Username, user.Password, targetedJobs.Select(j => j.Id).ToArray());
                        if (jobInfo != null)
                        {
                            var idsToDelete = jobInfo.Where(j => j.JobStatusId != (int)JobBL.JobStatus.Downloaded).Select(j => j.JobId);
                            allTargetedJobs.AddRange(existingjobs.Where(j => idsToDelete.Contains(j.Id)));
                        }
                    }

                    if (allTargetedJobs.Any())
                    {
                        if (!JobBL.Delete(allTargetedJobs.Select(j => j.Id))) { throw new ApplicationException("Unable to delete jobs."); }
                    }
                }

                if (!OutletBL.DeleteUnusedOutlets()) { throw new ApplicationException("Unable to delete unused outlets."); }
                if (!QuestionnaireBL.DeleteUnusedQuestionnaires()) { throw new ApplicationException("Unable to delete unused questionnaires."); }
                if (!ProjectDAL.DeleteUnusedProjects()) { throw new ApplicationException("Unable to delete unused projects."); }
                foreach (var client in ClientBL.GetUnusedClients().Where(client => !ClientBL.DeleteClientById(client.Id)))
                {
                    throw new ApplicationException(string.Format("Unable to delete client: {0}.", client.Name));
                }
                BaseDAL.Vacuum();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the current time on the server and updates the systems datetime.
        /// </summary>
        /// <param name="userId"></param>
        public static bool SyncServerTime(int userId)
        {
            try
            {
                var timeInformation = Service.DownloadServerTime(userId);
                return timeInformation != null && Platform.SetSystemTime(timeInformation.Date, timeInformation.TimeZone, timeInformation.IsDaylightSavings);
            }
            catch (WebException)
            { return false; }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs the timing information.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public static bool SyncTimingInformation(int userId)
        {
            try
            {
                var user = UserBL.FindById(userId);
                if (user == null) { return false; }

                var timingInformation = UserBL.FindNonSyncedTimings(userId);
                if (timingInformation.Any())
                {
                    var timings = timingInformation.Select(t => TypeConverter.DtoToPda(t)).ToList();
                    if (!Service.UploadTimings(user.Username, user.Password, timings)) { return false; }
                }

                var serverTimings = Service.TimingHistory(user.Username, user.Password, 7);
                if (serverTimings == null) { return false; }

                if (!TimingDAL.DeleteByUserId(userId)) { return false; }

                if (!TimingDAL.InsertOrUpdate(serverTimings.Select(t => TypeConverter.ExtractTimingDetails(t)))) { return false; }
                return true;
            }
            catch (WebException)
            { return false; }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        /// <summary>
        /// Uploads the device information.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="info">The device information.</param>
        /// <returns></returns>
        public static bool UploadDeviceInformation(int userId, PhoneInformation info)
        {
            try
            {
                var user = UserBL.FindById(userId);
                var deviceInfo = TypeConverter.DeviceInfoConvert(info);

                return Service.UploadDeviceInfo(user.Username, user.Password, deviceInfo);
            }
            catch (WebException)
            { return false; }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        /// <summary>
        /// Updates the required.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="downloadUrl">The download URL.</param>
        /// <returns></returns>
        public static bool UpdateRequired(int userId, out string downloadUrl)
        {
            downloadUrl = string.Empty;
            try
            {
                var user = UserBL.FindById(userId);
                var latestInfo = Service.DownloadLatestVersionInfo(user.Username, user.Password);
                if (latestInfo == null) { return false; }

                var latestVersion = TypeConverter.ExtractCurrentVersionDetails(latestInfo);

                var currentVersion = Platform.Version();
                var currentMajor = int.Parse(currentVersion[0]);
                var currentMinor = int.Parse(currentVersion[1]);
                var currentBuild = int.Parse(currentVersion[2]);

                if (latestVersion.Major != currentMajor || latestVersion.Minor != currentMinor ||
                    latestVersion.Build != currentBuild)
                {
                    downloadUrl = latestVersion.Url;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        /// <summary>
        /// Verifies if the Sidekick software can download a new version.
        /// </summary>
        /// <param name="userId">Id of the User</param>
        /// <returns>A Value indicating if the update can occur</returns>
        public static bool CanUpdateSoftware(int userId)
        {
            try
            {
                var jobInfoSummary = JobBL.GetJobSummary();
                if (jobInfoSummary.Any())
                {
                    if (jobInfoSummary.Any(js => js.Value != 3))
                    {
                        // prevent updating when there are jobs that have been accepted or started
                        UserMessages.CannotUpdateJobsStarted();
                        return false;
                    }
                }

                var timingInformation = UserBL.FindNonSyncedTimings(userId);
                if (timingInformation.Any())
                {
                    // prevent updating when there are timings that have not been synced
                    UserMessages.CannotUpdateTimingsNotSynced();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }
    }
}
