namespace RENVAREX.Silverlight.RefReferenceService {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefReferenceService.svcReference")]
    public interface svcReference {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/DoWork", ReplyAction="urn:svcReference/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/FillComboesUserSetting", ReplyAction="urn:svcReference/FillComboesUserSettingResponse")]
        System.IAsyncResult BeginFillComboesUserSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUserSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveUserSetting", ReplyAction="urn:svcReference/SaveUserSettingResponse")]
        System.IAsyncResult BeginSaveUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAccountsGuidesUser> obsGenAccountsGuidesUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCentersUser> obsGenCostCentersUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBranchUser> obsGenBranchUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManUser> obsInvSalesManUser, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresUser> obsInvStoresUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveUserSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveAccountsGuidesUser", ReplyAction="urn:svcReference/SaveAccountsGuidesUserResponse")]
        System.IAsyncResult BeginSaveAccountsGuidesUser(RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAccountsGuidesUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveAccAccountsUser", ReplyAction="urn:svcReference/SaveAccAccountsUserResponse")]
        System.IAsyncResult BeginSaveAccAccountsUser(RENVAREX.Entities.ACC.AccAccountsUser accAccountsUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAccAccountsUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveSettingUser", ReplyAction="urn:svcReference/SaveSettingUserResponse")]
        System.IAsyncResult BeginSaveSettingUser(RENVAREX.Entities.Setting.GenSettingUser genSettingUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSettingUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveBranchUser", ReplyAction="urn:svcReference/SaveBranchUserResponse")]
        System.IAsyncResult BeginSaveBranchUser(RENVAREX.Entities.Reference.GenBranchUser genBranchUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveBranchUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveCostCentersUser", ReplyAction="urn:svcReference/SaveCostCentersUserResponse")]
        System.IAsyncResult BeginSaveCostCentersUser(RENVAREX.Entities.Reference.GenCostCentersUser genCostCentersUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCostCentersUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveSalesManUser", ReplyAction="urn:svcReference/SaveSalesManUserResponse")]
        System.IAsyncResult BeginSaveSalesManUser(RENVAREX.Entities.Reference.InvSalesManUser invSalesManUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSalesManUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveStorUser", ReplyAction="urn:svcReference/SaveStorUserResponse")]
        System.IAsyncResult BeginSaveStorUser(RENVAREX.Entities.Reference.InvStoresUser invStoresUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveStorUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveUserSupervisor", ReplyAction="urn:svcReference/SaveUserSupervisorResponse")]
        System.IAsyncResult BeginSaveUserSupervisor(RENVAREX.Entities.Setting.LogUserSupervisor logUserSupervisor, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveUserSupervisor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveLogUserApprovalsSupervisor", ReplyAction="urn:svcReference/SaveLogUserApprovalsSupervisorResponse")]
        System.IAsyncResult BeginSaveLogUserApprovalsSupervisor(RENVAREX.Entities.Setting.LogUserApprovalsSupervisor logUserApprovalsSupervisor, System.AsyncCallback callback, object asyncState);
        
        decimal EndSaveLogUserApprovalsSupervisor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveApprovalsSupervisorSetting", ReplyAction="urn:svcReference/SaveApprovalsSupervisorSettingResponse")]
        System.IAsyncResult BeginSaveApprovalsSupervisorSetting(RENVAREX.Entities.Setting.GenApprovalsSupervisorSetting approvalsSupervisorSetting, System.AsyncCallback callback, object asyncState);
        
        decimal EndSaveApprovalsSupervisorSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/DeleteUserSetting", ReplyAction="urn:svcReference/DeleteUserSettingResponse")]
        System.IAsyncResult BeginDeleteUserSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteUserSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetUserSettingEntity", ReplyAction="urn:svcReference/GetUserSettingEntityResponse")]
        System.IAsyncResult BeginGetUserSettingEntity(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.UserSettingEntity EndGetUserSettingEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetAccountsGuidesUser", ReplyAction="urn:svcReference/GetAccountsGuidesUserResponse")]
        System.IAsyncResult BeginGetAccountsGuidesUser(System.Nullable<decimal> userId, System.Nullable<decimal> accGuidesUserSymSerial, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesUser> EndGetAccountsGuidesUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/ListInvAdditionalAmount", ReplyAction="urn:svcReference/ListInvAdditionalAmountResponse")]
        System.IAsyncResult BeginListInvAdditionalAmount(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndListInvAdditionalAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/ListEnabledInvAdditionalAmount", ReplyAction="urn:svcReference/ListEnabledInvAdditionalAmountResponse")]
        System.IAsyncResult BeginListEnabledInvAdditionalAmount(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndListEnabledInvAdditionalAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetRowOfInvAdditionalAmount", ReplyAction="urn:svcReference/GetRowOfInvAdditionalAmountResponse")]
        System.IAsyncResult BeginGetRowOfInvAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvAdditionalAmount> EndGetRowOfInvAdditionalAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveAdditionalAmount", ReplyAction="urn:svcReference/SaveAdditionalAmountResponse")]
        System.IAsyncResult BeginSaveAdditionalAmount(RENVAREX.Entities.Reference.InvAdditionalAmount invAdditionalAmountRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAdditionalAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/DeleteAdditionalAmount", ReplyAction="urn:svcReference/DeleteAdditionalAmountResponse")]
        System.IAsyncResult BeginDeleteAdditionalAmount(decimal invAddAmntId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAdditionalAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetDepartment", ReplyAction="urn:svcReference/GetDepartmentResponse")]
        System.IAsyncResult BeginGetDepartment(decimal departId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.InvDepartment EndGetDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveDepartment", ReplyAction="urn:svcReference/SaveDepartmentResponse")]
        System.IAsyncResult BeginSaveDepartment(RENVAREX.Entities.Reference.InvDepartment invDepartment, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/DeleteDepartment", ReplyAction="urn:svcReference/DeleteDepartmentResponse")]
        System.IAsyncResult BeginDeleteDepartment(decimal departId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetGenShipmentReferenceFromShipRefId", ReplyAction="urn:svcReference/GetGenShipmentReferenceFromShipRefIdResponse")]
        System.IAsyncResult BeginGetGenShipmentReferenceFromShipRefId(System.Nullable<decimal> shipRefId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenShipmentReference EndGetGenShipmentReferenceFromShipRefId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveGenShipmentReference", ReplyAction="urn:svcReference/SaveGenShipmentReferenceResponse")]
        System.IAsyncResult BeginSaveGenShipmentReference(RENVAREX.Entities.Reference.GenShipmentReference shipmentReference, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveGenShipmentReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/DeleteGenShipmentReference", ReplyAction="urn:svcReference/DeleteGenShipmentReferenceResponse")]
        System.IAsyncResult BeginDeleteGenShipmentReference(decimal shipRefId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteGenShipmentReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/FillComboesShipmentReference", ReplyAction="urn:svcReference/FillComboesShipmentReferenceResponse")]
        System.IAsyncResult BeginFillComboesShipmentReference(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesShipmentReference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetMaxShipRefNum", ReplyAction="urn:svcReference/GetMaxShipRefNumResponse")]
        System.IAsyncResult BeginGetMaxShipRefNum(string shipRefType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetMaxShipRefNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/FillComboesReferenceCards", ReplyAction="urn:svcReference/FillComboesReferenceCardsResponse")]
        System.IAsyncResult BeginFillComboesReferenceCards(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesReferenceCards(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetReferenceCardsFromRefCardType", ReplyAction="urn:svcReference/GetReferenceCardsFromRefCardTypeResponse")]
        System.IAsyncResult BeginGetReferenceCardsFromRefCardType(string refCardType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenReferenceCards> EndGetReferenceCardsFromRefCardType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetReferenceCardsFromInstRefId", ReplyAction="urn:svcReference/GetReferenceCardsFromInstRefIdResponse")]
        System.IAsyncResult BeginGetReferenceCardsFromInstRefId(System.Nullable<decimal> refCardId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenReferenceCards EndGetReferenceCardsFromInstRefId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/SaveReferenceCards", ReplyAction="urn:svcReference/SaveReferenceCardsResponse")]
        System.IAsyncResult BeginSaveReferenceCards(RENVAREX.Entities.Reference.GenReferenceCards referenceCards, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveReferenceCards(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/DeleteReferenceCards", ReplyAction="urn:svcReference/DeleteReferenceCardsResponse")]
        System.IAsyncResult BeginDeleteReferenceCards(decimal refCardId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteReferenceCards(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReference/GetMaxRefCardNum", ReplyAction="urn:svcReference/GetMaxRefCardNumResponse")]
        System.IAsyncResult BeginGetMaxRefCardNum(string refCardType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetMaxRefCardNum(System.IAsyncResult result);
    }
}
