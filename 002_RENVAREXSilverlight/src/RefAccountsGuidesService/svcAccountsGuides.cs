using System;

namespace RENVAREX.Silverlight.RefAccountsGuidesService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefAccountsGuidesService.svcAccountsGuides")]
    public interface svcAccountsGuides {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsGuides/ListGenSymbols", ReplyAction="urn:svcAccountsGuides/ListGenSymbolsResponse")]
        System.IAsyncResult BeginListGenSymbols(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSymbols> EndListGenSymbols(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsGuides/ListAccountsGuidesAccountsFromSymSerial", ReplyAction="urn:svcAccountsGuides/ListAccountsGuidesAccountsFromSymSerialResponse")]
        System.IAsyncResult BeginListAccountsGuidesAccountsFromSymSerial(int vSymSerial, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesAccounts> EndListAccountsGuidesAccountsFromSymSerial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsGuides/GetAccIdFromGuidesAccountsBySymSerial", ReplyAction="urn:svcAccountsGuides/GetAccIdFromGuidesAccountsBySymSerialResponse")]
        System.IAsyncResult BeginGetAccIdFromGuidesAccountsBySymSerial(int vSymSerial, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetAccIdFromGuidesAccountsBySymSerial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsGuides/Save", ReplyAction="urn:svcAccountsGuides/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenAccountsGuides vGenAccountsGuidesRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsGuides/Delete", ReplyAction="urn:svcAccountsGuides/DeleteResponse")]
        System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsGuides/CanDelete", ReplyAction="urn:svcAccountsGuides/CanDeleteResponse")]
        System.IAsyncResult BeginCanDelete(decimal accId, System.AsyncCallback callback, object asyncState);
        
        int EndCanDelete(System.IAsyncResult result);
    }
}
