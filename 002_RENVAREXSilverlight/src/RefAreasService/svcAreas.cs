namespace RENVAREX.Silverlight.RefAreasService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefAreasService.svcAreas")]
    public interface svcAreas {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/FillCombose", ReplyAction="urn:svcAreas/FillComboseResponse")]
        System.IAsyncResult BeginFillCombose(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillCombose(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/ListAreas", ReplyAction="urn:svcAreas/ListAreasResponse")]
        System.IAsyncResult BeginListAreas(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListAreas(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/ListEnabledAreas", ReplyAction="urn:svcAreas/ListEnabledAreasResponse")]
        System.IAsyncResult BeginListEnabledAreas(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListEnabledAreas(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/ListEnabledAreasAll", ReplyAction="urn:svcAreas/ListEnabledAreasAllResponse")]
        System.IAsyncResult BeginListEnabledAreasAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListEnabledAreasAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/GetRowOfArea", ReplyAction="urn:svcAreas/GetRowOfAreaResponse")]
        System.IAsyncResult BeginGetRowOfArea(decimal vAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndGetRowOfArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/Save", ReplyAction="urn:svcAreas/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenAreas vGenArea, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAreas/Delete", ReplyAction="urn:svcAreas/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}
