namespace RENVAREX.Silverlight.AccService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccService.svcAcc")]
    public interface svcAcc {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/DoWork", ReplyAction="urn:svcAcc/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/FillComboesShipmentClient", ReplyAction="urn:svcAcc/FillComboesShipmentClientResponse")]
        System.IAsyncResult BeginFillComboesShipmentClient(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesShipmentClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetShipmentClient", ReplyAction="urn:svcAcc/GetShipmentClientResponse")]
        System.IAsyncResult BeginGetShipmentClient(System.Nullable<decimal> shipClnId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.ShipmentClient EndGetShipmentClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/SaveShipmentClient", ReplyAction="urn:svcAcc/SaveShipmentClientResponse")]
        System.IAsyncResult BeginSaveShipmentClient(RENVAREX.Entities.ACC.ShipmentClient shipmentClient, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveShipmentClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/DeleteShipmentClient", ReplyAction="urn:svcAcc/DeleteShipmentClientResponse")]
        System.IAsyncResult BeginDeleteShipmentClient(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteShipmentClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/SaveFromClientToAcc", ReplyAction="urn:svcAcc/SaveFromClientToAccResponse")]
        System.IAsyncResult BeginSaveFromClientToAcc(decimal shipClnId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAccounts EndSaveFromClientToAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetMaxShipClnNum", ReplyAction="urn:svcAcc/GetMaxShipClnNumResponse")]
        System.IAsyncResult BeginGetMaxShipClnNum(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetMaxShipClnNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetAccFamPaymentsEntity", ReplyAction="urn:svcAcc/GetAccFamPaymentsEntityResponse")]
        System.IAsyncResult BeginGetAccFamPaymentsEntity(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity> EndGetAccFamPaymentsEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/SaveFamMonthlyPayments", ReplyAction="urn:svcAcc/SaveFamMonthlyPaymentsResponse")]
        System.IAsyncResult BeginSaveFamMonthlyPayments(RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveFamMonthlyPayments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/DeleteMonPaymentsFromVchrdId", ReplyAction="urn:svcAcc/DeleteMonPaymentsFromVchrdIdResponse")]
        System.IAsyncResult BeginDeleteMonPaymentsFromVchrdId(decimal vchrdId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMonPaymentsFromVchrdId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetHaveFamMonthlyPayments", ReplyAction="urn:svcAcc/GetHaveFamMonthlyPaymentsResponse")]
        System.IAsyncResult BeginGetHaveFamMonthlyPayments(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetHaveFamMonthlyPayments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetDonorFromAccId", ReplyAction="urn:svcAcc/GetDonorFromAccIdResponse")]
        System.IAsyncResult BeginGetDonorFromAccId(decimal accId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamMonthlyPayments EndGetDonorFromAccId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetInvIdFromVchrdIdReceipt", ReplyAction="urn:svcAcc/GetInvIdFromVchrdIdReceiptResponse")]
        System.IAsyncResult BeginGetInvIdFromVchrdIdReceipt(decimal vchrdIdReceipt, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetInvIdFromVchrdIdReceipt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAcc/GetMonthlyPayOfVchrdByVchrId", ReplyAction="urn:svcAcc/GetMonthlyPayOfVchrdByVchrIdResponse")]
        System.IAsyncResult BeginGetMonthlyPayOfVchrdByVchrId(decimal vchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, double> EndGetMonthlyPayOfVchrdByVchrId(System.IAsyncResult result);
    }
}
