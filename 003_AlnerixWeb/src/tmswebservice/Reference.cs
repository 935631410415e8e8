/*
 * Client proxy for a SOAP web service that covers employees, clockings, entry categories,
 * flexitime, views and licensing. Each call serialises its arguments into a wrapped literal
 * request, sends the authentication header held in tAuthHeaderValue, and returns the first element
 * of the response cast to the declared type. Callers set tAuthHeaderValue, and Url if needed,
 * before calling; AddClocking also exchanges tMessageHeaderValue in both directions. Every
 * operation has a blocking form and a Begin/End pair that runs the same request asynchronously.
 */
namespace Alnerix.Web.tmswebservice {

    /// <summary>
    /// Tells the debugger to step over these members, and DesignerCategory code keeps the class out
    /// of the visual designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TMSWebService1Soap", Namespace="www.alnerix.co.uk/TMSWebService1")]
    public class TMSWebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sent as a SOAP header with every operation below; the SoapHeader attributes find this
        /// field by its name, so it must be assigned before any call.
        /// </summary>
        public tAuthHeader tAuthHeaderValue;
        
        /// <summary>
        /// Used only by AddClocking: it is written into the request, and the header returned in the
        /// response is written back to it.
        /// </summary>
        public tMessageHeader tMessageHeaderValue;
        
        /// <summary>
        /// The endpoint can be changed by assigning Url on the instance after construction.
        /// </summary>
        public TMSWebService1() {
            this.Url = "http://appserver.example/tmswebservice.asmx";
        }
        
