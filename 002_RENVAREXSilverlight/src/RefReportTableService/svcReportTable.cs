namespace RENVAREX.Silverlight.RefReportTableService {
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefReportTableService.svcReportTable")]
    public interface svcReportTable {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReportTable/DoWork", ReplyAction="urn:svcReportTable/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReportTable/GetStatementOfMainAccountsInquiry", ReplyAction="urn:svcReportTable/GetStatementOfMainAccountsInquiryResponse")]
        System.IAsyncResult BeginGetStatementOfMainAccountsInquiry(string fromDate, string toDate, string repName, string accNumFrom, string accNumTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfMainAccountsInquiry> EndGetStatementOfMainAccountsInquiry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReportTable/GetStatementOfDetailAccountsQuery", ReplyAction="urn:svcReportTable/GetStatementOfDetailAccountsQueryResponse")]
        System.IAsyncResult BeginGetStatementOfDetailAccountsQuery(RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> EndGetStatementOfDetailAccountsQuery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReportTable/GetInventoryDetails", ReplyAction="urn:svcReportTable/GetInventoryDetailsResponse")]
        System.IAsyncResult BeginGetInventoryDetails(System.Collections.Generic.Dictionary<string, string> dicData, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.RepDictionary EndGetInventoryDetails(System.IAsyncResult result);
    }
}
