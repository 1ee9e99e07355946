/*
 * Starts one HostServer.exe under mono for the tests in the "Host" collection. The constructor
 * copies the shipped HostData folder into a new temp folder and launches the server with a free
 * loopback port and that folder. It returns once a TCP connect to the port succeeds. Dispose kills
 * the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Obtetix.Tests
{
    /// <summary>
    /// Starts the stand-in host server on a free port over a copy of its shipped data.
    /// </summary>
    public class HostFixture : IDisposable
    {
        public static readonly string BinDir = AppDomain.CurrentDomain.BaseDirectory;
        public readonly int Port = FreePort();
        public readonly string DataDir = NewFolder("hostdata");
        private readonly Process server;

        public HostFixture()
        {
            CopyFolder(Path.Combine(BinDir, "HostData"), DataDir);
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(BinDir, "HostServer.exe"), Port, DataDir)) { UseShellExecute = false });
            // Up to 100 tries, 100 ms apart, so about 10 seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) { return; }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the host server did not start");
        }

        public string UpdatesDir
        {
            get { return Path.Combine(DataDir, "updates"); }
        }

        public static int FreePort()
        {
            // Port 0 makes the OS pick an unused port. Stopping the listener frees the port for
            // the server, or, in the error-log test, leaves a port that nobody listens on.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string NewFolder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void CopyFolder(string from, string to)
        {
            // Folders are made first so that each copied file's folder exists. Paths map by
            // replacing the from prefix with to, and existing files are overwritten.
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(from, to));
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to), true);
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    /// <summary>
    /// xUnit builds one HostFixture for all classes marked [Collection("Host")] and disposes it
    /// after the last of them. It runs those tests one at a time.
    /// </summary>
    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<HostFixture>
    {
    }
}
