namespace RENVAREX.Silverlight.RefHousesService {
    using System;
    using System.Diagnostics;
    using System.Windows;
    
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class svcHousesClient : System.ServiceModel.ClientBase<svcHouses>, svcHouses {
    
    private BeginOperationDelegate onBeginCountryDelegate;
    
    private EndOperationDelegate onEndCountryDelegate;
    
    private System.Threading.SendOrPostCallback onCountryCompletedDelegate;
    
    private BeginOperationDelegate onBeginFillComboesDelegate;
    
    private EndOperationDelegate onEndFillComboesDelegate;
    
    private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
    
    private BeginOperationDelegate onBeginListHousesDelegate;
    
    private EndOperationDelegate onEndListHousesDelegate;
    
    private System.Threading.SendOrPostCallback onListHousesCompletedDelegate;
    
    private BeginOperationDelegate onBeginListEnabledHousesDelegate;
    
    private EndOperationDelegate onEndListEnabledHousesDelegate;
    
    private System.Threading.SendOrPostCallback onListEnabledHousesCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetHouseFromIdDelegate;
    
    private EndOperationDelegate onEndGetHouseFromIdDelegate;
    
    private System.Threading.SendOrPostCallback onGetHouseFromIdCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetHouseRoomFromHouseIdDelegate;
    
    private EndOperationDelegate onEndGetHouseRoomFromHouseIdDelegate;
    
    private System.Threading.SendOrPostCallback onGetHouseRoomFromHouseIdCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetHouseViewFromHouseIdDelegate;
    
    private EndOperationDelegate onEndGetHouseViewFromHouseIdDelegate;
    
    private System.Threading.SendOrPostCallback onGetHouseViewFromHouseIdCompletedDelegate;
    
    private BeginOperationDelegate onBeginSaveDelegate;
    
    private EndOperationDelegate onEndSaveDelegate;
    
    private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
    
    private BeginOperationDelegate onBeginDeleteDelegate;
    
    private EndOperationDelegate onEndDeleteDelegate;
    
    private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
    
    private BeginOperationDelegate onBeginOpenDelegate;
    
    private EndOperationDelegate onEndOpenDelegate;
    
    private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
    
    private BeginOperationDelegate onBeginCloseDelegate;
    
    private EndOperationDelegate onEndCloseDelegate;
    
    private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    
    public svcHousesClient() {
    }

    public svcHousesClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }

