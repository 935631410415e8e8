/*
 * Puts two shared web service clients behind static methods: Scalar.Scalar for most calls, and
 * JobService for task ids, file uploads and message submission. Each client is created on first
 * use and kept in a static field, so every caller works with the same instance. Most Scalar calls
 * go through AutoCascade. AutoCascade points the client at the configured plain URL, and on a
 * WebException it switches to the secure URL and tries once more. The public methods other than
 * UploadExceptions and CloseConnection let WebException reach the caller. They log any other
 * exception and answer with null, false, 0 or -1 instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL.Task;
using RalviNia.Pda.Sidekick.Scalar;
using RalviNia.Pda.Sidekick.Spider;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL
{
    public class Service
    {
        private static Scalar.Scalar _scalarService;
        private static JobService _spiderService;

        /// <summary>
        /// Created on first read with a default WebProxy. AutoCascade rewrites its Url on every
        /// call, and that Url stays in place for calls that bypass AutoCascade, such as
        /// DownloadJobs.
        /// </summary>
        private static Scalar.Scalar ScalarService
        {
            get { return _scalarService ?? (_scalarService = new Scalar.Scalar {Proxy = new WebProxy()}); }
        }

        /// <summary>
        /// Created on first read with a default WebProxy. No code here sets its Url, so Spider
        /// calls get no secure fallback and no retry.
        /// </summary>
        private static JobService SpiderService
        {
            get { return _spiderService ?? (_spiderService = new JobService {Proxy = new WebProxy()}); }
        }

        /// <summary>
        /// Runs one Scalar call with a single fallback. Trace: with no ScalarUrl setting, the
        /// built-in plain address is used. If the call throws WebException, Url becomes
        /// ScalarSecureUrl, or the built-in secure address, and the same delegate runs again. A
        /// second WebException propagates. The int handed to serviceMethod is always 1.
        /// </summary>
        private static T AutoCascade<T>(Func<int, T> serviceMethod)
        {
            try
            {
                // The plain URL is set again at the start of every call, so a switch to the secure
                // URL never carries over to the next call.
                ScalarService.Url = ConfigurationManager.AppSettings["ScalarUrl"] ?? "http://scalar.portal.example/scalar.asmx";
                return serviceMethod(1);
            }
            catch (WebException)
            {
                ScalarService.Url = ConfigurationManager.AppSettings["ScalarSecureUrl"] ?? "https://scalar.portal.example/scalar.asmx";
                return serviceMethod(1);
            }
        }

        public static JobPDA[] GetReleasedJobs(string username, string hashedpassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetReleasedJobs(username, hashedpassword));
            }
            catch (WebException)
            {
                // Rethrown unchanged so the caller can tell a network failure from any other
                // error. The next handler logs those other errors and turns them into null.
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static TaskPDA[] GetReleasedTasks(string username, string hashedpassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetReleasedTasks(username, hashedpassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static TaskStockPDA[] GetReleasedTaskStock(string username, string hashedpassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetReleasedTaskStockItems(username, hashedpassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        /// <summary>
        /// Both questionnaireId and version go straight to the service. Null means a non-network
        /// error was logged.
        /// </summary>
        public static QuestionnairePDA GetQuestionnaires(string username, string hashedpassword, int questionnaireId,
                                                         int version)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetQuestionnaire(username, hashedpassword, questionnaireId, version));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }
        
        public static ProjectPDA[] GetProjectInformation(string username, string hashedpassword, int[] projectIds)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetProjectInformation(username, hashedpassword, projectIds));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static TaskQuestionnairePDA[] GetTaskQuestionnaire(string username, string hashedpassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetReleasedTaskQuestionnaires(username, hashedpassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        /// <summary>
        /// The lambda captures clientId, so the retry in AutoCascade sends the same value.
        /// </summary>
        public static ClientInformationPDA GetClientInformation(string username, string hashedpassword, int clientId)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetClientInformation(username, hashedpassword, clientId));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static StockInformationPDA GetStockInformation(string username, string hashedpassword, List<int> stockIds)
        {
            try
            {
                // A null stockIds list throws NullReferenceException inside the lambda. That is
                // not a WebException, so it skips the retry and ends here as a logged null.
                return AutoCascade(i => ScalarService.FindStockInformation(username, hashedpassword, stockIds.ToArray()));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static QuestionPrePopulationPDA[] FindQuestionPrePopulation(string username, string hashedpassword,
                                                                           List<int> taskIds)
        {
            try
            {
                // A null taskIds list fails the same way as in GetStockInformation: the error is
                // logged and null is returned.
                return AutoCascade(i => ScalarService.FindQuestionPrePopulation(username, hashedpassword, taskIds.ToArray()));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static StockHoldingPDA[] FindStockHolding(string username, string hashedpassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetStockHolding(username, hashedpassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static UserPDA Authenticate(string username, string hashedpassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.Authenticate(username, hashedpassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        /// <summary>
        /// Calls Spider directly, without AutoCascade, so there is no URL switch. A result of 0
        /// signals a logged non-network failure.
        /// </summary>
        public static int GenerateSystemTaskId(int jobId, int taskTypeId)
        {
            try
            {
                return SpiderService.PrepareAdditionalTask(jobId, taskTypeId);
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return 0;
            }
        }

        public static bool UploadTaskFile(int taskId, int taskFileId, int taskTypeTypeId, byte[] fileData,
                                          string engineerComments)
        {
            try
            {
                // The empty string is passed as the fourth argument unchanged.
                var retValue = SpiderService.SubmitTaskFileWithComment(taskId, taskFileId, taskTypeTypeId,
                                                                       string.Empty, fileData, engineerComments);

                // Returns true only when ResultCode is Success. Any other code gives false without
                // logging. A null reply throws NullReferenceException here, which is logged and
                // also becomes false.
                return retValue.ResultCode == ResultCode.Success;
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return false;
            }
        }

        public static bool UploadJobFile(string username, string hashedPassword, JobDataSet jds, string version)
        {
            try
            {
                // Spider call with no fallback. Success is judged by ResultCode, as in
                // UploadTaskFile.
                var retValue = SpiderService.SubmitRawJobResponseVersion(username, hashedPassword, jds, version);

                return retValue.ResultCode == ResultCode.Success;
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return false;
            }
        }

        /// <summary>
        /// Has no handlers, so every exception, network or not, reaches the caller. The bool comes
        /// straight from the service.
        /// </summary>
        public static bool UploadExceptions(string username, string hashedPassword, string xml)
        {
            return SpiderService.SubmitPdaMessages(username, hashedPassword, xml);
        }

        /// <summary>
        /// -1 marks a logged failure, so callers can tell it apart from a real count of zero.
        /// </summary>
        public static int NegativeStockCount(string username, string hashedPassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.EngineerStockItemsInNegative(username, hashedPassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return -1;
            }
        }

        /// <summary>
        /// Same convention as NegativeStockCount: -1 means a logged non-network failure.
        /// </summary>
        public static int PendingDeliveries(string username, string hashedPassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.EngineerPendingPicks(username, hashedPassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return -1;
            }
        }

        /// <summary>
        /// Same -1 convention as the other counts.
        /// </summary>
        public static int ReleasedJobCount(string username, string hashedPassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.GetReleasedJobCount(username, hashedPassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return -1;
            }
        }

        public static bool UploadLocationHistory(string username, string hashedPassword, List<UserLocationPDA> history)
        {
            try
            {
                // The history list is copied to an array each time the lambda runs, so the retry
                // sends the same entries again.
                return AutoCascade(i => ScalarService.SaveUserLocation(username, hashedPassword, history.ToArray()));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return false;
            }
        }

        /// <summary>
        /// Null here can only come from the logged-failure path, which is why the return type is
        /// nullable.
        /// </summary>
        public static DateTime? GetServerTime()
        {
            try
            {
                return AutoCascade(i => ScalarService.GetSystemTime());
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static SystemTimePDA DownloadServerTime(int userId)
        {
            try
            {
                // DateTime.Now is the device's local time. It is read inside the lambda, so a
                // retry after a WebException sends a fresh value.
                return AutoCascade(i => ScalarService.DownloadServerTime(userId, DateTime.Now));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static TimingEntryPda[] TimingHistory(string username, string hashedPassword, int numberOfDays)
        {
            try
            {
                // numberOfDays passes through unchanged. DateTime.Now is read again if AutoCascade
                // retries.
                return AutoCascade(i => ScalarService.EngineerRecentClocking(username, hashedPassword, numberOfDays, DateTime.Now));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static bool UploadTimings(string username, string hashedPassword, List<TimingEntryPda> entries)
        {
            try
            {
                // True or false comes from the service. False is also returned after a logged
                // non-network error, so callers cannot tell the two apart.
                return AutoCascade(i => ScalarService.UploadClockings(username, hashedPassword, entries.ToArray()));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return false;
            }
        }

        public static bool UploadDeviceInfo(string username, string hashedPassword, DeviceInfoPDA info)
        {
            try
            {
                // The service call returns nothing, so the lambda returns true once the call
                // completes. True only means that no exception occurred.
                return AutoCascade(i =>
                                       {
                                           ScalarService.UploadDeviceInfo(username, hashedPassword, info);

                                           return true;
                                       });
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return false;
            }
        }

        public static CurrentVersionPDA DownloadLatestVersionInfo(string username, string hashedPassword)
        {
            try
            {
                return AutoCascade(i => ScalarService.DownloadLatestVersionInfo(username, hashedPassword));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static MELMELINOutletPDA[] DownloadMELMELINInformation(string username, string hashedPassword, List<int> outletIds)
        {
            try
            {
                // A null outletIds list becomes a logged null result, as in the other list-taking
                // methods.
                return AutoCascade(i => ScalarService.DownloadMelmelinOutletInformation(username, hashedPassword, outletIds.ToArray()));
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        public static JobPDA[] DownloadJobs(string username, string hashedpassword, int[] jobIds)
        {
            try
            {
                // Calls Scalar directly, without AutoCascade, so it uses whichever Url the last
                // AutoCascade call left, plain or secure, and gets no retry on WebException.
                return ScalarService.DownloadJobInformation(username, hashedpassword, jobIds);
            }
            catch (WebException)
            {
                throw;
            }
            catch (Exception x)
            {
                Logging.SaveException(x);
                return null;
            }
        }

        /// <summary>
        /// Reading the properties creates any client not yet made, so both null checks pass and
        /// both clients are disposed. The method always returns true.
        /// </summary>
        public static bool CloseConnection()
        {
            if (ScalarService != null)
                ScalarService.Dispose();

            if (SpiderService != null)
                SpiderService.Dispose();

            return true;
        }
    }
}
