namespace RENVAREX.Silverlight.SrchSearchVirualService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SrchSearchVirualService.svcSearchVirual")]
    public interface svcSearchVirual {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSearchVirual/CountTable", ReplyAction="urn:svcSearchVirual/CountTableResponse")]
        System.IAsyncResult BeginCountTable(string vSearchIn, string vSqlStatment, string vWhereStatmen, System.AsyncCallback callback, object asyncState);
        
        int EndCountTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSearchVirual/SearchTable", ReplyAction="urn:svcSearchVirual/SearchTableResponse")]
        System.IAsyncResult BeginSearchTable(string vSearchIn, string vSqlStatment, string vWhereStatmen, int vStartIndex, int vCount, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndSearchTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSearchVirual/ToExcel", ReplyAction="urn:svcSearchVirual/ToExcelResponse")]
        System.IAsyncResult BeginToExcel(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> vObjCollec, System.AsyncCallback callback, object asyncState);
        
        string EndToExcel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSearchVirual/StatementOfDetailAccountsQuery", ReplyAction="urn:svcSearchVirual/StatementOfDetailAccountsQueryResponse")]
        System.IAsyncResult BeginStatementOfDetailAccountsQuery(System.Collections.Generic.Dictionary<string, object> vQueryStrings, System.AsyncCallback callback, object asyncState);
        
        void EndStatementOfDetailAccountsQuery(System.IAsyncResult result);
    }
}
