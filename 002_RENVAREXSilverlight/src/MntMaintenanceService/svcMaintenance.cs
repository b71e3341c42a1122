namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MntMaintenanceService.svcMaintenance")]
    public interface svcMaintenance {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMaxInstRefNum", ReplyAction="urn:svcMaintenance/GetMaxInstRefNumResponse")]
        System.IAsyncResult BeginGetMaxInstRefNum(string instRefType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetMaxInstRefNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/FillComboesInstCategoryInfo", ReplyAction="urn:svcMaintenance/FillComboesInstCategoryInfoResponse")]
        System.IAsyncResult BeginFillComboesInstCategoryInfo(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesInstCategoryInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstCategoryInfo", ReplyAction="urn:svcMaintenance/GetInstCategoryInfoResponse")]
        System.IAsyncResult BeginGetInstCategoryInfo(System.Nullable<decimal> instCtgryId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.MntMaintenanceService.prcInstCategoryInfo_GetInstCategoryInfoResult EndGetInstCategoryInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstReferenceId", ReplyAction="urn:svcMaintenance/GetInstReferenceIdResponse")]
        System.IAsyncResult BeginGetInstReferenceId(System.Nullable<decimal> instCtgryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, decimal> EndGetInstReferenceId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveInstCategoryInfoEntity", ReplyAction="urn:svcMaintenance/SaveInstCategoryInfoEntityResponse")]
        System.IAsyncResult BeginSaveInstCategoryInfoEntity(RENVAREX.Silverlight.MntMaintenanceService.prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInstCategoryInfoEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteInstCategoryInfo", ReplyAction="urn:svcMaintenance/DeleteInstCategoryInfoResponse")]
        System.IAsyncResult BeginDeleteInstCategoryInfo(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInstCategoryInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMaxInstCtgryNum", ReplyAction="urn:svcMaintenance/GetMaxInstCtgryNumResponse")]
        System.IAsyncResult BeginGetMaxInstCtgryNum(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetMaxInstCtgryNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetRegistrationDdFromInstCtgryId", ReplyAction="urn:svcMaintenance/GetRegistrationDdFromInstCtgryIdResponse")]
        System.IAsyncResult BeginGetRegistrationDdFromInstCtgryId(decimal instCtgryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InstRegistrationDdEntity> EndGetRegistrationDdFromInstCtgryId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstRegistrationFromInstRegId", ReplyAction="urn:svcMaintenance/GetInstRegistrationFromInstRegIdResponse")]
        System.IAsyncResult BeginGetInstRegistrationFromInstRegId(System.Nullable<decimal> instRegId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.DtoModels.prcInstRegistration_GetInstRegistrationFromInstRegIdResult EndGetInstRegistrationFromInstRegId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstRegistrationMax", ReplyAction="urn:svcMaintenance/GetInstRegistrationMaxResponse")]
        System.IAsyncResult BeginGetInstRegistrationMax(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.DtoModels.prcInstRegistration_GetInstRegistrationFromInstRegIdResult EndGetInstRegistrationMax(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveInstRegistration", ReplyAction="urn:svcMaintenance/SaveInstRegistrationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.InstRegistration_Acc))]
        System.IAsyncResult BeginSaveInstRegistration(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveInstRegistrationArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInstRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveAccount", ReplyAction="urn:svcMaintenance/SaveAccountResponse")]
        System.IAsyncResult BeginSaveAccount(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveAccountArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteInstRegistration", ReplyAction="urn:svcMaintenance/DeleteInstRegistrationResponse")]
        System.IAsyncResult BeginDeleteInstRegistration(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInstRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMaxInstRegNum", ReplyAction="urn:svcMaintenance/GetMaxInstRegNumResponse")]
        System.IAsyncResult BeginGetMaxInstRegNum(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetMaxInstRegNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetCreditInstPayment", ReplyAction="urn:svcMaintenance/GetCreditInstPaymentResponse")]
        System.IAsyncResult BeginGetCreditInstPayment(decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetCreditInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstReceipts", ReplyAction="urn:svcMaintenance/GetInstReceiptsResponse")]
        System.IAsyncResult BeginGetInstReceipts(decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InstReceipts> EndGetInstReceipts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllInstPaymentDetails", ReplyAction="urn:svcMaintenance/GetAllInstPaymentDetailsResponse")]
        System.IAsyncResult BeginGetAllInstPaymentDetails(System.Nullable<decimal> instDId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstPayment> EndGetAllInstPaymentDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetVchrIdReg", ReplyAction="urn:svcMaintenance/GetVchrIdRegResponse")]
        System.IAsyncResult BeginGetVchrIdReg(decimal instRegId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdReg(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetVchrIdRegd", ReplyAction="urn:svcMaintenance/GetVchrIdRegdResponse")]
        System.IAsyncResult BeginGetVchrIdRegd(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdRegd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetListInstInstalmentDPayAll", ReplyAction="urn:svcMaintenance/GetListInstInstalmentDPayAllResponse")]
        System.IAsyncResult BeginGetListInstInstalmentDPayAll(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentDPayAll> EndGetListInstInstalmentDPayAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/FillComboes", ReplyAction="urn:svcMaintenance/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/IsAccountsDirected", ReplyAction="urn:svcMaintenance/IsAccountsDirectedResponse")]
        System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInvInvoices", ReplyAction="urn:svcMaintenance/GetInvInvoicesResponse")]
        System.IAsyncResult BeginGetInvInvoices(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Invoice_Mnt EndGetInvInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstRegistration", ReplyAction="urn:svcMaintenance/GetInstRegistrationResponse")]
        System.IAsyncResult BeginGetInstRegistration(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Registration_Acc EndGetInstRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMntInvoices_InvFromMntId", ReplyAction="urn:svcMaintenance/GetMntInvoices_InvFromMntIdResponse")]
        System.IAsyncResult BeginGetMntInvoices_InvFromMntId(decimal mntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntInvoices_Inv> EndGetMntInvoices_InvFromMntId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveInstSalesContract", ReplyAction="urn:svcMaintenance/SaveInstSalesContractResponse")]
        System.IAsyncResult BeginSaveInstSalesContract(RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts vInstSalesContract_AccAccounts, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveInstSalesContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstSalesContract", ReplyAction="urn:svcMaintenance/GetInstSalesContractResponse")]
        System.IAsyncResult BeginGetInstSalesContract(System.Nullable<decimal> vInstSalesContId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts EndGetInstSalesContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteInstSalesContract", ReplyAction="urn:svcMaintenance/DeleteInstSalesContractResponse")]
        System.IAsyncResult BeginDeleteInstSalesContract(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInstSalesContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAccAccountCountInstSalesContract", ReplyAction="urn:svcMaintenance/GetAccAccountCountInstSalesContractResponse")]
        System.IAsyncResult BeginGetAccAccountCountInstSalesContract(string vAccNameA, string vAccNameE, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetAccAccountCountInstSalesContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMaxNumInstSalesContract", ReplyAction="urn:svcMaintenance/GetMaxNumInstSalesContractResponse")]
        System.IAsyncResult BeginGetMaxNumInstSalesContract(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumInstSalesContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDMaintenanceTypes", ReplyAction="urn:svcMaintenance/SaveDMaintenanceTypesResponse")]
        System.IAsyncResult BeginSaveDMaintenanceTypes(RENVAREX.Entities.MNT.MntTypes vMntTypes, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDMaintenanceTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDMaintenanceD", ReplyAction="urn:svcMaintenance/SaveDMaintenanceDResponse")]
        System.IAsyncResult BeginSaveDMaintenanceD(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDMaintenanceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDObsMaintenanceD", ReplyAction="urn:svcMaintenance/SaveDObsMaintenanceDResponse")]
        System.IAsyncResult BeginSaveDObsMaintenanceD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vObsMntMaintenanceDs, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> EndSaveDObsMaintenanceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllDMntTypes", ReplyAction="urn:svcMaintenance/GetAllDMntTypesResponse")]
        System.IAsyncResult BeginGetAllDMntTypes(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypes> EndGetAllDMntTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllDMaintenanceD", ReplyAction="urn:svcMaintenance/GetAllDMaintenanceDResponse")]
        System.IAsyncResult BeginGetAllDMaintenanceD(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> EndGetAllDMaintenanceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMMaintenance", ReplyAction="urn:svcMaintenance/SaveMMaintenanceResponse")]
        System.IAsyncResult BeginSaveMMaintenance(RENVAREX.Entities.MNT.MntMaintenance vMntMaintenance, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMntMaintenanceInvoices", ReplyAction="urn:svcMaintenance/SaveMntMaintenanceInvoicesResponse")]
        System.IAsyncResult BeginSaveMntMaintenanceInvoices(RENVAREX.Entities.MNT.MntMaintenanceInvoices mntMaintenanceInvoices, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMntMaintenanceInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMMaintenance", ReplyAction="urn:svcMaintenance/GetMMaintenanceResponse")]
        System.IAsyncResult BeginGetMMaintenance(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.MntMaintenance_Custom EndGetMMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMaintenance", ReplyAction="urn:svcMaintenance/DeleteMaintenanceResponse")]
        System.IAsyncResult BeginDeleteMaintenance(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateContFlagMaintenance", ReplyAction="urn:svcMaintenance/UpdateContFlagMaintenanceResponse")]
        System.IAsyncResult BeginUpdateContFlagMaintenance(System.Nullable<decimal> vMntDId, int vMntDContFlag, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateContFlagMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateMntTypeMainFlag", ReplyAction="urn:svcMaintenance/UpdateMntTypeMainFlagResponse")]
        System.IAsyncResult BeginUpdateMntTypeMainFlag(System.Nullable<decimal> mntTypeId, int mntTypeMainFlag, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateMntTypeMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMaxNumMaintenance", ReplyAction="urn:svcMaintenance/GetMaxNumMaintenanceResponse")]
        System.IAsyncResult BeginGetMaxNumMaintenance(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetVchrIdMntPayment", ReplyAction="urn:svcMaintenance/GetVchrIdMntPaymentResponse")]
        System.IAsyncResult BeginGetVchrIdMntPayment(string mntPayNum, decimal vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetVchrIdMntPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInvIdMntPayment", ReplyAction="urn:svcMaintenance/GetInvIdMntPaymentResponse")]
        System.IAsyncResult BeginGetInvIdMntPayment(string mntPayNumInv, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetInvIdMntPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDInstalment", ReplyAction="urn:svcMaintenance/SaveDInstalmentResponse")]
        System.IAsyncResult BeginSaveDInstalment(RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDObsInstalmentD", ReplyAction="urn:svcMaintenance/SaveDObsInstalmentDResponse")]
        System.IAsyncResult BeginSaveDObsInstalmentD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> vObsInstInstalmentDs, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> EndSaveDObsInstalmentD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllDInstalment", ReplyAction="urn:svcMaintenance/GetAllDInstalmentResponse")]
        System.IAsyncResult BeginGetAllDInstalment(System.Nullable<decimal> vInstId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> EndGetAllDInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMInstalment", ReplyAction="urn:svcMaintenance/SaveMInstalmentResponse")]
        System.IAsyncResult BeginSaveMInstalment(RENVAREX.Entities.MNT.InstInstalment vInstInstalment, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMInstalment", ReplyAction="urn:svcMaintenance/GetMInstalmentResponse")]
        System.IAsyncResult BeginGetMInstalment(System.Nullable<decimal> vInstId, int vActivateSalesContractsFlag, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InstInstalment_Custom EndGetMInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteInstalment", ReplyAction="urn:svcMaintenance/DeleteInstalmentResponse")]
        System.IAsyncResult BeginDeleteInstalment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetMaxNumInstalment", ReplyAction="urn:svcMaintenance/GetMaxNumInstalmentResponse")]
        System.IAsyncResult BeginGetMaxNumInstalment(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstSalesCont", ReplyAction="urn:svcMaintenance/GetInstSalesContResponse")]
        System.IAsyncResult BeginGetInstSalesCont(System.Nullable<decimal> vInstSalesContId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InstSalesCont_Acc EndGetInstSalesCont(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateRemFlagInstalment", ReplyAction="urn:svcMaintenance/UpdateRemFlagInstalmentResponse")]
        System.IAsyncResult BeginUpdateRemFlagInstalment(System.Nullable<decimal> vInstDId, int vInstDRemFlag, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateRemFlagInstalment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDMntPayment", ReplyAction="urn:svcMaintenance/SaveDMntPaymentResponse")]
        System.IAsyncResult BeginSaveDMntPayment(RENVAREX.Entities.MNT.MntPayment vMntPayment, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDMntPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateVisitDateMntPayment", ReplyAction="urn:svcMaintenance/UpdateVisitDateMntPaymentResponse")]
        System.IAsyncResult BeginUpdateVisitDateMntPayment(string vWhere, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateVisitDateMntPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetDebtMntPayment", ReplyAction="urn:svcMaintenance/GetDebtMntPaymentResponse")]
        System.IAsyncResult BeginGetDebtMntPayment(string vWhereSql, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetDebtMntPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntPayment", ReplyAction="urn:svcMaintenance/DeleteMntPaymentResponse")]
        System.IAsyncResult BeginDeleteMntPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMntPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntPaymentAndD", ReplyAction="urn:svcMaintenance/DeleteMntPaymentAndDResponse")]
        System.IAsyncResult BeginDeleteMntPaymentAndD(System.Nullable<decimal> vMntDId, System.AsyncCallback callback, object asyncState);
        
        int EndDeleteMntPaymentAndD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDInstPayment", ReplyAction="urn:svcMaintenance/SaveDInstPaymentResponse")]
        System.IAsyncResult BeginSaveDInstPayment(RENVAREX.Entities.MNT.InstPayment vInstPayment, RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDInstPaymentLst", ReplyAction="urn:svcMaintenance/SaveDInstPaymentLstResponse")]
        System.IAsyncResult BeginSaveDInstPaymentLst(RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst arg, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDInstPaymentLst(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetDebtInstPayment", ReplyAction="urn:svcMaintenance/GetDebtInstPaymentResponse")]
        System.IAsyncResult BeginGetDebtInstPayment(string vWhereSql, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetDebtInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteInstPayment", ReplyAction="urn:svcMaintenance/DeleteInstPaymentResponse")]
        System.IAsyncResult BeginDeleteInstPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/ActionUpdateInstInvoiceFromInstalmentsPayment", ReplyAction="urn:svcMaintenance/ActionUpdateInstInvoiceFromInstalmentsPaymentResponse")]
        System.IAsyncResult BeginActionUpdateInstInvoiceFromInstalmentsPayment(decimal instId, decimal val2, decimal val1, System.AsyncCallback callback, object asyncState);
        
        void EndActionUpdateInstInvoiceFromInstalmentsPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetVchrIdInstPayment", ReplyAction="urn:svcMaintenance/GetVchrIdInstPaymentResponse")]
        System.IAsyncResult BeginGetVchrIdInstPayment(string vInstPayNum, decimal vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetVchrIdInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInvIdInstPayment", ReplyAction="urn:svcMaintenance/GetInvIdInstPaymentResponse")]
        System.IAsyncResult BeginGetInvIdInstPayment(string instPayNumInv, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetInvIdInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMMntConfirm", ReplyAction="urn:svcMaintenance/SaveMMntConfirmResponse")]
        System.IAsyncResult BeginSaveMMntConfirm(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndSaveMMntConfirm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveSalesManMntConfirm", ReplyAction="urn:svcMaintenance/SaveSalesManMntConfirmResponse")]
        System.IAsyncResult BeginSaveSalesManMntConfirm(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsMntDIdsSalesManSave, System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState);
        
        int EndSaveSalesManMntConfirm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntConfirm", ReplyAction="urn:svcMaintenance/DeleteMntConfirmResponse")]
        System.IAsyncResult BeginDeleteMntConfirm(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMntConfirm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllDConfirmMntPrint", ReplyAction="urn:svcMaintenance/GetAllDConfirmMntPrintResponse")]
        System.IAsyncResult BeginGetAllDConfirmMntPrint(string vMntDateFrom, string vMntDateTo, System.Nullable<decimal> vSalesManId, string vMyAreaOrderkey, int vGetAll, decimal xAccIdMain, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenance_Custom> EndGetAllDConfirmMntPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllDMntPaymentDetails", ReplyAction="urn:svcMaintenance/GetAllDMntPaymentDetailsResponse")]
        System.IAsyncResult BeginGetAllDMntPaymentDetails(System.Nullable<decimal> vMntDId, System.Nullable<decimal> vInstDId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntPayment_AccVoucher> EndGetAllDMntPaymentDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/MaintenanceDUpdateFromDXcList", ReplyAction="urn:svcMaintenance/MaintenanceDUpdateFromDXcListResponse")]
        System.IAsyncResult BeginMaintenanceDUpdateFromDXcList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vListMntD, string vMode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> EndMaintenanceDUpdateFromDXcList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/MaintenanceDUpdateFromDXc", ReplyAction="urn:svcMaintenance/MaintenanceDUpdateFromDXcResponse")]
        System.IAsyncResult BeginMaintenanceDUpdateFromDXc(RENVAREX.Entities.MNT.MntMaintenanceD vMntD, string vMode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> EndMaintenanceDUpdateFromDXc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/MaintenanceDUpdate", ReplyAction="urn:svcMaintenance/MaintenanceDUpdateResponse")]
        System.IAsyncResult BeginMaintenanceDUpdate(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, string vMode, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MNT.MntMaintenanceD EndMaintenanceDUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetAllDMntNotes", ReplyAction="urn:svcMaintenance/GetAllDMntNotesResponse")]
        System.IAsyncResult BeginGetAllDMntNotes(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceNote> EndGetAllDMntNotes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveDMntNotes", ReplyAction="urn:svcMaintenance/SaveDMntNotesResponse")]
        System.IAsyncResult BeginSaveDMntNotes(RENVAREX.Entities.MNT.MntMaintenanceNote vMntMaintenanceNote, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDMntNotes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntNotes", ReplyAction="urn:svcMaintenance/DeleteMntNotesResponse")]
        System.IAsyncResult BeginDeleteMntNotes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMntNotes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/ExpContCount", ReplyAction="urn:svcMaintenance/ExpContCountResponse")]
        System.IAsyncResult BeginExpContCount(System.AsyncCallback callback, object asyncState);
        
        int EndExpContCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/MaintenanceDebt", ReplyAction="urn:svcMaintenance/MaintenanceDebtResponse")]
        System.IAsyncResult BeginMaintenanceDebt(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndMaintenanceDebt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetListMntMaintenanceMXc", ReplyAction="urn:svcMaintenance/GetListMntMaintenanceMXcResponse")]
        System.IAsyncResult BeginGetListMntMaintenanceMXc(System.Collections.Generic.Dictionary<string, string> vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> EndGetListMntMaintenanceMXc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetListAccFromMntMaintMXc", ReplyAction="urn:svcMaintenance/GetListAccFromMntMaintMXcResponse")]
        System.IAsyncResult BeginGetListAccFromMntMaintMXc(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> EndGetListAccFromMntMaintMXc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetListMntMaintenanceDXc", ReplyAction="urn:svcMaintenance/GetListMntMaintenanceDXcResponse")]
        System.IAsyncResult BeginGetListMntMaintenanceDXc(System.Collections.Generic.Dictionary<string, string> vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> EndGetListMntMaintenanceDXc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateMntMaintenanceMAll", ReplyAction="urn:svcMaintenance/UpdateMntMaintenanceMAllResponse")]
        System.IAsyncResult BeginUpdateMntMaintenanceMAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateMntMaintenanceMAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateMntMaintenanceDAll", ReplyAction="urn:svcMaintenance/UpdateMntMaintenanceDAllResponse")]
        System.IAsyncResult BeginUpdateMntMaintenanceDAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateMntMaintenanceDAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntMaintenanceMXcAll", ReplyAction="urn:svcMaintenance/DeleteMntMaintenanceMXcAllResponse")]
        System.IAsyncResult BeginDeleteMntMaintenanceMXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteMntMaintenanceMXcAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntMaintenanceDXcAll", ReplyAction="urn:svcMaintenance/DeleteMntMaintenanceDXcAllResponse")]
        System.IAsyncResult BeginDeleteMntMaintenanceDXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteMntMaintenanceDXcAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/UpdateMntMaintenanceM", ReplyAction="urn:svcMaintenance/UpdateMntMaintenanceMResponse")]
        System.IAsyncResult BeginUpdateMntMaintenanceM(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateMntMaintenanceM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntMaintenanceMXc", ReplyAction="urn:svcMaintenance/DeleteMntMaintenanceMXcResponse")]
        System.IAsyncResult BeginDeleteMntMaintenanceMXc(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteMntMaintenanceMXc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntMaintenanceDXc", ReplyAction="urn:svcMaintenance/DeleteMntMaintenanceDXcResponse")]
        System.IAsyncResult BeginDeleteMntMaintenanceDXc(RENVAREX.Entities.MNT.MntMaintenanceDXc vMntD, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteMntMaintenanceDXc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetlistInvSalesMan", ReplyAction="urn:svcMaintenance/GetlistInvSalesManResponse")]
        System.IAsyncResult BeginGetlistInvSalesMan(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndGetlistInvSalesMan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteUnUsedDataFromMnt", ReplyAction="urn:svcMaintenance/DeleteUnUsedDataFromMntResponse")]
        System.IAsyncResult BeginDeleteUnUsedDataFromMnt(System.AsyncCallback callback, object asyncState);
        
        string EndDeleteUnUsedDataFromMnt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveAccFromMntMaint", ReplyAction="urn:svcMaintenance/SaveAccFromMntMaintResponse")]
        System.IAsyncResult BeginSaveAccFromMntMaint(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAccFromMntMaint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/FillComboesMntReferenceItems", ReplyAction="urn:svcMaintenance/FillComboesMntReferenceItemsResponse")]
        System.IAsyncResult BeginFillComboesMntReferenceItems(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesMntReferenceItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetLstMntRefDItems_Itm_UntFromMntTypeRefDId", ReplyAction="urn:svcMaintenance/GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdResponse")]
        System.IAsyncResult BeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(decimal mntTypeRefDItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntRefDItems_Itm_Unt> EndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMntTypeReferenceDItems", ReplyAction="urn:svcMaintenance/SaveMntTypeReferenceDItemsResponse")]
        System.IAsyncResult BeginSaveMntTypeReferenceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> obsMntTypeReferenceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMntTypeReferenceDItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteMntTypeReferenceDItems", ReplyAction="urn:svcMaintenance/DeleteMntTypeReferenceDItemsResponse")]
        System.IAsyncResult BeginDeleteMntTypeReferenceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMntTypeReferenceDItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetLstMntMntDItems_Itm_UntFromMntDId", ReplyAction="urn:svcMaintenance/GetLstMntMntDItems_Itm_UntFromMntDIdResponse")]
        System.IAsyncResult BeginGetLstMntMntDItems_Itm_UntFromMntDId(decimal mntDId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> EndGetLstMntMntDItems_Itm_UntFromMntDId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetLstMntMntDItems_Itm_UntFromMntTypeRefDId", ReplyAction="urn:svcMaintenance/GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdResponse")]
        System.IAsyncResult BeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(decimal mntTypeRefDId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> EndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMntMaintenanceDItems", ReplyAction="urn:svcMaintenance/SaveMntMaintenanceDItemsResponse")]
        System.IAsyncResult BeginSaveMntMaintenanceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> obsMntMaintenanceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMntMaintenanceDItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteobsMntMaintenanceDItems", ReplyAction="urn:svcMaintenance/DeleteobsMntMaintenanceDItemsResponse")]
        System.IAsyncResult BeginDeleteobsMntMaintenanceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteobsMntMaintenanceDItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetItmDetails", ReplyAction="urn:svcMaintenance/GetItmDetailsResponse")]
        System.IAsyncResult BeginGetItmDetails(decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetItmDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetLstMntMaintenanceDInvAccEntity", ReplyAction="urn:svcMaintenance/GetLstMntMaintenanceDInvAccEntityResponse")]
        System.IAsyncResult BeginGetLstMntMaintenanceDInvAccEntity(decimal id, string type, string fromDate, string toDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenanceDInvAccEntity> EndGetLstMntMaintenanceDInvAccEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveMntMaintenanceDInvAcc", ReplyAction="urn:svcMaintenance/SaveMntMaintenanceDInvAccResponse")]
        System.IAsyncResult BeginSaveMntMaintenanceDInvAcc(RENVAREX.Entities.MNT.MntMaintenanceDInvAcc mntMaintenanceDInvAcc, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMntMaintenanceDInvAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/GetInstReferenceFromInstRefId", ReplyAction="urn:svcMaintenance/GetInstReferenceFromInstRefIdResponse")]
        System.IAsyncResult BeginGetInstReferenceFromInstRefId(System.Nullable<decimal> instRefId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult EndGetInstReferenceFromInstRefId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/SaveInstReference", ReplyAction="urn:svcMaintenance/SaveInstReferenceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.InstRegistrationDdEntity))]
        System.IAsyncResult BeginSaveInstReference(RENVAREX.Entities.MNT.InstReference instReference, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInstReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/DeleteInstReference", ReplyAction="urn:svcMaintenance/DeleteInstReferenceResponse")]
        System.IAsyncResult BeginDeleteInstReference(decimal instRefId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInstReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMaintenance/FillComboesInstReference", ReplyAction="urn:svcMaintenance/FillComboesInstReferenceResponse")]
        System.IAsyncResult BeginFillComboesInstReference(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesInstReference(System.IAsyncResult result);
    }
}
