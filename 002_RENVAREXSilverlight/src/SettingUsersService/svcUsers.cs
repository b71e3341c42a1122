namespace RENVAREX.Silverlight.SettingUsersService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingUsersService.svcUsers")]
    public interface svcUsers {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/CreateUser", ReplyAction="urn:svcUsers/CreateUserResponse")]
        System.IAsyncResult BeginCreateUser(string vUserName, string vPassword, string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/CheckUser", ReplyAction="urn:svcUsers/CheckUserResponse")]
        System.IAsyncResult BeginCheckUser(System.AsyncCallback callback, object asyncState);
        
        bool EndCheckUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/Logout", ReplyAction="urn:svcUsers/LogoutResponse")]
        System.IAsyncResult BeginLogout(string vUlp, System.AsyncCallback callback, object asyncState);
        
        bool EndLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/UserNameValed", ReplyAction="urn:svcUsers/UserNameValedResponse")]
        System.IAsyncResult BeginUserNameValed(string vUserName, System.AsyncCallback callback, object asyncState);
        
        bool EndUserNameValed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetLngSet", ReplyAction="urn:svcUsers/GetLngSetResponse")]
        System.IAsyncResult BeginGetLngSet(System.AsyncCallback callback, object asyncState);
        
        string EndGetLngSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/FillComboes", ReplyAction="urn:svcUsers/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/ChangePassword", ReplyAction="urn:svcUsers/ChangePasswordResponse")]
        System.IAsyncResult BeginChangePassword(string vOldPassword, string vNewPssword, System.AsyncCallback callback, object asyncState);
        
        string EndChangePassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetCurrentUserName", ReplyAction="urn:svcUsers/GetCurrentUserNameResponse")]
        System.IAsyncResult BeginGetCurrentUserName(System.AsyncCallback callback, object asyncState);
        
        string EndGetCurrentUserName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetFirstName", ReplyAction="urn:svcUsers/GetFirstNameResponse")]
        System.IAsyncResult BeginGetFirstName(System.AsyncCallback callback, object asyncState);
        
        string EndGetFirstName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetLastName", ReplyAction="urn:svcUsers/GetLastNameResponse")]
        System.IAsyncResult BeginGetLastName(System.AsyncCallback callback, object asyncState);
        
        string EndGetLastName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetEmail", ReplyAction="urn:svcUsers/GetEmailResponse")]
        System.IAsyncResult BeginGetEmail(System.AsyncCallback callback, object asyncState);
        
        string EndGetEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetQuestion", ReplyAction="urn:svcUsers/GetQuestionResponse")]
        System.IAsyncResult BeginGetQuestion(System.AsyncCallback callback, object asyncState);
        
        string EndGetQuestion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetAnswer", ReplyAction="urn:svcUsers/GetAnswerResponse")]
        System.IAsyncResult BeginGetAnswer(System.AsyncCallback callback, object asyncState);
        
        string EndGetAnswer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetBirthDay", ReplyAction="urn:svcUsers/GetBirthDayResponse")]
        System.IAsyncResult BeginGetBirthDay(System.AsyncCallback callback, object asyncState);
        
        string EndGetBirthDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetUserInfo", ReplyAction="urn:svcUsers/GetUserInfoResponse")]
        System.IAsyncResult BeginGetUserInfo(System.AsyncCallback callback, object asyncState);
        
        UserInfo2 EndGetUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/ChangeUserInfo", ReplyAction="urn:svcUsers/ChangeUserInfoResponse")]
        System.IAsyncResult BeginChangeUserInfo(string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, System.AsyncCallback callback, object asyncState);
        
        bool EndChangeUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/GetImageCaptcha", ReplyAction="urn:svcUsers/GetImageCaptchaResponse")]
        System.IAsyncResult BeginGetImageCaptcha(System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetImageCaptcha(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcUsers/GetUserResetToken", ReplyAction = "urn:svcUsers/GetUserResetTokenResponse")]
        System.IAsyncResult BeginGetUserResetToken(string name, System.AsyncCallback callback, object asyncState);
        
        string EndGetUserResetToken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsers/ResetPasswordByToken", ReplyAction="urn:svcUsers/ResetPasswordByTokenResponse")]
        System.IAsyncResult BeginResetPasswordByToken(string name, string token, string newPass, System.AsyncCallback callback, object asyncState);
        
        string EndResetPasswordByToken(System.IAsyncResult result);
    }
}
