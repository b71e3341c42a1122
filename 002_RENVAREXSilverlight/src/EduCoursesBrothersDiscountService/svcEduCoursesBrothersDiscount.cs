namespace RENVAREX.Silverlight.EduCoursesBrothersDiscountService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount")]
    public interface svcEduCoursesBrothersDiscount {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCoursesBrothersDiscount/DoWork", ReplyAction="urn:svcEduCoursesBrothersDiscount/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCoursesBrothersDiscount/FillComboes", ReplyAction="urn:svcEduCoursesBrothersDiscount/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCoursesBrothersDiscount/Save", ReplyAction="urn:svcEduCoursesBrothersDiscount/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCoursesBrothersDiscount/GetBrthrDis_CrsFromCrsId", ReplyAction="urn:svcEduCoursesBrothersDiscount/GetBrthrDis_CrsFromCrsIdResponse")]
        System.IAsyncResult BeginGetBrthrDis_CrsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs> EndGetBrthrDis_CrsFromCrsId(System.IAsyncResult result);
    }
}
