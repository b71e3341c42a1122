namespace RENVAREX.Silverlight.SettingYearsService {
    using System;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcYearsClient : System.ServiceModel.ClientBase<svcYears>, svcYears {

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginGetMaxMinDateDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndGetMaxMinDateDelegate;

        private System.Threading.SendOrPostCallback onGetMaxMinDateCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginListYearsDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndListYearsDelegate;

        private System.Threading.SendOrPostCallback onListYearsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginListEnabledGenYearsDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndListEnabledGenYearsDelegate;

        private System.Threading.SendOrPostCallback onListEnabledGenYearsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginSaveDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndSaveDelegate;

        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginSaveYearsDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndSaveYearsDelegate;

        private System.Threading.SendOrPostCallback onSaveYearsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginDeleteDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndDeleteDelegate;

        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginUpdateYearClosedFlagDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndUpdateYearClosedFlagDelegate;

        private System.Threading.SendOrPostCallback onUpdateYearClosedFlagCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginDeleteOutPeriodEntityDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndDeleteOutPeriodEntityDelegate;

        private System.Threading.SendOrPostCallback onDeleteOutPeriodEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginGetYearsOutPeriodEntityDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndGetYearsOutPeriodEntityDelegate;

        private System.Threading.SendOrPostCallback onGetYearsOutPeriodEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginYearAndDateUpdateDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndYearAndDateUpdateDelegate;

        private System.Threading.SendOrPostCallback onYearAndDateUpdateCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginFillComboesDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndFillComboesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcYearsClient() {
        }
        
        public svcYearsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcYearsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcYearsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcYearsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetMaxMinDateCompletedEventArgs> GetMaxMinDateCompleted;
        
        public event System.EventHandler<ListYearsCompletedEventArgs> ListYearsCompleted;
        
        public event System.EventHandler<ListEnabledGenYearsCompletedEventArgs> ListEnabledGenYearsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<SaveYearsCompletedEventArgs> SaveYearsCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<UpdateYearClosedFlagCompletedEventArgs> UpdateYearClosedFlagCompleted;
        
        public event System.EventHandler<DeleteOutPeriodEntityCompletedEventArgs> DeleteOutPeriodEntityCompleted;
        
        public event System.EventHandler<GetYearsOutPeriodEntityCompletedEventArgs> GetYearsOutPeriodEntityCompleted;
        
        public event System.EventHandler<YearAndDateUpdateCompletedEventArgs> YearAndDateUpdateCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginGetMaxMinDate(decimal xYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxMinDate(xYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcYears.EndGetMaxMinDate(System.IAsyncResult result) {
            return base.Channel.EndGetMaxMinDate(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxMinDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal xYear = ((decimal)(inValues[0]));
            return ((svcYears)(this)).BeginGetMaxMinDate(xYear, callback, asyncState);
        }
        
        private object[] OnEndGetMaxMinDate(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcYears)(this)).EndGetMaxMinDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxMinDateCompleted(object state) {
            if ((this.GetMaxMinDateCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxMinDateCompleted(this, new GetMaxMinDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMaxMinDateAsync(decimal xYear) {
            this.GetMaxMinDateAsync(xYear, null);
        }

        public void GetMaxMinDateAsync(decimal xYear, object userState) {
            if ((this.onBeginGetMaxMinDateDelegate == null)) {
                this.onBeginGetMaxMinDateDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginGetMaxMinDate);
            }
            if ((this.onEndGetMaxMinDateDelegate == null)) {
                this.onEndGetMaxMinDateDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndGetMaxMinDate);
            }
            if ((this.onGetMaxMinDateCompletedDelegate == null)) {
                this.onGetMaxMinDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxMinDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxMinDateDelegate, new object[] {
                        xYear}, this.onEndGetMaxMinDateDelegate, this.onGetMaxMinDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginListYears(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListYears(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> svcYears.EndListYears(System.IAsyncResult result) {
            return base.Channel.EndListYears(result);
        }
        
        private System.IAsyncResult OnBeginListYears(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcYears)(this)).BeginListYears(callback, asyncState);
        }
        
        private object[] OnEndListYears(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> retVal = ((svcYears)(this)).EndListYears(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListYearsCompleted(object state) {
            if ((this.ListYearsCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.ListYearsCompleted(this, new ListYearsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListYearsAsync() {
            this.ListYearsAsync(null);
        }

        public void ListYearsAsync(object userState) {
            if ((this.onBeginListYearsDelegate == null)) {
                this.onBeginListYearsDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginListYears);
            }
            if ((this.onEndListYearsDelegate == null)) {
                this.onEndListYearsDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndListYears);
            }
            if ((this.onListYearsCompletedDelegate == null)) {
                this.onListYearsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListYearsCompleted);
            }
            base.InvokeAsync(this.onBeginListYearsDelegate, null, this.onEndListYearsDelegate, this.onListYearsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginListEnabledGenYears(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledGenYears(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> svcYears.EndListEnabledGenYears(System.IAsyncResult result) {
            return base.Channel.EndListEnabledGenYears(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledGenYears(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcYears)(this)).BeginListEnabledGenYears(callback, asyncState);
        }
        
        private object[] OnEndListEnabledGenYears(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> retVal = ((svcYears)(this)).EndListEnabledGenYears(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledGenYearsCompleted(object state) {
            if ((this.ListEnabledGenYearsCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledGenYearsCompleted(this, new ListEnabledGenYearsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledGenYearsAsync() {
            this.ListEnabledGenYearsAsync(null);
        }

        public void ListEnabledGenYearsAsync(object userState) {
            if ((this.onBeginListEnabledGenYearsDelegate == null)) {
                this.onBeginListEnabledGenYearsDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginListEnabledGenYears);
            }
            if ((this.onEndListEnabledGenYearsDelegate == null)) {
                this.onEndListEnabledGenYearsDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndListEnabledGenYears);
            }
            if ((this.onListEnabledGenYearsCompletedDelegate == null)) {
                this.onListEnabledGenYearsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledGenYearsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledGenYearsDelegate, null, this.onEndListEnabledGenYearsDelegate, this.onListEnabledGenYearsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginSave(RENVAREX.Entities.Setting.GenYears vGenYearsRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenYearsRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcYears.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenYears vGenYearsRecord = ((RENVAREX.Entities.Setting.GenYears)(inValues[0]));
            return ((svcYears)(this)).BeginSave(vGenYearsRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            decimal? retVal = ((svcYears)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveAsync(RENVAREX.Entities.Setting.GenYears vGenYearsRecord) {
            this.SaveAsync(vGenYearsRecord, null);
        }

        public void SaveAsync(RENVAREX.Entities.Setting.GenYears vGenYearsRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenYearsRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginSaveYears(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveYears(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcYears.EndSaveYears(System.IAsyncResult result) {
            return base.Channel.EndSaveYears(result);
        }
        
        private System.IAsyncResult OnBeginSaveYears(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears>)(inValues[0]));
            return ((svcYears)(this)).BeginSaveYears(vList, callback, asyncState);
        }
        
        private object[] OnEndSaveYears(System.IAsyncResult result) {
            bool retVal = ((svcYears)(this)).EndSaveYears(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveYearsCompleted(object state) {
            if ((this.SaveYearsCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveYearsCompleted(this, new SaveYearsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveYearsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> vList) {
            this.SaveYearsAsync(vList, null);
        }

        public void SaveYearsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> vList, object userState) {
            if ((this.onBeginSaveYearsDelegate == null)) {
                this.onBeginSaveYearsDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginSaveYears);
            }
            if ((this.onEndSaveYearsDelegate == null)) {
                this.onEndSaveYearsDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndSaveYears);
            }
            if ((this.onSaveYearsCompletedDelegate == null)) {
                this.onSaveYearsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveYearsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveYearsDelegate, new object[] {
                        vList}, this.onEndSaveYearsDelegate, this.onSaveYearsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginDelete(decimal vYearId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vYearId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcYears.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vYearId = ((decimal)(inValues[0]));
            return ((svcYears)(this)).BeginDelete(vYearId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            decimal? retVal = ((svcYears)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteAsync(decimal vYearId) {
            this.DeleteAsync(vYearId, null);
        }

        public void DeleteAsync(decimal vYearId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vYearId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginUpdateYearClosedFlag(int yearClosedFlag, decimal yearId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateYearClosedFlag(yearClosedFlag, yearId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcYears.EndUpdateYearClosedFlag(System.IAsyncResult result) {
            return base.Channel.EndUpdateYearClosedFlag(result);
        }
        
        private System.IAsyncResult OnBeginUpdateYearClosedFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int yearClosedFlag = ((int)(inValues[0]));
            decimal yearId = ((decimal)(inValues[1]));
            return ((svcYears)(this)).BeginUpdateYearClosedFlag(yearClosedFlag, yearId, callback, asyncState);
        }
        
        private object[] OnEndUpdateYearClosedFlag(System.IAsyncResult result) {
            decimal? retVal = ((svcYears)(this)).EndUpdateYearClosedFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateYearClosedFlagCompleted(object state) {
            if ((this.UpdateYearClosedFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateYearClosedFlagCompleted(this, new UpdateYearClosedFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateYearClosedFlagAsync(int yearClosedFlag, decimal yearId) {
            this.UpdateYearClosedFlagAsync(yearClosedFlag, yearId, null);
        }

        public void UpdateYearClosedFlagAsync(int yearClosedFlag, decimal yearId, object userState) {
            if ((this.onBeginUpdateYearClosedFlagDelegate == null)) {
                this.onBeginUpdateYearClosedFlagDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginUpdateYearClosedFlag);
            }
            if ((this.onEndUpdateYearClosedFlagDelegate == null)) {
                this.onEndUpdateYearClosedFlagDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndUpdateYearClosedFlag);
            }
            if ((this.onUpdateYearClosedFlagCompletedDelegate == null)) {
                this.onUpdateYearClosedFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateYearClosedFlagCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateYearClosedFlagDelegate, new object[] {
                        yearClosedFlag,
                        yearId}, this.onEndUpdateYearClosedFlagDelegate, this.onUpdateYearClosedFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginDeleteOutPeriodEntity(string typeFlag, decimal invVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteOutPeriodEntity(typeFlag, invVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcYears.EndDeleteOutPeriodEntity(System.IAsyncResult result) {
            return base.Channel.EndDeleteOutPeriodEntity(result);
        }
        
        private System.IAsyncResult OnBeginDeleteOutPeriodEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string typeFlag = ((string)(inValues[0]));
            decimal invVchrId = ((decimal)(inValues[1]));
            return ((svcYears)(this)).BeginDeleteOutPeriodEntity(typeFlag, invVchrId, callback, asyncState);
        }
        
        private object[] OnEndDeleteOutPeriodEntity(System.IAsyncResult result) {
            decimal? retVal = ((svcYears)(this)).EndDeleteOutPeriodEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteOutPeriodEntityCompleted(object state) {
            if ((this.DeleteOutPeriodEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteOutPeriodEntityCompleted(this, new DeleteOutPeriodEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteOutPeriodEntityAsync(string typeFlag, decimal invVchrId) {
            this.DeleteOutPeriodEntityAsync(typeFlag, invVchrId, null);
        }

        public void DeleteOutPeriodEntityAsync(string typeFlag, decimal invVchrId, object userState) {
            if ((this.onBeginDeleteOutPeriodEntityDelegate == null)) {
                this.onBeginDeleteOutPeriodEntityDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginDeleteOutPeriodEntity);
            }
            if ((this.onEndDeleteOutPeriodEntityDelegate == null)) {
                this.onEndDeleteOutPeriodEntityDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndDeleteOutPeriodEntity);
            }
            if ((this.onDeleteOutPeriodEntityCompletedDelegate == null)) {
                this.onDeleteOutPeriodEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteOutPeriodEntityCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteOutPeriodEntityDelegate, new object[] {
                        typeFlag,
                        invVchrId}, this.onEndDeleteOutPeriodEntityDelegate, this.onDeleteOutPeriodEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginGetYearsOutPeriodEntity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetYearsOutPeriodEntity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.YearsOutPeriodEntity> svcYears.EndGetYearsOutPeriodEntity(System.IAsyncResult result) {
            return base.Channel.EndGetYearsOutPeriodEntity(result);
        }
        
        private System.IAsyncResult OnBeginGetYearsOutPeriodEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcYears)(this)).BeginGetYearsOutPeriodEntity(callback, asyncState);
        }
        
        private object[] OnEndGetYearsOutPeriodEntity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.YearsOutPeriodEntity> retVal = ((svcYears)(this)).EndGetYearsOutPeriodEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetYearsOutPeriodEntityCompleted(object state) {
            if ((this.GetYearsOutPeriodEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.GetYearsOutPeriodEntityCompleted(this, new GetYearsOutPeriodEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetYearsOutPeriodEntityAsync() {
            this.GetYearsOutPeriodEntityAsync(null);
        }

        public void GetYearsOutPeriodEntityAsync(object userState) {
            if ((this.onBeginGetYearsOutPeriodEntityDelegate == null)) {
                this.onBeginGetYearsOutPeriodEntityDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginGetYearsOutPeriodEntity);
            }
            if ((this.onEndGetYearsOutPeriodEntityDelegate == null)) {
                this.onEndGetYearsOutPeriodEntityDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndGetYearsOutPeriodEntity);
            }
            if ((this.onGetYearsOutPeriodEntityCompletedDelegate == null)) {
                this.onGetYearsOutPeriodEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetYearsOutPeriodEntityCompleted);
            }
            base.InvokeAsync(this.onBeginGetYearsOutPeriodEntityDelegate, null, this.onEndGetYearsOutPeriodEntityDelegate, this.onGetYearsOutPeriodEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginYearAndDateUpdate(string typeFlag, decimal invVchrId, decimal yearId, string newDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginYearAndDateUpdate(typeFlag, invVchrId, yearId, newDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcYears.EndYearAndDateUpdate(System.IAsyncResult result) {
            return base.Channel.EndYearAndDateUpdate(result);
        }
        
        private System.IAsyncResult OnBeginYearAndDateUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string typeFlag = ((string)(inValues[0]));
            decimal invVchrId = ((decimal)(inValues[1]));
            decimal yearId = ((decimal)(inValues[2]));
            string newDate = ((string)(inValues[3]));
            return ((svcYears)(this)).BeginYearAndDateUpdate(typeFlag, invVchrId, yearId, newDate, callback, asyncState);
        }
        
        private object[] OnEndYearAndDateUpdate(System.IAsyncResult result) {
            decimal? retVal = ((svcYears)(this)).EndYearAndDateUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnYearAndDateUpdateCompleted(object state) {
            if ((this.YearAndDateUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.YearAndDateUpdateCompleted(this, new YearAndDateUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void YearAndDateUpdateAsync(string typeFlag, decimal invVchrId, decimal yearId, string newDate) {
            this.YearAndDateUpdateAsync(typeFlag, invVchrId, yearId, newDate, null);
        }

        public void YearAndDateUpdateAsync(string typeFlag, decimal invVchrId, decimal yearId, string newDate, object userState) {
            if ((this.onBeginYearAndDateUpdateDelegate == null)) {
                this.onBeginYearAndDateUpdateDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginYearAndDateUpdate);
            }
            if ((this.onEndYearAndDateUpdateDelegate == null)) {
                this.onEndYearAndDateUpdateDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndYearAndDateUpdate);
            }
            if ((this.onYearAndDateUpdateCompletedDelegate == null)) {
                this.onYearAndDateUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnYearAndDateUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginYearAndDateUpdateDelegate, new object[] {
                        typeFlag,
                        invVchrId,
                        yearId,
                        newDate}, this.onEndYearAndDateUpdateDelegate, this.onYearAndDateUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYears.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcYears.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcYears)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcYears)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }

        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcYears>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcYears>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcYears>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcYears CreateChannel() {
            return new svcYearsClientChannel(this);
        }
        
        private class svcYearsClientChannel : System.ServiceModel.ClientBase<svcYears>.ChannelBase<svcYears>, svcYears {
            
            public svcYearsClientChannel(System.ServiceModel.ClientBase<svcYears> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetMaxMinDate(decimal xYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xYear;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxMinDate", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetMaxMinDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetMaxMinDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListYears(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListYears", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> EndListYears(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears>)(base.EndInvoke("ListYears", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledGenYears(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledGenYears", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> EndListEnabledGenYears(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears>)(base.EndInvoke("ListEnabledGenYears", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Setting.GenYears vGenYearsRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenYearsRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveYears(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("SaveYears", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveYears(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveYears", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vYearId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYearId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateYearClosedFlag(int yearClosedFlag, decimal yearId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = yearClosedFlag;
                _args[1] = yearId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateYearClosedFlag", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndUpdateYearClosedFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("UpdateYearClosedFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteOutPeriodEntity(string typeFlag, decimal invVchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = typeFlag;
                _args[1] = invVchrId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteOutPeriodEntity", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndDeleteOutPeriodEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteOutPeriodEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetYearsOutPeriodEntity(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetYearsOutPeriodEntity", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.YearsOutPeriodEntity> EndGetYearsOutPeriodEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.YearsOutPeriodEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.YearsOutPeriodEntity>)(base.EndInvoke("GetYearsOutPeriodEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginYearAndDateUpdate(string typeFlag, decimal invVchrId, decimal yearId, string newDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = typeFlag;
                _args[1] = invVchrId;
                _args[2] = yearId;
                _args[3] = newDate;
                System.IAsyncResult _result = base.BeginInvoke("YearAndDateUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndYearAndDateUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("YearAndDateUpdate", _args, result)));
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
        }
    }
}
