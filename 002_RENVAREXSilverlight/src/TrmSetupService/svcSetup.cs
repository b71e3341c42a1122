namespace RENVAREX.Silverlight.TrmSetupService {
    using RENVAREX.Entities.TRM;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.Reference;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmSetupService.svcSetup")]
    public interface svcSetup {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/FillComboes", ReplyAction="urn:svcSetup/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/GetSetupRow", ReplyAction="urn:svcSetup/GetSetupRowResponse")]
        System.IAsyncResult BeginGetSetupRow(System.AsyncCallback callback, object asyncState);
        
        TrmSetup EndGetSetupRow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/GetSetupInfo", ReplyAction="urn:svcSetup/GetSetupInfoResponse")]
        System.IAsyncResult BeginGetSetupInfo(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetSetupInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/SetupTawafSeq", ReplyAction="urn:svcSetup/SetupTawafSeqResponse")]
        System.IAsyncResult BeginSetupTawafSeq(System.AsyncCallback callback, object asyncState);
        
        int EndSetupTawafSeq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/UpdateSetupTawafSeq", ReplyAction="urn:svcSetup/UpdateSetupTawafSeqResponse")]
        System.IAsyncResult BeginUpdateSetupTawafSeq(int vSetupTawafSeq, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateSetupTawafSeq(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/SetupHijreYear", ReplyAction="urn:svcSetup/SetupHijreYearResponse")]
        System.IAsyncResult BeginSetupHijreYear(System.AsyncCallback callback, object asyncState);
        
        string EndSetupHijreYear(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/UpdateSetupHijreYear", ReplyAction="urn:svcSetup/UpdateSetupHijreYearResponse")]
        System.IAsyncResult BeginUpdateSetupHijreYear(string vSetupHijreYear, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateSetupHijreYear(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/Save", ReplyAction="urn:svcSetup/SaveResponse")]
        System.IAsyncResult BeginSave(TrmSetup vTrmSetupRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetup/GetAgents", ReplyAction="urn:svcSetup/GetAgentsResponse")]
        System.IAsyncResult BeginGetAgents(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmAgents> EndGetAgents(System.IAsyncResult result);
    }
}
