namespace RENVAREX.Silverlight.AccVouchersPrintService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccVouchersPrintService.svcVouchersPrint")]
    public interface svcVouchersPrint {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchersPrint/FillComboes", ReplyAction="urn:svcVouchersPrint/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(int getAllType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
    }
}