        /// <summary>
        /// This attribute gives the SOAP action and the names of the request and response elements;
        /// Literal with Wrapped sends the arguments as child elements of an element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/MFDotnetVersion", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MFDotnetVersion() {
            // Invoke blocks until the reply arrives and throws a SoapException for a server fault;
            // results[0] holds the return value.
            object[] results = this.Invoke("MFDotnetVersion", new object[0]);
            // A reply whose first element is not a string makes this cast throw an
            // InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke takes the SOAP action and headers from the synchronous method of the same
        /// name, so the header attributes above apply to this call too.
        /// </summary>
        public System.IAsyncResult BeginMFDotnetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFDotnetVersion", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call; it waits for
        /// completion and rethrows any fault.
        /// </summary>
        public string EndMFDotnetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Like the other table-returning operations, this one sends no arguments and returns the
        /// response DataSet, deserialised together with its schema.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/WebServerTime", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet WebServerTime() {
            object[] results = this.Invoke("WebServerTime", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginWebServerTime(System.AsyncCallback callback, object asyncState) {
            // Returns at once; the callback, if one is given, runs when the reply arrives, and
            // asyncState is handed to it unchanged.
            return this.BeginInvoke("WebServerTime", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndWebServerTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The operation takes one string argument and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/TMSPreferences", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TMSPreferences(string section) {
            // section is sent as the single child element of the request wrapper.
            object[] results = this.Invoke("TMSPreferences", new object[] {
                        section});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Arguments go into the object array exactly as in the blocking form, followed by the
        /// callback and state.
        /// </summary>
        public System.IAsyncResult BeginTMSPreferences(string section, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TMSPreferences", new object[] {
                        section}, callback, asyncState);
        }
        
        public System.Data.DataSet EndTMSPreferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Four arguments make up the request; their element names come from the parameter names of
        /// the method below.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/RecentClockings", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet RecentClockings(bool extended, int clkTypeIndex, bool onSite, bool access) {
            // The array order must match the method's parameter order, because Invoke pairs each
            // value with the parameter at the same position.
            object[] results = this.Invoke("RecentClockings", new object[] {
                        extended, clkTypeIndex, onSite, access});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The bool and int arguments are copied into the array when Begin is called, so later
        /// changes to the caller's variables do not affect the request.
        /// </summary>
        public System.IAsyncResult BeginRecentClockings(bool extended, int clkTypeIndex, bool onSite, bool access, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecentClockings", new object[] {
                        extended, clkTypeIndex, onSite, access}, callback, asyncState);
        }
        
        public System.Data.DataSet EndRecentClockings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Besides the authentication header, this operation sends tMessageHeaderValue and reads it
        /// back from the response, so its Text can differ after the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("tMessageHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/AddClocking", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddClocking(string clk) {
            // The clocking and the reply both travel as plain strings that the proxy does not
            // inspect.
            object[] results = this.Invoke("AddClocking", new object[] {
                        clk});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Through BeginInvoke, this call uses both headers as well, taken from AddClocking's
        /// attributes.
        /// </summary>
        public System.IAsyncResult BeginAddClocking(string clk, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddClocking", new object[] {
                        clk}, callback, asyncState);
        }
        
        public string EndAddClocking(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The request carries only the wrapper element; what the returned DataSet contains is
        /// decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/UserEmpList", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UserEmpList() {
            object[] results = this.Invoke("UserEmpList", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginUserEmpList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UserEmpList", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndUserEmpList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Same shape as UserEmpList: no arguments, and a DataSet in reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/UserWebClockBadgeList", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UserWebClockBadgeList() {
            object[] results = this.Invoke("UserWebClockBadgeList", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginUserWebClockBadgeList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UserWebClockBadgeList", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndUserWebClockBadgeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The result is a DataSet and may hold several tables, which callers read by index or by
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/KeyedAbsenceCodes", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KeyedAbsenceCodes() {
            object[] results = this.Invoke("KeyedAbsenceCodes", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginKeyedAbsenceCodes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KeyedAbsenceCodes", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndKeyedAbsenceCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The only argument is a single char.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/TasCategories", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TasCategories(char catType) {
            // XmlSerializer writes a char argument as its numeric character code, not as a
            // one-letter string.
            object[] results = this.Invoke("TasCategories", new object[] {
                        catType});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginTasCategories(char catType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasCategories", new object[] {
                        catType}, callback, asyncState);
        }
        
        public System.Data.DataSet EndTasCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The operation takes no arguments and returns a DataSet that carries its schema with its
        /// data.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/TasLimitedPairs", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TasLimitedPairs() {
            object[] results = this.Invoke("TasLimitedPairs", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginTasLimitedPairs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasLimitedPairs", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndTasLimitedPairs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Another no-argument operation that returns a DataSet; only the authentication header
        /// goes with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/LiveTasValues", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LiveTasValues() {
            object[] results = this.Invoke("LiveTasValues", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginLiveTasValues(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LiveTasValues", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndLiveTasValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This operation returns a plain string rather than a DataSet, so results[0] is cast to
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/TerminalMessage", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TerminalMessage() {
            object[] results = this.Invoke("TerminalMessage", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginTerminalMessage(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminalMessage", new object[0], callback, asyncState);
        }
        
        public string EndTerminalMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The operation is named Name, and the method name repeats it exactly; it takes no
        /// arguments and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/Name", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Name() {
            object[] results = this.Invoke("Name", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Name", new object[0], callback, asyncState);
        }
        
        public string EndName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes no arguments and returns a DataSet, with the authentication header as the only
        /// input.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/Flexitime", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Flexitime() {
            object[] results = this.Invoke("Flexitime", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginFlexitime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Flexitime", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndFlexitime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The single view string is sent as the request's only argument element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/GetViewData", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetViewData(string view) {
            object[] results = this.Invoke("GetViewData", new object[] {
                        view});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginGetViewData(string view, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetViewData", new object[] {
                        view}, callback, asyncState);
        }
        
        public System.Data.DataSet EndGetViewData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Returns a DataSet and takes no arguments; the call fails with a SoapException if the
        /// service reports a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("tAuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.alnerix.co.uk/TMSWebService1/TMSLicense", RequestNamespace="www.alnerix.co.uk/TMSWebService1", ResponseNamespace="www.alnerix.co.uk/TMSWebService1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TMSLicense() {
            object[] results = this.Invoke("TMSLicense", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginTMSLicense(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TMSLicense", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndTMSLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }

    
    /// <summary>
    /// Serialised as a SOAP header element in the service's namespace; IsNullable=false means it is
    /// never written as a nil element.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="www.alnerix.co.uk/TMSWebService1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="www.alnerix.co.uk/TMSWebService1", IsNullable=false)]
    public class tAuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// The public fields are serialised as child elements in declaration order: Username,
        /// Password, IsSupervisor, WindowsIdentifier.
        /// </summary>
        public string Username;
        
        /// <summary>
        /// Password travels as an ordinary string element inside the header, alongside Username.
        /// </summary>
        public string Password;
        
        /// <summary>
        /// Written as an xs:boolean element, true or false.
        /// </summary>
        public bool IsSupervisor;

        public string WindowsIdentifier;

        /// <summary>
        /// Gathers any attributes on the header element that have no matching field, so they are
        /// kept through deserialisation.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// A plain data type in the service namespace; its public fields become child elements.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="www.alnerix.co.uk/TMSWebService1")]
    public class tGroupHours {
        
        /// <summary>
        /// Group, Date, Minutes and HoursType are written in declaration order, with Date in the
        /// xs:dateTime format.
        /// </summary>
        public string Group;
        
        public System.DateTime Date;

        public int Minutes;

        public tWrHrsType HoursType;
    }

    /// <summary>
    /// The header that AddClocking exchanges in both directions.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="www.alnerix.co.uk/TMSWebService1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="www.alnerix.co.uk/TMSWebService1", IsNullable=false)]
    public class tMessageHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// Text is the header's only element; in AddClocking it is sent with the request and
        /// overwritten from the response.
        /// </summary>
        public string Text;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
