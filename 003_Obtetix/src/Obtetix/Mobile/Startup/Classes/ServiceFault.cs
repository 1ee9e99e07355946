/*
 * Maps a SOAP 1.1 Fault element onto objects for XmlSerializer: the fault code and fault string
 * sit in no namespace, while each detail entry is an ExceptionDetail item in the data contract
 * ServiceModel namespace, read into a ServiceFaultDetail.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obtetix.Mobile.Startup.Classes
{
    [XmlRoot("Fault", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class ServiceFault
    {
        public ServiceFault()
        {
            // Starts Detail as an empty list, so a fault built in code has a non-null detail list.
            Detail = new List<ServiceFaultDetail>();
        }

        /// <summary>
        /// Shared instance that stands for no fault, with only FaultString set.
        /// </summary>
        public static readonly ServiceFault Empty = new ServiceFault { FaultString = "No Fault" };

        [XmlElement("faultcode", Namespace = "")]
        public string FaultCode
        {
            get; set;
        }

        [XmlElement("faultstring", Namespace = "")]
        public string FaultString
        {
            get; set;
        }

        [XmlArray("detail", Namespace = "")]
        [XmlArrayItem(typeof(ServiceFaultDetail), Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public List<ServiceFaultDetail> Detail
        {
            get; set;
        }
    }

    /// <summary>
    /// The type name makes each array item appear as an ExceptionDetail element under detail.
    /// </summary>
    [XmlType(TypeName = "ExceptionDetail")]
    public class ServiceFaultDetail
    {
        [XmlElement("Message", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public string Message
        {
            get; set;
        }

        [XmlElement("StackTrace", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public string StackTrace
        {
            get; set;
        }

        [XmlElement("Type", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public string Type
        {
            get; set;
        }
    }
}
