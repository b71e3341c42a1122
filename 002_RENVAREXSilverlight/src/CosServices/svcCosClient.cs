namespace RENVAREX.Silverlight.CosServices {
    using System;
    using RENVAREX.Entities.OtherEntities;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCosClient : System.ServiceModel.ClientBase<svcCos>, svcCos {
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosAnnualPlansDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosAnnualPlansDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosAnnualPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosAnnualPlansDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosAnnualPlansDelegate;
        
        private System.Threading.SendOrPostCallback onListCosAnnualPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosAnnualPlansDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosAnnualPlansDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosAnnualPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosAnnualExecutPlansDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosAnnualExecutPlansDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosAnnualExecutPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosAnnualExecutPlansDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosAnnualExecutPlansDelegate;
        
        private System.Threading.SendOrPostCallback onListCosAnnualExecutPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosAnnualExecutPlansDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosAnnualExecutPlansDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosAnnualExecutPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosCommitteeSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosCommitteeSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosCommitteeSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosCommitteeSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosCommitteeSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListCosCommitteeSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosCommitteeSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosCommitteeSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosCommitteeSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosCommitteeMembersDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosCommitteeMembersDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosCommitteeMembersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosCommitteeMembersDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosCommitteeMembersDelegate;
        
        private System.Threading.SendOrPostCallback onListCosCommitteeMembersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosCommitteeMembersDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosCommitteeMembersDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosCommitteeMembersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosFirmsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosFirmsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosFirmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosFirmsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosFirmsDelegate;
        
        private System.Threading.SendOrPostCallback onListCosFirmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosFirmsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosFirmsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosFirmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosMeetingRecordsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosMeetingRecordsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosMeetingRecordsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosMeetingRecordsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosMeetingRecordsDelegate;
        
        private System.Threading.SendOrPostCallback onListCosMeetingRecordsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosMeetingRecordsDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosMeetingRecordsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosMeetingRecordsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosMeetingRecordsDDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosMeetingRecordsDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosMeetingRecordsDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosMeetingRecordsDDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosMeetingRecordsDDelegate;
        
        private System.Threading.SendOrPostCallback onListCosMeetingRecordsDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosMeetingRecordsDDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosMeetingRecordsDDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosMeetingRecordsDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginSaveCosMeetingAttandaceDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndSaveCosMeetingAttandaceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCosMeetingAttandaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginListCosMeetingAttandaceDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndListCosMeetingAttandaceDelegate;
        
        private System.Threading.SendOrPostCallback onListCosMeetingAttandaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginDeleteCosMeetingAttandaceDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndDeleteCosMeetingAttandaceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCosMeetingAttandaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginRefreshListMeetingAttandaceDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndRefreshListMeetingAttandaceDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshListMeetingAttandaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCosClient() {
        }
        
        public svcCosClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCosClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCosClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCosClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<SaveCosAnnualPlansCompletedEventArgs> SaveCosAnnualPlansCompleted;
        
        public event System.EventHandler<ListCosAnnualPlansCompletedEventArgs> ListCosAnnualPlansCompleted;
        
        public event System.EventHandler<DeleteCosAnnualPlansCompletedEventArgs> DeleteCosAnnualPlansCompleted;
        
        public event System.EventHandler<SaveCosAnnualExecutPlansCompletedEventArgs> SaveCosAnnualExecutPlansCompleted;
        
        public event System.EventHandler<ListCosAnnualExecutPlansCompletedEventArgs> ListCosAnnualExecutPlansCompleted;
        
        public event System.EventHandler<DeleteCosAnnualExecutPlansCompletedEventArgs> DeleteCosAnnualExecutPlansCompleted;
        
        public event System.EventHandler<SaveCosCommitteeSettingsCompletedEventArgs> SaveCosCommitteeSettingsCompleted;
        
        public event System.EventHandler<ListCosCommitteeSettingsCompletedEventArgs> ListCosCommitteeSettingsCompleted;
        
        public event System.EventHandler<DeleteCosCommitteeSettingsCompletedEventArgs> DeleteCosCommitteeSettingsCompleted;
        
        public event System.EventHandler<SaveCosCommitteeMembersCompletedEventArgs> SaveCosCommitteeMembersCompleted;
        
        public event System.EventHandler<ListCosCommitteeMembersCompletedEventArgs> ListCosCommitteeMembersCompleted;
        
        public event System.EventHandler<DeleteCosCommitteeMembersCompletedEventArgs> DeleteCosCommitteeMembersCompleted;
        
        public event System.EventHandler<SaveCosFirmsCompletedEventArgs> SaveCosFirmsCompleted;
        
        public event System.EventHandler<ListCosFirmsCompletedEventArgs> ListCosFirmsCompleted;
        
        public event System.EventHandler<DeleteCosFirmsCompletedEventArgs> DeleteCosFirmsCompleted;
        
        public event System.EventHandler<SaveCosMeetingRecordsCompletedEventArgs> SaveCosMeetingRecordsCompleted;
        
        public event System.EventHandler<ListCosMeetingRecordsCompletedEventArgs> ListCosMeetingRecordsCompleted;
        
        public event System.EventHandler<DeleteCosMeetingRecordsCompletedEventArgs> DeleteCosMeetingRecordsCompleted;
        
        public event System.EventHandler<SaveCosMeetingRecordsDCompletedEventArgs> SaveCosMeetingRecordsDCompleted;
        
        public event System.EventHandler<ListCosMeetingRecordsDCompletedEventArgs> ListCosMeetingRecordsDCompleted;
        
        public event System.EventHandler<DeleteCosMeetingRecordsDCompletedEventArgs> DeleteCosMeetingRecordsDCompleted;
        
        public event System.EventHandler<SaveCosMeetingAttandaceCompletedEventArgs> SaveCosMeetingAttandaceCompleted;
        
        public event System.EventHandler<ListCosMeetingAttandaceCompletedEventArgs> ListCosMeetingAttandaceCompleted;
        
        public event System.EventHandler<DeleteCosMeetingAttandaceCompletedEventArgs> DeleteCosMeetingAttandaceCompleted;
        
        public event System.EventHandler<RefreshListMeetingAttandaceCompletedEventArgs> RefreshListMeetingAttandaceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosAnnualPlans(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosAnnualPlans(vCosAnnualPlans, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosAnnualPlans svcCos.EndSaveCosAnnualPlans(System.IAsyncResult result) {
            return base.Channel.EndSaveCosAnnualPlans(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosAnnualPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans = ((RENVAREX.Entities.COS.CosAnnualPlans)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosAnnualPlans(vCosAnnualPlans, callback, asyncState);
        }
        
        private object[] OnEndSaveCosAnnualPlans(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosAnnualPlans retVal = ((svcCos)(this)).EndSaveCosAnnualPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosAnnualPlansCompleted(object state) {
            if ((this.SaveCosAnnualPlansCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosAnnualPlansCompleted(this, new SaveCosAnnualPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosAnnualPlansAsync(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans) {
            this.SaveCosAnnualPlansAsync(vCosAnnualPlans, null);
        }
        
        public void SaveCosAnnualPlansAsync(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, object userState) {
            if ((this.onBeginSaveCosAnnualPlansDelegate == null)) {
                this.onBeginSaveCosAnnualPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosAnnualPlans);
            }
            if ((this.onEndSaveCosAnnualPlansDelegate == null)) {
                this.onEndSaveCosAnnualPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosAnnualPlans);
            }
            if ((this.onSaveCosAnnualPlansCompletedDelegate == null)) {
                this.onSaveCosAnnualPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosAnnualPlansCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosAnnualPlansDelegate, new object[] {
                        vCosAnnualPlans}, this.onEndSaveCosAnnualPlansDelegate, this.onSaveCosAnnualPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosAnnualPlans(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosAnnualPlans(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualPlans> svcCos.EndListCosAnnualPlans(System.IAsyncResult result) {
            return base.Channel.EndListCosAnnualPlans(result);
        }
        
        private System.IAsyncResult OnBeginListCosAnnualPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosAnnualPlans(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosAnnualPlans(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualPlans> retVal = ((svcCos)(this)).EndListCosAnnualPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosAnnualPlansCompleted(object state) {
            if ((this.ListCosAnnualPlansCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosAnnualPlansCompleted(this, new ListCosAnnualPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosAnnualPlansAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosAnnualPlansAsync(vParm, null);
        }
        
        public void ListCosAnnualPlansAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosAnnualPlansDelegate == null)) {
                this.onBeginListCosAnnualPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosAnnualPlans);
            }
            if ((this.onEndListCosAnnualPlansDelegate == null)) {
                this.onEndListCosAnnualPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosAnnualPlans);
            }
            if ((this.onListCosAnnualPlansCompletedDelegate == null)) {
                this.onListCosAnnualPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosAnnualPlansCompleted);
            }
            base.InvokeAsync(this.onBeginListCosAnnualPlansDelegate, new object[] {
                        vParm}, this.onEndListCosAnnualPlansDelegate, this.onListCosAnnualPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosAnnualPlans(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosAnnualPlans(vCosAnnualPlans, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosAnnualPlans(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosAnnualPlans(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosAnnualPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans = ((RENVAREX.Entities.COS.CosAnnualPlans)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosAnnualPlans(vCosAnnualPlans, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosAnnualPlans(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosAnnualPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosAnnualPlansCompleted(object state) {
            if ((this.DeleteCosAnnualPlansCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosAnnualPlansCompleted(this, new DeleteCosAnnualPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosAnnualPlansAsync(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans) {
            this.DeleteCosAnnualPlansAsync(vCosAnnualPlans, null);
        }
        
        public void DeleteCosAnnualPlansAsync(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, object userState) {
            if ((this.onBeginDeleteCosAnnualPlansDelegate == null)) {
                this.onBeginDeleteCosAnnualPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosAnnualPlans);
            }
            if ((this.onEndDeleteCosAnnualPlansDelegate == null)) {
                this.onEndDeleteCosAnnualPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosAnnualPlans);
            }
            if ((this.onDeleteCosAnnualPlansCompletedDelegate == null)) {
                this.onDeleteCosAnnualPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosAnnualPlansCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosAnnualPlansDelegate, new object[] {
                        vCosAnnualPlans}, this.onEndDeleteCosAnnualPlansDelegate, this.onDeleteCosAnnualPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosAnnualExecutPlans(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosAnnualExecutPlans(vCosAnnualExecutPlans, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosAnnualExecutPlans svcCos.EndSaveCosAnnualExecutPlans(System.IAsyncResult result) {
            return base.Channel.EndSaveCosAnnualExecutPlans(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosAnnualExecutPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans = ((RENVAREX.Entities.COS.CosAnnualExecutPlans)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosAnnualExecutPlans(vCosAnnualExecutPlans, callback, asyncState);
        }
        
        private object[] OnEndSaveCosAnnualExecutPlans(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosAnnualExecutPlans retVal = ((svcCos)(this)).EndSaveCosAnnualExecutPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosAnnualExecutPlansCompleted(object state) {
            if ((this.SaveCosAnnualExecutPlansCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosAnnualExecutPlansCompleted(this, new SaveCosAnnualExecutPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosAnnualExecutPlansAsync(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans) {
            this.SaveCosAnnualExecutPlansAsync(vCosAnnualExecutPlans, null);
        }
        
        public void SaveCosAnnualExecutPlansAsync(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, object userState) {
            if ((this.onBeginSaveCosAnnualExecutPlansDelegate == null)) {
                this.onBeginSaveCosAnnualExecutPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosAnnualExecutPlans);
            }
            if ((this.onEndSaveCosAnnualExecutPlansDelegate == null)) {
                this.onEndSaveCosAnnualExecutPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosAnnualExecutPlans);
            }
            if ((this.onSaveCosAnnualExecutPlansCompletedDelegate == null)) {
                this.onSaveCosAnnualExecutPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosAnnualExecutPlansCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosAnnualExecutPlansDelegate, new object[] {
                        vCosAnnualExecutPlans}, this.onEndSaveCosAnnualExecutPlansDelegate, this.onSaveCosAnnualExecutPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosAnnualExecutPlans(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosAnnualExecutPlans(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualExecutPlans> svcCos.EndListCosAnnualExecutPlans(System.IAsyncResult result) {
            return base.Channel.EndListCosAnnualExecutPlans(result);
        }
        
        private System.IAsyncResult OnBeginListCosAnnualExecutPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosAnnualExecutPlans(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosAnnualExecutPlans(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualExecutPlans> retVal = ((svcCos)(this)).EndListCosAnnualExecutPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosAnnualExecutPlansCompleted(object state) {
            if ((this.ListCosAnnualExecutPlansCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosAnnualExecutPlansCompleted(this, new ListCosAnnualExecutPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosAnnualExecutPlansAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosAnnualExecutPlansAsync(vParm, null);
        }
        
        public void ListCosAnnualExecutPlansAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosAnnualExecutPlansDelegate == null)) {
                this.onBeginListCosAnnualExecutPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosAnnualExecutPlans);
            }
            if ((this.onEndListCosAnnualExecutPlansDelegate == null)) {
                this.onEndListCosAnnualExecutPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosAnnualExecutPlans);
            }
            if ((this.onListCosAnnualExecutPlansCompletedDelegate == null)) {
                this.onListCosAnnualExecutPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosAnnualExecutPlansCompleted);
            }
            base.InvokeAsync(this.onBeginListCosAnnualExecutPlansDelegate, new object[] {
                        vParm}, this.onEndListCosAnnualExecutPlansDelegate, this.onListCosAnnualExecutPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosAnnualExecutPlans(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosAnnualExecutPlans(vCosAnnualExecutPlans, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosAnnualExecutPlans(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosAnnualExecutPlans(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosAnnualExecutPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans = ((RENVAREX.Entities.COS.CosAnnualExecutPlans)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosAnnualExecutPlans(vCosAnnualExecutPlans, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosAnnualExecutPlans(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosAnnualExecutPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosAnnualExecutPlansCompleted(object state) {
            if ((this.DeleteCosAnnualExecutPlansCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosAnnualExecutPlansCompleted(this, new DeleteCosAnnualExecutPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosAnnualExecutPlansAsync(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans) {
            this.DeleteCosAnnualExecutPlansAsync(vCosAnnualExecutPlans, null);
        }
        
        public void DeleteCosAnnualExecutPlansAsync(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, object userState) {
            if ((this.onBeginDeleteCosAnnualExecutPlansDelegate == null)) {
                this.onBeginDeleteCosAnnualExecutPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosAnnualExecutPlans);
            }
            if ((this.onEndDeleteCosAnnualExecutPlansDelegate == null)) {
                this.onEndDeleteCosAnnualExecutPlansDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosAnnualExecutPlans);
            }
            if ((this.onDeleteCosAnnualExecutPlansCompletedDelegate == null)) {
                this.onDeleteCosAnnualExecutPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosAnnualExecutPlansCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosAnnualExecutPlansDelegate, new object[] {
                        vCosAnnualExecutPlans}, this.onEndDeleteCosAnnualExecutPlansDelegate, this.onDeleteCosAnnualExecutPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosCommitteeSettings(RENVAREX.Entities.COS.CosCommitteeSettings vCosCommitteeSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosCommitteeSettings(vCosCommitteeSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosCommitteeSettings svcCos.EndSaveCosCommitteeSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveCosCommitteeSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosCommitteeSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosCommitteeSettings vCosCommitteeSettings = ((RENVAREX.Entities.COS.CosCommitteeSettings)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosCommitteeSettings(vCosCommitteeSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveCosCommitteeSettings(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosCommitteeSettings retVal = ((svcCos)(this)).EndSaveCosCommitteeSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosCommitteeSettingsCompleted(object state) {
            if ((this.SaveCosCommitteeSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosCommitteeSettingsCompleted(this, new SaveCosCommitteeSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosCommitteeSettingsAsync(RENVAREX.Entities.COS.CosCommitteeSettings vCosCommitteeSettings) {
            this.SaveCosCommitteeSettingsAsync(vCosCommitteeSettings, null);
        }
        
        public void SaveCosCommitteeSettingsAsync(RENVAREX.Entities.COS.CosCommitteeSettings vCosCommitteeSettings, object userState) {
            if ((this.onBeginSaveCosCommitteeSettingsDelegate == null)) {
                this.onBeginSaveCosCommitteeSettingsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosCommitteeSettings);
            }
            if ((this.onEndSaveCosCommitteeSettingsDelegate == null)) {
                this.onEndSaveCosCommitteeSettingsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosCommitteeSettings);
            }
            if ((this.onSaveCosCommitteeSettingsCompletedDelegate == null)) {
                this.onSaveCosCommitteeSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosCommitteeSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosCommitteeSettingsDelegate, new object[] {
                        vCosCommitteeSettings}, this.onEndSaveCosCommitteeSettingsDelegate, this.onSaveCosCommitteeSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosCommitteeSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosCommitteeSettings(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O> svcCos.EndListCosCommitteeSettings(System.IAsyncResult result) {
            return base.Channel.EndListCosCommitteeSettings(result);
        }
        
        private System.IAsyncResult OnBeginListCosCommitteeSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosCommitteeSettings(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosCommitteeSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O> retVal = ((svcCos)(this)).EndListCosCommitteeSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosCommitteeSettingsCompleted(object state) {
            if ((this.ListCosCommitteeSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosCommitteeSettingsCompleted(this, new ListCosCommitteeSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosCommitteeSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosCommitteeSettingsAsync(vParm, null);
        }
        
        public void ListCosCommitteeSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosCommitteeSettingsDelegate == null)) {
                this.onBeginListCosCommitteeSettingsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosCommitteeSettings);
            }
            if ((this.onEndListCosCommitteeSettingsDelegate == null)) {
                this.onEndListCosCommitteeSettingsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosCommitteeSettings);
            }
            if ((this.onListCosCommitteeSettingsCompletedDelegate == null)) {
                this.onListCosCommitteeSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosCommitteeSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginListCosCommitteeSettingsDelegate, new object[] {
                        vParm}, this.onEndListCosCommitteeSettingsDelegate, this.onListCosCommitteeSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosCommitteeSettings(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O vCosCommitteeSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosCommitteeSettings(vCosCommitteeSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosCommitteeSettings(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosCommitteeSettings(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosCommitteeSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O vCosCommitteeSettings = ((RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosCommitteeSettings(vCosCommitteeSettings, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosCommitteeSettings(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosCommitteeSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosCommitteeSettingsCompleted(object state) {
            if ((this.DeleteCosCommitteeSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosCommitteeSettingsCompleted(this, new DeleteCosCommitteeSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosCommitteeSettingsAsync(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O vCosCommitteeSettings) {
            this.DeleteCosCommitteeSettingsAsync(vCosCommitteeSettings, null);
        }
        
        public void DeleteCosCommitteeSettingsAsync(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O vCosCommitteeSettings, object userState) {
            if ((this.onBeginDeleteCosCommitteeSettingsDelegate == null)) {
                this.onBeginDeleteCosCommitteeSettingsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosCommitteeSettings);
            }
            if ((this.onEndDeleteCosCommitteeSettingsDelegate == null)) {
                this.onEndDeleteCosCommitteeSettingsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosCommitteeSettings);
            }
            if ((this.onDeleteCosCommitteeSettingsCompletedDelegate == null)) {
                this.onDeleteCosCommitteeSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosCommitteeSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosCommitteeSettingsDelegate, new object[] {
                        vCosCommitteeSettings}, this.onEndDeleteCosCommitteeSettingsDelegate, this.onDeleteCosCommitteeSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosCommitteeMembers(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosCommitteeMembers(vCosCommitteeMembers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosCommitteeMembers svcCos.EndSaveCosCommitteeMembers(System.IAsyncResult result) {
            return base.Channel.EndSaveCosCommitteeMembers(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosCommitteeMembers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers = ((RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosCommitteeMembers(vCosCommitteeMembers, callback, asyncState);
        }
        
        private object[] OnEndSaveCosCommitteeMembers(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosCommitteeMembers retVal = ((svcCos)(this)).EndSaveCosCommitteeMembers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosCommitteeMembersCompleted(object state) {
            if ((this.SaveCosCommitteeMembersCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosCommitteeMembersCompleted(this, new SaveCosCommitteeMembersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosCommitteeMembersAsync(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers) {
            this.SaveCosCommitteeMembersAsync(vCosCommitteeMembers, null);
        }
        
        public void SaveCosCommitteeMembersAsync(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, object userState) {
            if ((this.onBeginSaveCosCommitteeMembersDelegate == null)) {
                this.onBeginSaveCosCommitteeMembersDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosCommitteeMembers);
            }
            if ((this.onEndSaveCosCommitteeMembersDelegate == null)) {
                this.onEndSaveCosCommitteeMembersDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosCommitteeMembers);
            }
            if ((this.onSaveCosCommitteeMembersCompletedDelegate == null)) {
                this.onSaveCosCommitteeMembersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosCommitteeMembersCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosCommitteeMembersDelegate, new object[] {
                        vCosCommitteeMembers}, this.onEndSaveCosCommitteeMembersDelegate, this.onSaveCosCommitteeMembersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosCommitteeMembers(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosCommitteeMembers(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O> svcCos.EndListCosCommitteeMembers(System.IAsyncResult result) {
            return base.Channel.EndListCosCommitteeMembers(result);
        }
        
        private System.IAsyncResult OnBeginListCosCommitteeMembers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosCommitteeMembers(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosCommitteeMembers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O> retVal = ((svcCos)(this)).EndListCosCommitteeMembers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosCommitteeMembersCompleted(object state) {
            if ((this.ListCosCommitteeMembersCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosCommitteeMembersCompleted(this, new ListCosCommitteeMembersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosCommitteeMembersAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosCommitteeMembersAsync(vParm, null);
        }
        
        public void ListCosCommitteeMembersAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosCommitteeMembersDelegate == null)) {
                this.onBeginListCosCommitteeMembersDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosCommitteeMembers);
            }
            if ((this.onEndListCosCommitteeMembersDelegate == null)) {
                this.onEndListCosCommitteeMembersDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosCommitteeMembers);
            }
            if ((this.onListCosCommitteeMembersCompletedDelegate == null)) {
                this.onListCosCommitteeMembersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosCommitteeMembersCompleted);
            }
            base.InvokeAsync(this.onBeginListCosCommitteeMembersDelegate, new object[] {
                        vParm}, this.onEndListCosCommitteeMembersDelegate, this.onListCosCommitteeMembersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosCommitteeMembers(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosCommitteeMembers(vCosCommitteeMembers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosCommitteeMembers(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosCommitteeMembers(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosCommitteeMembers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers = ((RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosCommitteeMembers(vCosCommitteeMembers, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosCommitteeMembers(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosCommitteeMembers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosCommitteeMembersCompleted(object state) {
            if ((this.DeleteCosCommitteeMembersCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosCommitteeMembersCompleted(this, new DeleteCosCommitteeMembersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosCommitteeMembersAsync(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers) {
            this.DeleteCosCommitteeMembersAsync(vCosCommitteeMembers, null);
        }
        
        public void DeleteCosCommitteeMembersAsync(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, object userState) {
            if ((this.onBeginDeleteCosCommitteeMembersDelegate == null)) {
                this.onBeginDeleteCosCommitteeMembersDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosCommitteeMembers);
            }
            if ((this.onEndDeleteCosCommitteeMembersDelegate == null)) {
                this.onEndDeleteCosCommitteeMembersDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosCommitteeMembers);
            }
            if ((this.onDeleteCosCommitteeMembersCompletedDelegate == null)) {
                this.onDeleteCosCommitteeMembersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosCommitteeMembersCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosCommitteeMembersDelegate, new object[] {
                        vCosCommitteeMembers}, this.onEndDeleteCosCommitteeMembersDelegate, this.onDeleteCosCommitteeMembersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosFirms(RENVAREX.Entities.Cos.CosFirms vCosFirms, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosFirms(vCosFirms, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Cos.CosFirms svcCos.EndSaveCosFirms(System.IAsyncResult result) {
            return base.Channel.EndSaveCosFirms(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosFirms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Cos.CosFirms vCosFirms = ((RENVAREX.Entities.Cos.CosFirms)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosFirms(vCosFirms, callback, asyncState);
        }
        
        private object[] OnEndSaveCosFirms(System.IAsyncResult result) {
            RENVAREX.Entities.Cos.CosFirms retVal = ((svcCos)(this)).EndSaveCosFirms(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosFirmsCompleted(object state) {
            if ((this.SaveCosFirmsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosFirmsCompleted(this, new SaveCosFirmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosFirmsAsync(RENVAREX.Entities.Cos.CosFirms vCosFirms) {
            this.SaveCosFirmsAsync(vCosFirms, null);
        }
        
        public void SaveCosFirmsAsync(RENVAREX.Entities.Cos.CosFirms vCosFirms, object userState) {
            if ((this.onBeginSaveCosFirmsDelegate == null)) {
                this.onBeginSaveCosFirmsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosFirms);
            }
            if ((this.onEndSaveCosFirmsDelegate == null)) {
                this.onEndSaveCosFirmsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosFirms);
            }
            if ((this.onSaveCosFirmsCompletedDelegate == null)) {
                this.onSaveCosFirmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosFirmsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosFirmsDelegate, new object[] {
                        vCosFirms}, this.onEndSaveCosFirmsDelegate, this.onSaveCosFirmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosFirms(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosFirms(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Cos.CosFirms> svcCos.EndListCosFirms(System.IAsyncResult result) {
            return base.Channel.EndListCosFirms(result);
        }
        
        private System.IAsyncResult OnBeginListCosFirms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosFirms(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosFirms(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Cos.CosFirms> retVal = ((svcCos)(this)).EndListCosFirms(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosFirmsCompleted(object state) {
            if ((this.ListCosFirmsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosFirmsCompleted(this, new ListCosFirmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosFirmsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosFirmsAsync(vParm, null);
        }
        
        public void ListCosFirmsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosFirmsDelegate == null)) {
                this.onBeginListCosFirmsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosFirms);
            }
            if ((this.onEndListCosFirmsDelegate == null)) {
                this.onEndListCosFirmsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosFirms);
            }
            if ((this.onListCosFirmsCompletedDelegate == null)) {
                this.onListCosFirmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosFirmsCompleted);
            }
            base.InvokeAsync(this.onBeginListCosFirmsDelegate, new object[] {
                        vParm}, this.onEndListCosFirmsDelegate, this.onListCosFirmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosFirms(RENVAREX.Entities.Cos.CosFirms vCosFirms, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosFirms(vCosFirms, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosFirms(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosFirms(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosFirms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Cos.CosFirms vCosFirms = ((RENVAREX.Entities.Cos.CosFirms)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosFirms(vCosFirms, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosFirms(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosFirms(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosFirmsCompleted(object state) {
            if ((this.DeleteCosFirmsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosFirmsCompleted(this, new DeleteCosFirmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosFirmsAsync(RENVAREX.Entities.Cos.CosFirms vCosFirms) {
            this.DeleteCosFirmsAsync(vCosFirms, null);
        }
        
        public void DeleteCosFirmsAsync(RENVAREX.Entities.Cos.CosFirms vCosFirms, object userState) {
            if ((this.onBeginDeleteCosFirmsDelegate == null)) {
                this.onBeginDeleteCosFirmsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosFirms);
            }
            if ((this.onEndDeleteCosFirmsDelegate == null)) {
                this.onEndDeleteCosFirmsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosFirms);
            }
            if ((this.onDeleteCosFirmsCompletedDelegate == null)) {
                this.onDeleteCosFirmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosFirmsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosFirmsDelegate, new object[] {
                        vCosFirms}, this.onEndDeleteCosFirmsDelegate, this.onDeleteCosFirmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosMeetingRecords(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosMeetingRecords(vCosMeetingRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosMeetingRecords svcCos.EndSaveCosMeetingRecords(System.IAsyncResult result) {
            return base.Channel.EndSaveCosMeetingRecords(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosMeetingRecords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords = ((RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosMeetingRecords(vCosMeetingRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveCosMeetingRecords(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosMeetingRecords retVal = ((svcCos)(this)).EndSaveCosMeetingRecords(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosMeetingRecordsCompleted(object state) {
            if ((this.SaveCosMeetingRecordsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosMeetingRecordsCompleted(this, new SaveCosMeetingRecordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosMeetingRecordsAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords) {
            this.SaveCosMeetingRecordsAsync(vCosMeetingRecords, null);
        }
        
        public void SaveCosMeetingRecordsAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, object userState) {
            if ((this.onBeginSaveCosMeetingRecordsDelegate == null)) {
                this.onBeginSaveCosMeetingRecordsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosMeetingRecords);
            }
            if ((this.onEndSaveCosMeetingRecordsDelegate == null)) {
                this.onEndSaveCosMeetingRecordsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosMeetingRecords);
            }
            if ((this.onSaveCosMeetingRecordsCompletedDelegate == null)) {
                this.onSaveCosMeetingRecordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosMeetingRecordsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosMeetingRecordsDelegate, new object[] {
                        vCosMeetingRecords}, this.onEndSaveCosMeetingRecordsDelegate, this.onSaveCosMeetingRecordsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosMeetingRecords(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosMeetingRecords(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O> svcCos.EndListCosMeetingRecords(System.IAsyncResult result) {
            return base.Channel.EndListCosMeetingRecords(result);
        }
        
        private System.IAsyncResult OnBeginListCosMeetingRecords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosMeetingRecords(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosMeetingRecords(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O> retVal = ((svcCos)(this)).EndListCosMeetingRecords(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosMeetingRecordsCompleted(object state) {
            if ((this.ListCosMeetingRecordsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosMeetingRecordsCompleted(this, new ListCosMeetingRecordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosMeetingRecordsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosMeetingRecordsAsync(vParm, null);
        }
        
        public void ListCosMeetingRecordsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosMeetingRecordsDelegate == null)) {
                this.onBeginListCosMeetingRecordsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosMeetingRecords);
            }
            if ((this.onEndListCosMeetingRecordsDelegate == null)) {
                this.onEndListCosMeetingRecordsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosMeetingRecords);
            }
            if ((this.onListCosMeetingRecordsCompletedDelegate == null)) {
                this.onListCosMeetingRecordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosMeetingRecordsCompleted);
            }
            base.InvokeAsync(this.onBeginListCosMeetingRecordsDelegate, new object[] {
                        vParm}, this.onEndListCosMeetingRecordsDelegate, this.onListCosMeetingRecordsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosMeetingRecords(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosMeetingRecords(vCosMeetingRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosMeetingRecords(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosMeetingRecords(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosMeetingRecords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords = ((RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosMeetingRecords(vCosMeetingRecords, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosMeetingRecords(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosMeetingRecords(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosMeetingRecordsCompleted(object state) {
            if ((this.DeleteCosMeetingRecordsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosMeetingRecordsCompleted(this, new DeleteCosMeetingRecordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosMeetingRecordsAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords) {
            this.DeleteCosMeetingRecordsAsync(vCosMeetingRecords, null);
        }
        
        public void DeleteCosMeetingRecordsAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, object userState) {
            if ((this.onBeginDeleteCosMeetingRecordsDelegate == null)) {
                this.onBeginDeleteCosMeetingRecordsDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosMeetingRecords);
            }
            if ((this.onEndDeleteCosMeetingRecordsDelegate == null)) {
                this.onEndDeleteCosMeetingRecordsDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosMeetingRecords);
            }
            if ((this.onDeleteCosMeetingRecordsCompletedDelegate == null)) {
                this.onDeleteCosMeetingRecordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosMeetingRecordsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosMeetingRecordsDelegate, new object[] {
                        vCosMeetingRecords}, this.onEndDeleteCosMeetingRecordsDelegate, this.onDeleteCosMeetingRecordsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosMeetingRecordsD(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosMeetingRecordsD(vCosMeetingRecordsD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosMeetingRecordsD svcCos.EndSaveCosMeetingRecordsD(System.IAsyncResult result) {
            return base.Channel.EndSaveCosMeetingRecordsD(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosMeetingRecordsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD = ((RENVAREX.Entities.COS.CosMeetingRecordsD)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosMeetingRecordsD(vCosMeetingRecordsD, callback, asyncState);
        }
        
        private object[] OnEndSaveCosMeetingRecordsD(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosMeetingRecordsD retVal = ((svcCos)(this)).EndSaveCosMeetingRecordsD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosMeetingRecordsDCompleted(object state) {
            if ((this.SaveCosMeetingRecordsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosMeetingRecordsDCompleted(this, new SaveCosMeetingRecordsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosMeetingRecordsDAsync(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD) {
            this.SaveCosMeetingRecordsDAsync(vCosMeetingRecordsD, null);
        }
        
        public void SaveCosMeetingRecordsDAsync(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, object userState) {
            if ((this.onBeginSaveCosMeetingRecordsDDelegate == null)) {
                this.onBeginSaveCosMeetingRecordsDDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosMeetingRecordsD);
            }
            if ((this.onEndSaveCosMeetingRecordsDDelegate == null)) {
                this.onEndSaveCosMeetingRecordsDDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosMeetingRecordsD);
            }
            if ((this.onSaveCosMeetingRecordsDCompletedDelegate == null)) {
                this.onSaveCosMeetingRecordsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosMeetingRecordsDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosMeetingRecordsDDelegate, new object[] {
                        vCosMeetingRecordsD}, this.onEndSaveCosMeetingRecordsDDelegate, this.onSaveCosMeetingRecordsDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosMeetingRecordsD(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosMeetingRecordsD(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD> svcCos.EndListCosMeetingRecordsD(System.IAsyncResult result) {
            return base.Channel.EndListCosMeetingRecordsD(result);
        }
        
        private System.IAsyncResult OnBeginListCosMeetingRecordsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosMeetingRecordsD(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosMeetingRecordsD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD> retVal = ((svcCos)(this)).EndListCosMeetingRecordsD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosMeetingRecordsDCompleted(object state) {
            if ((this.ListCosMeetingRecordsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosMeetingRecordsDCompleted(this, new ListCosMeetingRecordsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosMeetingRecordsDAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosMeetingRecordsDAsync(vParm, null);
        }
        
        public void ListCosMeetingRecordsDAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosMeetingRecordsDDelegate == null)) {
                this.onBeginListCosMeetingRecordsDDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosMeetingRecordsD);
            }
            if ((this.onEndListCosMeetingRecordsDDelegate == null)) {
                this.onEndListCosMeetingRecordsDDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosMeetingRecordsD);
            }
            if ((this.onListCosMeetingRecordsDCompletedDelegate == null)) {
                this.onListCosMeetingRecordsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosMeetingRecordsDCompleted);
            }
            base.InvokeAsync(this.onBeginListCosMeetingRecordsDDelegate, new object[] {
                        vParm}, this.onEndListCosMeetingRecordsDDelegate, this.onListCosMeetingRecordsDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosMeetingRecordsD(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosMeetingRecordsD(vCosMeetingRecordsD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosMeetingRecordsD(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosMeetingRecordsD(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosMeetingRecordsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD = ((RENVAREX.Entities.COS.CosMeetingRecordsD)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosMeetingRecordsD(vCosMeetingRecordsD, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosMeetingRecordsD(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosMeetingRecordsD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosMeetingRecordsDCompleted(object state) {
            if ((this.DeleteCosMeetingRecordsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosMeetingRecordsDCompleted(this, new DeleteCosMeetingRecordsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosMeetingRecordsDAsync(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD) {
            this.DeleteCosMeetingRecordsDAsync(vCosMeetingRecordsD, null);
        }
        
        public void DeleteCosMeetingRecordsDAsync(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, object userState) {
            if ((this.onBeginDeleteCosMeetingRecordsDDelegate == null)) {
                this.onBeginDeleteCosMeetingRecordsDDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosMeetingRecordsD);
            }
            if ((this.onEndDeleteCosMeetingRecordsDDelegate == null)) {
                this.onEndDeleteCosMeetingRecordsDDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosMeetingRecordsD);
            }
            if ((this.onDeleteCosMeetingRecordsDCompletedDelegate == null)) {
                this.onDeleteCosMeetingRecordsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosMeetingRecordsDCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosMeetingRecordsDDelegate, new object[] {
                        vCosMeetingRecordsD}, this.onEndDeleteCosMeetingRecordsDDelegate, this.onDeleteCosMeetingRecordsDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginSaveCosMeetingAttandace(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCosMeetingAttandace(vCosMeetingAttandace, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.COS.CosMeetingAttandace svcCos.EndSaveCosMeetingAttandace(System.IAsyncResult result) {
            return base.Channel.EndSaveCosMeetingAttandace(result);
        }
        
        private System.IAsyncResult OnBeginSaveCosMeetingAttandace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace = ((RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O)(inValues[0]));
            return ((svcCos)(this)).BeginSaveCosMeetingAttandace(vCosMeetingAttandace, callback, asyncState);
        }
        
        private object[] OnEndSaveCosMeetingAttandace(System.IAsyncResult result) {
            RENVAREX.Entities.COS.CosMeetingAttandace retVal = ((svcCos)(this)).EndSaveCosMeetingAttandace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCosMeetingAttandaceCompleted(object state) {
            if ((this.SaveCosMeetingAttandaceCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCosMeetingAttandaceCompleted(this, new SaveCosMeetingAttandaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCosMeetingAttandaceAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace) {
            this.SaveCosMeetingAttandaceAsync(vCosMeetingAttandace, null);
        }
        
        public void SaveCosMeetingAttandaceAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, object userState) {
            if ((this.onBeginSaveCosMeetingAttandaceDelegate == null)) {
                this.onBeginSaveCosMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginSaveCosMeetingAttandace);
            }
            if ((this.onEndSaveCosMeetingAttandaceDelegate == null)) {
                this.onEndSaveCosMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndSaveCosMeetingAttandace);
            }
            if ((this.onSaveCosMeetingAttandaceCompletedDelegate == null)) {
                this.onSaveCosMeetingAttandaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCosMeetingAttandaceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCosMeetingAttandaceDelegate, new object[] {
                        vCosMeetingAttandace}, this.onEndSaveCosMeetingAttandaceDelegate, this.onSaveCosMeetingAttandaceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginListCosMeetingAttandace(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCosMeetingAttandace(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> svcCos.EndListCosMeetingAttandace(System.IAsyncResult result) {
            return base.Channel.EndListCosMeetingAttandace(result);
        }
        
        private System.IAsyncResult OnBeginListCosMeetingAttandace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcCos)(this)).BeginListCosMeetingAttandace(vParm, callback, asyncState);
        }
        
        private object[] OnEndListCosMeetingAttandace(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> retVal = ((svcCos)(this)).EndListCosMeetingAttandace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCosMeetingAttandaceCompleted(object state) {
            if ((this.ListCosMeetingAttandaceCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCosMeetingAttandaceCompleted(this, new ListCosMeetingAttandaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCosMeetingAttandaceAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListCosMeetingAttandaceAsync(vParm, null);
        }
        
        public void ListCosMeetingAttandaceAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListCosMeetingAttandaceDelegate == null)) {
                this.onBeginListCosMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginListCosMeetingAttandace);
            }
            if ((this.onEndListCosMeetingAttandaceDelegate == null)) {
                this.onEndListCosMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndListCosMeetingAttandace);
            }
            if ((this.onListCosMeetingAttandaceCompletedDelegate == null)) {
                this.onListCosMeetingAttandaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCosMeetingAttandaceCompleted);
            }
            base.InvokeAsync(this.onBeginListCosMeetingAttandaceDelegate, new object[] {
                        vParm}, this.onEndListCosMeetingAttandaceDelegate, this.onListCosMeetingAttandaceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginDeleteCosMeetingAttandace(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCosMeetingAttandace(vCosMeetingAttandace, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcCos.EndDeleteCosMeetingAttandace(System.IAsyncResult result) {
            return base.Channel.EndDeleteCosMeetingAttandace(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCosMeetingAttandace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace = ((RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O)(inValues[0]));
            return ((svcCos)(this)).BeginDeleteCosMeetingAttandace(vCosMeetingAttandace, callback, asyncState);
        }
        
        private object[] OnEndDeleteCosMeetingAttandace(System.IAsyncResult result) {
            bool retVal = ((svcCos)(this)).EndDeleteCosMeetingAttandace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCosMeetingAttandaceCompleted(object state) {
            if ((this.DeleteCosMeetingAttandaceCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCosMeetingAttandaceCompleted(this, new DeleteCosMeetingAttandaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCosMeetingAttandaceAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace) {
            this.DeleteCosMeetingAttandaceAsync(vCosMeetingAttandace, null);
        }
        
        public void DeleteCosMeetingAttandaceAsync(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, object userState) {
            if ((this.onBeginDeleteCosMeetingAttandaceDelegate == null)) {
                this.onBeginDeleteCosMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginDeleteCosMeetingAttandace);
            }
            if ((this.onEndDeleteCosMeetingAttandaceDelegate == null)) {
                this.onEndDeleteCosMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndDeleteCosMeetingAttandace);
            }
            if ((this.onDeleteCosMeetingAttandaceCompletedDelegate == null)) {
                this.onDeleteCosMeetingAttandaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCosMeetingAttandaceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCosMeetingAttandaceDelegate, new object[] {
                        vCosMeetingAttandace}, this.onEndDeleteCosMeetingAttandaceDelegate, this.onDeleteCosMeetingAttandaceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCos.BeginRefreshListMeetingAttandace(RENVAREX.Entities.COS.CosMeetingRecords vCosMeetingRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshListMeetingAttandace(vCosMeetingRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> svcCos.EndRefreshListMeetingAttandace(System.IAsyncResult result) {
            return base.Channel.EndRefreshListMeetingAttandace(result);
        }
        
        private System.IAsyncResult OnBeginRefreshListMeetingAttandace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.COS.CosMeetingRecords vCosMeetingRecords = ((RENVAREX.Entities.COS.CosMeetingRecords)(inValues[0]));
            return ((svcCos)(this)).BeginRefreshListMeetingAttandace(vCosMeetingRecords, callback, asyncState);
        }
        
        private object[] OnEndRefreshListMeetingAttandace(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> retVal = ((svcCos)(this)).EndRefreshListMeetingAttandace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshListMeetingAttandaceCompleted(object state) {
            if ((this.RefreshListMeetingAttandaceCompleted != null)) {
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.RefreshListMeetingAttandaceCompleted(this, new RefreshListMeetingAttandaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshListMeetingAttandaceAsync(RENVAREX.Entities.COS.CosMeetingRecords vCosMeetingRecords) {
            this.RefreshListMeetingAttandaceAsync(vCosMeetingRecords, null);
        }
        
        public void RefreshListMeetingAttandaceAsync(RENVAREX.Entities.COS.CosMeetingRecords vCosMeetingRecords, object userState) {
            if ((this.onBeginRefreshListMeetingAttandaceDelegate == null)) {
                this.onBeginRefreshListMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginRefreshListMeetingAttandace);
            }
            if ((this.onEndRefreshListMeetingAttandaceDelegate == null)) {
                this.onEndRefreshListMeetingAttandaceDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndRefreshListMeetingAttandace);
            }
            if ((this.onRefreshListMeetingAttandaceCompletedDelegate == null)) {
                this.onRefreshListMeetingAttandaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshListMeetingAttandaceCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshListMeetingAttandaceDelegate, new object[] {
                        vCosMeetingRecords}, this.onEndRefreshListMeetingAttandaceDelegate, this.onRefreshListMeetingAttandaceCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCos>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCos>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCos>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCos CreateChannel() {
            return new svcCosClientChannel(this);
        }
        
        private class svcCosClientChannel : System.ServiceModel.ClientBase<svcCos>.ChannelBase<svcCos>, svcCos {
            
            public svcCosClientChannel(System.ServiceModel.ClientBase<svcCos> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSaveCosAnnualPlans(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosAnnualPlans;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosAnnualPlans", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosAnnualPlans EndSaveCosAnnualPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosAnnualPlans _result = ((RENVAREX.Entities.COS.CosAnnualPlans)(base.EndInvoke("SaveCosAnnualPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosAnnualPlans(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosAnnualPlans", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualPlans> EndListCosAnnualPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualPlans> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualPlans>)(base.EndInvoke("ListCosAnnualPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosAnnualPlans(RENVAREX.Entities.COS.CosAnnualPlans vCosAnnualPlans, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosAnnualPlans;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosAnnualPlans", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosAnnualPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosAnnualPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosAnnualExecutPlans(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosAnnualExecutPlans;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosAnnualExecutPlans", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosAnnualExecutPlans EndSaveCosAnnualExecutPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosAnnualExecutPlans _result = ((RENVAREX.Entities.COS.CosAnnualExecutPlans)(base.EndInvoke("SaveCosAnnualExecutPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosAnnualExecutPlans(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosAnnualExecutPlans", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualExecutPlans> EndListCosAnnualExecutPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualExecutPlans> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosAnnualExecutPlans>)(base.EndInvoke("ListCosAnnualExecutPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosAnnualExecutPlans(RENVAREX.Entities.COS.CosAnnualExecutPlans vCosAnnualExecutPlans, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosAnnualExecutPlans;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosAnnualExecutPlans", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosAnnualExecutPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosAnnualExecutPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosCommitteeSettings(RENVAREX.Entities.COS.CosCommitteeSettings vCosCommitteeSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosCommitteeSettings;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosCommitteeSettings", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosCommitteeSettings EndSaveCosCommitteeSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosCommitteeSettings _result = ((RENVAREX.Entities.COS.CosCommitteeSettings)(base.EndInvoke("SaveCosCommitteeSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosCommitteeSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosCommitteeSettings", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O> EndListCosCommitteeSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O>)(base.EndInvoke("ListCosCommitteeSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosCommitteeSettings(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeSettings_O vCosCommitteeSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosCommitteeSettings;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosCommitteeSettings", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosCommitteeSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosCommitteeSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosCommitteeMembers(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosCommitteeMembers;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosCommitteeMembers", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosCommitteeMembers EndSaveCosCommitteeMembers(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosCommitteeMembers _result = ((RENVAREX.Entities.COS.CosCommitteeMembers)(base.EndInvoke("SaveCosCommitteeMembers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosCommitteeMembers(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosCommitteeMembers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O> EndListCosCommitteeMembers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O>)(base.EndInvoke("ListCosCommitteeMembers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosCommitteeMembers(RENVAREX.Entities.OtherEntities.Cos.CosCommitteeMembers_O vCosCommitteeMembers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosCommitteeMembers;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosCommitteeMembers", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosCommitteeMembers(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosCommitteeMembers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosFirms(RENVAREX.Entities.Cos.CosFirms vCosFirms, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosFirms;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosFirms", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Cos.CosFirms EndSaveCosFirms(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Cos.CosFirms _result = ((RENVAREX.Entities.Cos.CosFirms)(base.EndInvoke("SaveCosFirms", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosFirms(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosFirms", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Cos.CosFirms> EndListCosFirms(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Cos.CosFirms> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Cos.CosFirms>)(base.EndInvoke("ListCosFirms", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosFirms(RENVAREX.Entities.Cos.CosFirms vCosFirms, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosFirms;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosFirms", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosFirms(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosFirms", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosMeetingRecords(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosMeetingRecords", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosMeetingRecords EndSaveCosMeetingRecords(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosMeetingRecords _result = ((RENVAREX.Entities.COS.CosMeetingRecords)(base.EndInvoke("SaveCosMeetingRecords", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosMeetingRecords(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosMeetingRecords", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O> EndListCosMeetingRecords(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O>)(base.EndInvoke("ListCosMeetingRecords", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosMeetingRecords(RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O vCosMeetingRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingRecords;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosMeetingRecords", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosMeetingRecords(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosMeetingRecords", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosMeetingRecordsD(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingRecordsD;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosMeetingRecordsD", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosMeetingRecordsD EndSaveCosMeetingRecordsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosMeetingRecordsD _result = ((RENVAREX.Entities.COS.CosMeetingRecordsD)(base.EndInvoke("SaveCosMeetingRecordsD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosMeetingRecordsD(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosMeetingRecordsD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD> EndListCosMeetingRecordsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD>)(base.EndInvoke("ListCosMeetingRecordsD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosMeetingRecordsD(RENVAREX.Entities.COS.CosMeetingRecordsD vCosMeetingRecordsD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingRecordsD;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosMeetingRecordsD", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosMeetingRecordsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosMeetingRecordsD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCosMeetingAttandace(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingAttandace;
                System.IAsyncResult _result = base.BeginInvoke("SaveCosMeetingAttandace", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.COS.CosMeetingAttandace EndSaveCosMeetingAttandace(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.COS.CosMeetingAttandace _result = ((RENVAREX.Entities.COS.CosMeetingAttandace)(base.EndInvoke("SaveCosMeetingAttandace", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListCosMeetingAttandace(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListCosMeetingAttandace", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> EndListCosMeetingAttandace(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O>)(base.EndInvoke("ListCosMeetingAttandace", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCosMeetingAttandace(RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O vCosMeetingAttandace, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingAttandace;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCosMeetingAttandace", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteCosMeetingAttandace(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCosMeetingAttandace", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshListMeetingAttandace(RENVAREX.Entities.COS.CosMeetingRecords vCosMeetingRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCosMeetingRecords;
                System.IAsyncResult _result = base.BeginInvoke("RefreshListMeetingAttandace", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> EndRefreshListMeetingAttandace(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Cos.CosMeetingAttandace_O>)(base.EndInvoke("RefreshListMeetingAttandace", _args, result)));
                return _result;
            }
        }
    }
}
