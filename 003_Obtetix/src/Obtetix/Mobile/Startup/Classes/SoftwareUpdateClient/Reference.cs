namespace Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/DorriRo2Server")]
    public partial class ActionItem
    {
        private bool beforeField;
        
        private bool beforeFieldSpecified;
        
        private string commandField;
        
        private int sequenceField;
        
        private bool sequenceFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool Before
        {
            get
            {
                return this.beforeField;
            }
            set
            {
                this.beforeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeforeSpecified
        {
            get
            {
                return this.beforeFieldSpecified;
            }
            set
            {
                this.beforeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 1)]
        public string Command
        {
            get
            {
                return this.commandField;
            }
            set
            {
                this.commandField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int Sequence
        {
            get
            {
                return this.sequenceField;
            }
            set
            {
                this.sequenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceSpecified
        {
            get
            {
                return this.sequenceFieldSpecified;
            }
            set
            {
                this.sequenceFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DownloadFile", Namespace="http://tempuri.org/")]
    public partial class DownloadFileRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 0)]
        public string FileName;

        public DownloadFileRequest()
        {
        }

        public DownloadFileRequest(string FileName)
        {
            this.FileName = FileName;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DownloadFileResponse", Namespace="http://tempuri.org/")]
    public partial class DownloadFileResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 0)]
        public byte[] DownloadFileResult;

        public DownloadFileResponse()
        {
        }

        public DownloadFileResponse(byte[] DownloadFileResult)
        {
            this.DownloadFileResult = DownloadFileResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/DorriRo2Server")]
    public partial class ClientVersion
    {
        private string dateField;
        
        private string errorMessageField;
        
        private InstallComponent[] installComponentsField;
        
        private string numberField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 0)]
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 1)]
        public string ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order = 2)]
        public InstallComponent[] InstallComponents
        {
            get
            {
                return this.installComponentsField;
            }
            set
            {
                this.installComponentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 3)]
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/DorriRo2Server")]
    public partial class InstallComponent
    {
        private ActionItem[] actionsField;
        
        private string componentNameField;
        
        private bool endToInstallField;
        
        private bool endToInstallFieldSpecified;
        
        private string fileNameField;
        
        private int sequenceField;
        
        private bool sequenceFieldSpecified;
        
        private int sizeField;
        
        private bool sizeFieldSpecified;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order = 0)]
        public ActionItem[] Actions
        {
            get
            {
                return this.actionsField;
            }
            set
            {
                this.actionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 1)]
        public string ComponentName
        {
            get
            {
                return this.componentNameField;
            }
            set
            {
                this.componentNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool EndToInstall
        {
            get
            {
                return this.endToInstallField;
            }
            set
            {
                this.endToInstallField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndToInstallSpecified
        {
            get
            {
                return this.endToInstallFieldSpecified;
            }
            set
            {
                this.endToInstallFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 3)]
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int Sequence
        {
            get
            {
                return this.sequenceField;
            }
            set
            {
                this.sequenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceSpecified
        {
            get
            {
                return this.sequenceFieldSpecified;
            }
            set
            {
                this.sequenceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int Size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified
        {
            get
            {
                return this.sizeFieldSpecified;
            }
            set
            {
                this.sizeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetUpdates", Namespace="http://tempuri.org/")]
    public partial class GetUpdatesRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 0)]
        public string CurrentVersion;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 1)]
        public int VersionMajor;

        public GetUpdatesRequest()
        {
        }

        public GetUpdatesRequest(string CurrentVersion, int VersionMajor)
        {
            this.CurrentVersion = CurrentVersion;
            this.VersionMajor = VersionMajor;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetUpdatesResponse", Namespace="http://tempuri.org/")]
    public partial class GetUpdatesResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 0)]
        public Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ClientVersion GetUpdatesResult;

        public GetUpdatesResponse()
        {
        }

        public GetUpdatesResponse(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ClientVersion GetUpdatesResult)
        {
            this.GetUpdatesResult = GetUpdatesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
    public partial class ErrInfo
    {
        private string errMessageField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 0)]
        public string ErrMessage
        {
            get
            {
                return this.errMessageField;
            }
            set
            {
                this.errMessageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SaveErrInfoResponse", Namespace="http://tempuri.org/")]
    public partial class SaveErrInfoResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 0)]
        public bool SaveErrInfoResult;

        public SaveErrInfoResponse()
        {
        }

        public SaveErrInfoResponse(bool SaveErrInfoResult)
        {
            this.SaveErrInfoResult = SaveErrInfoResult;
        }
    }
}

namespace Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SoftwareUpdateServiceClient : Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>, ISoftwareUpdateService
    {
        
        public SoftwareUpdateServiceClient() : 
                this(CreateDefaultBinding(), EndpointAddress)
        {
        }

        public SoftwareUpdateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(binding, remoteAddress, new System.ServiceModel.Channels.BindingParameterCollection())
        {
        }

        public SoftwareUpdateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress, System.ServiceModel.Channels.BindingParameterCollection parameters) : 
                base(binding, remoteAddress, addProtectionRequirements(binding, parameters))
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileResponse ISoftwareUpdateService.DownloadFile(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileRequest request)
        {
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo invokeInfo = new Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/ISoftwareUpdateService/DownloadFile";
            invokeInfo.RequestElement = new System.Xml.XmlQualifiedName("DownloadFile", "http://tempuri.org/");
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/ISoftwareUpdateService/DownloadFileResponse";
            invokeInfo.ResponseIsWrapped = true;
            return this.Invoke<Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileRequest, Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileResponse>(invokeInfo, request);
        }

        public byte[] DownloadFile(string FileName)
        {
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileRequest request = new Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileRequest();
            request.FileName = FileName;
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DownloadFileResponse response = ((ISoftwareUpdateService)(this)).DownloadFile(request);
            return response.DownloadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesResponse ISoftwareUpdateService.GetUpdates(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesRequest request)
        {
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo invokeInfo = new Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/ISoftwareUpdateService/GetUpdates";
            invokeInfo.RequestElement = new System.Xml.XmlQualifiedName("GetUpdates", "http://tempuri.org/");
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/ISoftwareUpdateService/GetUpdatesResponse";
            invokeInfo.ResponseIsWrapped = true;
            return this.Invoke<Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesRequest, Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesResponse>(invokeInfo, request);
        }

        public Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ClientVersion GetUpdates(string CurrentVersion, int VersionMajor)
        {
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesRequest request = new Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesRequest();
            request.CurrentVersion = CurrentVersion;
            request.VersionMajor = VersionMajor;
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.GetUpdatesResponse response = ((ISoftwareUpdateService)(this)).GetUpdates(request);
            return response.GetUpdatesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectResponse ISoftwareUpdateService.Connect(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectRequest request)
        {
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo invokeInfo = new Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/ISoftwareUpdateService/Connect";
            invokeInfo.RequestElement = new System.Xml.XmlQualifiedName("Connect", "http://tempuri.org/");
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/ISoftwareUpdateService/ConnectResponse";
            invokeInfo.ResponseIsWrapped = true;
            return this.Invoke<Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectRequest, Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectResponse>(invokeInfo, request);
        }

        public bool Connect(string ipAddress, string clientMachine)
        {
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectRequest request = new Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectRequest();
            request.ipAddress = ipAddress;
            request.clientMachine = clientMachine;
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ConnectResponse response = ((ISoftwareUpdateService)(this)).Connect(request);
            return response.ConnectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectResponse ISoftwareUpdateService.Disconnect(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectRequest request)
        {
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo invokeInfo = new Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/ISoftwareUpdateService/Disconnect";
            invokeInfo.RequestElement = new System.Xml.XmlQualifiedName("Disconnect", "http://tempuri.org/");
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/ISoftwareUpdateService/DisconnectResponse";
            invokeInfo.ResponseIsWrapped = true;
            return this.Invoke<Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectRequest, Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectResponse>(invokeInfo, request);
        }

        public void Disconnect(string ipAddress, string clientMachine)
        {
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectRequest request = new Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectRequest();
            request.ipAddress = ipAddress;
            request.clientMachine = clientMachine;
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.DisconnectResponse response = ((ISoftwareUpdateService)(this)).Disconnect(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoResponse ISoftwareUpdateService.SaveErrInfo(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoRequest request)
        {
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo invokeInfo = new Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/ISoftwareUpdateService/SaveErrInfo";
            invokeInfo.RequestElement = new System.Xml.XmlQualifiedName("SaveErrInfo", "http://tempuri.org/");
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/ISoftwareUpdateService/SaveErrInfoResponse";
            invokeInfo.ResponseIsWrapped = true;
            return this.Invoke<Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoRequest, Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoResponse>(invokeInfo, request);
        }

        public bool SaveErrInfo(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ErrInfo errInfo)
        {
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoRequest request = new Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoRequest();
            request.errInfo = errInfo;
            Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.SaveErrInfoResponse response = ((ISoftwareUpdateService)(this)).SaveErrInfo(request);
            return response.SaveErrInfoResult;
        }
        
        public static System.ServiceModel.Channels.Binding CreateDefaultBinding()
        {
            return Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.CreateInsecureBinding();
        }
        
        private static System.ServiceModel.Channels.BindingParameterCollection addProtectionRequirements(System.ServiceModel.Channels.Binding binding, System.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            if ((parameters == null))
            {
                parameters = new System.ServiceModel.Channels.BindingParameterCollection();
            }
            if (!Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.IsSecureMessageBinding(binding))
            {
                return parameters;
            }
            System.ServiceModel.Security.ChannelProtectionRequirements protection = new System.ServiceModel.Security.ChannelProtectionRequirements();
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/DownloadFile", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/DownloadFile", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/GetUpdates", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/GetUpdates", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/Connect", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/Connect", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/Disconnect", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/Disconnect", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/SaveErrInfo", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/SaveErrInfo", protection.IncomingEncryptionParts, true);
            if ((binding.MessageVersion.Addressing == System.ServiceModel.Channels.AddressingVersion.None))
            {
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("*", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("*", protection.OutgoingEncryptionParts, true);
            }
            else
            {
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/DownloadFileResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/DownloadFileResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/GetUpdatesResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/GetUpdatesResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/ConnectResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/ConnectResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/DisconnectResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/DisconnectResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/SaveErrInfoResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISoftwareUpdateService>.ApplyProtection("http://tempuri.org/ISoftwareUpdateService/SaveErrInfoResponse", protection.OutgoingEncryptionParts, true);
            }
            parameters.Add(protection);
            return parameters;
        }
        
        public static System.ServiceModel.EndpointAddress EndpointAddress = new System.ServiceModel.EndpointAddress("http://updateserver.example:8000/SoftwareUpdates/Updates");
    }
}
