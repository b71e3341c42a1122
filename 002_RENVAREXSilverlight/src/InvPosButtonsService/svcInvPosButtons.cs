namespace RENVAREX.Silverlight.InvPosButtonsService
{
    using System.ServiceModel;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.INV;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.LGS;
    using RENVAREX.Entities.OtherEntities;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvPosButtonsService.svcInvPosButtons")]
    public interface svcInvPosButtons {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/DoWork", ReplyAction="urn:svcInvPosButtons/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/FillComboes", ReplyAction="urn:svcInvPosButtons/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/SaveM", ReplyAction="urn:svcInvPosButtons/SaveMResponse")]
        System.IAsyncResult BeginSaveM(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> obsInvPosButtons, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/SaveD", ReplyAction="urn:svcInvPosButtons/SaveDResponse")]
        System.IAsyncResult BeginSaveD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD> obsInvPosButtonsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/GetInvPosButtonsAll", ReplyAction="urn:svcInvPosButtons/GetInvPosButtonsAllResponse")]
        System.IAsyncResult BeginGetInvPosButtonsAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> EndGetInvPosButtonsAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/GetInvPosButtonsFromStorId", ReplyAction="urn:svcInvPosButtons/GetInvPosButtonsFromStorIdResponse")]
        System.IAsyncResult BeginGetInvPosButtonsFromStorId(decimal storId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> EndGetInvPosButtonsFromStorId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/GetPosBttnD_Items_UnitsFromPosBttnId", ReplyAction="urn:svcInvPosButtons/GetPosBttnD_Items_UnitsFromPosBttnIdResponse")]
        System.IAsyncResult BeginGetPosBttnD_Items_UnitsFromPosBttnId(decimal posBttnId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> EndGetPosBttnD_Items_UnitsFromPosBttnId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvPosButtons/GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId", ReplyAction="urn:svcInvPosButtons/GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdResponse")]
        System.IAsyncResult BeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(decimal posBttnId, decimal storId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> EndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(System.IAsyncResult result);
    }
}
