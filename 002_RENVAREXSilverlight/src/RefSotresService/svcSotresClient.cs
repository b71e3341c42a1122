namespace RENVAREX.Silverlight.RefSotresService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcSotresClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>, RENVAREX.Silverlight.RefSotresService.svcSotres {
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginListInvSotresDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndListInvSotresDelegate;
        
        private System.Threading.SendOrPostCallback onListInvSotresCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginListEnabledInvSotresDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndListEnabledInvSotresDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledInvSotresCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginGetRowOfSotresDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndGetRowOfSotresDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfSotresCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginSaveOrderLimitDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndSaveOrderLimitDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOrderLimitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginGetInvStoresDFromStordIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndGetInvStoresDFromStordIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvStoresDFromStordIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginGetInvItemsOrderLimitFromStorIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndGetInvItemsOrderLimitFromStorIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemsOrderLimitFromStorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcSotresClient() {
        }
        
        public svcSotresClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSotresClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSotresClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSotresClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains a" +
                            "n HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;

        public event System.EventHandler<ListInvSotresCompletedEventArgs> ListInvSotresCompleted;

        public event System.EventHandler<ListEnabledInvSotresCompletedEventArgs> ListEnabledInvSotresCompleted;

        public event System.EventHandler<GetRowOfSotresCompletedEventArgs> GetRowOfSotresCompleted;

        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;

        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;

        public event System.EventHandler<SaveOrderLimitCompletedEventArgs> SaveOrderLimitCompleted;

        public event System.EventHandler<GetInvStoresDFromStordIdCompletedEventArgs> GetInvStoresDFromStordIdCompleted;

        public event System.EventHandler<GetInvItemsOrderLimitFromStorIdCompletedEventArgs> GetInvItemsOrderLimitFromStorIdCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefSotresService.svcSotres.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginListInvSotres(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvSotres(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> RENVAREX.Silverlight.RefSotresService.svcSotres.EndListInvSotres(System.IAsyncResult result) {
            return base.Channel.EndListInvSotres(result);
        }
        
        private System.IAsyncResult OnBeginListInvSotres(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginListInvSotres(callback, asyncState);
        }
        
        private object[] OnEndListInvSotres(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndListInvSotres(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvSotresCompleted(object state) {
            if ((this.ListInvSotresCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvSotresCompleted(this, new ListInvSotresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvSotresAsync() {
            this.ListInvSotresAsync(null);
        }
        
        public void ListInvSotresAsync(object userState) {
            if ((this.onBeginListInvSotresDelegate == null)) {
                this.onBeginListInvSotresDelegate = new BeginOperationDelegate(this.OnBeginListInvSotres);
            }
            if ((this.onEndListInvSotresDelegate == null)) {
                this.onEndListInvSotresDelegate = new EndOperationDelegate(this.OnEndListInvSotres);
            }
            if ((this.onListInvSotresCompletedDelegate == null)) {
                this.onListInvSotresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvSotresCompleted);
            }
            base.InvokeAsync(this.onBeginListInvSotresDelegate, null, this.onEndListInvSotresDelegate, this.onListInvSotresCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginListEnabledInvSotres(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledInvSotres(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> RENVAREX.Silverlight.RefSotresService.svcSotres.EndListEnabledInvSotres(System.IAsyncResult result) {
            return base.Channel.EndListEnabledInvSotres(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledInvSotres(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginListEnabledInvSotres(callback, asyncState);
        }
        
        private object[] OnEndListEnabledInvSotres(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndListEnabledInvSotres(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledInvSotresCompleted(object state) {
            if ((this.ListEnabledInvSotresCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledInvSotresCompleted(this, new ListEnabledInvSotresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledInvSotresAsync() {
            this.ListEnabledInvSotresAsync(null);
        }
        
        public void ListEnabledInvSotresAsync(object userState) {
            if ((this.onBeginListEnabledInvSotresDelegate == null)) {
                this.onBeginListEnabledInvSotresDelegate = new BeginOperationDelegate(this.OnBeginListEnabledInvSotres);
            }
            if ((this.onEndListEnabledInvSotresDelegate == null)) {
                this.onEndListEnabledInvSotresDelegate = new EndOperationDelegate(this.OnEndListEnabledInvSotres);
            }
            if ((this.onListEnabledInvSotresCompletedDelegate == null)) {
                this.onListEnabledInvSotresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledInvSotresCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledInvSotresDelegate, null, this.onEndListEnabledInvSotresDelegate, this.onListEnabledInvSotresCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginGetRowOfSotres(decimal vSotrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfSotres(vSotrId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet> RENVAREX.Silverlight.RefSotresService.svcSotres.EndGetRowOfSotres(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfSotres(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfSotres(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSotrId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginGetRowOfSotres(vSotrId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfSotres(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndGetRowOfSotres(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfSotresCompleted(object state) {
            if ((this.GetRowOfSotresCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfSotresCompleted(this, new GetRowOfSotresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfSotresAsync(decimal vSotrId) {
            this.GetRowOfSotresAsync(vSotrId, null);
        }
        
        public void GetRowOfSotresAsync(decimal vSotrId, object userState) {
            if ((this.onBeginGetRowOfSotresDelegate == null)) {
                this.onBeginGetRowOfSotresDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfSotres);
            }
            if ((this.onEndGetRowOfSotresDelegate == null)) {
                this.onEndGetRowOfSotresDelegate = new EndOperationDelegate(this.OnEndGetRowOfSotres);
            }
            if ((this.onGetRowOfSotresCompletedDelegate == null)) {
                this.onGetRowOfSotresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfSotresCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfSotresDelegate, new object[] {
                        vSotrId}, this.onEndGetRowOfSotresDelegate, this.onGetRowOfSotresCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginSave(RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet invSotresRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> obsInvStoresD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(invSotresRecord, obsInvStoresD, obsDeletedEntityInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSotresService.svcSotres.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet invSotresRecord = ((RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> obsInvStoresD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginSave(invSotresRecord, obsInvStoresD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet invSotresRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> obsInvStoresD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveAsync(invSotresRecord, obsInvStoresD, obsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet invSotresRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> obsInvStoresD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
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
                        invSotresRecord,
                        obsInvStoresD,
                        obsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginDelete(decimal vSotrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vSotrId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSotresService.svcSotres.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSotrId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginDelete(vSotrId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vSotrId) {
            this.DeleteAsync(vSotrId, null);
        }
        
        public void DeleteAsync(decimal vSotrId, object userState) {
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
                        vSotrId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginSaveOrderLimit(decimal storId1, decimal storId2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOrderLimit(storId1, storId2, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSotresService.svcSotres.EndSaveOrderLimit(System.IAsyncResult result) {
            return base.Channel.EndSaveOrderLimit(result);
        }
        
        private System.IAsyncResult OnBeginSaveOrderLimit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal storId1 = ((decimal)(inValues[0]));
            decimal storId2 = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginSaveOrderLimit(storId1, storId2, callback, asyncState);
        }
        
        private object[] OnEndSaveOrderLimit(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndSaveOrderLimit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOrderLimitCompleted(object state) {
            if ((this.SaveOrderLimitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveOrderLimitCompleted(this, new SaveOrderLimitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOrderLimitAsync(decimal storId1, decimal storId2) {
            this.SaveOrderLimitAsync(storId1, storId2, null);
        }
        
        public void SaveOrderLimitAsync(decimal storId1, decimal storId2, object userState) {
            if ((this.onBeginSaveOrderLimitDelegate == null)) {
                this.onBeginSaveOrderLimitDelegate = new BeginOperationDelegate(this.OnBeginSaveOrderLimit);
            }
            if ((this.onEndSaveOrderLimitDelegate == null)) {
                this.onEndSaveOrderLimitDelegate = new EndOperationDelegate(this.OnEndSaveOrderLimit);
            }
            if ((this.onSaveOrderLimitCompletedDelegate == null)) {
                this.onSaveOrderLimitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOrderLimitCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOrderLimitDelegate, new object[] {
                        storId1,
                        storId2}, this.onEndSaveOrderLimitDelegate, this.onSaveOrderLimitCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginGetInvStoresDFromStordId(decimal stordId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvStoresDFromStordId(stordId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> RENVAREX.Silverlight.RefSotresService.svcSotres.EndGetInvStoresDFromStordId(System.IAsyncResult result) {
            return base.Channel.EndGetInvStoresDFromStordId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvStoresDFromStordId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stordId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginGetInvStoresDFromStordId(stordId, callback, asyncState);
        }
        
        private object[] OnEndGetInvStoresDFromStordId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndGetInvStoresDFromStordId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvStoresDFromStordIdCompleted(object state) {
            if ((this.GetInvStoresDFromStordIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvStoresDFromStordIdCompleted(this, new GetInvStoresDFromStordIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvStoresDFromStordIdAsync(decimal stordId) {
            this.GetInvStoresDFromStordIdAsync(stordId, null);
        }
        
        public void GetInvStoresDFromStordIdAsync(decimal stordId, object userState) {
            if ((this.onBeginGetInvStoresDFromStordIdDelegate == null)) {
                this.onBeginGetInvStoresDFromStordIdDelegate = new BeginOperationDelegate(this.OnBeginGetInvStoresDFromStordId);
            }
            if ((this.onEndGetInvStoresDFromStordIdDelegate == null)) {
                this.onEndGetInvStoresDFromStordIdDelegate = new EndOperationDelegate(this.OnEndGetInvStoresDFromStordId);
            }
            if ((this.onGetInvStoresDFromStordIdCompletedDelegate == null)) {
                this.onGetInvStoresDFromStordIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvStoresDFromStordIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvStoresDFromStordIdDelegate, new object[] {
                        stordId}, this.onEndGetInvStoresDFromStordIdDelegate, this.onGetInvStoresDFromStordIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSotresService.svcSotres.BeginGetInvItemsOrderLimitFromStorId(decimal StorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemsOrderLimitFromStorId(StorId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> RENVAREX.Silverlight.RefSotresService.svcSotres.EndGetInvItemsOrderLimitFromStorId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemsOrderLimitFromStorId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvItemsOrderLimitFromStorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal StorId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).BeginGetInvItemsOrderLimitFromStorId(StorId, callback, asyncState);
        }
        
        private object[] OnEndGetInvItemsOrderLimitFromStorId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> retVal = ((RENVAREX.Silverlight.RefSotresService.svcSotres)(this)).EndGetInvItemsOrderLimitFromStorId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvItemsOrderLimitFromStorIdCompleted(object state) {
            if ((this.GetInvItemsOrderLimitFromStorIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemsOrderLimitFromStorIdCompleted(this, new GetInvItemsOrderLimitFromStorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvItemsOrderLimitFromStorIdAsync(decimal StorId) {
            this.GetInvItemsOrderLimitFromStorIdAsync(StorId, null);
        }
        
        public void GetInvItemsOrderLimitFromStorIdAsync(decimal StorId, object userState) {
            if ((this.onBeginGetInvItemsOrderLimitFromStorIdDelegate == null)) {
                this.onBeginGetInvItemsOrderLimitFromStorIdDelegate = new BeginOperationDelegate(this.OnBeginGetInvItemsOrderLimitFromStorId);
            }
            if ((this.onEndGetInvItemsOrderLimitFromStorIdDelegate == null)) {
                this.onEndGetInvItemsOrderLimitFromStorIdDelegate = new EndOperationDelegate(this.OnEndGetInvItemsOrderLimitFromStorId);
            }
            if ((this.onGetInvItemsOrderLimitFromStorIdCompletedDelegate == null)) {
                this.onGetInvItemsOrderLimitFromStorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemsOrderLimitFromStorIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemsOrderLimitFromStorIdDelegate, new object[] {
                        StorId}, this.onEndGetInvItemsOrderLimitFromStorIdDelegate, this.onGetInvItemsOrderLimitFromStorIdCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefSotresService.svcSotres CreateChannel() {
            return new svcSotresClientChannel(this);
        }
        
        private class svcSotresClientChannel : ChannelBase<RENVAREX.Silverlight.RefSotresService.svcSotres>, RENVAREX.Silverlight.RefSotresService.svcSotres {
            
            public svcSotresClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSotresService.svcSotres> client) : 
                    base(client) {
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
            
            public System.IAsyncResult BeginListInvSotres(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListInvSotres", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> EndListInvSotres(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores>)(base.EndInvoke("ListInvSotres", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledInvSotres(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledInvSotres", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> EndListEnabledInvSotres(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores>)(base.EndInvoke("ListEnabledInvSotres", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfSotres(decimal vSotrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSotrId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfSotres", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet> EndGetRowOfSotres(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet>)(base.EndInvoke("GetRowOfSotres", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet invSotresRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> obsInvStoresD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invSotresRecord;
                _args[1] = obsInvStoresD;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }

            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vSotrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSotrId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveOrderLimit(decimal storId1, decimal storId2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = storId1;
                _args[1] = storId2;
                System.IAsyncResult _result = base.BeginInvoke("SaveOrderLimit", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveOrderLimit(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveOrderLimit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvStoresDFromStordId(decimal stordId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stordId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvStoresDFromStordId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> EndGetInvStoresDFromStordId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD>)(base.EndInvoke("GetInvStoresDFromStordId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvItemsOrderLimitFromStorId(decimal StorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = StorId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemsOrderLimitFromStorId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> EndGetInvItemsOrderLimitFromStorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit>)(base.EndInvoke("GetInvItemsOrderLimitFromStorId", _args, result)));
                return _result;
            }
        }
    }
}
