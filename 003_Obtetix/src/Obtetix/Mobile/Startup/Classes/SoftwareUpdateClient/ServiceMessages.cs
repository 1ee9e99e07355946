namespace Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Connect", Namespace="http://tempuri.org/")]
    public partial class ConnectRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order = 0)]
        public string ipAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order = 1)]
        public string clientMachine;

        public ConnectRequest()
        {
        }

        public ConnectRequest(string ipAddress, string clientMachine)
        {
            this.ipAddress = ipAddress;
            this.clientMachine = clientMachine;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ConnectResponse", Namespace="http://tempuri.org/")]
    public partial class ConnectResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order = 0)]
        public bool ConnectResult;

        public ConnectResponse()
        {
        }

        public ConnectResponse(bool ConnectResult)
        {
            this.ConnectResult = ConnectResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Disconnect", Namespace="http://tempuri.org/")]
    public partial class DisconnectRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order = 0)]
        public string ipAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order = 1)]
        public string clientMachine;

        public DisconnectRequest()
        {
        }

        public DisconnectRequest(string ipAddress, string clientMachine)
        {
            this.ipAddress = ipAddress;
            this.clientMachine = clientMachine;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DisconnectResponse", Namespace="http://tempuri.org/")]
    public partial class DisconnectResponse
    {

        public DisconnectResponse()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SaveErrInfo", Namespace="http://tempuri.org/")]
    public partial class SaveErrInfoRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order = 0)]
        public Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ErrInfo errInfo;

        public SaveErrInfoRequest()
        {
        }

        public SaveErrInfoRequest(Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient.ErrInfo errInfo)
        {
            this.errInfo = errInfo;
        }
    }
}
