/*
 * Appends exception details to an XML log beside the executable, and later uploads that log
 * through the web service and deletes it. LogError hands each exception to a thread-pool worker,
 * and an AutoResetEvent lets only one write be pending: the next caller blocks until the previous
 * write's finally block sets the event. Writing and uploading both lock on the ErrLogger type, so
 * a write and an upload never touch the file at once.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Threading;

namespace PelbeRia
{
    public static class ErrLogger
    {
        /// <summary>
        /// Starts signalled so the first LogError goes ahead at once; each WaitOne resets it until
        /// WriteErrInfo finishes.
        /// </summary>
        private static AutoResetEvent autoEvent = new AutoResetEvent(true);

        //LogError and write error on a seperate thread

        public static void LogError(Exception ex)
        {
            // This wait blocks the calling thread, which may be the UI thread, while a previous
            // error is still being written.
            autoEvent.WaitOne();
            ThreadPool.QueueUserWorkItem(new WaitCallback(WriteErrInfo), ex);
        }

        private static string GetFilePath()
        {
            string fullName = Assembly.GetExecutingAssembly().Location;
            // The log is ErrorLog.xml in the folder that holds the executing assembly.
            fullName = Path.GetDirectoryName(fullName) + @"\ErrorLog.xml";
            return fullName;
        }
        
        private static void WriteErrInfo(object stateInfo)
        {
            lock (typeof(ErrLogger))
            {
                FileStream fsLog = null;
                XmlWriter writer = null;
                
                try
                {
                    Exception ex = (Exception)stateInfo;
                    string fileName = GetFilePath();
        
                    if (File.Exists(fileName))
                        fsLog = new FileStream(fileName, FileMode.Append, FileAccess.Write);
                    else
                        fsLog = new FileStream(fileName, FileMode.Create, FileAccess.Write);

                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    // Fragment conformance permits many top-level errinfo elements, one per logged
                    // exception, so the file is not a single XML document with one root.
                    settings.ConformanceLevel = ConformanceLevel.Fragment;

                    writer = XmlWriter.Create(fsLog, settings);

                    writer.WriteStartElement("errinfo");

                    string exType;
                    // Keeps only the short type name after the last dot, e.g.
                    // System.IO.IOException becomes IOException; a name without a dot is kept
                    // whole.
                    int pos = ex.GetType().FullName.LastIndexOf('.');

                    if (pos == -1)
                        exType = ex.GetType().FullName;
                    else
                        exType = ex.GetType().FullName.Substring(pos + 1);

                    writer.WriteAttributeString("date", DateTime.Now.ToString());
                    writer.WriteAttributeString("computer", AppController.phServiceMgr.GetMachineName());
                    writer.WriteAttributeString("extype", exType);
                    writer.WriteAttributeString("source", "");

                    writer.WriteAttributeString("targetsite", "");
                    writer.WriteElementString("message", ex.Message);
                    writer.WriteElementString("stacktrace", ex.StackTrace);

                    writer.WriteEndElement();
                    writer.Flush();
                }
                finally
                {
                    if (writer != null) writer.Close();
                    if (fsLog != null)
                    {
                        fsLog.Flush();
                        fsLog.Close();
                    }
                    // Setting the event in finally releases the next LogError caller even when the
                    // write throws.
                    autoEvent.Set();
                }
            }
        }
    

        /// <summary>
        /// Reads the whole log and sends it through a new PhServiceMgr proxy. The file is deleted
        /// only when SaveErrInfo returns true, so a failed upload keeps the log for a later
        /// attempt. All exceptions are swallowed, so callers never see upload failures.
        /// </summary>
        public static void SendErrInfo()
        {
            StreamReader sReader = null;
            string fileName = GetFilePath();

            if (File.Exists(fileName))
            {
                lock (typeof(ErrLogger))
                {
                    try
                    {
                        //Send error information to server over the web service
                        sReader = new StreamReader(fileName);
                        string errList = sReader.ReadToEnd();
                        sReader.Close();
                        sReader.Close();
                        sReader = null;

                        PhServiceMgr phSvcMgr = new PhServiceMgr();
                        phSvcMgr.CreateProxy(AppController.GetServiceURI());

                        //Erase the contents of the error log file once the server has them
                        if (phSvcMgr != null && phSvcMgr.SaveErrInfo(errList))
                            File.Delete(fileName);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        if (sReader != null) sReader.Close();
                    }
                }
            }            
        }
    }
}
