using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Tools.ServiceModel;

namespace Obtetix.Mobile.Startup.Classes
{
    public static class FaultSerializer
    {

        #region Methods

        /// <summary>
        /// Deserializes the fault message of the exception specified.
        /// </summary>
        /// <param name="fault">CFFaultException containing the fault message.</param>
        /// <returns>
        /// ServiceFault object deserialized from the FaultMessage property of the specified 
        /// fault exception. Returns an empty fault if there is no fault message.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown when the fault parameter is null.
        /// </exception>
        public static ServiceFault Deserialize(CFFaultException fault)
        {
            if (null == fault)
                { throw new ArgumentNullException("fault", "fault exception cannot be null"); }
            if (String.IsNullOrEmpty(fault.FaultMessage))
                { return ServiceFault.Empty; }

            string faultXML = fault.FaultMessage;
            using (StringReader faultStream = new StringReader(faultXML))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ServiceFault),
                    "http://schemas.xmlsoap.org/soap/envelope/");

                return (serializer.Deserialize(faultStream) as ServiceFault);
            }
        }

        /// <summary>
        /// Serializes a ServiceFault object into XML.
        /// </summary>
        /// <param name="fault">ServiceFault object to serialize.</param>
        /// <returns>Serialized fault object as XML.</returns>
        public static string Serialize(ServiceFault fault)
        {
            StringBuilder xml = new StringBuilder();
            using (StringWriter stream = new StringWriter(xml))
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("s", "http://schemas.xmlsoap.org/soap/envelope/");
                ns.Add("i", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("a", "http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher");

                XmlSerializer serializer = new XmlSerializer(fault.GetType(),
                    "http://schemas.xmlsoap.org/soap/envelope/");

                serializer.Serialize(stream, fault, ns);
            }

            return xml.ToString();
        }

        #endregion
    }
}
