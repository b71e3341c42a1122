namespace RENVAREX.Silverlight.TrmEOrderNumService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EOrderStatus", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.ASP.Services.TRM")]
    public enum EOrderStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoPsgApprovalNum = -2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fail = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoImage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EOrderIsExist = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmEOrderNumService.svcEOrderNum")]
    public interface svcEOrderNum {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEOrderNum/LoadOmra", ReplyAction="urn:svcEOrderNum/LoadOmraResponse")]
        System.IAsyncResult BeginLoadOmra(System.AsyncCallback callback, object asyncState);
        
        string EndLoadOmra(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEOrderNum/LoginOmra", ReplyAction="urn:svcEOrderNum/LoginOmraResponse")]
        System.IAsyncResult BeginLoginOmra(string vUid, string vPwd, string vCode, System.AsyncCallback callback, object asyncState);
        
        int EndLoginOmra(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEOrderNum/FillComboes", ReplyAction="urn:svcEOrderNum/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEOrderNum/GetEOrder", ReplyAction="urn:svcEOrderNum/GetEOrderResponse")]
        System.IAsyncResult BeginGetEOrder(string vPsg_Ids, string vEmbbasyCode, string vComingThrough, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<EOrderItem> EndGetEOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEOrderNum/CheckNonImagePsg", ReplyAction="urn:svcEOrderNum/CheckNonImagePsgResponse")]
        System.IAsyncResult BeginCheckNonImagePsg(string vPsg_Ids, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<EOrderItem> EndCheckNonImagePsg(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEOrderNum/SignoutOmra", ReplyAction="urn:svcEOrderNum/SignoutOmraResponse")]
        System.IAsyncResult BeginSignoutOmra(System.AsyncCallback callback, object asyncState);
        
        void EndSignoutOmra(System.IAsyncResult result);
    }
}
