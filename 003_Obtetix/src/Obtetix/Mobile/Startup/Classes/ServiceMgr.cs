/*
 * Wraps one update-service proxy and turns each service call into a result or a recorded error.
 * Connect, GetUpdates, DownloadFile and SaveErrInfo each clear the last error, make sure a proxy
 * exists and call the service. On a caught exception they store it in lastException and drop the
 * proxy. The address must first be supplied through CreateProxy(string), and later rebuilds reuse
 * that stored address, so the call after a failure runs on a fresh proxy. The host name and IP
 * list are looked up once and cached for Connect and Disconnect.
 */
using System;
using Microsoft.Tools.ServiceModel;
using Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient;
using System.Net;

namespace Obtetix.Mobile.Startup.Classes
{
    internal class ServiceMgr
    {
        private SoftwareUpdateServiceClient updateService;
        private Exception lastException;
        /// <summary>
        /// When true, CheckProxyObject rebuilds the proxy even if one already exists.
        /// </summary>
        private bool recreateProxy;
        private string myIP;
        private string myMachineName;
        /// <summary>
        /// Kept so CheckProxyObject can rebuild the proxy after HandleException has cleared it.
        /// </summary>
        private string serverAddress;

        public Exception LastException
        {
            get { return lastException; }
        }

        public bool Connect()
        {
            bool retVal = true;
            ClearError();

            try
            {
                // This call is inside the try here, so a missing address ends up in lastException
                // and Connect returns false instead of throwing.
                CheckProxyObject();
                updateService.Connect(GetMyIP(), GetMachineName());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }
            
             return retVal;
        }

        /// <summary>
        /// Does nothing when no proxy exists, including right after a failed call has dropped it.
        /// Any error raised by the service call is swallowed.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (updateService != null)
                {
                    updateService.Disconnect(this.GetMyIP(), this.GetMachineName());
                }
            }
            catch { }
        }

        public ClientVersion GetUpdates(
            string currentVersion, 
            int   versionMajor)
        {

            ClearError();

            ClientVersion retVal = null;
            // This call is outside the try, so an empty address throws ArgumentException to the
            // caller instead of being recorded.
            CheckProxyObject();
            try
            {
                retVal = updateService.GetUpdates(currentVersion, versionMajor);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }
            return retVal;
        }

        public string DownloadFile(
            string fileName, 
            int    fileSize,
            string fullPath)
        {

            ClearError();

            CheckProxyObject();
            string retVal = null;
            byte[] fileData = null;
            CheckProxyObject();
            try
            {
                fileData = updateService.DownloadFile(fileName);
                // A size mismatch throws inside the try, so it is recorded like a transport error
                // and null is returned. Nothing is written to disk in that case.
                if (fileData.Length != fileSize)
                {
                    throw new Exception("File Size dowloaded does not match expected file size."); 
                }

                // FileMode.Create overwrites any existing file at fullPath.
                using (System.IO.FileStream fs = new System.IO.FileStream(fullPath, System.IO.FileMode.Create))
                {
                    fs.Write(fileData, 0, fileData.Length);
                    fs.Flush();
                    fs.Close();
                }
                retVal = fullPath;
            }
            catch(Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        public bool SaveErrInfo(string errmsg)
        {

            bool retVal = true;
            ClearError();
            CheckProxyObject();
            try
            {
                ErrInfo einfo = new ErrInfo() { ErrMessage = errmsg }; 

                retVal = updateService.SaveErrInfo(einfo);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public void CreateProxy(string servAddress)
        {
            serverAddress = servAddress;
            CreateProxy();
        }

        private void CreateProxy()
        {
            System.ServiceModel.BasicHttpBinding binding;
            binding = new System.ServiceModel.BasicHttpBinding();
            // Responses larger than 10240000 bytes are rejected. Because the whole file comes back
            // in one buffered message, this caps the size of a downloadable file.
            binding.MaxReceivedMessageSize = 10240000;
            binding.TransferMode = System.ServiceModel.TransferMode.Buffered;

            updateService = new SoftwareUpdateServiceClient(binding, new System.ServiceModel.EndpointAddress(serverAddress));
        }

        private void CheckProxyObject()
        {
            bool reqProxy = updateService == null || recreateProxy;
            if (reqProxy)
            {
                if (string.IsNullOrEmpty(serverAddress))
                {
                    throw new ArgumentException("Cannot create proxy object.\r\nService URI is empty");
                }
                this.CreateProxy();
            }
        }

        private void HandleException(Exception ex)
        {
            lastException = ex;
            // Dropping the proxy makes the next call build a new one from serverAddress, so the
            // channel that failed is not reused.
            if (updateService != null)
            {
                updateService = null;
            }
        }

        private void ClearError()
        {
            lastException = null;
        }

        internal string GetMachineName()
        {
            if (myMachineName == null)
            {
                // Looked up once and cached for later calls.
                myMachineName = Dns.GetHostName();
            }
            return myMachineName;
        }

        internal string GetMyIP()
        {
            if (myIP == null)
            {
                // Joins every address of this host with commas, so two addresses A and B give
                // "A,B". The result is cached, and a host with no addresses caches the empty
                // string, which is not null, so the lookup is not repeated.
                IPHostEntry ipEntry = Dns.GetHostEntry(GetMachineName());
                
                IPAddress[] addr = ipEntry.AddressList;
                string IPs = string.Empty;
                for (int i = 0; i < addr.Length; i++)
                {
                    if (IPs.Length > 0) IPs += ",";
                    IPs += addr[i].ToString();
                }
                myIP = IPs;
            }
            return myIP;
        }
    }
}
