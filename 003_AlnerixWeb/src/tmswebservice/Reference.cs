namespace Alnerix.Web.tmswebservice {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="www.alnerix.co.uk/TMSWebService1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="www.alnerix.co.uk/TMSWebService1", IsNullable=false)]
    public class tAuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        public string Username;
        
        public string Password;
        
        public bool IsSupervisor;

        public string WindowsIdentifier;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="www.alnerix.co.uk/TMSWebService1")]
    public class tGroupHours {
        
        public string Group;
        
        public System.DateTime Date;

        public int Minutes;

        public tWrHrsType HoursType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="www.alnerix.co.uk/TMSWebService1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="www.alnerix.co.uk/TMSWebService1", IsNullable=false)]
    public class tMessageHeader : System.Web.Services.Protocols.SoapHeader {
        
        public string Text;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
