namespace RENVAREX.Silverlight.InvItemsSearchKeyService {

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class svcItemsSearchKeyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>, RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey {
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginDoWorkDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndDoWorkDelegate;
    
    private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginreOrderKeyDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndreOrderKeyDelegate;
    
    private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginListInvItemsSearchKeyDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndListInvItemsSearchKeyDelegate;
    
    private System.Threading.SendOrPostCallback onListInvItemsSearchKeyCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginListInvItemsSearchKeySubDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndListInvItemsSearchKeySubDelegate;
    
    private System.Threading.SendOrPostCallback onListInvItemsSearchKeySubCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginIsItmKeyNumExistAllDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndIsItmKeyNumExistAllDelegate;
    
    private System.Threading.SendOrPostCallback onIsItmKeyNumExistAllCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginSubItmKeyCountDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndSubItmKeyCountDelegate;
    
    private System.Threading.SendOrPostCallback onSubItmKeyCountCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginIsItmKeyNumExistMainDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndIsItmKeyNumExistMainDelegate;
    
    private System.Threading.SendOrPostCallback onIsItmKeyNumExistMainCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginIsItmKeyNumExistSubDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndIsItmKeyNumExistSubDelegate;
    
    private System.Threading.SendOrPostCallback onIsItmKeyNumExistSubCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetItmKeyFromItmKeyNumSubDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetItmKeyFromItmKeyNumSubDelegate;
    
    private System.Threading.SendOrPostCallback onGetItmKeyFromItmKeyNumSubCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetItmKeyFromItmKeyIdDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetItmKeyFromItmKeyIdDelegate;
    
    private System.Threading.SendOrPostCallback onGetItmKeyFromItmKeyIdCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetItmKeyOrderKeyFromItmKeyNumDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetItmKeyOrderKeyFromItmKeyNumDelegate;
    
    private System.Threading.SendOrPostCallback onGetItmKeyOrderKeyFromItmKeyNumCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetItmKeyFromItmKeyNumMainDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetItmKeyFromItmKeyNumMainDelegate;
    
    private System.Threading.SendOrPostCallback onGetItmKeyFromItmKeyNumMainCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetItmKeyFromItmKeyNumDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetItmKeyFromItmKeyNumDelegate;
    
    private System.Threading.SendOrPostCallback onGetItmKeyFromItmKeyNumCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetRowOfItmKeyDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetRowOfItmKeyDelegate;
    
    private System.Threading.SendOrPostCallback onGetRowOfItmKeyCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginSaveDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndSaveDelegate;
    
    private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginDeleteDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndDeleteDelegate;
    
    private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
    
    private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetMaxOfItmKeyNumDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetMaxOfItmKeyNumDelegate;
    
    private System.Threading.SendOrPostCallback onGetMaxOfItmKeyNumCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetItmKeyMainFlagDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetItmKeyMainFlagDelegate;
    
    private System.Threading.SendOrPostCallback onGetItmKeyMainFlagCompletedDelegate;

    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginGetMaxLevelDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndGetMaxLevelDelegate;
    
    private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginOpenDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndOpenDelegate;
    
    private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate onBeginCloseDelegate;
    
    private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate onEndCloseDelegate;
    
    private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

    public svcItemsSearchKeyClient() {
    }
    
    public svcItemsSearchKeyClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public svcItemsSearchKeyClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public svcItemsSearchKeyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public svcItemsSearchKeyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCoo" +
                        "kieContainerBindingElement.");
            }
        }
    }
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.reOrderKeyCompletedEventArgs> reOrderKeyCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.ListInvItemsSearchKeyCompletedEventArgs> ListInvItemsSearchKeyCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.ListInvItemsSearchKeySubCompletedEventArgs> ListInvItemsSearchKeySubCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.IsItmKeyNumExistAllCompletedEventArgs> IsItmKeyNumExistAllCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.SubItmKeyCountCompletedEventArgs> SubItmKeyCountCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.IsItmKeyNumExistMainCompletedEventArgs> IsItmKeyNumExistMainCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.IsItmKeyNumExistSubCompletedEventArgs> IsItmKeyNumExistSubCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyNumSubCompletedEventArgs> GetItmKeyFromItmKeyNumSubCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyIdCompletedEventArgs> GetItmKeyFromItmKeyIdCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyOrderKeyFromItmKeyNumCompletedEventArgs> GetItmKeyOrderKeyFromItmKeyNumCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyNumMainCompletedEventArgs> GetItmKeyFromItmKeyNumMainCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyNumCompletedEventArgs> GetItmKeyFromItmKeyNumCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs> GetRowOfItmKeyCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.SaveCompletedEventArgs> SaveCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.DeleteCompletedEventArgs> DeleteCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetMaxOfItmKeyNumCompletedEventArgs> GetMaxOfItmKeyNumCompleted;
    
    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyMainFlagCompletedEventArgs> GetItmKeyMainFlagCompleted;

    public event System.EventHandler<RENVAREX.Silverlight.InvItemsSearchKeyService.GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginDoWork(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDoWork(callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndDoWork(System.IAsyncResult result) {
        base.Channel.EndDoWork(result);
    }
    
    private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginDoWork(callback, asyncState);
    }
    
    private object[] OnEndDoWork(System.IAsyncResult result) {
        ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndDoWork(result);
        return null;
    }
    
    private void OnDoWorkCompleted(object state) {
        if ((this.DoWorkCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DoWorkAsync() {
        this.DoWorkAsync(null);
    }
    
    public void DoWorkAsync(object userState) {
        if ((this.onBeginDoWorkDelegate == null)) {
            this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginDoWork);
        }
        if ((this.onEndDoWorkDelegate == null)) {
            this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndDoWork);
        }
        if ((this.onDoWorkCompletedDelegate == null)) {
            this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
        }
        base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginreOrderKey(callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndreOrderKey(System.IAsyncResult result) {
        return base.Channel.EndreOrderKey(result);
    }
    
    private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginreOrderKey(callback, asyncState);
    }
    
    private object[] OnEndreOrderKey(System.IAsyncResult result) {
        int retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndreOrderKey(result);
        return new object[] {
                retVal};
    }
    
    private void OnreOrderKeyCompleted(object state) {
        if ((this.reOrderKeyCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.reOrderKeyCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void reOrderKeyAsync() {
        this.reOrderKeyAsync(null);
    }
    
    public void reOrderKeyAsync(object userState) {
        if ((this.onBeginreOrderKeyDelegate == null)) {
            this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginreOrderKey);
        }
        if ((this.onEndreOrderKeyDelegate == null)) {
            this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndreOrderKey);
        }
        if ((this.onreOrderKeyCompletedDelegate == null)) {
            this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
        }
        base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginListInvItemsSearchKey(decimal itmKeyMainId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListInvItemsSearchKey(itmKeyMainId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndListInvItemsSearchKey(System.IAsyncResult result) {
        return base.Channel.EndListInvItemsSearchKey(result);
    }
    
    private System.IAsyncResult OnBeginListInvItemsSearchKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal itmKeyMainId = ((decimal)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginListInvItemsSearchKey(itmKeyMainId, callback, asyncState);
    }
    
    private object[] OnEndListInvItemsSearchKey(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndListInvItemsSearchKey(result);
        return new object[] {
                retVal};
    }
    
    private void OnListInvItemsSearchKeyCompleted(object state) {
        if ((this.ListInvItemsSearchKeyCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.ListInvItemsSearchKeyCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.ListInvItemsSearchKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ListInvItemsSearchKeyAsync(decimal itmKeyMainId) {
        this.ListInvItemsSearchKeyAsync(itmKeyMainId, null);
    }
    
    public void ListInvItemsSearchKeyAsync(decimal itmKeyMainId, object userState) {
        if ((this.onBeginListInvItemsSearchKeyDelegate == null)) {
            this.onBeginListInvItemsSearchKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginListInvItemsSearchKey);
        }
        if ((this.onEndListInvItemsSearchKeyDelegate == null)) {
            this.onEndListInvItemsSearchKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndListInvItemsSearchKey);
        }
        if ((this.onListInvItemsSearchKeyCompletedDelegate == null)) {
            this.onListInvItemsSearchKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsSearchKeyCompleted);
        }
        base.InvokeAsync(this.onBeginListInvItemsSearchKeyDelegate, new object[] {
                    itmKeyMainId}, this.onEndListInvItemsSearchKeyDelegate, this.onListInvItemsSearchKeyCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginListInvItemsSearchKeySub(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListInvItemsSearchKeySub(callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndListInvItemsSearchKeySub(System.IAsyncResult result) {
        return base.Channel.EndListInvItemsSearchKeySub(result);
    }
    
    private System.IAsyncResult OnBeginListInvItemsSearchKeySub(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginListInvItemsSearchKeySub(callback, asyncState);
    }
    
    private object[] OnEndListInvItemsSearchKeySub(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndListInvItemsSearchKeySub(result);
        return new object[] {
                retVal};
    }
    
    private void OnListInvItemsSearchKeySubCompleted(object state) {
        if ((this.ListInvItemsSearchKeySubCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.ListInvItemsSearchKeySubCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.ListInvItemsSearchKeySubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ListInvItemsSearchKeySubAsync() {
        this.ListInvItemsSearchKeySubAsync(null);
    }
    
    public void ListInvItemsSearchKeySubAsync(object userState) {
        if ((this.onBeginListInvItemsSearchKeySubDelegate == null)) {
            this.onBeginListInvItemsSearchKeySubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginListInvItemsSearchKeySub);
        }
        if ((this.onEndListInvItemsSearchKeySubDelegate == null)) {
            this.onEndListInvItemsSearchKeySubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndListInvItemsSearchKeySub);
        }
        if ((this.onListInvItemsSearchKeySubCompletedDelegate == null)) {
            this.onListInvItemsSearchKeySubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsSearchKeySubCompleted);
        }
        base.InvokeAsync(this.onBeginListInvItemsSearchKeySubDelegate, null, this.onEndListInvItemsSearchKeySubDelegate, this.onListInvItemsSearchKeySubCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginIsItmKeyNumExistAll(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsItmKeyNumExistAll(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndIsItmKeyNumExistAll(System.IAsyncResult result) {
        return base.Channel.EndIsItmKeyNumExistAll(result);
    }
    
    private System.IAsyncResult OnBeginIsItmKeyNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginIsItmKeyNumExistAll(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndIsItmKeyNumExistAll(System.IAsyncResult result) {
        int retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndIsItmKeyNumExistAll(result);
        return new object[] {
                retVal};
    }
    
    private void OnIsItmKeyNumExistAllCompleted(object state) {
        if ((this.IsItmKeyNumExistAllCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.IsItmKeyNumExistAllCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.IsItmKeyNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void IsItmKeyNumExistAllAsync(string itmKeyNum) {
        this.IsItmKeyNumExistAllAsync(itmKeyNum, null);
    }
    
    public void IsItmKeyNumExistAllAsync(string itmKeyNum, object userState) {
        if ((this.onBeginIsItmKeyNumExistAllDelegate == null)) {
            this.onBeginIsItmKeyNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginIsItmKeyNumExistAll);
        }
        if ((this.onEndIsItmKeyNumExistAllDelegate == null)) {
            this.onEndIsItmKeyNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndIsItmKeyNumExistAll);
        }
        if ((this.onIsItmKeyNumExistAllCompletedDelegate == null)) {
            this.onIsItmKeyNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmKeyNumExistAllCompleted);
        }
        base.InvokeAsync(this.onBeginIsItmKeyNumExistAllDelegate, new object[] {
                    itmKeyNum}, this.onEndIsItmKeyNumExistAllDelegate, this.onIsItmKeyNumExistAllCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginSubItmKeyCount(decimal itmKeyMainID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSubItmKeyCount(itmKeyMainID, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndSubItmKeyCount(System.IAsyncResult result) {
        return base.Channel.EndSubItmKeyCount(result);
    }
    
    private System.IAsyncResult OnBeginSubItmKeyCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal itmKeyMainID = ((decimal)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginSubItmKeyCount(itmKeyMainID, callback, asyncState);
    }
    
    private object[] OnEndSubItmKeyCount(System.IAsyncResult result) {
        int retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndSubItmKeyCount(result);
        return new object[] {
                retVal};
    }
    
    private void OnSubItmKeyCountCompleted(object state) {
        if ((this.SubItmKeyCountCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.SubItmKeyCountCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.SubItmKeyCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SubItmKeyCountAsync(decimal itmKeyMainID) {
        this.SubItmKeyCountAsync(itmKeyMainID, null);
    }
    
    public void SubItmKeyCountAsync(decimal itmKeyMainID, object userState) {
        if ((this.onBeginSubItmKeyCountDelegate == null)) {
            this.onBeginSubItmKeyCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginSubItmKeyCount);
        }
        if ((this.onEndSubItmKeyCountDelegate == null)) {
            this.onEndSubItmKeyCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndSubItmKeyCount);
        }
        if ((this.onSubItmKeyCountCompletedDelegate == null)) {
            this.onSubItmKeyCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubItmKeyCountCompleted);
        }
        base.InvokeAsync(this.onBeginSubItmKeyCountDelegate, new object[] {
                    itmKeyMainID}, this.onEndSubItmKeyCountDelegate, this.onSubItmKeyCountCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginIsItmKeyNumExistMain(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsItmKeyNumExistMain(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndIsItmKeyNumExistMain(System.IAsyncResult result) {
        return base.Channel.EndIsItmKeyNumExistMain(result);
    }
    
    private System.IAsyncResult OnBeginIsItmKeyNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginIsItmKeyNumExistMain(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndIsItmKeyNumExistMain(System.IAsyncResult result) {
        int retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndIsItmKeyNumExistMain(result);
        return new object[] {
                retVal};
    }
    
    private void OnIsItmKeyNumExistMainCompleted(object state) {
        if ((this.IsItmKeyNumExistMainCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.IsItmKeyNumExistMainCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.IsItmKeyNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void IsItmKeyNumExistMainAsync(string itmKeyNum) {
        this.IsItmKeyNumExistMainAsync(itmKeyNum, null);
    }
    
    public void IsItmKeyNumExistMainAsync(string itmKeyNum, object userState) {
        if ((this.onBeginIsItmKeyNumExistMainDelegate == null)) {
            this.onBeginIsItmKeyNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginIsItmKeyNumExistMain);
        }
        if ((this.onEndIsItmKeyNumExistMainDelegate == null)) {
            this.onEndIsItmKeyNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndIsItmKeyNumExistMain);
        }
        if ((this.onIsItmKeyNumExistMainCompletedDelegate == null)) {
            this.onIsItmKeyNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmKeyNumExistMainCompleted);
        }
        base.InvokeAsync(this.onBeginIsItmKeyNumExistMainDelegate, new object[] {
                    itmKeyNum}, this.onEndIsItmKeyNumExistMainDelegate, this.onIsItmKeyNumExistMainCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginIsItmKeyNumExistSub(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsItmKeyNumExistSub(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndIsItmKeyNumExistSub(System.IAsyncResult result) {
        return base.Channel.EndIsItmKeyNumExistSub(result);
    }
    
    private System.IAsyncResult OnBeginIsItmKeyNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginIsItmKeyNumExistSub(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndIsItmKeyNumExistSub(System.IAsyncResult result) {
        int retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndIsItmKeyNumExistSub(result);
        return new object[] {
                retVal};
    }
    
    private void OnIsItmKeyNumExistSubCompleted(object state) {
        if ((this.IsItmKeyNumExistSubCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.IsItmKeyNumExistSubCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.IsItmKeyNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void IsItmKeyNumExistSubAsync(string itmKeyNum) {
        this.IsItmKeyNumExistSubAsync(itmKeyNum, null);
    }
    
    public void IsItmKeyNumExistSubAsync(string itmKeyNum, object userState) {
        if ((this.onBeginIsItmKeyNumExistSubDelegate == null)) {
            this.onBeginIsItmKeyNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginIsItmKeyNumExistSub);
        }
        if ((this.onEndIsItmKeyNumExistSubDelegate == null)) {
            this.onEndIsItmKeyNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndIsItmKeyNumExistSub);
        }
        if ((this.onIsItmKeyNumExistSubCompletedDelegate == null)) {
            this.onIsItmKeyNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmKeyNumExistSubCompleted);
        }
        base.InvokeAsync(this.onBeginIsItmKeyNumExistSubDelegate, new object[] {
                    itmKeyNum}, this.onEndIsItmKeyNumExistSubDelegate, this.onIsItmKeyNumExistSubCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetItmKeyFromItmKeyNumSub(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetItmKeyFromItmKeyNumSub(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetItmKeyFromItmKeyNumSub(System.IAsyncResult result) {
        return base.Channel.EndGetItmKeyFromItmKeyNumSub(result);
    }
    
    private System.IAsyncResult OnBeginGetItmKeyFromItmKeyNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetItmKeyFromItmKeyNumSub(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndGetItmKeyFromItmKeyNumSub(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetItmKeyFromItmKeyNumSub(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetItmKeyFromItmKeyNumSubCompleted(object state) {
        if ((this.GetItmKeyFromItmKeyNumSubCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetItmKeyFromItmKeyNumSubCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetItmKeyFromItmKeyNumSubAsync(string itmKeyNum) {
        this.GetItmKeyFromItmKeyNumSubAsync(itmKeyNum, null);
    }
    
    public void GetItmKeyFromItmKeyNumSubAsync(string itmKeyNum, object userState) {
        if ((this.onBeginGetItmKeyFromItmKeyNumSubDelegate == null)) {
            this.onBeginGetItmKeyFromItmKeyNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetItmKeyFromItmKeyNumSub);
        }
        if ((this.onEndGetItmKeyFromItmKeyNumSubDelegate == null)) {
            this.onEndGetItmKeyFromItmKeyNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetItmKeyFromItmKeyNumSub);
        }
        if ((this.onGetItmKeyFromItmKeyNumSubCompletedDelegate == null)) {
            this.onGetItmKeyFromItmKeyNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmKeyFromItmKeyNumSubCompleted);
        }
        base.InvokeAsync(this.onBeginGetItmKeyFromItmKeyNumSubDelegate, new object[] {
                    itmKeyNum}, this.onEndGetItmKeyFromItmKeyNumSubDelegate, this.onGetItmKeyFromItmKeyNumSubCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetItmKeyFromItmKeyId(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetItmKeyFromItmKeyId(itmKeyId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetItmKeyFromItmKeyId(System.IAsyncResult result) {
        return base.Channel.EndGetItmKeyFromItmKeyId(result);
    }
    
    private System.IAsyncResult OnBeginGetItmKeyFromItmKeyId(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<decimal> itmKeyId = ((System.Nullable<decimal>)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetItmKeyFromItmKeyId(itmKeyId, callback, asyncState);
    }
    
    private object[] OnEndGetItmKeyFromItmKeyId(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetItmKeyFromItmKeyId(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetItmKeyFromItmKeyIdCompleted(object state) {
        if ((this.GetItmKeyFromItmKeyIdCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetItmKeyFromItmKeyIdCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetItmKeyFromItmKeyIdAsync(System.Nullable<decimal> itmKeyId) {
        this.GetItmKeyFromItmKeyIdAsync(itmKeyId, null);
    }
    
    public void GetItmKeyFromItmKeyIdAsync(System.Nullable<decimal> itmKeyId, object userState) {
        if ((this.onBeginGetItmKeyFromItmKeyIdDelegate == null)) {
            this.onBeginGetItmKeyFromItmKeyIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetItmKeyFromItmKeyId);
        }
        if ((this.onEndGetItmKeyFromItmKeyIdDelegate == null)) {
            this.onEndGetItmKeyFromItmKeyIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetItmKeyFromItmKeyId);
        }
        if ((this.onGetItmKeyFromItmKeyIdCompletedDelegate == null)) {
            this.onGetItmKeyFromItmKeyIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmKeyFromItmKeyIdCompleted);
        }
        base.InvokeAsync(this.onBeginGetItmKeyFromItmKeyIdDelegate, new object[] {
                    itmKeyId}, this.onEndGetItmKeyFromItmKeyIdDelegate, this.onGetItmKeyFromItmKeyIdCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetItmKeyOrderKeyFromItmKeyNum(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetItmKeyOrderKeyFromItmKeyNum(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsSearchKeyService.GetOrderKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetItmKeyOrderKeyFromItmKeyNum(System.IAsyncResult result) {
        return base.Channel.EndGetItmKeyOrderKeyFromItmKeyNum(result);
    }
    
    private System.IAsyncResult OnBeginGetItmKeyOrderKeyFromItmKeyNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetItmKeyOrderKeyFromItmKeyNum(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndGetItmKeyOrderKeyFromItmKeyNum(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsSearchKeyService.GetOrderKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetItmKeyOrderKeyFromItmKeyNum(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetItmKeyOrderKeyFromItmKeyNumCompleted(object state) {
        if ((this.GetItmKeyOrderKeyFromItmKeyNumCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetItmKeyOrderKeyFromItmKeyNumCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyOrderKeyFromItmKeyNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetItmKeyOrderKeyFromItmKeyNumAsync(string itmKeyNum) {
        this.GetItmKeyOrderKeyFromItmKeyNumAsync(itmKeyNum, null);
    }
    
    public void GetItmKeyOrderKeyFromItmKeyNumAsync(string itmKeyNum, object userState) {
        if ((this.onBeginGetItmKeyOrderKeyFromItmKeyNumDelegate == null)) {
            this.onBeginGetItmKeyOrderKeyFromItmKeyNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetItmKeyOrderKeyFromItmKeyNum);
        }
        if ((this.onEndGetItmKeyOrderKeyFromItmKeyNumDelegate == null)) {
            this.onEndGetItmKeyOrderKeyFromItmKeyNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetItmKeyOrderKeyFromItmKeyNum);
        }
        if ((this.onGetItmKeyOrderKeyFromItmKeyNumCompletedDelegate == null)) {
            this.onGetItmKeyOrderKeyFromItmKeyNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmKeyOrderKeyFromItmKeyNumCompleted);
        }
        base.InvokeAsync(this.onBeginGetItmKeyOrderKeyFromItmKeyNumDelegate, new object[] {
                    itmKeyNum}, this.onEndGetItmKeyOrderKeyFromItmKeyNumDelegate, this.onGetItmKeyOrderKeyFromItmKeyNumCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetItmKeyFromItmKeyNumMain(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetItmKeyFromItmKeyNumMain(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetItmKeyFromItmKeyNumMain(System.IAsyncResult result) {
        return base.Channel.EndGetItmKeyFromItmKeyNumMain(result);
    }
    
    private System.IAsyncResult OnBeginGetItmKeyFromItmKeyNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetItmKeyFromItmKeyNumMain(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndGetItmKeyFromItmKeyNumMain(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetItmKeyFromItmKeyNumMain(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetItmKeyFromItmKeyNumMainCompleted(object state) {
        if ((this.GetItmKeyFromItmKeyNumMainCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetItmKeyFromItmKeyNumMainCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetItmKeyFromItmKeyNumMainAsync(string itmKeyNum) {
        this.GetItmKeyFromItmKeyNumMainAsync(itmKeyNum, null);
    }
    
    public void GetItmKeyFromItmKeyNumMainAsync(string itmKeyNum, object userState) {
        if ((this.onBeginGetItmKeyFromItmKeyNumMainDelegate == null)) {
            this.onBeginGetItmKeyFromItmKeyNumMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetItmKeyFromItmKeyNumMain);
        }
        if ((this.onEndGetItmKeyFromItmKeyNumMainDelegate == null)) {
            this.onEndGetItmKeyFromItmKeyNumMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetItmKeyFromItmKeyNumMain);
        }
        if ((this.onGetItmKeyFromItmKeyNumMainCompletedDelegate == null)) {
            this.onGetItmKeyFromItmKeyNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmKeyFromItmKeyNumMainCompleted);
        }
        base.InvokeAsync(this.onBeginGetItmKeyFromItmKeyNumMainDelegate, new object[] {
                    itmKeyNum}, this.onEndGetItmKeyFromItmKeyNumMainDelegate, this.onGetItmKeyFromItmKeyNumMainCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetItmKeyFromItmKeyNum(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetItmKeyFromItmKeyNum(itmKeyNum, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetItmKeyFromItmKeyNum(System.IAsyncResult result) {
        return base.Channel.EndGetItmKeyFromItmKeyNum(result);
    }
    
    private System.IAsyncResult OnBeginGetItmKeyFromItmKeyNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string itmKeyNum = ((string)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetItmKeyFromItmKeyNum(itmKeyNum, callback, asyncState);
    }
    
    private object[] OnEndGetItmKeyFromItmKeyNum(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetItmKeyFromItmKeyNum(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetItmKeyFromItmKeyNumCompleted(object state) {
        if ((this.GetItmKeyFromItmKeyNumCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetItmKeyFromItmKeyNumCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyFromItmKeyNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetItmKeyFromItmKeyNumAsync(string itmKeyNum) {
        this.GetItmKeyFromItmKeyNumAsync(itmKeyNum, null);
    }
    
    public void GetItmKeyFromItmKeyNumAsync(string itmKeyNum, object userState) {
        if ((this.onBeginGetItmKeyFromItmKeyNumDelegate == null)) {
            this.onBeginGetItmKeyFromItmKeyNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetItmKeyFromItmKeyNum);
        }
        if ((this.onEndGetItmKeyFromItmKeyNumDelegate == null)) {
            this.onEndGetItmKeyFromItmKeyNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetItmKeyFromItmKeyNum);
        }
        if ((this.onGetItmKeyFromItmKeyNumCompletedDelegate == null)) {
            this.onGetItmKeyFromItmKeyNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmKeyFromItmKeyNumCompleted);
        }
        base.InvokeAsync(this.onBeginGetItmKeyFromItmKeyNumDelegate, new object[] {
                    itmKeyNum}, this.onEndGetItmKeyFromItmKeyNumDelegate, this.onGetItmKeyFromItmKeyNumCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetRowOfItmKey(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetRowOfItmKey(itmKeyId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetRowOfItmKey(System.IAsyncResult result) {
        return base.Channel.EndGetRowOfItmKey(result);
    }
    
    private System.IAsyncResult OnBeginGetRowOfItmKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<decimal> itmKeyId = ((System.Nullable<decimal>)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetRowOfItmKey(itmKeyId, callback, asyncState);
    }
    
    private object[] OnEndGetRowOfItmKey(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetRowOfItmKey(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetRowOfItmKeyCompleted(object state) {
        if ((this.GetRowOfItmKeyCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetRowOfItmKeyCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetRowOfItmKeyAsync(System.Nullable<decimal> itmKeyId) {
        this.GetRowOfItmKeyAsync(itmKeyId, null);
    }
    
    public void GetRowOfItmKeyAsync(System.Nullable<decimal> itmKeyId, object userState) {
        if ((this.onBeginGetRowOfItmKeyDelegate == null)) {
            this.onBeginGetRowOfItmKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetRowOfItmKey);
        }
        if ((this.onEndGetRowOfItmKeyDelegate == null)) {
            this.onEndGetRowOfItmKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetRowOfItmKey);
        }
        if ((this.onGetRowOfItmKeyCompletedDelegate == null)) {
            this.onGetRowOfItmKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfItmKeyCompleted);
        }
        base.InvokeAsync(this.onBeginGetRowOfItmKeyDelegate, new object[] {
                    itmKeyId}, this.onEndGetRowOfItmKeyDelegate, this.onGetRowOfItmKeyCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginSave(RENVAREX.Entities.INV.InvItemsSearchKey invItemsSearchKeyRecord, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSave(invItemsSearchKeyRecord, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Nullable<decimal> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndSave(System.IAsyncResult result) {
        return base.Channel.EndSave(result);
    }
    
    private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
        RENVAREX.Entities.INV.InvItemsSearchKey invItemsSearchKeyRecord = ((RENVAREX.Entities.INV.InvItemsSearchKey)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginSave(invItemsSearchKeyRecord, callback, asyncState);
    }
    
    private object[] OnEndSave(System.IAsyncResult result) {
        System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndSave(result);
        return new object[] {
                retVal};
    }
    
    private void OnSaveCompleted(object state) {
        if ((this.SaveCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.SaveCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SaveAsync(RENVAREX.Entities.INV.InvItemsSearchKey invItemsSearchKeyRecord) {
        this.SaveAsync(invItemsSearchKeyRecord, null);
    }
    
    public void SaveAsync(RENVAREX.Entities.INV.InvItemsSearchKey invItemsSearchKeyRecord, object userState) {
        if ((this.onBeginSaveDelegate == null)) {
            this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginSave);
        }
        if ((this.onEndSaveDelegate == null)) {
            this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndSave);
        }
        if ((this.onSaveCompletedDelegate == null)) {
            this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
        }
        base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                    invItemsSearchKeyRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginDelete(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDelete(itmKeyId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Nullable<decimal> RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndDelete(System.IAsyncResult result) {
        return base.Channel.EndDelete(result);
    }
    
    private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<decimal> itmKeyId = ((System.Nullable<decimal>)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginDelete(itmKeyId, callback, asyncState);
    }
    
    private object[] OnEndDelete(System.IAsyncResult result) {
        System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndDelete(result);
        return new object[] {
                retVal};
    }
    
    private void OnDeleteCompleted(object state) {
        if ((this.DeleteCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.DeleteCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DeleteAsync(System.Nullable<decimal> itmKeyId) {
        this.DeleteAsync(itmKeyId, null);
    }
    
    public void DeleteAsync(System.Nullable<decimal> itmKeyId, object userState) {
        if ((this.onBeginDeleteDelegate == null)) {
            this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginDelete);
        }
        if ((this.onEndDeleteDelegate == null)) {
            this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndDelete);
        }
        if ((this.onDeleteCompletedDelegate == null)) {
            this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
        }
        base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                    itmKeyId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetMaxOfOrderKey(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetMaxOfOrderKey(itmKeyMainId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetMaxOfOrderKey(System.IAsyncResult result) {
        return base.Channel.EndGetMaxOfOrderKey(result);
    }
    
    private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<decimal> itmKeyMainId = ((System.Nullable<decimal>)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetMaxOfOrderKey(itmKeyMainId, callback, asyncState);
    }
    
    private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
        string retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetMaxOfOrderKey(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMaxOfOrderKeyCompleted(object state) {
        if ((this.GetMaxOfOrderKeyCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetMaxOfOrderKeyCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> itmKeyMainId) {
        this.GetMaxOfOrderKeyAsync(itmKeyMainId, null);
    }
    
    public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> itmKeyMainId, object userState) {
        if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
            this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
        }
        if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
            this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
        }
        if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
            this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
        }
        base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                    itmKeyMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetMaxOfItmKeyNum(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetMaxOfItmKeyNum(itmKeyMainId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetMaxOfItmKeyNum(System.IAsyncResult result) {
        return base.Channel.EndGetMaxOfItmKeyNum(result);
    }
    
    private System.IAsyncResult OnBeginGetMaxOfItmKeyNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<decimal> itmKeyMainId = ((System.Nullable<decimal>)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetMaxOfItmKeyNum(itmKeyMainId, callback, asyncState);
    }
    
    private object[] OnEndGetMaxOfItmKeyNum(System.IAsyncResult result) {
        string retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetMaxOfItmKeyNum(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMaxOfItmKeyNumCompleted(object state) {
        if ((this.GetMaxOfItmKeyNumCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetMaxOfItmKeyNumCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetMaxOfItmKeyNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetMaxOfItmKeyNumAsync(System.Nullable<decimal> itmKeyMainId) {
        this.GetMaxOfItmKeyNumAsync(itmKeyMainId, null);
    }
    
    public void GetMaxOfItmKeyNumAsync(System.Nullable<decimal> itmKeyMainId, object userState) {
        if ((this.onBeginGetMaxOfItmKeyNumDelegate == null)) {
            this.onBeginGetMaxOfItmKeyNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetMaxOfItmKeyNum);
        }
        if ((this.onEndGetMaxOfItmKeyNumDelegate == null)) {
            this.onEndGetMaxOfItmKeyNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetMaxOfItmKeyNum);
        }
        if ((this.onGetMaxOfItmKeyNumCompletedDelegate == null)) {
            this.onGetMaxOfItmKeyNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfItmKeyNumCompleted);
        }
        base.InvokeAsync(this.onBeginGetMaxOfItmKeyNumDelegate, new object[] {
                    itmKeyMainId}, this.onEndGetMaxOfItmKeyNumDelegate, this.onGetMaxOfItmKeyNumCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetItmKeyMainFlag(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetItmKeyMainFlag(itmKeyMainId, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetItmKeyMainFlag(System.IAsyncResult result) {
        return base.Channel.EndGetItmKeyMainFlag(result);
    }
    
    private System.IAsyncResult OnBeginGetItmKeyMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
        System.Nullable<decimal> itmKeyMainId = ((System.Nullable<decimal>)(inValues[0]));
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetItmKeyMainFlag(itmKeyMainId, callback, asyncState);
    }
    
    private object[] OnEndGetItmKeyMainFlag(System.IAsyncResult result) {
        string retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetItmKeyMainFlag(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetItmKeyMainFlagCompleted(object state) {
        if ((this.GetItmKeyMainFlagCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetItmKeyMainFlagCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetItmKeyMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetItmKeyMainFlagAsync(System.Nullable<decimal> itmKeyMainId) {
        this.GetItmKeyMainFlagAsync(itmKeyMainId, null);
    }
    
    public void GetItmKeyMainFlagAsync(System.Nullable<decimal> itmKeyMainId, object userState) {
        if ((this.onBeginGetItmKeyMainFlagDelegate == null)) {
            this.onBeginGetItmKeyMainFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetItmKeyMainFlag);
        }
        if ((this.onEndGetItmKeyMainFlagDelegate == null)) {
            this.onEndGetItmKeyMainFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetItmKeyMainFlag);
        }
        if ((this.onGetItmKeyMainFlagCompletedDelegate == null)) {
            this.onGetItmKeyMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmKeyMainFlagCompleted);
        }
        base.InvokeAsync(this.onBeginGetItmKeyMainFlagDelegate, new object[] {
                    itmKeyMainId}, this.onEndGetItmKeyMainFlagDelegate, this.onGetItmKeyMainFlagCompletedDelegate, userState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetMaxLevel(callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey.EndGetMaxLevel(System.IAsyncResult result) {
        return base.Channel.EndGetMaxLevel(result);
    }
    
    private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).BeginGetMaxLevel(callback, asyncState);
    }
    
    private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
        int retVal = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey)(this)).EndGetMaxLevel(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMaxLevelCompleted(object state) {
        if ((this.GetMaxLevelCompleted != null)) {
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.GetMaxLevelCompleted(this, new RENVAREX.Silverlight.InvItemsSearchKeyService.GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetMaxLevelAsync() {
        this.GetMaxLevelAsync(null);
    }
    
    public void GetMaxLevelAsync(object userState) {
        if ((this.onBeginGetMaxLevelDelegate == null)) {
            this.onBeginGetMaxLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginGetMaxLevel);
        }
        if ((this.onEndGetMaxLevelDelegate == null)) {
            this.onEndGetMaxLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndGetMaxLevel);
        }
        if ((this.onGetMaxLevelCompletedDelegate == null)) {
            this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
        }
        base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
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
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void OpenAsync() {
        this.OpenAsync(null);
    }
    
    public void OpenAsync(object userState) {
        if ((this.onBeginOpenDelegate == null)) {
            this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginOpen);
        }
        if ((this.onEndOpenDelegate == null)) {
            this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndOpen);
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
            RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKeyClient.InvokeAsyncCompletedEventArgs)(state));
            this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void CloseAsync() {
        this.CloseAsync(null);
    }
    
    public void CloseAsync(object userState) {
        if ((this.onBeginCloseDelegate == null)) {
            this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.BeginOperationDelegate(this.OnBeginClose);
        }
        if ((this.onEndCloseDelegate == null)) {
            this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.EndOperationDelegate(this.OnEndClose);
        }
        if ((this.onCloseCompletedDelegate == null)) {
            this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
        }
        base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
    }
    
    protected override RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey CreateChannel() {
        return new svcItemsSearchKeyClientChannel(this);
    }
    
    private class svcItemsSearchKeyClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>.ChannelBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey>, RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey {
        public svcItemsSearchKeyClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsSearchKeyService.svcItemsSearchKey> client) : 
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

        public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("reOrderKey", _args, callback, asyncState);
            return _result;
        }
        
        public int EndreOrderKey(System.IAsyncResult result) {
            object[] _args = new object[0];
            int _result = ((int)(base.EndInvoke("reOrderKey", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginListInvItemsSearchKey(decimal itmKeyMainId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyMainId;
            System.IAsyncResult _result = base.BeginInvoke("ListInvItemsSearchKey", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndListInvItemsSearchKey(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("ListInvItemsSearchKey", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginListInvItemsSearchKeySub(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("ListInvItemsSearchKeySub", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndListInvItemsSearchKeySub(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("ListInvItemsSearchKeySub", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginIsItmKeyNumExistAll(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("IsItmKeyNumExistAll", _args, callback, asyncState);
            return _result;
        }
        
        public int EndIsItmKeyNumExistAll(System.IAsyncResult result) {
            object[] _args = new object[0];
            int _result = ((int)(base.EndInvoke("IsItmKeyNumExistAll", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginSubItmKeyCount(decimal itmKeyMainID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyMainID;
            System.IAsyncResult _result = base.BeginInvoke("SubItmKeyCount", _args, callback, asyncState);
            return _result;
        }
        
        public int EndSubItmKeyCount(System.IAsyncResult result) {
            object[] _args = new object[0];
            int _result = ((int)(base.EndInvoke("SubItmKeyCount", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginIsItmKeyNumExistMain(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("IsItmKeyNumExistMain", _args, callback, asyncState);
            return _result;
        }
        
        public int EndIsItmKeyNumExistMain(System.IAsyncResult result) {
            object[] _args = new object[0];
            int _result = ((int)(base.EndInvoke("IsItmKeyNumExistMain", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginIsItmKeyNumExistSub(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("IsItmKeyNumExistSub", _args, callback, asyncState);
            return _result;
        }
        
        public int EndIsItmKeyNumExistSub(System.IAsyncResult result) {
            object[] _args = new object[0];
            int _result = ((int)(base.EndInvoke("IsItmKeyNumExistSub", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetItmKeyFromItmKeyNumSub(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("GetItmKeyFromItmKeyNumSub", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyNumSub(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("GetItmKeyFromItmKeyNumSub", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetItmKeyFromItmKeyId(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyId;
            System.IAsyncResult _result = base.BeginInvoke("GetItmKeyFromItmKeyId", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyId(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("GetItmKeyFromItmKeyId", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetItmKeyOrderKeyFromItmKeyNum(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("GetItmKeyOrderKeyFromItmKeyNum", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsSearchKeyService.GetOrderKey> EndGetItmKeyOrderKeyFromItmKeyNum(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsSearchKeyService.GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsSearchKeyService.GetOrderKey>)(base.EndInvoke("GetItmKeyOrderKeyFromItmKeyNum", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetItmKeyFromItmKeyNumMain(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("GetItmKeyFromItmKeyNumMain", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyNumMain(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("GetItmKeyFromItmKeyNumMain", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetItmKeyFromItmKeyNum(string itmKeyNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyNum;
            System.IAsyncResult _result = base.BeginInvoke("GetItmKeyFromItmKeyNum", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyNum(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("GetItmKeyFromItmKeyNum", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetRowOfItmKey(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyId;
            System.IAsyncResult _result = base.BeginInvoke("GetRowOfItmKey", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetRowOfItmKey(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey>)(base.EndInvoke("GetRowOfItmKey", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItemsSearchKey invItemsSearchKeyRecord, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = invItemsSearchKeyRecord;
            System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
            return _result;
        }
        
        public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginDelete(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyId;
            System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
            return _result;
        }
        
        public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyMainId;
            System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetMaxOfItmKeyNum(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyMainId;
            System.IAsyncResult _result = base.BeginInvoke("GetMaxOfItmKeyNum", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetMaxOfItmKeyNum(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetMaxOfItmKeyNum", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetItmKeyMainFlag(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = itmKeyMainId;
            System.IAsyncResult _result = base.BeginInvoke("GetItmKeyMainFlag", _args, callback, asyncState);
            return _result;
        }
        
        public string EndGetItmKeyMainFlag(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("GetItmKeyMainFlag", _args, result)));
            return _result;
        }

        public System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("GetMaxLevel", _args, callback, asyncState);
            return _result;
        }
        
        public int EndGetMaxLevel(System.IAsyncResult result) {
            object[] _args = new object[0];
            int _result = ((int)(base.EndInvoke("GetMaxLevel", _args, result)));
            return _result;
        }
    }
}
}
