namespace RENVAREX.Silverlight.InvRepInventoryService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvRepInventoryService.svcRepInventory")]
    public interface svcRepInventory {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepInventory/FillComboes", ReplyAction="urn:svcRepInventory/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(string vScreenType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepInventory/GetItmStorId", ReplyAction="urn:svcRepInventory/GetItmStorIdResponse")]
        System.IAsyncResult BeginGetItmStorId(string itmNum, string storNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetItmStorId(System.IAsyncResult result);
    }
}
