/*
 * Holds the message, stack trace and type from a WCF fault's exception detail, mapped for
 * XmlSerializer so the client can read the error details the service returns.
 */
using System;
using System.Xml.Serialization;

namespace PelbeRia
{
    /// <summary>
    /// The type name and each element's System.ServiceModel data contract namespace must match the
    /// fault XML exactly, or those fields deserialize as null.
    /// </summary>
    [XmlType(TypeName = "ExceptionDetail")]
    public class ServiceFaultDetail
    {
        string message;
        string stackTrace;
        string type;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public ServiceFaultDetail() { }

        [XmlElement("Message", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        [XmlElement("StackTrace", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public string StackTrace
        {
            get { return this.stackTrace; }
            set { this.stackTrace = value; }
        }

        [XmlElement("Type", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
    }
}
