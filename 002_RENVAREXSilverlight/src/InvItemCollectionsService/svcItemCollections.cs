namespace RENVAREX.Silverlight.InvItemCollectionsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvItemCollectionsService.svcItemCollections")]
    public interface svcItemCollections {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/DoWork", ReplyAction="urn:svcItemCollections/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/SaveM", ReplyAction="urn:svcItemCollections/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvItemCollections vInvItemCollections, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD> vObsInvItemCollectionsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, int _VchrTypeId2Flag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/GetClctdItm_UnitStorFromClctId", ReplyAction="urn:svcItemCollections/GetClctdItm_UnitStorFromClctIdResponse")]
        System.IAsyncResult BeginGetClctdItm_UnitStorFromClctId(decimal vClct_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> EndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/Delete", ReplyAction="urn:svcItemCollections/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal itmMainId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/FillComboes", ReplyAction="urn:svcItemCollections/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/GetClct_Unit_StorFromItmMainId", ReplyAction="urn:svcItemCollections/GetClct_Unit_StorFromItmMainIdResponse")]
        System.IAsyncResult BeginGetClct_Unit_StorFromItmMainId(System.Nullable<decimal> vItm_Main_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clct_Unit_Stor> EndGetClct_Unit_StorFromItmMainId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/GetUnitPacket", ReplyAction="urn:svcItemCollections/GetUnitPacketResponse")]
        System.IAsyncResult BeginGetUnitPacket(decimal vItmId, decimal vUnitId, System.AsyncCallback callback, object asyncState);
        
        string EndGetUnitPacket(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemCollections/GetUnit12", ReplyAction="urn:svcItemCollections/GetUnit12Response")]
        System.IAsyncResult BeginGetUnit12(decimal vItmId1, decimal vUnitId1, decimal vItmId2, decimal vUnitId2, System.AsyncCallback callback, object asyncState);
        
        string EndGetUnit12(System.IAsyncResult result);
    }
}
