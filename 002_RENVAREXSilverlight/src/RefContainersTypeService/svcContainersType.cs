namespace RENVAREX.Silverlight.RefContainersTypeService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefContainersTypeService.svcContainersType")]
    public interface svcContainersType {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcContainersType/GetAllContainersType", ReplyAction="urn:svcContainersType/GetAllContainersTypeResponse")]
        System.IAsyncResult BeginGetAllContainersType(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> EndGetAllContainersType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcContainersType/GetRowOfContainersType", ReplyAction="urn:svcContainersType/GetRowOfContainersTypeResponse")]
        System.IAsyncResult BeginGetRowOfContainersType(decimal vCntTypeId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.ContainersType EndGetRowOfContainersType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcContainersType/SaveContainersType", ReplyAction="urn:svcContainersType/SaveContainersTypeResponse")]
        System.IAsyncResult BeginSaveContainersType(RENVAREX.Entities.Reference.ContainersType vContainersType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveContainersType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcContainersType/DeleteContainersType", ReplyAction="urn:svcContainersType/DeleteContainersTypeResponse")]
        System.IAsyncResult BeginDeleteContainersType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteContainersType(System.IAsyncResult result);
    }
}
