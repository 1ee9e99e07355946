/*
 * Waits for the process whose id is the first argument to exit, then silently installs the second
 * argument's file with wceload, and after that starts the program named by the third. All of this
 * runs while holding a named mutex keyed by that process id.
 */
namespace Obtetix.Mobile.PostExitLauncher
{
    using OpenNETCF.Diagnostics;
    using OpenNETCF.Threading;
    using OpenNETCF.ToolHelp;
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Threading;

    internal static class Program
    {
        [MTAThread]
        private static void Main(string[] args)
        {
            // Any argument count other than four exits at once.
            if (args.Length != 4)
            {
                return;
            }
            
            // A non-numeric id makes int.Parse throw here, before the try block, so the catch
            // below does not handle it.
            int processId = int.Parse(args[0]);
            string installFile = args[1];
            string fileToRun = args[2];

            // Process id 1234 gives the mutex name WaitApplication_1234.
            var mutex = new NamedMutex(true, string.Format(CultureInfo.InvariantCulture, "WaitApplication_{0}", processId));
            mutex.WaitOne();
            try
            {
                // While the id is still listed, each pass sleeps 500 ms and scans again; the first
                // pass that misses it ends the loop.
                do
                {
                    bool foundProcess = false;
                    foreach (var app in ProcessEntry.GetProcesses())
                    {
                        if (app.ProcessID == processId)
                        {
                            foundProcess = true;
                            Thread.Sleep(500);
                            break;
                        }
                    }

                    if (!foundProcess)
                        break;

                } while (true);

                runInstallation(installFile);
                runFile(fileToRun);
            }
            catch (Exception ex)
            {
                // Failures while waiting, installing or launching are written to standard error,
                // and the finally block still releases the mutex.
                Console.Error.WriteLine(ex.Message);
                return;
            }
            finally
            {
                mutex.ReleaseMutex();
            }
        }

        private static void runInstallation(string installFile)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = "\\windows\\wceload.exe";
            proc.StartInfo.Arguments = "/noui /silent \"" + installFile + "\"";
            proc.Start();
            proc.WaitForExit();
        }

        private static void runFile(string fileToRun)
        {
            int processId = getProcessId();
            Process proc = new Process();
            proc.StartInfo.FileName = fileToRun;
            // The only argument is this launcher's own process id, and the launcher does not wait
            // for the program to exit.
            proc.StartInfo.Arguments = processId.ToString();
            proc.Start();
        }

        private static int getProcessId()
        {
            return ProcessHelper.GetCurrentProcessID();
        }
    }
}
