using Microsoft.VisualBasic;
using System.Xml.Serialization;

namespace Alnerix.Web.tmswebservice
{
    /// <summary>
    /// Value representing whether the hours entered are worked or absence 
    /// </summary>
    [XmlType(
        Namespace = "www.alnerix.co.uk/TMSWebService1")]
    public enum tWrHrsType
    {
        /// <summary>
        /// Hours entered are worked 
        /// </summary>
        wrhtWorked = 0,
        /// <summary>
        /// Hours entered are absence 
        /// </summary>
        wrhtAbsence = 1
    }

}
