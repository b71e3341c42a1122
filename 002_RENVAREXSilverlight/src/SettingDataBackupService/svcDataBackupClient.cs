/*
 * A client proxy for a remote backup service, with two operations: CreateBackup sends a note
 * string and gets back a string-to-string dictionary, and RestoreBackup sends a company id and a
 * file name and gets back a string. Each operation is exposed two ways. One is a Begin/End pair
 * that forwards to an inner channel, which invokes the service operation by name. The other is an
 * event-based Async method, which hands cached delegates to ClientBase.InvokeAsync; that runs
 * Begin, then End, then the completion callback that raises the matching Completed event. Opening
 * and closing the connection follow the same event-based pattern.
 */
namespace RENVAREX.Silverlight.SettingDataBackupService {
    /// <summary>
    /// The debugger steps over this class's members instead of into them, so stopping inside it
    /// needs an explicit breakpoint.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcDataBackupClient : System.ServiceModel.ClientBase<svcDataBackup>, svcDataBackup {
        
        /// <summary>
        /// Each operation keeps three delegates (begin, end, completed), created on the first call
        /// of its Async method and reused for every later call on this instance.
        /// </summary>
        private System.ServiceModel.ClientBase<svcDataBackup>.BeginOperationDelegate onBeginCreateBackupDelegate;
        
        private System.ServiceModel.ClientBase<svcDataBackup>.EndOperationDelegate onEndCreateBackupDelegate;
        
        /// <summary>
        /// A SendOrPostCallback is posted by InvokeAsync through the synchronization context that
        /// was current when the Async method was called, so the Completed event is raised there
        /// rather than on the I/O thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onCreateBackupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDataBackup>.BeginOperationDelegate onBeginRestoreBackupDelegate;
        
        private System.ServiceModel.ClientBase<svcDataBackup>.EndOperationDelegate onEndRestoreBackupDelegate;
        
        private System.Threading.SendOrPostCallback onRestoreBackupCompletedDelegate;
        
