namespace RENVAREX.Silverlight.RefInvItemsColorsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcInvItemsColorsClient : System.ServiceModel.ClientBase<svcInvItemsColors>, svcInvItemsColors {
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginGetInvItemsColorsFromItmClrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndGetInvItemsColorsFromItmClrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemsColorsFromItmClrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginSaveInvItemsColorsDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndSaveInvItemsColorsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvItemsColorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginDeleteInvItemsColorsDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndDeleteInvItemsColorsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvItemsColorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginGetMaxItmClrNumDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndGetMaxItmClrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxItmClrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcInvItemsColorsClient"/> class.
        /// </summary>
        public svcInvItemsColorsClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcInvItemsColorsClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint name.</param>
        public svcInvItemsColorsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcInvItemsColorsClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcInvItemsColorsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcInvItemsColorsClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcInvItemsColorsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcInvItemsColorsClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcInvItemsColorsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container.
        /// </summary>
        /// <value>The cookie container.</value>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCoo" +
                            "kieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Occurs when [do work completed].
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        /// <summary>
        /// Occurs when [get inv items colors from itm clr id completed].
        /// </summary>
        public event System.EventHandler<GetInvItemsColorsFromItmClrIdCompletedEventArgs> GetInvItemsColorsFromItmClrIdCompleted;
        
        /// <summary>
        /// Occurs when [save inv items colors completed].
        /// </summary>
        public event System.EventHandler<SaveInvItemsColorsCompletedEventArgs> SaveInvItemsColorsCompleted;
        
        /// <summary>
        /// Occurs when [delete inv items colors completed].
        /// </summary>
        public event System.EventHandler<DeleteInvItemsColorsCompletedEventArgs> DeleteInvItemsColorsCompleted;
        
        /// <summary>
        /// Occurs when [get max itm clr num completed].
        /// </summary>
        public event System.EventHandler<GetMaxItmClrNumCompletedEventArgs> GetMaxItmClrNumCompleted;
        
