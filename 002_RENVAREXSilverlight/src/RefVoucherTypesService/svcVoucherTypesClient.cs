namespace RENVAREX.Silverlight.RefVoucherTypesService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Reflection;
    using System.Windows.Data;
    using RENVAREX.Entities.Reference;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcVoucherTypesClient : System.ServiceModel.ClientBase<svcVoucherTypes>, svcVoucherTypes {
        
        private BeginOperationDelegate onBeginListVoucherTypesDelegate;
        
        private EndOperationDelegate onEndListVoucherTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListVoucherTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledVoucherTypesDelegate;
        
        private EndOperationDelegate onEndListEnabledVoucherTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledVoucherTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledGenVoucherTypesByApplicationScreenDelegate;
        
        private EndOperationDelegate onEndListEnabledGenVoucherTypesByApplicationScreenDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledGenVoucherTypesByApplicationScreenCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledGenVoucherTypesByApplicationScreenWindowDelegate;
        
        private EndOperationDelegate onEndListEnabledGenVoucherTypesByApplicationScreenWindowDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledGenVoucherTypesByApplicationScreenWindowCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledVoucherTypesByApplicationDelegate;
        
        private EndOperationDelegate onEndListEnabledVoucherTypesByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledVoucherTypesByApplicationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfVoucherTypesDelegate;
        
        private EndOperationDelegate onEndGetRowOfVoucherTypesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfVoucherTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateWfDelegate;
        
        private EndOperationDelegate onEndUpdateWfDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateWfCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetIdFromNumDelegate;
        
        private EndOperationDelegate onEndGetIdFromNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetIdFromNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetNumFromIdDelegate;
        
        private EndOperationDelegate onEndGetNumFromIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetNumFromIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledGenVoucherTypesByVchrTypeNumDelegate;
        
        private EndOperationDelegate onEndListEnabledGenVoucherTypesByVchrTypeNumDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledGenVoucherTypesByVchrTypeNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcVoucherTypesClient() {
        }
        
        public svcVoucherTypesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcVoucherTypesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVoucherTypesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVoucherTypesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCont" +
                            "ainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ListVoucherTypesCompletedEventArgs> ListVoucherTypesCompleted;
        
        public event System.EventHandler<ListEnabledVoucherTypesCompletedEventArgs> ListEnabledVoucherTypesCompleted;
        
        public event System.EventHandler<ListEnabledGenVoucherTypesByApplicationScreenCompletedEventArgs> ListEnabledGenVoucherTypesByApplicationScreenCompleted;
        
        public event System.EventHandler<ListEnabledGenVoucherTypesByApplicationScreenWindowCompletedEventArgs> ListEnabledGenVoucherTypesByApplicationScreenWindowCompleted;
        
        public event System.EventHandler<ListEnabledVoucherTypesByApplicationCompletedEventArgs> ListEnabledVoucherTypesByApplicationCompleted;
        
        public event System.EventHandler<GetRowOfVoucherTypesCompletedEventArgs> GetRowOfVoucherTypesCompleted;
        
        public event System.EventHandler<UpdateWfCompletedEventArgs> UpdateWfCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetIdFromNumCompletedEventArgs> GetIdFromNumCompleted;
        
        public event System.EventHandler<GetNumFromIdCompletedEventArgs> GetNumFromIdCompleted;
        
        public event System.EventHandler<ListEnabledGenVoucherTypesByVchrTypeNumCompletedEventArgs> ListEnabledGenVoucherTypesByVchrTypeNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginListVoucherTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVoucherTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndListVoucherTypes(System.IAsyncResult result) {
            return base.Channel.EndListVoucherTypes(result);
        }
        
        private System.IAsyncResult OnBeginListVoucherTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcVoucherTypes)(this)).BeginListVoucherTypes(callback, asyncState);
        }
        
        private object[] OnEndListVoucherTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndListVoucherTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListVoucherTypesCompleted(object state) {
            if ((this.ListVoucherTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListVoucherTypesCompleted(this, new ListVoucherTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListVoucherTypesAsync() {
            this.ListVoucherTypesAsync(null);
        }
        
        public void ListVoucherTypesAsync(object userState) {
            if ((this.onBeginListVoucherTypesDelegate == null)) {
                this.onBeginListVoucherTypesDelegate = new BeginOperationDelegate(this.OnBeginListVoucherTypes);
            }
            if ((this.onEndListVoucherTypesDelegate == null)) {
                this.onEndListVoucherTypesDelegate = new EndOperationDelegate(this.OnEndListVoucherTypes);
            }
            if ((this.onListVoucherTypesCompletedDelegate == null)) {
                this.onListVoucherTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVoucherTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListVoucherTypesDelegate, null, this.onEndListVoucherTypesDelegate, this.onListVoucherTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginListEnabledVoucherTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledVoucherTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndListEnabledVoucherTypes(System.IAsyncResult result) {
            return base.Channel.EndListEnabledVoucherTypes(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledVoucherTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcVoucherTypes)(this)).BeginListEnabledVoucherTypes(callback, asyncState);
        }
        
        private object[] OnEndListEnabledVoucherTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndListEnabledVoucherTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledVoucherTypesCompleted(object state) {
            if ((this.ListEnabledVoucherTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledVoucherTypesCompleted(this, new ListEnabledVoucherTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledVoucherTypesAsync() {
            this.ListEnabledVoucherTypesAsync(null);
        }
        
        public void ListEnabledVoucherTypesAsync(object userState) {
            if ((this.onBeginListEnabledVoucherTypesDelegate == null)) {
                this.onBeginListEnabledVoucherTypesDelegate = new BeginOperationDelegate(this.OnBeginListEnabledVoucherTypes);
            }
            if ((this.onEndListEnabledVoucherTypesDelegate == null)) {
                this.onEndListEnabledVoucherTypesDelegate = new EndOperationDelegate(this.OnEndListEnabledVoucherTypes);
            }
            if ((this.onListEnabledVoucherTypesCompletedDelegate == null)) {
                this.onListEnabledVoucherTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledVoucherTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledVoucherTypesDelegate, null, this.onEndListEnabledVoucherTypesDelegate, this.onListEnabledVoucherTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginListEnabledGenVoucherTypesByApplicationScreen(string vApplication, string vScreen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledGenVoucherTypesByApplicationScreen(vApplication, vScreen, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndListEnabledGenVoucherTypesByApplicationScreen(System.IAsyncResult result) {
            return base.Channel.EndListEnabledGenVoucherTypesByApplicationScreen(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledGenVoucherTypesByApplicationScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vApplication = ((string)(inValues[0]));
            string vScreen = ((string)(inValues[1]));
            return ((svcVoucherTypes)(this)).BeginListEnabledGenVoucherTypesByApplicationScreen(vApplication, vScreen, callback, asyncState);
        }
        
        private object[] OnEndListEnabledGenVoucherTypesByApplicationScreen(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndListEnabledGenVoucherTypesByApplicationScreen(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledGenVoucherTypesByApplicationScreenCompleted(object state) {
            if ((this.ListEnabledGenVoucherTypesByApplicationScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledGenVoucherTypesByApplicationScreenCompleted(this, new ListEnabledGenVoucherTypesByApplicationScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledGenVoucherTypesByApplicationScreenAsync(string vApplication, string vScreen) {
            this.ListEnabledGenVoucherTypesByApplicationScreenAsync(vApplication, vScreen, null);
        }
        
        public void ListEnabledGenVoucherTypesByApplicationScreenAsync(string vApplication, string vScreen, object userState) {
            if ((this.onBeginListEnabledGenVoucherTypesByApplicationScreenDelegate == null)) {
                this.onBeginListEnabledGenVoucherTypesByApplicationScreenDelegate = new BeginOperationDelegate(this.OnBeginListEnabledGenVoucherTypesByApplicationScreen);
            }
            if ((this.onEndListEnabledGenVoucherTypesByApplicationScreenDelegate == null)) {
                this.onEndListEnabledGenVoucherTypesByApplicationScreenDelegate = new EndOperationDelegate(this.OnEndListEnabledGenVoucherTypesByApplicationScreen);
            }
            if ((this.onListEnabledGenVoucherTypesByApplicationScreenCompletedDelegate == null)) {
                this.onListEnabledGenVoucherTypesByApplicationScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledGenVoucherTypesByApplicationScreenCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledGenVoucherTypesByApplicationScreenDelegate, new object[] {
                        vApplication,
                        vScreen}, this.onEndListEnabledGenVoucherTypesByApplicationScreenDelegate, this.onListEnabledGenVoucherTypesByApplicationScreenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginListEnabledGenVoucherTypesByApplicationScreenWindow(string vApplication, string vScreen, string vWindow, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledGenVoucherTypesByApplicationScreenWindow(vApplication, vScreen, vWindow, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndListEnabledGenVoucherTypesByApplicationScreenWindow(System.IAsyncResult result) {
            return base.Channel.EndListEnabledGenVoucherTypesByApplicationScreenWindow(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledGenVoucherTypesByApplicationScreenWindow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vApplication = ((string)(inValues[0]));
            string vScreen = ((string)(inValues[1]));
            string vWindow = ((string)(inValues[2]));
            return ((svcVoucherTypes)(this)).BeginListEnabledGenVoucherTypesByApplicationScreenWindow(vApplication, vScreen, vWindow, callback, asyncState);
        }
        
        private object[] OnEndListEnabledGenVoucherTypesByApplicationScreenWindow(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndListEnabledGenVoucherTypesByApplicationScreenWindow(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledGenVoucherTypesByApplicationScreenWindowCompleted(object state) {
            if ((this.ListEnabledGenVoucherTypesByApplicationScreenWindowCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledGenVoucherTypesByApplicationScreenWindowCompleted(this, new ListEnabledGenVoucherTypesByApplicationScreenWindowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledGenVoucherTypesByApplicationScreenWindowAsync(string vApplication, string vScreen, string vWindow) {
            this.ListEnabledGenVoucherTypesByApplicationScreenWindowAsync(vApplication, vScreen, vWindow, null);
        }
        
        public void ListEnabledGenVoucherTypesByApplicationScreenWindowAsync(string vApplication, string vScreen, string vWindow, object userState) {
            if ((this.onBeginListEnabledGenVoucherTypesByApplicationScreenWindowDelegate == null)) {
                this.onBeginListEnabledGenVoucherTypesByApplicationScreenWindowDelegate = new BeginOperationDelegate(this.OnBeginListEnabledGenVoucherTypesByApplicationScreenWindow);
            }
            if ((this.onEndListEnabledGenVoucherTypesByApplicationScreenWindowDelegate == null)) {
                this.onEndListEnabledGenVoucherTypesByApplicationScreenWindowDelegate = new EndOperationDelegate(this.OnEndListEnabledGenVoucherTypesByApplicationScreenWindow);
            }
            if ((this.onListEnabledGenVoucherTypesByApplicationScreenWindowCompletedDelegate == null)) {
                this.onListEnabledGenVoucherTypesByApplicationScreenWindowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledGenVoucherTypesByApplicationScreenWindowCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledGenVoucherTypesByApplicationScreenWindowDelegate, new object[] {
                        vApplication,
                        vScreen,
                        vWindow}, this.onEndListEnabledGenVoucherTypesByApplicationScreenWindowDelegate, this.onListEnabledGenVoucherTypesByApplicationScreenWindowCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginListEnabledVoucherTypesByApplication(string vApplication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledVoucherTypesByApplication(vApplication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndListEnabledVoucherTypesByApplication(System.IAsyncResult result) {
            return base.Channel.EndListEnabledVoucherTypesByApplication(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledVoucherTypesByApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vApplication = ((string)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginListEnabledVoucherTypesByApplication(vApplication, callback, asyncState);
        }
        
        private object[] OnEndListEnabledVoucherTypesByApplication(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndListEnabledVoucherTypesByApplication(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledVoucherTypesByApplicationCompleted(object state) {
            if ((this.ListEnabledVoucherTypesByApplicationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledVoucherTypesByApplicationCompleted(this, new ListEnabledVoucherTypesByApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledVoucherTypesByApplicationAsync(string vApplication) {
            this.ListEnabledVoucherTypesByApplicationAsync(vApplication, null);
        }
        
        public void ListEnabledVoucherTypesByApplicationAsync(string vApplication, object userState) {
            if ((this.onBeginListEnabledVoucherTypesByApplicationDelegate == null)) {
                this.onBeginListEnabledVoucherTypesByApplicationDelegate = new BeginOperationDelegate(this.OnBeginListEnabledVoucherTypesByApplication);
            }
            if ((this.onEndListEnabledVoucherTypesByApplicationDelegate == null)) {
                this.onEndListEnabledVoucherTypesByApplicationDelegate = new EndOperationDelegate(this.OnEndListEnabledVoucherTypesByApplication);
            }
            if ((this.onListEnabledVoucherTypesByApplicationCompletedDelegate == null)) {
                this.onListEnabledVoucherTypesByApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledVoucherTypesByApplicationCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledVoucherTypesByApplicationDelegate, new object[] {
                        vApplication}, this.onEndListEnabledVoucherTypesByApplicationDelegate, this.onListEnabledVoucherTypesByApplicationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginGetRowOfVoucherTypes(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfVoucherTypes(vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndGetRowOfVoucherTypes(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfVoucherTypes(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfVoucherTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrTypeId = ((decimal)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginGetRowOfVoucherTypes(vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfVoucherTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndGetRowOfVoucherTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfVoucherTypesCompleted(object state) {
            if ((this.GetRowOfVoucherTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfVoucherTypesCompleted(this, new GetRowOfVoucherTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRowOfVoucherTypesAsync(decimal vVchrTypeId) {
            this.GetRowOfVoucherTypesAsync(vVchrTypeId, null);
        }
        
        public void GetRowOfVoucherTypesAsync(decimal vVchrTypeId, object userState) {
            if ((this.onBeginGetRowOfVoucherTypesDelegate == null)) {
                this.onBeginGetRowOfVoucherTypesDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfVoucherTypes);
            }
            if ((this.onEndGetRowOfVoucherTypesDelegate == null)) {
                this.onEndGetRowOfVoucherTypesDelegate = new EndOperationDelegate(this.OnEndGetRowOfVoucherTypes);
            }
            if ((this.onGetRowOfVoucherTypesCompletedDelegate == null)) {
                this.onGetRowOfVoucherTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfVoucherTypesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfVoucherTypesDelegate, new object[] {
                        vVchrTypeId}, this.onEndGetRowOfVoucherTypesDelegate, this.onGetRowOfVoucherTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginUpdateWf(decimal vVchrTypeId, decimal vWfMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateWf(vVchrTypeId, vWfMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcVoucherTypes.EndUpdateWf(System.IAsyncResult result) {
            return base.Channel.EndUpdateWf(result);
        }
        
        private System.IAsyncResult OnBeginUpdateWf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrTypeId = ((decimal)(inValues[0]));
            decimal vWfMainId = ((decimal)(inValues[1]));
            return ((svcVoucherTypes)(this)).BeginUpdateWf(vVchrTypeId, vWfMainId, callback, asyncState);
        }
        
        private object[] OnEndUpdateWf(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcVoucherTypes)(this)).EndUpdateWf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateWfCompleted(object state) {
            if ((this.UpdateWfCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateWfCompleted(this, new UpdateWfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateWfAsync(decimal vVchrTypeId, decimal vWfMainId) {
            this.UpdateWfAsync(vVchrTypeId, vWfMainId, null);
        }
        
        public void UpdateWfAsync(decimal vVchrTypeId, decimal vWfMainId, object userState) {
            if ((this.onBeginUpdateWfDelegate == null)) {
                this.onBeginUpdateWfDelegate = new BeginOperationDelegate(this.OnBeginUpdateWf);
            }
            if ((this.onEndUpdateWfDelegate == null)) {
                this.onEndUpdateWfDelegate = new EndOperationDelegate(this.OnEndUpdateWf);
            }
            if ((this.onUpdateWfCompletedDelegate == null)) {
                this.onUpdateWfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateWfCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateWfDelegate, new object[] {
                        vVchrTypeId,
                        vWfMainId}, this.onEndUpdateWfDelegate, this.onUpdateWfCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginSave(GenVoucherTypes vGenVoucherTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenVoucherTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcVoucherTypes.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GenVoucherTypes vGenVoucherTypes = ((GenVoucherTypes)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginSave(vGenVoucherTypes, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcVoucherTypes)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveAsync(GenVoucherTypes vGenVoucherTypes) {
            this.SaveAsync(vGenVoucherTypes, null);
        }
        
        public void SaveAsync(GenVoucherTypes vGenVoucherTypes, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenVoucherTypes}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginDelete(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcVoucherTypes.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrTypeId = ((decimal)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginDelete(vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcVoucherTypes)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteAsync(decimal vVchrTypeId) {
            this.DeleteAsync(vVchrTypeId, null);
        }
        
        public void DeleteAsync(decimal vVchrTypeId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vVchrTypeId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginGetIdFromNum(decimal vVchrTypeNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIdFromNum(vVchrTypeNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcVoucherTypes.EndGetIdFromNum(System.IAsyncResult result) {
            return base.Channel.EndGetIdFromNum(result);
        }
        
        private System.IAsyncResult OnBeginGetIdFromNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrTypeNum = ((decimal)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginGetIdFromNum(vVchrTypeNum, callback, asyncState);
        }
        
        private object[] OnEndGetIdFromNum(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcVoucherTypes)(this)).EndGetIdFromNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIdFromNumCompleted(object state) {
            if ((this.GetIdFromNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIdFromNumCompleted(this, new GetIdFromNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetIdFromNumAsync(decimal vVchrTypeNum) {
            this.GetIdFromNumAsync(vVchrTypeNum, null);
        }
        
        public void GetIdFromNumAsync(decimal vVchrTypeNum, object userState) {
            if ((this.onBeginGetIdFromNumDelegate == null)) {
                this.onBeginGetIdFromNumDelegate = new BeginOperationDelegate(this.OnBeginGetIdFromNum);
            }
            if ((this.onEndGetIdFromNumDelegate == null)) {
                this.onEndGetIdFromNumDelegate = new EndOperationDelegate(this.OnEndGetIdFromNum);
            }
            if ((this.onGetIdFromNumCompletedDelegate == null)) {
                this.onGetIdFromNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIdFromNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetIdFromNumDelegate, new object[] {
                        vVchrTypeNum}, this.onEndGetIdFromNumDelegate, this.onGetIdFromNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginGetNumFromId(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNumFromId(vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcVoucherTypes.EndGetNumFromId(System.IAsyncResult result) {
            return base.Channel.EndGetNumFromId(result);
        }
        
        private System.IAsyncResult OnBeginGetNumFromId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrTypeId = ((decimal)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginGetNumFromId(vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetNumFromId(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcVoucherTypes)(this)).EndGetNumFromId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNumFromIdCompleted(object state) {
            if ((this.GetNumFromIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNumFromIdCompleted(this, new GetNumFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNumFromIdAsync(decimal vVchrTypeId) {
            this.GetNumFromIdAsync(vVchrTypeId, null);
        }
        
        public void GetNumFromIdAsync(decimal vVchrTypeId, object userState) {
            if ((this.onBeginGetNumFromIdDelegate == null)) {
                this.onBeginGetNumFromIdDelegate = new BeginOperationDelegate(this.OnBeginGetNumFromId);
            }
            if ((this.onEndGetNumFromIdDelegate == null)) {
                this.onEndGetNumFromIdDelegate = new EndOperationDelegate(this.OnEndGetNumFromId);
            }
            if ((this.onGetNumFromIdCompletedDelegate == null)) {
                this.onGetNumFromIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNumFromIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetNumFromIdDelegate, new object[] {
                        vVchrTypeId}, this.onEndGetNumFromIdDelegate, this.onGetNumFromIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcVoucherTypes.BeginListEnabledGenVoucherTypesByVchrTypeNum(string vStartWithVchrTypeNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledGenVoucherTypesByVchrTypeNum(vStartWithVchrTypeNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> svcVoucherTypes.EndListEnabledGenVoucherTypesByVchrTypeNum(System.IAsyncResult result) {
            return base.Channel.EndListEnabledGenVoucherTypesByVchrTypeNum(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledGenVoucherTypesByVchrTypeNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vStartWithVchrTypeNum = ((string)(inValues[0]));
            return ((svcVoucherTypes)(this)).BeginListEnabledGenVoucherTypesByVchrTypeNum(vStartWithVchrTypeNum, callback, asyncState);
        }
        
        private object[] OnEndListEnabledGenVoucherTypesByVchrTypeNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> retVal = ((svcVoucherTypes)(this)).EndListEnabledGenVoucherTypesByVchrTypeNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledGenVoucherTypesByVchrTypeNumCompleted(object state) {
            if ((this.ListEnabledGenVoucherTypesByVchrTypeNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledGenVoucherTypesByVchrTypeNumCompleted(this, new ListEnabledGenVoucherTypesByVchrTypeNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledGenVoucherTypesByVchrTypeNumAsync(string vStartWithVchrTypeNum) {
            this.ListEnabledGenVoucherTypesByVchrTypeNumAsync(vStartWithVchrTypeNum, null);
        }
        
        public void ListEnabledGenVoucherTypesByVchrTypeNumAsync(string vStartWithVchrTypeNum, object userState) {
            if ((this.onBeginListEnabledGenVoucherTypesByVchrTypeNumDelegate == null)) {
                this.onBeginListEnabledGenVoucherTypesByVchrTypeNumDelegate = new BeginOperationDelegate(this.OnBeginListEnabledGenVoucherTypesByVchrTypeNum);
            }
            if ((this.onEndListEnabledGenVoucherTypesByVchrTypeNumDelegate == null)) {
                this.onEndListEnabledGenVoucherTypesByVchrTypeNumDelegate = new EndOperationDelegate(this.OnEndListEnabledGenVoucherTypesByVchrTypeNum);
            }
            if ((this.onListEnabledGenVoucherTypesByVchrTypeNumCompletedDelegate == null)) {
                this.onListEnabledGenVoucherTypesByVchrTypeNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledGenVoucherTypesByVchrTypeNumCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledGenVoucherTypesByVchrTypeNumDelegate, new object[] {
                        vStartWithVchrTypeNum}, this.onEndListEnabledGenVoucherTypesByVchrTypeNumDelegate, this.onListEnabledGenVoucherTypesByVchrTypeNumCompletedDelegate, userState);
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
        
        protected override svcVoucherTypes CreateChannel() {
            return new svcVoucherTypesClientChannel(this);
        }
        
        private class svcVoucherTypesClientChannel : ChannelBase<svcVoucherTypes>, svcVoucherTypes {
            
            public svcVoucherTypesClientChannel(System.ServiceModel.ClientBase<svcVoucherTypes> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListVoucherTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListVoucherTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndListVoucherTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("ListVoucherTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledVoucherTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledVoucherTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndListEnabledVoucherTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("ListEnabledVoucherTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledGenVoucherTypesByApplicationScreen(string vApplication, string vScreen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vApplication;
                _args[1] = vScreen;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledGenVoucherTypesByApplicationScreen", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndListEnabledGenVoucherTypesByApplicationScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("ListEnabledGenVoucherTypesByApplicationScreen", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledGenVoucherTypesByApplicationScreenWindow(string vApplication, string vScreen, string vWindow, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vApplication;
                _args[1] = vScreen;
                _args[2] = vWindow;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledGenVoucherTypesByApplicationScreenWindow", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndListEnabledGenVoucherTypesByApplicationScreenWindow(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("ListEnabledGenVoucherTypesByApplicationScreenWindow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledVoucherTypesByApplication(string vApplication, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vApplication;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledVoucherTypesByApplication", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndListEnabledVoucherTypesByApplication(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("ListEnabledVoucherTypesByApplication", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfVoucherTypes(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfVoucherTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndGetRowOfVoucherTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("GetRowOfVoucherTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateWf(decimal vVchrTypeId, decimal vWfMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrTypeId;
                _args[1] = vWfMainId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateWf", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndUpdateWf(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("UpdateWf", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(GenVoucherTypes vGenVoucherTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenVoucherTypes;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetIdFromNum(decimal vVchrTypeNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeNum;
                System.IAsyncResult _result = base.BeginInvoke("GetIdFromNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetIdFromNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetIdFromNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNumFromId(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetNumFromId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetNumFromId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetNumFromId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledGenVoucherTypesByVchrTypeNum(string vStartWithVchrTypeNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vStartWithVchrTypeNum;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledGenVoucherTypesByVchrTypeNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> EndListEnabledGenVoucherTypesByVchrTypeNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<GenVoucherTypes>)(base.EndInvoke("ListEnabledGenVoucherTypesByVchrTypeNum", _args, result)));
                return _result;
            }
        }
    }
}
