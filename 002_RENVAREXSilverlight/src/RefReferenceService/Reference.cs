namespace RENVAREX.Silverlight.RefReferenceService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RefReferenceService.svcReference")]
    public interface svcReference {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/DoWork", ReplyAction="http://tempuri.org/svcReference/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void EndDoWork(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/FillComboesUserSetting", ReplyAction="http://tempuri.org/svcReference/FillComboesUserSettingResponse")]
        System.IAsyncResult BeginFillComboesUserSetting(System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUserSetting(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveUserSetting", ReplyAction="http://tempuri.org/svcReference/SaveUserSettingResponse")]
        System.IAsyncResult BeginSaveUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveUserSetting(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveAccountsGuidesUser", ReplyAction="http://tempuri.org/svcReference/SaveAccountsGuidesUserResponse")]
        System.IAsyncResult BeginSaveAccountsGuidesUser(RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveAccountsGuidesUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveAccAccountsUser", ReplyAction="http://tempuri.org/svcReference/SaveAccAccountsUserResponse")]
        System.IAsyncResult BeginSaveAccAccountsUser(RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveAccAccountsUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveSettingUser", ReplyAction="http://tempuri.org/svcReference/SaveSettingUserResponse")]
        System.IAsyncResult BeginSaveSettingUser(RENVAREX.Entities.Setting.GenSettingUser genSettingUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveSettingUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveBranchUser", ReplyAction="http://tempuri.org/svcReference/SaveBranchUserResponse")]
        System.IAsyncResult BeginSaveBranchUser(RENVAREX.Entities.Reference.GenBranchUser genBranchUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveBranchUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveCostCentersUser", ReplyAction="http://tempuri.org/svcReference/SaveCostCentersUserResponse")]
        System.IAsyncResult BeginSaveCostCentersUser(RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveCostCentersUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveSalesManUser", ReplyAction="http://tempuri.org/svcReference/SaveSalesManUserResponse")]
        System.IAsyncResult BeginSaveSalesManUser(RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveSalesManUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveStorUser", ReplyAction="http://tempuri.org/svcReference/SaveStorUserResponse")]
        System.IAsyncResult BeginSaveStorUser(RENVAREX.Entities.Reference.InvStoresUser invStoresUser, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveStorUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveUserSupervisor", ReplyAction="http://tempuri.org/svcReference/SaveUserSupervisorResponse")]
        System.IAsyncResult BeginSaveUserSupervisor(RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveUserSupervisor(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveLogUserApprovalsSupervisor", ReplyAction="http://tempuri.org/svcReference/SaveLogUserApprovalsSupervisorResponse")]
        System.IAsyncResult BeginSaveLogUserApprovalsSupervisor(RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal EndSaveLogUserApprovalsSupervisor(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveApprovalsSupervisorSetting", ReplyAction="http://tempuri.org/svcReference/SaveApprovalsSupervisorSettingResponse")]
        System.IAsyncResult BeginSaveApprovalsSupervisorSetting(RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal EndSaveApprovalsSupervisorSetting(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/DeleteUserSetting", ReplyAction="http://tempuri.org/svcReference/DeleteUserSettingResponse")]
        System.IAsyncResult BeginDeleteUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndDeleteUserSetting(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetUserSettingEntity", ReplyAction="http://tempuri.org/svcReference/GetUserSettingEntityResponse")]
        System.IAsyncResult BeginGetUserSettingEntity(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.UserSettingEntity EndGetUserSettingEntity(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetAccountsGuidesUser", ReplyAction="http://tempuri.org/svcReference/GetAccountsGuidesUserResponse")]
        System.IAsyncResult BeginGetAccountsGuidesUser(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser> EndGetAccountsGuidesUser(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/ListInvAdditionalAmount", ReplyAction="http://tempuri.org/svcReference/ListInvAdditionalAmountResponse")]
        System.IAsyncResult BeginListInvAdditionalAmount(System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndListInvAdditionalAmount(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/ListEnabledInvAdditionalAmount", ReplyAction="http://tempuri.org/svcReference/ListEnabledInvAdditionalAmountResponse")]
        System.IAsyncResult BeginListEnabledInvAdditionalAmount(System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndListEnabledInvAdditionalAmount(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetRowOfInvAdditionalAmount", ReplyAction="http://tempuri.org/svcReference/GetRowOfInvAdditionalAmountResponse")]
        System.IAsyncResult BeginGetRowOfInvAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndGetRowOfInvAdditionalAmount(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveAdditionalAmount", ReplyAction="http://tempuri.org/svcReference/SaveAdditionalAmountResponse")]
        System.IAsyncResult BeginSaveAdditionalAmount(RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveAdditionalAmount(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/DeleteAdditionalAmount", ReplyAction="http://tempuri.org/svcReference/DeleteAdditionalAmountResponse")]
        System.IAsyncResult BeginDeleteAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndDeleteAdditionalAmount(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetDepartment", ReplyAction="http://tempuri.org/svcReference/GetDepartmentResponse")]
        System.IAsyncResult BeginGetDepartment(decimal departId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.InvDepartment EndGetDepartment(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveDepartment", ReplyAction="http://tempuri.org/svcReference/SaveDepartmentResponse")]
        System.IAsyncResult BeginSaveDepartment(RENVAREX.Entities.Reference.InvDepartment invDepartment, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveDepartment(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/DeleteDepartment", ReplyAction="http://tempuri.org/svcReference/DeleteDepartmentResponse")]
        System.IAsyncResult BeginDeleteDepartment(decimal departId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndDeleteDepartment(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetGenShipmentReferenceFromShipRefId", ReplyAction="http://tempuri.org/svcReference/GetGenShipmentReferenceFromShipRefIdResponse")]
        System.IAsyncResult BeginGetGenShipmentReferenceFromShipRefId(System.Nullable<decimal> shipRefId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenShipmentReference EndGetGenShipmentReferenceFromShipRefId(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveGenShipmentReference", ReplyAction="http://tempuri.org/svcReference/SaveGenShipmentReferenceResponse")]
        System.IAsyncResult BeginSaveGenShipmentReference(RENVAREX.Entities.Reference.GenShipmentReference shipmentReference, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveGenShipmentReference(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/DeleteGenShipmentReference", ReplyAction="http://tempuri.org/svcReference/DeleteGenShipmentReferenceResponse")]
        System.IAsyncResult BeginDeleteGenShipmentReference(decimal shipRefId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndDeleteGenShipmentReference(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/FillComboesShipmentReference", ReplyAction="http://tempuri.org/svcReference/FillComboesShipmentReferenceResponse")]
        System.IAsyncResult BeginFillComboesShipmentReference(System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesShipmentReference(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetMaxShipRefNum", ReplyAction="http://tempuri.org/svcReference/GetMaxShipRefNumResponse")]
        System.IAsyncResult BeginGetMaxShipRefNum(string shipRefType, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> EndGetMaxShipRefNum(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/FillComboesReferenceCards", ReplyAction="http://tempuri.org/svcReference/FillComboesReferenceCardsResponse")]
        System.IAsyncResult BeginFillComboesReferenceCards(System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesReferenceCards(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetReferenceCardsFromRefCardType", ReplyAction="http://tempuri.org/svcReference/GetReferenceCardsFromRefCardTypeRespons" +
            "e")]
        System.IAsyncResult BeginGetReferenceCardsFromRefCardType(string refCardType, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards> EndGetReferenceCardsFromRefCardType(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetReferenceCardsFromInstRefId", ReplyAction="http://tempuri.org/svcReference/GetReferenceCardsFromInstRefIdResponse")]
        System.IAsyncResult BeginGetReferenceCardsFromInstRefId(System.Nullable<decimal> refCardId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenReferenceCards EndGetReferenceCardsFromInstRefId(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/SaveReferenceCards", ReplyAction="http://tempuri.org/svcReference/SaveReferenceCardsResponse")]
        System.IAsyncResult BeginSaveReferenceCards(RENVAREX.Entities.Reference.GenReferenceCards referenceCards, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndSaveReferenceCards(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/DeleteReferenceCards", ReplyAction="http://tempuri.org/svcReference/DeleteReferenceCardsResponse")]
        System.IAsyncResult BeginDeleteReferenceCards(decimal refCardId, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> EndDeleteReferenceCards(System.IAsyncResult result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcReference/GetMaxRefCardNum", ReplyAction="http://tempuri.org/svcReference/GetMaxRefCardNumResponse")]
        System.IAsyncResult BeginGetMaxRefCardNum(string refCardType, System.AsyncCallback callback, object asyncState);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> EndGetMaxRefCardNum(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcReferenceChannel : RefReferenceService.svcReference, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcReferenceClient : System.ServiceModel.ClientBase<RefReferenceService.svcReference>, RefReferenceService.svcReference {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesUserSettingDelegate;
        
        private EndOperationDelegate onEndFillComboesUserSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesUserSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveUserSettingDelegate;
        
        private EndOperationDelegate onEndSaveUserSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccountsGuidesUserDelegate;
        
        private EndOperationDelegate onEndSaveAccountsGuidesUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccountsGuidesUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccAccountsUserDelegate;
        
        private EndOperationDelegate onEndSaveAccAccountsUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccAccountsUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveSettingUserDelegate;
        
        private EndOperationDelegate onEndSaveSettingUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSettingUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveBranchUserDelegate;
        
        private EndOperationDelegate onEndSaveBranchUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBranchUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCostCentersUserDelegate;
        
        private EndOperationDelegate onEndSaveCostCentersUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCostCentersUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveSalesManUserDelegate;
        
        private EndOperationDelegate onEndSaveSalesManUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalesManUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveStorUserDelegate;
        
        private EndOperationDelegate onEndSaveStorUserDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStorUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveUserSupervisorDelegate;
        
        private EndOperationDelegate onEndSaveUserSupervisorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSupervisorCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveLogUserApprovalsSupervisorDelegate;
        
        private EndOperationDelegate onEndSaveLogUserApprovalsSupervisorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLogUserApprovalsSupervisorCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveApprovalsSupervisorSettingDelegate;
        
        private EndOperationDelegate onEndSaveApprovalsSupervisorSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveApprovalsSupervisorSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteUserSettingDelegate;
        
        private EndOperationDelegate onEndDeleteUserSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserSettingEntityDelegate;
        
        private EndOperationDelegate onEndGetUserSettingEntityDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserSettingEntityCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccountsGuidesUserDelegate;
        
        private EndOperationDelegate onEndGetAccountsGuidesUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountsGuidesUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginListInvAdditionalAmountDelegate;
        
        private EndOperationDelegate onEndListInvAdditionalAmountDelegate;
        
        private System.Threading.SendOrPostCallback onListInvAdditionalAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledInvAdditionalAmountDelegate;
        
        private EndOperationDelegate onEndListEnabledInvAdditionalAmountDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledInvAdditionalAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfInvAdditionalAmountDelegate;
        
        private EndOperationDelegate onEndGetRowOfInvAdditionalAmountDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfInvAdditionalAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAdditionalAmountDelegate;
        
        private EndOperationDelegate onEndSaveAdditionalAmountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAdditionalAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteAdditionalAmountDelegate;
        
        private EndOperationDelegate onEndDeleteAdditionalAmountDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAdditionalAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDepartmentDelegate;
        
        private EndOperationDelegate onEndGetDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetDepartmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDepartmentDelegate;
        
        private EndOperationDelegate onEndSaveDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDepartmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDepartmentDelegate;
        
        private EndOperationDelegate onEndDeleteDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDepartmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetGenShipmentReferenceFromShipRefIdDelegate;
        
        private EndOperationDelegate onEndGetGenShipmentReferenceFromShipRefIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenShipmentReferenceFromShipRefIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveGenShipmentReferenceDelegate;
        
        private EndOperationDelegate onEndSaveGenShipmentReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenShipmentReferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteGenShipmentReferenceDelegate;
        
        private EndOperationDelegate onEndDeleteGenShipmentReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGenShipmentReferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesShipmentReferenceDelegate;
        
        private EndOperationDelegate onEndFillComboesShipmentReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesShipmentReferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxShipRefNumDelegate;
        
        private EndOperationDelegate onEndGetMaxShipRefNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxShipRefNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesReferenceCardsDelegate;
        
        private EndOperationDelegate onEndFillComboesReferenceCardsDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesReferenceCardsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetReferenceCardsFromRefCardTypeDelegate;
        
        private EndOperationDelegate onEndGetReferenceCardsFromRefCardTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetReferenceCardsFromRefCardTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetReferenceCardsFromInstRefIdDelegate;
        
        private EndOperationDelegate onEndGetReferenceCardsFromInstRefIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetReferenceCardsFromInstRefIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveReferenceCardsDelegate;
        
        private EndOperationDelegate onEndSaveReferenceCardsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReferenceCardsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteReferenceCardsDelegate;
        
        private EndOperationDelegate onEndDeleteReferenceCardsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReferenceCardsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxRefCardNumDelegate;
        
        private EndOperationDelegate onEndGetMaxRefCardNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxRefCardNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcReferenceClient() {
        }
        
        public svcReferenceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcReferenceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReferenceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReferenceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<FillComboesUserSettingCompletedEventArgs> FillComboesUserSettingCompleted;
        
        public event System.EventHandler<SaveUserSettingCompletedEventArgs> SaveUserSettingCompleted;
        
        public event System.EventHandler<SaveAccountsGuidesUserCompletedEventArgs> SaveAccountsGuidesUserCompleted;
        
        public event System.EventHandler<SaveAccAccountsUserCompletedEventArgs> SaveAccAccountsUserCompleted;
        
        public event System.EventHandler<SaveSettingUserCompletedEventArgs> SaveSettingUserCompleted;
        
        public event System.EventHandler<SaveBranchUserCompletedEventArgs> SaveBranchUserCompleted;
        
        public event System.EventHandler<SaveCostCentersUserCompletedEventArgs> SaveCostCentersUserCompleted;
        
        public event System.EventHandler<SaveSalesManUserCompletedEventArgs> SaveSalesManUserCompleted;
        
        public event System.EventHandler<SaveStorUserCompletedEventArgs> SaveStorUserCompleted;
        
        public event System.EventHandler<SaveUserSupervisorCompletedEventArgs> SaveUserSupervisorCompleted;
        
        public event System.EventHandler<SaveLogUserApprovalsSupervisorCompletedEventArgs> SaveLogUserApprovalsSupervisorCompleted;
        
        public event System.EventHandler<SaveApprovalsSupervisorSettingCompletedEventArgs> SaveApprovalsSupervisorSettingCompleted;
        
        public event System.EventHandler<DeleteUserSettingCompletedEventArgs> DeleteUserSettingCompleted;
        
        public event System.EventHandler<GetUserSettingEntityCompletedEventArgs> GetUserSettingEntityCompleted;
        
        public event System.EventHandler<GetAccountsGuidesUserCompletedEventArgs> GetAccountsGuidesUserCompleted;
        
        public event System.EventHandler<ListInvAdditionalAmountCompletedEventArgs> ListInvAdditionalAmountCompleted;
        
        public event System.EventHandler<ListEnabledInvAdditionalAmountCompletedEventArgs> ListEnabledInvAdditionalAmountCompleted;
        
        public event System.EventHandler<GetRowOfInvAdditionalAmountCompletedEventArgs> GetRowOfInvAdditionalAmountCompleted;
        
        public event System.EventHandler<SaveAdditionalAmountCompletedEventArgs> SaveAdditionalAmountCompleted;
        
        public event System.EventHandler<DeleteAdditionalAmountCompletedEventArgs> DeleteAdditionalAmountCompleted;
        
        public event System.EventHandler<GetDepartmentCompletedEventArgs> GetDepartmentCompleted;
        
        public event System.EventHandler<SaveDepartmentCompletedEventArgs> SaveDepartmentCompleted;
        
        public event System.EventHandler<DeleteDepartmentCompletedEventArgs> DeleteDepartmentCompleted;
        
        public event System.EventHandler<GetGenShipmentReferenceFromShipRefIdCompletedEventArgs> GetGenShipmentReferenceFromShipRefIdCompleted;
        
        public event System.EventHandler<SaveGenShipmentReferenceCompletedEventArgs> SaveGenShipmentReferenceCompleted;
        
        public event System.EventHandler<DeleteGenShipmentReferenceCompletedEventArgs> DeleteGenShipmentReferenceCompleted;
        
        public event System.EventHandler<FillComboesShipmentReferenceCompletedEventArgs> FillComboesShipmentReferenceCompleted;
        
        public event System.EventHandler<GetMaxShipRefNumCompletedEventArgs> GetMaxShipRefNumCompleted;
        
        public event System.EventHandler<FillComboesReferenceCardsCompletedEventArgs> FillComboesReferenceCardsCompleted;
        
        public event System.EventHandler<GetReferenceCardsFromRefCardTypeCompletedEventArgs> GetReferenceCardsFromRefCardTypeCompleted;
        
        public event System.EventHandler<GetReferenceCardsFromInstRefIdCompletedEventArgs> GetReferenceCardsFromInstRefIdCompleted;
        
        public event System.EventHandler<SaveReferenceCardsCompletedEventArgs> SaveReferenceCardsCompleted;
        
        public event System.EventHandler<DeleteReferenceCardsCompletedEventArgs> DeleteReferenceCardsCompleted;
        
        public event System.EventHandler<GetMaxRefCardNumCompletedEventArgs> GetMaxRefCardNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RefReferenceService.svcReference.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RefReferenceService.svcReference)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RefReferenceService.svcReference)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginFillComboesUserSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesUserSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RefReferenceService.svcReference.EndFillComboesUserSetting(System.IAsyncResult result) {
            return base.Channel.EndFillComboesUserSetting(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesUserSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RefReferenceService.svcReference)(this)).BeginFillComboesUserSetting(callback, asyncState);
        }
        
        private object[] OnEndFillComboesUserSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RefReferenceService.svcReference)(this)).EndFillComboesUserSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesUserSettingCompleted(object state) {
            if ((this.FillComboesUserSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesUserSettingCompleted(this, new FillComboesUserSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesUserSettingAsync() {
            this.FillComboesUserSettingAsync(null);
        }
        
        public void FillComboesUserSettingAsync(object userState) {
            if ((this.onBeginFillComboesUserSettingDelegate == null)) {
                this.onBeginFillComboesUserSettingDelegate = new BeginOperationDelegate(this.OnBeginFillComboesUserSetting);
            }
            if ((this.onEndFillComboesUserSettingDelegate == null)) {
                this.onEndFillComboesUserSettingDelegate = new EndOperationDelegate(this.OnEndFillComboesUserSetting);
            }
            if ((this.onFillComboesUserSettingCompletedDelegate == null)) {
                this.onFillComboesUserSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesUserSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesUserSettingDelegate, null, this.onEndFillComboesUserSettingDelegate, this.onFillComboesUserSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSetting(obsGenAccountsGuidesUser, obsGenCostCentersUser, obsDeletedEntityInfo, obsGenBranchUser, obsInvSalesManUser, obsInvStoresUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveUserSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveUserSetting(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser>)(inValues[5]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveUserSetting(obsGenAccountsGuidesUser, obsGenCostCentersUser, obsDeletedEntityInfo, obsGenBranchUser, obsInvSalesManUser, obsInvStoresUser, callback, asyncState);
        }
        
        private object[] OnEndSaveUserSetting(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveUserSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserSettingCompleted(object state) {
            if ((this.SaveUserSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSettingCompleted(this, new SaveUserSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser) {
            this.SaveUserSettingAsync(obsGenAccountsGuidesUser, obsGenCostCentersUser, obsDeletedEntityInfo, obsGenBranchUser, obsInvSalesManUser, obsInvStoresUser, null);
        }
        
        public void SaveUserSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser, object userState) {
            if ((this.onBeginSaveUserSettingDelegate == null)) {
                this.onBeginSaveUserSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveUserSetting);
            }
            if ((this.onEndSaveUserSettingDelegate == null)) {
                this.onEndSaveUserSettingDelegate = new EndOperationDelegate(this.OnEndSaveUserSetting);
            }
            if ((this.onSaveUserSettingCompletedDelegate == null)) {
                this.onSaveUserSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserSettingDelegate, new object[] {
                        obsGenAccountsGuidesUser,
                        obsGenCostCentersUser,
                        obsDeletedEntityInfo,
                        obsGenBranchUser,
                        obsInvSalesManUser,
                        obsInvStoresUser}, this.onEndSaveUserSettingDelegate, this.onSaveUserSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveAccountsGuidesUser(RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccountsGuidesUser(genAccountsGuidesUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveAccountsGuidesUser(System.IAsyncResult result) {
            return base.Channel.EndSaveAccountsGuidesUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccountsGuidesUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser = ((RENVAREX.Entities.Reference.GenAccountsGuidesUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveAccountsGuidesUser(genAccountsGuidesUser, callback, asyncState);
        }
        
        private object[] OnEndSaveAccountsGuidesUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveAccountsGuidesUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccountsGuidesUserCompleted(object state) {
            if ((this.SaveAccountsGuidesUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccountsGuidesUserCompleted(this, new SaveAccountsGuidesUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccountsGuidesUserAsync(RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser) {
            this.SaveAccountsGuidesUserAsync(genAccountsGuidesUser, null);
        }
        
        public void SaveAccountsGuidesUserAsync(RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser, object userState) {
            if ((this.onBeginSaveAccountsGuidesUserDelegate == null)) {
                this.onBeginSaveAccountsGuidesUserDelegate = new BeginOperationDelegate(this.OnBeginSaveAccountsGuidesUser);
            }
            if ((this.onEndSaveAccountsGuidesUserDelegate == null)) {
                this.onEndSaveAccountsGuidesUserDelegate = new EndOperationDelegate(this.OnEndSaveAccountsGuidesUser);
            }
            if ((this.onSaveAccountsGuidesUserCompletedDelegate == null)) {
                this.onSaveAccountsGuidesUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccountsGuidesUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccountsGuidesUserDelegate, new object[] {
                        genAccountsGuidesUser}, this.onEndSaveAccountsGuidesUserDelegate, this.onSaveAccountsGuidesUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveAccAccountsUser(RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccAccountsUser(accAccountsUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveAccAccountsUser(System.IAsyncResult result) {
            return base.Channel.EndSaveAccAccountsUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccAccountsUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser = ((RENVAREX.Entities.ACC.AccAccountsUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveAccAccountsUser(accAccountsUser, callback, asyncState);
        }
        
        private object[] OnEndSaveAccAccountsUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveAccAccountsUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccAccountsUserCompleted(object state) {
            if ((this.SaveAccAccountsUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccAccountsUserCompleted(this, new SaveAccAccountsUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccAccountsUserAsync(RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser) {
            this.SaveAccAccountsUserAsync(accAccountsUser, null);
        }
        
        public void SaveAccAccountsUserAsync(RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser, object userState) {
            if ((this.onBeginSaveAccAccountsUserDelegate == null)) {
                this.onBeginSaveAccAccountsUserDelegate = new BeginOperationDelegate(this.OnBeginSaveAccAccountsUser);
            }
            if ((this.onEndSaveAccAccountsUserDelegate == null)) {
                this.onEndSaveAccAccountsUserDelegate = new EndOperationDelegate(this.OnEndSaveAccAccountsUser);
            }
            if ((this.onSaveAccAccountsUserCompletedDelegate == null)) {
                this.onSaveAccAccountsUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccAccountsUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccAccountsUserDelegate, new object[] {
                        accAccountsUser}, this.onEndSaveAccAccountsUserDelegate, this.onSaveAccAccountsUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveSettingUser(RENVAREX.Entities.Setting.GenSettingUser genSettingUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSettingUser(genSettingUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveSettingUser(System.IAsyncResult result) {
            return base.Channel.EndSaveSettingUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveSettingUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenSettingUser genSettingUser = ((RENVAREX.Entities.Setting.GenSettingUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveSettingUser(genSettingUser, callback, asyncState);
        }
        
        private object[] OnEndSaveSettingUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveSettingUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveSettingUserCompleted(object state) {
            if ((this.SaveSettingUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSettingUserCompleted(this, new SaveSettingUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSettingUserAsync(RENVAREX.Entities.Setting.GenSettingUser genSettingUser) {
            this.SaveSettingUserAsync(genSettingUser, null);
        }
        
        public void SaveSettingUserAsync(RENVAREX.Entities.Setting.GenSettingUser genSettingUser, object userState) {
            if ((this.onBeginSaveSettingUserDelegate == null)) {
                this.onBeginSaveSettingUserDelegate = new BeginOperationDelegate(this.OnBeginSaveSettingUser);
            }
            if ((this.onEndSaveSettingUserDelegate == null)) {
                this.onEndSaveSettingUserDelegate = new EndOperationDelegate(this.OnEndSaveSettingUser);
            }
            if ((this.onSaveSettingUserCompletedDelegate == null)) {
                this.onSaveSettingUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSettingUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSettingUserDelegate, new object[] {
                        genSettingUser}, this.onEndSaveSettingUserDelegate, this.onSaveSettingUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveBranchUser(RENVAREX.Entities.Reference.GenBranchUser genBranchUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBranchUser(genBranchUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveBranchUser(System.IAsyncResult result) {
            return base.Channel.EndSaveBranchUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveBranchUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenBranchUser genBranchUser = ((RENVAREX.Entities.Reference.GenBranchUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveBranchUser(genBranchUser, callback, asyncState);
        }
        
        private object[] OnEndSaveBranchUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveBranchUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBranchUserCompleted(object state) {
            if ((this.SaveBranchUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveBranchUserCompleted(this, new SaveBranchUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveBranchUserAsync(RENVAREX.Entities.Reference.GenBranchUser genBranchUser) {
            this.SaveBranchUserAsync(genBranchUser, null);
        }
        
        public void SaveBranchUserAsync(RENVAREX.Entities.Reference.GenBranchUser genBranchUser, object userState) {
            if ((this.onBeginSaveBranchUserDelegate == null)) {
                this.onBeginSaveBranchUserDelegate = new BeginOperationDelegate(this.OnBeginSaveBranchUser);
            }
            if ((this.onEndSaveBranchUserDelegate == null)) {
                this.onEndSaveBranchUserDelegate = new EndOperationDelegate(this.OnEndSaveBranchUser);
            }
            if ((this.onSaveBranchUserCompletedDelegate == null)) {
                this.onSaveBranchUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBranchUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveBranchUserDelegate, new object[] {
                        genBranchUser}, this.onEndSaveBranchUserDelegate, this.onSaveBranchUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveCostCentersUser(RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCostCentersUser(genCostCentersUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveCostCentersUser(System.IAsyncResult result) {
            return base.Channel.EndSaveCostCentersUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveCostCentersUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser = ((RENVAREX.Entities.Reference.GenCostCentersUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveCostCentersUser(genCostCentersUser, callback, asyncState);
        }
        
        private object[] OnEndSaveCostCentersUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveCostCentersUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCostCentersUserCompleted(object state) {
            if ((this.SaveCostCentersUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCostCentersUserCompleted(this, new SaveCostCentersUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCostCentersUserAsync(RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser) {
            this.SaveCostCentersUserAsync(genCostCentersUser, null);
        }
        
        public void SaveCostCentersUserAsync(RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser, object userState) {
            if ((this.onBeginSaveCostCentersUserDelegate == null)) {
                this.onBeginSaveCostCentersUserDelegate = new BeginOperationDelegate(this.OnBeginSaveCostCentersUser);
            }
            if ((this.onEndSaveCostCentersUserDelegate == null)) {
                this.onEndSaveCostCentersUserDelegate = new EndOperationDelegate(this.OnEndSaveCostCentersUser);
            }
            if ((this.onSaveCostCentersUserCompletedDelegate == null)) {
                this.onSaveCostCentersUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCostCentersUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCostCentersUserDelegate, new object[] {
                        genCostCentersUser}, this.onEndSaveCostCentersUserDelegate, this.onSaveCostCentersUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveSalesManUser(RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalesManUser(invSalesManUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveSalesManUser(System.IAsyncResult result) {
            return base.Channel.EndSaveSalesManUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveSalesManUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser = ((RENVAREX.Entities.Reference.InvSalesManUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveSalesManUser(invSalesManUser, callback, asyncState);
        }
        
        private object[] OnEndSaveSalesManUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveSalesManUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveSalesManUserCompleted(object state) {
            if ((this.SaveSalesManUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalesManUserCompleted(this, new SaveSalesManUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSalesManUserAsync(RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser) {
            this.SaveSalesManUserAsync(invSalesManUser, null);
        }
        
        public void SaveSalesManUserAsync(RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser, object userState) {
            if ((this.onBeginSaveSalesManUserDelegate == null)) {
                this.onBeginSaveSalesManUserDelegate = new BeginOperationDelegate(this.OnBeginSaveSalesManUser);
            }
            if ((this.onEndSaveSalesManUserDelegate == null)) {
                this.onEndSaveSalesManUserDelegate = new EndOperationDelegate(this.OnEndSaveSalesManUser);
            }
            if ((this.onSaveSalesManUserCompletedDelegate == null)) {
                this.onSaveSalesManUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalesManUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSalesManUserDelegate, new object[] {
                        invSalesManUser}, this.onEndSaveSalesManUserDelegate, this.onSaveSalesManUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveStorUser(RENVAREX.Entities.Reference.InvStoresUser invStoresUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStorUser(invStoresUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveStorUser(System.IAsyncResult result) {
            return base.Channel.EndSaveStorUser(result);
        }
        
        private System.IAsyncResult OnBeginSaveStorUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvStoresUser invStoresUser = ((RENVAREX.Entities.Reference.InvStoresUser)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveStorUser(invStoresUser, callback, asyncState);
        }
        
        private object[] OnEndSaveStorUser(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveStorUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStorUserCompleted(object state) {
            if ((this.SaveStorUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveStorUserCompleted(this, new SaveStorUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStorUserAsync(RENVAREX.Entities.Reference.InvStoresUser invStoresUser) {
            this.SaveStorUserAsync(invStoresUser, null);
        }
        
        public void SaveStorUserAsync(RENVAREX.Entities.Reference.InvStoresUser invStoresUser, object userState) {
            if ((this.onBeginSaveStorUserDelegate == null)) {
                this.onBeginSaveStorUserDelegate = new BeginOperationDelegate(this.OnBeginSaveStorUser);
            }
            if ((this.onEndSaveStorUserDelegate == null)) {
                this.onEndSaveStorUserDelegate = new EndOperationDelegate(this.OnEndSaveStorUser);
            }
            if ((this.onSaveStorUserCompletedDelegate == null)) {
                this.onSaveStorUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStorUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveStorUserDelegate, new object[] {
                        invStoresUser}, this.onEndSaveStorUserDelegate, this.onSaveStorUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveUserSupervisor(RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSupervisor(logUserSupervisor, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveUserSupervisor(System.IAsyncResult result) {
            return base.Channel.EndSaveUserSupervisor(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserSupervisor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor = ((RENVAREX.Entities.Setting.LogUserSupervisor)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveUserSupervisor(logUserSupervisor, callback, asyncState);
        }
        
        private object[] OnEndSaveUserSupervisor(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveUserSupervisor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserSupervisorCompleted(object state) {
            if ((this.SaveUserSupervisorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSupervisorCompleted(this, new SaveUserSupervisorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserSupervisorAsync(RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor) {
            this.SaveUserSupervisorAsync(logUserSupervisor, null);
        }
        
        public void SaveUserSupervisorAsync(RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor, object userState) {
            if ((this.onBeginSaveUserSupervisorDelegate == null)) {
                this.onBeginSaveUserSupervisorDelegate = new BeginOperationDelegate(this.OnBeginSaveUserSupervisor);
            }
            if ((this.onEndSaveUserSupervisorDelegate == null)) {
                this.onEndSaveUserSupervisorDelegate = new EndOperationDelegate(this.OnEndSaveUserSupervisor);
            }
            if ((this.onSaveUserSupervisorCompletedDelegate == null)) {
                this.onSaveUserSupervisorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSupervisorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserSupervisorDelegate, new object[] {
                        logUserSupervisor}, this.onEndSaveUserSupervisorDelegate, this.onSaveUserSupervisorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveLogUserApprovalsSupervisor(RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLogUserApprovalsSupervisor(logUserApprovalsSupervisor, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RefReferenceService.svcReference.EndSaveLogUserApprovalsSupervisor(System.IAsyncResult result) {
            return base.Channel.EndSaveLogUserApprovalsSupervisor(result);
        }
        
        private System.IAsyncResult OnBeginSaveLogUserApprovalsSupervisor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor = ((RENVAREX.Entities.Setting.LogUserApprovalsSupervisor)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveLogUserApprovalsSupervisor(logUserApprovalsSupervisor, callback, asyncState);
        }
        
        private object[] OnEndSaveLogUserApprovalsSupervisor(System.IAsyncResult result) {
            decimal retVal = ((RefReferenceService.svcReference)(this)).EndSaveLogUserApprovalsSupervisor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLogUserApprovalsSupervisorCompleted(object state) {
            if ((this.SaveLogUserApprovalsSupervisorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLogUserApprovalsSupervisorCompleted(this, new SaveLogUserApprovalsSupervisorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLogUserApprovalsSupervisorAsync(RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor) {
            this.SaveLogUserApprovalsSupervisorAsync(logUserApprovalsSupervisor, null);
        }
        
        public void SaveLogUserApprovalsSupervisorAsync(RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor, object userState) {
            if ((this.onBeginSaveLogUserApprovalsSupervisorDelegate == null)) {
                this.onBeginSaveLogUserApprovalsSupervisorDelegate = new BeginOperationDelegate(this.OnBeginSaveLogUserApprovalsSupervisor);
            }
            if ((this.onEndSaveLogUserApprovalsSupervisorDelegate == null)) {
                this.onEndSaveLogUserApprovalsSupervisorDelegate = new EndOperationDelegate(this.OnEndSaveLogUserApprovalsSupervisor);
            }
            if ((this.onSaveLogUserApprovalsSupervisorCompletedDelegate == null)) {
                this.onSaveLogUserApprovalsSupervisorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLogUserApprovalsSupervisorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLogUserApprovalsSupervisorDelegate, new object[] {
                        logUserApprovalsSupervisor}, this.onEndSaveLogUserApprovalsSupervisorDelegate, this.onSaveLogUserApprovalsSupervisorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveApprovalsSupervisorSetting(RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveApprovalsSupervisorSetting(approvalsSupervisorSetting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RefReferenceService.svcReference.EndSaveApprovalsSupervisorSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveApprovalsSupervisorSetting(result);
        }
        
        private System.IAsyncResult OnBeginSaveApprovalsSupervisorSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting = ((RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveApprovalsSupervisorSetting(approvalsSupervisorSetting, callback, asyncState);
        }
        
        private object[] OnEndSaveApprovalsSupervisorSetting(System.IAsyncResult result) {
            decimal retVal = ((RefReferenceService.svcReference)(this)).EndSaveApprovalsSupervisorSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveApprovalsSupervisorSettingCompleted(object state) {
            if ((this.SaveApprovalsSupervisorSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveApprovalsSupervisorSettingCompleted(this, new SaveApprovalsSupervisorSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveApprovalsSupervisorSettingAsync(RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting) {
            this.SaveApprovalsSupervisorSettingAsync(approvalsSupervisorSetting, null);
        }
        
        public void SaveApprovalsSupervisorSettingAsync(RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting, object userState) {
            if ((this.onBeginSaveApprovalsSupervisorSettingDelegate == null)) {
                this.onBeginSaveApprovalsSupervisorSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveApprovalsSupervisorSetting);
            }
            if ((this.onEndSaveApprovalsSupervisorSettingDelegate == null)) {
                this.onEndSaveApprovalsSupervisorSettingDelegate = new EndOperationDelegate(this.OnEndSaveApprovalsSupervisorSetting);
            }
            if ((this.onSaveApprovalsSupervisorSettingCompletedDelegate == null)) {
                this.onSaveApprovalsSupervisorSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveApprovalsSupervisorSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveApprovalsSupervisorSettingDelegate, new object[] {
                        approvalsSupervisorSetting}, this.onEndSaveApprovalsSupervisorSettingDelegate, this.onSaveApprovalsSupervisorSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginDeleteUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUserSetting(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndDeleteUserSetting(System.IAsyncResult result) {
            return base.Channel.EndDeleteUserSetting(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUserSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginDeleteUserSetting(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteUserSetting(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndDeleteUserSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteUserSettingCompleted(object state) {
            if ((this.DeleteUserSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserSettingCompleted(this, new DeleteUserSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUserSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteUserSettingAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteUserSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteUserSettingDelegate == null)) {
                this.onBeginDeleteUserSettingDelegate = new BeginOperationDelegate(this.OnBeginDeleteUserSetting);
            }
            if ((this.onEndDeleteUserSettingDelegate == null)) {
                this.onEndDeleteUserSettingDelegate = new EndOperationDelegate(this.OnEndDeleteUserSetting);
            }
            if ((this.onDeleteUserSettingCompletedDelegate == null)) {
                this.onDeleteUserSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUserSettingDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteUserSettingDelegate, this.onDeleteUserSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetUserSettingEntity(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserSettingEntity(userId, accGuidesUserSymSerial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.UserSettingEntity RefReferenceService.svcReference.EndGetUserSettingEntity(System.IAsyncResult result) {
            return base.Channel.EndGetUserSettingEntity(result);
        }
        
        private System.IAsyncResult OnBeginGetUserSettingEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> userId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> accGuidesUserSymSerial = ((System.Nullable<decimal>)(inValues[1]));
            return ((RefReferenceService.svcReference)(this)).BeginGetUserSettingEntity(userId, accGuidesUserSymSerial, callback, asyncState);
        }
        
        private object[] OnEndGetUserSettingEntity(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.UserSettingEntity retVal = ((RefReferenceService.svcReference)(this)).EndGetUserSettingEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserSettingEntityCompleted(object state) {
            if ((this.GetUserSettingEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserSettingEntityCompleted(this, new GetUserSettingEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserSettingEntityAsync(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial) {
            this.GetUserSettingEntityAsync(userId, accGuidesUserSymSerial, null);
        }
        
        public void GetUserSettingEntityAsync(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, object userState) {
            if ((this.onBeginGetUserSettingEntityDelegate == null)) {
                this.onBeginGetUserSettingEntityDelegate = new BeginOperationDelegate(this.OnBeginGetUserSettingEntity);
            }
            if ((this.onEndGetUserSettingEntityDelegate == null)) {
                this.onEndGetUserSettingEntityDelegate = new EndOperationDelegate(this.OnEndGetUserSettingEntity);
            }
            if ((this.onGetUserSettingEntityCompletedDelegate == null)) {
                this.onGetUserSettingEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserSettingEntityCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserSettingEntityDelegate, new object[] {
                        userId,
                        accGuidesUserSymSerial}, this.onEndGetUserSettingEntityDelegate, this.onGetUserSettingEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetAccountsGuidesUser(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountsGuidesUser(userId, accGuidesUserSymSerial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser> RefReferenceService.svcReference.EndGetAccountsGuidesUser(System.IAsyncResult result) {
            return base.Channel.EndGetAccountsGuidesUser(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountsGuidesUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> userId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> accGuidesUserSymSerial = ((System.Nullable<decimal>)(inValues[1]));
            return ((RefReferenceService.svcReference)(this)).BeginGetAccountsGuidesUser(userId, accGuidesUserSymSerial, callback, asyncState);
        }
        
        private object[] OnEndGetAccountsGuidesUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser> retVal = ((RefReferenceService.svcReference)(this)).EndGetAccountsGuidesUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountsGuidesUserCompleted(object state) {
            if ((this.GetAccountsGuidesUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountsGuidesUserCompleted(this, new GetAccountsGuidesUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountsGuidesUserAsync(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial) {
            this.GetAccountsGuidesUserAsync(userId, accGuidesUserSymSerial, null);
        }
        
        public void GetAccountsGuidesUserAsync(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, object userState) {
            if ((this.onBeginGetAccountsGuidesUserDelegate == null)) {
                this.onBeginGetAccountsGuidesUserDelegate = new BeginOperationDelegate(this.OnBeginGetAccountsGuidesUser);
            }
            if ((this.onEndGetAccountsGuidesUserDelegate == null)) {
                this.onEndGetAccountsGuidesUserDelegate = new EndOperationDelegate(this.OnEndGetAccountsGuidesUser);
            }
            if ((this.onGetAccountsGuidesUserCompletedDelegate == null)) {
                this.onGetAccountsGuidesUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsGuidesUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountsGuidesUserDelegate, new object[] {
                        userId,
                        accGuidesUserSymSerial}, this.onEndGetAccountsGuidesUserDelegate, this.onGetAccountsGuidesUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginListInvAdditionalAmount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvAdditionalAmount(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> RefReferenceService.svcReference.EndListInvAdditionalAmount(System.IAsyncResult result) {
            return base.Channel.EndListInvAdditionalAmount(result);
        }
        
        private System.IAsyncResult OnBeginListInvAdditionalAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RefReferenceService.svcReference)(this)).BeginListInvAdditionalAmount(callback, asyncState);
        }
        
        private object[] OnEndListInvAdditionalAmount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> retVal = ((RefReferenceService.svcReference)(this)).EndListInvAdditionalAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvAdditionalAmountCompleted(object state) {
            if ((this.ListInvAdditionalAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvAdditionalAmountCompleted(this, new ListInvAdditionalAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvAdditionalAmountAsync() {
            this.ListInvAdditionalAmountAsync(null);
        }
        
        public void ListInvAdditionalAmountAsync(object userState) {
            if ((this.onBeginListInvAdditionalAmountDelegate == null)) {
                this.onBeginListInvAdditionalAmountDelegate = new BeginOperationDelegate(this.OnBeginListInvAdditionalAmount);
            }
            if ((this.onEndListInvAdditionalAmountDelegate == null)) {
                this.onEndListInvAdditionalAmountDelegate = new EndOperationDelegate(this.OnEndListInvAdditionalAmount);
            }
            if ((this.onListInvAdditionalAmountCompletedDelegate == null)) {
                this.onListInvAdditionalAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvAdditionalAmountCompleted);
            }
            base.InvokeAsync(this.onBeginListInvAdditionalAmountDelegate, null, this.onEndListInvAdditionalAmountDelegate, this.onListInvAdditionalAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginListEnabledInvAdditionalAmount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledInvAdditionalAmount(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> RefReferenceService.svcReference.EndListEnabledInvAdditionalAmount(System.IAsyncResult result) {
            return base.Channel.EndListEnabledInvAdditionalAmount(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledInvAdditionalAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RefReferenceService.svcReference)(this)).BeginListEnabledInvAdditionalAmount(callback, asyncState);
        }
        
        private object[] OnEndListEnabledInvAdditionalAmount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> retVal = ((RefReferenceService.svcReference)(this)).EndListEnabledInvAdditionalAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledInvAdditionalAmountCompleted(object state) {
            if ((this.ListEnabledInvAdditionalAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledInvAdditionalAmountCompleted(this, new ListEnabledInvAdditionalAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledInvAdditionalAmountAsync() {
            this.ListEnabledInvAdditionalAmountAsync(null);
        }
        
        public void ListEnabledInvAdditionalAmountAsync(object userState) {
            if ((this.onBeginListEnabledInvAdditionalAmountDelegate == null)) {
                this.onBeginListEnabledInvAdditionalAmountDelegate = new BeginOperationDelegate(this.OnBeginListEnabledInvAdditionalAmount);
            }
            if ((this.onEndListEnabledInvAdditionalAmountDelegate == null)) {
                this.onEndListEnabledInvAdditionalAmountDelegate = new EndOperationDelegate(this.OnEndListEnabledInvAdditionalAmount);
            }
            if ((this.onListEnabledInvAdditionalAmountCompletedDelegate == null)) {
                this.onListEnabledInvAdditionalAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledInvAdditionalAmountCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledInvAdditionalAmountDelegate, null, this.onEndListEnabledInvAdditionalAmountDelegate, this.onListEnabledInvAdditionalAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetRowOfInvAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfInvAdditionalAmount(invAddAmntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> RefReferenceService.svcReference.EndGetRowOfInvAdditionalAmount(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfInvAdditionalAmount(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfInvAdditionalAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invAddAmntId = ((decimal)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetRowOfInvAdditionalAmount(invAddAmntId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfInvAdditionalAmount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> retVal = ((RefReferenceService.svcReference)(this)).EndGetRowOfInvAdditionalAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfInvAdditionalAmountCompleted(object state) {
            if ((this.GetRowOfInvAdditionalAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfInvAdditionalAmountCompleted(this, new GetRowOfInvAdditionalAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfInvAdditionalAmountAsync(decimal invAddAmntId) {
            this.GetRowOfInvAdditionalAmountAsync(invAddAmntId, null);
        }
        
        public void GetRowOfInvAdditionalAmountAsync(decimal invAddAmntId, object userState) {
            if ((this.onBeginGetRowOfInvAdditionalAmountDelegate == null)) {
                this.onBeginGetRowOfInvAdditionalAmountDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfInvAdditionalAmount);
            }
            if ((this.onEndGetRowOfInvAdditionalAmountDelegate == null)) {
                this.onEndGetRowOfInvAdditionalAmountDelegate = new EndOperationDelegate(this.OnEndGetRowOfInvAdditionalAmount);
            }
            if ((this.onGetRowOfInvAdditionalAmountCompletedDelegate == null)) {
                this.onGetRowOfInvAdditionalAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfInvAdditionalAmountCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfInvAdditionalAmountDelegate, new object[] {
                        invAddAmntId}, this.onEndGetRowOfInvAdditionalAmountDelegate, this.onGetRowOfInvAdditionalAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveAdditionalAmount(RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAdditionalAmount(invAdditionalAmountRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveAdditionalAmount(System.IAsyncResult result) {
            return base.Channel.EndSaveAdditionalAmount(result);
        }
        
        private System.IAsyncResult OnBeginSaveAdditionalAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord = ((RENVAREX.Entities.Reference.InvAdditionalAmount)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveAdditionalAmount(invAdditionalAmountRecord, callback, asyncState);
        }
        
        private object[] OnEndSaveAdditionalAmount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveAdditionalAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAdditionalAmountCompleted(object state) {
            if ((this.SaveAdditionalAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAdditionalAmountCompleted(this, new SaveAdditionalAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAdditionalAmountAsync(RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord) {
            this.SaveAdditionalAmountAsync(invAdditionalAmountRecord, null);
        }
        
        public void SaveAdditionalAmountAsync(RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord, object userState) {
            if ((this.onBeginSaveAdditionalAmountDelegate == null)) {
                this.onBeginSaveAdditionalAmountDelegate = new BeginOperationDelegate(this.OnBeginSaveAdditionalAmount);
            }
            if ((this.onEndSaveAdditionalAmountDelegate == null)) {
                this.onEndSaveAdditionalAmountDelegate = new EndOperationDelegate(this.OnEndSaveAdditionalAmount);
            }
            if ((this.onSaveAdditionalAmountCompletedDelegate == null)) {
                this.onSaveAdditionalAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAdditionalAmountCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAdditionalAmountDelegate, new object[] {
                        invAdditionalAmountRecord}, this.onEndSaveAdditionalAmountDelegate, this.onSaveAdditionalAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginDeleteAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAdditionalAmount(invAddAmntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndDeleteAdditionalAmount(System.IAsyncResult result) {
            return base.Channel.EndDeleteAdditionalAmount(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAdditionalAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invAddAmntId = ((decimal)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginDeleteAdditionalAmount(invAddAmntId, callback, asyncState);
        }
        
        private object[] OnEndDeleteAdditionalAmount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndDeleteAdditionalAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAdditionalAmountCompleted(object state) {
            if ((this.DeleteAdditionalAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAdditionalAmountCompleted(this, new DeleteAdditionalAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAdditionalAmountAsync(decimal invAddAmntId) {
            this.DeleteAdditionalAmountAsync(invAddAmntId, null);
        }
        
        public void DeleteAdditionalAmountAsync(decimal invAddAmntId, object userState) {
            if ((this.onBeginDeleteAdditionalAmountDelegate == null)) {
                this.onBeginDeleteAdditionalAmountDelegate = new BeginOperationDelegate(this.OnBeginDeleteAdditionalAmount);
            }
            if ((this.onEndDeleteAdditionalAmountDelegate == null)) {
                this.onEndDeleteAdditionalAmountDelegate = new EndOperationDelegate(this.OnEndDeleteAdditionalAmount);
            }
            if ((this.onDeleteAdditionalAmountCompletedDelegate == null)) {
                this.onDeleteAdditionalAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAdditionalAmountCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAdditionalAmountDelegate, new object[] {
                        invAddAmntId}, this.onEndDeleteAdditionalAmountDelegate, this.onDeleteAdditionalAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetDepartment(decimal departId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDepartment(departId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.InvDepartment RefReferenceService.svcReference.EndGetDepartment(System.IAsyncResult result) {
            return base.Channel.EndGetDepartment(result);
        }
        
        private System.IAsyncResult OnBeginGetDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal departId = ((decimal)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetDepartment(departId, callback, asyncState);
        }
        
        private object[] OnEndGetDepartment(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.InvDepartment retVal = ((RefReferenceService.svcReference)(this)).EndGetDepartment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDepartmentCompleted(object state) {
            if ((this.GetDepartmentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDepartmentCompleted(this, new GetDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDepartmentAsync(decimal departId) {
            this.GetDepartmentAsync(departId, null);
        }
        
        public void GetDepartmentAsync(decimal departId, object userState) {
            if ((this.onBeginGetDepartmentDelegate == null)) {
                this.onBeginGetDepartmentDelegate = new BeginOperationDelegate(this.OnBeginGetDepartment);
            }
            if ((this.onEndGetDepartmentDelegate == null)) {
                this.onEndGetDepartmentDelegate = new EndOperationDelegate(this.OnEndGetDepartment);
            }
            if ((this.onGetDepartmentCompletedDelegate == null)) {
                this.onGetDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDepartmentCompleted);
            }
            base.InvokeAsync(this.onBeginGetDepartmentDelegate, new object[] {
                        departId}, this.onEndGetDepartmentDelegate, this.onGetDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveDepartment(RENVAREX.Entities.Reference.InvDepartment invDepartment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDepartment(invDepartment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveDepartment(System.IAsyncResult result) {
            return base.Channel.EndSaveDepartment(result);
        }
        
        private System.IAsyncResult OnBeginSaveDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvDepartment invDepartment = ((RENVAREX.Entities.Reference.InvDepartment)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveDepartment(invDepartment, callback, asyncState);
        }
        
        private object[] OnEndSaveDepartment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveDepartment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDepartmentCompleted(object state) {
            if ((this.SaveDepartmentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDepartmentCompleted(this, new SaveDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDepartmentAsync(RENVAREX.Entities.Reference.InvDepartment invDepartment) {
            this.SaveDepartmentAsync(invDepartment, null);
        }
        
        public void SaveDepartmentAsync(RENVAREX.Entities.Reference.InvDepartment invDepartment, object userState) {
            if ((this.onBeginSaveDepartmentDelegate == null)) {
                this.onBeginSaveDepartmentDelegate = new BeginOperationDelegate(this.OnBeginSaveDepartment);
            }
            if ((this.onEndSaveDepartmentDelegate == null)) {
                this.onEndSaveDepartmentDelegate = new EndOperationDelegate(this.OnEndSaveDepartment);
            }
            if ((this.onSaveDepartmentCompletedDelegate == null)) {
                this.onSaveDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDepartmentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDepartmentDelegate, new object[] {
                        invDepartment}, this.onEndSaveDepartmentDelegate, this.onSaveDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginDeleteDepartment(decimal departId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDepartment(departId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndDeleteDepartment(System.IAsyncResult result) {
            return base.Channel.EndDeleteDepartment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal departId = ((decimal)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginDeleteDepartment(departId, callback, asyncState);
        }
        
        private object[] OnEndDeleteDepartment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndDeleteDepartment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteDepartmentCompleted(object state) {
            if ((this.DeleteDepartmentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDepartmentCompleted(this, new DeleteDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDepartmentAsync(decimal departId) {
            this.DeleteDepartmentAsync(departId, null);
        }
        
        public void DeleteDepartmentAsync(decimal departId, object userState) {
            if ((this.onBeginDeleteDepartmentDelegate == null)) {
                this.onBeginDeleteDepartmentDelegate = new BeginOperationDelegate(this.OnBeginDeleteDepartment);
            }
            if ((this.onEndDeleteDepartmentDelegate == null)) {
                this.onEndDeleteDepartmentDelegate = new EndOperationDelegate(this.OnEndDeleteDepartment);
            }
            if ((this.onDeleteDepartmentCompletedDelegate == null)) {
                this.onDeleteDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDepartmentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDepartmentDelegate, new object[] {
                        departId}, this.onEndDeleteDepartmentDelegate, this.onDeleteDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetGenShipmentReferenceFromShipRefId(System.Nullable<decimal> shipRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenShipmentReferenceFromShipRefId(shipRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenShipmentReference RefReferenceService.svcReference.EndGetGenShipmentReferenceFromShipRefId(System.IAsyncResult result) {
            return base.Channel.EndGetGenShipmentReferenceFromShipRefId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenShipmentReferenceFromShipRefId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> shipRefId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetGenShipmentReferenceFromShipRefId(shipRefId, callback, asyncState);
        }
        
        private object[] OnEndGetGenShipmentReferenceFromShipRefId(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenShipmentReference retVal = ((RefReferenceService.svcReference)(this)).EndGetGenShipmentReferenceFromShipRefId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenShipmentReferenceFromShipRefIdCompleted(object state) {
            if ((this.GetGenShipmentReferenceFromShipRefIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGenShipmentReferenceFromShipRefIdCompleted(this, new GetGenShipmentReferenceFromShipRefIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenShipmentReferenceFromShipRefIdAsync(System.Nullable<decimal> shipRefId) {
            this.GetGenShipmentReferenceFromShipRefIdAsync(shipRefId, null);
        }
        
        public void GetGenShipmentReferenceFromShipRefIdAsync(System.Nullable<decimal> shipRefId, object userState) {
            if ((this.onBeginGetGenShipmentReferenceFromShipRefIdDelegate == null)) {
                this.onBeginGetGenShipmentReferenceFromShipRefIdDelegate = new BeginOperationDelegate(this.OnBeginGetGenShipmentReferenceFromShipRefId);
            }
            if ((this.onEndGetGenShipmentReferenceFromShipRefIdDelegate == null)) {
                this.onEndGetGenShipmentReferenceFromShipRefIdDelegate = new EndOperationDelegate(this.OnEndGetGenShipmentReferenceFromShipRefId);
            }
            if ((this.onGetGenShipmentReferenceFromShipRefIdCompletedDelegate == null)) {
                this.onGetGenShipmentReferenceFromShipRefIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenShipmentReferenceFromShipRefIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenShipmentReferenceFromShipRefIdDelegate, new object[] {
                        shipRefId}, this.onEndGetGenShipmentReferenceFromShipRefIdDelegate, this.onGetGenShipmentReferenceFromShipRefIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveGenShipmentReference(RENVAREX.Entities.Reference.GenShipmentReference shipmentReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenShipmentReference(shipmentReference, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveGenShipmentReference(System.IAsyncResult result) {
            return base.Channel.EndSaveGenShipmentReference(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenShipmentReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenShipmentReference shipmentReference = ((RENVAREX.Entities.Reference.GenShipmentReference)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveGenShipmentReference(shipmentReference, callback, asyncState);
        }
        
        private object[] OnEndSaveGenShipmentReference(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveGenShipmentReference(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenShipmentReferenceCompleted(object state) {
            if ((this.SaveGenShipmentReferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenShipmentReferenceCompleted(this, new SaveGenShipmentReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveGenShipmentReferenceAsync(RENVAREX.Entities.Reference.GenShipmentReference shipmentReference) {
            this.SaveGenShipmentReferenceAsync(shipmentReference, null);
        }
        
        public void SaveGenShipmentReferenceAsync(RENVAREX.Entities.Reference.GenShipmentReference shipmentReference, object userState) {
            if ((this.onBeginSaveGenShipmentReferenceDelegate == null)) {
                this.onBeginSaveGenShipmentReferenceDelegate = new BeginOperationDelegate(this.OnBeginSaveGenShipmentReference);
            }
            if ((this.onEndSaveGenShipmentReferenceDelegate == null)) {
                this.onEndSaveGenShipmentReferenceDelegate = new EndOperationDelegate(this.OnEndSaveGenShipmentReference);
            }
            if ((this.onSaveGenShipmentReferenceCompletedDelegate == null)) {
                this.onSaveGenShipmentReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenShipmentReferenceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenShipmentReferenceDelegate, new object[] {
                        shipmentReference}, this.onEndSaveGenShipmentReferenceDelegate, this.onSaveGenShipmentReferenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginDeleteGenShipmentReference(decimal shipRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenShipmentReference(shipRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndDeleteGenShipmentReference(System.IAsyncResult result) {
            return base.Channel.EndDeleteGenShipmentReference(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGenShipmentReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal shipRefId = ((decimal)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginDeleteGenShipmentReference(shipRefId, callback, asyncState);
        }
        
        private object[] OnEndDeleteGenShipmentReference(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndDeleteGenShipmentReference(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteGenShipmentReferenceCompleted(object state) {
            if ((this.DeleteGenShipmentReferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGenShipmentReferenceCompleted(this, new DeleteGenShipmentReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGenShipmentReferenceAsync(decimal shipRefId) {
            this.DeleteGenShipmentReferenceAsync(shipRefId, null);
        }
        
        public void DeleteGenShipmentReferenceAsync(decimal shipRefId, object userState) {
            if ((this.onBeginDeleteGenShipmentReferenceDelegate == null)) {
                this.onBeginDeleteGenShipmentReferenceDelegate = new BeginOperationDelegate(this.OnBeginDeleteGenShipmentReference);
            }
            if ((this.onEndDeleteGenShipmentReferenceDelegate == null)) {
                this.onEndDeleteGenShipmentReferenceDelegate = new EndOperationDelegate(this.OnEndDeleteGenShipmentReference);
            }
            if ((this.onDeleteGenShipmentReferenceCompletedDelegate == null)) {
                this.onDeleteGenShipmentReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenShipmentReferenceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGenShipmentReferenceDelegate, new object[] {
                        shipRefId}, this.onEndDeleteGenShipmentReferenceDelegate, this.onDeleteGenShipmentReferenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginFillComboesShipmentReference(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesShipmentReference(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RefReferenceService.svcReference.EndFillComboesShipmentReference(System.IAsyncResult result) {
            return base.Channel.EndFillComboesShipmentReference(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesShipmentReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RefReferenceService.svcReference)(this)).BeginFillComboesShipmentReference(callback, asyncState);
        }
        
        private object[] OnEndFillComboesShipmentReference(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RefReferenceService.svcReference)(this)).EndFillComboesShipmentReference(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesShipmentReferenceCompleted(object state) {
            if ((this.FillComboesShipmentReferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesShipmentReferenceCompleted(this, new FillComboesShipmentReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesShipmentReferenceAsync() {
            this.FillComboesShipmentReferenceAsync(null);
        }
        
        public void FillComboesShipmentReferenceAsync(object userState) {
            if ((this.onBeginFillComboesShipmentReferenceDelegate == null)) {
                this.onBeginFillComboesShipmentReferenceDelegate = new BeginOperationDelegate(this.OnBeginFillComboesShipmentReference);
            }
            if ((this.onEndFillComboesShipmentReferenceDelegate == null)) {
                this.onEndFillComboesShipmentReferenceDelegate = new EndOperationDelegate(this.OnEndFillComboesShipmentReference);
            }
            if ((this.onFillComboesShipmentReferenceCompletedDelegate == null)) {
                this.onFillComboesShipmentReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesShipmentReferenceCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesShipmentReferenceDelegate, null, this.onEndFillComboesShipmentReferenceDelegate, this.onFillComboesShipmentReferenceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetMaxShipRefNum(string shipRefType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxShipRefNum(shipRefType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RefReferenceService.svcReference.EndGetMaxShipRefNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxShipRefNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxShipRefNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string shipRefType = ((string)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetMaxShipRefNum(shipRefType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxShipRefNum(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((RefReferenceService.svcReference)(this)).EndGetMaxShipRefNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxShipRefNumCompleted(object state) {
            if ((this.GetMaxShipRefNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxShipRefNumCompleted(this, new GetMaxShipRefNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxShipRefNumAsync(string shipRefType) {
            this.GetMaxShipRefNumAsync(shipRefType, null);
        }
        
        public void GetMaxShipRefNumAsync(string shipRefType, object userState) {
            if ((this.onBeginGetMaxShipRefNumDelegate == null)) {
                this.onBeginGetMaxShipRefNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxShipRefNum);
            }
            if ((this.onEndGetMaxShipRefNumDelegate == null)) {
                this.onEndGetMaxShipRefNumDelegate = new EndOperationDelegate(this.OnEndGetMaxShipRefNum);
            }
            if ((this.onGetMaxShipRefNumCompletedDelegate == null)) {
                this.onGetMaxShipRefNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxShipRefNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxShipRefNumDelegate, new object[] {
                        shipRefType}, this.onEndGetMaxShipRefNumDelegate, this.onGetMaxShipRefNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginFillComboesReferenceCards(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesReferenceCards(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RefReferenceService.svcReference.EndFillComboesReferenceCards(System.IAsyncResult result) {
            return base.Channel.EndFillComboesReferenceCards(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesReferenceCards(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RefReferenceService.svcReference)(this)).BeginFillComboesReferenceCards(callback, asyncState);
        }
        
        private object[] OnEndFillComboesReferenceCards(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RefReferenceService.svcReference)(this)).EndFillComboesReferenceCards(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesReferenceCardsCompleted(object state) {
            if ((this.FillComboesReferenceCardsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesReferenceCardsCompleted(this, new FillComboesReferenceCardsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesReferenceCardsAsync() {
            this.FillComboesReferenceCardsAsync(null);
        }
        
        public void FillComboesReferenceCardsAsync(object userState) {
            if ((this.onBeginFillComboesReferenceCardsDelegate == null)) {
                this.onBeginFillComboesReferenceCardsDelegate = new BeginOperationDelegate(this.OnBeginFillComboesReferenceCards);
            }
            if ((this.onEndFillComboesReferenceCardsDelegate == null)) {
                this.onEndFillComboesReferenceCardsDelegate = new EndOperationDelegate(this.OnEndFillComboesReferenceCards);
            }
            if ((this.onFillComboesReferenceCardsCompletedDelegate == null)) {
                this.onFillComboesReferenceCardsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesReferenceCardsCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesReferenceCardsDelegate, null, this.onEndFillComboesReferenceCardsDelegate, this.onFillComboesReferenceCardsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetReferenceCardsFromRefCardType(string refCardType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReferenceCardsFromRefCardType(refCardType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards> RefReferenceService.svcReference.EndGetReferenceCardsFromRefCardType(System.IAsyncResult result) {
            return base.Channel.EndGetReferenceCardsFromRefCardType(result);
        }
        
        private System.IAsyncResult OnBeginGetReferenceCardsFromRefCardType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string refCardType = ((string)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetReferenceCardsFromRefCardType(refCardType, callback, asyncState);
        }
        
        private object[] OnEndGetReferenceCardsFromRefCardType(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards> retVal = ((RefReferenceService.svcReference)(this)).EndGetReferenceCardsFromRefCardType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReferenceCardsFromRefCardTypeCompleted(object state) {
            if ((this.GetReferenceCardsFromRefCardTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetReferenceCardsFromRefCardTypeCompleted(this, new GetReferenceCardsFromRefCardTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReferenceCardsFromRefCardTypeAsync(string refCardType) {
            this.GetReferenceCardsFromRefCardTypeAsync(refCardType, null);
        }
        
        public void GetReferenceCardsFromRefCardTypeAsync(string refCardType, object userState) {
            if ((this.onBeginGetReferenceCardsFromRefCardTypeDelegate == null)) {
                this.onBeginGetReferenceCardsFromRefCardTypeDelegate = new BeginOperationDelegate(this.OnBeginGetReferenceCardsFromRefCardType);
            }
            if ((this.onEndGetReferenceCardsFromRefCardTypeDelegate == null)) {
                this.onEndGetReferenceCardsFromRefCardTypeDelegate = new EndOperationDelegate(this.OnEndGetReferenceCardsFromRefCardType);
            }
            if ((this.onGetReferenceCardsFromRefCardTypeCompletedDelegate == null)) {
                this.onGetReferenceCardsFromRefCardTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReferenceCardsFromRefCardTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetReferenceCardsFromRefCardTypeDelegate, new object[] {
                        refCardType}, this.onEndGetReferenceCardsFromRefCardTypeDelegate, this.onGetReferenceCardsFromRefCardTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetReferenceCardsFromInstRefId(System.Nullable<decimal> refCardId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReferenceCardsFromInstRefId(refCardId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenReferenceCards RefReferenceService.svcReference.EndGetReferenceCardsFromInstRefId(System.IAsyncResult result) {
            return base.Channel.EndGetReferenceCardsFromInstRefId(result);
        }
        
        private System.IAsyncResult OnBeginGetReferenceCardsFromInstRefId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> refCardId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetReferenceCardsFromInstRefId(refCardId, callback, asyncState);
        }
        
        private object[] OnEndGetReferenceCardsFromInstRefId(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenReferenceCards retVal = ((RefReferenceService.svcReference)(this)).EndGetReferenceCardsFromInstRefId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReferenceCardsFromInstRefIdCompleted(object state) {
            if ((this.GetReferenceCardsFromInstRefIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetReferenceCardsFromInstRefIdCompleted(this, new GetReferenceCardsFromInstRefIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReferenceCardsFromInstRefIdAsync(System.Nullable<decimal> refCardId) {
            this.GetReferenceCardsFromInstRefIdAsync(refCardId, null);
        }
        
        public void GetReferenceCardsFromInstRefIdAsync(System.Nullable<decimal> refCardId, object userState) {
            if ((this.onBeginGetReferenceCardsFromInstRefIdDelegate == null)) {
                this.onBeginGetReferenceCardsFromInstRefIdDelegate = new BeginOperationDelegate(this.OnBeginGetReferenceCardsFromInstRefId);
            }
            if ((this.onEndGetReferenceCardsFromInstRefIdDelegate == null)) {
                this.onEndGetReferenceCardsFromInstRefIdDelegate = new EndOperationDelegate(this.OnEndGetReferenceCardsFromInstRefId);
            }
            if ((this.onGetReferenceCardsFromInstRefIdCompletedDelegate == null)) {
                this.onGetReferenceCardsFromInstRefIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReferenceCardsFromInstRefIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetReferenceCardsFromInstRefIdDelegate, new object[] {
                        refCardId}, this.onEndGetReferenceCardsFromInstRefIdDelegate, this.onGetReferenceCardsFromInstRefIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginSaveReferenceCards(RENVAREX.Entities.Reference.GenReferenceCards referenceCards, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReferenceCards(referenceCards, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndSaveReferenceCards(System.IAsyncResult result) {
            return base.Channel.EndSaveReferenceCards(result);
        }
        
        private System.IAsyncResult OnBeginSaveReferenceCards(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenReferenceCards referenceCards = ((RENVAREX.Entities.Reference.GenReferenceCards)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginSaveReferenceCards(referenceCards, callback, asyncState);
        }
        
        private object[] OnEndSaveReferenceCards(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndSaveReferenceCards(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReferenceCardsCompleted(object state) {
            if ((this.SaveReferenceCardsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveReferenceCardsCompleted(this, new SaveReferenceCardsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReferenceCardsAsync(RENVAREX.Entities.Reference.GenReferenceCards referenceCards) {
            this.SaveReferenceCardsAsync(referenceCards, null);
        }
        
        public void SaveReferenceCardsAsync(RENVAREX.Entities.Reference.GenReferenceCards referenceCards, object userState) {
            if ((this.onBeginSaveReferenceCardsDelegate == null)) {
                this.onBeginSaveReferenceCardsDelegate = new BeginOperationDelegate(this.OnBeginSaveReferenceCards);
            }
            if ((this.onEndSaveReferenceCardsDelegate == null)) {
                this.onEndSaveReferenceCardsDelegate = new EndOperationDelegate(this.OnEndSaveReferenceCards);
            }
            if ((this.onSaveReferenceCardsCompletedDelegate == null)) {
                this.onSaveReferenceCardsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReferenceCardsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReferenceCardsDelegate, new object[] {
                        referenceCards}, this.onEndSaveReferenceCardsDelegate, this.onSaveReferenceCardsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginDeleteReferenceCards(decimal refCardId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReferenceCards(refCardId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefReferenceService.svcReference.EndDeleteReferenceCards(System.IAsyncResult result) {
            return base.Channel.EndDeleteReferenceCards(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReferenceCards(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal refCardId = ((decimal)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginDeleteReferenceCards(refCardId, callback, asyncState);
        }
        
        private object[] OnEndDeleteReferenceCards(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefReferenceService.svcReference)(this)).EndDeleteReferenceCards(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteReferenceCardsCompleted(object state) {
            if ((this.DeleteReferenceCardsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteReferenceCardsCompleted(this, new DeleteReferenceCardsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteReferenceCardsAsync(decimal refCardId) {
            this.DeleteReferenceCardsAsync(refCardId, null);
        }
        
        public void DeleteReferenceCardsAsync(decimal refCardId, object userState) {
            if ((this.onBeginDeleteReferenceCardsDelegate == null)) {
                this.onBeginDeleteReferenceCardsDelegate = new BeginOperationDelegate(this.OnBeginDeleteReferenceCards);
            }
            if ((this.onEndDeleteReferenceCardsDelegate == null)) {
                this.onEndDeleteReferenceCardsDelegate = new EndOperationDelegate(this.OnEndDeleteReferenceCards);
            }
            if ((this.onDeleteReferenceCardsCompletedDelegate == null)) {
                this.onDeleteReferenceCardsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReferenceCardsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReferenceCardsDelegate, new object[] {
                        refCardId}, this.onEndDeleteReferenceCardsDelegate, this.onDeleteReferenceCardsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefReferenceService.svcReference.BeginGetMaxRefCardNum(string refCardType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxRefCardNum(refCardType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RefReferenceService.svcReference.EndGetMaxRefCardNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxRefCardNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxRefCardNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string refCardType = ((string)(inValues[0]));
            return ((RefReferenceService.svcReference)(this)).BeginGetMaxRefCardNum(refCardType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxRefCardNum(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((RefReferenceService.svcReference)(this)).EndGetMaxRefCardNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxRefCardNumCompleted(object state) {
            if ((this.GetMaxRefCardNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxRefCardNumCompleted(this, new GetMaxRefCardNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxRefCardNumAsync(string refCardType) {
            this.GetMaxRefCardNumAsync(refCardType, null);
        }
        
        public void GetMaxRefCardNumAsync(string refCardType, object userState) {
            if ((this.onBeginGetMaxRefCardNumDelegate == null)) {
                this.onBeginGetMaxRefCardNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxRefCardNum);
            }
            if ((this.onEndGetMaxRefCardNumDelegate == null)) {
                this.onEndGetMaxRefCardNumDelegate = new EndOperationDelegate(this.OnEndGetMaxRefCardNum);
            }
            if ((this.onGetMaxRefCardNumCompletedDelegate == null)) {
                this.onGetMaxRefCardNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxRefCardNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxRefCardNumDelegate, new object[] {
                        refCardType}, this.onEndGetMaxRefCardNumDelegate, this.onGetMaxRefCardNumCompletedDelegate, userState);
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
        
        protected override RefReferenceService.svcReference CreateChannel() {
            return new svcReferenceClientChannel(this);
        }
        
        private class svcReferenceClientChannel : ChannelBase<RefReferenceService.svcReference>, RefReferenceService.svcReference {
            
            public svcReferenceClientChannel(System.ServiceModel.ClientBase<RefReferenceService.svcReference> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginFillComboesUserSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesUserSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUserSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesUserSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = obsGenAccountsGuidesUser;
                _args[1] = obsGenCostCentersUser;
                _args[2] = obsDeletedEntityInfo;
                _args[3] = obsGenBranchUser;
                _args[4] = obsInvSalesManUser;
                _args[5] = obsInvStoresUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveUserSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveUserSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccountsGuidesUser(RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genAccountsGuidesUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccountsGuidesUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveAccountsGuidesUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAccountsGuidesUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccAccountsUser(RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accAccountsUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccAccountsUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveAccAccountsUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAccAccountsUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSettingUser(RENVAREX.Entities.Setting.GenSettingUser genSettingUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genSettingUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveSettingUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveSettingUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveSettingUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveBranchUser(RENVAREX.Entities.Reference.GenBranchUser genBranchUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genBranchUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveBranchUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveBranchUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveBranchUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCostCentersUser(RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genCostCentersUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveCostCentersUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveCostCentersUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCostCentersUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSalesManUser(RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invSalesManUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveSalesManUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveSalesManUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveSalesManUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveStorUser(RENVAREX.Entities.Reference.InvStoresUser invStoresUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invStoresUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveStorUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveStorUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveStorUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveUserSupervisor(RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = logUserSupervisor;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserSupervisor", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveUserSupervisor(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveUserSupervisor", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLogUserApprovalsSupervisor(RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = logUserApprovalsSupervisor;
                System.IAsyncResult _result = base.BeginInvoke("SaveLogUserApprovalsSupervisor", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndSaveLogUserApprovalsSupervisor(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("SaveLogUserApprovalsSupervisor", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveApprovalsSupervisorSetting(RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = approvalsSupervisorSetting;
                System.IAsyncResult _result = base.BeginInvoke("SaveApprovalsSupervisorSetting", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndSaveApprovalsSupervisorSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("SaveApprovalsSupervisorSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUserSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteUserSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteUserSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserSettingEntity(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = accGuidesUserSymSerial;
                System.IAsyncResult _result = base.BeginInvoke("GetUserSettingEntity", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.UserSettingEntity EndGetUserSettingEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.UserSettingEntity _result = ((RENVAREX.Entities.OtherEntities.UserSettingEntity)(base.EndInvoke("GetUserSettingEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountsGuidesUser(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = accGuidesUserSymSerial;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountsGuidesUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser> EndGetAccountsGuidesUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser>)(base.EndInvoke("GetAccountsGuidesUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListInvAdditionalAmount(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListInvAdditionalAmount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndListInvAdditionalAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount>)(base.EndInvoke("ListInvAdditionalAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledInvAdditionalAmount(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledInvAdditionalAmount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndListEnabledInvAdditionalAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount>)(base.EndInvoke("ListEnabledInvAdditionalAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfInvAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invAddAmntId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfInvAdditionalAmount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndGetRowOfInvAdditionalAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount>)(base.EndInvoke("GetRowOfInvAdditionalAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAdditionalAmount(RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invAdditionalAmountRecord;
                System.IAsyncResult _result = base.BeginInvoke("SaveAdditionalAmount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveAdditionalAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAdditionalAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invAddAmntId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAdditionalAmount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteAdditionalAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteAdditionalAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDepartment(decimal departId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = departId;
                System.IAsyncResult _result = base.BeginInvoke("GetDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.InvDepartment EndGetDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.InvDepartment _result = ((RENVAREX.Entities.Reference.InvDepartment)(base.EndInvoke("GetDepartment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDepartment(RENVAREX.Entities.Reference.InvDepartment invDepartment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invDepartment;
                System.IAsyncResult _result = base.BeginInvoke("SaveDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDepartment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDepartment(decimal departId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = departId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDepartment", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteDepartment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenShipmentReferenceFromShipRefId(System.Nullable<decimal> shipRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenShipmentReferenceFromShipRefId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenShipmentReference EndGetGenShipmentReferenceFromShipRefId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenShipmentReference _result = ((RENVAREX.Entities.Reference.GenShipmentReference)(base.EndInvoke("GetGenShipmentReferenceFromShipRefId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenShipmentReference(RENVAREX.Entities.Reference.GenShipmentReference shipmentReference, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipmentReference;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenShipmentReference", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveGenShipmentReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveGenShipmentReference", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGenShipmentReference(decimal shipRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipRefId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGenShipmentReference", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteGenShipmentReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteGenShipmentReference", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboesShipmentReference(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesShipmentReference", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesShipmentReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesShipmentReference", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxShipRefNum(string shipRefType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipRefType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxShipRefNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<int> EndGetMaxShipRefNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("GetMaxShipRefNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboesReferenceCards(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesReferenceCards", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesReferenceCards(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesReferenceCards", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetReferenceCardsFromRefCardType(string refCardType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = refCardType;
                System.IAsyncResult _result = base.BeginInvoke("GetReferenceCardsFromRefCardType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards> EndGetReferenceCardsFromRefCardType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards>)(base.EndInvoke("GetReferenceCardsFromRefCardType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetReferenceCardsFromInstRefId(System.Nullable<decimal> refCardId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = refCardId;
                System.IAsyncResult _result = base.BeginInvoke("GetReferenceCardsFromInstRefId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenReferenceCards EndGetReferenceCardsFromInstRefId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenReferenceCards _result = ((RENVAREX.Entities.Reference.GenReferenceCards)(base.EndInvoke("GetReferenceCardsFromInstRefId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveReferenceCards(RENVAREX.Entities.Reference.GenReferenceCards referenceCards, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = referenceCards;
                System.IAsyncResult _result = base.BeginInvoke("SaveReferenceCards", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveReferenceCards(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveReferenceCards", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteReferenceCards(decimal refCardId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = refCardId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReferenceCards", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteReferenceCards(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteReferenceCards", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxRefCardNum(string refCardType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = refCardType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxRefCardNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<int> EndGetMaxRefCardNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("GetMaxRefCardNum", _args, result)));
                return _result;
            }
        }
    }
}
