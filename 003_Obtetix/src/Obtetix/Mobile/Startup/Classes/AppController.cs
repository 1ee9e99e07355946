/*
 * Static front end that the startup forms use to reach the update service through one shared
 * ServiceMgr, which is created by whichever method needs it first. CheckServiceConnection points
 * that manager at the URI built from AppSettings and connects, and CheckForUpdates and
 * DownloadFile then reuse it. Most service failures come back as null or false rather than as
 * exceptions. Callers then read the manager's recorded exception through GetCommException, which
 * ShowCommsError and ShowError format for display.
 */
using System;
using System.Text;
using Obtetix.Mobile.Startup.Properties;
using Microsoft.Tools.ServiceModel;
using Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient;
using Obtetix.Mobile.Startup.Forms;
using OpenNETCF;
using PelbeRia;

namespace Obtetix.Mobile.Startup.Classes
{
    class AppController 
    {
        private static bool connected = false;
        /// <summary>
        /// Holds the Server, Port, Service and Endpoint settings that GetServiceURI reads.
        /// </summary>
        private static AppSettings appSettings = new AppSettings(); 
        /// <summary>
        /// Shared by every method here. After a failed call ServiceMgr drops its proxy, and the
        /// next call rebuilds it from the last address given to CreateProxy.
        /// </summary>
        internal static ServiceMgr serviceMgr = null;
        private static Exception lastException = null;

        public static AppSettings AppSettings
        {
            get { return appSettings; }
        }

        public static Exception LastException
        {
            get { return lastException; }
        }

        public static bool CheckServiceConnection()
        {
            bool retVal = true;
            if (serviceMgr == null)
            {
                serviceMgr = new ServiceMgr();
            }
            // The proxy is rebuilt from the current settings on every check, so a changed server
            // setting takes effect on the next call.
            serviceMgr.CreateProxy(GetServiceURI());
            retVal = serviceMgr.Connect();
            if (retVal)
            {
                connected = true;
            }
            return retVal;
        }

        /// <summary>
        /// Tests a candidate address without touching the shared serviceMgr. It uses a throwaway
        /// manager and copies that manager's error into lastException, which LastException exposes.
        /// </summary>
        public static bool CheckServiceConnection(string server, string port, string service, string endpoint)
        {
            bool retVal = true;
            string uri = "http://{0}:{1}/{2}/{3}";
            uri = string.Format(uri, server, port, service, endpoint);
            lastException = null;
            ServiceMgr sMgr = new ServiceMgr();
            sMgr.CreateProxy(uri);
            retVal = sMgr.Connect();

            if (!retVal)
            {
                lastException = sMgr.LastException;
            }
            return retVal;
        }
        public static ClientVersion CheckForUpdates(string currentVersion)
        {
            if (serviceMgr == null)
            {
                serviceMgr = new ServiceMgr();
            }
            string version = null;
            if (currentVersion != null)
            {
                version = currentVersion;
            }
            else
            {
                version = "00.00.00.00";
            }

            // Returns null when the service call fails, and the cause can then be read from
            // GetCommException. If no address was ever given to the manager, its ArgumentException
            // propagates to the caller instead.
            return serviceMgr.GetUpdates(version, Environment2.OSVersion.Version.Major);
        }

        public static bool DownloadFile(string fileName, int fileSize, string fullPath)
        {
            if (serviceMgr == null)
            {
                serviceMgr = new ServiceMgr();
            }
            string returnedFile = serviceMgr.DownloadFile(fileName, fileSize, fullPath);
             
            // ServiceMgr returns fullPath only after the size check and the write both succeed,
            // and returns null otherwise, so this comparison is the success test.
            return (returnedFile == fullPath);
        }

        public static void ClearAll()
        {
            if(serviceMgr != null)
            {
                serviceMgr.Disconnect();
            }
        }

        /// <summary>
        /// Falls back to a plain error box when the shared manager has no recorded exception, for
        /// example when serviceMgr was never created.
        /// </summary>
        public static void ShowCommsError(string msg, string title)
        {
            if (GetCommException() == null)
            {
                AppUtilC.MsgErr(msg, title);
            }
            else
            {
                ShowError(GetCommException(), msg);
            }

        }

        public static void ShowError(Exception ex, string msg)
        {
            StringBuilder errorText = new StringBuilder(msg);
            errorText.Append(":\r\n");
            
            // A fault exception carries a serialized service fault. If it deserializes to null,
            // only msg, the colon line and the exception type are shown.
            if(ex is CFFaultException)
            {
                CFFaultException faultEx = ex as CFFaultException;
                ServiceFault serviceFault = FaultSerializer.Deserialize(faultEx);
                if (serviceFault != null)
                {
                    errorText.Append("Code:");
                    errorText.Append(serviceFault.FaultCode);
                    errorText.Append("\r\nFault:");
                    errorText.Append(serviceFault.FaultString);
                    
                    // Only the first detail entry's message is shown.
                    if (serviceFault.Detail != null && serviceFault.Detail.Count > 0)
                    {
                        errorText.Append("\r\nMessage:");
                        errorText.Append(FaultSerializer.Deserialize(faultEx).Detail[0].Message);
                    }
                }
            }
            else
            {
                errorText.Append(ex.Message);
            }

            // The type is appended in every case, for example "Update
            // failed:\r\nCode:...\r\nFault:...\r\n\r\nException type:\r\n" followed by the full
            // type name.
            Type exceptionType = ex.GetType();
            errorText.Append("\r\n\r\nException type");
            errorText.Append(":\r\n");
            errorText.Append(exceptionType.FullName);

            frmErrInfo.ShowForm(errorText.ToString());
        }

        public static Exception GetCommException()
        {
            Exception retVal = null;
            if (serviceMgr != null)
            {
                retVal = serviceMgr.LastException;
            }
            return retVal;
        }
        
        internal static string GetServiceURI()
        {
            string uriFormat = "http://{0}:{1}/{2}/{3}";

            return string.Format(
                uriFormat,
                AppController.appSettings.Settings["Server"],
                AppController.appSettings.Settings["Port"],
                AppController.appSettings.Settings["Service"],
                AppController.appSettings.Settings["Endpoint"]);
        }
    }
}
