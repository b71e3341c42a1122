namespace RENVAREX.Silverlight.RefClearancesService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefClearancesService.svcClearances")]
    public interface svcClearances {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/DoWork", ReplyAction="urn:svcClearances/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/Delete", ReplyAction="urn:svcClearances/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/Save", ReplyAction="urn:svcClearances/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> vObsGenClearancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment> vObsGenClearancesPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/GetMaxGenClearancesNum", ReplyAction="urn:svcClearances/GetMaxGenClearancesNumResponse")]
        System.IAsyncResult BeginGetMaxGenClearancesNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxGenClearancesNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/GetAccId", ReplyAction="urn:svcClearances/GetAccIdResponse")]
        System.IAsyncResult BeginGetAccId(System.AsyncCallback callback, object asyncState);
        
        decimal EndGetAccId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/GetGenClearancesFromClrId", ReplyAction="urn:svcClearances/GetGenClearancesFromClrIdResponse")]
        System.IAsyncResult BeginGetGenClearancesFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances> EndGetGenClearancesFromClrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/GetGenClearancesDFromClrId", ReplyAction="urn:svcClearances/GetGenClearancesDFromClrIdResponse")]
        System.IAsyncResult BeginGetGenClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> EndGetGenClearancesDFromClrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearances/GetClearancesPayment_VchrFromClrId", ReplyAction="urn:svcClearances/GetClearancesPayment_VchrFromClrIdResponse")]
        System.IAsyncResult BeginGetClearancesPayment_VchrFromClrId(decimal clrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr> EndGetClearancesPayment_VchrFromClrId(System.IAsyncResult result);
    }
}
