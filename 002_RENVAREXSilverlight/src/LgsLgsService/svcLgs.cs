using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.LgsLgsService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "LgsLgsService.svcLgs")]
    public interface svcLgs
    {
        #region Container Specs
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsContainerSpecs", ReplyAction = "urn:svcLgs/SaveLgsContainerSpecsResponse")]
        IAsyncResult BeginSaveLgsContainerSpecs(LgsContainerSpecs lgsContainerSpecs, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsContainerSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsContainerSpecs", ReplyAction = "urn:svcLgs/DeleteLgsContainerSpecsResponse")]
        IAsyncResult BeginDeleteLgsContainerSpecs(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsContainerSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsContainerSpecs", ReplyAction = "urn:svcLgs/GetMaxLgsContainerSpecsResponse")]
        IAsyncResult BeginGetMaxLgsContainerSpecs(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsContainerSpecs(IAsyncResult result);
        #endregion

        #region Truck Specs
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsTruckSpecs", ReplyAction = "urn:svcLgs/GetLgsTruckSpecsResponse")]
        IAsyncResult BeginGetLgsTruckSpecs(decimal? lgsTrckSpsId, AsyncCallback callback, object asyncState);
        LgsTruckSpecs EndGetLgsTruckSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsTruckSpecs", ReplyAction = "urn:svcLgs/SaveLgsTruckSpecsResponse")]
        IAsyncResult BeginSaveLgsTruckSpecs(LgsTruckSpecs lgsTruckSpecs, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsTruckSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsTruckSpecs", ReplyAction = "urn:svcLgs/DeleteLgsTruckSpecsResponse")]
        IAsyncResult BeginDeleteLgsTruckSpecs(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsTruckSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsTruckSpecs", ReplyAction = "urn:svcLgs/GetMaxLgsTruckSpecsResponse")]
        IAsyncResult BeginGetMaxLgsTruckSpecs(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsTruckSpecs(IAsyncResult result);
        #endregion

        #region Code Expenses
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetCodeExpensesAcc", ReplyAction = "urn:svcLgs/GetCodeExpensesAccResponse")]
        IAsyncResult BeginGetCodeExpensesAcc(decimal? lgsCodExpId, AsyncCallback callback, object asyncState);
        LgsCodeExpensesAcc EndGetCodeExpensesAcc(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveCodeExpenses", ReplyAction = "urn:svcLgs/SaveCodeExpensesResponse")]
        IAsyncResult BeginSaveCodeExpenses(LgsCodeExpenses lgsCodeExpenses, AsyncCallback callback, object asyncState);
        decimal? EndSaveCodeExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteCodeExpenses", ReplyAction = "urn:svcLgs/DeleteCodeExpensesResponse")]
        IAsyncResult BeginDeleteCodeExpenses(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteCodeExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxCodeExpenses", ReplyAction = "urn:svcLgs/GetMaxCodeExpensesResponse")]
        IAsyncResult BeginGetMaxCodeExpenses(AsyncCallback callback, object asyncState);
        string EndGetMaxCodeExpenses(IAsyncResult result);
        #endregion

        #region Expenses
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetExpensesAcc", ReplyAction = "urn:svcLgs/GetExpensesAccResponse")]
        IAsyncResult BeginGetExpensesAcc(decimal? lgsExpId, AsyncCallback callback, object asyncState);
        LgsExpensesAcc EndGetExpensesAcc(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveExpenses", ReplyAction = "urn:svcLgs/SaveExpensesResponse")]
        IAsyncResult BeginSaveExpenses(LgsExpenses lgsExpenses, ObservableCollection<LgsExpensesD> obsLgsExpensesD, ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, AsyncCallback callback, object asyncState);
        Dictionary<string, object> EndSaveExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteExpenses", ReplyAction = "urn:svcLgs/DeleteExpensesResponse")]
        IAsyncResult BeginDeleteExpenses(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxExpenses", ReplyAction = "urn:svcLgs/GetMaxExpensesResponse")]
        IAsyncResult BeginGetMaxExpenses(decimal vchrTypeId, AsyncCallback callback, object asyncState);
        string EndGetMaxExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/NavigationExpenses", ReplyAction = "urn:svcLgs/NavigationExpensesResponse")]
        IAsyncResult BeginNavigationExpenses(string lgsExpNum, string nvValue, AsyncCallback callback, object asyncState);
        decimal? EndNavigationExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/UpdateExpenses", ReplyAction = "urn:svcLgs/UpdateExpensesResponse")]
        IAsyncResult BeginUpdateExpenses(decimal lgsRefId, decimal lgsRefdTrukId, string lgsExpId, AsyncCallback callback, object asyncState);
        int? EndUpdateExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetExpensesAccFromRefOrTrukId", ReplyAction = "urn:svcLgs/GetExpensesAccFromRefOrTrukIdResponse")]
        IAsyncResult BeginGetExpensesAccFromRefOrTrukId(decimal? lgsId, decimal vchrTypeId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsExpensesAcc> EndGetExpensesAccFromRefOrTrukId(IAsyncResult result);
        #endregion

        #region General
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DoWork", ReplyAction = "urn:svcLgs/DoWorkResponse")]
        IAsyncResult BeginDoWork(AsyncCallback callback, object asyncState);
        void EndDoWork(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/FillComboes", ReplyAction = "urn:svcLgs/FillComboesResponse")]
        IAsyncResult BeginFillComboes(Dictionary<string, decimal> vDicFlags, AsyncCallback callback, object asyncState);
        ObservableCollection<ListOfCombo> EndFillComboes(IAsyncResult result);
        #endregion

        #region Bills
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsBillFromLgsId", ReplyAction = "urn:svcLgs/GetLgsBillFromLgsIdResponse")]
        IAsyncResult BeginGetLgsBillFromLgsId(decimal? lgsBlId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsBillAccounts> EndGetLgsBillFromLgsId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsBillFromRefId", ReplyAction = "urn:svcLgs/GetLgsBillFromRefIdResponse")]
        IAsyncResult BeginGetLgsBillFromRefId(decimal? lgsRefId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsBillAccounts> EndGetLgsBillFromRefId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsBill", ReplyAction = "urn:svcLgs/SaveLgsBillResponse")]
        IAsyncResult BeginSaveLgsBill(LgsBills lgsBills, ObservableCollection<LgsBillsD> obsLgsBillsD, ObservableCollection<LgsBillsLoadingUnloading> obsLgsBillsLoadingUnloading, ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, ObservableCollection<LgsBldContainerSpecs> obsLgsBldContainerSpecs, ObservableCollection<LgsBldTruckSpecs> obsLgsBldTruckSpecs, ObservableCollection<LgsBldPalletSpecs> obsLgsBldPalletSpecs, ObservableCollection<LgsBldItemsSpecs> obsLgsBldItemsSpecs, AsyncCallback callback, object asyncState);
        Dictionary<string, object> EndSaveLgsBill(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsBill", ReplyAction = "urn:svcLgs/DeleteLgsBillResponse")]
        IAsyncResult BeginDeleteLgsBill(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, string lgsBlType, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsBill(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/NavigationLgsBill", ReplyAction = "urn:svcLgs/NavigationLgsBillResponse")]
        IAsyncResult BeginNavigationLgsBill(string lgsBlType, string lgsBlNum, string nvValue, decimal brnchId, int billTransFlag, AsyncCallback callback, object asyncState);
        decimal? EndNavigationLgsBill(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsBlNum", ReplyAction = "urn:svcLgs/GetMaxLgsBlNumResponse")]
        IAsyncResult BeginGetMaxLgsBlNum(string lgsBlType, AsyncCallback callback, object asyncState);
        string EndGetMaxLgsBlNum(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsBlSubNum", ReplyAction = "urn:svcLgs/GetMaxLgsBlSubNumResponse")]
        IAsyncResult BeginGetMaxLgsBlSubNum(decimal? brnchId, string lgsBlType, AsyncCallback callback, object asyncState);
        int EndGetMaxLgsBlSubNum(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetBillTransFlag", ReplyAction = "urn:svcLgs/GetBillTransFlagResponse")]
        IAsyncResult BeginGetBillTransFlag(decimal? blId, AsyncCallback callback, object asyncState);
        int EndGetBillTransFlag(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsExpensesDet", ReplyAction = "urn:svcLgs/GetLgsExpensesDetResponse")]
        IAsyncResult BeginGetLgsExpensesDet(decimal lgsBlId, decimal accId, AsyncCallback callback, object asyncState);
        ObservableCollection<Dictionary<string, object>> EndGetLgsExpensesDet(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsBlFooterNote", ReplyAction = "urn:svcLgs/SaveLgsBlFooterNoteResponse")]
        IAsyncResult BeginSaveLgsBlFooterNote(decimal lgsBlId, string lgsBlFooterNote, int type, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsBlFooterNote(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetVchrIdLgsBl", ReplyAction = "urn:svcLgs/GetVchrIdLgsBlResponse")]
        IAsyncResult BeginGetVchrIdLgsBl(decimal lgsBlId, AsyncCallback callback, object asyncState);
        ObservableCollection<decimal> EndGetVchrIdLgsBl(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetVchrIdLgsBlExpenses", ReplyAction = "urn:svcLgs/GetVchrIdLgsBlExpensesResponse")]
        IAsyncResult BeginGetVchrIdLgsBlExpenses(decimal lgsBlId, AsyncCallback callback, object asyncState);
        ObservableCollection<decimal> EndGetVchrIdLgsBlExpenses(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsFooterNote", ReplyAction = "urn:svcLgs/GetLgsFooterNoteResponse")]
        IAsyncResult BeginGetLgsFooterNote(decimal lgsId, int type, AsyncCallback callback, object asyncState);
        string EndGetLgsFooterNote(IAsyncResult result);
        #endregion

        #region Codes
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsCodesFromLgsSrvIdAll", ReplyAction = "urn:svcLgs/GetLgsCodesFromLgsSrvIdAllResponse")]
        IAsyncResult BeginGetLgsCodesFromLgsSrvIdAll(decimal? lgsSrvId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsCodAccounts> EndGetLgsCodesFromLgsSrvIdAll(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsCodesFromLgsSrvId", ReplyAction = "urn:svcLgs/GetLgsCodesFromLgsSrvIdResponse")]
        IAsyncResult BeginGetLgsCodesFromLgsSrvId(decimal? lgsSrvId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsCodAccounts> EndGetLgsCodesFromLgsSrvId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsCodes", ReplyAction = "urn:svcLgs/SaveLgsCodesResponse")]
        IAsyncResult BeginSaveLgsCodes(ObservableCollection<LgsCodes> obsLgsCodesRecords, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsCodes(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsCodes", ReplyAction = "urn:svcLgs/DeleteLgsCodesResponse")]
        IAsyncResult BeginDeleteLgsCodes(DeletedEntityInfo deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsCodes(IAsyncResult result);
        #endregion

        #region Loading Unloading Codes
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsLdUnldCodFromLgsLdUnldIdAll", ReplyAction = "urn:svcLgs/GetLgsLdUnldCodFromLgsLdUnldIdAllResponse")]
        IAsyncResult BeginGetLgsLdUnldCodFromLgsLdUnldIdAll(decimal? lgsLdUnldId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsLdUnldCodAccounts> EndGetLgsLdUnldCodFromLgsLdUnldIdAll(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsLdUnldCodAll", ReplyAction = "urn:svcLgs/GetLgsLdUnldCodAllResponse")]
        IAsyncResult BeginGetLgsLdUnldCodAll(string lgsLdUnldId, string type, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsLdUnldCodAccounts> EndGetLgsLdUnldCodAll(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsLdUnldCodFromLgsLdUnldId", ReplyAction = "urn:svcLgs/GetLgsLdUnldCodFromLgsLdUnldIdResponse")]
        IAsyncResult BeginGetLgsLdUnldCodFromLgsLdUnldId(decimal? lgsLdUnldId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsLdUnldCodAccounts> EndGetLgsLdUnldCodFromLgsLdUnldId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsLoadingUnloadingCodes", ReplyAction = "urn:svcLgs/SaveLgsLoadingUnloadingCodesResponse")]
        IAsyncResult BeginSaveLgsLoadingUnloadingCodes(ObservableCollection<LgsLoadingUnloadingCodes> obsLgsLoadingUnloadingCodes, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsLoadingUnloadingCodes(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsLoadingUnloadingCodes", ReplyAction = "urn:svcLgs/DeleteLgsLoadingUnloadingCodesResponse")]
        IAsyncResult BeginDeleteLgsLoadingUnloadingCodes(DeletedEntityInfo deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsLoadingUnloadingCodes(IAsyncResult result);
        #endregion

        #region References
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsReferencesFromNum", ReplyAction = "urn:svcLgs/GetLgsReferencesFromNumResponse")]
        IAsyncResult BeginGetLgsReferencesFromNum(string lgsRefNum, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsRefAccounts> EndGetLgsReferencesFromNum(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsReferences", ReplyAction = "urn:svcLgs/GetLgsReferencesResponse")]
        IAsyncResult BeginGetLgsReferences(decimal? lgsRefId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsRefAccounts> EndGetLgsReferences(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsReferencesFromOffer", ReplyAction = "urn:svcLgs/GetLgsReferencesFromOfferResponse")]
        IAsyncResult BeginGetLgsReferencesFromOffer(decimal? lgsBlId, AsyncCallback callback, object asyncState);
        ObservableCollection<LgsRefAccounts> EndGetLgsReferencesFromOffer(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsReferencesMax", ReplyAction = "urn:svcLgs/GetLgsReferencesMaxResponse")]
        IAsyncResult BeginGetLgsReferencesMax(AsyncCallback callback, object asyncState);
        ObservableCollection<LgsRefAccounts> EndGetLgsReferencesMax(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsReferences", ReplyAction = "urn:svcLgs/SaveLgsReferencesResponse")]
        IAsyncResult BeginSaveLgsReferences(ObservableCollection<RENVAREX.Entities.LGS.LgsReferences> lgsReferencesRecords, ObservableCollection<LgsReferencesD> obsLgsReferencesD, ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, ObservableCollection<LgsRefdTrucks> obsLgsRefdTrucks, ObservableCollection<LgsRefdTruckSpecs> obsLgsRefdTruckSpecs, ObservableCollection<LgsRefdContainerSpecs> obsLgsRefdContainerSpecs, ObservableCollection<LgsRefdPalletSpecs> obsLgsRefdPalletSpecs, decimal lgsBlId, ObservableCollection<LgsRefdItemsSpecs> obsLgsRefdItemsSpecs, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsReferences(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsReferences", ReplyAction = "urn:svcLgs/DeleteLgsReferencesResponse")]
        IAsyncResult BeginDeleteLgsReferences(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsReferences(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsRefDecNumCount", ReplyAction = "urn:svcLgs/GetLgsRefDecNumCountResponse")]
        IAsyncResult BeginGetLgsRefDecNumCount(string lgsRefDecNum, AsyncCallback callback, object asyncState);
        int EndGetLgsRefDecNumCount(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsRef", ReplyAction = "urn:svcLgs/GetMaxLgsRefResponse")]
        IAsyncResult BeginGetMaxLgsRef(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsRef(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetVchrIdLgsRef", ReplyAction = "urn:svcLgs/GetVchrIdLgsRefResponse")]
        IAsyncResult BeginGetVchrIdLgsRef(decimal lgsRefId, AsyncCallback callback, object asyncState);
        ObservableCollection<decimal> EndGetVchrIdLgsRef(IAsyncResult result);
        #endregion

        #region Loading Unloading
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsLoadingUnloading", ReplyAction = "urn:svcLgs/GetLgsLoadingUnloadingResponse")]
        IAsyncResult BeginGetLgsLoadingUnloading(decimal? lgsLdUnldId, AsyncCallback callback, object asyncState);
        LgsLoadingUnloading EndGetLgsLoadingUnloading(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsLoadingUnloading", ReplyAction = "urn:svcLgs/SaveLgsLoadingUnloadingResponse")]
        IAsyncResult BeginSaveLgsLoadingUnloading(LgsLoadingUnloading lgsLoadingUnloading, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsLoadingUnloading(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsLoadingUnloading", ReplyAction = "urn:svcLgs/DeleteLgsLoadingUnloadingResponse")]
        IAsyncResult BeginDeleteLgsLoadingUnloading(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsLoadingUnloading(IAsyncResult result);
        #endregion

        #region Services
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsServicesFromLgsSrvId", ReplyAction = "urn:svcLgs/GetLgsServicesFromLgsSrvIdResponse")]
        IAsyncResult BeginGetLgsServicesFromLgsSrvId(decimal? lgsSrvId, AsyncCallback callback, object asyncState);
        LgsServices EndGetLgsServicesFromLgsSrvId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsServices", ReplyAction = "urn:svcLgs/SaveLgsServicesResponse")]
        IAsyncResult BeginSaveLgsServices(LgsServices lgsServices, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsServices(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsServices", ReplyAction = "urn:svcLgs/DeleteLgsServicesResponse")]
        IAsyncResult BeginDeleteLgsServices(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsServices(IAsyncResult result);
        #endregion

        #region Services Type
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsServicesTypeFromLgsSrvId", ReplyAction = "urn:svcLgs/GetLgsServicesTypeFromLgsSrvIdResponse")]
        IAsyncResult BeginGetLgsServicesTypeFromLgsSrvId(decimal? lgsSrvTypeId, AsyncCallback callback, object asyncState);
        LgsServicesType EndGetLgsServicesTypeFromLgsSrvId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsServicesTypeAll", ReplyAction = "urn:svcLgs/GetLgsServicesTypeAllResponse")]
        IAsyncResult BeginGetLgsServicesTypeAll(AsyncCallback callback, object asyncState);
        ObservableCollection<LgsServicesType> EndGetLgsServicesTypeAll(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsServicesType", ReplyAction = "urn:svcLgs/SaveLgsServicesTypeResponse")]
        IAsyncResult BeginSaveLgsServicesType(LgsServicesType lgsServicesType, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsServicesType(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsServicesType", ReplyAction = "urn:svcLgs/DeleteLgsServicesTypeResponse")]
        IAsyncResult BeginDeleteLgsServicesType(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsServicesType(IAsyncResult result);
        #endregion

        #region Items
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsItems", ReplyAction = "urn:svcLgs/GetLgsItemsResponse")]
        IAsyncResult BeginGetLgsItems(decimal? trnsItmId, AsyncCallback callback, object asyncState);
        LgsItems_ItemsSub EndGetLgsItems(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsItems", ReplyAction = "urn:svcLgs/SaveLgsItemsResponse")]
        IAsyncResult BeginSaveLgsItems(LgsItems lgsItems, ObservableCollection<LgsItemsSub> obsLgsItemsSub, ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsItems(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsItems", ReplyAction = "urn:svcLgs/DeleteLgsItemsResponse")]
        IAsyncResult BeginDeleteLgsItems(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsItems(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsItems", ReplyAction = "urn:svcLgs/GetMaxLgsItemsResponse")]
        IAsyncResult BeginGetMaxLgsItems(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsItems(IAsyncResult result);
        #endregion

        #region Transfer Type
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsTransferType", ReplyAction = "urn:svcLgs/GetLgsTransferTypeResponse")]
        IAsyncResult BeginGetLgsTransferType(decimal? lgsTrnsId, AsyncCallback callback, object asyncState);
        LgsTransferType EndGetLgsTransferType(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsTransferType", ReplyAction = "urn:svcLgs/SaveLgsTransferTypeResponse")]
        IAsyncResult BeginSaveLgsTransferType(LgsTransferType lgsTransferType, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsTransferType(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsTransferType", ReplyAction = "urn:svcLgs/DeleteLgsTransferTypeResponse")]
        IAsyncResult BeginDeleteLgsTransferType(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsTransferType(IAsyncResult result);
        #endregion

        #region Declaration Close
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsDeclarationClose", ReplyAction = "urn:svcLgs/GetLgsDeclarationCloseResponse")]
        IAsyncResult BeginGetLgsDeclarationClose(decimal? lgsDecClsId, AsyncCallback callback, object asyncState);
        LgsDeclarationClose EndGetLgsDeclarationClose(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsDeclarationClose", ReplyAction = "urn:svcLgs/SaveLgsDeclarationCloseResponse")]
        IAsyncResult BeginSaveLgsDeclarationClose(LgsDeclarationClose lgsDeclarationClose, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsDeclarationClose(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsDeclarationClose", ReplyAction = "urn:svcLgs/DeleteLgsDeclarationCloseResponse")]
        IAsyncResult BeginDeleteLgsDeclarationClose(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsDeclarationClose(IAsyncResult result);
        #endregion

        #region Location
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsLocation", ReplyAction = "urn:svcLgs/GetLgsLocationResponse")]
        IAsyncResult BeginGetLgsLocation(decimal? lgsLctnId, AsyncCallback callback, object asyncState);
        LgsLocation EndGetLgsLocation(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsLocation", ReplyAction = "urn:svcLgs/SaveLgsLocationResponse")]
        IAsyncResult BeginSaveLgsLocation(LgsLocation lgsLocation, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsLocation(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsLocation", ReplyAction = "urn:svcLgs/DeleteLgsLocationResponse")]
        IAsyncResult BeginDeleteLgsLocation(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsLocation(IAsyncResult result);
        #endregion

        #region Consolidator
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsConsolidator", ReplyAction = "urn:svcLgs/GetLgsConsolidatorResponse")]
        IAsyncResult BeginGetLgsConsolidator(decimal? lgsCnsdrId, AsyncCallback callback, object asyncState);
        LgsConsolidator EndGetLgsConsolidator(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsConsolidator", ReplyAction = "urn:svcLgs/SaveLgsConsolidatorResponse")]
        IAsyncResult BeginSaveLgsConsolidator(LgsConsolidator lgsConsolidator, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsConsolidator(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsConsolidator", ReplyAction = "urn:svcLgs/DeleteLgsConsolidatorResponse")]
        IAsyncResult BeginDeleteLgsConsolidator(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsConsolidator(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsConsolidator", ReplyAction = "urn:svcLgs/GetMaxLgsConsolidatorResponse")]
        IAsyncResult BeginGetMaxLgsConsolidator(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsConsolidator(IAsyncResult result);
        #endregion

        #region Packing
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsPacking", ReplyAction = "urn:svcLgs/GetLgsPackingResponse")]
        IAsyncResult BeginGetLgsPacking(decimal? lgsPacId, AsyncCallback callback, object asyncState);
        LgsPacking EndGetLgsPacking(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsPacking", ReplyAction = "urn:svcLgs/SaveLgsPackingResponse")]
        IAsyncResult BeginSaveLgsPacking(LgsPacking lgsPacking, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsPacking(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsPacking", ReplyAction = "urn:svcLgs/DeleteLgsPackingResponse")]
        IAsyncResult BeginDeleteLgsPacking(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsPacking(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsPacking", ReplyAction = "urn:svcLgs/GetMaxLgsPackingResponse")]
        IAsyncResult BeginGetMaxLgsPacking(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsPacking(IAsyncResult result);
        #endregion

        #region Owner
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsOwner", ReplyAction = "urn:svcLgs/GetLgsOwnerResponse")]
        IAsyncResult BeginGetLgsOwner(decimal? lgsOwnerId, AsyncCallback callback, object asyncState);
        LgsOwner EndGetLgsOwner(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsOwner", ReplyAction = "urn:svcLgs/SaveLgsOwnerResponse")]
        IAsyncResult BeginSaveLgsOwner(LgsOwner lgsOwner, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsOwner(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsOwner", ReplyAction = "urn:svcLgs/DeleteLgsOwnerResponse")]
        IAsyncResult BeginDeleteLgsOwner(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsOwner(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsOwner", ReplyAction = "urn:svcLgs/GetMaxLgsOwnerResponse")]
        IAsyncResult BeginGetMaxLgsOwner(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsOwner(IAsyncResult result);
        #endregion

        #region Truck Type
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsTruckType", ReplyAction = "urn:svcLgs/GetLgsTruckTypeResponse")]
        IAsyncResult BeginGetLgsTruckType(decimal? lgsTrukTypeId, AsyncCallback callback, object asyncState);
        LgsTruckType EndGetLgsTruckType(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsTruckType", ReplyAction = "urn:svcLgs/SaveLgsTruckTypeResponse")]
        IAsyncResult BeginSaveLgsTruckType(LgsTruckType lgsTrukType, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsTruckType(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsTruckType", ReplyAction = "urn:svcLgs/DeleteLgsTruckTypeResponse")]
        IAsyncResult BeginDeleteLgsTruckType(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsTruckType(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsTruckType", ReplyAction = "urn:svcLgs/GetMaxLgsTruckTypeResponse")]
        IAsyncResult BeginGetMaxLgsTruckType(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsTruckType(IAsyncResult result);
        #endregion

        #region Truck
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsTruck", ReplyAction = "urn:svcLgs/GetLgsTruckResponse")]
        IAsyncResult BeginGetLgsTruck(decimal? lgsTrukId, AsyncCallback callback, object asyncState);
        LgsTruck_TruckType EndGetLgsTruck(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsTruck", ReplyAction = "urn:svcLgs/SaveLgsTruckResponse")]
        IAsyncResult BeginSaveLgsTruck(LgsTruck lgsTruk, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsTruck(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsTruck", ReplyAction = "urn:svcLgs/DeleteLgsTruckResponse")]
        IAsyncResult BeginDeleteLgsTruck(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsTruck(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsTruck", ReplyAction = "urn:svcLgs/GetMaxLgsTruckResponse")]
        IAsyncResult BeginGetMaxLgsTruck(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsTruck(IAsyncResult result);
        #endregion

        #region Drivers
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsDrivers_DriversPhone", ReplyAction = "urn:svcLgs/GetLgsDrivers_DriversPhoneResponse")]
        IAsyncResult BeginGetLgsDrivers_DriversPhone(decimal? lgsDrvId, AsyncCallback callback, object asyncState);
        LgsDrivers_DriversPhone EndGetLgsDrivers_DriversPhone(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsDrivers", ReplyAction = "urn:svcLgs/SaveLgsDriversResponse")]
        IAsyncResult BeginSaveLgsDrivers(LgsDrivers lgsDrivers, ObservableCollection<LgsDriversPhone> obsLgsDriversPhone, ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsDrivers(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsDrivers", ReplyAction = "urn:svcLgs/DeleteLgsDriversResponse")]
        IAsyncResult BeginDeleteLgsDrivers(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsDrivers(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsDrivers", ReplyAction = "urn:svcLgs/GetMaxLgsDriversResponse")]
        IAsyncResult BeginGetMaxLgsDrivers(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsDrivers(IAsyncResult result);
        #endregion

        #region Pallet Specs
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsPalletSpecs", ReplyAction = "urn:svcLgs/GetLgsPalletSpecsResponse")]
        IAsyncResult BeginGetLgsPalletSpecs(decimal? lgsPltSpsId, AsyncCallback callback, object asyncState);
        LgsPalletSpecs EndGetLgsPalletSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/SaveLgsPalletSpecs", ReplyAction = "urn:svcLgs/SaveLgsPalletSpecsResponse")]
        IAsyncResult BeginSaveLgsPalletSpecs(LgsPalletSpecs lgsPalletSpecs, AsyncCallback callback, object asyncState);
        decimal? EndSaveLgsPalletSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/DeleteLgsPalletSpecs", ReplyAction = "urn:svcLgs/DeleteLgsPalletSpecsResponse")]
        IAsyncResult BeginDeleteLgsPalletSpecs(ObservableCollection<DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteLgsPalletSpecs(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetMaxLgsPalletSpecs", ReplyAction = "urn:svcLgs/GetMaxLgsPalletSpecsResponse")]
        IAsyncResult BeginGetMaxLgsPalletSpecs(AsyncCallback callback, object asyncState);
        string EndGetMaxLgsPalletSpecs(IAsyncResult result);
        #endregion

        #region Container Specs Lookup
        [OperationContract(AsyncPattern = true, Action = "urn:svcLgs/GetLgsContainerSpecs", ReplyAction = "urn:svcLgs/GetLgsContainerSpecsResponse")]
        IAsyncResult BeginGetLgsContainerSpecs(decimal? lgsCntSpsId, AsyncCallback callback, object asyncState);
        LgsContainerSpecs EndGetLgsContainerSpecs(IAsyncResult result);
        #endregion
    }
}
