#pragma warning disable 1591

namespace PelbeRia {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlRootAttribute("GetAusOptions", Namespace="http://tempuri.org/")]
    public partial class GetAusOptionsRequest {
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string name;

        /// <summary>
        /// XmlSerializer requires this parameterless constructor and leaves name null.
        /// </summary>
        public GetAusOptionsRequest() {
        }
        
        /// <summary>
        /// Sets the name to send.
        /// </summary>
        public GetAusOptionsRequest(string name) {
            this.name = name;
        }
    }
}

#pragma warning restore 1591
