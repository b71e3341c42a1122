namespace RENVAREX.Silverlight.InvInvoicesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<svcInvoices>, svcInvoices {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetMaxInvVchrSubNum(System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInvVchrSubNum(vSalesManId, vBrnchId, vStorId, vPOSCenterKey, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcInvoices.EndGetMaxInvVchrSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInvVchrSubNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInvVchrSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vBrnchId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vStorId = ((System.Nullable<decimal>)(inValues[2]));
            System.Nullable<decimal> vPOSCenterKey = ((System.Nullable<decimal>)(inValues[3]));
            int vVchrTypeId = ((int)(inValues[4]));
            return ((svcInvoices)(this)).BeginGetMaxInvVchrSubNum(vSalesManId, vBrnchId, vStorId, vPOSCenterKey, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvVchrSubNum(System.IAsyncResult result) {
            int retVal = ((svcInvoices)(this)).EndGetMaxInvVchrSubNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxInvVchrSubNumCompleted(object state) {
            if ((this.GetMaxInvVchrSubNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvVchrSubNumCompleted(this, new GetMaxInvVchrSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxInvVchrSubNumAsync(System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId) {
            this.GetMaxInvVchrSubNumAsync(vSalesManId, vBrnchId, vStorId, vPOSCenterKey, vVchrTypeId, null);
        }
        
        public void GetMaxInvVchrSubNumAsync(System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, object userState) {
            if ((this.onBeginGetMaxInvVchrSubNumDelegate == null)) {
                this.onBeginGetMaxInvVchrSubNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetMaxInvVchrSubNum);
            }
            if ((this.onEndGetMaxInvVchrSubNumDelegate == null)) {
                this.onEndGetMaxInvVchrSubNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetMaxInvVchrSubNum);
            }
            if ((this.onGetMaxInvVchrSubNumCompletedDelegate == null)) {
                this.onGetMaxInvVchrSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvVchrSubNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxInvVchrSubNumDelegate, new object[] {
                        vSalesManId,
                        vBrnchId,
                        vStorId,
                        vPOSCenterKey,
                        vVchrTypeId}, this.onEndGetMaxInvVchrSubNumDelegate, this.onGetMaxInvVchrSubNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetMaxInvVchrSubNumValid(string vNum, System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInvVchrSubNumValid(vNum, vSalesManId, vBrnchId, vStorId, vPOSCenterKey, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcInvoices.EndGetMaxInvVchrSubNumValid(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInvVchrSubNumValid(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInvVchrSubNumValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vNum = ((string)(inValues[0]));
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vBrnchId = ((System.Nullable<decimal>)(inValues[2]));
            System.Nullable<decimal> vStorId = ((System.Nullable<decimal>)(inValues[3]));
            System.Nullable<decimal> vPOSCenterKey = ((System.Nullable<decimal>)(inValues[4]));
            int vVchrTypeId = ((int)(inValues[5]));
            return ((svcInvoices)(this)).BeginGetMaxInvVchrSubNumValid(vNum, vSalesManId, vBrnchId, vStorId, vPOSCenterKey, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvVchrSubNumValid(System.IAsyncResult result) {
            int retVal = ((svcInvoices)(this)).EndGetMaxInvVchrSubNumValid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxInvVchrSubNumValidCompleted(object state) {
            if ((this.GetMaxInvVchrSubNumValidCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvVchrSubNumValidCompleted(this, new GetMaxInvVchrSubNumValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxInvVchrSubNumValidAsync(string vNum, System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId) {
            this.GetMaxInvVchrSubNumValidAsync(vNum, vSalesManId, vBrnchId, vStorId, vPOSCenterKey, vVchrTypeId, null);
        }
        
        public void GetMaxInvVchrSubNumValidAsync(string vNum, System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, object userState) {
            if ((this.onBeginGetMaxInvVchrSubNumValidDelegate == null)) {
                this.onBeginGetMaxInvVchrSubNumValidDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetMaxInvVchrSubNumValid);
            }
            if ((this.onEndGetMaxInvVchrSubNumValidDelegate == null)) {
                this.onEndGetMaxInvVchrSubNumValidDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetMaxInvVchrSubNumValid);
            }
            if ((this.onGetMaxInvVchrSubNumValidCompletedDelegate == null)) {
                this.onGetMaxInvVchrSubNumValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvVchrSubNumValidCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxInvVchrSubNumValidDelegate, new object[] {
                        vNum,
                        vSalesManId,
                        vBrnchId,
                        vStorId,
                        vPOSCenterKey,
                        vVchrTypeId}, this.onEndGetMaxInvVchrSubNumValidDelegate, this.onGetMaxInvVchrSubNumValidCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginIsFoundBuyerInvNum(decimal vAccId, string vInvPurchasesOrderNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsFoundBuyerInvNum(vAccId, vInvPurchasesOrderNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<prcInvoicesVchrnumYeardesc> svcInvoices.EndIsFoundBuyerInvNum(System.IAsyncResult result) {
            return base.Channel.EndIsFoundBuyerInvNum(result);
        }
        
        private System.IAsyncResult OnBeginIsFoundBuyerInvNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccId = ((decimal)(inValues[0]));
            string vInvPurchasesOrderNum = ((string)(inValues[1]));
            return ((svcInvoices)(this)).BeginIsFoundBuyerInvNum(vAccId, vInvPurchasesOrderNum, callback, asyncState);
        }
        
        private object[] OnEndIsFoundBuyerInvNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<prcInvoicesVchrnumYeardesc> retVal = ((svcInvoices)(this)).EndIsFoundBuyerInvNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsFoundBuyerInvNumCompleted(object state) {
            if ((this.IsFoundBuyerInvNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.IsFoundBuyerInvNumCompleted(this, new IsFoundBuyerInvNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsFoundBuyerInvNumAsync(decimal vAccId, string vInvPurchasesOrderNum) {
            this.IsFoundBuyerInvNumAsync(vAccId, vInvPurchasesOrderNum, null);
        }
        
        public void IsFoundBuyerInvNumAsync(decimal vAccId, string vInvPurchasesOrderNum, object userState) {
            if ((this.onBeginIsFoundBuyerInvNumDelegate == null)) {
                this.onBeginIsFoundBuyerInvNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginIsFoundBuyerInvNum);
            }
            if ((this.onEndIsFoundBuyerInvNumDelegate == null)) {
                this.onEndIsFoundBuyerInvNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndIsFoundBuyerInvNum);
            }
            if ((this.onIsFoundBuyerInvNumCompletedDelegate == null)) {
                this.onIsFoundBuyerInvNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsFoundBuyerInvNumCompleted);
            }
            base.InvokeAsync(this.onBeginIsFoundBuyerInvNumDelegate, new object[] {
                        vAccId,
                        vInvPurchasesOrderNum}, this.onEndIsFoundBuyerInvNumDelegate, this.onIsFoundBuyerInvNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvoiceD(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceD(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> svcInvoices.EndGetInvoiceD(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceD(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg arg = ((RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg)(inValues[0]));
            return ((svcInvoices)(this)).BeginGetInvoiceD(arg, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((svcInvoices)(this)).EndGetInvoiceD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDCompleted(object state) {
            if ((this.GetInvoiceDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDCompleted(this, new GetInvoiceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDAsync(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg arg) {
            this.GetInvoiceDAsync(arg, null);
        }
        
        public void GetInvoiceDAsync(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg arg, object userState) {
            if ((this.onBeginGetInvoiceDDelegate == null)) {
                this.onBeginGetInvoiceDDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceD);
            }
            if ((this.onEndGetInvoiceDDelegate == null)) {
                this.onEndGetInvoiceDDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceD);
            }
            if ((this.onGetInvoiceDCompletedDelegate == null)) {
                this.onGetInvoiceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDDelegate, new object[] {
                        arg}, this.onEndGetInvoiceDDelegate, this.onGetInvoiceDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvoiceDFromInvRef(string vAttachedNo, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromInvRef(vAttachedNo, vDicGetItemsOption, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> svcInvoices.EndGetInvoiceDFromInvRef(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromInvRef(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromInvRef(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAttachedNo = ((string)(inValues[0]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcInvoices)(this)).BeginGetInvoiceDFromInvRef(vAttachedNo, vDicGetItemsOption, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromInvRef(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((svcInvoices)(this)).EndGetInvoiceDFromInvRef(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromInvRefCompleted(object state) {
            if ((this.GetInvoiceDFromInvRefCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromInvRefCompleted(this, new GetInvoiceDFromInvRefCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromInvRefAsync(string vAttachedNo, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.GetInvoiceDFromInvRefAsync(vAttachedNo, vDicGetItemsOption, vDeletedEntitiesInfo, null);
        }
        
        public void GetInvoiceDFromInvRefAsync(string vAttachedNo, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginGetInvoiceDFromInvRefDelegate == null)) {
                this.onBeginGetInvoiceDFromInvRefDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromInvRef);
            }
            if ((this.onEndGetInvoiceDFromInvRefDelegate == null)) {
                this.onEndGetInvoiceDFromInvRefDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromInvRef);
            }
            if ((this.onGetInvoiceDFromInvRefCompletedDelegate == null)) {
                this.onGetInvoiceDFromInvRefCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromInvRefCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromInvRefDelegate, new object[] {
                        vAttachedNo,
                        vDicGetItemsOption,
                        vDeletedEntitiesInfo}, this.onEndGetInvoiceDFromInvRefDelegate, this.onGetInvoiceDFromInvRefCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetNotInvoicedSerial(System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal storIdFrom, string fromDate, string toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNotInvoicedSerial(vDicGetItemsOption, vDeletedEntitiesInfo, storIdFrom, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> svcInvoices.EndGetNotInvoicedSerial(System.IAsyncResult result) {
            return base.Channel.EndGetNotInvoicedSerial(result);
        }
        
        private System.IAsyncResult OnBeginGetNotInvoicedSerial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            decimal storIdFrom = ((decimal)(inValues[2]));
            string fromDate = ((string)(inValues[3]));
            string toDate = ((string)(inValues[4]));
            return ((svcInvoices)(this)).BeginGetNotInvoicedSerial(vDicGetItemsOption, vDeletedEntitiesInfo, storIdFrom, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndGetNotInvoicedSerial(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((svcInvoices)(this)).EndGetNotInvoicedSerial(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNotInvoicedSerialCompleted(object state) {
            if ((this.GetNotInvoicedSerialCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNotInvoicedSerialCompleted(this, new GetNotInvoicedSerialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNotInvoicedSerialAsync(System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal storIdFrom, string fromDate, string toDate) {
            this.GetNotInvoicedSerialAsync(vDicGetItemsOption, vDeletedEntitiesInfo, storIdFrom, fromDate, toDate, null);
        }
        
        public void GetNotInvoicedSerialAsync(System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal storIdFrom, string fromDate, string toDate, object userState) {
            if ((this.onBeginGetNotInvoicedSerialDelegate == null)) {
                this.onBeginGetNotInvoicedSerialDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetNotInvoicedSerial);
            }
            if ((this.onEndGetNotInvoicedSerialDelegate == null)) {
                this.onEndGetNotInvoicedSerialDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetNotInvoicedSerial);
            }
            if ((this.onGetNotInvoicedSerialCompletedDelegate == null)) {
                this.onGetNotInvoicedSerialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNotInvoicedSerialCompleted);
            }
            base.InvokeAsync(this.onBeginGetNotInvoicedSerialDelegate, new object[] {
                        vDicGetItemsOption,
                        vDeletedEntitiesInfo,
                        storIdFrom,
                        fromDate,
                        toDate}, this.onEndGetNotInvoicedSerialDelegate, this.onGetNotInvoicedSerialCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginNavigation(RENVAREX.Entities.OtherEntities.ParaNavigationInvoice paraNav, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(paraNav, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInvoices.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ParaNavigationInvoice paraNav = ((RENVAREX.Entities.OtherEntities.ParaNavigationInvoice)(inValues[0]));
            return ((svcInvoices)(this)).BeginNavigation(paraNav, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInvoices)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(RENVAREX.Entities.OtherEntities.ParaNavigationInvoice paraNav) {
            this.NavigationAsync(paraNav, null);
        }
        
        public void NavigationAsync(RENVAREX.Entities.OtherEntities.ParaNavigationInvoice paraNav, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        paraNav}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveInvFooterNote(decimal vInvId, string vInvFooterNote, int vType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvFooterNote(vInvId, vInvFooterNote, vType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInvoices.EndSaveInvFooterNote(System.IAsyncResult result) {
            return base.Channel.EndSaveInvFooterNote(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvFooterNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            string vInvFooterNote = ((string)(inValues[1]));
            int vType = ((int)(inValues[2]));
            return ((svcInvoices)(this)).BeginSaveInvFooterNote(vInvId, vInvFooterNote, vType, callback, asyncState);
        }
        
        private object[] OnEndSaveInvFooterNote(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInvoices)(this)).EndSaveInvFooterNote(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInvFooterNoteCompleted(object state) {
            if ((this.SaveInvFooterNoteCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvFooterNoteCompleted(this, new SaveInvFooterNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveInvFooterNoteAsync(decimal vInvId, string vInvFooterNote, int vType) {
            this.SaveInvFooterNoteAsync(vInvId, vInvFooterNote, vType, null);
        }
        
        public void SaveInvFooterNoteAsync(decimal vInvId, string vInvFooterNote, int vType, object userState) {
            if ((this.onBeginSaveInvFooterNoteDelegate == null)) {
                this.onBeginSaveInvFooterNoteDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveInvFooterNote);
            }
            if ((this.onEndSaveInvFooterNoteDelegate == null)) {
                this.onEndSaveInvFooterNoteDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveInvFooterNote);
            }
            if ((this.onSaveInvFooterNoteCompletedDelegate == null)) {
                this.onSaveInvFooterNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvFooterNoteCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInvFooterNoteDelegate, new object[] {
                        vInvId,
                        vInvFooterNote,
                        vType}, this.onEndSaveInvFooterNoteDelegate, this.onSaveInvFooterNoteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvFooterNote(decimal vInvId, int vType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvFooterNote(vInvId, vType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndGetInvFooterNote(System.IAsyncResult result) {
            return base.Channel.EndGetInvFooterNote(result);
        }
    }
}
