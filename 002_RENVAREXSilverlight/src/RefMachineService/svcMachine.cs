namespace RENVAREX.Silverlight.RefMachineService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefMachineService.svcMachine")]
    public interface svcMachine {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMachine/DoWork", ReplyAction="urn:svcMachine/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMachine/Save", ReplyAction="urn:svcMachine/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenMachine machine, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMachine/GetMachine", ReplyAction="urn:svcMachine/GetMachineResponse")]
        System.IAsyncResult BeginGetMachine(decimal mchnId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMachine> EndGetMachine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMachine/DeleteMachine", ReplyAction="urn:svcMachine/DeleteMachineResponse")]
        System.IAsyncResult BeginDeleteMachine(decimal mchnId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteMachine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMachine/GetMaxMchnNum", ReplyAction="urn:svcMachine/GetMaxMchnNumResponse")]
        System.IAsyncResult BeginGetMaxMchnNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxMchnNum(System.IAsyncResult result);
    }
}
