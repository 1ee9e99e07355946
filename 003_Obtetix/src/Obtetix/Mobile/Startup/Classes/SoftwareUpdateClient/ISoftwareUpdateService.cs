namespace Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface ISoftwareUpdateService {
    
    DownloadFileResponse DownloadFile(DownloadFileRequest request);
    
    GetUpdatesResponse GetUpdates(GetUpdatesRequest request);
    
    ConnectResponse Connect(ConnectRequest request);
    
    DisconnectResponse Disconnect(DisconnectRequest request);
    
    SaveErrInfoResponse SaveErrInfo(SaveErrInfoRequest request);
}
}
