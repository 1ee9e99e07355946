// Stand-in for the software update service: GetUpdates answers from updates/manifest.xml (a
// ClientVersion with its components and actions) when the client's version is older than the
// manifest's Number, and with no ClientVersion when the client is up to date; DownloadFile
// returns a file of that folder; SaveErrInfo appends to errors.log.
using System;
using System.IO;
using System.Xml.Serialization;
using Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient;

namespace HostServer
{
    public class UpdateService : ISoftwareUpdateService
    {
        private readonly string folder;

        public UpdateService(string folder)
        {
            this.folder = folder;
        }

        public ConnectResponse Connect(ConnectRequest request)
        {
            Console.WriteLine("Updates: {0} ({1}) connected", request.clientMachine, request.ipAddress);
            return new ConnectResponse(true);
        }

        public DisconnectResponse Disconnect(DisconnectRequest request)
        {
            Console.WriteLine("Updates: {0} disconnected", request.clientMachine);
            return new DisconnectResponse();
        }

        public GetUpdatesResponse GetUpdates(GetUpdatesRequest request)
        {
            string manifestFile = Path.Combine(folder, "manifest.xml");
            ClientVersion latest = null;
            if (File.Exists(manifestFile))
            {
                using (Stream stream = File.OpenRead(manifestFile))
                {
                    latest = (ClientVersion)new XmlSerializer(typeof(ClientVersion)).Deserialize(stream);
                }
            }

            if (latest == null || !(Version.Parse(request.CurrentVersion) < Version.Parse(latest.Number)))
            {
                Console.WriteLine("Updates: version {0} is up to date", request.CurrentVersion);
                return new GetUpdatesResponse(null);
            }
            Console.WriteLine("Updates: version {0} gets {1} component(s)", request.CurrentVersion, latest.InstallComponents.Length);
            return new GetUpdatesResponse(latest);
        }

        public DownloadFileResponse DownloadFile(DownloadFileRequest request)
        {
            return new DownloadFileResponse(File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(request.FileName))));
        }

        public SaveErrInfoResponse SaveErrInfo(SaveErrInfoRequest request)
        {
            File.AppendAllText(Path.Combine(folder, "errors.log"), request.errInfo.ErrMessage + Environment.NewLine);
            return new SaveErrInfoResponse(true);
        }
    }
}
