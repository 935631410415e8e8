/*
 * Calls a SOAP web service through typed methods. Each public method puts its arguments into an
 * object array and passes that array, with the operation name, to the inherited
 * SoapHttpClientProtocol.Invoke. It then casts the first element of the returned array to its own
 * result type. Invoke builds a document/literal wrapped request, posts it synchronously to Url,
 * and reads the reply back into the types declared in ScalarPDA.cs, so each call blocks its thread
 * until a reply, a SOAP fault (SoapException) or a transport failure (WebException). Most
 * operations take the same username and hashedPassword pair; GetSystemTime takes nothing and
 * DownloadServerTime takes a user id instead. The only state shared between calls is the
 * instance's protocol settings, such as Url and Timeout.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The binding attribute names the SOAP binding and the XML namespace of the service; the
    /// method attributes below repeat that namespace, and the server matches request elements by
    /// it. DebuggerStepThrough makes the debugger step over these members, so breakpoints meant to
    /// catch a call belong in the caller.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScalarSoap", Namespace="http://tempuri.org/")]
    public class Scalar : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Fixes the endpoint for new instances. A caller can assign Url afterwards to point the
        /// same instance at another server, and the change applies from the next Invoke. Timeout
        /// and the other inherited settings keep their library defaults unless a caller sets them;
        /// the default Timeout is 100000 milliseconds.
        /// </summary>
        public Scalar() {
            this.Url = "http://scalar.portal.example/scalar.asmx";
        }
        
        /// <summary>
        /// The SOAPAction and the request and response namespaces in this attribute must agree with
        /// the service. Invoke finds the operation by the string it is given, so the string passed
        /// to Invoke below has to equal this method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleasedJobs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobPDA[] GetReleasedJobs(string username, string hashedPassword) {
            // Arguments are serialized by position against the method's parameter list, so their
            // order here must follow the signature; swapping username and hashedPassword would
            // send each value under the other's element.
            object[] results = this.Invoke("GetReleasedJobs", new object[] {
                        username,
                        hashedPassword});
            // Element 0 of results is the deserialized return value, and the cast only re-types
            // it. A reply with no array lets a null through the cast, so callers have to handle a
            // null result as well as an empty array.
            return ((JobPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleasedTasks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskPDA[] GetReleasedTasks(string username, string hashedPassword) {
            // Same credentials and request shape as GetReleasedJobs. Each TaskPDA carries a JobId,
            // which lets the tasks be grouped under the jobs that call returns.
            object[] results = this.Invoke("GetReleasedTasks", new object[] {
                        username,
                        hashedPassword});
            // Like the job list, this can come back null or empty, and both cases should be
            // treated as "no tasks".
            return ((TaskPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleasedTaskStockItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskStockPDA[] GetReleasedTaskStockItems(string username, string hashedPassword) {
            // Returns rows that pair a TaskId with a StockId and a requested quantity. The stock
            // ids from these rows are ints of the kind FindStockInformation takes in its stockIds
            // array.
            object[] results = this.Invoke("GetReleasedTaskStockItems", new object[] {
                        username,
                        hashedPassword});
            // The cast re-types the single deserialized array and does not copy it.
            return ((TaskStockPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionnaire", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QuestionnairePDA GetQuestionnaire(string username, string hashedPassword, int questionnaireId, int version) {
            // questionnaireId and version go out as two separate int elements. Together they
            // select one questionnaire, matching the QuestionnaireId and Version pair on each
            // TaskQuestionnairePDA.
            object[] results = this.Invoke("GetQuestionnaire", new object[] {
                        username,
                        hashedPassword,
                        questionnaireId,
                        version});
            // Returns one object rather than an array; if the reply has no result element the cast
            // yields null, so check for null before reading Questions.
            return ((QuestionnairePDA)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectPDA[] GetProjectInformation(string username, string hashedPassword, int[] projectIds) {
            // projectIds is serialized as a sequence of int elements inside one wrapper. An empty
            // array still costs a full round trip, so callers with no ids can skip the call.
            object[] results = this.Invoke("GetProjectInformation", new object[] {
                        username,
                        hashedPassword,
                        projectIds});
            // The number and order of the returned ProjectPDA items are whatever the server sends
            // back; match them to the requested ids by Id, not by position.
            return ((ProjectPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleasedTaskQuestionnaires", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskQuestionnairePDA[] GetReleasedTaskQuestionnaires(string username, string hashedPassword) {
            // Returns the links between tasks and questionnaire instances. Each row's
            // QuestionnaireId and Version are the two arguments GetQuestionnaire needs.
            object[] results = this.Invoke("GetReleasedTaskQuestionnaires", new object[] {
                        username,
                        hashedPassword});
            // As with the other list calls, expect either null or an empty array when there is
            // nothing released.
            return ((TaskQuestionnairePDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClientInformationPDA GetClientInformation(string username, string hashedPassword, int clientId) {
            // clientId selects one client. The reply nests the abort codes, repair types and a
            // StockInformationPDA, so a single call fills all of that client's lookup lists.
            object[] results = this.Invoke("GetClientInformation", new object[] {
                        username,
                        hashedPassword,
                        clientId});
            // A single object cast from results, null when the reply carries none.
            return ((ClientInformationPDA)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindStockInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockInformationPDA FindStockInformation(string username, string hashedPassword, int[] stockIds) {
            // Even though several ids go in, one StockInformationPDA comes back, holding three
            // arrays: stock, categories and kit rows. It is not one result per requested id.
            object[] results = this.Invoke("FindStockInformation", new object[] {
                        username,
                        hashedPassword,
                        stockIds});
            // Callers that look up items by id should search the Stock array by StockPDA.Id,
            // because the reply is not ordered by the request.
            return ((StockInformationPDA)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindQuestionPrePopulation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QuestionPrePopulationPDA[] FindQuestionPrePopulation(string username, string hashedPassword, int[] taskIds) {
            // taskIds picks the tasks whose questionnaire answers are pre-filled. Each returned
            // row is keyed by QuestionnaireInstanceId and QuestionId.
            object[] results = this.Invoke("FindQuestionPrePopulation", new object[] {
                        username,
                        hashedPassword,
                        taskIds});
            // The cast passes through whatever array was deserialized, including null.
            return ((QuestionPrePopulationPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStockHolding", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockHoldingPDA[] GetStockHolding(string username, string hashedPassword) {
            // Returns one StockHoldingPDA per stock item, each holding five separate quantity
            // buckets.
            object[] results = this.Invoke("GetStockHolding", new object[] {
                        username,
                        hashedPassword});
            return ((StockHoldingPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Authenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserPDA Authenticate(string username, string hashedPassword) {
            // Authenticate takes the same credential pair that every other call here repeats. The
            // instance keeps no login state, so each later call sends the credentials again.
            object[] results = this.Invoke("Authenticate", new object[] {
                        username,
                        hashedPassword});
            // The returned UserPDA carries the Id that DownloadServerTime takes as its userId.
            return ((UserPDA)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EngineerStockItemsInNegative", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EngineerStockItemsInNegative(string username, string hashedPassword) {
            // Returns a count as a bare int rather than a list.
            object[] results = this.Invoke("EngineerStockItemsInNegative", new object[] {
                        username,
                        hashedPassword});
            // The cast unboxes results[0]. Anything other than a boxed int there throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EngineerPendingPicks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EngineerPendingPicks(string username, string hashedPassword) {
            // Same credential pair and int result as EngineerStockItemsInNegative.
            object[] results = this.Invoke("EngineerPendingPicks", new object[] {
                        username,
                        hashedPassword});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleasedJobCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetReleasedJobCount(string username, string hashedPassword) {
            // Returns only a count, which is cheaper to fetch than the full JobPDA array from
            // GetReleasedJobs.
            object[] results = this.Invoke("GetReleasedJobCount", new object[] {
                        username,
                        hashedPassword});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveUserLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveUserLocation(string username, string hashedPassword, UserLocationPDA[] locations) {
            // Sends a whole batch of locations in one request.
            object[] results = this.Invoke("SaveUserLocation", new object[] {
                        username,
                        hashedPassword,
                        locations});
            // The server's answer comes back as a bool. A transport or SOAP failure throws instead
            // of returning false, so callers need both checks.
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSystemTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetSystemTime() {
            // This operation has no parameters, so an empty array is passed and no credentials are
            // sent. Invoke still sends the empty wrapper element for the operation.
            object[] results = this.Invoke("GetSystemTime", new object[0]);
            // Returns a DateTime value, unboxed by the cast.
            return ((System.DateTime)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadServerTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SystemTimePDA DownloadServerTime(int userId, System.DateTime clientTime) {
            // Takes a numeric user id and the device's clock instead of the username and password
            // pair. clientTime is serialized as an xsd dateTime, and how its Kind is written
            // follows the serializer's rules.
            object[] results = this.Invoke("DownloadServerTime", new object[] {
                        userId,
                        clientTime});
            return ((SystemTimePDA)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EngineerRecentClocking", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TimingEntryPda[] EngineerRecentClocking(string username, string hashedPassword, int numberOfDays, System.DateTime clientTime) {
            // numberOfDays sets the window of clockings asked for, and clientTime sends the
            // device's clock with the request. Both are passed by position after the credentials.
            object[] results = this.Invoke("EngineerRecentClocking", new object[] {
                        username,
                        hashedPassword,
                        numberOfDays,
                        clientTime});
            // Each returned TimingEntryPda has a numeric TypeId that the TimingType enums in this
            // program map onto.
            return ((TimingEntryPda[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadClockings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadClockings(string username, string hashedPassword, TimingEntryPda[] clockings) {
            // Uploads a batch of TimingEntryPda items, the same type EngineerRecentClocking
            // returns, so entries can travel both ways without conversion.
            object[] results = this.Invoke("UploadClockings", new object[] {
                        username,
                        hashedPassword,
                        clockings});
            // The upload result is a bool. Exceptions, not false, report transport errors and SOAP
            // faults.
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadDeviceInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadDeviceInfo(string username, string hashedPassword, DeviceInfoPDA info) {
            // Void operation: Invoke's result array is discarded, so a failure shows up only as an
            // exception.
            this.Invoke("UploadDeviceInfo", new object[] {
                        username,
                        hashedPassword,
                        info});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadLatestVersionInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrentVersionPDA DownloadLatestVersionInfo(string username, string hashedPassword) {
            // Returns a version split into Major, Minor and Build plus a Url string, laid out the
            // same way as the VersionPDA inside DeviceInfoPDA.
            object[] results = this.Invoke("DownloadLatestVersionInfo", new object[] {
                        username,
                        hashedPassword});
            return ((CurrentVersionPDA)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadMelmelinOutletInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MELMELINOutletPDA[] DownloadMelmelinOutletInformation(string username, string hashedPassword, int[] outletIds) {
            // outletIds selects the outlets. Each returned row carries its OutletId, so match rows
            // to requests by that value.
            object[] results = this.Invoke("DownloadMelmelinOutletInformation", new object[] {
                        username,
                        hashedPassword,
                        outletIds});
            return ((MELMELINOutletPDA[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadJobInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobPDA[] DownloadJobInformation(string username, string hashedPassword, int[] jobIds) {
            // Returns the same JobPDA shape as GetReleasedJobs, but selected by the given jobIds
            // rather than by release state.
            object[] results = this.Invoke("DownloadJobInformation", new object[] {
                        username,
                        hashedPassword,
                        jobIds});
            return ((JobPDA[])(results[0]));
        }
    }
}