        /// <summary>
        /// Open and Close use the same three-delegate caching as the service operations, but their
        /// begin delegates receive no input values.
        /// </summary>
        private System.ServiceModel.ClientBase<svcDataBackup>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcDataBackup>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDataBackup>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcDataBackup>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// This is the channel that CreateChannel hands to ClientBase. Each method packs its
        /// arguments into an object array and calls ChannelBase.BeginInvoke or EndInvoke with the
        /// operation name, so that name string must match the operation name the service exposes.
        /// </summary>
        private class svcDataBackupClientChannel : System.ServiceModel.ClientBase<svcDataBackup>.ChannelBase<svcDataBackup>, svcDataBackup {
            public svcDataBackupClientChannel(System.ServiceModel.ClientBase<svcDataBackup> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCreateBackup(string vNote, System.AsyncCallback callback, object asyncState) {
                // Arguments go into the array in the contract's parameter order; for CreateBackup
                // that is just the note at index 0.
                object[] _args = new object[1];
                _args[0] = vNote;
                System.IAsyncResult _result = base.BeginInvoke("CreateBackup", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndCreateBackup(System.IAsyncResult result) {
                // The empty array tells EndInvoke there are no out or ref parameters to fill; the
                // service's reply arrives only as the return value.
                object[] _args = new object[0];
                // The deserialized reply is returned as object and cast to Dictionary<string,
                // string>; a reply of another type would make this cast throw.
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("CreateBackup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRestoreBackup(string vCompanyId, string vFileName, System.AsyncCallback callback, object asyncState) {
                // Index 0 holds the company id and index 1 the file name, matching the order in
                // the RestoreBackup signature.
                object[] _args = new object[2];
                _args[0] = vCompanyId;
                _args[1] = vFileName;
                System.IAsyncResult _result = base.BeginInvoke("RestoreBackup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndRestoreBackup(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke's object result is cast to string, the RestoreBackup return type.
                string _result = ((string)(base.EndInvoke("RestoreBackup", _args, result)));
                return _result;
            }
        }
        
        /// <summary>
        /// With no arguments, ClientBase takes its endpoint from the application's client
        /// configuration for this contract.
        /// </summary>
        public svcDataBackupClient() {
        }
        
        public svcDataBackupClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcDataBackupClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDataBackupClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDataBackupClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The cookie container is looked up on the inner channel as an
        /// IHttpCookieContainerManager, which exists only when the binding provides it. When it is
        /// absent, the getter returns null but the setter throws, so reading the property does not
        /// show whether setting it will work.
        /// </summary>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Handlers are checked when each call completes, not when it starts, so a handler attached
        /// after a call began still receives that call's result.
        /// </summary>
        public event System.EventHandler<CreateBackupCompletedEventArgs> CreateBackupCompleted;
        
        public event System.EventHandler<RestoreBackupCompletedEventArgs> RestoreBackupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// This is an explicit interface implementation, hidden from normal IntelliSense; it
        /// forwards to Channel, which ClientBase builds by calling CreateChannel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SettingDataBackupService.svcDataBackup.BeginCreateBackup(string vNote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateBackup(vNote, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> SettingDataBackupService.svcDataBackup.EndCreateBackup(System.IAsyncResult result) {
            return base.Channel.EndCreateBackup(result);
        }
        
        /// <summary>
        /// inValues is the array built in CreateBackupAsync, and index 0 holds the note.
        /// </summary>
        private System.IAsyncResult OnBeginCreateBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vNote = ((string)(inValues[0]));
            return ((SettingDataBackupService.svcDataBackup)(this)).BeginCreateBackup(vNote, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary is wrapped in a one-element array; InvokeAsync passes that array on as
        /// Results, and it reaches CreateBackupCompletedEventArgs.
        /// </summary>
        private object[] OnEndCreateBackup(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((SettingDataBackupService.svcDataBackup)(this)).EndCreateBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs produced by InvokeAsync. If no handler is
        /// attached, the outcome of the call, including any error, is simply discarded.
        /// </summary>
        private void OnCreateBackupCompleted(object state) {
            if ((this.CreateBackupCompleted != null)) {
                System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateBackupCompleted(this, new CreateBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the overload below, with a null user state.
        /// </summary>
        public void CreateBackupAsync(string vNote) {
            this.CreateBackupAsync(vNote, null);
        }
        
        public void CreateBackupAsync(string vNote, object userState) {
            // Each delegate is created only if it is still null, so repeated calls do not allocate
            // new delegates.
            if ((this.onBeginCreateBackupDelegate == null)) {
                this.onBeginCreateBackupDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.BeginOperationDelegate(this.OnBeginCreateBackup);
            }
            if ((this.onEndCreateBackupDelegate == null)) {
                this.onEndCreateBackupDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.EndOperationDelegate(this.OnEndCreateBackup);
            }
            if ((this.onCreateBackupCompletedDelegate == null)) {
                this.onCreateBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateBackupCompleted);
            }
            // InvokeAsync passes the one-element array to the begin delegate, unpacks the result
            // through the end delegate, then posts the completed delegate with the results, error,
            // cancellation flag and userState.
            base.InvokeAsync(this.onBeginCreateBackupDelegate, new object[] {
                        vNote}, this.onEndCreateBackupDelegate, this.onCreateBackupCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SettingDataBackupService.svcDataBackup.BeginRestoreBackup(string vCompanyId, string vFileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRestoreBackup(vCompanyId, vFileName, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string SettingDataBackupService.svcDataBackup.EndRestoreBackup(System.IAsyncResult result) {
            return base.Channel.EndRestoreBackup(result);
        }
        
        /// <summary>
        /// Indices 0 and 1 match the array built in RestoreBackupAsync: company id first, then file
        /// name.
        /// </summary>
        private System.IAsyncResult OnBeginRestoreBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCompanyId = ((string)(inValues[0]));
            string vFileName = ((string)(inValues[1]));
            return ((SettingDataBackupService.svcDataBackup)(this)).BeginRestoreBackup(vCompanyId, vFileName, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string is boxed into a one-element array so that InvokeAsync can carry it
        /// as Results.
        /// </summary>
        private object[] OnEndRestoreBackup(System.IAsyncResult result) {
            string retVal = ((SettingDataBackupService.svcDataBackup)(this)).EndRestoreBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as OnCreateBackupCompleted, but building RestoreBackupCompletedEventArgs.
        /// </summary>
        private void OnRestoreBackupCompleted(object state) {
            if ((this.RestoreBackupCompleted != null)) {
                System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs)(state));
                this.RestoreBackupCompleted(this, new RestoreBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RestoreBackupAsync(string vCompanyId, string vFileName) {
            this.RestoreBackupAsync(vCompanyId, vFileName, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the event args, letting a handler tell apart several
        /// calls that are in flight at once.
        /// </summary>
        public void RestoreBackupAsync(string vCompanyId, string vFileName, object userState) {
            if ((this.onBeginRestoreBackupDelegate == null)) {
                this.onBeginRestoreBackupDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.BeginOperationDelegate(this.OnBeginRestoreBackup);
            }
            if ((this.onEndRestoreBackupDelegate == null)) {
                this.onEndRestoreBackupDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.EndOperationDelegate(this.OnEndRestoreBackup);
            }
            if ((this.onRestoreBackupCompletedDelegate == null)) {
                this.onRestoreBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRestoreBackupCompleted);
            }
            base.InvokeAsync(this.onBeginRestoreBackupDelegate, new object[] {
                        vCompanyId,
                        vFileName}, this.onEndRestoreBackupDelegate, this.onRestoreBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// inValues is unused here; OpenAsync passes null for it. The open request is delegated to
        /// the ICommunicationObject implementation in ClientBase.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Opening produces no values, so null is returned; OnOpenCompleted never reads Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Only the error, cancellation flag and user state are forwarded, because opening has no
        /// results to report.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the operation Async methods, then starts the
        /// open with a null input array.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts an asynchronous close through ICommunicationObject, mirroring OnBeginOpen;
        /// inValues is unused.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Closing yields no values, so null is returned after EndClose finishes.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted carrying only the error, cancellation flag and user state.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Uses the same pattern as OpenAsync, with the close delegates and a null input array.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<SettingDataBackupService.svcDataBackup>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build its Channel, so every Begin/End call made through the
        /// explicit interface members goes through svcDataBackupClientChannel.
        /// </summary>
        protected override SettingDataBackupService.svcDataBackup CreateChannel() {
            return new svcDataBackupClient.svcDataBackupClientChannel(this);
        }
    }
}
