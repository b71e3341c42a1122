#pragma warning disable 1591

namespace RENVAREX.Silverlight.CosServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="CosServices.svcCos")]
    public interface svcCos {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosAnnualPlans", ReplyAction="urn:svcCos/SaveCosAnnualPlansResponse")]
        System.IAsyncResult BeginSaveCosAnnualPlans(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosAnnualPlans EndSaveCosAnnualPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosAnnualPlans", ReplyAction="urn:svcCos/ListCosAnnualPlansResponse")]
        System.IAsyncResult BeginListCosAnnualPlans(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualPlans> EndListCosAnnualPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosAnnualPlans", ReplyAction="urn:svcCos/DeleteCosAnnualPlansResponse")]
        System.IAsyncResult BeginDeleteCosAnnualPlans(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosAnnualPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosAnnualExecutPlans", ReplyAction="urn:svcCos/SaveCosAnnualExecutPlansResponse")]
        System.IAsyncResult BeginSaveCosAnnualExecutPlans(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosAnnualExecutPlans EndSaveCosAnnualExecutPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosAnnualExecutPlans", ReplyAction="urn:svcCos/ListCosAnnualExecutPlansResponse")]
        System.IAsyncResult BeginListCosAnnualExecutPlans(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualExecutPlans> EndListCosAnnualExecutPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosAnnualExecutPlans", ReplyAction="urn:svcCos/DeleteCosAnnualExecutPlansResponse")]
        System.IAsyncResult BeginDeleteCosAnnualExecutPlans(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosAnnualExecutPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosCommitteeSettings", ReplyAction="urn:svcCos/SaveCosCommitteeSettingsResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O))]
        System.IAsyncResult BeginSaveCosCommitteeSettings(RENVAREX.Entities.COS.CosCommitteeSettings vCosCommitteeSettings, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosCommitteeSettings EndSaveCosCommitteeSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosCommitteeSettings", ReplyAction="urn:svcCos/ListCosCommitteeSettingsResponse")]
        System.IAsyncResult BeginListCosCommitteeSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O> EndListCosCommitteeSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosCommitteeSettings", ReplyAction="urn:svcCos/DeleteCosCommitteeSettingsResponse")]
        System.IAsyncResult BeginDeleteCosCommitteeSettings(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O vCosCommitteeSettings, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosCommitteeSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosCommitteeMembers", ReplyAction="urn:svcCos/SaveCosCommitteeMembersResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O))]
        System.IAsyncResult BeginSaveCosCommitteeMembers(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosCommitteeMembers EndSaveCosCommitteeMembers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosCommitteeMembers", ReplyAction="urn:svcCos/ListCosCommitteeMembersResponse")]
        System.IAsyncResult BeginListCosCommitteeMembers(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O> EndListCosCommitteeMembers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosCommitteeMembers", ReplyAction="urn:svcCos/DeleteCosCommitteeMembersResponse")]
        System.IAsyncResult BeginDeleteCosCommitteeMembers(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosCommitteeMembers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosFirms", ReplyAction="urn:svcCos/SaveCosFirmsResponse")]
        System.IAsyncResult BeginSaveCosFirms(RENVAREX.Entities.Cos.CosFirms vCosFirms, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Cos.CosFirms EndSaveCosFirms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosFirms", ReplyAction="urn:svcCos/ListCosFirmsResponse")]
        System.IAsyncResult BeginListCosFirms(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Cos.CosFirms> EndListCosFirms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosFirms", ReplyAction="urn:svcCos/DeleteCosFirmsResponse")]
        System.IAsyncResult BeginDeleteCosFirms(RENVAREX.Entities.Cos.CosFirms vCosFirms, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosFirms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosMeetingRecords", ReplyAction="urn:svcCos/SaveCosMeetingRecordsResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O))]
        System.IAsyncResult BeginSaveCosMeetingRecords(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosMeetingRecords EndSaveCosMeetingRecords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosMeetingRecords", ReplyAction="urn:svcCos/ListCosMeetingRecordsResponse")]
        System.IAsyncResult BeginListCosMeetingRecords(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O> EndListCosMeetingRecords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosMeetingRecords", ReplyAction="urn:svcCos/DeleteCosMeetingRecordsResponse")]
        System.IAsyncResult BeginDeleteCosMeetingRecords(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosMeetingRecords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosMeetingRecordsD", ReplyAction="urn:svcCos/SaveCosMeetingRecordsDResponse")]
        System.IAsyncResult BeginSaveCosMeetingRecordsD(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosMeetingRecordsD EndSaveCosMeetingRecordsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosMeetingRecordsD", ReplyAction="urn:svcCos/ListCosMeetingRecordsDResponse")]
        System.IAsyncResult BeginListCosMeetingRecordsD(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD> EndListCosMeetingRecordsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosMeetingRecordsD", ReplyAction="urn:svcCos/DeleteCosMeetingRecordsDResponse")]
        System.IAsyncResult BeginDeleteCosMeetingRecordsD(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosMeetingRecordsD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/SaveCosMeetingAttandace", ReplyAction="urn:svcCos/SaveCosMeetingAttandaceResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O))]
        System.IAsyncResult BeginSaveCosMeetingAttandace(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.COS.CosMeetingAttandace EndSaveCosMeetingAttandace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/ListCosMeetingAttandace", ReplyAction="urn:svcCos/ListCosMeetingAttandaceResponse")]
        System.IAsyncResult BeginListCosMeetingAttandace(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> EndListCosMeetingAttandace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/DeleteCosMeetingAttandace", ReplyAction="urn:svcCos/DeleteCosMeetingAttandaceResponse")]
        System.IAsyncResult BeginDeleteCosMeetingAttandace(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCosMeetingAttandace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCos/RefreshListMeetingAttandace", ReplyAction="urn:svcCos/RefreshListMeetingAttandaceResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O))]
        System.IAsyncResult BeginRefreshListMeetingAttandace(RENVAREX.Entities.COS.CosMeetingRecords vCosMeetingRecords, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> EndRefreshListMeetingAttandace(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
