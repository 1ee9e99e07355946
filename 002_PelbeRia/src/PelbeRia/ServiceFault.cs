/*
 * Holds the XmlSerializer shape of a SOAP envelope Fault: faultcode and faultstring as plain
 * elements, and the detail entries in the data contract namespace.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Microsoft.Tools.ServiceModel;

namespace PelbeRia
{
    [XmlRootAttribute("Fault", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class ServiceFault
    {
        [XmlElementAttribute("faultcode", Namespace = "")]
        public string FaultCode { get; set; }

        [XmlElementAttribute("faultstring", Namespace = "")]
        public string FaultString { get; set; }

        [XmlArrayAttribute("detail", Namespace = "")]
        [XmlArrayItemAttribute(typeof(ServiceFaultDetail), Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        public List<ServiceFaultDetail> Detail { get; set; }

        public ServiceFault()
        {
            Detail = new List<ServiceFaultDetail>();
        }

        /// <summary>
        /// A shared instance whose FaultString is "No Fault" and whose Detail list is empty.
        /// </summary>
        public static readonly ServiceFault Empty =
            new ServiceFault() { FaultString = "No Fault" };
    }
}
