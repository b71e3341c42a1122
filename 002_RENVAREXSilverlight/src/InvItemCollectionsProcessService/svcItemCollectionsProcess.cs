namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvItemCollectionsProcessService.svcItemCollectionsProcess")]
    public interface svcItemCollectionsProcess {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/DoWork", ReplyAction="urn:svcItemCollectionsProcess/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/SaveM", ReplyAction="urn:svcItemCollectionsProcess/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvItemCollectionsProcess vInvItemCollectionsProcess, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD> vObsInvItemCollectionsProcessD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn> vObsInvItemCollectionsProcessIn, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut> vObsInvItemCollectionsProcessOut, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> obsInvClctPrcEmployee, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetClctdPrcItm_UnitStorFromClcPrctId", ReplyAction="urn:svcItemCollectionsProcess/GetClctdPrcItm_UnitStorFromClcPrctIdResponse")]
        System.IAsyncResult BeginGetClctdPrcItm_UnitStorFromClcPrctId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor> EndGetClctdPrcItm_UnitStorFromClcPrctId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetInvClctPrcEmployeeFromClcPrctId", ReplyAction="urn:svcItemCollectionsProcess/GetInvClctPrcEmployeeFromClcPrctIdResponse")]
        System.IAsyncResult BeginGetInvClctPrcEmployeeFromClcPrctId(decimal clctPrcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> EndGetInvClctPrcEmployeeFromClcPrctId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetClctPrcOut_Itm_UnitFromClctPrcId", ReplyAction="urn:svcItemCollectionsProcess/GetClctPrcOut_Itm_UnitFromClctPrcIdResponse")]
        System.IAsyncResult BeginGetClctPrcOut_Itm_UnitFromClctPrcId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit> EndGetClctPrcOut_Itm_UnitFromClctPrcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetItm_UnitFromItmId", ReplyAction="urn:svcItemCollectionsProcess/GetItm_UnitFromItmIdResponse")]
        System.IAsyncResult BeginGetItm_UnitFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Itm_Unit> EndGetItm_UnitFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetClctPrcIn_Itm_UnitFromClctPrcId", ReplyAction="urn:svcItemCollectionsProcess/GetClctPrcIn_Itm_UnitFromClctPrcIdResponse")]
        System.IAsyncResult BeginGetClctPrcIn_Itm_UnitFromClctPrcId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit> EndGetClctPrcIn_Itm_UnitFromClctPrcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/Delete", ReplyAction="urn:svcItemCollectionsProcess/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/FillComboes", ReplyAction="urn:svcItemCollectionsProcess/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetClctPrc_Itm_Unit_StorFromClctPrcId", ReplyAction="urn:svcItemCollectionsProcess/GetClctPrc_Itm_Unit_StorFromClctPrcIdResponse")]
        System.IAsyncResult BeginGetClctPrc_Itm_Unit_StorFromClctPrcId(System.Nullable<decimal> vClctPrcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> EndGetClctPrc_Itm_Unit_StorFromClctPrcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/Navigation", ReplyAction="urn:svcItemCollectionsProcess/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string vClctPrcNum, decimal vVchrTypeId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMaxClctPrc", ReplyAction="urn:svcItemCollectionsProcess/GetMaxClctPrcResponse")]
        System.IAsyncResult BeginGetMaxClctPrc(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxClctPrc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetInvItemCollectionsFromItmMainId", ReplyAction="urn:svcItemCollectionsProcess/GetInvItemCollectionsFromItmMainIdResponse")]
        System.IAsyncResult BeginGetInvItemCollectionsFromItmMainId(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> EndGetInvItemCollectionsFromItmMainId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetClctdItm_UnitStorFromClctId", ReplyAction="urn:svcItemCollectionsProcess/GetClctdItm_UnitStorFromClctIdResponse")]
        System.IAsyncResult BeginGetClctdItm_UnitStorFromClctId(System.Nullable<decimal> vClctId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> EndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetUnitPacket", ReplyAction="urn:svcItemCollectionsProcess/GetUnitPacketResponse")]
        System.IAsyncResult BeginGetUnitPacket(decimal vItmId, decimal vUnitId, System.AsyncCallback callback, object asyncState);
        
        double EndGetUnitPacket(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessMain", ReplyAction="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessMainResponse")]
        System.IAsyncResult BeginGetMultiCollectionsProcessMain(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> EndGetMultiCollectionsProcessMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessStor", ReplyAction="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessStorResponse")]
        System.IAsyncResult BeginGetMultiCollectionsProcessStor(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>> EndGetMultiCollectionsProcessStor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessClctdOut", ReplyAction="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessClctdOutResponse")]
        System.IAsyncResult BeginGetMultiCollectionsProcessClctdOut(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>> EndGetMultiCollectionsProcessClctdOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessClctdIn", ReplyAction="urn:svcItemCollectionsProcess/GetMultiCollectionsProcessClctdInResponse")]
        System.IAsyncResult BeginGetMultiCollectionsProcessClctdIn(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>> EndGetMultiCollectionsProcessClctdIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/SaveMultiCollectionsProcess", ReplyAction="urn:svcItemCollectionsProcess/SaveMultiCollectionsProcessResponse")]
        System.IAsyncResult BeginSaveMultiCollectionsProcess(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> obsMultiCollections, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndSaveMultiCollectionsProcess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMultiCollectionsAllOrFromGrpId", ReplyAction="urn:svcItemCollectionsProcess/GetMultiCollectionsAllOrFromGrpIdResponse")]
        System.IAsyncResult BeginGetMultiCollectionsAllOrFromGrpId(System.Nullable<decimal> clctPrcGrpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> EndGetMultiCollectionsAllOrFromGrpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/GetMultiCollectionsAllOrFromMainId", ReplyAction="urn:svcItemCollectionsProcess/GetMultiCollectionsAllOrFromMainIdResponse")]
        System.IAsyncResult BeginGetMultiCollectionsAllOrFromMainId(string itmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> EndGetMultiCollectionsAllOrFromMainId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollectionsProcess/SaveProcessGroup", ReplyAction="urn:svcItemCollectionsProcess/SaveProcessGroupResponse")]
        System.IAsyncResult BeginSaveProcessGroup(RENVAREX.Entities.INV.InvItemCollectionsProcessGroup invItemCollectionsProcessGroup, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup> obsInvItemCollectionsProcessdGroup, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveProcessGroup(System.IAsyncResult result);
    }
}
