// Stand-in for the pharmacy host (PhSService) and the software update service. One small SOAP 1.1
// server listening on 127.0.0.1 only: each request's body is read with the same generated message
// types the proxies use and handed to the service class whose interface the SOAPAction names.
// Usage: HostServer.exe <port> <data folder>
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace HostServer
{
    public static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8000;
            string dataDir = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HostData"));
            var services = new object[] { new UpdateService(Path.Combine(dataDir, "updates")), new PhSService(Path.Combine(dataDir, "pharmacy.xml")) };

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:{0}, data in {1}", port, dataDir);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context, services);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                }
            }
        }

        static void Handle(HttpListenerContext context, object[] services)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string[] parts = action.Split('/');
            string contract = parts.Length > 1 ? parts[parts.Length - 2] : "";
            string operation = parts[parts.Length - 1];
            XElement body;
            using (var reader = new StreamReader(context.Request.InputStream))
            {
                body = XDocument.Parse(reader.ReadToEnd()).Root.Element(XName.Get("Body", Soap)).Elements().First();
            }

            string reply;
            int status = 200;
            try
            {
                lock (services)
                {
                    reply = Dispatch(services, contract, operation, body);
                }
            }
            catch (Exception ex)
            {
                Exception cause = ex is TargetInvocationException ? ex.InnerException : ex;
                Console.WriteLine("{0} failed: {1}", operation, cause.Message);
                reply = Fault(cause);
                status = 500;
            }

            byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"" + Soap + "\"><s:Body>" + reply + "</s:Body></s:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        /// <summary>
        /// Calls the operation on the service that implements the contract. A wrapped operation
        /// takes and returns a generated message type; a bare one takes its arguments as child
        /// elements named after its parameters and answers with one {Operation}Result element.
        /// </summary>
        static string Dispatch(object[] services, string contract, string operation, XElement body)
        {
            foreach (object service in services)
            {
                Type contractType = service.GetType().GetInterfaces().FirstOrDefault(i => i.Name == contract);
                MethodInfo method = contractType == null ? null : contractType.GetMethod(operation);
                if (method == null)
                {
                    continue;
                }

                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length == 1 && parameters[0].ParameterType.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0)
                {
                    object request = new XmlSerializer(parameters[0].ParameterType).Deserialize(body.CreateReader());
                    object response = method.Invoke(service, new[] { request });
                    MarkSpecified(response);
                    return Write(response, new XmlSerializer(method.ReturnType));
                }

                object[] values = parameters.Select(p => Read(body.Element(XName.Get(p.Name, Tempuri)), p.ParameterType, p.Name)).ToArray();
                object result = method.Invoke(service, values);
                var reply = new XElement(XName.Get(operation + "Response", Tempuri));
                if (method.ReturnType != typeof(void))
                {
                    reply.Add(XElement.Parse(Write(result, Serializer(method.ReturnType, operation + "Result"))));
                }
                return reply.ToString(SaveOptions.DisableFormatting);
            }
            throw new InvalidOperationException("Unknown operation " + contract + "/" + operation);
        }

        /// <summary>
        /// Sets every XxxSpecified flag in a reply's objects: XmlSerializer writes a value member of
        /// the generated types only when its flag is set.
        /// </summary>
        static void MarkSpecified(object value)
        {
            Type type = value == null ? null : value.GetType();
            if (type == null || type.IsPrimitive || type.IsEnum || value is string || value is decimal || value is DateTime
                || (type.IsArray && type.GetElementType().IsPrimitive))
            {
                return;
            }
            if (value is IEnumerable)
            {
                foreach (object item in (IEnumerable)value)
                {
                    MarkSpecified(item);
                }
                return;
            }
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                if (property.Name.EndsWith("Specified") && property.PropertyType == typeof(bool) && property.CanWrite)
                {
                    property.SetValue(value, true, null);
                }
                else
                {
                    MarkSpecified(property.GetValue(value, null));
                }
            }
            foreach (FieldInfo field in type.GetFields())
            {
                MarkSpecified(field.GetValue(value));
            }
        }

        static object Read(XElement element, Type type, string name)
        {
            if (element == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            return Serializer(type, name).Deserialize(element.CreateReader());
        }

        static XmlSerializer Serializer(Type type, string name)
        {
            return new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = Tempuri });
        }

        static string Write(object value, XmlSerializer serializer)
        {
            var output = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(output, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.Serialize(writer, value);
            }
            return output.ToString();
        }

        /// <summary>
        /// A SOAP 1.1 fault carrying the exception's message as a WCF ExceptionDetail.
        /// </summary>
        static string Fault(Exception ex)
        {
            XNamespace detail = "http://schemas.datacontract.org/2004/07/System.ServiceModel";
            return new XElement(XName.Get("Fault", Soap),
                new XElement("faultcode", "s:Client"),
                new XElement("faultstring", ex.Message),
                new XElement("detail",
                    new XElement(detail + "ExceptionDetail",
                        new XElement(detail + "Message", ex.Message),
                        new XElement(detail + "StackTrace", ex.StackTrace),
                        new XElement(detail + "Type", ex.GetType().FullName)))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
