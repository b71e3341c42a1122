namespace RENVAREX.Silverlight.UploadDownloadService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="UploadDownloadService.svcDownload")]
    public interface svcDownload {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDownload/DownloadChunk", ReplyAction="urn:svcDownload/DownloadChunkResponse")]
        System.IAsyncResult BeginDownloadChunk(string vDocUrl, long vOffset, int vBufferSize, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDownloadChunk(System.IAsyncResult result);
    }
}
