namespace RENVAREX.Silverlight.InvInvoicesPrintService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvInvoicesPrintService.svcInvoicesPrint")]
    public interface svcInvoicesPrint {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoicesPrint/FillComboes", ReplyAction="urn:svcInvoicesPrint/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
    }
}
