/*
 * Wraps a generated web service client and exposes one blocking Request method per remote call,
 * plus a property holding that call's last result. Most Request methods reset the error state,
 * check connectivity and the retry flag, and start the asynchronous Begin call. They then wait in
 * ProgressThread.Wait, which pumps window messages until the matching callback stores the result
 * and releases it. Most callbacks also save their result as an XML file under the configured
 * folder. On failure, a callback records the error, suspends live calls until a one-shot timer
 * re-enables them, and reloads the saved file where one exists. Any settings change rebuilds the
 * client.
 */
using System;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Alnerix.Web.tmswebservice;
namespace Alnerix.Web
{
    public class tTMSWebService
    {
        /// <summary>
        /// Supplied by the caller to say whether the network is usable. It is evaluated before each
        /// live request and inside IsConnected, and a false result sends a request down its offline
        /// branch.
        /// </summary>
        public delegate bool CheckConnectivity();
        /// <summary>
        /// Set by WriteErrorLog from the text of a failed call's exception. Most requests restore
        /// None first, so the value normally describes only the latest call.
        /// </summary>
        public enum ConnectionError : int
        {
            ProxyError_407,
            ProxyError_502,
            NotFoundError_404,
            Unauthorised_401,
            Undefined,
            None

        }
        private ConnectionError fConnectionError = ConnectionError.None;
        private TMSWebService1 fWebService;
        private tWebServiceSettings fSettings;
        private tTMSWebService.CheckConnectivity fCheckConnectivity;
        private tTMSWebService.ProgressThread fProgressThread;
        /// <summary>
        /// True only after a callback has succeeded. IsConnected also requires the connectivity
        /// delegate to agree.
        /// </summary>
        private bool fIsConnected;
        /// <summary>
        /// When false, requests skip the service and use saved data instead. SetDisconnectedMode
        /// clears it and the retry timer restores it.
        /// </summary>
        private bool fTryConnection;
        /// <summary>
        /// One-shot timer that ends a period of suspended live calls. It is rearmed after each
        /// failed read.
        /// </summary>
        private System.Threading.Timer fRetryConnectionTimer;
        public enum ProgressState
        {
            Starting,
            InProgress,
            Finished
        }
        /// <summary>
        /// Receives the message passed to Wait, with Starting once, InProgress after every 100 ms
        /// poll, and Finished once.
        /// </summary>
        public delegate void UpdateProgress(string Progress, ProgressState State);
        /// <summary>
        /// Lets the TAS requests force the saved file even when the service is reachable.
        /// drLiveData still falls back to the file when live calls are not allowed.
        /// </summary>
        public enum eLocationOfData
        {
            drLiveData,
            drLocalData
        }
        /// <summary>
        /// Names of the saved copies. Each is appended directly to Settings.FilesLocation, so that
        /// setting needs its trailing separator for the files to land inside the folder.
        /// </summary>
        private const string cWebServerTimeFile = "WebServerTime.xml";
        private const string cTMSPreferenceFile = "TMSPreference.xml";
        private const string cRecentClockingsFile = "RecentClockings.xml";
        private const string cUserEmpListFile = "UserEmpList.xml";
        private const string cUserWebClockBadgeListFile = "UserWebClockBadgeList.xml";
        private const string cKeyedAbsenceFile = "KeyedAbsence.xml";
        private const string cTasDatasetFile = "TasDataset.xml";
        private const string cTasPairsFile = "TasPairs.xml";
        private const string cLiveTasValuesFile = "LiveTasValues.xml";
        private const string cFlexiTimeDataSetFile = "FlexiTimeData.xml";
        private const string cViewDataSetFile = "ViewData.xml";
        private const string cLicenseDataSetFile = "License.xml";
        public const String cErrorLogin = "[LOGIN_ERROR]";
        /// <summary>
        /// SubmitClockingsError holds this marker when a clocking could not be sent, either because
        /// live calls were not allowed or because the call threw.
        /// </summary>
        public const String cErrorServer = "[SERVER_ERROR]";
        private string fVersionString = "";
        private DataSet fWebServerTimeDataset = null;
        private DataSet fTMSPreferenceDataset = null;
        private DataSet fRecentClockingsDataset = null;
        private string fClkErrStr = "";
        private DataSet fUserEmpListDataset = null;
        private DataSet fUserWebClockBadgeListDataset = null;
        private DataSet fKeyedAbsenceDataset = null;
        private DataSet fTasDataset = null;
        private DataSet fTasPairsDataset = null;
        private DataSet fLiveTasValuesDataset = null;
        private string fTerminalMessage = null;
        private string fEmpName = null;
        private DataSet fFlexitimeDataset = null;
        private DataSet fViewDataSet = null;
        private string fViewName = "";
        private DataSet fLicenseDataSet = null;
        /// <summary>
        /// Uses DefaultConnectivityCheck, which always returns true, and a waiter with no progress
        /// callback, so requests still block but report nothing.
        /// </summary>
        public tTMSWebService(tWebServiceSettings aSettings)
        {
            fCheckConnectivity = DefaultConnectivityCheck;
            fProgressThread = new ProgressThread(null);
            fSettings = aSettings;
            // Subscribing here means any settings update rebuilds the client and resets the retry
            // state through Initialise.
            fSettings.SettingsUpdated += SettingsChanged;
            Initialise();
        }
        /// <summary>
        /// Same as the first constructor, but with the caller's connectivity check. Progress is
        /// still not reported.
        /// </summary>
        public tTMSWebService(tWebServiceSettings aSettings, tTMSWebService.CheckConnectivity aCheckConnectivity)
        {
            fCheckConnectivity = aCheckConnectivity;
            fProgressThread = new ProgressThread(null);
            fSettings = aSettings;
            fSettings.SettingsUpdated += SettingsChanged;
            Initialise();
        }
        public tTMSWebService(tWebServiceSettings aSettings, tTMSWebService.CheckConnectivity aCheckConnectivity, UpdateProgress aUpdateProgress)
        {
            fCheckConnectivity = aCheckConnectivity;
            fProgressThread = new ProgressThread(aUpdateProgress);
            fSettings = aSettings;
            fSettings.SettingsUpdated += SettingsChanged;
            Initialise();
        }
        private void SettingsChanged()
        {
            Initialise();
        }
        /// <summary>
        /// Restores live mode and builds a fresh client from the current settings. It runs at
        /// construction and on every settings change, and the results already fetched stay in their
        /// fields.
        /// </summary>
        private void Initialise()
        {
            fTryConnection = true;
            fIsConnected = false;
            // The previous timer is disposed first so that two timers are never left armed at
            // once.
            if (fRetryConnectionTimer != null)
                fRetryConnectionTimer.Dispose();
            // The timer is due after ReconnectionWait milliseconds and has no period. At
            // construction it fires while fTryConnection is already true, so its first run only
            // disarms it.
            fRetryConnectionTimer = new System.Threading.Timer(ResetTryConnection, null, fSettings.ReconnectionWait, Timeout.Infinite);
            // UseProxy is turned into a string here and back into a boolean inside
            // CreateWebService.
            CreateWebService(fSettings.WebServiceURL, fSettings.EmployeeId, fSettings.EmployeePIN,
            Conversions.ToString(fSettings.UseProxy), fSettings.ProxyURL, fSettings.ProxyUserName,
            fSettings.ProxyPassword, fSettings.ProxyDomain, fSettings.IsSupervisor,
            fSettings.WebServiceTimeout);
        }
        /// <summary>
        /// Replaces fWebService with a new client set up with URL, timeout, proxy and headers. Code
        /// holding the old client through TmsWebService keeps the old one.
        /// </summary>
        private void CreateWebService(string aWebServiceUrl, string aEmployeeID, string aEmployeePIN,
            string aUseProxy, string aProxyURL, string aProxyUserName, string aProxyPassword,
            string aProxyDomain, bool aIsSup, int aTimeout)
        {
            fWebService = new TMSWebService1();
            // If the Url setter throws for the configured value, a fixed placeholder address is
            // used instead. The problem then shows up as a failed call rather than as an error
            // during construction.
            try
            {
                fWebService.Url = aWebServiceUrl;
            }
            catch (Exception)
            {
                fWebService.Url = "http://tmswebservice.asmx";
            }
            // The client's Timeout bounds each call. When it expires, End throws and the callback
            // takes its failure path.
            fWebService.Timeout = aTimeout;
            if (Conversions.ToBoolean(aUseProxy))
            {
                NetworkCredential lNetCredentials = null;
                // Credentials are created only for a non-empty user name. The same credential
                // object is used for both the service and the proxy.
                if (Operators.CompareString(aProxyUserName, "", false) != 0)
                {
                    lNetCredentials = new NetworkCredential(aProxyUserName, aProxyPassword, aProxyDomain);
                    fWebService.Credentials = lNetCredentials;
                }
                // With the proxy enabled but an empty proxy address, the client's Proxy is left as
                // it is, unlike the disabled branch below, which sets it to null.
                if (Operators.CompareString(aProxyURL, "", false) != 0)
                {
                    WebProxy lWebProxy = new WebProxy();
                    // A malformed proxy address makes the Uri constructor throw. This method does
                    // not catch that, so the exception reaches the constructor or the settings
                    // update.
                    lWebProxy.Address = new System.Uri(aProxyURL);
                    // With false, local addresses are also sent through the proxy.
                    lWebProxy.BypassProxyOnLocal = false;
                    if (lNetCredentials != null)
                        lWebProxy.Credentials = lNetCredentials;
                    fWebService.Proxy = lWebProxy;
                }
            }
            else
            {
                fWebService.Proxy = null;
            }
            // The authentication header carries the employee ID and PIN as user name and password,
            // along with the supervisor flag. The message header starts as a new empty instance.
            fWebService.tAuthHeaderValue = new Alnerix.Web.tmswebservice.tAuthHeader();
            fWebService.tAuthHeaderValue.Username = aEmployeeID;
            fWebService.tAuthHeaderValue.Password = aEmployeePIN;
            fWebService.tAuthHeaderValue.IsSupervisor = aIsSup;
            fWebService.tMessageHeaderValue = new Alnerix.Web.tmswebservice.tMessageHeader();
        }
        /// <summary>
        /// Classifies the error by searching the exception message for HTTP status text, in the
        /// order 407, 502, 401, 404. A message naming two codes takes the first match, and anything
        /// else becomes Undefined. The exception is then logged under the given method name.
        /// </summary>
        private void WriteErrorLog(string aMethod, Exception aEx)
        {
            if (aEx.Message.IndexOf("HTTP status 407") != -1)
                fConnectionError = ConnectionError.ProxyError_407;
            else if (aEx.Message.IndexOf("HTTP status 502") != -1)
                fConnectionError = ConnectionError.ProxyError_502;
            else if (aEx.Message.IndexOf("HTTP status 401") != -1)
                fConnectionError = ConnectionError.Unauthorised_401;
            else if (aEx.Message.IndexOf("HTTP status 404") != -1)
                fConnectionError = ConnectionError.NotFoundError_404;
            else
            {
                fConnectionError = ConnectionError.Undefined;
            }
            AlnerixException.WriteExceptionLog(aMethod, aEx, "TMSWebService");
        }
        public ConnectionError CurrentConnectionError
        {
            get
            {
                return fConnectionError;
            }
        }
        /// <summary>
        /// Suspends live calls and rearms the timer. For example, with ReconnectionWait 30000,
        /// requests made in the next 30 seconds go straight to saved files or do nothing, until
        /// ResetTryConnection runs.
        /// </summary>
        private void SetDisconnectedMode()
        {
            fTryConnection = false;
            fIsConnected = false;
            fRetryConnectionTimer.Change(fSettings.ReconnectionWait, Timeout.Infinite);
        }
        /// <summary>
        /// Timer callback, run on a thread pool thread. It disarms the timer so it stays idle until
        /// the next failure rearms it.
        /// </summary>
        private void ResetTryConnection(object sender)
        {
            fTryConnection = true;
            fRetryConnectionTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }
        /// <summary>
        /// Used by the one-argument constructor. Because it always returns true, only
        /// fTryConnection decides whether live calls are made.
        /// </summary>
        public bool DefaultConnectivityCheck()
        {
            return true;
        }
        public TMSWebService1 TmsWebService
        {
            get
            {
                return fWebService;
            }
        }
        public tWebServiceSettings Settings
        {
            get
            {
                return fSettings;
            }
        }
        public bool IsConnected
        {
            get
            {
                // The non-short-circuit & calls the delegate even when fIsConnected is false. The
                // result is true only when both agree.
                return fCheckConnectivity() & fIsConnected;
            }
        }
        public string VersionString
        {
            get
            {
                return fVersionString;
            }
        }
        /// <summary>
        /// Blocks until the version arrives or the call fails. With live calls not allowed it does
        /// nothing, and VersionString keeps its last value.
        /// </summary>
        public void RequestVersionString()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetVersionCallBack);
                // InitAbort must come before Begin. If the callback finished before the flag was
                // cleared, its Abort would be lost and Wait would never return.
                fProgressThread.InitAbort();
                fWebService.BeginMFDotnetVersion(lCallback, null);
                // Wait runs on the caller's thread and pumps window messages every 100 ms until
                // the callback's finally block calls Abort. Other UI events can therefore run
                // while this request is pending.
                fProgressThread.Wait("Reading version");
            }
        }
        /// <summary>
        /// Runs when the asynchronous call completes. End rethrows any transport or server error,
        /// which leads to disconnected mode. The finally block releases the waiting caller whether
        /// the call succeeded or failed.
        /// </summary>
        private void GetVersionCallBack(IAsyncResult aResult)
        {
            try
            {
                fVersionString = fWebService.EndMFDotnetVersion(aResult);
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetVersionCallBack", ex);
                SetDisconnectedMode();
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet WebServerTime
        {
            get
            {
                return fWebServerTimeDataset;
            }
        }
        /// <summary>
        /// No offline branch: when live calls are not allowed, WebServerTime keeps its previous
        /// value, which is null before the first success.
        /// </summary>
        public void RequestWebServerTimeDataset()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetWebServerTimeCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginWebServerTime(lCallback, null);
                fProgressThread.Wait("Reading web server date and time");
            }
        }
        private void GetWebServerTimeCallBack(IAsyncResult aResult)
        {
            try
            {
                fWebServerTimeDataset = fWebService.EndWebServerTime(aResult);
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("WebServerTimeCallBack", ex);
                SetDisconnectedMode();
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet TMSPreferenceDataset
        {
            get
            {
                return fTMSPreferenceDataset;
            }
        }
        /// <summary>
        /// aSectionID goes only to the service. The saved file has one name for every section, so
        /// an offline read returns whichever section was fetched last.
        /// </summary>
        public void RequestTMSPreferenceDataSet(string aSectionID)
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetTMSPreferenceDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginTMSPreferences(aSectionID, lCallback, null);
                fProgressThread.Wait("Reading TMS Preferences");
            }
            else
            {
                // Offline path: loads the saved copy directly, with no wait and no progress
                // reports.
                fTMSPreferenceDataset = XMLFile.Read(fSettings.FilesLocation + cTMSPreferenceFile, "");
            }
        }
        /// <summary>
        /// On success, the new data replaces the saved file. On failure, the saved file is reloaded
        /// into the property.
        /// </summary>
        private void GetTMSPreferenceDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fTMSPreferenceDataset = fWebService.EndTMSPreferences(aResult);
                fIsConnected = true;
                // If this write throws, the catch below marks the service disconnected even though
                // the remote call itself succeeded.
                XMLFile.Write(fTMSPreferenceDataset, fSettings.FilesLocation + cTMSPreferenceFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("TMSPreferenceCallBack", ex);
                SetDisconnectedMode();
                fTMSPreferenceDataset = XMLFile.Read(fSettings.FilesLocation + cTMSPreferenceFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet RecentClockingsDataset
        {
            get
            {
                return fRecentClockingsDataset;
            }
        }
        /// <summary>
        /// The four arguments go only to the service. The saved file is the same for every
        /// combination, so offline data reflects the last live query.
        /// </summary>
        public void RequestRecentClockingsDataSet(bool aExtended, int aClkTypeIndex, bool aShowOnSite, bool aShowAccess)
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetRecentClockingsDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginRecentClockings(aExtended, aClkTypeIndex, aShowOnSite, aShowAccess, lCallback, null);
                fProgressThread.Wait("Reading recent clockings");
            }
            else
            {
                fRecentClockingsDataset = XMLFile.Read(fSettings.FilesLocation + cRecentClockingsFile, "");
            }
        }
        private void GetRecentClockingsDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fRecentClockingsDataset = fWebService.EndRecentClockings(aResult);
                fIsConnected = true;
                XMLFile.Write(fRecentClockingsDataset, fSettings.FilesLocation + cRecentClockingsFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetRecentClockingsDatasetCallBack", ex);
                SetDisconnectedMode();
                fRecentClockingsDataset = XMLFile.Read(fSettings.FilesLocation + cRecentClockingsFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public string SubmitClockingsError
        {
            get
            {
                return fClkErrStr;
            }
        }
        /// <summary>
        /// Sends the clocking text and leaves either the service's reply or cErrorServer in
        /// SubmitClockingsError. Nothing is saved locally when the call cannot be made.
        /// </summary>
        public void SubmitClockings(string aClkString)
        {
            fConnectionError = ConnectionError.None;
            fClkErrStr = "";
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(SubmitClockingsCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginAddClocking(aClkString, lCallback, null);
                fProgressThread.Wait("Submitting clockings");
            }
            else
            {
                fClkErrStr = cErrorServer;
            }
        }
        /// <summary>
        /// Unlike the read callbacks, a failure here clears fIsConnected but leaves fTryConnection
        /// and the timer untouched, so the next request still tries the service.
        /// </summary>
        private void SubmitClockingsCallBack(IAsyncResult aResult)
        {
            fClkErrStr = "";
            try
            {
                fClkErrStr = fWebService.EndAddClocking(aResult);
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("SubmitClockingsCallBack", ex);
                fIsConnected = false;
                fClkErrStr = cErrorServer;
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet UserEmpListDataset
        {
            get
            {
                return fUserEmpListDataset;
            }
        }
        /// <summary>
        /// Follows the same live-or-saved-file pattern as the preference request, with its own
        /// cache file.
        /// </summary>
        public void RequestUserEmpListDataset()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetUserEmpListDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginUserEmpList(lCallback, null);
                fProgressThread.Wait("Retrieving User Employee List");
            }
            else
            {
                fUserEmpListDataset = XMLFile.Read(fSettings.FilesLocation + cUserEmpListFile, "");
            }
        }
        private void GetUserEmpListDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fUserEmpListDataset = fWebService.EndUserEmpList(aResult);
                fIsConnected = true;
                XMLFile.Write(fUserEmpListDataset, fSettings.FilesLocation + cUserEmpListFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetUserEmpListDatasetCallBack", ex);
                SetDisconnectedMode();
                fUserEmpListDataset = XMLFile.Read(fSettings.FilesLocation + cUserEmpListFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet UserWebClockBadgeListDataset
        {
            get
            {
                return fUserWebClockBadgeListDataset;
            }
        }
        /// <summary>
        /// Fills UserWebClockBadgeListDataset. The saved file takes its name from that dataset, not
        /// from this method.
        /// </summary>
        public void RequestEmpBadgeListDataset()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetUserWebClockBadgeListDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginUserWebClockBadgeList(lCallback, null);
                fProgressThread.Wait("Reading employee badge list");
            }
            else
            {
                fUserWebClockBadgeListDataset = XMLFile.Read(fSettings.FilesLocation + cUserWebClockBadgeListFile, "");
            }
        }
        private void GetUserWebClockBadgeListDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fUserWebClockBadgeListDataset = fWebService.EndUserWebClockBadgeList(aResult);
                fIsConnected = true;
                XMLFile.Write(fUserWebClockBadgeListDataset, fSettings.FilesLocation + cUserWebClockBadgeListFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetUserWebClockBadgeListDatasetCallBack", ex);
                SetDisconnectedMode();
                fUserWebClockBadgeListDataset = XMLFile.Read(fSettings.FilesLocation + cUserWebClockBadgeListFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet KeyedAbsenceDataset
        {
            get
            {
                return fKeyedAbsenceDataset;
            }
        }
        public void RequestKeyedAbsenceCodeDataSet()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetKeyedAbsenceCodeDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginKeyedAbsenceCodes(lCallback, null);
                fProgressThread.Wait("Synchronising keyed absence codes");
            }
            else
            {
                fKeyedAbsenceDataset = XMLFile.Read(fSettings.FilesLocation + cKeyedAbsenceFile, "");
            }
        }
        private void GetKeyedAbsenceCodeDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fKeyedAbsenceDataset = fWebService.EndKeyedAbsenceCodes(aResult);
                // Puts a blank row at position 0 of every returned table before saving, so the
                // blank row is also in the file and appears offline. Each table needs at least two
                // columns that accept strings; otherwise this throws and the callback falls back
                // to the saved file.
                foreach (DataTable lTable in fKeyedAbsenceDataset.Tables)
                {
                    DataRow lRow = lTable.NewRow();
                    lRow[0] = "";
                    lRow[1] = "";
                    lTable.Rows.InsertAt(lRow, 0);
                }
                fIsConnected = true;
                XMLFile.Write(fKeyedAbsenceDataset, fSettings.FilesLocation + cKeyedAbsenceFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetKeyedAbsenceCodeDatasetCallBack", ex);
                SetDisconnectedMode();
                fKeyedAbsenceDataset = XMLFile.Read(fSettings.FilesLocation + cKeyedAbsenceFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet TasDataset
        {
            get
            {
                return fTasDataset;
            }
        }
        /// <summary>
        /// Goes live only when connectivity holds, live calls are allowed, and aDataRetrieval is
        /// drLiveData. drLocalData always reads the saved file.
        /// </summary>
        public void RequestTasCodeDataSet(eLocationOfData aDataRetrieval)
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection & (aDataRetrieval == eLocationOfData.drLiveData))
            {
                AsyncCallback lCallback = new AsyncCallback(GetTasCodeDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginTasCategories('F', lCallback, null);
                fProgressThread.Wait("Synchronising TAS codes");
            }
            else
            {
                fTasDataset = XMLFile.Read(fSettings.FilesLocation + cTasDatasetFile, "");
            }
        }
        private void GetTasCodeDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fTasDataset = fWebService.EndTasCategories(aResult);
                fIsConnected = true;
                XMLFile.Write(fTasDataset, fSettings.FilesLocation + cTasDatasetFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetTasCodeDatasetCallBack", ex);
                SetDisconnectedMode();
                fTasDataset = XMLFile.Read(fSettings.FilesLocation + cTasDatasetFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet TasPairsDataset
        {
            get
            {
                return fTasPairsDataset;
            }
        }
        /// <summary>
        /// Uses the same three-part condition as the TAS code request, with its own cache file.
        /// </summary>
        public void RequestTasPairsDataSet(eLocationOfData aDataRetrieval)
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection & (aDataRetrieval == eLocationOfData.drLiveData))
            {
                AsyncCallback lCallback = new AsyncCallback(GetTasPairsDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginTasLimitedPairs(lCallback, null);
                fProgressThread.Wait("Synchronising TAS pairs");
            }
            else
            {
                fTasPairsDataset = XMLFile.Read(fSettings.FilesLocation + cTasPairsFile, "");
            }
        }
        private void GetTasPairsDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fTasPairsDataset = fWebService.EndTasLimitedPairs(aResult);
                fIsConnected = true;
                XMLFile.Write(fTasPairsDataset, fSettings.FilesLocation + cTasPairsFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetTasPairsDatasetCallBack", ex);
                SetDisconnectedMode();
                fTasPairsDataset = XMLFile.Read(fSettings.FilesLocation + cTasPairsFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet LiveTasValuesDataset
        {
            get
            {
                return fLiveTasValuesDataset;
            }
        }
        /// <summary>
        /// Takes no eLocationOfData argument, so it goes live whenever live calls are allowed.
        /// </summary>
        public void RequestLiveTasValuesDataSet()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetLiveTasValuesDatasetCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginLiveTasValues(lCallback, null);
                fProgressThread.Wait("Synchronising live TAS values");
            }
            else
            {
                fLiveTasValuesDataset = XMLFile.Read(fSettings.FilesLocation + cLiveTasValuesFile, "");
            }
        }
        private void GetLiveTasValuesDatasetCallBack(IAsyncResult aResult)
        {
            try
            {
                fLiveTasValuesDataset = fWebService.EndLiveTasValues(aResult);
                fIsConnected = true;
                XMLFile.Write(fLiveTasValuesDataset, fSettings.FilesLocation + cLiveTasValuesFile, "");
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetLiveTasValuesDatasetCallBack", ex);
                SetDisconnectedMode();
                fLiveTasValuesDataset = XMLFile.Read(fSettings.FilesLocation + cLiveTasValuesFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public string TerminalMessage
        {
            get
            {
                return fTerminalMessage;
            }
        }
        /// <summary>
        /// No saved copy: offline or on failure, TerminalMessage keeps its prior value, which is
        /// null before the first success.
        /// </summary>
        public void RequestTerminalMessage()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetTerminalMessageCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginTerminalMessage(lCallback, null);
                fProgressThread.Wait("Reading Messages");
            }
        }
        private void GetTerminalMessageCallBack(IAsyncResult aResult)
        {
            try
            {
                fTerminalMessage = fWebService.EndTerminalMessage(aResult);
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetTerminalMessageCallBack", ex);
                SetDisconnectedMode();
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public string EmpName
        {
            get
            {
                return fEmpName;
            }
        }
        /// <summary>
        /// Like the terminal message, there is no file fallback. EmpName stays null until a call
        /// succeeds.
        /// </summary>
        public void RequestEmpName()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetEmpNameCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginName(lCallback, null);
                fProgressThread.Wait("Reading Name");
            }
        }
        private void GetEmpNameCallBack(IAsyncResult aResult)
        {
            try
            {
                fEmpName = fWebService.EndName(aResult);
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetEmpNameCallBack", ex);
                SetDisconnectedMode();
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet FlexitimeDataSet
        {
            get
            {
                return fFlexitimeDataset;
            }
        }
        public void RequestFlexitimeDataset()
        {
            fConnectionError = ConnectionError.None;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetFlexitimeCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginFlexitime(lCallback, null);
                fProgressThread.Wait("Reading flexitime");
            }
            else
            {
                fFlexitimeDataset = XMLFile.Read(fSettings.FilesLocation + cFlexiTimeDataSetFile, "");
            }
        }
        private void GetFlexitimeCallBack(IAsyncResult aResult)
        {
            try
            {
                // The file is written before fIsConnected is set, so a failed write never marks
                // the service connected and leads to the catch below.
                fFlexitimeDataset = fWebService.EndFlexitime(aResult);
                XMLFile.Write(fFlexitimeDataset, fSettings.FilesLocation + cFlexiTimeDataSetFile, "");
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetFlexitimeCallBack", ex);
                SetDisconnectedMode();
                fFlexitimeDataset = XMLFile.Read(fSettings.FilesLocation + cFlexiTimeDataSetFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet ViewDataSet
        {
            get
            {
                return fViewDataSet;
            }
        }
        /// <summary>
        /// fViewName is kept in a field because the callback builds the file path from it. For
        /// example, view "Team" is saved to FilesLocation + "TeamViewData.xml", so each view has
        /// its own file.
        /// </summary>
        public void RequestViewDataset(string aViewName)
        {
            fConnectionError = ConnectionError.None;
            fViewName = aViewName;
            if (fCheckConnectivity() & fTryConnection)
            {
                AsyncCallback lCallback = new AsyncCallback(GetViewDataCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginGetViewData(fViewName, lCallback, null);
                fProgressThread.Wait("Reading View Data : " + aViewName);
            }
            else
            {
                fViewDataSet = XMLFile.Read(fSettings.FilesLocation + fViewName + cViewDataSetFile, "");
            }
        }
        private void GetViewDataCallBack(IAsyncResult aResult)
        {
            try
            {
                fViewDataSet = fWebService.EndGetViewData(aResult);
                XMLFile.Write(fViewDataSet, fSettings.FilesLocation + fViewName + cViewDataSetFile, "");
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetViewDataCallBack", ex);
                SetDisconnectedMode();
                fViewDataSet = XMLFile.Read(fSettings.FilesLocation + fViewName + cViewDataSetFile, "");
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        public DataSet LicenseDataSet
        {
            get
            {
                return fLicenseDataSet;
            }
        }
        /// <summary>
        /// ConnectionError is reset only on the live path, so an offline call leaves the error from
        /// the previous request in place.
        /// </summary>
        public void RequestLicenseDataSet()
        {
            if (fCheckConnectivity() & fTryConnection)
            {
                fConnectionError = ConnectionError.None;
                AsyncCallback lCallback = new AsyncCallback(GetLicenseDataCallBack);
                fProgressThread.InitAbort();
                fWebService.BeginTMSLicense(lCallback, null);
                fProgressThread.Wait("Reading License Data");
            }
            else
            {
                // The licence copy is read and written through the encrypted helpers rather than
                // the plain XML ones used for the other datasets.
                fLicenseDataSet = XMLFile.ReadEncrypted(fSettings.FilesLocation + cLicenseDataSetFile);
            }
        }
        private void GetLicenseDataCallBack(IAsyncResult aResult)
        {
            try
            {
                fLicenseDataSet = fWebService.EndTMSLicense(aResult);
                XMLFile.WriteEncrypted(fLicenseDataSet, fSettings.FilesLocation + cLicenseDataSetFile);
                fIsConnected = true;
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetLicenseDataCallBack", ex);
                SetDisconnectedMode();
                fLicenseDataSet = XMLFile.ReadEncrypted(fSettings.FilesLocation + cLicenseDataSetFile);
            }
            finally
            {
                fProgressThread.Abort();
            }
        }
        /// <summary>
        /// Starts no thread of its own. Wait polls on the caller's thread, and the request's
        /// callback, which may run on another thread, sets the flag that ends the wait.
        /// </summary>
        private class ProgressThread
        {
            private const int ThreadSleep = 100;
            private tTMSWebService.UpdateProgress _SubPointer;
            /// <summary>
            /// Volatile so that a value written by the callback thread is seen by the polling loop
            /// without being cached.
            /// </summary>
            private volatile bool _Abort;
            public ProgressThread(tTMSWebService.UpdateProgress SubPointer)
            {
                _SubPointer = null;
                _SubPointer = SubPointer;
            }
            public void Abort()
            {
                _Abort = true;
            }
            public void InitAbort()
            {
                _Abort = false;
            }
            /// <summary>
            /// Reports Starting, then InProgress after each 100 ms sleep, then Finished. A call
            /// completing in 350 ms gives about four InProgress reports. If Abort is already set
            /// when Wait starts, the loop is skipped and only Starting and Finished are sent.
            /// </summary>
            public void Wait(string aMessage)
            {
                if (_SubPointer != null)
                    _SubPointer(aMessage, ProgressState.Starting);
                while (!_Abort)
                {
                    Thread.Sleep(ThreadSleep);
                    // Pumps the message queue so the window keeps responding while the caller is
                    // blocked here.
                    Application.DoEvents();
                    if (_SubPointer != null)
                        _SubPointer(aMessage, ProgressState.InProgress);
                }
                if (_SubPointer != null)
                    _SubPointer(aMessage, ProgressState.Finished);
            }
        }
    }
}
