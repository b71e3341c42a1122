using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefDecCompanyService
{
    #region Interface svcDecCompany

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefDecCompanyService.svcDecCompany")]
    public interface svcDecCompany
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/FillComboesSalesMan", ReplyAction = "urn:svcDecCompany/FillComboesSalesManResponse")]
        IAsyncResult BeginFillComboesSalesMan(decimal? vDecId, AsyncCallback callback, object asyncState);
        ObservableCollection<ListOfCombo> EndFillComboesSalesMan(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/GetRowOfDecCompany", ReplyAction = "urn:svcDecCompany/GetRowOfDecCompanyResponse")]
        IAsyncResult BeginGetRowOfDecCompany(decimal vDecId, AsyncCallback callback, object asyncState);
        DecCompany EndGetRowOfDecCompany(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/GetAllDecCompanySalesMan", ReplyAction = "urn:svcDecCompany/GetAllDecCompanySalesManResponse")]
        IAsyncResult BeginGetAllDecCompanySalesMan(decimal? vDecId, AsyncCallback callback, object asyncState);
        ObservableCollection<DecCompanySalesMan> EndGetAllDecCompanySalesMan(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/GetAllDecCompanyDelegates", ReplyAction = "urn:svcDecCompany/GetAllDecCompanyDelegatesResponse")]
        IAsyncResult BeginGetAllDecCompanyDelegates(decimal? vDecId, AsyncCallback callback, object asyncState);
        ObservableCollection<DecCompanyDelegates> EndGetAllDecCompanyDelegates(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/SaveDecCompany", ReplyAction = "urn:svcDecCompany/SaveDecCompanyResponse")]
        IAsyncResult BeginSaveDecCompany(DecCompany vDecCompany, AsyncCallback callback, object asyncState);
        decimal? EndSaveDecCompany(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/SaveDecCompanySalesMan", ReplyAction = "urn:svcDecCompany/SaveDecCompanySalesManResponse")]
        IAsyncResult BeginSaveDecCompanySalesMan(DecCompanySalesMan vDecCompanySalesMan, AsyncCallback callback, object asyncState);
        decimal? EndSaveDecCompanySalesMan(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/SaveDecCompanyDelegates", ReplyAction = "urn:svcDecCompany/SaveDecCompanyDelegatesResponse")]
        IAsyncResult BeginSaveDecCompanyDelegates(DecCompanyDelegates decCompanyDelegates, AsyncCallback callback, object asyncState);
        decimal? EndSaveDecCompanyDelegates(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDecCompany/DeleteDecCompany", ReplyAction = "urn:svcDecCompany/DeleteDecCompanyResponse")]
        IAsyncResult BeginDeleteDecCompany(ObservableCollection<DeletedEntityInfo> vDeletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteDecCompany(IAsyncResult result);
    }

    #endregion

}
