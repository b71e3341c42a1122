namespace RENVAREX.Silverlight.AccBudgetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccBudgetService.svcBudget")]
    public interface svcBudget {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBudget/DoWork", ReplyAction="urn:svcBudget/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBudget/Save", ReplyAction="urn:svcBudget/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget> obsAccBudget, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm> obsAccBudgetItm, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBudget/GetAccBudget_AccByCostCenterId", ReplyAction="urn:svcBudget/GetAccBudget_AccByCostCenterIdResponse")]
        System.IAsyncResult BeginGetAccBudget_AccByCostCenterId(decimal costCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Acc> EndGetAccBudget_AccByCostCenterId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBudget/GetAccBudget_ItemsByCostCenterId", ReplyAction="urn:svcBudget/GetAccBudget_ItemsByCostCenterIdResponse")]
        System.IAsyncResult BeginGetAccBudget_ItemsByCostCenterId(decimal costCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Items> EndGetAccBudget_ItemsByCostCenterId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBudget/Delete", ReplyAction="urn:svcBudget/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal costCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}
