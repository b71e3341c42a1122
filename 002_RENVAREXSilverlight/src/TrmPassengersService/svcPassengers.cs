namespace RENVAREX.Silverlight.TrmPassengersService {
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.TRM;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPassengersService.svcPassengers")]
    public interface svcPassengers {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/FillComboes", ReplyAction="urn:svcPassengers/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ListOfCombo> EndFillComboes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPsgIdLstFromWhereStatement", ReplyAction="urn:svcPassengers/GetPsgIdLstFromWhereStatementResponse")]
        System.IAsyncResult BeginGetPsgIdLstFromWhereStatement(string vWhereStatement, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetPsgIdLstFromWhereStatement(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPassengerFromPsgId", ReplyAction="urn:svcPassengers/GetPassengerFromPsgIdResponse")]
        System.IAsyncResult BeginGetPassengerFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPassengers> EndGetPassengerFromPsgId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPassengerFromName", ReplyAction="urn:svcPassengers/GetPassengerFromNameResponse")]
        System.IAsyncResult BeginGetPassengerFromName(int vPsgEnterDate, string vName1, string vName2, string vName3, string vName4, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetPassengerFromName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPassengersAttachFromPsgId", ReplyAction="urn:svcPassengers/GetPassengersAttachFromPsgIdResponse")]
        System.IAsyncResult BeginGetPassengersAttachFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPassengerAttaches> EndGetPassengersAttachFromPsgId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/Delete", ReplyAction="urn:svcPassengers/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/Save", ReplyAction="urn:svcPassengers/SaveResponse")]
        System.IAsyncResult BeginSave(TrmPassengers vTrmPassengersRecord, System.Collections.ObjectModel.ObservableCollection<TrmPassengerAttaches> vTrmPassengersAttachRecords, System.Collections.ObjectModel.ObservableCollection<DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPsgAttachedCount", ReplyAction="urn:svcPassengers/GetPsgAttachedCountResponse")]
        System.IAsyncResult BeginGetPsgAttachedCount(string vWhereStatment, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetPsgAttachedCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPsgEOrderNumCount", ReplyAction="urn:svcPassengers/GetPsgEOrderNumCountResponse")]
        System.IAsyncResult BeginGetPsgEOrderNumCount(string vPsgEOrderNum, string vPsgYear, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetPsgEOrderNumCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPsgPassportNumCount", ReplyAction="urn:svcPassengers/GetPsgPassportNumCountResponse")]
        System.IAsyncResult BeginGetPsgPassportNumCount(int vPsgEnterDate, string vPsgPassportNum, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetPsgPassportNumCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/Navigation", ReplyAction="urn:svcPassengers/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string vPsgNum, decimal vToursType, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/UpdateApprovalOrderNum", ReplyAction="urn:svcPassengers/UpdateApprovalOrderNumResponse")]
        System.IAsyncResult BeginUpdateApprovalOrderNum(string vApprovalOrderNum, string vApprovalOrderNumName, string vPsgApprovalOrderDate, string PsgSelectedId, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateApprovalOrderNum(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/UpdatePsgVisaOrderNum", ReplyAction="urn:svcPassengers/UpdatePsgVisaOrderNumResponse")]
        System.IAsyncResult BeginUpdatePsgVisaOrderNum(string vPsgVisaOrderNum, string vPsgVisaOrderDate, string PsgSelectedId, System.AsyncCallback callback, object asyncState);
        
        int EndUpdatePsgVisaOrderNum(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/CheckPsgUnmarriageable", ReplyAction="urn:svcPassengers/CheckPsgUnmarriageableResponse")]
        System.IAsyncResult BeginCheckPsgUnmarriageable(string PsgSelectedId, System.AsyncCallback callback, object asyncState);
        
        int EndCheckPsgUnmarriageable(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPassengerImage", ReplyAction="urn:svcPassengers/GetPassengerImageResponse")]
        System.IAsyncResult BeginGetPassengerImage(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPassengerImage(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/SaveImage", ReplyAction="urn:svcPassengers/SaveImageResponse")]
        System.IAsyncResult BeginSaveImage(string vFileName, decimal vToursType, int PassportEnterFlag, System.AsyncCallback callback, object asyncState);
        
        int EndSaveImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetMaxPsgNum", ReplyAction="urn:svcPassengers/GetMaxPsgNumResponse")]
        System.IAsyncResult BeginGetMaxPsgNum(decimal vToursType, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxPsgNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPsgIdFromPsgNum", ReplyAction="urn:svcPassengers/GetPsgIdFromPsgNumResponse")]
        System.IAsyncResult BeginGetPsgIdFromPsgNum(int vPsgNum, decimal vToursType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetPsgIdFromPsgNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengers/GetPsgNumFromPsgId", ReplyAction="urn:svcPassengers/GetPsgNumFromPsgIdResponse")]
        System.IAsyncResult BeginGetPsgNumFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState);
        
        int EndGetPsgNumFromPsgId(System.IAsyncResult result);
    }
}
