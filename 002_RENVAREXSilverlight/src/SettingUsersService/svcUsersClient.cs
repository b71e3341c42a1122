namespace RENVAREX.Silverlight.SettingUsersService {
    using System;
    using System.Reflection;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Diagnostics;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcUsersClient : System.ServiceModel.ClientBase<svcUsers>, svcUsers {

        private BeginOperationDelegate onBeginCreateUserDelegate;

        private EndOperationDelegate onEndCreateUserDelegate;

        private System.Threading.SendOrPostCallback onCreateUserCompletedDelegate;

        private BeginOperationDelegate onBeginCheckUserDelegate;

        private EndOperationDelegate onEndCheckUserDelegate;

        private System.Threading.SendOrPostCallback onCheckUserCompletedDelegate;

        private BeginOperationDelegate onBeginLogoutDelegate;

        private EndOperationDelegate onEndLogoutDelegate;

        private System.Threading.SendOrPostCallback onLogoutCompletedDelegate;

        private BeginOperationDelegate onBeginUserNameValedDelegate;

        private EndOperationDelegate onEndUserNameValedDelegate;

        private System.Threading.SendOrPostCallback onUserNameValedCompletedDelegate;

        private BeginOperationDelegate onBeginGetLngSetDelegate;

        private EndOperationDelegate onEndGetLngSetDelegate;

        private System.Threading.SendOrPostCallback onGetLngSetCompletedDelegate;

        private BeginOperationDelegate onBeginFillComboesDelegate;

        private EndOperationDelegate onEndFillComboesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private BeginOperationDelegate onBeginChangePasswordDelegate;

        private EndOperationDelegate onEndChangePasswordDelegate;

        private System.Threading.SendOrPostCallback onChangePasswordCompletedDelegate;

        private BeginOperationDelegate onBeginGetCurrentUserNameDelegate;

        private EndOperationDelegate onEndGetCurrentUserNameDelegate;

        private System.Threading.SendOrPostCallback onGetCurrentUserNameCompletedDelegate;

        private BeginOperationDelegate onBeginGetFirstNameDelegate;

        private EndOperationDelegate onEndGetFirstNameDelegate;

        private System.Threading.SendOrPostCallback onGetFirstNameCompletedDelegate;

        private BeginOperationDelegate onBeginGetLastNameDelegate;

        private EndOperationDelegate onEndGetLastNameDelegate;

        private System.Threading.SendOrPostCallback onGetLastNameCompletedDelegate;

        private BeginOperationDelegate onBeginGetEmailDelegate;

        private EndOperationDelegate onEndGetEmailDelegate;

        private System.Threading.SendOrPostCallback onGetEmailCompletedDelegate;

        private BeginOperationDelegate onBeginGetQuestionDelegate;

        private EndOperationDelegate onEndGetQuestionDelegate;

        private System.Threading.SendOrPostCallback onGetQuestionCompletedDelegate;

        private BeginOperationDelegate onBeginGetAnswerDelegate;

        private EndOperationDelegate onEndGetAnswerDelegate;

        private System.Threading.SendOrPostCallback onGetAnswerCompletedDelegate;

        private BeginOperationDelegate onBeginGetBirthDayDelegate;

        private EndOperationDelegate onEndGetBirthDayDelegate;

        private System.Threading.SendOrPostCallback onGetBirthDayCompletedDelegate;

        private BeginOperationDelegate onBeginGetUserInfoDelegate;

        private EndOperationDelegate onEndGetUserInfoDelegate;

        private System.Threading.SendOrPostCallback onGetUserInfoCompletedDelegate;

        private BeginOperationDelegate onBeginChangeUserInfoDelegate;

        private EndOperationDelegate onEndChangeUserInfoDelegate;

        private System.Threading.SendOrPostCallback onChangeUserInfoCompletedDelegate;

        private BeginOperationDelegate onBeginGetImageCaptchaDelegate;

        private EndOperationDelegate onEndGetImageCaptchaDelegate;

        private System.Threading.SendOrPostCallback onGetImageCaptchaCompletedDelegate;

        private BeginOperationDelegate onBeginGetUserResetTokenDelegate;

        private EndOperationDelegate onEndGetUserResetTokenDelegate;

        private System.Threading.SendOrPostCallback onGetUserResetTokenCompletedDelegate;

        private BeginOperationDelegate onBeginResetPasswordByTokenDelegate;

        private EndOperationDelegate onEndResetPasswordByTokenDelegate;

        private System.Threading.SendOrPostCallback onResetPasswordByTokenCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcUsersClient() {
        }

        public svcUsersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcUsersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcUsersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcUsersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<CreateUserCompletedEventArgs> CreateUserCompleted;

        public event System.EventHandler<CheckUserCompletedEventArgs> CheckUserCompleted;

        public event System.EventHandler<LogoutCompletedEventArgs> LogoutCompleted;

        public event System.EventHandler<UserNameValedCompletedEventArgs> UserNameValedCompleted;

        public event System.EventHandler<GetLngSetCompletedEventArgs> GetLngSetCompleted;

        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;

        public event System.EventHandler<ChangePasswordCompletedEventArgs> ChangePasswordCompleted;

        public event System.EventHandler<GetCurrentUserNameCompletedEventArgs> GetCurrentUserNameCompleted;

        public event System.EventHandler<GetFirstNameCompletedEventArgs> GetFirstNameCompleted;

        public event System.EventHandler<GetLastNameCompletedEventArgs> GetLastNameCompleted;

        public event System.EventHandler<GetEmailCompletedEventArgs> GetEmailCompleted;

        public event System.EventHandler<GetQuestionCompletedEventArgs> GetQuestionCompleted;

        public event System.EventHandler<GetAnswerCompletedEventArgs> GetAnswerCompleted;

        public event System.EventHandler<GetBirthDayCompletedEventArgs> GetBirthDayCompleted;

        public event System.EventHandler<GetUserInfoCompletedEventArgs> GetUserInfoCompleted;

        public event System.EventHandler<ChangeUserInfoCompletedEventArgs> ChangeUserInfoCompleted;

        public event System.EventHandler<GetImageCaptchaCompletedEventArgs> GetImageCaptchaCompleted;

        public event System.EventHandler<GetUserResetTokenCompletedEventArgs> GetUserResetTokenCompleted;

        public event System.EventHandler<ResetPasswordByTokenCompletedEventArgs> ResetPasswordByTokenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginCreateUser(string vUserName, string vPassword, string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUser(vUserName, vPassword, vFirstName, vLastName, vEmail, vQuestion, vAnswer, vBirthDay, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcUsers.EndCreateUser(System.IAsyncResult result) {
            return base.Channel.EndCreateUser(result);
        }

        private System.IAsyncResult OnBeginCreateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            string vFirstName = ((string)(inValues[2]));
            string vLastName = ((string)(inValues[3]));
            string vEmail = ((string)(inValues[4]));
            string vQuestion = ((string)(inValues[5]));
            string vAnswer = ((string)(inValues[6]));
            string vBirthDay = ((string)(inValues[7]));
            return ((svcUsers)(this)).BeginCreateUser(vUserName, vPassword, vFirstName, vLastName, vEmail, vQuestion, vAnswer, vBirthDay, callback, asyncState);
        }

        private object[] OnEndCreateUser(System.IAsyncResult result) {
            bool retVal = ((svcUsers)(this)).EndCreateUser(result);
            return new object[] {
                    retVal};
        }

        private void OnCreateUserCompleted(object state) {
            if ((this.CreateUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateUserCompleted(this, new CreateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CreateUserAsync(string vUserName, string vPassword, string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay) {
            this.CreateUserAsync(vUserName, vPassword, vFirstName, vLastName, vEmail, vQuestion, vAnswer, vBirthDay, null);
        }

        public void CreateUserAsync(string vUserName, string vPassword, string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, object userState) {
            if ((this.onBeginCreateUserDelegate == null)) {
                this.onBeginCreateUserDelegate = new BeginOperationDelegate(this.OnBeginCreateUser);
            }
            if ((this.onEndCreateUserDelegate == null)) {
                this.onEndCreateUserDelegate = new EndOperationDelegate(this.OnEndCreateUser);
            }
            if ((this.onCreateUserCompletedDelegate == null)) {
                this.onCreateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUserCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUserDelegate, new object[] {
                        vUserName,
                        vPassword,
                        vFirstName,
                        vLastName,
                        vEmail,
                        vQuestion,
                        vAnswer,
                        vBirthDay}, this.onEndCreateUserDelegate, this.onCreateUserCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginCheckUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckUser(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcUsers.EndCheckUser(System.IAsyncResult result) {
            return base.Channel.EndCheckUser(result);
        }

        private System.IAsyncResult OnBeginCheckUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginCheckUser(callback, asyncState);
        }

        private object[] OnEndCheckUser(System.IAsyncResult result) {
            bool retVal = ((svcUsers)(this)).EndCheckUser(result);
            return new object[] {
                    retVal};
        }

        private void OnCheckUserCompleted(object state) {
            if ((this.CheckUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckUserCompleted(this, new CheckUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckUserAsync() {
            this.CheckUserAsync(null);
        }

        public void CheckUserAsync(object userState) {
            if ((this.onBeginCheckUserDelegate == null)) {
                this.onBeginCheckUserDelegate = new BeginOperationDelegate(this.OnBeginCheckUser);
            }
            if ((this.onEndCheckUserDelegate == null)) {
                this.onEndCheckUserDelegate = new EndOperationDelegate(this.OnEndCheckUser);
            }
            if ((this.onCheckUserCompletedDelegate == null)) {
                this.onCheckUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckUserCompleted);
            }
            base.InvokeAsync(this.onBeginCheckUserDelegate, null, this.onEndCheckUserDelegate, this.onCheckUserCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginLogout(string vUlp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogout(vUlp, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcUsers.EndLogout(System.IAsyncResult result) {
            return base.Channel.EndLogout(result);
        }

        private System.IAsyncResult OnBeginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUlp = ((string)(inValues[0]));
            return ((svcUsers)(this)).BeginLogout(vUlp, callback, asyncState);
        }

        private object[] OnEndLogout(System.IAsyncResult result) {
            bool retVal = ((svcUsers)(this)).EndLogout(result);
            return new object[] {
                    retVal};
        }

        private void OnLogoutCompleted(object state) {
            if ((this.LogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LogoutAsync(string vUlp) {
            this.LogoutAsync(vUlp, null);
        }

        public void LogoutAsync(string vUlp, object userState) {
            if ((this.onBeginLogoutDelegate == null)) {
                this.onBeginLogoutDelegate = new BeginOperationDelegate(this.OnBeginLogout);
            }
            if ((this.onEndLogoutDelegate == null)) {
                this.onEndLogoutDelegate = new EndOperationDelegate(this.OnEndLogout);
            }
            if ((this.onLogoutCompletedDelegate == null)) {
                this.onLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginLogoutDelegate, new object[] {
                        vUlp}, this.onEndLogoutDelegate, this.onLogoutCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginUserNameValed(string vUserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserNameValed(vUserName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcUsers.EndUserNameValed(System.IAsyncResult result) {
            return base.Channel.EndUserNameValed(result);
        }

        private System.IAsyncResult OnBeginUserNameValed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            return ((svcUsers)(this)).BeginUserNameValed(vUserName, callback, asyncState);
        }

        private object[] OnEndUserNameValed(System.IAsyncResult result) {
            bool retVal = ((svcUsers)(this)).EndUserNameValed(result);
            return new object[] {
                    retVal};
        }

        private void OnUserNameValedCompleted(object state) {
            if ((this.UserNameValedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UserNameValedCompleted(this, new UserNameValedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UserNameValedAsync(string vUserName) {
            this.UserNameValedAsync(vUserName, null);
        }

        public void UserNameValedAsync(string vUserName, object userState) {
            if ((this.onBeginUserNameValedDelegate == null)) {
                this.onBeginUserNameValedDelegate = new BeginOperationDelegate(this.OnBeginUserNameValed);
            }
            if ((this.onEndUserNameValedDelegate == null)) {
                this.onEndUserNameValedDelegate = new EndOperationDelegate(this.OnEndUserNameValed);
            }
            if ((this.onUserNameValedCompletedDelegate == null)) {
                this.onUserNameValedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserNameValedCompleted);
            }
            base.InvokeAsync(this.onBeginUserNameValedDelegate, new object[] {
                        vUserName}, this.onEndUserNameValedDelegate, this.onUserNameValedCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetLngSet(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLngSet(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetLngSet(System.IAsyncResult result) {
            return base.Channel.EndGetLngSet(result);
        }

        private System.IAsyncResult OnBeginGetLngSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetLngSet(callback, asyncState);
        }

        private object[] OnEndGetLngSet(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetLngSet(result);
            return new object[] {
                    retVal};
        }

        private void OnGetLngSetCompleted(object state) {
            if ((this.GetLngSetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLngSetCompleted(this, new GetLngSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the same event-based call (GetLngSetCompleted still fires) and also returns a task
        /// of its result, so the call can be awaited; the task is the userState that picks its reply.
        /// </summary>
        public System.Threading.Tasks.Task<string> GetLngSetAsync() {
            System.Threading.Tasks.TaskCompletionSource<string> tcs = new System.Threading.Tasks.TaskCompletionSource<string>();
            System.EventHandler<GetLngSetCompletedEventArgs> handler = null;
            handler = delegate(object sender, GetLngSetCompletedEventArgs e) {
                if ((e.UserState != tcs)) {
                    return;
                }
                this.GetLngSetCompleted -= handler;
                if ((e.Error != null)) {
                    tcs.TrySetException(e.Error);
                }
                else if (e.Cancelled) {
                    tcs.TrySetCanceled();
                }
                else {
                    tcs.TrySetResult(e.Result);
                }
            };
            this.GetLngSetCompleted += handler;
            this.GetLngSetAsync(tcs);
            return tcs.Task;
        }

        public void GetLngSetAsync(object userState) {
            if ((this.onBeginGetLngSetDelegate == null)) {
                this.onBeginGetLngSetDelegate = new BeginOperationDelegate(this.OnBeginGetLngSet);
            }
            if ((this.onEndGetLngSetDelegate == null)) {
                this.onEndGetLngSetDelegate = new EndOperationDelegate(this.OnEndGetLngSet);
            }
            if ((this.onGetLngSetCompletedDelegate == null)) {
                this.onGetLngSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLngSetCompleted);
            }
            base.InvokeAsync(this.onBeginGetLngSetDelegate, null, this.onEndGetLngSetDelegate, this.onGetLngSetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcUsers.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginFillComboes(callback, asyncState);
        }

        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcUsers)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }

        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }

        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginChangePassword(string vOldPassword, string vNewPssword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangePassword(vOldPassword, vNewPssword, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndChangePassword(System.IAsyncResult result) {
            return base.Channel.EndChangePassword(result);
        }

        private System.IAsyncResult OnBeginChangePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vOldPassword = ((string)(inValues[0]));
            string vNewPssword = ((string)(inValues[1]));
            return ((svcUsers)(this)).BeginChangePassword(vOldPassword, vNewPssword, callback, asyncState);
        }

        private object[] OnEndChangePassword(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndChangePassword(result);
            return new object[] {
                    retVal};
        }

        private void OnChangePasswordCompleted(object state) {
            if ((this.ChangePasswordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ChangePasswordAsync(string vOldPassword, string vNewPssword) {
            this.ChangePasswordAsync(vOldPassword, vNewPssword, null);
        }

        public void ChangePasswordAsync(string vOldPassword, string vNewPssword, object userState) {
            if ((this.onBeginChangePasswordDelegate == null)) {
                this.onBeginChangePasswordDelegate = new BeginOperationDelegate(this.OnBeginChangePassword);
            }
            if ((this.onEndChangePasswordDelegate == null)) {
                this.onEndChangePasswordDelegate = new EndOperationDelegate(this.OnEndChangePassword);
            }
            if ((this.onChangePasswordCompletedDelegate == null)) {
                this.onChangePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePasswordCompleted);
            }
            base.InvokeAsync(this.onBeginChangePasswordDelegate, new object[] {
                        vOldPassword,
                        vNewPssword}, this.onEndChangePasswordDelegate, this.onChangePasswordCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetCurrentUserName(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentUserName(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetCurrentUserName(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentUserName(result);
        }

        private System.IAsyncResult OnBeginGetCurrentUserName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetCurrentUserName(callback, asyncState);
        }

        private object[] OnEndGetCurrentUserName(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetCurrentUserName(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCurrentUserNameCompleted(object state) {
            if ((this.GetCurrentUserNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentUserNameCompleted(this, new GetCurrentUserNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCurrentUserNameAsync() {
            this.GetCurrentUserNameAsync(null);
        }

        public void GetCurrentUserNameAsync(object userState) {
            if ((this.onBeginGetCurrentUserNameDelegate == null)) {
                this.onBeginGetCurrentUserNameDelegate = new BeginOperationDelegate(this.OnBeginGetCurrentUserName);
            }
            if ((this.onEndGetCurrentUserNameDelegate == null)) {
                this.onEndGetCurrentUserNameDelegate = new EndOperationDelegate(this.OnEndGetCurrentUserName);
            }
            if ((this.onGetCurrentUserNameCompletedDelegate == null)) {
                this.onGetCurrentUserNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrentUserNameDelegate, null, this.onEndGetCurrentUserNameDelegate, this.onGetCurrentUserNameCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetFirstName(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFirstName(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetFirstName(System.IAsyncResult result) {
            return base.Channel.EndGetFirstName(result);
        }

        private System.IAsyncResult OnBeginGetFirstName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetFirstName(callback, asyncState);
        }

        private object[] OnEndGetFirstName(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetFirstName(result);
            return new object[] {
                    retVal};
        }

        private void OnGetFirstNameCompleted(object state) {
            if ((this.GetFirstNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFirstNameCompleted(this, new GetFirstNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetFirstNameAsync() {
            this.GetFirstNameAsync(null);
        }

        public void GetFirstNameAsync(object userState) {
            if ((this.onBeginGetFirstNameDelegate == null)) {
                this.onBeginGetFirstNameDelegate = new BeginOperationDelegate(this.OnBeginGetFirstName);
            }
            if ((this.onEndGetFirstNameDelegate == null)) {
                this.onEndGetFirstNameDelegate = new EndOperationDelegate(this.OnEndGetFirstName);
            }
            if ((this.onGetFirstNameCompletedDelegate == null)) {
                this.onGetFirstNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFirstNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetFirstNameDelegate, null, this.onEndGetFirstNameDelegate, this.onGetFirstNameCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetLastName(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastName(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetLastName(System.IAsyncResult result) {
            return base.Channel.EndGetLastName(result);
        }

        private System.IAsyncResult OnBeginGetLastName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetLastName(callback, asyncState);
        }

        private object[] OnEndGetLastName(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetLastName(result);
            return new object[] {
                    retVal};
        }

        private void OnGetLastNameCompleted(object state) {
            if ((this.GetLastNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastNameCompleted(this, new GetLastNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetLastNameAsync() {
            this.GetLastNameAsync(null);
        }

        public void GetLastNameAsync(object userState) {
            if ((this.onBeginGetLastNameDelegate == null)) {
                this.onBeginGetLastNameDelegate = new BeginOperationDelegate(this.OnBeginGetLastName);
            }
            if ((this.onEndGetLastNameDelegate == null)) {
                this.onEndGetLastNameDelegate = new EndOperationDelegate(this.OnEndGetLastName);
            }
            if ((this.onGetLastNameCompletedDelegate == null)) {
                this.onGetLastNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastNameDelegate, null, this.onEndGetLastNameDelegate, this.onGetLastNameCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetEmail(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmail(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetEmail(System.IAsyncResult result) {
            return base.Channel.EndGetEmail(result);
        }

        private System.IAsyncResult OnBeginGetEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetEmail(callback, asyncState);
        }

        private object[] OnEndGetEmail(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetEmail(result);
            return new object[] {
                    retVal};
        }

        private void OnGetEmailCompleted(object state) {
            if ((this.GetEmailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmailCompleted(this, new GetEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetEmailAsync() {
            this.GetEmailAsync(null);
        }

        public void GetEmailAsync(object userState) {
            if ((this.onBeginGetEmailDelegate == null)) {
                this.onBeginGetEmailDelegate = new BeginOperationDelegate(this.OnBeginGetEmail);
            }
            if ((this.onEndGetEmailDelegate == null)) {
                this.onEndGetEmailDelegate = new EndOperationDelegate(this.OnEndGetEmail);
            }
            if ((this.onGetEmailCompletedDelegate == null)) {
                this.onGetEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmailCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmailDelegate, null, this.onEndGetEmailDelegate, this.onGetEmailCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetQuestion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQuestion(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetQuestion(System.IAsyncResult result) {
            return base.Channel.EndGetQuestion(result);
        }

        private System.IAsyncResult OnBeginGetQuestion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetQuestion(callback, asyncState);
        }

        private object[] OnEndGetQuestion(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetQuestion(result);
            return new object[] {
                    retVal};
        }

        private void OnGetQuestionCompleted(object state) {
            if ((this.GetQuestionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetQuestionCompleted(this, new GetQuestionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetQuestionAsync() {
            this.GetQuestionAsync(null);
        }

        public void GetQuestionAsync(object userState) {
            if ((this.onBeginGetQuestionDelegate == null)) {
                this.onBeginGetQuestionDelegate = new BeginOperationDelegate(this.OnBeginGetQuestion);
            }
            if ((this.onEndGetQuestionDelegate == null)) {
                this.onEndGetQuestionDelegate = new EndOperationDelegate(this.OnEndGetQuestion);
            }
            if ((this.onGetQuestionCompletedDelegate == null)) {
                this.onGetQuestionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQuestionCompleted);
            }
            base.InvokeAsync(this.onBeginGetQuestionDelegate, null, this.onEndGetQuestionDelegate, this.onGetQuestionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetAnswer(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAnswer(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetAnswer(System.IAsyncResult result) {
            return base.Channel.EndGetAnswer(result);
        }

        private System.IAsyncResult OnBeginGetAnswer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetAnswer(callback, asyncState);
        }

        private object[] OnEndGetAnswer(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetAnswer(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAnswerCompleted(object state) {
            if ((this.GetAnswerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAnswerCompleted(this, new GetAnswerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAnswerAsync() {
            this.GetAnswerAsync(null);
        }

        public void GetAnswerAsync(object userState) {
            if ((this.onBeginGetAnswerDelegate == null)) {
                this.onBeginGetAnswerDelegate = new BeginOperationDelegate(this.OnBeginGetAnswer);
            }
            if ((this.onEndGetAnswerDelegate == null)) {
                this.onEndGetAnswerDelegate = new EndOperationDelegate(this.OnEndGetAnswer);
            }
            if ((this.onGetAnswerCompletedDelegate == null)) {
                this.onGetAnswerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAnswerCompleted);
            }
            base.InvokeAsync(this.onBeginGetAnswerDelegate, null, this.onEndGetAnswerDelegate, this.onGetAnswerCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetBirthDay(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBirthDay(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetBirthDay(System.IAsyncResult result) {
            return base.Channel.EndGetBirthDay(result);
        }

        private System.IAsyncResult OnBeginGetBirthDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetBirthDay(callback, asyncState);
        }

        private object[] OnEndGetBirthDay(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetBirthDay(result);
            return new object[] {
                    retVal};
        }

        private void OnGetBirthDayCompleted(object state) {
            if ((this.GetBirthDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBirthDayCompleted(this, new GetBirthDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetBirthDayAsync() {
            this.GetBirthDayAsync(null);
        }

        public void GetBirthDayAsync(object userState) {
            if ((this.onBeginGetBirthDayDelegate == null)) {
                this.onBeginGetBirthDayDelegate = new BeginOperationDelegate(this.OnBeginGetBirthDay);
            }
            if ((this.onEndGetBirthDayDelegate == null)) {
                this.onEndGetBirthDayDelegate = new EndOperationDelegate(this.OnEndGetBirthDay);
            }
            if ((this.onGetBirthDayCompletedDelegate == null)) {
                this.onGetBirthDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBirthDayCompleted);
            }
            base.InvokeAsync(this.onBeginGetBirthDayDelegate, null, this.onEndGetBirthDayDelegate, this.onGetBirthDayCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetUserInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserInfo2 svcUsers.EndGetUserInfo(System.IAsyncResult result) {
            return base.Channel.EndGetUserInfo(result);
        }

        private System.IAsyncResult OnBeginGetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetUserInfo(callback, asyncState);
        }

        private object[] OnEndGetUserInfo(System.IAsyncResult result) {
            UserInfo2 retVal = ((svcUsers)(this)).EndGetUserInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetUserInfoCompleted(object state) {
            if ((this.GetUserInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetUserInfoAsync() {
            this.GetUserInfoAsync(null);
        }

        public void GetUserInfoAsync(object userState) {
            if ((this.onBeginGetUserInfoDelegate == null)) {
                this.onBeginGetUserInfoDelegate = new BeginOperationDelegate(this.OnBeginGetUserInfo);
            }
            if ((this.onEndGetUserInfoDelegate == null)) {
                this.onEndGetUserInfoDelegate = new EndOperationDelegate(this.OnEndGetUserInfo);
            }
            if ((this.onGetUserInfoCompletedDelegate == null)) {
                this.onGetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserInfoDelegate, null, this.onEndGetUserInfoDelegate, this.onGetUserInfoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginChangeUserInfo(string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeUserInfo(vFirstName, vLastName, vEmail, vQuestion, vAnswer, vBirthDay, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcUsers.EndChangeUserInfo(System.IAsyncResult result) {
            return base.Channel.EndChangeUserInfo(result);
        }

        private System.IAsyncResult OnBeginChangeUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFirstName = ((string)(inValues[0]));
            string vLastName = ((string)(inValues[1]));
            string vEmail = ((string)(inValues[2]));
            string vQuestion = ((string)(inValues[3]));
            string vAnswer = ((string)(inValues[4]));
            string vBirthDay = ((string)(inValues[5]));
            return ((svcUsers)(this)).BeginChangeUserInfo(vFirstName, vLastName, vEmail, vQuestion, vAnswer, vBirthDay, callback, asyncState);
        }

        private object[] OnEndChangeUserInfo(System.IAsyncResult result) {
            bool retVal = ((svcUsers)(this)).EndChangeUserInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnChangeUserInfoCompleted(object state) {
            if ((this.ChangeUserInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeUserInfoCompleted(this, new ChangeUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ChangeUserInfoAsync(string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay) {
            this.ChangeUserInfoAsync(vFirstName, vLastName, vEmail, vQuestion, vAnswer, vBirthDay, null);
        }

        public void ChangeUserInfoAsync(string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, object userState) {
            if ((this.onBeginChangeUserInfoDelegate == null)) {
                this.onBeginChangeUserInfoDelegate = new BeginOperationDelegate(this.OnBeginChangeUserInfo);
            }
            if ((this.onEndChangeUserInfoDelegate == null)) {
                this.onEndChangeUserInfoDelegate = new EndOperationDelegate(this.OnEndChangeUserInfo);
            }
            if ((this.onChangeUserInfoCompletedDelegate == null)) {
                this.onChangeUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeUserInfoCompleted);
            }
            base.InvokeAsync(this.onBeginChangeUserInfoDelegate, new object[] {
                        vFirstName,
                        vLastName,
                        vEmail,
                        vQuestion,
                        vAnswer,
                        vBirthDay}, this.onEndChangeUserInfoDelegate, this.onChangeUserInfoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetImageCaptcha(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImageCaptcha(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] svcUsers.EndGetImageCaptcha(System.IAsyncResult result) {
            return base.Channel.EndGetImageCaptcha(result);
        }

        private System.IAsyncResult OnBeginGetImageCaptcha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcUsers)(this)).BeginGetImageCaptcha(callback, asyncState);
        }

        private object[] OnEndGetImageCaptcha(System.IAsyncResult result) {
            byte[] retVal = ((svcUsers)(this)).EndGetImageCaptcha(result);
            return new object[] {
                    retVal};
        }

        private void OnGetImageCaptchaCompleted(object state) {
            if ((this.GetImageCaptchaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetImageCaptchaCompleted(this, new GetImageCaptchaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetImageCaptchaAsync() {
            this.GetImageCaptchaAsync(null);
        }

        public void GetImageCaptchaAsync(object userState) {
            if ((this.onBeginGetImageCaptchaDelegate == null)) {
                this.onBeginGetImageCaptchaDelegate = new BeginOperationDelegate(this.OnBeginGetImageCaptcha);
            }
            if ((this.onEndGetImageCaptchaDelegate == null)) {
                this.onEndGetImageCaptchaDelegate = new EndOperationDelegate(this.OnEndGetImageCaptcha);
            }
            if ((this.onGetImageCaptchaCompletedDelegate == null)) {
                this.onGetImageCaptchaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImageCaptchaCompleted);
            }
            base.InvokeAsync(this.onBeginGetImageCaptchaDelegate, null, this.onEndGetImageCaptchaDelegate, this.onGetImageCaptchaCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginGetUserResetToken(string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserResetToken(name, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndGetUserResetToken(System.IAsyncResult result) {
            return base.Channel.EndGetUserResetToken(result);
        }

        private System.IAsyncResult OnBeginGetUserResetToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return ((svcUsers)(this)).BeginGetUserResetToken(name, callback, asyncState);
        }

        private object[] OnEndGetUserResetToken(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndGetUserResetToken(result);
            return new object[] {
                    retVal};
        }

        private void OnGetUserResetTokenCompleted(object state) {
            if ((this.GetUserResetTokenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserResetTokenCompleted(this, new GetUserResetTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetUserResetTokenAsync(string name) {
            this.GetUserResetTokenAsync(name, null);
        }

        public void GetUserResetTokenAsync(string name, object userState) {
            if ((this.onBeginGetUserResetTokenDelegate == null)) {
                this.onBeginGetUserResetTokenDelegate = new BeginOperationDelegate(this.OnBeginGetUserResetToken);
            }
            if ((this.onEndGetUserResetTokenDelegate == null)) {
                this.onEndGetUserResetTokenDelegate = new EndOperationDelegate(this.OnEndGetUserResetToken);
            }
            if ((this.onGetUserResetTokenCompletedDelegate == null)) {
                this.onGetUserResetTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserResetTokenCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserResetTokenDelegate, new object[] {
                        name}, this.onEndGetUserResetTokenDelegate, this.onGetUserResetTokenCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcUsers.BeginResetPasswordByToken(string name, string token, string newPass, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPasswordByToken(name, token, newPass, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcUsers.EndResetPasswordByToken(System.IAsyncResult result) {
            return base.Channel.EndResetPasswordByToken(result);
        }

        private System.IAsyncResult OnBeginResetPasswordByToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string token = ((string)(inValues[1]));
            string newPass = ((string)(inValues[2]));
            return ((svcUsers)(this)).BeginResetPasswordByToken(name, token, newPass, callback, asyncState);
        }

        private object[] OnEndResetPasswordByToken(System.IAsyncResult result) {
            string retVal = ((svcUsers)(this)).EndResetPasswordByToken(result);
            return new object[] {
                    retVal};
        }

        private void OnResetPasswordByTokenCompleted(object state) {
            if ((this.ResetPasswordByTokenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ResetPasswordByTokenCompleted(this, new ResetPasswordByTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ResetPasswordByTokenAsync(string name, string token, string newPass) {
            this.ResetPasswordByTokenAsync(name, token, newPass, null);
        }

        public void ResetPasswordByTokenAsync(string name, string token, string newPass, object userState) {
            if ((this.onBeginResetPasswordByTokenDelegate == null)) {
                this.onBeginResetPasswordByTokenDelegate = new BeginOperationDelegate(this.OnBeginResetPasswordByToken);
            }
            if ((this.onEndResetPasswordByTokenDelegate == null)) {
                this.onEndResetPasswordByTokenDelegate = new EndOperationDelegate(this.OnEndResetPasswordByToken);
            }
            if ((this.onResetPasswordByTokenCompletedDelegate == null)) {
                this.onResetPasswordByTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordByTokenCompleted);
            }
            base.InvokeAsync(this.onBeginResetPasswordByTokenDelegate, new object[] {
                        name,
                        token,
                        newPass}, this.onEndResetPasswordByTokenDelegate, this.onResetPasswordByTokenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override svcUsers CreateChannel() {
            return new svcUsersClientChannel(this);
        }

        private class svcUsersClientChannel : ChannelBase<svcUsers>, svcUsers {

            public svcUsersClientChannel(System.ServiceModel.ClientBase<svcUsers> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginCreateUser(string vUserName, string vPassword, string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = vUserName;
                _args[1] = vPassword;
                _args[2] = vFirstName;
                _args[3] = vLastName;
                _args[4] = vEmail;
                _args[5] = vQuestion;
                _args[6] = vAnswer;
                _args[7] = vBirthDay;
                System.IAsyncResult _result = base.BeginInvoke("CreateUser", _args, callback, asyncState);
                return _result;
            }

            public bool EndCreateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CreateUser", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginCheckUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("CheckUser", _args, callback, asyncState);
                return _result;
            }

            public bool EndCheckUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckUser", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLogout(string vUlp, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vUlp;
                System.IAsyncResult _result = base.BeginInvoke("Logout", _args, callback, asyncState);
                return _result;
            }

            public bool EndLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Logout", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginUserNameValed(string vUserName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vUserName;
                System.IAsyncResult _result = base.BeginInvoke("UserNameValed", _args, callback, asyncState);
                return _result;
            }

            public bool EndUserNameValed(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UserNameValed", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetLngSet(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLngSet", _args, callback, asyncState);
                return _result;
            }

            public string EndGetLngSet(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetLngSet", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginChangePassword(string vOldPassword, string vNewPssword, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vOldPassword;
                _args[1] = vNewPssword;
                System.IAsyncResult _result = base.BeginInvoke("ChangePassword", _args, callback, asyncState);
                return _result;
            }

            public string EndChangePassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ChangePassword", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetCurrentUserName(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCurrentUserName", _args, callback, asyncState);
                return _result;
            }

            public string EndGetCurrentUserName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCurrentUserName", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetFirstName(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetFirstName", _args, callback, asyncState);
                return _result;
            }

            public string EndGetFirstName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFirstName", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetLastName(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLastName", _args, callback, asyncState);
                return _result;
            }

            public string EndGetLastName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetLastName", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetEmail(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetEmail", _args, callback, asyncState);
                return _result;
            }

            public string EndGetEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEmail", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetQuestion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetQuestion", _args, callback, asyncState);
                return _result;
            }

            public string EndGetQuestion(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetQuestion", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetAnswer(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAnswer", _args, callback, asyncState);
                return _result;
            }

            public string EndGetAnswer(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAnswer", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetBirthDay(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetBirthDay", _args, callback, asyncState);
                return _result;
            }

            public string EndGetBirthDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetBirthDay", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetUserInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUserInfo", _args, callback, asyncState);
                return _result;
            }

            public UserInfo2 EndGetUserInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserInfo2 _result = ((UserInfo2)(base.EndInvoke("GetUserInfo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginChangeUserInfo(string vFirstName, string vLastName, string vEmail, string vQuestion, string vAnswer, string vBirthDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vFirstName;
                _args[1] = vLastName;
                _args[2] = vEmail;
                _args[3] = vQuestion;
                _args[4] = vAnswer;
                _args[5] = vBirthDay;
                System.IAsyncResult _result = base.BeginInvoke("ChangeUserInfo", _args, callback, asyncState);
                return _result;
            }

            public bool EndChangeUserInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ChangeUserInfo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetImageCaptcha(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetImageCaptcha", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetImageCaptcha(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetImageCaptcha", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetUserResetToken(string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = name;
                System.IAsyncResult _result = base.BeginInvoke("GetUserResetToken", _args, callback, asyncState);
                return _result;
            }

            public string EndGetUserResetToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetUserResetToken", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginResetPasswordByToken(string name, string token, string newPass, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = name;
                _args[1] = token;
                _args[2] = newPass;
                System.IAsyncResult _result = base.BeginInvoke("ResetPasswordByToken", _args, callback, asyncState);
                return _result;
            }

            public string EndResetPasswordByToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ResetPasswordByToken", _args, result)));
                return _result;
            }
        }
    }
}
