namespace Microsoft.Tools.ServiceModel
{
    /// <summary>
    /// Fault exceptions are normally only thrown from the CF WCF code, but we needed a way to generate a fault condition and send
    /// it to the client - this class provide a mechanism to do this.
    /// </summary>
    public class CFFaultException : System.ServiceModel.CommunicationException
    {
        /// <summary>
        /// Constructor for the CFFaultException.
        /// </summary>
        /// <param name="faultMessage">Fault message to be thrown by the service code.</param>
        public CFFaultException(string faultMessage)
        {
            _faultMessage = faultMessage;
        }
        private string _faultMessage;

        /// <summary>
        /// allow a client to access the message
        /// </summary>
        public string FaultMessage
        {
            get { return _faultMessage; }
        } 

        

    }
}