    public svcHousesClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public svcHousesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public svcHousesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                        "ookieContainerBindingElement.");
            }
        }
    }
    
    public event System.EventHandler<CountryCompletedEventArgs> CountryCompleted;
    
    public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
    
    public event System.EventHandler<ListHousesCompletedEventArgs> ListHousesCompleted;
    
    public event System.EventHandler<ListEnabledHousesCompletedEventArgs> ListEnabledHousesCompleted;
    
    public event System.EventHandler<GetHouseFromIdCompletedEventArgs> GetHouseFromIdCompleted;
    
    public event System.EventHandler<GetHouseRoomFromHouseIdCompletedEventArgs> GetHouseRoomFromHouseIdCompleted;
    
    public event System.EventHandler<GetHouseViewFromHouseIdCompletedEventArgs> GetHouseViewFromHouseIdCompleted;
    
    public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
    
    public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginCountry(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginCountry(callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> svcHouses.EndCountry(System.IAsyncResult result) {
        return base.Channel.EndCountry(result);
    }
    
    private System.IAsyncResult OnBeginCountry(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((svcHouses)(this)).BeginCountry(callback, asyncState);
    }
    
    private object[] OnEndCountry(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> retVal = ((svcHouses)(this)).EndCountry(result);
        return new object[] {
                retVal};
    }
    
    private void OnCountryCompleted(object state) {
        if ((this.CountryCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CountryCompleted(this, new CountryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void CountryAsync() {
        this.CountryAsync(null);
    }
    
    public void CountryAsync(object userState) {
        if ((this.onBeginCountryDelegate == null)) {
            this.onBeginCountryDelegate = new BeginOperationDelegate(this.OnBeginCountry);
        }
        if ((this.onEndCountryDelegate == null)) {
            this.onEndCountryDelegate = new EndOperationDelegate(this.OnEndCountry);
        }
        if ((this.onCountryCompletedDelegate == null)) {
            this.onCountryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountryCompleted);
        }
        base.InvokeAsync(this.onBeginCountryDelegate, null, this.onEndCountryDelegate, this.onCountryCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFillComboes(callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHouses.EndFillComboes(System.IAsyncResult result) {
        return base.Channel.EndFillComboes(result);
    }
    
    private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((svcHouses)(this)).BeginFillComboes(callback, asyncState);
    }
    
    private object[] OnEndFillComboes(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcHouses)(this)).EndFillComboes(result);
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
    System.IAsyncResult svcHouses.BeginListHouses(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListHouses(callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> svcHouses.EndListHouses(System.IAsyncResult result) {
        return base.Channel.EndListHouses(result);
    }
    
    private System.IAsyncResult OnBeginListHouses(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((svcHouses)(this)).BeginListHouses(callback, asyncState);
    }
    
    private object[] OnEndListHouses(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> retVal = ((svcHouses)(this)).EndListHouses(result);
        return new object[] {
                retVal};
    }
    
    private void OnListHousesCompleted(object state) {
        if ((this.ListHousesCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListHousesCompleted(this, new ListHousesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ListHousesAsync() {
        this.ListHousesAsync(null);
    }
    
    public void ListHousesAsync(object userState) {
        if ((this.onBeginListHousesDelegate == null)) {
            this.onBeginListHousesDelegate = new BeginOperationDelegate(this.OnBeginListHouses);
        }
        if ((this.onEndListHousesDelegate == null)) {
            this.onEndListHousesDelegate = new EndOperationDelegate(this.OnEndListHouses);
        }
        if ((this.onListHousesCompletedDelegate == null)) {
            this.onListHousesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHousesCompleted);
        }
        base.InvokeAsync(this.onBeginListHousesDelegate, null, this.onEndListHousesDelegate, this.onListHousesCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginListEnabledHouses(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListEnabledHouses(vCtyId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> svcHouses.EndListEnabledHouses(System.IAsyncResult result) {
        return base.Channel.EndListEnabledHouses(result);
    }
    
    private System.IAsyncResult OnBeginListEnabledHouses(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal vCtyId = ((decimal)(inValues[0]));
        return ((svcHouses)(this)).BeginListEnabledHouses(vCtyId, callback, asyncState);
    }
    
    private object[] OnEndListEnabledHouses(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> retVal = ((svcHouses)(this)).EndListEnabledHouses(result);
        return new object[] {
                retVal};
    }
    
    private void OnListEnabledHousesCompleted(object state) {
        if ((this.ListEnabledHousesCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListEnabledHousesCompleted(this, new ListEnabledHousesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ListEnabledHousesAsync(decimal vCtyId) {
        this.ListEnabledHousesAsync(vCtyId, null);
    }
    
    public void ListEnabledHousesAsync(decimal vCtyId, object userState) {
        if ((this.onBeginListEnabledHousesDelegate == null)) {
            this.onBeginListEnabledHousesDelegate = new BeginOperationDelegate(this.OnBeginListEnabledHouses);
        }
        if ((this.onEndListEnabledHousesDelegate == null)) {
            this.onEndListEnabledHousesDelegate = new EndOperationDelegate(this.OnEndListEnabledHouses);
        }
        if ((this.onListEnabledHousesCompletedDelegate == null)) {
            this.onListEnabledHousesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledHousesCompleted);
        }
        base.InvokeAsync(this.onBeginListEnabledHousesDelegate, new object[] {
                    vCtyId}, this.onEndListEnabledHousesDelegate, this.onListEnabledHousesCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginGetHouseFromId(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHouseFromId(vHouseId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> svcHouses.EndGetHouseFromId(System.IAsyncResult result) {
        return base.Channel.EndGetHouseFromId(result);
    }
    
    private System.IAsyncResult OnBeginGetHouseFromId(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal vHouseId = ((decimal)(inValues[0]));
        return ((svcHouses)(this)).BeginGetHouseFromId(vHouseId, callback, asyncState);
    }
    
    private object[] OnEndGetHouseFromId(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> retVal = ((svcHouses)(this)).EndGetHouseFromId(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHouseFromIdCompleted(object state) {
        if ((this.GetHouseFromIdCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetHouseFromIdCompleted(this, new GetHouseFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHouseFromIdAsync(decimal vHouseId) {
        this.GetHouseFromIdAsync(vHouseId, null);
    }
    
    public void GetHouseFromIdAsync(decimal vHouseId, object userState) {
        if ((this.onBeginGetHouseFromIdDelegate == null)) {
            this.onBeginGetHouseFromIdDelegate = new BeginOperationDelegate(this.OnBeginGetHouseFromId);
        }
        if ((this.onEndGetHouseFromIdDelegate == null)) {
            this.onEndGetHouseFromIdDelegate = new EndOperationDelegate(this.OnEndGetHouseFromId);
        }
        if ((this.onGetHouseFromIdCompletedDelegate == null)) {
            this.onGetHouseFromIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHouseFromIdCompleted);
        }
        base.InvokeAsync(this.onBeginGetHouseFromIdDelegate, new object[] {
                    vHouseId}, this.onEndGetHouseFromIdDelegate, this.onGetHouseFromIdCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginGetHouseRoomFromHouseId(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHouseRoomFromHouseId(vHouseId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> svcHouses.EndGetHouseRoomFromHouseId(System.IAsyncResult result) {
        return base.Channel.EndGetHouseRoomFromHouseId(result);
    }
    
    private System.IAsyncResult OnBeginGetHouseRoomFromHouseId(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal vHouseId = ((decimal)(inValues[0]));
        return ((svcHouses)(this)).BeginGetHouseRoomFromHouseId(vHouseId, callback, asyncState);
    }
    
    private object[] OnEndGetHouseRoomFromHouseId(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> retVal = ((svcHouses)(this)).EndGetHouseRoomFromHouseId(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHouseRoomFromHouseIdCompleted(object state) {
        if ((this.GetHouseRoomFromHouseIdCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetHouseRoomFromHouseIdCompleted(this, new GetHouseRoomFromHouseIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHouseRoomFromHouseIdAsync(decimal vHouseId) {
        this.GetHouseRoomFromHouseIdAsync(vHouseId, null);
    }
    
    public void GetHouseRoomFromHouseIdAsync(decimal vHouseId, object userState) {
        if ((this.onBeginGetHouseRoomFromHouseIdDelegate == null)) {
            this.onBeginGetHouseRoomFromHouseIdDelegate = new BeginOperationDelegate(this.OnBeginGetHouseRoomFromHouseId);
        }
        if ((this.onEndGetHouseRoomFromHouseIdDelegate == null)) {
            this.onEndGetHouseRoomFromHouseIdDelegate = new EndOperationDelegate(this.OnEndGetHouseRoomFromHouseId);
        }
        if ((this.onGetHouseRoomFromHouseIdCompletedDelegate == null)) {
            this.onGetHouseRoomFromHouseIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHouseRoomFromHouseIdCompleted);
        }
        base.InvokeAsync(this.onBeginGetHouseRoomFromHouseIdDelegate, new object[] {
                    vHouseId}, this.onEndGetHouseRoomFromHouseIdDelegate, this.onGetHouseRoomFromHouseIdCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginGetHouseViewFromHouseId(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHouseViewFromHouseId(vHouseId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> svcHouses.EndGetHouseViewFromHouseId(System.IAsyncResult result) {
        return base.Channel.EndGetHouseViewFromHouseId(result);
    }
    
    private System.IAsyncResult OnBeginGetHouseViewFromHouseId(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal vHouseId = ((decimal)(inValues[0]));
        return ((svcHouses)(this)).BeginGetHouseViewFromHouseId(vHouseId, callback, asyncState);
    }
    
    private object[] OnEndGetHouseViewFromHouseId(System.IAsyncResult result) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> retVal = ((svcHouses)(this)).EndGetHouseViewFromHouseId(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHouseViewFromHouseIdCompleted(object state) {
        if ((this.GetHouseViewFromHouseIdCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetHouseViewFromHouseIdCompleted(this, new GetHouseViewFromHouseIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHouseViewFromHouseIdAsync(decimal vHouseId) {
        this.GetHouseViewFromHouseIdAsync(vHouseId, null);
    }
    
    public void GetHouseViewFromHouseIdAsync(decimal vHouseId, object userState) {
        if ((this.onBeginGetHouseViewFromHouseIdDelegate == null)) {
            this.onBeginGetHouseViewFromHouseIdDelegate = new BeginOperationDelegate(this.OnBeginGetHouseViewFromHouseId);
        }
        if ((this.onEndGetHouseViewFromHouseIdDelegate == null)) {
            this.onEndGetHouseViewFromHouseIdDelegate = new EndOperationDelegate(this.OnEndGetHouseViewFromHouseId);
        }
        if ((this.onGetHouseViewFromHouseIdCompletedDelegate == null)) {
            this.onGetHouseViewFromHouseIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHouseViewFromHouseIdCompleted);
        }
        base.InvokeAsync(this.onBeginGetHouseViewFromHouseIdDelegate, new object[] {
                    vHouseId}, this.onEndGetHouseViewFromHouseIdDelegate, this.onGetHouseViewFromHouseIdCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginSave(RENVAREX.Entities.Reference.TrmHouses vTrmHouseRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> vTrmHouseRoomRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> vTrmHouseViewRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSave(vTrmHouseRecord, vTrmHouseRoomRecords, vTrmHouseViewRecords, vDeletedEntityInfo, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Nullable<decimal> svcHouses.EndSave(System.IAsyncResult result) {
        return base.Channel.EndSave(result);
    }
    
    private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
        RENVAREX.Entities.Reference.TrmHouses vTrmHouseRecord = ((RENVAREX.Entities.Reference.TrmHouses)(inValues[0]));
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> vTrmHouseRoomRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms>)(inValues[1]));
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> vTrmHouseViewRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews>)(inValues[2]));
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
        return ((svcHouses)(this)).BeginSave(vTrmHouseRecord, vTrmHouseRoomRecords, vTrmHouseViewRecords, vDeletedEntityInfo, callback, asyncState);
    }
    
    private object[] OnEndSave(System.IAsyncResult result) {
        System.Nullable<decimal> retVal = ((svcHouses)(this)).EndSave(result);
        return new object[] {
                retVal};
    }
    
    private void OnSaveCompleted(object state) {
        if ((this.SaveCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SaveAsync(RENVAREX.Entities.Reference.TrmHouses vTrmHouseRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> vTrmHouseRoomRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> vTrmHouseViewRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo) {
        this.SaveAsync(vTrmHouseRecord, vTrmHouseRoomRecords, vTrmHouseViewRecords, vDeletedEntityInfo, null);
    }
    
    public void SaveAsync(RENVAREX.Entities.Reference.TrmHouses vTrmHouseRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> vTrmHouseRoomRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> vTrmHouseViewRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, object userState) {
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
                    vTrmHouseRecord,
                    vTrmHouseRoomRecords,
                    vTrmHouseViewRecords,
                    vDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult svcHouses.BeginDelete(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDelete(vHouseId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Nullable<decimal> svcHouses.EndDelete(System.IAsyncResult result) {
        return base.Channel.EndDelete(result);
    }
    
    private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
        decimal vHouseId = ((decimal)(inValues[0]));
        return ((svcHouses)(this)).BeginDelete(vHouseId, callback, asyncState);
    }
    
    private object[] OnEndDelete(System.IAsyncResult result) {
        System.Nullable<decimal> retVal = ((svcHouses)(this)).EndDelete(result);
        return new object[] {
                retVal};
    }
    
    private void OnDeleteCompleted(object state) {
        if ((this.DeleteCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DeleteAsync(decimal vHouseId) {
        this.DeleteAsync(vHouseId, null);
    }
    
    public void DeleteAsync(decimal vHouseId, object userState) {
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
                    vHouseId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
    
    protected override svcHouses CreateChannel() {
        return new svcHousesClientChannel(this);
    }
    
    private class svcHousesClientChannel : ChannelBase<svcHouses>, svcHouses {
        
        public svcHousesClientChannel(System.ServiceModel.ClientBase<svcHouses> client) : 
                base(client) {
        }
        
        public System.IAsyncResult BeginCountry(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("Country", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndCountry(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries>)(base.EndInvoke("Country", _args, result)));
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
        
        public System.IAsyncResult BeginListHouses(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            System.IAsyncResult _result = base.BeginInvoke("ListHouses", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> EndListHouses(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses>)(base.EndInvoke("ListHouses", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginListEnabledHouses(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = vCtyId;
            System.IAsyncResult _result = base.BeginInvoke("ListEnabledHouses", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> EndListEnabledHouses(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses>)(base.EndInvoke("ListEnabledHouses", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetHouseFromId(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = vHouseId;
            System.IAsyncResult _result = base.BeginInvoke("GetHouseFromId", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> EndGetHouseFromId(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses>)(base.EndInvoke("GetHouseFromId", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetHouseRoomFromHouseId(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = vHouseId;
            System.IAsyncResult _result = base.BeginInvoke("GetHouseRoomFromHouseId", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> EndGetHouseRoomFromHouseId(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms>)(base.EndInvoke("GetHouseRoomFromHouseId", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetHouseViewFromHouseId(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = vHouseId;
            System.IAsyncResult _result = base.BeginInvoke("GetHouseViewFromHouseId", _args, callback, asyncState);
            return _result;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> EndGetHouseViewFromHouseId(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews>)(base.EndInvoke("GetHouseViewFromHouseId", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmHouses vTrmHouseRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> vTrmHouseRoomRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> vTrmHouseViewRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = vTrmHouseRecord;
            _args[1] = vTrmHouseRoomRecords;
            _args[2] = vTrmHouseViewRecords;
            _args[3] = vDeletedEntityInfo;
            System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
            return _result;
        }
        
        public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginDelete(decimal vHouseId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = vHouseId;
            System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
            return _result;
        }
        
        public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
            object[] _args = new object[0];
            System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
            return _result;
        }
    }
}
}
