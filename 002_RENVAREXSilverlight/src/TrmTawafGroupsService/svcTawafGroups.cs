namespace RENVAREX.Silverlight.TrmTawafGroupsService {
    
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.Reference;
    using RENVAREX.Entities.TRM;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmTawafGroupsService.svcTawafGroups")]
    public interface svcTawafGroups {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/FillComboes", ReplyAction="urn:svcTawafGroups/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/GetAgents", ReplyAction="urn:svcTawafGroups/GetAgentsResponse")]
        System.IAsyncResult BeginGetAgents(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmAgents> EndGetAgents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/GetEmbassies", ReplyAction="urn:svcTawafGroups/GetEmbassiesResponse")]
        System.IAsyncResult BeginGetEmbassies(int vCountryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmEmbassies> EndGetEmbassies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/IsGroupExist", ReplyAction="urn:svcTawafGroups/IsGroupExistResponse")]
        System.IAsyncResult BeginIsGroupExist(TawafGroupCheck vObj, System.AsyncCallback callback, object asyncState);
        
        bool EndIsGroupExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/InsertGroup", ReplyAction="urn:svcTawafGroups/InsertGroupResponse")]
        System.IAsyncResult BeginInsertGroup(TawafGroup vObj, System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, string vPwd, string vUsr, System.Collections.Generic.Dictionary<string, object> vDic, System.AsyncCallback callback, object asyncState);
        
        int EndInsertGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/InsertMutamer", ReplyAction="urn:svcTawafGroups/InsertMutamerResponse")]
        System.IAsyncResult BeginInsertMutamer(TawafMutamer vObj, string vPwd, string vUsr, System.AsyncCallback callback, object asyncState);
        
        int EndInsertMutamer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTawafGroups/GroupMemberCount", ReplyAction="urn:svcTawafGroups/GroupMemberCountResponse")]
        System.IAsyncResult BeginGroupMemberCount(System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGroupMemberCount(System.IAsyncResult result);
    }
}
