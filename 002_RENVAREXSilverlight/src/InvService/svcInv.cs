namespace RENVAREX.Silverlight.InvService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvService.svcInv")]
    public interface svcInv {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DoWork", ReplyAction="urn:svcInv/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesItemStorePricesAll", ReplyAction="urn:svcInv/FillComboesItemStorePricesAllResponse")]
        System.IAsyncResult BeginFillComboesItemStorePricesAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesItemStorePricesAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveItemStorePricesEntity", ReplyAction="urn:svcInv/SaveItemStorePricesEntityResponse")]
        System.IAsyncResult BeginSaveItemStorePricesEntity(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> obsInvItemStorePrices, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndSaveItemStorePricesEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvItemStorePricesAllEntity", ReplyAction="urn:svcInv/GetInvItemStorePricesAllEntityResponse")]
        System.IAsyncResult BeginGetInvItemStorePricesAllEntity(System.Collections.Generic.Dictionary<string, string> dic, System.Collections.ObjectModel.ObservableCollection<string> obsExceptionMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemStorePricesAllEntity> EndGetInvItemStorePricesAllEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInvOfferSettingsAll", ReplyAction="urn:svcInv/SaveInvOfferSettingsAllResponse")]
        System.IAsyncResult BeginSaveInvOfferSettingsAll(RENVAREX.Entities.INV.InvOfferSettingsAll invOfferSettingsAll, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD> obsInvOfferSettingsAllD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndSaveInvOfferSettingsAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvOfferSettingsAllEntity", ReplyAction="urn:svcInv/GetInvOfferSettingsAllEntityResponse")]
        System.IAsyncResult BeginGetInvOfferSettingsAllEntity(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsAllEntity> EndGetInvOfferSettingsAllEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInvOfferSettingsAll", ReplyAction="urn:svcInv/DeleteInvOfferSettingsAllResponse")]
        System.IAsyncResult BeginDeleteInvOfferSettingsAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndDeleteInvOfferSettingsAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvEmployees", ReplyAction="urn:svcInv/GetInvEmployeesResponse")]
        System.IAsyncResult BeginGetInvEmployees(System.Nullable<decimal> invEmpId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvEmployees EndGetInvEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInvEmployees", ReplyAction="urn:svcInv/SaveInvEmployeesResponse")]
        System.IAsyncResult BeginSaveInvEmployees(RENVAREX.Entities.INV.InvEmployees invEmployees, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInvEmployees", ReplyAction="urn:svcInv/DeleteInvEmployeesResponse")]
        System.IAsyncResult BeginDeleteInvEmployees(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetMaxInvEmployees", ReplyAction="urn:svcInv/GetMaxInvEmployeesResponse")]
        System.IAsyncResult BeginGetMaxInvEmployees(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxInvEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvPosCardsEntity", ReplyAction="urn:svcInv/GetInvPosCardsEntityResponse")]
        System.IAsyncResult BeginGetInvPosCardsEntity(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosCardsEntity> EndGetInvPosCardsEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/UpdatePosCards", ReplyAction="urn:svcInv/UpdatePosCardsResponse")]
        System.IAsyncResult BeginUpdatePosCards(RENVAREX.Entities.OtherEntities.InvPosCardsEntity invPosCardsEntity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdatePosCards(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvStoreReferences", ReplyAction="urn:svcInv/GetInvStoreReferencesResponse")]
        System.IAsyncResult BeginGetInvStoreReferences(System.Nullable<decimal> invStorRefId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvStoreReferences EndGetInvStoreReferences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInvStoreReferences", ReplyAction="urn:svcInv/SaveInvStoreReferencesResponse")]
        System.IAsyncResult BeginSaveInvStoreReferences(RENVAREX.Entities.INV.InvStoreReferences invStoreReferences, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvStoreReferences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInvStoreReferences", ReplyAction="urn:svcInv/DeleteInvStoreReferencesResponse")]
        System.IAsyncResult BeginDeleteInvStoreReferences(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvStoreReferences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetMaxInvStorRefNum", ReplyAction="urn:svcInv/GetMaxInvStorRefNumResponse")]
        System.IAsyncResult BeginGetMaxInvStorRefNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxInvStorRefNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvStoreReferencesRelation", ReplyAction="urn:svcInv/GetInvStoreReferencesRelationResponse")]
        System.IAsyncResult BeginGetInvStoreReferencesRelation(System.Nullable<decimal> storIdMain, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvStoreReferencesRelation> EndGetInvStoreReferencesRelation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInvStoreReferencesRelation", ReplyAction="urn:svcInv/SaveInvStoreReferencesRelationResponse")]
        System.IAsyncResult BeginSaveInvStoreReferencesRelation(RENVAREX.Entities.INV.InvStoreReferencesRelation invStoreReferencesRelation, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvStoreReferencesRelation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInvStoreReferencesRelation", ReplyAction="urn:svcInv/DeleteInvStoreReferencesRelationResponse")]
        System.IAsyncResult BeginDeleteInvStoreReferencesRelation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvStoreReferencesRelation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesStoreReferencesRelation", ReplyAction="urn:svcInv/FillComboesStoreReferencesRelationResponse")]
        System.IAsyncResult BeginFillComboesStoreReferencesRelation(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesStoreReferencesRelation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/UpdateCardAcc", ReplyAction="urn:svcInv/UpdateCardAccResponse")]
        System.IAsyncResult BeginUpdateCardAcc(RENVAREX.Entities.OtherEntities.ChangCardAccEntity changCardAccEntity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateCardAcc(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvPosDiscountPercentFromPosDisPerId", ReplyAction="urn:svcInv/GetInvPosDiscountPercentFromPosDisPerIdResponse")]
        System.IAsyncResult BeginGetInvPosDiscountPercentFromPosDisPerId(decimal posDisPerId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvPosDiscountPercent EndGetInvPosDiscountPercentFromPosDisPerId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInvPosDiscountPercent", ReplyAction="urn:svcInv/SaveInvPosDiscountPercentResponse")]
        System.IAsyncResult BeginSaveInvPosDiscountPercent(RENVAREX.Entities.INV.InvPosDiscountPercent invPosDiscountPercent, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvPosDiscountPercent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInvPosDiscountPercent", ReplyAction="urn:svcInv/DeleteInvPosDiscountPercentResponse")]
        System.IAsyncResult BeginDeleteInvPosDiscountPercent(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvPosDiscountPercent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetMaxPosDisPerNum", ReplyAction="urn:svcInv/GetMaxPosDisPerNumResponse")]
        System.IAsyncResult BeginGetMaxPosDisPerNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxPosDisPerNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesInsurances", ReplyAction="urn:svcInv/FillComboesInsurancesResponse")]
        System.IAsyncResult BeginFillComboesInsurances(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesInsurances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvInsurancesEntity", ReplyAction="urn:svcInv/GetInvInsurancesEntityResponse")]
        System.IAsyncResult BeginGetInvInsurancesEntity(System.Nullable<decimal> insrncId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InvInsurancesEntity EndGetInvInsurancesEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInsurances", ReplyAction="urn:svcInv/SaveInsurancesResponse")]
        System.IAsyncResult BeginSaveInsurances(RENVAREX.Entities.INV.InvInsurances invInsurances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD> obsInvInsurancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInsurances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInsurances", ReplyAction="urn:svcInv/DeleteInsurancesResponse")]
        System.IAsyncResult BeginDeleteInsurances(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInsurances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetMaxInsrncNum", ReplyAction="urn:svcInv/GetMaxInsrncNumResponse")]
        System.IAsyncResult BeginGetMaxInsrncNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxInsrncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvInsuranceBillEntity", ReplyAction="urn:svcInv/GetInvInsuranceBillEntityResponse")]
        System.IAsyncResult BeginGetInvInsuranceBillEntity(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InvInsuranceBillEntity EndGetInvInsuranceBillEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveInsuranceBill", ReplyAction="urn:svcInv/SaveInsuranceBillResponse")]
        System.IAsyncResult BeginSaveInsuranceBill(RENVAREX.Entities.INV.InvInsuranceBill invInsuranceBill, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInsuranceBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteInsuranceBill", ReplyAction="urn:svcInv/DeleteInsuranceBillResponse")]
        System.IAsyncResult BeginDeleteInsuranceBill(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInsuranceBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetMaxInsrncBillNum", ReplyAction="urn:svcInv/GetMaxInsrncBillNumResponse")]
        System.IAsyncResult BeginGetMaxInsrncBillNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxInsrncBillNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInsrncdClncPercent", ReplyAction="urn:svcInv/GetInsrncdClncPercentResponse")]
        System.IAsyncResult BeginGetInsrncdClncPercent(decimal insrncId, decimal comIdDegree, System.AsyncCallback callback, object asyncState);
        
        double EndGetInsrncdClncPercent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvInvoicesForTransferred", ReplyAction="urn:svcInv/GetInvInvoicesForTransferredResponse")]
        System.IAsyncResult BeginGetInvInvoicesForTransferred(string fromDate, string toDate, decimal vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity> EndGetInvInvoicesForTransferred(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveTransferredVouchers", ReplyAction="urn:svcInv/SaveTransferredVouchersResponse")]
        System.IAsyncResult BeginSaveTransferredVouchers(string invIds, string newVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndSaveTransferredVouchers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesOfferSettingsD", ReplyAction="urn:svcInv/FillComboesOfferSettingsDResponse")]
        System.IAsyncResult BeginFillComboesOfferSettingsD(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesOfferSettingsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveOfferSettingsD", ReplyAction="urn:svcInv/SaveOfferSettingsDResponse")]
        System.IAsyncResult BeginSaveOfferSettingsD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD> obsOfferSettingsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, double offerBonusQuantity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveOfferSettingsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetOfferSettingsD", ReplyAction="urn:svcInv/GetOfferSettingsDResponse")]
        System.IAsyncResult BeginGetOfferSettingsD(System.Nullable<decimal> offerId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsDEntity> EndGetOfferSettingsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteOfferSettingsD", ReplyAction="urn:svcInv/DeleteOfferSettingsDResponse")]
        System.IAsyncResult BeginDeleteOfferSettingsD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteOfferSettingsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/UpdateOfferSettings", ReplyAction="urn:svcInv/UpdateOfferSettingsResponse")]
        System.IAsyncResult BeginUpdateOfferSettings(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateOfferSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetItmUnits", ReplyAction="urn:svcInv/GetItmUnitsResponse")]
        System.IAsyncResult BeginGetItmUnits(decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, double> EndGetItmUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetItmUnitsForBarcode", ReplyAction="urn:svcInv/GetItmUnitsForBarcodeResponse")]
        System.IAsyncResult BeginGetItmUnitsForBarcode(decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, double> EndGetItmUnitsForBarcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesPOSToSales", ReplyAction="urn:svcInv/FillComboesPOSToSalesResponse")]
        System.IAsyncResult BeginFillComboesPOSToSales(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesPOSToSales(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/SaveRoundPrice", ReplyAction="urn:svcInv/SaveRoundPriceResponse")]
        System.IAsyncResult BeginSaveRoundPrice(string fromDate, string toDate, decimal brnchId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveRoundPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesCashierReport", ReplyAction="urn:svcInv/FillComboesCashierReportResponse")]
        System.IAsyncResult BeginFillComboesCashierReport(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesCashierReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetCashierReportHeader", ReplyAction="urn:svcInv/GetCashierReportHeaderResponse")]
        System.IAsyncResult BeginGetCashierReportHeader(decimal repSetId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportSetting> EndGetCashierReportHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/BuildCashierReportPg", ReplyAction="urn:svcInv/BuildCashierReportPgResponse")]
        System.IAsyncResult BeginBuildCashierReportPg(string type, string fromDate, string toDate, decimal storId, int invType, string cshBoxId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.RepDictionary EndBuildCashierReportPg(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetReceiptFromCashierD", ReplyAction="urn:svcInv/GetReceiptFromCashierDResponse")]
        System.IAsyncResult BeginGetReceiptFromCashierD(decimal cshBoxId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> EndGetReceiptFromCashierD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteNotRelatedCash", ReplyAction="urn:svcInv/DeleteNotRelatedCashResponse")]
        System.IAsyncResult BeginDeleteNotRelatedCash(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteNotRelatedCash(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/InsertAccVoucherCshrRprt", ReplyAction="urn:svcInv/InsertAccVoucherCshrRprtResponse")]
        System.IAsyncResult BeginInsertAccVoucherCshrRprt(decimal cshBoxId, string type, decimal accId, decimal costCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndInsertAccVoucherCshrRprt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/UpdateInvPosCashBox", ReplyAction="urn:svcInv/UpdateInvPosCashBoxResponse")]
        System.IAsyncResult BeginUpdateInvPosCashBox(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity> lstUpdateInvPosCashBoxEntity, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateInvPosCashBox(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetSalesmanCashierReportEntity", ReplyAction="urn:svcInv/GetSalesmanCashierReportEntityResponse")]
        System.IAsyncResult BeginGetSalesmanCashierReportEntity(string type, string fromDate, string toDate, decimal salesManId, int invType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesmanCashierReportEntity> EndGetSalesmanCashierReportEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteNotRelatedSalesmanCash", ReplyAction="urn:svcInv/DeleteNotRelatedSalesmanCashResponse")]
        System.IAsyncResult BeginDeleteNotRelatedSalesmanCash(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteNotRelatedSalesmanCash(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetSalesmanReceiptFromCashierD", ReplyAction="urn:svcInv/GetSalesmanReceiptFromCashierDResponse")]
        System.IAsyncResult BeginGetSalesmanReceiptFromCashierD(decimal salesmanCshBoxId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> EndGetSalesmanReceiptFromCashierD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesPrepareRequest", ReplyAction="urn:svcInv/FillComboesPrepareRequestResponse")]
        System.IAsyncResult BeginFillComboesPrepareRequest(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesPrepareRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetPrepareRequest", ReplyAction="urn:svcInv/GetPrepareRequestResponse")]
        System.IAsyncResult BeginGetPrepareRequest(string dateFrom, string dateTo, decimal storId, string minMaxFlag, int status, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrepareRequest> EndGetPrepareRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/ReadExcelFileForInvItemPriceList", ReplyAction="urn:svcInv/ReadExcelFileForInvItemPriceListResponse")]
        System.IAsyncResult BeginReadExcelFileForInvItemPriceList(RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg, System.AsyncCallback callback, object asyncState);
        
        string EndReadExcelFileForInvItemPriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesUploadDataToElectronicSys", ReplyAction="urn:svcInv/FillComboesUploadDataToElectronicSysResponse")]
        System.IAsyncResult BeginFillComboesUploadDataToElectronicSys(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUploadDataToElectronicSys(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetInvAfterUpdateToGovData", ReplyAction="urn:svcInv/GetInvAfterUpdateToGovDataResponse")]
        System.IAsyncResult BeginGetInvAfterUpdateToGovData(string invIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.GetInvAfterUpdateToGovDataResult> EndGetInvAfterUpdateToGovData(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/FillComboesApprovedDraft", ReplyAction="urn:svcInv/FillComboesApprovedDraftResponse")]
        System.IAsyncResult BeginFillComboesApprovedDraft(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesApprovedDraft(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetGenVoucherTypes", ReplyAction="urn:svcInv/GetGenVoucherTypesResponse")]
        System.IAsyncResult BeginGetGenVoucherTypes(string @where, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndGetGenVoucherTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetCurentUserId", ReplyAction="urn:svcInv/GetCurentUserIdResponse")]
        System.IAsyncResult BeginGetCurentUserId(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetCurentUserId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetListDraftApproved", ReplyAction="urn:svcInv/GetListDraftApprovedResponse")]
        System.IAsyncResult BeginGetListDraftApproved(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Acc> EndGetListDraftApproved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/GetListDraftApprovedAll", ReplyAction="urn:svcInv/GetListDraftApprovedAllResponse")]
        System.IAsyncResult BeginGetListDraftApprovedAll(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.InvApprovedDraftEntity> EndGetListDraftApprovedAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteDraftInvoice", ReplyAction="urn:svcInv/DeleteDraftInvoiceResponse")]
        System.IAsyncResult BeginDeleteDraftInvoice(decimal id, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteDraftInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/DeleteDraftVoucher", ReplyAction="urn:svcInv/DeleteDraftVoucherResponse")]
        System.IAsyncResult BeginDeleteDraftVoucher(decimal id, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteDraftVoucher(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/ApprovedInvoice", ReplyAction="urn:svcInv/ApprovedInvoiceResponse")]
        System.IAsyncResult BeginApprovedInvoice(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, System.AsyncCallback callback, object asyncState);
        
        string EndApprovedInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInv/ApprovedVouchers", ReplyAction="urn:svcInv/ApprovedVouchersResponse")]
        System.IAsyncResult BeginApprovedVouchers(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, System.AsyncCallback callback, object asyncState);
        
        string EndApprovedVouchers(System.IAsyncResult result);
    }
}
