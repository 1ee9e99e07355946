/*
 * Appends exception details to an XML log beside the executing assembly on a pool thread, and
 * later sends the whole log to a web service, deleting the log when the service accepts it.
 * LogError waits on an auto-reset event that WriteErrInfo sets when it finishes, so only one write
 * is pending at a time and a second caller blocks until the first write is done. The writer and
 * the sender also lock the ErrLogger type object, so reading and deleting the log does not overlap
 * an append.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.ServiceModel;
using System.Diagnostics;

namespace Obtetix.Mobile.Startup.Classes
{
    public static class ErrLogger
    {
        /// <summary>
        /// Starts signalled so the first LogError proceeds immediately; each wait resets it until
        /// the queued write sets it again.
        /// </summary>
        static AutoResetEvent autoEvent = new AutoResetEvent(true);

        /// <summary>
        /// Funciton to log the pending error info.
        /// </summary>
        /// <param name="ex">Exception</param>
        public static void LogError(Exception ex)
        {
            // Gain ownership of the thread & save the error log.
            autoEvent.WaitOne();

            // The exception object travels to WriteErrInfo as the work item's state; the caller
            // returns without waiting for the write.
            ThreadPool.QueueUserWorkItem(new WaitCallback(WriteErrInfo), ex);
        }

        /// <summary>
        /// Get the exact file path of the file to save the error info.
        /// </summary>
        /// <returns>Error file path</returns>
        private static string GetFilePath()
        {
            string codebase = Assembly.GetExecutingAssembly().Location;
            // The log file sits in the assembly's directory regardless of the current directory.
            return Path.GetDirectoryName(codebase) + "\\" + "ErrorLog.xml";
        }

        /// <summary>
        /// Async funtion to log the Error.
        /// </summary>
        /// <param name="stateInfo">Errror Log.</param>
        private static void WriteErrInfo(object stateInfo)
        {
            lock (typeof(ErrLogger))
            {
                FileStream fs = null;
                XmlWriter xmlWriter = null;
                try
                {
                    #region Write the fault info.

                    Exception ex = (Exception)stateInfo;
                    string errorLogPath = GetFilePath();

                    if (File.Exists(errorLogPath))
                    {
                        // Appending keeps earlier entries, so the file grows into a sequence of
                        // errinfo elements with no single root.
                        fs = new FileStream(errorLogPath, FileMode.Append, FileAccess.Write);
                    }
                    else
                    {
                        fs = new FileStream(errorLogPath, FileMode.Create, FileAccess.Write);
                    }

                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    xmlSettings.Indent = true;
                    // Fragment conformance lets the writer emit an element without an XML
                    // declaration or document root, which repeated appends need.
                    xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
                    xmlWriter = XmlWriter.Create(fs, xmlSettings);
                    xmlWriter.WriteStartElement("errinfo");

                    //
                    // Write elements in the err info.
                    //
                    int lastDot = ex.GetType().FullName.LastIndexOf('.');
                    string extype;
                    if (lastDot == -1)
                    {
                        extype = ex.GetType().FullName;
                    }
                    else
                    {
                        extype = ex.GetType().FullName.Substring(lastDot + 1);
                    }
                    xmlWriter.WriteAttributeString("date", DateTime.Now.ToString());
                    xmlWriter.WriteAttributeString("computer", AppController.serviceMgr.GetMachineName());
                    xmlWriter.WriteAttributeString("extype", extype);
                    xmlWriter.WriteAttributeString("source", "");
                    String targetsite = "";
                    xmlWriter.WriteAttributeString("targetsite", targetsite);
                    xmlWriter.WriteElementString("message", ex.Message);
                    xmlWriter.WriteElementString("stacktrace", ex.StackTrace);

                    xmlWriter.WriteEndElement();
                    xmlWriter.Flush();

                    #endregion
                }
                finally
                {

                    if (xmlWriter != null)
                    {
                        xmlWriter.Close();
                    }

                    if (fs != null)
                    {
                    fs.Flush();
                    fs.Close();
                    }

                    //Release
                    autoEvent.Set();
                }
            }
        }

        /// <summary>
        /// Function to push available error info to server.
        /// </summary>
        public static void SendErrInfo()
        {
            StreamReader srErr = null;
            string errorLogPath = GetFilePath();
            // The existence check is outside the lock; the read, the service call and the delete
            // happen inside it.
            if (File.Exists(errorLogPath))
            {
                lock (typeof(ErrLogger))
                {
                    // Any exception, such as an unreachable service, is swallowed and leaves the
                    // log file in place for a later call.
                    try
                    {
                        // Read the all the Err info.
                        srErr = new StreamReader(errorLogPath);
                        string errorLog = srErr.ReadToEnd();
                        srErr.Close();
                        srErr.Close();
                        srErr = null;

                        // Call a web service for updating error info into event log.
                        ServiceMgr errServiceMgr = new ServiceMgr();
                        errServiceMgr.CreateProxy(AppController.GetServiceURI());
                        // Delete the file contents once the service has them.
                        if (errServiceMgr != null && errServiceMgr.SaveErrInfo(errorLog))
                        {
                            File.Delete(errorLogPath);
                        }
                    }
                    catch
                    {
                        //Eat this exception.
                    }
                    finally
                    {
                        if (srErr != null)
                        {
                            srErr.Close();
                        }
                    }
                }
            }
        }
    }
}
