/*
 * Turns proxy calls into SOAP request/reply exchanges over one channel factory, which the
 * constructor builds and opens and every call then shares. An Invoke overload writes the request
 * body to a string, either by serializing a whole request object or by wrapping separately
 * serialized arguments in one element. It passes that string with the action to Send, which
 * creates, opens and closes a channel of its own for the call. Invoke then deserializes the reply
 * from the reader Send returns and disposes that reader. The static members build a plain HTTP
 * binding, detect message security on a binding and mark message bodies for protection.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Tools.ServiceModel
{
    /// <summary>
    /// Base class of the generated SOAP proxies. Each call goes out as a SOAP 1.1 request over the
    /// binding's request channel, its body written and read with XmlSerializer as the generated
    /// types' attributes say. A SOAP fault comes back as a CFFaultException holding the fault's XML.
    /// </summary>
    public class CFClientBase<TChannel> where TChannel : class
    {
        private readonly IChannelFactory<IRequestChannel> factory;
        private readonly EndpointAddress remoteAddress;
        private readonly MessageVersion messageVersion;

        protected CFClientBase(Binding binding, EndpointAddress remoteAddress, BindingParameterCollection parameters)
        {
            this.remoteAddress = remoteAddress;
            // Every request built in Send uses this version, so the messages match the binding's
            // envelope and addressing.
            this.messageVersion = binding.MessageVersion;
            this.factory = binding.BuildChannelFactory<IRequestChannel>(parameters);
            this.factory.Open();
        }

        /// <summary>
        /// Describes one operation. Invoke&lt;TRequest, TResponse&gt; reads only Action and
        /// ExtraTypes, while Invoke&lt;TResult&gt; reads Action, the request and return element
        /// names and the two argument lists.
        /// </summary>
        public class CFInvokeInfo
        {
            public string Action;
            public XmlQualifiedName RequestElement;
            public Type[] ExtraTypes;
            public bool RequestIsWrapped;
            public string ReplyAction;
            public bool ResponseIsWrapped;
            public CFMessageArgumentInfo[] RequestArguments;
            public XmlQualifiedName ReturnElement;
            public CFMessageArgumentInfo[] ReturnArguments;
        }

        /// <summary>
        /// One child element of a wrapped body. The value constructor describes an argument to
        /// send; the type constructor describes a return value to read and leaves Value null.
        /// </summary>
        public class CFMessageArgumentInfo
        {
            public readonly object Value;
            public readonly Type Type;
            public readonly XmlQualifiedName Name;
            public readonly bool IsNullable;

            public CFMessageArgumentInfo(object value, XmlQualifiedName name, bool isNullable)
            {
                this.Value = value;
                // The runtime type drives serialization, so a string value gets a string
                // serializer, and a null value falls back to object.
                this.Type = value == null ? typeof(object) : value.GetType();
                this.Name = name;
                this.IsNullable = isNullable;
            }

            public CFMessageArgumentInfo(Type type, XmlQualifiedName name, bool isNullable)
            {
                this.Type = type;
                this.Name = name;
                this.IsNullable = isNullable;
            }
        }

        protected TResponse Invoke<TRequest, TResponse>(CFInvokeInfo info, TRequest request)
        {
            StringWriter body = new StringWriter();
            using (XmlWriter writer = CreateWriter(body))
            {
                // Null ExtraTypes becomes an empty array, and the empty namespace set keeps the
                // xsi and xsd prefix declarations out of the body.
                new XmlSerializer(typeof(TRequest), info.ExtraTypes ?? new Type[0]).Serialize(writer, request, EmptyNamespaces());
            }

            using (XmlDictionaryReader reader = Send(info.Action, body.ToString()))
            {
                // The reply's body element is deserialized as the whole TResponse, and the reader
                // from Send is disposed afterwards.
                return (TResponse)new XmlSerializer(typeof(TResponse), info.ExtraTypes ?? new Type[0]).Deserialize(reader);
            }
        }

        protected TResult Invoke<TResult>(CFInvokeInfo info)
        {
            StringWriter body = new StringWriter();
            using (XmlWriter writer = CreateWriter(body))
            {
                writer.WriteStartElement(info.RequestElement.Name, info.RequestElement.Namespace);
                foreach (CFMessageArgumentInfo argument in info.RequestArguments ?? new CFMessageArgumentInfo[0])
                {
                    ArgumentSerializer(argument).Serialize(writer, argument.Value, EmptyNamespaces());
                }
                writer.WriteEndElement();
            }

            using (XmlDictionaryReader reader = Send(info.Action, body.ToString()))
            {
                TResult result = default(TResult);
                // With no return arguments, the reply body is not read and default(TResult) comes
                // back. Send has already run by this point, so a fault still throws.
                if (info.ReturnArguments == null || info.ReturnArguments.Length == 0)
                {
                    return result;
                }
                // ReadStartElement throws if the reply body does not start with the expected
                // wrapper element.
                reader.ReadStartElement(info.ReturnElement.Name, info.ReturnElement.Namespace);
                reader.MoveToContent();
                // Only the first return argument is read. If the wrapper holds some other element
                // first, or none, the result stays default.
                if (reader.IsStartElement(info.ReturnArguments[0].Name.Name, info.ReturnArguments[0].Name.Namespace))
                {
                    result = (TResult)ArgumentSerializer(info.ReturnArguments[0]).Deserialize(reader);
                }
                return result;
            }
        }

        /// <summary>
        /// Sends one request and returns a reader at the reply's body contents; a fault is thrown.
        /// </summary>
        private XmlDictionaryReader Send(string action, string body)
        {
            Message request = Message.CreateMessage(this.messageVersion, action, XmlReader.Create(new StringReader(body)));
            // Each call gets a new channel, which finally closes whether the request succeeds,
            // faults or throws.
            IRequestChannel channel = this.factory.CreateChannel(this.remoteAddress);
            // Mono's HTTP channel completes its request through the caller's synchronization
            // context; a form's thread waiting here would never see it, so none is used.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            channel.Open();
            try
            {
                Message reply = channel.Request(request);
                bool isFault = reply.IsFault;
                XmlDictionaryReader reader = reply.GetReaderAtBodyContents();
                reader.MoveToContent();
                if (isFault)
                {
                    // The whole fault element, markup included, becomes the exception's text.
                    throw new CFFaultException(reader.ReadOuterXml());
                }
                return reader;
            }
            finally
            {
                channel.Close();
                // The caller's context is restored on every exit from the try, including the fault
                // throw.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        private static XmlSerializer ArgumentSerializer(CFMessageArgumentInfo argument)
        {
            // The root is named after the argument, so a Name of ipAddress gives an ipAddress
            // element in that Name's namespace, carrying the argument's nullability.
            XmlRootAttribute root = new XmlRootAttribute(argument.Name.Name);
            root.Namespace = argument.Name.Namespace;
            root.IsNullable = argument.IsNullable;
            return new XmlSerializer(argument.Type, root);
        }

        private static XmlWriter CreateWriter(TextWriter output)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // No XML declaration is written, because the string is used as body content inside a
            // SOAP envelope.
            settings.OmitXmlDeclaration = true;
            return XmlWriter.Create(output, settings);
        }

        private static XmlSerializerNamespaces EmptyNamespaces()
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd declarations.
            namespaces.Add("", "");
            return namespaces;
        }

        public static Binding CreateInsecureBinding()
        {
            // BasicHttpBinding defaults to SOAP 1.1 over HTTP with no security.
            return new BasicHttpBinding();
        }

        public static bool IsSecureMessageBinding(Binding binding)
        {
            // True when the binding's elements include a SecurityBindingElement, that is, when the
            // binding secures messages itself.
            return binding.CreateBindingElements().Find<SecurityBindingElement>() != null;
        }

        public static void ApplyProtection(string action, ScopedMessagePartSpecification parts, bool protection)
        {
            // With protection false, the parts are left as they were; otherwise the message body
            // of that action is added to them.
            if (protection)
            {
                parts.AddParts(new MessagePartSpecification(true), action);
            }
        }
    }
}
