/*
 * Runs a device software update on Windows CE and reports each step as a row in the progress list.
 * Load sets the paths and current version. The first Activated event then runs everything in
 * order: clear a leftover launcher, check the server connection, resume any pending components
 * saved in updates.ver, ask the server for new updates, download the files, run the before
 * actions, install the CABs, run the after actions, and relaunch the main application. The pending
 * list is saved to disk after each step, so an interrupted session can pick up where it stopped.
 * When a component needs this process to end, control passes to an extracted launcher and
 * m_shuttingDown stops the remaining steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

using OpenNETCF.Diagnostics;
using OpenNETCF.Windows;
using OpenNETCF.Windows.Forms;
using System.Reflection;
using System.IO;

using Obtetix.Mobile.Common;
using Obtetix.Mobile.Startup.Classes;
using Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient;

namespace Obtetix.Mobile.Startup.Forms
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Makes the update workflow in frmMain_Activated run only on the first activation, not
        /// every time the form regains focus.
        /// </summary>
        bool m_activated;

        /// <summary>
        /// Startup folder, set in Load. The Downloads folder, the extracted launcher and
        /// updates.ver all live under it.
        /// </summary>
        string m_appPath;
        /// <summary>
        /// Full path of updates.ver, which holds the serialized ClientVersion of components that
        /// are not finished yet. It is deleted once the list is empty.
        /// </summary>
        string m_fileName;
        /// <summary>
        /// Current application version, sent to the server so it can decide which updates apply.
        /// </summary>
        string m_version;
        /// <summary>
        /// True when the form was started with exactly one argument. In that mode downloads and CAB
        /// installs are skipped and only the after actions of saved components run.
        /// </summary>
        bool m_afterInstall;
        string[] m_args;
        /// <summary>
        /// Set once the external launcher has been started. Activated then skips the final messages
        /// and Quit, because the process is already exiting.
        /// </summary>
        bool m_shuttingDown;


        /// <summary>
        /// Each member's integer value is used directly as the image index in imlIcons, which is
        /// loaded with seven images in this order. Comment is 0, Connect is 1, and so on up to
        /// Warning at 6, so reordering members changes the icons shown.
        /// </summary>
        enum UpdaterActions
        {
            Comment,
            Connect,
            CheckVersion,
            Download,
            Process,
            Disconnect,
            Warning

        }

        public frmMain(string[] args)
        {
            InitializeComponent();
            m_args = args;
            // For example, args {"1234"} gives true and deleteLauncher later parses 1234 as a
            // process id. No arguments, or two, gives false.
            m_afterInstall = (m_args.Length == 1);
        }

        /// <summary>
        /// Frees controller resources before starting the main application, then ends the message
        /// loop and closes this form.
        /// </summary>
        private void Quit()
        {
            //clean up
            AppController.ClearAll();

            //re-start the main application
            ReflectionHandler handler = ReflectionHandler.Instance;
            handler.LaunchApp();
            handler = null;

            Application.Exit();
            this.Close();
        }

        private bool runFile(string command)
        {
            bool retVal = false;

            // Everything after the first '=' is the program path, so "RUN=\Temp\setup.exe" runs
            // "\Temp\setup.exe".
            int index = command.IndexOf("=");
            string exeFileName = command.Substring(index + 1);
            this.showProgress("Running " + Path.GetFileName(exeFileName), UpdaterActions.Process);

            try
            {
                System.Diagnostics.Process exe = new System.Diagnostics.Process();
                exe.StartInfo.FileName = exeFileName;
                exe.StartInfo.Arguments = "";
                exe.Start();
                // Blocks until the program ends so the next action sees its results. The exit code
                // is not checked: only an exception from starting the process makes this return
                // false.
                exe.WaitForExit();

                showProgress("Done", UpdaterActions.Comment);

                retVal = true;
            }
            catch
            {
                this.showProgress("There was an error", UpdaterActions.Warning);
            }
            return retVal;
        }

        /// <summary>
        /// Used when a component can only be installed after this process ends. The launcher gets
        /// the pid, CAB path, this program's path and component name, and this process then exits.
        /// </summary>
        private bool launchSelfUpdate(int pid, string fileToRun, string installationFile, string componentName)
        { 
            bool retVal = false;

            this.showProgress("Needs to restart", UpdaterActions.Comment);
            bool launcherExtracted=this.extractLauncher();
            if (launcherExtracted)
            {
                string exeFileName = Path.Combine(m_appPath, "ExternalAppLauncher.exe");

                try
                {
                    System.Diagnostics.Process exe = new System.Diagnostics.Process();
                    exe.StartInfo.FileName = exeFileName;
                    // The pid goes unquoted and the other three values are each wrapped in quotes,
                    // so paths with spaces survive. For example: 1234 "\App\Downloads\x.cab"
                    // "\App\Startup.exe" "Core".
                    exe.StartInfo.Arguments = pid.ToString() + " \"" + installationFile + "\" " + "\"" + fileToRun + "\"" +
                        " \"" + componentName + "\"";
                    exe.Start();
                    Application.Exit();
                    this.Close();

                    // False on purpose, even though the launch worked. processAllFiles then breaks
                    // without removing the component, so it stays in updates.ver, and
                    // m_shuttingDown tells Activated to stop.
                    retVal = false;
                    m_shuttingDown = true;
                }
                catch
                {
                    this.showProgress("There was an error", UpdaterActions.Warning);
                }

            }
            else
            {
                this.showProgress("Unable to extract the self-updater.", UpdaterActions.Warning);
            }
            return retVal;
        }

        /// <summary>
        /// Writes the launcher embedded in this assembly to the startup folder, deleting any
        /// earlier copy first, so the current embedded version is always the one run.
        /// </summary>
        private bool extractLauncher()
        {
            bool retVal=false;
            const string exeName="ExternalAppLauncher.exe";
            string resourceName = "Obtetix.Mobile.Startup.ExternalExe." + exeName;

            string fullPath = Path.Combine(m_appPath, exeName);
            FileInfo fInfo = new FileInfo(fullPath);

            if (fInfo.Exists)
            {
                //clean up
                fInfo.Delete();
            }

            using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                using ( FileStream output = new FileStream(fullPath, FileMode.Create, FileAccess.Write))
                {
                    using ( BinaryWriter writer = new BinaryWriter(output))
                    {
                        byte[] buf = new byte[1024];
                        int count = 0;
                        // Copies in 1024-byte blocks and stops after the first read that returns
                        // less than a full block.
                        do
                        {
                            count = resource.Read(buf, 0, 1024);
                            writer.Write(buf, 0, count);
                        } while (count >= 1024);
                    }
                }
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// endToInstall decides the path. True hands the CAB to the external launcher together with
        /// this assembly's location. False installs it in place with wceload and waits for it to
        /// finish.
        /// </summary>
        private bool installCab(string fileName, string componentName, bool endToInstall)
        {
            bool retVal = false;

            this.showProgress("Installing " + componentName +"...", UpdaterActions.Process);

            if (endToInstall)
            {
                int pid=this.getProcessId();

                string currPath = Assembly.GetExecutingAssembly().Location;
                retVal = launchSelfUpdate(pid, currPath, fileName, componentName);
            }
            else
            {
                try
                {
                    System.Diagnostics.Process exe = new System.Diagnostics.Process();
                    exe.StartInfo.FileName = @"\windows\wceload.exe";
                    // /noui and /silent let the CAB install without prompting the user.
                    exe.StartInfo.Arguments = "/noui /silent \"" + fileName + "\"";
                    exe.Start();
                    exe.WaitForExit();

                    showProgress("Done", UpdaterActions.Comment);

                    retVal = true;
                }
                catch
                {
                    this.showProgress("There was an error", UpdaterActions.Warning);
                }
            }
            return retVal;
        }

        private bool executeCommand(string command)
        {
            bool retVal = false;
            int index = command.IndexOf("=");
            // The action name is the text before the first '=', lower-cased, so "COPY=" and
            // "copy=" match the same case.
            string action = command.Substring(0, index).ToLower();

            switch (action)
            {
                case "copy":
                    this.showProgress("Copying a File", UpdaterActions.Process);

                    int commaIndex = command.IndexOf(",", index + 1);
                    // The source and destination are split at the first comma after '='. For
                    // example, "copy=\a.txt,\b\a.txt" gives source "\a.txt" and destination
                    // "\b\a.txt".
                    string source = command.Substring(index + 1, commaIndex - index - 1);
                    string dest = command.Substring(commaIndex + 1);

                    retVal = this.copyFile(source, dest);
                    if (retVal)
                    {
                        showProgress("Done", UpdaterActions.Comment);
                    }
                    else
                    {
                        this.showProgress(Path.GetFileName(source), UpdaterActions.Comment);
                        this.showProgress("Failed", UpdaterActions.Warning);
                    }
                    break;
                case "delete":
                    this.showProgress("Deleting a File", UpdaterActions.Process);

                    string fileName = command.Substring(index + 1);

                    retVal = this.deleteFile(fileName);
                    if (retVal)
                    {
                        showProgress("Done", UpdaterActions.Comment);
                    }
                    else
                    {
                        this.showProgress(Path.GetFileName(fileName), UpdaterActions.Comment);
                        this.showProgress("Failed", UpdaterActions.Warning);
                    }
                    break;
                default:
                    // Unknown commands return false, which stops the rest of processAllActions.
                    showProgress(" -- Unknown command", UpdaterActions.Warning);
                    break;
            }
            return retVal;
        }

        private bool copyFile(string source, string dest)
        {
            bool retVal = false;

            try
            {
                // This overload does not overwrite, so an existing destination throws and the
                // method returns false, like any other exception.
                System.IO.File.Copy(source, dest);
                retVal = true;
            }
            catch { }
            return retVal;
        }

        private bool deleteFile(string fileName)
        {
            bool retVal = false;
            FileInfo fInfo = new FileInfo(fileName);

            try
            {
                // A file that is already missing counts as success. Only a failed delete returns
                // false.
                if (fInfo.Exists)
                    fInfo.Delete();

                retVal = true;
            }
            catch
            {
                this.showProgress("Unable to delete file", UpdaterActions.Warning);
            }
            return retVal;
        }

        private bool CheckForUpdates()
        {
            bool retVal = false;
            //call the web service
            Cursor.Current = Cursors.WaitCursor;
            showProgress("Checking for New Updates", UpdaterActions.CheckVersion);
            // The response is saved to updates.ver before anything is processed, so a restart or
            // failure midway can resume from the file.
            ClientVersion lastVersion = AppController.CheckForUpdates(m_version);
            Cursor.Current = Cursors.Default;

            if (lastVersion != null)
            {
                if (lastVersion.ErrorMessage == null)
                {
                    PersistenceHandler.SaveToDisk(lastVersion, m_fileName);
                    if (processUpdates(lastVersion))
                        retVal = true;
                }
                else
                {
                    // A server-reported error is shown to the user but returns true, so it is not
                    // treated as a failed update.
                    AppController.ShowCommsError(lastVersion.ErrorMessage,
                        "Server Error");
                    retVal = true;
                }
            }
            else
                retVal = AppController.GetCommException() == null;

            return retVal;
        }

        /// <summary>
        /// After an install restart the files are already downloaded, so only processAllFiles runs.
        /// Otherwise every file must download successfully before anything is installed.
        /// </summary>
        private bool processUpdates(ClientVersion updates)
        {
            bool finalRet = true;

            this.showProgress("Processing Updates", UpdaterActions.Comment);

            string downloadPath = Path.Combine(m_appPath, "Downloads");
            if (!Directory.Exists(downloadPath))
                Directory.CreateDirectory(downloadPath);

            //download and install in batches!!!
            if (!m_afterInstall)
            {
                finalRet = this.downloadAllFiles(updates, downloadPath);
            }
            if (finalRet)
            {
                finalRet = this.processAllFiles(updates, downloadPath);
            }
            return finalRet;
        }

        /// <summary>
        /// Always works on the first component of the list. After it succeeds, that component is
        /// removed and the shortened list is saved, so updates.ver always holds exactly the
        /// unfinished components. If the list is empty on entry, the loop never runs and the result
        /// stays false.
        /// </summary>
        private bool processAllFiles(ClientVersion updates, string downloadPath)
        {
            bool retVal = false;

            while (updates.InstallComponents != null && updates.InstallComponents.Length > 0)
            {
                bool finalRet = true;

                InstallComponent item = updates.InstallComponents[0];


                if (item.Actions != null && item.Actions.Length > 0)
                {
                    List<ActionItem> lstAct;
                    lstAct = new List<ActionItem>();

                    if (!m_afterInstall)
                    {
                        lstAct.Clear();
                        foreach (ActionItem act in item.Actions)
                        {
                            if (act.Before)
                                lstAct.Add(act);
                        }

                        if (lstAct.Count > 0)
                        {
                            // Before actions run first. If any fails, the install and the after
                            // actions are skipped and the component stays pending.
                            ActionItem[] beforeActions = lstAct.ToArray();

                            finalRet = this.processAllActions(beforeActions, downloadPath);
                        }

                        if (finalRet)
                        {
                            lstAct.Clear();
                            //save file
                            foreach (ActionItem act in item.Actions)
                            {
                                if (!act.Before)
                                    lstAct.Add(act);
                            }
                            if (lstAct.Count > 0)
                            {
                                // Trims the saved component down to its after actions before
                                // installing. A later resumed run, including the after-install
                                // run, then never repeats the before actions.
                                item.Actions = lstAct.ToArray();
                                PersistenceHandler.SaveToDisk(updates, m_fileName);
                            }
                        }

                        //Install, only when the actions before it worked
                        if (finalRet)
                        {
                            string fullPath = Path.Combine(downloadPath, item.FileName);
                            // For an endToInstall component this returns false after handing off
                            // to the launcher, so the loop breaks and the component stays saved
                            // for the next run.
                            finalRet = this.installCab(fullPath, item.ComponentName, item.EndToInstall);
                        }
                    }

                    // In after-install mode this is the only branch that runs for a component with
                    // actions, executing just the non-Before actions.
                    if (finalRet)
                    {
                        lstAct.Clear();
                        foreach (ActionItem act in item.Actions)
                        {
                            if (!act.Before)
                                lstAct.Add(act);
                        }

                        if (lstAct.Count > 0)
                        {
                            ActionItem[] afterActions = lstAct.ToArray();

                            finalRet = this.processAllActions(afterActions, downloadPath);
                        }
                    }
                }
                else if (!m_afterInstall)
                {
                    string fullPath = Path.Combine(downloadPath, item.FileName);
                    finalRet = this.installCab(fullPath, item.ComponentName, item.EndToInstall);
                }

                if (finalRet == false)
                    break;
                else
                {
                    // Builds a shorter array without the head. For example, with three components,
                    // elements 1 and 2 become elements 0 and 1 of pending.
                    InstallComponent[] pending = new InstallComponent[updates.InstallComponents.Length - 1];
                    // Copy the list of components down one element
                    System.Array.Copy(updates.InstallComponents, 1, pending, 0, updates.InstallComponents.Length - 1);

                    updates.InstallComponents = pending;

                    PersistenceHandler.SaveToDisk(updates, m_fileName);

                    // Once nothing is pending, the session file is removed, so
                    // resumePendingUpdates sees no previous session next time.
                    if (pending.Length == 0)
                    {
                        FileInfo fInfo = new FileInfo(m_fileName);
                        fInfo.Delete();
                    }
                    retVal = finalRet;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Runs actions in array order and stops at the first failure. The result is true only if
        /// every action ran successfully.
        /// </summary>
        private bool processAllActions(ActionItem[] items, string downloadPath)
        {
            bool final = true;
            bool processed;
            foreach (ActionItem act in items)
            {
                processed=this.processAction(act, downloadPath);
                final = final && processed;

                if (!processed)
                    break;
            }
            return final;
        }

        private bool processAction(ActionItem item, string downloadPath)
        {
            bool retVal=true;

            // The RUN= prefix is matched regardless of case. Any other command, including
            // malformed ones, goes to executeCommand.
            if (item.Command.ToUpper().StartsWith("RUN="))
            {
                retVal=this.runFile(item.Command);
            }
            else
            {
                retVal=this.executeCommand(item.Command);
            }
            return retVal;
        }

        /// <summary>
        /// Handles each component in list order. A file already in Downloads with exactly the
        /// expected size is reused. A file with a different size is deleted and downloaded again.
        /// The result reflects the last component handled, and it is false if the list is empty.
        /// </summary>
        private bool downloadAllFiles(ClientVersion updates, string downloadPath)
        {
            bool retVal = false;

            foreach (InstallComponent item in updates.InstallComponents)
            {
                bool downloaded = true;
                string fullPath = Path.Combine(downloadPath, item.FileName);

                FileInfo fInfo = new FileInfo(fullPath);

                // downloaded only ends the retry loop. Whether the download worked is carried by
                // retVal.
                downloaded = false;
                this.showProgress("Downloading " + item.ComponentName, UpdaterActions.Download);

                do
                {
                    if (!fInfo.Exists
                        || fInfo.Length != item.Size)
                    {
                        if (fInfo.Exists)
                        {
                            fInfo.Delete();
                        }

                        //Download the file
                        bool worked = downloadFile(fullPath, item.Size, item.ComponentName);
                        if (!worked)
                        {
                            this.showProgress("File did not download correctly", UpdaterActions.Warning);
                            //Ask confirmation                    
                            const string errorMsg = "There was a problem downloading the file from the server." + "\r\n" +
                                "Do you want to try again?";

                            // On each failure the user is asked whether to retry. Answering yes
                            // repeats the loop for the same file.
                            if (!AppUtilC.DlgConfirm(errorMsg, "Errors Downloading", true))
                            {
                                //User does not want to retry
                                this.showProgress("User Aborted Update Process", UpdaterActions.Warning);
                                downloaded = true;
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = true;
                            downloaded = true;
                        }
                    }
                    else
                    {
                        downloaded = true;
                        retVal = true;
                    }

                } while (!downloaded);

                // The user declined a retry, so the remaining components are not downloaded.
                if (downloaded && !retVal)
                    break;
            }
            return retVal;
        }

        private bool downloadFile(string fullPath, int fileSize, string componentName)
        {
            bool retVal = false;

            // The server is asked for the bare file name only. For example, "\App\Downloads\x.cab"
            // is requested as "x.cab" and saved to the full path.
            string fileName = fullPath.Substring(fullPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);

            Cursor.Current = Cursors.WaitCursor;
            retVal = AppController.DownloadFile(fileName, fileSize, fullPath);
            Cursor.Current = Cursors.Default;

            return retVal;
        }

        /// <summary>
        /// With no session file there is nothing to resume, so it returns true. A file that loads
        /// with no components is deleted but leaves the result false, and Activated then skips
        /// checking for new updates.
        /// </summary>
        private bool resumePendingUpdates()
        {
            bool retVal = false;
            bool fileExists = File.Exists(m_fileName);

            if (fileExists)
            {
                this.showProgress("Checking for Previous Session", UpdaterActions.Comment);
                ClientVersion pending = new ClientVersion();

                pending = (ClientVersion)PersistenceHandler.LoadfromDisk(pending, m_fileName);

                if (pending != null
                    && pending.InstallComponents != null
                    && pending.InstallComponents.Length > 0)
                {
                    this.showProgress("Resuming Previous Session", UpdaterActions.Comment);
                    retVal = this.processUpdates(pending);
                }
                else
                {
                    this.showProgress("No Previous Session", UpdaterActions.Comment);
                    FileInfo fInfo = new FileInfo(m_fileName);
                    fInfo.Delete();
                }
            }
            else
                retVal = true;

            return retVal;
        }

        /// <summary>
        /// The work runs on the UI thread inside Activated without pumping messages, so the list
        /// and form are repainted by hand after each new row.
        /// </summary>
        private void showProgress(string description, UpdaterActions action)
        {
            int actionIndex = (int)action;
            Console.WriteLine(description + " " + actionIndex);

            ListViewItem item = new ListViewItem();
            item.ImageIndex = actionIndex;
            item.Text = description;

            lvwProgress.Items.Add(item);
            // Without these Update calls the new row would not appear until the whole update
            // finished.
            lvwProgress.Update();
            this.Update();
        }

        private int getProcessId()
        {
            return ProcessHelper.GetCurrentProcessID();
        }

        /// <summary>
        /// Only in after-install mode. It polls every half second until the process whose id was
        /// passed as the argument no longer appears in the process list, then deletes the launcher
        /// and its .config file. A pid of 0 skips the wait, and any error, such as an argument that
        /// is not a number, is ignored.
        /// </summary>
        private void deleteLauncher()
        {
            if (m_afterInstall)
            {
                int pid =0;

                try
                {
                    pid=int.Parse(m_args[0]);
                    if (pid != 0)
                    {
                        bool stillRunning = true;
                        do
                        {
                            stillRunning = false;

                            foreach (OpenNETCF.ToolHelp.ProcessEntry entry in OpenNETCF.ToolHelp.ProcessEntry.GetProcesses())
                            {
                                // The loop breaks on the first match and sleeps before scanning
                                // the process list again.
                                if ((uint)entry.ProcessID == pid)
                                {
                                    stillRunning = true;
                                    System.Threading.Thread.Sleep(500);  //0.5 sec
                                    break;
                                }
                            }
                        } while (stillRunning);

                    }

                    string exeFileName = Path.Combine(m_appPath, "ExternalAppLauncher.exe");
                    FileInfo inf = new FileInfo(exeFileName);
                    if (inf.Exists)
                    {
                        inf.Delete();
                    }

                    inf = new FileInfo(exeFileName+".config");
                    if (inf.Exists)
                    {
                        inf.Delete();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Passes the panel's controls, the input panel state and the visible desktop height to
        /// OverLappingInputPanel whenever the soft keyboard is shown or hidden.
        /// </summary>
        private void sipMain_EnabledChanged(object sender, EventArgs e)
        {
            OverLappingInputPanel.Inputpanel(pnlMain.Controls, sipMain.Enabled, sipMain.VisibleDesktop.Height);
        }

        /// <summary>
        /// Runs before Activated, so the paths and version are set before the workflow uses them.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            m_appPath = Application2.StartupPath;
            m_fileName = Path.Combine(m_appPath, "updates.ver");

            VersionHelper versionHelper = VersionHelper.Instance;
            m_version = versionHelper.Version;
            versionHelper = null;
        }

        /// <summary>
        /// Logs the exception when it is an Exception object and releases controller resources
        /// before the process ends.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                ErrLogger.LogError(exception);
            }

            //Do final clean up
            AppController.ClearAll();

        }

        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //clean up
            AppController.ClearAll();
        }
        /// <summary>
        /// The whole update runs here, synchronously, on the first activation. The splash screen
        /// covers only the launcher cleanup and connection checks.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {

            if (!m_activated)
            {
                m_activated = true;

                frmSplash dlg = new frmSplash();
                dlg.Show();
                dlg.Update();
                this.deleteLauncher();

                bool finalRet = false;

                //Check if it's OK to communicate with the server
                Cursor.Current = Cursors.WaitCursor;
                showProgress("Checking Connection to Server", UpdaterActions.Connect);
                finalRet = AppController.CheckServiceConnection();
                Cursor.Current = Cursors.Default;

                if (!finalRet)
                {
                    // When the connection fails, the user may open settings. The connection is
                    // tested again only if the dialog returns OK and the settings validated.
                    if (AppUtilC.DlgConfirm("Cannot connect to DorriRo Server.\r\nWould you like to check settings?", "DorriRo", true))
                    {
                        frmSettings frm = new frmSettings();
                        if (frm != null)
                        {
                            if (frm.ShowDialog() == DialogResult.OK && frm.SettingsValidated)
                            {
                                finalRet = true;
                            }
                            else
                            {
                                finalRet = false;
                            }
                            frm.Dispose();
                        }
                        else
                            finalRet = false;

                        if (finalRet)
                        {
                            this.Update();
                            Cursor.Current = Cursors.WaitCursor;
                            finalRet = AppController.CheckServiceConnection();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }

                dlg.Close();
                dlg.Dispose();
                this.Update();
                System.Windows.Forms.Application.DoEvents();

                //adds global unhandled exception
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                //Check if any previous update left pending
                finalRet = this.resumePendingUpdates();

                if (finalRet)
                {
                    //Check if any new updates
                    finalRet = this.CheckForUpdates();
                }

                // m_shuttingDown is set by launchSelfUpdate. In that case the result messages are
                // skipped because this process is already handing over to the launcher.
                if (finalRet && !m_shuttingDown)
                {
                    this.showProgress("Completed Successfully", UpdaterActions.Disconnect);
                }
                else if (!m_shuttingDown)
                {
                    this.showProgress("Updates did not complete successfully!", UpdaterActions.Warning);
                    AppUtilC.MsgInfo("Updates did not complete successfully!",
                        "Updates");

                    //Give user time to read minsg when autoupdates
                    System.Threading.Thread.Sleep(3000);
                }

                // Error information is sent whether the update succeeded, failed or is handing
                // over to the launcher.
                ErrLogger.SendErrInfo();

                // Quit relaunches the main application, which must not happen while the launcher
                // is still installing.
                if (!m_shuttingDown)
                {
                    this.Quit();
                }
            }
        }

    }
}
