using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.OtherEntities.Others;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.RefGenImages
{
    #region Interface svcGenImages

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefGenImages.svcGenImages")]
    public interface svcGenImages
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/SaveGenImages", ReplyAction = "urn:svcGenImages/SaveGenImagesResponse")]
        IAsyncResult BeginSaveGenImages(ArgImage xArg, AsyncCallback callback, object asyncState);
        ObservableCollection<GenImages> EndSaveGenImages(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/LoadGenImagesToArr", ReplyAction = "urn:svcGenImages/LoadGenImagesToArrResponse")]
        IAsyncResult BeginLoadGenImagesToArr(ArgImage xArg, AsyncCallback callback, object asyncState);
        ObservableCollection<GenImages> EndLoadGenImagesToArr(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/LoadGenImagesToArrDB", ReplyAction = "urn:svcGenImages/LoadGenImagesToArrDBResponse")]
        IAsyncResult BeginLoadGenImagesToArrDB(ArgImage xArg, AsyncCallback callback, object asyncState);
        string EndLoadGenImagesToArrDB(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/LoadCompanyInfo", ReplyAction = "urn:svcGenImages/LoadCompanyInfoResponse")]
        IAsyncResult BeginLoadCompanyInfo(AsyncCallback callback, object asyncState);
        Companies EndLoadCompanyInfo(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/Load1GenImageToArr", ReplyAction = "urn:svcGenImages/Load1GenImageToArrResponse")]
        IAsyncResult BeginLoad1GenImageToArr(GenImages vImg, AsyncCallback callback, object asyncState);
        GenImages EndLoad1GenImageToArr(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/SavePics", ReplyAction = "urn:svcGenImages/SavePicsResponse")]
        IAsyncResult BeginSavePics(ArgImage vArg, AsyncCallback callback, object asyncState);
        ObservableCollection<GenImages> EndSavePics(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/GetAllImagesSize", ReplyAction = "urn:svcGenImages/GetAllImagesSizeResponse")]
        IAsyncResult BeginGetAllImagesSize(AsyncCallback callback, object asyncState);
        Dictionary<string, string> EndGetAllImagesSize(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/SaveGenImagesFinal", ReplyAction = "urn:svcGenImages/SaveGenImagesFinalResponse")]
        IAsyncResult BeginSaveGenImagesFinal(ObservableCollection<GenImages> vListGenImage, AsyncCallback callback, object asyncState);
        void EndSaveGenImagesFinal(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/ListLostImages", ReplyAction = "urn:svcGenImages/ListLostImagesResponse")]
        IAsyncResult BeginListLostImages(ArgImage xArg, AsyncCallback callback, object asyncState);
        void EndListLostImages(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenImages/GetListLostImages", ReplyAction = "urn:svcGenImages/GetListLostImagesResponse")]
        IAsyncResult BeginGetListLostImages(ArgImage xArg, AsyncCallback callback, object asyncState);
        ObservableCollection<GenImages> EndGetListLostImages(IAsyncResult result);
    }

    #endregion    
}
