namespace PelbeRia
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetSuppliers", Namespace="http://tempuri.org/")]
    public class GetSuppliersRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int firstId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int maxrowCount;

        public GetSuppliersRequest()
        {
        }
        
        public GetSuppliersRequest(int firstId, int maxrowCount)
        {
            this.firstId = firstId;
            this.maxrowCount = maxrowCount;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOrderContents", Namespace="http://tempuri.org/")]
    public class GetOrderContentsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long orderId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long first_itemID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int maxRowCount;

        public GetOrderContentsRequest()
        {
        }
        
        public GetOrderContentsRequest(long orderId, long first_itemID, int maxRowCount)
        {
            this.orderId = orderId;
            this.first_itemID = first_itemID;
            this.maxRowCount = maxRowCount;
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddNewOrderResponse", Namespace="http://tempuri.org/")]
    public class AddNewOrderResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long AddNewOrderResult;

        public AddNewOrderResponse()
        {
        }
        
        public AddNewOrderResponse(long AddNewOrderResult)
        {
            this.AddNewOrderResult = AddNewOrderResult;
        }
    }
}
