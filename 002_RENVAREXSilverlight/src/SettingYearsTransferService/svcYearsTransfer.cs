namespace RENVAREX.Silverlight.SettingYearsTransferService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingYearsTransferService.svcYearsTransfer")]
    public interface svcYearsTransfer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYearsTransfer/TransferYear", ReplyAction="urn:svcYearsTransfer/TransferYearResponse")]
        System.IAsyncResult BeginTransferYear(decimal vFromYearId, decimal vToYearId, int vBlncNum, double vEndPeriod, double vProfit, System.AsyncCallback callback, object asyncState);
        
        decimal EndTransferYear(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYearsTransfer/CanceledAcc", ReplyAction="urn:svcYearsTransfer/CanceledAccResponse")]
        System.IAsyncResult BeginCanceledAcc(decimal vFromYearId, decimal vToYearId, System.AsyncCallback callback, object asyncState);
        
        string EndCanceledAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYearsTransfer/TransferInventoryYear", ReplyAction="urn:svcYearsTransfer/TransferInventoryYearResponse")]
        System.IAsyncResult BeginTransferInventoryYear(decimal vFromYearId, decimal vToYearId, int vExpDateFlag, System.AsyncCallback callback, object asyncState);
        
        decimal EndTransferInventoryYear(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYearsTransfer/CanceledItems", ReplyAction="urn:svcYearsTransfer/CanceledItemsResponse")]
        System.IAsyncResult BeginCanceledItems(decimal vFromYearId, decimal vToYearId, System.AsyncCallback callback, object asyncState);
        
        string EndCanceledItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYearsTransfer/GetCurrentNextYear", ReplyAction="urn:svcYearsTransfer/GetCurrentNextYearResponse")]
        System.IAsyncResult BeginGetCurrentNextYear(System.AsyncCallback callback, object asyncState);
        
        string EndGetCurrentNextYear(System.IAsyncResult result);
    }
}
