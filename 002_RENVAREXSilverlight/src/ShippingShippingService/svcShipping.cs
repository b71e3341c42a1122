/*
 * Declares the client-side contract for a shipping service in the asynchronous Begin/End pattern.
 * Each operation is a pair: the Begin method sends the request and returns an IAsyncResult, and
 * the matching End method, given that same IAsyncResult, returns the typed reply. Callers pass an
 * AsyncCallback that runs on completion, and an asyncState object that comes back as
 * IAsyncResult.AsyncState, so the End call normally sits inside that callback. Operations share no
 * state and each pair stands alone; an End method only completes the IAsyncResult that its own
 * Begin returned. The operations cover manifests, bills, containers, their history rows, record
 * navigation, combo lists and file imports.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    
    
    public partial interface svcShipping {
        
        /// <summary>
        /// AsyncPattern=true makes WCF treat this Begin/End pair as a single service operation
        /// named after the Begin method without its prefix. Renaming one half without the other
        /// breaks the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetYearIdFromYearDesc(string vYearDesc, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// If the call has not finished, this blocks until it does, then returns the int reply. A
        /// service fault is thrown from here as an exception, not from the Begin call.
        /// </summary>
        int EndGetYearIdFromYearDesc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetScreenStatus(string vScrnScrnName, System.Nullable<decimal> vScrnScrnId, System.AsyncCallback callback, object asyncState);
        
        int EndGetScreenStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginFillComboesUnitsOrginal(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is an ObservableCollection, so the list can be bound directly to UI controls;
        /// an empty collection is a valid reply and should be handled separately from null.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUnitsOrginal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSaveManifestScreen(RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is nullable, so callers must check HasValue before reading Value; reading
        /// Value on a null reply throws InvalidOperationException.
        /// </summary>
        System.Nullable<decimal> EndSaveManifestScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetManifestScreen(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Shipping.Manifest EndGetManifestScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteManifestScreen(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteManifestScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginNavigationManifestScreen(string vMnfstDateOfArrival, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationManifestScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetContainersHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vCntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Container_H> EndGetContainersHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBillsHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfo_H> EndGetBillsHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetManifestHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Manifest_H> EndGetManifestHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetManifestScreenHistory(System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vMnfstHistoryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ManifestHistory_User> EndGetManifestScreenHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginNavigationManifestScreenHistory(System.Nullable<decimal> vMnfstHistoryId, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationManifestScreenHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSaveContainers(RENVAREX.Entities.Shipping.Containers vContainers, System.Nullable<decimal> vMnfstId, string BlInfNum, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveContainers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllContainers(System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> EndGetAllContainers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCalculateMnfstInfo(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is a string-keyed dictionary. Reading it with the indexer throws
        /// KeyNotFoundException for a key the reply lacks, so TryGetValue is the safer lookup.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> EndCalculateMnfstInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSaveBillScreen(RENVAREX.Entities.Shipping.BillInfo vBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, string vMnfstYear, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Values are typed as object, so each one must be cast by the caller to the type expected
        /// for its key.
        /// </summary>
        System.Collections.Generic.Dictionary<string, object> EndSaveBillScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBillScreen(System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.BillInfo_DecCompany EndGetBillScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteBillScreen(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteBillScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMaxBillScreen(string vMnfstYear, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxBillScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdateBlInfTransNotify(System.Collections.Generic.Dictionary<decimal, int> dicBlInfId, System.AsyncCallback callback, object asyncState);
        
        decimal EndUpdateBlInfTransNotify(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginNavigationBillScreen(string vBlInfMnfstNum, decimal? vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        decimal? EndNavigationBillScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllContainersHistory(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> EndGetAllContainersHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBillScreenHistory(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfoHistory_DecCompany> EndGetBillScreenHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginNavigationBillScreenHistory(System.Nullable<decimal> vBlInfHitoryId, System.Nullable<decimal> vBlInfId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationBillScreenHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMaxControlNum(decimal vYearId, string vMnfstCarrierNum, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetMaxControlNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetEDIFACT(string vFileType, string vShipName, System.Nullable<decimal> vMnfstId, decimal vBillIndex, string vImpMnfstId, System.Collections.Generic.Dictionary<string, string> vDicParameters, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The result is again a string dictionary, so the caller reads its outputs by key.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> EndGetEDIFACT(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadXml(RENVAREX.Entities.Shipping.Manifest vManifest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> vObsBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> vObsPorts, string vYear, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndReadXml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllMnfstBillInfo(string vSelectedBlInfId, bool vIsAseza, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> EndGetAllMnfstBillInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllMnfstContainers(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsBlInfId, System.Collections.Generic.Dictionary<string, string> vDicOptions, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> EndGetAllMnfstContainers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadForwardersExcel(System.Nullable<decimal> vMnfstId, string vMnfstCarrierNum, System.Nullable<decimal> vComIdShipName, bool vBrt, System.Collections.Generic.Dictionary<string, string> vDicExcelOption, string vYear, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.DecimalNullReVal EndReadForwardersExcel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRepPrntCount(string vMnfstOffice, string vMnfstVoyageNum, string vYearDescription, string vBlInfNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportPrintingNumber_Manifest> EndGetRepPrntCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginFillComboesChangeTerminal(System.Nullable<decimal> vMnfstId, string vRange, string vPageType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesChangeTerminal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDataChangeTerminal(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataChangeTerminal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDataCntTypeChangeEndDate(System.Nullable<decimal> vMnfstId, string vTypeCode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataCntTypeChangeEndDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDataCntGoodsChangeEndDate(System.Nullable<decimal> vMnfstId, string vGoods, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataCntGoodsChangeEndDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDataCntConsigneeChangeEndDate(System.Nullable<decimal> vMnfstId, string vConsignee, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataCntConsigneeChangeEndDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadExceUpdateBlInfTransNotify(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, decimal mnfstId, System.AsyncCallback callback, object asyncState);
        
        string EndReadExceUpdateBlInfTransNotify(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdateBOLDateCMA(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, int vDateFormat, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateBOLDateCMA(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadTerminalExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is a single string.
        /// </summary>
        string EndReadTerminalExcelFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdateHistoryYear(System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns nothing, but it must still be called so that completion is observed and any
        /// fault is thrown to the caller.
        /// </summary>
        void EndUpdateHistoryYear(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetYearDiscriptionFromId(System.Nullable<decimal> vYearId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Despite the name, the reply is typed as int, not string.
        /// </summary>
        int EndGetYearDiscriptionFromId(System.IAsyncResult result);
    }
}
