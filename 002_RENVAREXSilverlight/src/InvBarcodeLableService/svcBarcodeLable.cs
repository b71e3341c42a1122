namespace RENVAREX.Silverlight.InvBarcodeLableService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvBarcodeLableService.svcBarcodeLable")]
    public interface svcBarcodeLable {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBarcodeLable/SetBarcodesToPrint", ReplyAction="urn:svcBarcodeLable/SetBarcodesToPrintResponse")]
        System.IAsyncResult BeginSetBarcodesToPrint(RENVAREX.Entities.DtoModels.BarcodesToPrint barcodesToPrint, System.AsyncCallback callback, object asyncState);
        
        string EndSetBarcodesToPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBarcodeLable/GetBarcodeInfo", ReplyAction="urn:svcBarcodeLable/GetBarcodeInfoResponse")]
        System.IAsyncResult BeginGetBarcodeInfo(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, string unitId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.BarcodeInfo> EndGetBarcodeInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBarcodeLable/FillAll", ReplyAction="urn:svcBarcodeLable/FillAllResponse")]
        System.IAsyncResult BeginFillAll(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, decimal storId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.DtoModels.DtoFillAllItems EndFillAll(System.IAsyncResult result);
    }
}
