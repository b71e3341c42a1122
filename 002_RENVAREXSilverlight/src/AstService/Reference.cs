namespace RENVAREX.Silverlight.AstService {
    using System;
    
    
    /// <remarks/>
    public partial class GetOrderKey : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst", ConfigurationName="AstService.svcAst")]
    public interface svcAst
    {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Get_List_AstItems", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Get_List_AstItemsResponse")]
        System.IAsyncResult BeginGet_List_AstItems(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGet_List_AstItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Get_List_AstItems_D", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Get_List_AstItems_DResponse")]
        System.IAsyncResult BeginGet_List_AstItems_D(decimal vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> EndGet_List_AstItems_D(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/ListAstItemsByMain", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/ListAstItemsByMainResponse")]
        System.IAsyncResult BeginListAstItemsByMain(decimal vItmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndListAstItemsByMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/ListAstItemsToTree", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/ListAstItemsToTreeResponse")]
        System.IAsyncResult BeginListAstItemsToTree(decimal vItmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndListAstItemsToTree(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetMaxOfItmNum", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetMaxOfItmNumResponse")]
        System.IAsyncResult BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmMainFlag", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmMainFlagResponse")]
        System.IAsyncResult BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetItmMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/ListAstItemsUnits", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/ListAstItemsUnitsResponse")]
        System.IAsyncResult BeginListAstItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndListAstItemsUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmNumSub", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmNumSubResponse")]
        System.IAsyncResult BeginGetItmFromItmNumSub(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmFromItmNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmId", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmIdResponse")]
        System.IAsyncResult BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmOrderKeyFromItmNum", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmOrderKeyFromItmNumResponse")]
        System.IAsyncResult BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetItmOrderKeyFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmNumMain", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmNumMainResponse")]
        System.IAsyncResult BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmFromItmNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmNum", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmFromItmNumResponse")]
        System.IAsyncResult BeginGetItmFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.AstItems_O EndGetItmFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmSubFromItmNum", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetItmSubFromItmNumResponse")]
        System.IAsyncResult BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmSubFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstItemById", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstItemByIdResponse")]
        System.IAsyncResult BeginGetAstItemById(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.AstItems_O EndGetAstItemById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetMinMaxLast", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetMinMaxLastResponse")]
        System.IAsyncResult BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetMinMaxLast(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SubItemsCount", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SubItemsCountResponse")]
        System.IAsyncResult BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubItemsCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/IsItmNumExistMain", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/IsItmNumExistMainResponse")]
        System.IAsyncResult BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/IsItmNumExistSub", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/IsItmNumExistSubResponse")]
        System.IAsyncResult BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/FillComboes", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/reOrderKey", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstItem", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstItemResponse")]
        System.IAsyncResult BeginSaveAstItem(RENVAREX.Entities.AST.AstItems vAstItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> vListAstItems_D, System.Collections.ObjectModel.ObservableCollection<decimal> vListDeletedAstItems_D, System.AsyncCallback callback, object asyncState);
        
        decimal EndSaveAstItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstItemsWDet", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstItemsWDetResponse")]
        System.IAsyncResult BeginGetAstItemsWDet(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetAstItemsWDet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetListAstItemsV", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetListAstItemsVResponse")]
        System.IAsyncResult BeginGetListAstItemsV(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstItemsV> EndGetListAstItemsV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetListAstTrackV", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetListAstTrackVResponse")]
        System.IAsyncResult BeginGetListAstTrackV(string vDateFrom, string vDateTo, decimal vAstPlaceId, decimal vEmpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> EndGetListAstTrackV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstPlacesById", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstPlacesByIdResponse")]
        System.IAsyncResult BeginGetAstPlacesById(decimal vAstPlaceId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.AST.AstPlaces EndGetAstPlacesById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstPlacesByNum", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetAstPlacesByNumResponse")]
        System.IAsyncResult BeginGetAstPlacesByNum(int vAstPlaceNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.AST.AstPlaces EndGetAstPlacesByNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetListAstPlaces", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetListAstPlacesResponse")]
        System.IAsyncResult BeginGetListAstPlaces(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstPlaces> EndGetListAstPlaces(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/DeleteAstPlacesById", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/DeleteAstPlacesByIdResponse")]
        System.IAsyncResult BeginDeleteAstPlacesById(decimal vAstPlaceId, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteAstPlacesById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstPlaces", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstPlacesResponse")]
        System.IAsyncResult BeginSaveAstPlaces(RENVAREX.Entities.AST.AstPlaces vAstPlaces, System.AsyncCallback callback, object asyncState);
        
        decimal EndSaveAstPlaces(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/DeleteAstItemsById", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/DeleteAstItemsByIdResponse")]
        System.IAsyncResult BeginDeleteAstItemsById(decimal vAstItmId, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteAstItemsById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Save_AstTracking", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Save_AstTrackingResponse")]
        System.IAsyncResult BeginSave_AstTracking(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTracking, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTrackingDel, string vStatus, System.AsyncCallback callback, object asyncState);
        
        string EndSave_AstTracking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Get_AstTracking", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/Get_AstTrackingResponse")]
        System.IAsyncResult BeginGet_AstTracking(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.AST.AstTracking EndGet_AstTracking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/List_AstTracking", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/List_AstTrackingResponse")]
        System.IAsyncResult BeginList_AstTracking(string vMode, int vYear, string vMainNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstTracking_O> EndList_AstTracking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetNewTrackNum", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/GetNewTrackNumResponse")]
        System.IAsyncResult BeginGetNewTrackNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetNewTrackNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstVoucher", ReplyAction="http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstVoucherResponse")]
        System.IAsyncResult BeginSaveAstVoucher(RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher vArg, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAstVoucher(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAstClient : System.ServiceModel.ClientBase<svcAst>, svcAst {
        
        private BeginOperationDelegate onBeginGet_List_AstItemsDelegate;
        private EndOperationDelegate onEndGet_List_AstItemsDelegate;
        private System.Threading.SendOrPostCallback onGet_List_AstItemsCompletedDelegate;
        private BeginOperationDelegate onBeginGet_List_AstItems_DDelegate;
        private EndOperationDelegate onEndGet_List_AstItems_DDelegate;
        private System.Threading.SendOrPostCallback onGet_List_AstItems_DCompletedDelegate;
        private BeginOperationDelegate onBeginListAstItemsByMainDelegate;
        private EndOperationDelegate onEndListAstItemsByMainDelegate;
        private System.Threading.SendOrPostCallback onListAstItemsByMainCompletedDelegate;
        private BeginOperationDelegate onBeginListAstItemsToTreeDelegate;
        private EndOperationDelegate onEndListAstItemsToTreeDelegate;
        private System.Threading.SendOrPostCallback onListAstItemsToTreeCompletedDelegate;
        private BeginOperationDelegate onBeginGetMaxOfItmNumDelegate;
        private EndOperationDelegate onEndGetMaxOfItmNumDelegate;
        private System.Threading.SendOrPostCallback onGetMaxOfItmNumCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmMainFlagDelegate;
        private EndOperationDelegate onEndGetItmMainFlagDelegate;
        private System.Threading.SendOrPostCallback onGetItmMainFlagCompletedDelegate;
        private BeginOperationDelegate onBeginListAstItemsUnitsDelegate;
        private EndOperationDelegate onEndListAstItemsUnitsDelegate;
        private System.Threading.SendOrPostCallback onListAstItemsUnitsCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmFromItmNumSubDelegate;
        private EndOperationDelegate onEndGetItmFromItmNumSubDelegate;
        private System.Threading.SendOrPostCallback onGetItmFromItmNumSubCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmFromItmIdDelegate;
        private EndOperationDelegate onEndGetItmFromItmIdDelegate;
        private System.Threading.SendOrPostCallback onGetItmFromItmIdCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmOrderKeyFromItmNumDelegate;
        private EndOperationDelegate onEndGetItmOrderKeyFromItmNumDelegate;
        private System.Threading.SendOrPostCallback onGetItmOrderKeyFromItmNumCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmFromItmNumMainDelegate;
        private EndOperationDelegate onEndGetItmFromItmNumMainDelegate;
        private System.Threading.SendOrPostCallback onGetItmFromItmNumMainCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmFromItmNumDelegate;
        private EndOperationDelegate onEndGetItmFromItmNumDelegate;
        private System.Threading.SendOrPostCallback onGetItmFromItmNumCompletedDelegate;
        private BeginOperationDelegate onBeginGetItmSubFromItmNumDelegate;
        private EndOperationDelegate onEndGetItmSubFromItmNumDelegate;
        private System.Threading.SendOrPostCallback onGetItmSubFromItmNumCompletedDelegate;
        private BeginOperationDelegate onBeginGetAstItemByIdDelegate;
        private EndOperationDelegate onEndGetAstItemByIdDelegate;
        private System.Threading.SendOrPostCallback onGetAstItemByIdCompletedDelegate;
        private BeginOperationDelegate onBeginGetMinMaxLastDelegate;
        private EndOperationDelegate onEndGetMinMaxLastDelegate;
        private System.Threading.SendOrPostCallback onGetMinMaxLastCompletedDelegate;
        private BeginOperationDelegate onBeginSubItemsCountDelegate;
        private EndOperationDelegate onEndSubItemsCountDelegate;
        private System.Threading.SendOrPostCallback onSubItemsCountCompletedDelegate;
        private BeginOperationDelegate onBeginIsItmNumExistMainDelegate;
        private EndOperationDelegate onEndIsItmNumExistMainDelegate;
        private System.Threading.SendOrPostCallback onIsItmNumExistMainCompletedDelegate;
        private BeginOperationDelegate onBeginIsItmNumExistSubDelegate;
        private EndOperationDelegate onEndIsItmNumExistSubDelegate;
        private System.Threading.SendOrPostCallback onIsItmNumExistSubCompletedDelegate;
        private BeginOperationDelegate onBeginFillComboesDelegate;
        private EndOperationDelegate onEndFillComboesDelegate;
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        private BeginOperationDelegate onBeginreOrderKeyDelegate;
        private EndOperationDelegate onEndreOrderKeyDelegate;
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        private BeginOperationDelegate onBeginSaveAstItemDelegate;
        private EndOperationDelegate onEndSaveAstItemDelegate;
        private System.Threading.SendOrPostCallback onSaveAstItemCompletedDelegate;
        private BeginOperationDelegate onBeginGetAstItemsWDetDelegate;
        private EndOperationDelegate onEndGetAstItemsWDetDelegate;
        private System.Threading.SendOrPostCallback onGetAstItemsWDetCompletedDelegate;
        private BeginOperationDelegate onBeginGetListAstItemsVDelegate;
        private EndOperationDelegate onEndGetListAstItemsVDelegate;
        private System.Threading.SendOrPostCallback onGetListAstItemsVCompletedDelegate;
        private BeginOperationDelegate onBeginGetListAstTrackVDelegate;
        private EndOperationDelegate onEndGetListAstTrackVDelegate;
        private System.Threading.SendOrPostCallback onGetListAstTrackVCompletedDelegate;
        private BeginOperationDelegate onBeginGetAstPlacesByIdDelegate;
        private EndOperationDelegate onEndGetAstPlacesByIdDelegate;
        private System.Threading.SendOrPostCallback onGetAstPlacesByIdCompletedDelegate;
        private BeginOperationDelegate onBeginGetAstPlacesByNumDelegate;
        private EndOperationDelegate onEndGetAstPlacesByNumDelegate;
        private System.Threading.SendOrPostCallback onGetAstPlacesByNumCompletedDelegate;
        private BeginOperationDelegate onBeginGetListAstPlacesDelegate;
        private EndOperationDelegate onEndGetListAstPlacesDelegate;
        private System.Threading.SendOrPostCallback onGetListAstPlacesCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteAstPlacesByIdDelegate;
        private EndOperationDelegate onEndDeleteAstPlacesByIdDelegate;
        private System.Threading.SendOrPostCallback onDeleteAstPlacesByIdCompletedDelegate;
        private BeginOperationDelegate onBeginSaveAstPlacesDelegate;
        private EndOperationDelegate onEndSaveAstPlacesDelegate;
        private System.Threading.SendOrPostCallback onSaveAstPlacesCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteAstItemsByIdDelegate;
        private EndOperationDelegate onEndDeleteAstItemsByIdDelegate;
        private System.Threading.SendOrPostCallback onDeleteAstItemsByIdCompletedDelegate;
        private BeginOperationDelegate onBeginSave_AstTrackingDelegate;
        private EndOperationDelegate onEndSave_AstTrackingDelegate;
        private System.Threading.SendOrPostCallback onSave_AstTrackingCompletedDelegate;
        private BeginOperationDelegate onBeginGet_AstTrackingDelegate;
        private EndOperationDelegate onEndGet_AstTrackingDelegate;
        private System.Threading.SendOrPostCallback onGet_AstTrackingCompletedDelegate;
        private BeginOperationDelegate onBeginList_AstTrackingDelegate;
        private EndOperationDelegate onEndList_AstTrackingDelegate;
        private System.Threading.SendOrPostCallback onList_AstTrackingCompletedDelegate;
        private BeginOperationDelegate onBeginGetNewTrackNumDelegate;
        private EndOperationDelegate onEndGetNewTrackNumDelegate;
        private System.Threading.SendOrPostCallback onGetNewTrackNumCompletedDelegate;
        private BeginOperationDelegate onBeginSaveAstVoucherDelegate;
        private EndOperationDelegate onEndSaveAstVoucherDelegate;
        private System.Threading.SendOrPostCallback onSaveAstVoucherCompletedDelegate;
        private BeginOperationDelegate onBeginOpenDelegate;
        private EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private BeginOperationDelegate onBeginCloseDelegate;
        private EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAstClient() {
        }
        
        public svcAstClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAstClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAstClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAstClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<Get_List_AstItemsCompletedEventArgs> Get_List_AstItemsCompleted;
        public event System.EventHandler<Get_List_AstItems_DCompletedEventArgs> Get_List_AstItems_DCompleted;
        public event System.EventHandler<ListAstItemsByMainCompletedEventArgs> ListAstItemsByMainCompleted;
        public event System.EventHandler<ListAstItemsToTreeCompletedEventArgs> ListAstItemsToTreeCompleted;
        public event System.EventHandler<GetMaxOfItmNumCompletedEventArgs> GetMaxOfItmNumCompleted;
        public event System.EventHandler<GetItmMainFlagCompletedEventArgs> GetItmMainFlagCompleted;
        public event System.EventHandler<ListAstItemsUnitsCompletedEventArgs> ListAstItemsUnitsCompleted;
        public event System.EventHandler<GetItmFromItmNumSubCompletedEventArgs> GetItmFromItmNumSubCompleted;
        public event System.EventHandler<GetItmFromItmIdCompletedEventArgs> GetItmFromItmIdCompleted;
        public event System.EventHandler<GetItmOrderKeyFromItmNumCompletedEventArgs> GetItmOrderKeyFromItmNumCompleted;
        public event System.EventHandler<GetItmFromItmNumMainCompletedEventArgs> GetItmFromItmNumMainCompleted;
        public event System.EventHandler<GetItmFromItmNumCompletedEventArgs> GetItmFromItmNumCompleted;
        public event System.EventHandler<GetItmSubFromItmNumCompletedEventArgs> GetItmSubFromItmNumCompleted;
        public event System.EventHandler<GetAstItemByIdCompletedEventArgs> GetAstItemByIdCompleted;
        public event System.EventHandler<GetMinMaxLastCompletedEventArgs> GetMinMaxLastCompleted;
        public event System.EventHandler<SubItemsCountCompletedEventArgs> SubItemsCountCompleted;
        public event System.EventHandler<IsItmNumExistMainCompletedEventArgs> IsItmNumExistMainCompleted;
        public event System.EventHandler<IsItmNumExistSubCompletedEventArgs> IsItmNumExistSubCompleted;
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        public event System.EventHandler<SaveAstItemCompletedEventArgs> SaveAstItemCompleted;
        public event System.EventHandler<GetAstItemsWDetCompletedEventArgs> GetAstItemsWDetCompleted;
        public event System.EventHandler<GetListAstItemsVCompletedEventArgs> GetListAstItemsVCompleted;
        public event System.EventHandler<GetListAstTrackVCompletedEventArgs> GetListAstTrackVCompleted;
        public event System.EventHandler<GetAstPlacesByIdCompletedEventArgs> GetAstPlacesByIdCompleted;
        public event System.EventHandler<GetAstPlacesByNumCompletedEventArgs> GetAstPlacesByNumCompleted;
        public event System.EventHandler<GetListAstPlacesCompletedEventArgs> GetListAstPlacesCompleted;
        public event System.EventHandler<DeleteAstPlacesByIdCompletedEventArgs> DeleteAstPlacesByIdCompleted;
        public event System.EventHandler<SaveAstPlacesCompletedEventArgs> SaveAstPlacesCompleted;
        public event System.EventHandler<DeleteAstItemsByIdCompletedEventArgs> DeleteAstItemsByIdCompleted;
        public event System.EventHandler<Save_AstTrackingCompletedEventArgs> Save_AstTrackingCompleted;
        public event System.EventHandler<Get_AstTrackingCompletedEventArgs> Get_AstTrackingCompleted;
        public event System.EventHandler<List_AstTrackingCompletedEventArgs> List_AstTrackingCompleted;
        public event System.EventHandler<GetNewTrackNumCompletedEventArgs> GetNewTrackNumCompleted;
        public event System.EventHandler<SaveAstVoucherCompletedEventArgs> SaveAstVoucherCompleted;
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGet_List_AstItems(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_List_AstItems(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndGet_List_AstItems(System.IAsyncResult result) {
            return base.Channel.EndGet_List_AstItems(result);
        }
        
        private System.IAsyncResult OnBeginGet_List_AstItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAst)(this)).BeginGet_List_AstItems(callback, asyncState);
        }
        
        private object[] OnEndGet_List_AstItems(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndGet_List_AstItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_List_AstItemsCompleted(object state) {
            if ((this.Get_List_AstItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Get_List_AstItemsCompleted(this, new Get_List_AstItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_List_AstItemsAsync() {
            this.Get_List_AstItemsAsync(null);
        }
        
        public void Get_List_AstItemsAsync(object userState) {
            if ((this.onBeginGet_List_AstItemsDelegate == null)) {
                this.onBeginGet_List_AstItemsDelegate = new BeginOperationDelegate(this.OnBeginGet_List_AstItems);
            }
            if ((this.onEndGet_List_AstItemsDelegate == null)) {
                this.onEndGet_List_AstItemsDelegate = new EndOperationDelegate(this.OnEndGet_List_AstItems);
            }
            if ((this.onGet_List_AstItemsCompletedDelegate == null)) {
                this.onGet_List_AstItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_List_AstItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGet_List_AstItemsDelegate, null, this.onEndGet_List_AstItemsDelegate, this.onGet_List_AstItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGet_List_AstItems_D(decimal vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_List_AstItems_D(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> svcAst.EndGet_List_AstItems_D(System.IAsyncResult result) {
            return base.Channel.EndGet_List_AstItems_D(result);
        }
        
        private System.IAsyncResult OnBeginGet_List_AstItems_D(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginGet_List_AstItems_D(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGet_List_AstItems_D(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> retVal = ((svcAst)(this)).EndGet_List_AstItems_D(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_List_AstItems_DCompleted(object state) {
            if ((this.Get_List_AstItems_DCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Get_List_AstItems_DCompleted(this, new Get_List_AstItems_DCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_List_AstItems_DAsync(decimal vItmId) {
            this.Get_List_AstItems_DAsync(vItmId, null);
        }
        
        public void Get_List_AstItems_DAsync(decimal vItmId, object userState) {
            if ((this.onBeginGet_List_AstItems_DDelegate == null)) {
                this.onBeginGet_List_AstItems_DDelegate = new BeginOperationDelegate(this.OnBeginGet_List_AstItems_D);
            }
            if ((this.onEndGet_List_AstItems_DDelegate == null)) {
                this.onEndGet_List_AstItems_DDelegate = new EndOperationDelegate(this.OnEndGet_List_AstItems_D);
            }
            if ((this.onGet_List_AstItems_DCompletedDelegate == null)) {
                this.onGet_List_AstItems_DCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_List_AstItems_DCompleted);
            }
            base.InvokeAsync(this.onBeginGet_List_AstItems_DDelegate, new object[] {
                        vItmId}, this.onEndGet_List_AstItems_DDelegate, this.onGet_List_AstItems_DCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginListAstItemsByMain(decimal vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAstItemsByMain(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndListAstItemsByMain(System.IAsyncResult result) {
            return base.Channel.EndListAstItemsByMain(result);
        }
        
        private System.IAsyncResult OnBeginListAstItemsByMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmMainId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginListAstItemsByMain(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndListAstItemsByMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndListAstItemsByMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAstItemsByMainCompleted(object state) {
            if ((this.ListAstItemsByMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAstItemsByMainCompleted(this, new ListAstItemsByMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAstItemsByMainAsync(decimal vItmMainId) {
            this.ListAstItemsByMainAsync(vItmMainId, null);
        }
        
        public void ListAstItemsByMainAsync(decimal vItmMainId, object userState) {
            if ((this.onBeginListAstItemsByMainDelegate == null)) {
                this.onBeginListAstItemsByMainDelegate = new BeginOperationDelegate(this.OnBeginListAstItemsByMain);
            }
            if ((this.onEndListAstItemsByMainDelegate == null)) {
                this.onEndListAstItemsByMainDelegate = new EndOperationDelegate(this.OnEndListAstItemsByMain);
            }
            if ((this.onListAstItemsByMainCompletedDelegate == null)) {
                this.onListAstItemsByMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAstItemsByMainCompleted);
            }
            base.InvokeAsync(this.onBeginListAstItemsByMainDelegate, new object[] {
                        vItmMainId}, this.onEndListAstItemsByMainDelegate, this.onListAstItemsByMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginListAstItemsToTree(decimal vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAstItemsToTree(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndListAstItemsToTree(System.IAsyncResult result) {
            return base.Channel.EndListAstItemsToTree(result);
        }
        
        private System.IAsyncResult OnBeginListAstItemsToTree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmMainId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginListAstItemsToTree(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndListAstItemsToTree(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndListAstItemsToTree(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAstItemsToTreeCompleted(object state) {
            if ((this.ListAstItemsToTreeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAstItemsToTreeCompleted(this, new ListAstItemsToTreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAstItemsToTreeAsync(decimal vItmMainId) {
            this.ListAstItemsToTreeAsync(vItmMainId, null);
        }
        
        public void ListAstItemsToTreeAsync(decimal vItmMainId, object userState) {
            if ((this.onBeginListAstItemsToTreeDelegate == null)) {
                this.onBeginListAstItemsToTreeDelegate = new BeginOperationDelegate(this.OnBeginListAstItemsToTree);
            }
            if ((this.onEndListAstItemsToTreeDelegate == null)) {
                this.onEndListAstItemsToTreeDelegate = new EndOperationDelegate(this.OnEndListAstItemsToTree);
            }
            if ((this.onListAstItemsToTreeCompletedDelegate == null)) {
                this.onListAstItemsToTreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAstItemsToTreeCompleted);
            }
            base.InvokeAsync(this.onBeginListAstItemsToTreeDelegate, new object[] {
                        vItmMainId}, this.onEndListAstItemsToTreeDelegate, this.onListAstItemsToTreeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfItmNum(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndGetMaxOfItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAst)(this)).BeginGetMaxOfItmNum(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfItmNum(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndGetMaxOfItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfItmNumCompleted(object state) {
            if ((this.GetMaxOfItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfItmNumCompleted(this, new GetMaxOfItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfItmNumAsync(System.Nullable<decimal> vItmMainId) {
            this.GetMaxOfItmNumAsync(vItmMainId, null);
        }
        
        public void GetMaxOfItmNumAsync(System.Nullable<decimal> vItmMainId, object userState) {
            if ((this.onBeginGetMaxOfItmNumDelegate == null)) {
                this.onBeginGetMaxOfItmNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxOfItmNum);
            }
            if ((this.onEndGetMaxOfItmNumDelegate == null)) {
                this.onEndGetMaxOfItmNumDelegate = new EndOperationDelegate(this.OnEndGetMaxOfItmNum);
            }
            if ((this.onGetMaxOfItmNumCompletedDelegate == null)) {
                this.onGetMaxOfItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfItmNumDelegate, new object[] {
                        vItmMainId}, this.onEndGetMaxOfItmNumDelegate, this.onGetMaxOfItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmMainFlag(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndGetItmMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetItmMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetItmMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmMainFlag(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndGetItmMainFlag(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndGetItmMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmMainFlagCompleted(object state) {
            if ((this.GetItmMainFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmMainFlagCompleted(this, new GetItmMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmMainFlagAsync(System.Nullable<decimal> vItmMainId) {
            this.GetItmMainFlagAsync(vItmMainId, null);
        }
        
        public void GetItmMainFlagAsync(System.Nullable<decimal> vItmMainId, object userState) {
            if ((this.onBeginGetItmMainFlagDelegate == null)) {
                this.onBeginGetItmMainFlagDelegate = new BeginOperationDelegate(this.OnBeginGetItmMainFlag);
            }
            if ((this.onEndGetItmMainFlagDelegate == null)) {
                this.onEndGetItmMainFlagDelegate = new EndOperationDelegate(this.OnEndGetItmMainFlag);
            }
            if ((this.onGetItmMainFlagCompletedDelegate == null)) {
                this.onGetItmMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmMainFlagDelegate, new object[] {
                        vItmMainId}, this.onEndGetItmMainFlagDelegate, this.onGetItmMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginListAstItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAstItemsUnits(vItm_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndListAstItemsUnits(System.IAsyncResult result) {
            return base.Channel.EndListAstItemsUnits(result);
        }
        
        private System.IAsyncResult OnBeginListAstItemsUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItm_Id = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginListAstItemsUnits(vItm_Id, callback, asyncState);
        }
        
        private object[] OnEndListAstItemsUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndListAstItemsUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAstItemsUnitsCompleted(object state) {
            if ((this.ListAstItemsUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAstItemsUnitsCompleted(this, new ListAstItemsUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAstItemsUnitsAsync(decimal vItm_Id) {
            this.ListAstItemsUnitsAsync(vItm_Id, null);
        }
        
        public void ListAstItemsUnitsAsync(decimal vItm_Id, object userState) {
            if ((this.onBeginListAstItemsUnitsDelegate == null)) {
                this.onBeginListAstItemsUnitsDelegate = new BeginOperationDelegate(this.OnBeginListAstItemsUnits);
            }
            if ((this.onEndListAstItemsUnitsDelegate == null)) {
                this.onEndListAstItemsUnitsDelegate = new EndOperationDelegate(this.OnEndListAstItemsUnits);
            }
            if ((this.onListAstItemsUnitsCompletedDelegate == null)) {
                this.onListAstItemsUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAstItemsUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginListAstItemsUnitsDelegate, new object[] {
                        vItm_Id}, this.onEndListAstItemsUnitsDelegate, this.onListAstItemsUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmFromItmNumSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNumSub(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndGetItmFromItmNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmFromItmNumSub(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndGetItmFromItmNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumSubCompleted(object state) {
            if ((this.GetItmFromItmNumSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumSubCompleted(this, new GetItmFromItmNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmNumSubAsync(string vItmNum) {
            this.GetItmFromItmNumSubAsync(vItmNum, null);
        }
        
        public void GetItmFromItmNumSubAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmFromItmNumSubDelegate == null)) {
                this.onBeginGetItmFromItmNumSubDelegate = new BeginOperationDelegate(this.OnBeginGetItmFromItmNumSub);
            }
            if ((this.onEndGetItmFromItmNumSubDelegate == null)) {
                this.onEndGetItmFromItmNumSubDelegate = new EndOperationDelegate(this.OnEndGetItmFromItmNumSub);
            }
            if ((this.onGetItmFromItmNumSubCompletedDelegate == null)) {
                this.onGetItmFromItmNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumSubDelegate, new object[] {
                        vItmNum}, this.onEndGetItmFromItmNumSubDelegate, this.onGetItmFromItmNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmId(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndGetItmFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmFromItmId(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndGetItmFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmIdCompleted(object state) {
            if ((this.GetItmFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmIdCompleted(this, new GetItmFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmIdAsync(System.Nullable<decimal> vItmId) {
            this.GetItmFromItmIdAsync(vItmId, null);
        }
        
        public void GetItmFromItmIdAsync(System.Nullable<decimal> vItmId, object userState) {
            if ((this.onBeginGetItmFromItmIdDelegate == null)) {
                this.onBeginGetItmFromItmIdDelegate = new BeginOperationDelegate(this.OnBeginGetItmFromItmId);
            }
            if ((this.onEndGetItmFromItmIdDelegate == null)) {
                this.onEndGetItmFromItmIdDelegate = new EndOperationDelegate(this.OnEndGetItmFromItmId);
            }
            if ((this.onGetItmFromItmIdCompletedDelegate == null)) {
                this.onGetItmFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmIdDelegate, new object[] {
                        vItmId}, this.onEndGetItmFromItmIdDelegate, this.onGetItmFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmOrderKeyFromItmNum(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> svcAst.EndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmOrderKeyFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmOrderKeyFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmOrderKeyFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GetOrderKey> retVal = ((svcAst)(this)).EndGetItmOrderKeyFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmOrderKeyFromItmNumCompleted(object state) {
            if ((this.GetItmOrderKeyFromItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmOrderKeyFromItmNumCompleted(this, new GetItmOrderKeyFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmOrderKeyFromItmNumAsync(string vItmNum) {
            this.GetItmOrderKeyFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmOrderKeyFromItmNumAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmOrderKeyFromItmNumDelegate == null)) {
                this.onBeginGetItmOrderKeyFromItmNumDelegate = new BeginOperationDelegate(this.OnBeginGetItmOrderKeyFromItmNum);
            }
            if ((this.onEndGetItmOrderKeyFromItmNumDelegate == null)) {
                this.onEndGetItmOrderKeyFromItmNumDelegate = new EndOperationDelegate(this.OnEndGetItmOrderKeyFromItmNum);
            }
            if ((this.onGetItmOrderKeyFromItmNumCompletedDelegate == null)) {
                this.onGetItmOrderKeyFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmOrderKeyFromItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmOrderKeyFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmOrderKeyFromItmNumDelegate, this.onGetItmOrderKeyFromItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNumMain(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndGetItmFromItmNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmFromItmNumMain(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndGetItmFromItmNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumMainCompleted(object state) {
            if ((this.GetItmFromItmNumMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumMainCompleted(this, new GetItmFromItmNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmNumMainAsync(string vItmNum) {
            this.GetItmFromItmNumMainAsync(vItmNum, null);
        }
        
        public void GetItmFromItmNumMainAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmFromItmNumMainDelegate == null)) {
                this.onBeginGetItmFromItmNumMainDelegate = new BeginOperationDelegate(this.OnBeginGetItmFromItmNumMain);
            }
            if ((this.onEndGetItmFromItmNumMainDelegate == null)) {
                this.onEndGetItmFromItmNumMainDelegate = new EndOperationDelegate(this.OnEndGetItmFromItmNumMain);
            }
            if ((this.onGetItmFromItmNumMainCompletedDelegate == null)) {
                this.onGetItmFromItmNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumMainDelegate, new object[] {
                        vItmNum}, this.onEndGetItmFromItmNumMainDelegate, this.onGetItmFromItmNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNum(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.AstItems_O svcAst.EndGetItmFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNum(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.AstItems_O retVal = ((svcAst)(this)).EndGetItmFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumCompleted(object state) {
            if ((this.GetItmFromItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumCompleted(this, new GetItmFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmNumAsync(string vItmNum) {
            this.GetItmFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmFromItmNumAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmFromItmNumDelegate == null)) {
                this.onBeginGetItmFromItmNumDelegate = new BeginOperationDelegate(this.OnBeginGetItmFromItmNum);
            }
            if ((this.onEndGetItmFromItmNumDelegate == null)) {
                this.onEndGetItmFromItmNumDelegate = new EndOperationDelegate(this.OnEndGetItmFromItmNum);
            }
            if ((this.onGetItmFromItmNumCompletedDelegate == null)) {
                this.onGetItmFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmFromItmNumDelegate, this.onGetItmFromItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromItmNum(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> svcAst.EndGetItmSubFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginGetItmSubFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromItmNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> retVal = ((svcAst)(this)).EndGetItmSubFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromItmNumCompleted(object state) {
            if ((this.GetItmSubFromItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmSubFromItmNumCompleted(this, new GetItmSubFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromItmNumAsync(string vItmNum) {
            this.GetItmSubFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmSubFromItmNumAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmSubFromItmNumDelegate == null)) {
                this.onBeginGetItmSubFromItmNumDelegate = new BeginOperationDelegate(this.OnBeginGetItmSubFromItmNum);
            }
            if ((this.onEndGetItmSubFromItmNumDelegate == null)) {
                this.onEndGetItmSubFromItmNumDelegate = new EndOperationDelegate(this.OnEndGetItmSubFromItmNum);
            }
            if ((this.onGetItmSubFromItmNumCompletedDelegate == null)) {
                this.onGetItmSubFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmSubFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmSubFromItmNumDelegate, this.onGetItmSubFromItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetAstItemById(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAstItemById(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.AstItems_O svcAst.EndGetAstItemById(System.IAsyncResult result) {
            return base.Channel.EndGetAstItemById(result);
        }
        
        private System.IAsyncResult OnBeginGetAstItemById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAst)(this)).BeginGetAstItemById(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetAstItemById(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.AstItems_O retVal = ((svcAst)(this)).EndGetAstItemById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAstItemByIdCompleted(object state) {
            if ((this.GetAstItemByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAstItemByIdCompleted(this, new GetAstItemByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAstItemByIdAsync(System.Nullable<decimal> vItmId) {
            this.GetAstItemByIdAsync(vItmId, null);
        }
        
        public void GetAstItemByIdAsync(System.Nullable<decimal> vItmId, object userState) {
            if ((this.onBeginGetAstItemByIdDelegate == null)) {
                this.onBeginGetAstItemByIdDelegate = new BeginOperationDelegate(this.OnBeginGetAstItemById);
            }
            if ((this.onEndGetAstItemByIdDelegate == null)) {
                this.onEndGetAstItemByIdDelegate = new EndOperationDelegate(this.OnEndGetAstItemById);
            }
            if ((this.onGetAstItemByIdCompletedDelegate == null)) {
                this.onGetAstItemByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAstItemByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAstItemByIdDelegate, new object[] {
                        vItmId}, this.onEndGetAstItemByIdDelegate, this.onGetAstItemByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinMaxLast(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcAst.EndGetMinMaxLast(System.IAsyncResult result) {
            return base.Channel.EndGetMinMaxLast(result);
        }
        
        private System.IAsyncResult OnBeginGetMinMaxLast(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginGetMinMaxLast(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetMinMaxLast(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcAst)(this)).EndGetMinMaxLast(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMinMaxLastCompleted(object state) {
            if ((this.GetMinMaxLastCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMinMaxLastCompleted(this, new GetMinMaxLastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMinMaxLastAsync(decimal vItmId) {
            this.GetMinMaxLastAsync(vItmId, null);
        }
        
        public void GetMinMaxLastAsync(decimal vItmId, object userState) {
            if ((this.onBeginGetMinMaxLastDelegate == null)) {
                this.onBeginGetMinMaxLastDelegate = new BeginOperationDelegate(this.OnBeginGetMinMaxLast);
            }
            if ((this.onEndGetMinMaxLastDelegate == null)) {
                this.onEndGetMinMaxLastDelegate = new EndOperationDelegate(this.OnEndGetMinMaxLast);
            }
            if ((this.onGetMinMaxLastCompletedDelegate == null)) {
                this.onGetMinMaxLastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinMaxLastCompleted);
            }
            base.InvokeAsync(this.onBeginGetMinMaxLastDelegate, new object[] {
                        vItmId}, this.onEndGetMinMaxLastDelegate, this.onGetMinMaxLastCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubItemsCount(vItmMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcAst.EndSubItemsCount(System.IAsyncResult result) {
            return base.Channel.EndSubItemsCount(result);
        }
        
        private System.IAsyncResult OnBeginSubItemsCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmMainID = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginSubItemsCount(vItmMainID, callback, asyncState);
        }
        
        private object[] OnEndSubItemsCount(System.IAsyncResult result) {
            int retVal = ((svcAst)(this)).EndSubItemsCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubItemsCountCompleted(object state) {
            if ((this.SubItemsCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubItemsCountCompleted(this, new SubItemsCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubItemsCountAsync(decimal vItmMainID) {
            this.SubItemsCountAsync(vItmMainID, null);
        }
        
        public void SubItemsCountAsync(decimal vItmMainID, object userState) {
            if ((this.onBeginSubItemsCountDelegate == null)) {
                this.onBeginSubItemsCountDelegate = new BeginOperationDelegate(this.OnBeginSubItemsCount);
            }
            if ((this.onEndSubItemsCountDelegate == null)) {
                this.onEndSubItemsCountDelegate = new EndOperationDelegate(this.OnEndSubItemsCount);
            }
            if ((this.onSubItemsCountCompletedDelegate == null)) {
                this.onSubItemsCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubItemsCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubItemsCountDelegate, new object[] {
                        vItmMainID}, this.onEndSubItemsCountDelegate, this.onSubItemsCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsItmNumExistMain(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcAst.EndIsItmNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsItmNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsItmNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginIsItmNumExistMain(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndIsItmNumExistMain(System.IAsyncResult result) {
            int retVal = ((svcAst)(this)).EndIsItmNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsItmNumExistMainCompleted(object state) {
            if ((this.IsItmNumExistMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsItmNumExistMainCompleted(this, new IsItmNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsItmNumExistMainAsync(string vItmNum) {
            this.IsItmNumExistMainAsync(vItmNum, null);
        }
        
        public void IsItmNumExistMainAsync(string vItmNum, object userState) {
            if ((this.onBeginIsItmNumExistMainDelegate == null)) {
                this.onBeginIsItmNumExistMainDelegate = new BeginOperationDelegate(this.OnBeginIsItmNumExistMain);
            }
            if ((this.onEndIsItmNumExistMainDelegate == null)) {
                this.onEndIsItmNumExistMainDelegate = new EndOperationDelegate(this.OnEndIsItmNumExistMain);
            }
            if ((this.onIsItmNumExistMainCompletedDelegate == null)) {
                this.onIsItmNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsItmNumExistMainDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistMainDelegate, this.onIsItmNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsItmNumExistSub(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcAst.EndIsItmNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsItmNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsItmNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcAst)(this)).BeginIsItmNumExistSub(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndIsItmNumExistSub(System.IAsyncResult result) {
            int retVal = ((svcAst)(this)).EndIsItmNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsItmNumExistSubCompleted(object state) {
            if ((this.IsItmNumExistSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsItmNumExistSubCompleted(this, new IsItmNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsItmNumExistSubAsync(string vItmNum) {
            this.IsItmNumExistSubAsync(vItmNum, null);
        }
        
        public void IsItmNumExistSubAsync(string vItmNum, object userState) {
            if ((this.onBeginIsItmNumExistSubDelegate == null)) {
                this.onBeginIsItmNumExistSubDelegate = new BeginOperationDelegate(this.OnBeginIsItmNumExistSub);
            }
            if ((this.onEndIsItmNumExistSubDelegate == null)) {
                this.onEndIsItmNumExistSubDelegate = new EndOperationDelegate(this.OnEndIsItmNumExistSub);
            }
            if ((this.onIsItmNumExistSubCompletedDelegate == null)) {
                this.onIsItmNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsItmNumExistSubDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistSubDelegate, this.onIsItmNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcAst.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAst)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcAst)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcAst.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAst)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((svcAst)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginSaveAstItem(RENVAREX.Entities.AST.AstItems vAstItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> vListAstItems_D, System.Collections.ObjectModel.ObservableCollection<decimal> vListDeletedAstItems_D, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAstItem(vAstItems, vListAstItems_D, vListDeletedAstItems_D, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcAst.EndSaveAstItem(System.IAsyncResult result) {
            return base.Channel.EndSaveAstItem(result);
        }
        
        private System.IAsyncResult OnBeginSaveAstItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.AST.AstItems vAstItems = ((RENVAREX.Entities.AST.AstItems)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> vListAstItems_D = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<decimal> vListDeletedAstItems_D = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[2]));
            return ((svcAst)(this)).BeginSaveAstItem(vAstItems, vListAstItems_D, vListDeletedAstItems_D, callback, asyncState);
        }
        
        private object[] OnEndSaveAstItem(System.IAsyncResult result) {
            decimal retVal = ((svcAst)(this)).EndSaveAstItem(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAstItemCompleted(object state) {
            if ((this.SaveAstItemCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAstItemCompleted(this, new SaveAstItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAstItemAsync(RENVAREX.Entities.AST.AstItems vAstItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> vListAstItems_D, System.Collections.ObjectModel.ObservableCollection<decimal> vListDeletedAstItems_D) {
            this.SaveAstItemAsync(vAstItems, vListAstItems_D, vListDeletedAstItems_D, null);
        }
        
        public void SaveAstItemAsync(RENVAREX.Entities.AST.AstItems vAstItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> vListAstItems_D, System.Collections.ObjectModel.ObservableCollection<decimal> vListDeletedAstItems_D, object userState) {
            if ((this.onBeginSaveAstItemDelegate == null)) {
                this.onBeginSaveAstItemDelegate = new BeginOperationDelegate(this.OnBeginSaveAstItem);
            }
            if ((this.onEndSaveAstItemDelegate == null)) {
                this.onEndSaveAstItemDelegate = new EndOperationDelegate(this.OnEndSaveAstItem);
            }
            if ((this.onSaveAstItemCompletedDelegate == null)) {
                this.onSaveAstItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAstItemCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAstItemDelegate, new object[] {
                        vAstItems,
                        vListAstItems_D,
                        vListDeletedAstItems_D}, this.onEndSaveAstItemDelegate, this.onSaveAstItemCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetAstItemsWDet(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAstItemsWDet(vDateFrom, vDateTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcAst.EndGetAstItemsWDet(System.IAsyncResult result) {
            return base.Channel.EndGetAstItemsWDet(result);
        }
        
        private System.IAsyncResult OnBeginGetAstItemsWDet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((svcAst)(this)).BeginGetAstItemsWDet(vDateFrom, vDateTo, callback, asyncState);
        }
        
        private object[] OnEndGetAstItemsWDet(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcAst)(this)).EndGetAstItemsWDet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAstItemsWDetCompleted(object state) {
            if ((this.GetAstItemsWDetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAstItemsWDetCompleted(this, new GetAstItemsWDetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAstItemsWDetAsync(string vDateFrom, string vDateTo) {
            this.GetAstItemsWDetAsync(vDateFrom, vDateTo, null);
        }
        
        public void GetAstItemsWDetAsync(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginGetAstItemsWDetDelegate == null)) {
                this.onBeginGetAstItemsWDetDelegate = new BeginOperationDelegate(this.OnBeginGetAstItemsWDet);
            }
            if ((this.onEndGetAstItemsWDetDelegate == null)) {
                this.onEndGetAstItemsWDetDelegate = new EndOperationDelegate(this.OnEndGetAstItemsWDet);
            }
            if ((this.onGetAstItemsWDetCompletedDelegate == null)) {
                this.onGetAstItemsWDetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAstItemsWDetCompleted);
            }
            base.InvokeAsync(this.onBeginGetAstItemsWDetDelegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndGetAstItemsWDetDelegate, this.onGetAstItemsWDetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetListAstItemsV(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListAstItemsV(vDateFrom, vDateTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstItemsV> svcAst.EndGetListAstItemsV(System.IAsyncResult result) {
            return base.Channel.EndGetListAstItemsV(result);
        }
        
        private System.IAsyncResult OnBeginGetListAstItemsV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((svcAst)(this)).BeginGetListAstItemsV(vDateFrom, vDateTo, callback, asyncState);
        }
        
        private object[] OnEndGetListAstItemsV(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstItemsV> retVal = ((svcAst)(this)).EndGetListAstItemsV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListAstItemsVCompleted(object state) {
            if ((this.GetListAstItemsVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListAstItemsVCompleted(this, new GetListAstItemsVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListAstItemsVAsync(string vDateFrom, string vDateTo) {
            this.GetListAstItemsVAsync(vDateFrom, vDateTo, null);
        }
        
        public void GetListAstItemsVAsync(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginGetListAstItemsVDelegate == null)) {
                this.onBeginGetListAstItemsVDelegate = new BeginOperationDelegate(this.OnBeginGetListAstItemsV);
            }
            if ((this.onEndGetListAstItemsVDelegate == null)) {
                this.onEndGetListAstItemsVDelegate = new EndOperationDelegate(this.OnEndGetListAstItemsV);
            }
            if ((this.onGetListAstItemsVCompletedDelegate == null)) {
                this.onGetListAstItemsVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListAstItemsVCompleted);
            }
            base.InvokeAsync(this.onBeginGetListAstItemsVDelegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndGetListAstItemsVDelegate, this.onGetListAstItemsVCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetListAstTrackV(string vDateFrom, string vDateTo, decimal vAstPlaceId, decimal vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListAstTrackV(vDateFrom, vDateTo, vAstPlaceId, vEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> svcAst.EndGetListAstTrackV(System.IAsyncResult result) {
            return base.Channel.EndGetListAstTrackV(result);
        }
        
        private System.IAsyncResult OnBeginGetListAstTrackV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            decimal vAstPlaceId = ((decimal)(inValues[2]));
            decimal vEmpId = ((decimal)(inValues[3]));
            return ((svcAst)(this)).BeginGetListAstTrackV(vDateFrom, vDateTo, vAstPlaceId, vEmpId, callback, asyncState);
        }
        
        private object[] OnEndGetListAstTrackV(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> retVal = ((svcAst)(this)).EndGetListAstTrackV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListAstTrackVCompleted(object state) {
            if ((this.GetListAstTrackVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListAstTrackVCompleted(this, new GetListAstTrackVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListAstTrackVAsync(string vDateFrom, string vDateTo, decimal vAstPlaceId, decimal vEmpId) {
            this.GetListAstTrackVAsync(vDateFrom, vDateTo, vAstPlaceId, vEmpId, null);
        }
        
        public void GetListAstTrackVAsync(string vDateFrom, string vDateTo, decimal vAstPlaceId, decimal vEmpId, object userState) {
            if ((this.onBeginGetListAstTrackVDelegate == null)) {
                this.onBeginGetListAstTrackVDelegate = new BeginOperationDelegate(this.OnBeginGetListAstTrackV);
            }
            if ((this.onEndGetListAstTrackVDelegate == null)) {
                this.onEndGetListAstTrackVDelegate = new EndOperationDelegate(this.OnEndGetListAstTrackV);
            }
            if ((this.onGetListAstTrackVCompletedDelegate == null)) {
                this.onGetListAstTrackVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListAstTrackVCompleted);
            }
            base.InvokeAsync(this.onBeginGetListAstTrackVDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vAstPlaceId,
                        vEmpId}, this.onEndGetListAstTrackVDelegate, this.onGetListAstTrackVCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetAstPlacesById(decimal vAstPlaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAstPlacesById(vAstPlaceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.AST.AstPlaces svcAst.EndGetAstPlacesById(System.IAsyncResult result) {
            return base.Channel.EndGetAstPlacesById(result);
        }
        
        private System.IAsyncResult OnBeginGetAstPlacesById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAstPlaceId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginGetAstPlacesById(vAstPlaceId, callback, asyncState);
        }
        
        private object[] OnEndGetAstPlacesById(System.IAsyncResult result) {
            RENVAREX.Entities.AST.AstPlaces retVal = ((svcAst)(this)).EndGetAstPlacesById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAstPlacesByIdCompleted(object state) {
            if ((this.GetAstPlacesByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAstPlacesByIdCompleted(this, new GetAstPlacesByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAstPlacesByIdAsync(decimal vAstPlaceId) {
            this.GetAstPlacesByIdAsync(vAstPlaceId, null);
        }
        
        public void GetAstPlacesByIdAsync(decimal vAstPlaceId, object userState) {
            if ((this.onBeginGetAstPlacesByIdDelegate == null)) {
                this.onBeginGetAstPlacesByIdDelegate = new BeginOperationDelegate(this.OnBeginGetAstPlacesById);
            }
            if ((this.onEndGetAstPlacesByIdDelegate == null)) {
                this.onEndGetAstPlacesByIdDelegate = new EndOperationDelegate(this.OnEndGetAstPlacesById);
            }
            if ((this.onGetAstPlacesByIdCompletedDelegate == null)) {
                this.onGetAstPlacesByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAstPlacesByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAstPlacesByIdDelegate, new object[] {
                        vAstPlaceId}, this.onEndGetAstPlacesByIdDelegate, this.onGetAstPlacesByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetAstPlacesByNum(int vAstPlaceNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAstPlacesByNum(vAstPlaceNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.AST.AstPlaces svcAst.EndGetAstPlacesByNum(System.IAsyncResult result) {
            return base.Channel.EndGetAstPlacesByNum(result);
        }
        
        private System.IAsyncResult OnBeginGetAstPlacesByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vAstPlaceNum = ((int)(inValues[0]));
            return ((svcAst)(this)).BeginGetAstPlacesByNum(vAstPlaceNum, callback, asyncState);
        }
        
        private object[] OnEndGetAstPlacesByNum(System.IAsyncResult result) {
            RENVAREX.Entities.AST.AstPlaces retVal = ((svcAst)(this)).EndGetAstPlacesByNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAstPlacesByNumCompleted(object state) {
            if ((this.GetAstPlacesByNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAstPlacesByNumCompleted(this, new GetAstPlacesByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAstPlacesByNumAsync(int vAstPlaceNum) {
            this.GetAstPlacesByNumAsync(vAstPlaceNum, null);
        }
        
        public void GetAstPlacesByNumAsync(int vAstPlaceNum, object userState) {
            if ((this.onBeginGetAstPlacesByNumDelegate == null)) {
                this.onBeginGetAstPlacesByNumDelegate = new BeginOperationDelegate(this.OnBeginGetAstPlacesByNum);
            }
            if ((this.onEndGetAstPlacesByNumDelegate == null)) {
                this.onEndGetAstPlacesByNumDelegate = new EndOperationDelegate(this.OnEndGetAstPlacesByNum);
            }
            if ((this.onGetAstPlacesByNumCompletedDelegate == null)) {
                this.onGetAstPlacesByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAstPlacesByNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetAstPlacesByNumDelegate, new object[] {
                        vAstPlaceNum}, this.onEndGetAstPlacesByNumDelegate, this.onGetAstPlacesByNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetListAstPlaces(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListAstPlaces(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstPlaces> svcAst.EndGetListAstPlaces(System.IAsyncResult result) {
            return base.Channel.EndGetListAstPlaces(result);
        }
        
        private System.IAsyncResult OnBeginGetListAstPlaces(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAst)(this)).BeginGetListAstPlaces(callback, asyncState);
        }
        
        private object[] OnEndGetListAstPlaces(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstPlaces> retVal = ((svcAst)(this)).EndGetListAstPlaces(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListAstPlacesCompleted(object state) {
            if ((this.GetListAstPlacesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListAstPlacesCompleted(this, new GetListAstPlacesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListAstPlacesAsync() {
            this.GetListAstPlacesAsync(null);
        }
        
        public void GetListAstPlacesAsync(object userState) {
            if ((this.onBeginGetListAstPlacesDelegate == null)) {
                this.onBeginGetListAstPlacesDelegate = new BeginOperationDelegate(this.OnBeginGetListAstPlaces);
            }
            if ((this.onEndGetListAstPlacesDelegate == null)) {
                this.onEndGetListAstPlacesDelegate = new EndOperationDelegate(this.OnEndGetListAstPlaces);
            }
            if ((this.onGetListAstPlacesCompletedDelegate == null)) {
                this.onGetListAstPlacesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListAstPlacesCompleted);
            }
            base.InvokeAsync(this.onBeginGetListAstPlacesDelegate, null, this.onEndGetListAstPlacesDelegate, this.onGetListAstPlacesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginDeleteAstPlacesById(decimal vAstPlaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAstPlacesById(vAstPlaceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndDeleteAstPlacesById(System.IAsyncResult result) {
            return base.Channel.EndDeleteAstPlacesById(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAstPlacesById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAstPlaceId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginDeleteAstPlacesById(vAstPlaceId, callback, asyncState);
        }
        
        private object[] OnEndDeleteAstPlacesById(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndDeleteAstPlacesById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAstPlacesByIdCompleted(object state) {
            if ((this.DeleteAstPlacesByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAstPlacesByIdCompleted(this, new DeleteAstPlacesByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAstPlacesByIdAsync(decimal vAstPlaceId) {
            this.DeleteAstPlacesByIdAsync(vAstPlaceId, null);
        }
        
        public void DeleteAstPlacesByIdAsync(decimal vAstPlaceId, object userState) {
            if ((this.onBeginDeleteAstPlacesByIdDelegate == null)) {
                this.onBeginDeleteAstPlacesByIdDelegate = new BeginOperationDelegate(this.OnBeginDeleteAstPlacesById);
            }
            if ((this.onEndDeleteAstPlacesByIdDelegate == null)) {
                this.onEndDeleteAstPlacesByIdDelegate = new EndOperationDelegate(this.OnEndDeleteAstPlacesById);
            }
            if ((this.onDeleteAstPlacesByIdCompletedDelegate == null)) {
                this.onDeleteAstPlacesByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAstPlacesByIdCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAstPlacesByIdDelegate, new object[] {
                        vAstPlaceId}, this.onEndDeleteAstPlacesByIdDelegate, this.onDeleteAstPlacesByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginSaveAstPlaces(RENVAREX.Entities.AST.AstPlaces vAstPlaces, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAstPlaces(vAstPlaces, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcAst.EndSaveAstPlaces(System.IAsyncResult result) {
            return base.Channel.EndSaveAstPlaces(result);
        }
        
        private System.IAsyncResult OnBeginSaveAstPlaces(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.AST.AstPlaces vAstPlaces = ((RENVAREX.Entities.AST.AstPlaces)(inValues[0]));
            return ((svcAst)(this)).BeginSaveAstPlaces(vAstPlaces, callback, asyncState);
        }
        
        private object[] OnEndSaveAstPlaces(System.IAsyncResult result) {
            decimal retVal = ((svcAst)(this)).EndSaveAstPlaces(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAstPlacesCompleted(object state) {
            if ((this.SaveAstPlacesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAstPlacesCompleted(this, new SaveAstPlacesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAstPlacesAsync(RENVAREX.Entities.AST.AstPlaces vAstPlaces) {
            this.SaveAstPlacesAsync(vAstPlaces, null);
        }
        
        public void SaveAstPlacesAsync(RENVAREX.Entities.AST.AstPlaces vAstPlaces, object userState) {
            if ((this.onBeginSaveAstPlacesDelegate == null)) {
                this.onBeginSaveAstPlacesDelegate = new BeginOperationDelegate(this.OnBeginSaveAstPlaces);
            }
            if ((this.onEndSaveAstPlacesDelegate == null)) {
                this.onEndSaveAstPlacesDelegate = new EndOperationDelegate(this.OnEndSaveAstPlaces);
            }
            if ((this.onSaveAstPlacesCompletedDelegate == null)) {
                this.onSaveAstPlacesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAstPlacesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAstPlacesDelegate, new object[] {
                        vAstPlaces}, this.onEndSaveAstPlacesDelegate, this.onSaveAstPlacesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginDeleteAstItemsById(decimal vAstItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAstItemsById(vAstItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndDeleteAstItemsById(System.IAsyncResult result) {
            return base.Channel.EndDeleteAstItemsById(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAstItemsById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAstItmId = ((decimal)(inValues[0]));
            return ((svcAst)(this)).BeginDeleteAstItemsById(vAstItmId, callback, asyncState);
        }
        
        private object[] OnEndDeleteAstItemsById(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndDeleteAstItemsById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAstItemsByIdCompleted(object state) {
            if ((this.DeleteAstItemsByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAstItemsByIdCompleted(this, new DeleteAstItemsByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAstItemsByIdAsync(decimal vAstItmId) {
            this.DeleteAstItemsByIdAsync(vAstItmId, null);
        }
        
        public void DeleteAstItemsByIdAsync(decimal vAstItmId, object userState) {
            if ((this.onBeginDeleteAstItemsByIdDelegate == null)) {
                this.onBeginDeleteAstItemsByIdDelegate = new BeginOperationDelegate(this.OnBeginDeleteAstItemsById);
            }
            if ((this.onEndDeleteAstItemsByIdDelegate == null)) {
                this.onEndDeleteAstItemsByIdDelegate = new EndOperationDelegate(this.OnEndDeleteAstItemsById);
            }
            if ((this.onDeleteAstItemsByIdCompletedDelegate == null)) {
                this.onDeleteAstItemsByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAstItemsByIdCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAstItemsByIdDelegate, new object[] {
                        vAstItmId}, this.onEndDeleteAstItemsByIdDelegate, this.onDeleteAstItemsByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginSave_AstTracking(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTracking, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTrackingDel, string vStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_AstTracking(vListAstTracking, vListAstTrackingDel, vStatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndSave_AstTracking(System.IAsyncResult result) {
            return base.Channel.EndSave_AstTracking(result);
        }
        
        private System.IAsyncResult OnBeginSave_AstTracking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTracking = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTrackingDel = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking>)(inValues[1]));
            string vStatus = ((string)(inValues[2]));
            return ((svcAst)(this)).BeginSave_AstTracking(vListAstTracking, vListAstTrackingDel, vStatus, callback, asyncState);
        }
        
        private object[] OnEndSave_AstTracking(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndSave_AstTracking(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_AstTrackingCompleted(object state) {
            if ((this.Save_AstTrackingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_AstTrackingCompleted(this, new Save_AstTrackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_AstTrackingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTracking, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTrackingDel, string vStatus) {
            this.Save_AstTrackingAsync(vListAstTracking, vListAstTrackingDel, vStatus, null);
        }
        
        public void Save_AstTrackingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTracking, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTrackingDel, string vStatus, object userState) {
            if ((this.onBeginSave_AstTrackingDelegate == null)) {
                this.onBeginSave_AstTrackingDelegate = new BeginOperationDelegate(this.OnBeginSave_AstTracking);
            }
            if ((this.onEndSave_AstTrackingDelegate == null)) {
                this.onEndSave_AstTrackingDelegate = new EndOperationDelegate(this.OnEndSave_AstTracking);
            }
            if ((this.onSave_AstTrackingCompletedDelegate == null)) {
                this.onSave_AstTrackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_AstTrackingCompleted);
            }
            base.InvokeAsync(this.onBeginSave_AstTrackingDelegate, new object[] {
                        vListAstTracking,
                        vListAstTrackingDel,
                        vStatus}, this.onEndSave_AstTrackingDelegate, this.onSave_AstTrackingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGet_AstTracking(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_AstTracking(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.AST.AstTracking svcAst.EndGet_AstTracking(System.IAsyncResult result) {
            return base.Channel.EndGet_AstTracking(result);
        }
        
        private System.IAsyncResult OnBeginGet_AstTracking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAst)(this)).BeginGet_AstTracking(vId, callback, asyncState);
        }
        
        private object[] OnEndGet_AstTracking(System.IAsyncResult result) {
            RENVAREX.Entities.AST.AstTracking retVal = ((svcAst)(this)).EndGet_AstTracking(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_AstTrackingCompleted(object state) {
            if ((this.Get_AstTrackingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Get_AstTrackingCompleted(this, new Get_AstTrackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_AstTrackingAsync(System.Nullable<decimal> vId) {
            this.Get_AstTrackingAsync(vId, null);
        }
        
        public void Get_AstTrackingAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGet_AstTrackingDelegate == null)) {
                this.onBeginGet_AstTrackingDelegate = new BeginOperationDelegate(this.OnBeginGet_AstTracking);
            }
            if ((this.onEndGet_AstTrackingDelegate == null)) {
                this.onEndGet_AstTrackingDelegate = new EndOperationDelegate(this.OnEndGet_AstTracking);
            }
            if ((this.onGet_AstTrackingCompletedDelegate == null)) {
                this.onGet_AstTrackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_AstTrackingCompleted);
            }
            base.InvokeAsync(this.onBeginGet_AstTrackingDelegate, new object[] {
                        vId}, this.onEndGet_AstTrackingDelegate, this.onGet_AstTrackingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginList_AstTracking(string vMode, int vYear, string vMainNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginList_AstTracking(vMode, vYear, vMainNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstTracking_O> svcAst.EndList_AstTracking(System.IAsyncResult result) {
            return base.Channel.EndList_AstTracking(result);
        }
        
        private System.IAsyncResult OnBeginList_AstTracking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMode = ((string)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            string vMainNum = ((string)(inValues[2]));
            return ((svcAst)(this)).BeginList_AstTracking(vMode, vYear, vMainNum, callback, asyncState);
        }
        
        private object[] OnEndList_AstTracking(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstTracking_O> retVal = ((svcAst)(this)).EndList_AstTracking(result);
            return new object[] {
                    retVal};
        }
        
        private void OnList_AstTrackingCompleted(object state) {
            if ((this.List_AstTrackingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.List_AstTrackingCompleted(this, new List_AstTrackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void List_AstTrackingAsync(string vMode, int vYear, string vMainNum) {
            this.List_AstTrackingAsync(vMode, vYear, vMainNum, null);
        }
        
        public void List_AstTrackingAsync(string vMode, int vYear, string vMainNum, object userState) {
            if ((this.onBeginList_AstTrackingDelegate == null)) {
                this.onBeginList_AstTrackingDelegate = new BeginOperationDelegate(this.OnBeginList_AstTracking);
            }
            if ((this.onEndList_AstTrackingDelegate == null)) {
                this.onEndList_AstTrackingDelegate = new EndOperationDelegate(this.OnEndList_AstTracking);
            }
            if ((this.onList_AstTrackingCompletedDelegate == null)) {
                this.onList_AstTrackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnList_AstTrackingCompleted);
            }
            base.InvokeAsync(this.onBeginList_AstTrackingDelegate, new object[] {
                        vMode,
                        vYear,
                        vMainNum}, this.onEndList_AstTrackingDelegate, this.onList_AstTrackingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginGetNewTrackNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNewTrackNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndGetNewTrackNum(System.IAsyncResult result) {
            return base.Channel.EndGetNewTrackNum(result);
        }
        
        private System.IAsyncResult OnBeginGetNewTrackNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAst)(this)).BeginGetNewTrackNum(callback, asyncState);
        }
        
        private object[] OnEndGetNewTrackNum(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndGetNewTrackNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNewTrackNumCompleted(object state) {
            if ((this.GetNewTrackNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNewTrackNumCompleted(this, new GetNewTrackNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNewTrackNumAsync() {
            this.GetNewTrackNumAsync(null);
        }
        
        public void GetNewTrackNumAsync(object userState) {
            if ((this.onBeginGetNewTrackNumDelegate == null)) {
                this.onBeginGetNewTrackNumDelegate = new BeginOperationDelegate(this.OnBeginGetNewTrackNum);
            }
            if ((this.onEndGetNewTrackNumDelegate == null)) {
                this.onEndGetNewTrackNumDelegate = new EndOperationDelegate(this.OnEndGetNewTrackNum);
            }
            if ((this.onGetNewTrackNumCompletedDelegate == null)) {
                this.onGetNewTrackNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewTrackNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewTrackNumDelegate, null, this.onEndGetNewTrackNumDelegate, this.onGetNewTrackNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAst.BeginSaveAstVoucher(RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher vArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAstVoucher(vArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcAst.EndSaveAstVoucher(System.IAsyncResult result) {
            return base.Channel.EndSaveAstVoucher(result);
        }
        
        private System.IAsyncResult OnBeginSaveAstVoucher(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher vArg = ((RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher)(inValues[0]));
            return ((svcAst)(this)).BeginSaveAstVoucher(vArg, callback, asyncState);
        }
        
        private object[] OnEndSaveAstVoucher(System.IAsyncResult result) {
            string retVal = ((svcAst)(this)).EndSaveAstVoucher(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAstVoucherCompleted(object state) {
            if ((this.SaveAstVoucherCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAstVoucherCompleted(this, new SaveAstVoucherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAstVoucherAsync(RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher vArg) {
            this.SaveAstVoucherAsync(vArg, null);
        }
        
        public void SaveAstVoucherAsync(RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher vArg, object userState) {
            if ((this.onBeginSaveAstVoucherDelegate == null)) {
                this.onBeginSaveAstVoucherDelegate = new BeginOperationDelegate(this.OnBeginSaveAstVoucher);
            }
            if ((this.onEndSaveAstVoucherDelegate == null)) {
                this.onEndSaveAstVoucherDelegate = new EndOperationDelegate(this.OnEndSaveAstVoucher);
            }
            if ((this.onSaveAstVoucherCompletedDelegate == null)) {
                this.onSaveAstVoucherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAstVoucherCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAstVoucherDelegate, new object[] {
                        vArg}, this.onEndSaveAstVoucherDelegate, this.onSaveAstVoucherCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcAst CreateChannel() {
            return new svcAstClientChannel(this);
        }
        
        private class svcAstClientChannel : ChannelBase<svcAst>, svcAst {
            
            public svcAstClientChannel(System.ServiceModel.ClientBase<svcAst> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGet_List_AstItems(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Get_List_AstItems", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGet_List_AstItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("Get_List_AstItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_List_AstItems_D(decimal vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("Get_List_AstItems_D", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> EndGet_List_AstItems_D(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD>)(base.EndInvoke("Get_List_AstItems_D", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAstItemsByMain(decimal vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("ListAstItemsByMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndListAstItemsByMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("ListAstItemsByMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAstItemsToTree(decimal vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("ListAstItemsToTree", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndListAstItemsToTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("ListAstItemsToTree", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetItmMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetItmMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetItmMainFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAstItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                System.IAsyncResult _result = base.BeginInvoke("ListAstItemsUnits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndListAstItemsUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("ListAstItemsUnits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmNumSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmFromItmNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("GetItmFromItmNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("GetItmFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmOrderKeyFromItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<GetOrderKey>)(base.EndInvoke("GetItmOrderKeyFromItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmFromItmNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("GetItmFromItmNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.AstItems_O EndGetItmFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.AstItems_O _result = ((RENVAREX.Entities.OtherEntities.AstItems_O)(base.EndInvoke("GetItmFromItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmSubFromItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> EndGetItmSubFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItems>)(base.EndInvoke("GetItmSubFromItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAstItemById(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetAstItemById", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.AstItems_O EndGetAstItemById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.AstItems_O _result = ((RENVAREX.Entities.OtherEntities.AstItems_O)(base.EndInvoke("GetAstItemById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetMinMaxLast", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetMinMaxLast(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetMinMaxLast", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubItemsCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubItemsCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubItemsCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("IsItmNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsItmNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsItmNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("IsItmNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsItmNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsItmNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("reOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public int EndreOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("reOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAstItem(RENVAREX.Entities.AST.AstItems vAstItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstItemsD> vListAstItems_D, System.Collections.ObjectModel.ObservableCollection<decimal> vListDeletedAstItems_D, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vAstItems;
                _args[1] = vListAstItems_D;
                _args[2] = vListDeletedAstItems_D;
                System.IAsyncResult _result = base.BeginInvoke("SaveAstItem", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndSaveAstItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("SaveAstItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAstItemsWDet(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                System.IAsyncResult _result = base.BeginInvoke("GetAstItemsWDet", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetAstItemsWDet(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetAstItemsWDet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListAstItemsV(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                System.IAsyncResult _result = base.BeginInvoke("GetListAstItemsV", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstItemsV> EndGetListAstItemsV(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstItemsV> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstItemsV>)(base.EndInvoke("GetListAstItemsV", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListAstTrackV(string vDateFrom, string vDateTo, decimal vAstPlaceId, decimal vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                _args[2] = vAstPlaceId;
                _args[3] = vEmpId;
                System.IAsyncResult _result = base.BeginInvoke("GetListAstTrackV", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> EndGetListAstTrackV(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking>)(base.EndInvoke("GetListAstTrackV", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAstPlacesById(decimal vAstPlaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAstPlaceId;
                System.IAsyncResult _result = base.BeginInvoke("GetAstPlacesById", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.AST.AstPlaces EndGetAstPlacesById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.AST.AstPlaces _result = ((RENVAREX.Entities.AST.AstPlaces)(base.EndInvoke("GetAstPlacesById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAstPlacesByNum(int vAstPlaceNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAstPlaceNum;
                System.IAsyncResult _result = base.BeginInvoke("GetAstPlacesByNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.AST.AstPlaces EndGetAstPlacesByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.AST.AstPlaces _result = ((RENVAREX.Entities.AST.AstPlaces)(base.EndInvoke("GetAstPlacesByNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListAstPlaces(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListAstPlaces", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstPlaces> EndGetListAstPlaces(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstPlaces> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstPlaces>)(base.EndInvoke("GetListAstPlaces", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAstPlacesById(decimal vAstPlaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAstPlaceId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAstPlacesById", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDeleteAstPlacesById(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteAstPlacesById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAstPlaces(RENVAREX.Entities.AST.AstPlaces vAstPlaces, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAstPlaces;
                System.IAsyncResult _result = base.BeginInvoke("SaveAstPlaces", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndSaveAstPlaces(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("SaveAstPlaces", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAstItemsById(decimal vAstItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAstItmId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAstItemsById", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDeleteAstItemsById(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteAstItemsById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_AstTracking(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTracking, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.AST.AstTracking> vListAstTrackingDel, string vStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vListAstTracking;
                _args[1] = vListAstTrackingDel;
                _args[2] = vStatus;
                System.IAsyncResult _result = base.BeginInvoke("Save_AstTracking", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSave_AstTracking(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Save_AstTracking", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_AstTracking(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("Get_AstTracking", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.AST.AstTracking EndGet_AstTracking(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.AST.AstTracking _result = ((RENVAREX.Entities.AST.AstTracking)(base.EndInvoke("Get_AstTracking", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginList_AstTracking(string vMode, int vYear, string vMainNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vMode;
                _args[1] = vYear;
                _args[2] = vMainNum;
                System.IAsyncResult _result = base.BeginInvoke("List_AstTracking", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstTracking_O> EndList_AstTracking(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstTracking_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AstTracking_O>)(base.EndInvoke("List_AstTracking", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNewTrackNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetNewTrackNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetNewTrackNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetNewTrackNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAstVoucher(RENVAREX.Entities.OtherEntities.Others.ArgAstVoucher vArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vArg;
                System.IAsyncResult _result = base.BeginInvoke("SaveAstVoucher", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveAstVoucher(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveAstVoucher", _args, result)));
                return _result;
            }
        }
    }
}
