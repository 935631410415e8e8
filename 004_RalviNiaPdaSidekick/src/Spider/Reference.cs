/*
 * Wraps a SOAP web service for job data in a client class whose operations each come as a blocking
 * call plus a Begin/End pair that runs the same request asynchronously. Each call packs its
 * arguments into an object array in signature order and hands it, with the operation name, to the
 * inherited Invoke or BeginInvoke. It then casts the first element of the returned array to the
 * declared result type. The endpoint address is chosen once in the constructor and shared by all
 * calls on an instance, and two small response classes carry the XML-deserialized results.
 */
#pragma warning disable 1591

namespace RalviNia.Pda.Sidekick.Spider {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The debugger steps over this class's members, and design tools open it as code rather than
    /// as a visual component; neither attribute changes what goes over the wire. The binding
    /// attribute names the SOAP binding and the XML namespace that the operations below share.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="JobServiceSoap", Namespace="http://fieldjobs.example/")]
    public class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Url is set here and nowhere else in this class, so an instance targets one endpoint
        /// unless a caller assigns Url later; timeout, credentials and proxy settings keep the
        /// values inherited from the base protocol class.
        /// </summary>
        public JobService() {
            // AppSettings returns null for a missing key, so only an absent SpiderUrl entry falls
            // back to the built-in address; a value that is present is used as it stands, with no
            // check here that it forms a valid URL.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["SpiderUrl"] ?? "http://api.fieldjobs.example/jobservice.asmx";
        }
        
        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation in the given namespace, with one child per parameter, and the first argument
        /// becomes the SOAPAction header. If either namespace here stops matching the service's,
        /// the server will not recognise the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/GetCompressedDataSetWithVersion", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompressedDataSetWithVersion(string userName, string hashedPassword, int datasetVersion) {
            // Invoke looks up the serialization mapping by this name string, so it must stay equal
            // to the C# method name, and the array must follow the parameter order. A SOAP fault
            // from the server is thrown here as a SoapException, and a transport failure as a
            // WebException.
            object[] results = this.Invoke("GetCompressedDataSetWithVersion", new object[] {
                        userName,
                        hashedPassword,
                        datasetVersion});
            // The deserialized return value sits at index 0 of the result array; a cast to string
            // lets a null through instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once; callback runs when the
        /// response arrives, and asyncState comes back through the IAsyncResult for the caller's
        /// own use.
        /// </summary>
        public System.IAsyncResult BeginGetCompressedDataSetWithVersion(string userName, string hashedPassword, int datasetVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompressedDataSetWithVersion", new object[] {
                        userName,
                        hashedPassword,
                        datasetVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the matching Begin call and waits if the request is still
        /// running. Faults and transport errors from the asynchronous path are rethrown here, not
        /// in Begin.
        /// </summary>
        public string EndGetCompressedDataSetWithVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Only the action and the wrapper element name set this operation apart from the others;
        /// they route the request on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/GetPdaMessages", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPdaMessages(string userName, string hashedPassword) {
            // Sends just the two credential strings, so the request body has two child elements.
            object[] results = this.Invoke("GetPdaMessages", new object[] {
                        userName,
                        hashedPassword});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Argument array matches the synchronous call exactly, so both paths produce the same
        /// request body.
        /// </summary>
        public System.IAsyncResult BeginGetPdaMessages(string userName, string hashedPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPdaMessages", new object[] {
                        userName,
                        hashedPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// The result is read from index 0 exactly as in the blocking call, so both paths return
        /// the same string.
        /// </summary>
        public string EndGetPdaMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The result type is JobXmlNodeResponse, declared below, so the serializer maps the
        /// response element onto its ResultCode and XmlNode properties.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/GetReleasedJobs", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobXmlNodeResponse GetReleasedJobs(string userName, string hashedPassword) {
            object[] results = this.Invoke("GetReleasedJobs", new object[] {
                        userName,
                        hashedPassword});
            // A reference cast on the object the serializer built; no further conversion happens.
            return ((JobXmlNodeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReleasedJobs(string userName, string hashedPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReleasedJobs", new object[] {
                        userName,
                        hashedPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same deserialized response class as the blocking variant.
        /// </summary>
        public JobXmlNodeResponse EndGetReleasedJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobXmlNodeResponse)(results[0]));
        }
        
        /// <summary>
        /// Differs from GetReleasedJobs only by the int, written as a third child element after the
        /// credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/GetReleasedJobsWithVersion", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobXmlNodeResponse GetReleasedJobsWithVersion(string userName, string hashedPassword, int datasetVersion) {
            // The int is boxed into the object array here and written as its decimal text by the
            // serializer.
            object[] results = this.Invoke("GetReleasedJobsWithVersion", new object[] {
                        userName,
                        hashedPassword,
                        datasetVersion});
            return ((JobXmlNodeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReleasedJobsWithVersion(string userName, string hashedPassword, int datasetVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReleasedJobsWithVersion", new object[] {
                        userName,
                        hashedPassword,
                        datasetVersion}, callback, asyncState);
        }
        
        public JobXmlNodeResponse EndGetReleasedJobsWithVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobXmlNodeResponse)(results[0]));
        }
        
        /// <summary>
        /// Takes no user name or password, unlike most operations here, so the request body carries
        /// only the two ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/PrepareAdditionalTask", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PrepareAdditionalTask(int jobId, int taskTypeId) {
            object[] results = this.Invoke("PrepareAdditionalTask", new object[] {
                        jobId,
                        taskTypeId});
            // The int result arrives boxed in the object array and this cast unboxes it; the
            // element must be exactly an int for the cast to succeed.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginPrepareAdditionalTask(int jobId, int taskTypeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareAdditionalTask", new object[] {
                        jobId,
                        taskTypeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unboxing as the blocking call, applied to the array EndInvoke returns.
        /// </summary>
        public int EndPrepareAdditionalTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns an array of DateTime built by the serializer from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SecondsOut", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime[] SecondsOut(int seconds) {
            // A single int argument forms the whole wrapped request body.
            object[] results = this.Invoke("SecondsOut", new object[] {
                        seconds});
            // Reference cast to the DateTime array the serializer produced; the elements are not
            // converted further.
            return ((System.DateTime[])(results[0]));
        }
        
        public System.IAsyncResult BeginSecondsOut(int seconds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SecondsOut", new object[] {
                        seconds}, callback, asyncState);
        }
        
        public System.DateTime[] EndSecondsOut(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime[])(results[0]));
        }
        
        /// <summary>
        /// jobDataSet is an XmlNode, so the node and its subtree are written into the request body
        /// as literal XML rather than mapped through a serializable type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitJobResponse", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitJobResponse(string userName, string hashedPassword, System.Xml.XmlNode jobDataSet) {
            object[] results = this.Invoke("SubmitJobResponse", new object[] {
                        userName,
                        hashedPassword,
                        jobDataSet});
            // JobVoidResponse holds only a ResultCode, so the outcome of the submit comes back as
            // that code and no other payload.
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// The XmlNode is captured in the argument array at this point and written when the request
        /// is serialized.
        /// </summary>
        public System.IAsyncResult BeginSubmitJobResponse(string userName, string hashedPassword, System.Xml.XmlNode jobDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitJobResponse", new object[] {
                        userName,
                        hashedPassword,
                        jobDataSet}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitJobResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// TestWriting declares no parameters and no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/TestWriting", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestWriting() {
            // An empty argument array matches the parameterless signature; Invoke's result is
            // discarded, though a SOAP fault still throws.
            this.Invoke("TestWriting", new object[0]);
        }
        
        public System.IAsyncResult BeginTestWriting(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestWriting", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Still needed to complete the request and observe any exception, even though nothing is
        /// returned.
        /// </summary>
        public void EndTestWriting(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as SubmitJobResponse with a version string appended as the last child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitJobResponseVersion", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitJobResponseVersion(string userName, string hashedPassword, System.Xml.XmlNode jobDataSet, string version) {
            object[] results = this.Invoke("SubmitJobResponseVersion", new object[] {
                        userName,
                        hashedPassword,
                        jobDataSet,
                        version});
            return ((JobVoidResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitJobResponseVersion(string userName, string hashedPassword, System.Xml.XmlNode jobDataSet, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitJobResponseVersion", new object[] {
                        userName,
                        hashedPassword,
                        jobDataSet,
                        version}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitJobResponseVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// YubmitJobResponseVersion has the same signature as SubmitJobResponseVersion but its own
        /// action and element name, so the server dispatches the two as separate operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/YubmitJobResponseVersion", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse YubmitJobResponseVersion(string userName, string hashedPassword, System.Xml.XmlNode jobDataSet, string version) {
            // The name string here must match this method's name, not the similarly shaped
            // SubmitJobResponseVersion, or the wrong mapping is used.
            object[] results = this.Invoke("YubmitJobResponseVersion", new object[] {
                        userName,
                        hashedPassword,
                        jobDataSet,
                        version});
            return ((JobVoidResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginYubmitJobResponseVersion(string userName, string hashedPassword, System.Xml.XmlNode jobDataSet, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("YubmitJobResponseVersion", new object[] {
                        userName,
                        hashedPassword,
                        jobDataSet,
                        version}, callback, asyncState);
        }
        
        public JobVoidResponse EndYubmitJobResponseVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// xml is a plain string, so its markup is escaped as text inside the element rather than
        /// embedded as XML nodes, unlike the XmlNode parameters of the job submits.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitPdaMessages", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SubmitPdaMessages(string userName, string hashedPassword, string xml) {
            object[] results = this.Invoke("SubmitPdaMessages", new object[] {
                        userName,
                        hashedPassword,
                        xml});
            // Unboxes the bool result; the element must be exactly a bool.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitPdaMessages(string userName, string hashedPassword, string xml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitPdaMessages", new object[] {
                        userName,
                        hashedPassword,
                        xml}, callback, asyncState);
        }
        
        public bool EndSubmitPdaMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// jds is typed as JobDataSet, so the serializer writes it through that type's own XML
        /// mapping instead of taking a prepared node.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitRawJobResponse", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitRawJobResponse(string userName, string hashedPassword, JobDataSet jds) {
            object[] results = this.Invoke("SubmitRawJobResponse", new object[] {
                        userName,
                        hashedPassword,
                        jds});
            return ((JobVoidResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitRawJobResponse(string userName, string hashedPassword, JobDataSet jds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitRawJobResponse", new object[] {
                        userName,
                        hashedPassword,
                        jds}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitRawJobResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as SubmitRawJobResponse with a version string added as the fourth element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitRawJobResponseVersion", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitRawJobResponseVersion(string userName, string hashedPassword, JobDataSet jds, string version) {
            object[] results = this.Invoke("SubmitRawJobResponseVersion", new object[] {
                        userName,
                        hashedPassword,
                        jds,
                        version});
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// Four arguments in the synchronous order, then the callback and state, which are not part
        /// of the request body.
        /// </summary>
        public System.IAsyncResult BeginSubmitRawJobResponseVersion(string userName, string hashedPassword, JobDataSet jds, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitRawJobResponseVersion", new object[] {
                        userName,
                        hashedPassword,
                        jds,
                        version}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitRawJobResponseVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// Sends both a base64 string and a byte array; the attribute makes the serializer write
        /// the bytes as base64Binary text, while the string goes as ordinary text, neither decoded
        /// nor checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitTaskFile", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitTaskFile(int taskId, int taskFileId, int fileTypeId, string base64, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] binary) {
            // Five elements in signature order; null arguments are passed to the serializer
            // unchanged.
            object[] results = this.Invoke("SubmitTaskFile", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        binary});
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// The byte array here has no attribute; BeginInvoke finds the mapping by the name string,
        /// which is defined by the attributed synchronous method, so the bytes are encoded the same
        /// way.
        /// </summary>
        public System.IAsyncResult BeginSubmitTaskFile(int taskId, int taskFileId, int fileTypeId, string base64, byte[] binary, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitTaskFile", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        binary}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitTaskFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// XubmitTaskFileWithComment takes the same six parameters as SubmitTaskFileWithComment but
        /// carries its own action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/XubmitTaskFileWithComment", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse XubmitTaskFileWithComment(int taskId, int taskFileId, int fileTypeId, string base64, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] binary, string comments) {
            // comments is the sixth element, after the byte array, matching the declared parameter
            // order.
            object[] results = this.Invoke("XubmitTaskFileWithComment", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        binary,
                        comments});
            return ((JobVoidResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginXubmitTaskFileWithComment(int taskId, int taskFileId, int fileTypeId, string base64, byte[] binary, string comments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("XubmitTaskFileWithComment", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        binary,
                        comments}, callback, asyncState);
        }
        
        public JobVoidResponse EndXubmitTaskFileWithComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// This variant has no byte array, so file content can travel only in the base64 string,
        /// and comments moves to fifth place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitTaskFileWithCommentTest", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitTaskFileWithCommentTest(int taskId, int taskFileId, int fileTypeId, string base64, string comments) {
            object[] results = this.Invoke("SubmitTaskFileWithCommentTest", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        comments});
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// Five request arguments, with no binary slot, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginSubmitTaskFileWithCommentTest(int taskId, int taskFileId, int fileTypeId, string base64, string comments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitTaskFileWithCommentTest", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        comments}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitTaskFileWithCommentTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// Same parameter list as the X-prefixed variant above; only the action and element name
        /// route it to a different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/SubmitTaskFileWithComment", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JobVoidResponse SubmitTaskFileWithComment(int taskId, int taskFileId, int fileTypeId, string base64, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] binary, string comments) {
            object[] results = this.Invoke("SubmitTaskFileWithComment", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        binary,
                        comments});
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// The byte array keeps the base64Binary encoding here through the mapping of the
        /// synchronous method.
        /// </summary>
        public System.IAsyncResult BeginSubmitTaskFileWithComment(int taskId, int taskFileId, int fileTypeId, string base64, byte[] binary, string comments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitTaskFileWithComment", new object[] {
                        taskId,
                        taskFileId,
                        fileTypeId,
                        base64,
                        binary,
                        comments}, callback, asyncState);
        }
        
        public JobVoidResponse EndSubmitTaskFileWithComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobVoidResponse)(results[0]));
        }
        
        /// <summary>
        /// UpdateIsAvailable needs only the imei string and sends no credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fieldjobs.example/UpdateIsAvailable", RequestNamespace="http://fieldjobs.example/", ResponseNamespace="http://fieldjobs.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateIsAvailable(string imei) {
            object[] results = this.Invoke("UpdateIsAvailable", new object[] {
                        imei});
            // Unboxes the bool returned by the service.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateIsAvailable(string imei, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIsAvailable", new object[] {
                        imei}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the bool from index 0 just as the blocking call does.
        /// </summary>
        public bool EndUpdateIsAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// Plain data holder that the serializer fills from the replies of the two released-job
    /// operations; the implicit public parameterless constructor and public setters are what let it
    /// build the object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fieldjobs.example/")]
    public class JobXmlNodeResponse {
        
        /// <summary>
        /// Keeps its type's default value unless the response sets it.
        /// </summary>
        private ResultCode resultCodeField;
        
        /// <summary>
        /// Holds the response element's content as a raw node rather than a typed object, so
        /// callers must read it as XML.
        /// </summary>
        private System.Xml.XmlNode xmlNodeField;
        
        public ResultCode ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <summary>
        /// Exposed as an XmlNode, so whatever arrives in this element is kept without schema
        /// mapping.
        /// </summary>
        public System.Xml.XmlNode XmlNode {
            get {
                return this.xmlNodeField;
            }
            set {
                this.xmlNodeField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only a result code; the job and task-file submit operations return it in place of a
    /// payload.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fieldjobs.example/")]
    public class JobVoidResponse {
        
        /// <summary>
        /// Starts at its type's default until the serializer assigns the value from the response.
        /// </summary>
        private ResultCode resultCodeField;
        
        public ResultCode ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