        /// <summary>
        /// Occurs when [open completed].
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Occurs when [close completed].
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvItemsColors.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcInvItemsColors.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInvItemsColors)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcInvItemsColors)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Performs the work asynchronous.
        /// </summary>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        /// <summary>
        /// Performs the work asynchronous.
        /// </summary>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvItemsColors.BeginGetInvItemsColorsFromItmClrId(System.Nullable<decimal> itmClrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemsColorsFromItmClrId(itmClrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.InvItemsColors svcInvItemsColors.EndGetInvItemsColorsFromItmClrId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemsColorsFromItmClrId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvItemsColorsFromItmClrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> itmClrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcInvItemsColors)(this)).BeginGetInvItemsColorsFromItmClrId(itmClrId, callback, asyncState);
        }
        
        private object[] OnEndGetInvItemsColorsFromItmClrId(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.InvItemsColors retVal = ((svcInvItemsColors)(this)).EndGetInvItemsColorsFromItmClrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvItemsColorsFromItmClrIdCompleted(object state) {
            if ((this.GetInvItemsColorsFromItmClrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemsColorsFromItmClrIdCompleted(this, new GetInvItemsColorsFromItmClrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Gets the inv items colors from itm clr id.
        /// </summary>
        /// <param name="itmClrId">The itm clr id.</param>
        public void GetInvItemsColorsFromItmClrIdAsync(System.Nullable<decimal> itmClrId) {
            this.GetInvItemsColorsFromItmClrIdAsync(itmClrId, null);
        }
        
        /// <summary>
        /// Gets the inv items colors from itm clr id.
        /// </summary>
        /// <param name="itmClrId">The itm clr id.</param>
        public void GetInvItemsColorsFromItmClrIdAsync(System.Nullable<decimal> itmClrId, object userState) {
            if ((this.onBeginGetInvItemsColorsFromItmClrIdDelegate == null)) {
                this.onBeginGetInvItemsColorsFromItmClrIdDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginGetInvItemsColorsFromItmClrId);
            }
            if ((this.onEndGetInvItemsColorsFromItmClrIdDelegate == null)) {
                this.onEndGetInvItemsColorsFromItmClrIdDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndGetInvItemsColorsFromItmClrId);
            }
            if ((this.onGetInvItemsColorsFromItmClrIdCompletedDelegate == null)) {
                this.onGetInvItemsColorsFromItmClrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemsColorsFromItmClrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemsColorsFromItmClrIdDelegate, new object[] {
                        itmClrId}, this.onEndGetInvItemsColorsFromItmClrIdDelegate, this.onGetInvItemsColorsFromItmClrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvItemsColors.BeginSaveInvItemsColors(RENVAREX.Entities.Reference.InvItemsColors invItemsColors, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvItemsColors(invItemsColors, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInvItemsColors.EndSaveInvItemsColors(System.IAsyncResult result) {
            return base.Channel.EndSaveInvItemsColors(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvItemsColors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvItemsColors invItemsColors = ((RENVAREX.Entities.Reference.InvItemsColors)(inValues[0]));
            return ((svcInvItemsColors)(this)).BeginSaveInvItemsColors(invItemsColors, callback, asyncState);
        }
        
        private object[] OnEndSaveInvItemsColors(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInvItemsColors)(this)).EndSaveInvItemsColors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInvItemsColorsCompleted(object state) {
            if ((this.SaveInvItemsColorsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvItemsColorsCompleted(this, new SaveInvItemsColorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves the inv items colors.
        /// </summary>
        /// <param name="invItemsColors">The inv items colors.</param>
        public void SaveInvItemsColorsAsync(RENVAREX.Entities.Reference.InvItemsColors invItemsColors) {
            this.SaveInvItemsColorsAsync(invItemsColors, null);
        }
        
        /// <summary>
        /// Saves the inv items colors.
        /// </summary>
        /// <param name="invItemsColors">The inv items colors.</param>
        public void SaveInvItemsColorsAsync(RENVAREX.Entities.Reference.InvItemsColors invItemsColors, object userState) {
            if ((this.onBeginSaveInvItemsColorsDelegate == null)) {
                this.onBeginSaveInvItemsColorsDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginSaveInvItemsColors);
            }
            if ((this.onEndSaveInvItemsColorsDelegate == null)) {
                this.onEndSaveInvItemsColorsDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndSaveInvItemsColors);
            }
            if ((this.onSaveInvItemsColorsCompletedDelegate == null)) {
                this.onSaveInvItemsColorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvItemsColorsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInvItemsColorsDelegate, new object[] {
                        invItemsColors}, this.onEndSaveInvItemsColorsDelegate, this.onSaveInvItemsColorsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvItemsColors.BeginDeleteInvItemsColors(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvItemsColors(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInvItemsColors.EndDeleteInvItemsColors(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvItemsColors(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInvItemsColors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcInvItemsColors)(this)).BeginDeleteInvItemsColors(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInvItemsColors(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInvItemsColors)(this)).EndDeleteInvItemsColors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteInvItemsColorsCompleted(object state) {
            if ((this.DeleteInvItemsColorsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvItemsColorsCompleted(this, new DeleteInvItemsColorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the inv items colors.
        /// </summary>
        /// <param name="deletedEntitiesInfo">The deleted entities info.</param>
        public void DeleteInvItemsColorsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvItemsColorsAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Deletes the inv items colors.
        /// </summary>
        /// <param name="deletedEntitiesInfo">The deleted entities info.</param>
        public void DeleteInvItemsColorsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvItemsColorsDelegate == null)) {
                this.onBeginDeleteInvItemsColorsDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginDeleteInvItemsColors);
            }
            if ((this.onEndDeleteInvItemsColorsDelegate == null)) {
                this.onEndDeleteInvItemsColorsDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndDeleteInvItemsColors);
            }
            if ((this.onDeleteInvItemsColorsCompletedDelegate == null)) {
                this.onDeleteInvItemsColorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvItemsColorsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInvItemsColorsDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvItemsColorsDelegate, this.onDeleteInvItemsColorsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvItemsColors.BeginGetMaxItmClrNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxItmClrNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvItemsColors.EndGetMaxItmClrNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxItmClrNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxItmClrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInvItemsColors)(this)).BeginGetMaxItmClrNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxItmClrNum(System.IAsyncResult result) {
            string retVal = ((svcInvItemsColors)(this)).EndGetMaxItmClrNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxItmClrNumCompleted(object state) {
            if ((this.GetMaxItmClrNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxItmClrNumCompleted(this, new GetMaxItmClrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Gets the max itm clr num.
        /// </summary>
        public void GetMaxItmClrNumAsync() {
            this.GetMaxItmClrNumAsync(null);
        }
        
        /// <summary>
        /// Gets the max itm clr num.
        /// </summary>
        public void GetMaxItmClrNumAsync(object userState) {
            if ((this.onBeginGetMaxItmClrNumDelegate == null)) {
                this.onBeginGetMaxItmClrNumDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginGetMaxItmClrNum);
            }
            if ((this.onEndGetMaxItmClrNumDelegate == null)) {
                this.onEndGetMaxItmClrNumDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndGetMaxItmClrNum);
            }
            if ((this.onGetMaxItmClrNumCompletedDelegate == null)) {
                this.onGetMaxItmClrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxItmClrNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxItmClrNumDelegate, null, this.onEndGetMaxItmClrNumDelegate, this.onGetMaxItmClrNumCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Opens the the communication object asynchronously.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Opens the the communication object asynchronously.
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvItemsColors>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes the the communication object asynchronously.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Closes the the communication object asynchronously.
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcInvItemsColors>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Creates a new channel.
        /// </summary>
        protected override svcInvItemsColors CreateChannel() {
            return new svcInvItemsColorsClientChannel(this);
        }
        
        private class svcInvItemsColorsClientChannel : System.ServiceModel.ClientBase<svcInvItemsColors>.ChannelBase<svcInvItemsColors>, svcInvItemsColors {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="svcInvItemsColorsClientChannel"/> class.
            /// </summary>
            public svcInvItemsColorsClientChannel(System.ServiceModel.ClientBase<svcInvItemsColors> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginGetInvItemsColorsFromItmClrId(System.Nullable<decimal> itmClrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmClrId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemsColorsFromItmClrId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.InvItemsColors EndGetInvItemsColorsFromItmClrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.InvItemsColors _result = ((RENVAREX.Entities.Reference.InvItemsColors)(base.EndInvoke("GetInvItemsColorsFromItmClrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvItemsColors(RENVAREX.Entities.Reference.InvItemsColors invItemsColors, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invItemsColors;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvItemsColors", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveInvItemsColors(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveInvItemsColors", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteInvItemsColors(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvItemsColors", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteInvItemsColors(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvItemsColors", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxItmClrNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxItmClrNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxItmClrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxItmClrNum", _args, result)));
                return _result;
            }
        }
    }
}
