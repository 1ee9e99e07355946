/*
 * Turns the fault text carried by a CFFaultException into a ServiceFault object, and a
 * ServiceFault back into text. Both directions use XML serialization with the SOAP envelope
 * namespace as the default.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace PelbeRia
{
    public static class FaultSerializer
    {
        public static ServiceFault Deserialize(Microsoft.Tools.ServiceModel.CFFaultException fault)
        {
            if (fault == null)
            {
                throw new ArgumentNullException("fault", "fault exception cannot be null");
            }

            // A missing or empty message gives ServiceFault.Empty instead of a parse attempt.
            if (string.IsNullOrEmpty(fault.FaultMessage))
            {
                return ServiceFault.Empty;
            }
            string faultMessage = fault.FaultMessage;
            using (System.IO.StringReader reader = new  System.IO.StringReader(faultMessage))
            {
                XmlSerializer faultSerializer = new XmlSerializer(typeof(ServiceFault), "http://schemas.xmlsoap.org/soap/envelope/");
                // Malformed XML, or a root element that does not match ServiceFault, makes
                // Deserialize throw an InvalidOperationException.
                return faultSerializer.Deserialize(reader) as ServiceFault;
            }
        }

        public static String Serialize(ServiceFault fault)
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(stringBuilder))
            {
                XmlSerializerNamespaces serializerNamespace = new XmlSerializerNamespaces();
                // These prefixes replace generated ones for the envelope, schema-instance and WCF
                // dispatcher namespaces.
                serializerNamespace.Add("s", "http://schemas.xmlsoap.org/soap/envelope/");
                serializerNamespace.Add("i", "http://www.w3.org/2001/XMLSchema-instance");
                serializerNamespace.Add("a", "http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher");

                // The runtime type is used, so a subclass of ServiceFault is written with its own
                // members.
                XmlSerializer faultSerializer = new XmlSerializer(fault.GetType(), "http://schemas.xmlsoap.org/soap/envelope/");
                faultSerializer.Serialize(stringWriter, fault, serializerNamespace);
            }
            return stringBuilder.ToString();
        }
    }
}
