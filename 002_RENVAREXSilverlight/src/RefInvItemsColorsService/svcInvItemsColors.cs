namespace RENVAREX.Silverlight.RefInvItemsColorsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefInvItemsColorsService.svcInvItemsColors")]
    public interface svcInvItemsColors {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsColors/DoWork", ReplyAction="urn:svcInvItemsColors/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsColors/GetInvItemsColorsFromItmClrId", ReplyAction="urn:svcInvItemsColors/GetInvItemsColorsFromItmClrIdResponse")]
        System.IAsyncResult BeginGetInvItemsColorsFromItmClrId(System.Nullable<decimal> itmClrId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.InvItemsColors EndGetInvItemsColorsFromItmClrId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsColors/SaveInvItemsColors", ReplyAction="urn:svcInvItemsColors/SaveInvItemsColorsResponse")]
        System.IAsyncResult BeginSaveInvItemsColors(RENVAREX.Entities.Reference.InvItemsColors invItemsColors, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvItemsColors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsColors/DeleteInvItemsColors", ReplyAction="urn:svcInvItemsColors/DeleteInvItemsColorsResponse")]
        System.IAsyncResult BeginDeleteInvItemsColors(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvItemsColors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsColors/GetMaxItmClrNum", ReplyAction="urn:svcInvItemsColors/GetMaxItmClrNumResponse")]
        System.IAsyncResult BeginGetMaxItmClrNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxItmClrNum(System.IAsyncResult result);
    }
}
