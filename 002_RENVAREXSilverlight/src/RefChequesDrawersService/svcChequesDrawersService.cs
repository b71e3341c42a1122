namespace RENVAREX.Silverlight.RefChequesDrawersService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefChequesDrawersService.svcChequesDrawersService")]
    public interface svcChequesDrawersService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesDrawersService/ListGenChequesDrawers", ReplyAction="urn:svcChequesDrawersService/ListGenChequesDrawersResponse")]
        System.IAsyncResult BeginListGenChequesDrawers(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers> EndListGenChequesDrawers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesDrawersService/GetChequesDrawersRow", ReplyAction="urn:svcChequesDrawersService/GetChequesDrawersRowResponse")]
        System.IAsyncResult BeginGetChequesDrawersRow(int vChqDrawerNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenChequesDrawers EndGetChequesDrawersRow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesDrawersService/Save", ReplyAction="urn:svcChequesDrawersService/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenChequesDrawers vGenChequesDrawersRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesDrawersService/Delete", ReplyAction="urn:svcChequesDrawersService/DeleteResponse")]
        System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}
