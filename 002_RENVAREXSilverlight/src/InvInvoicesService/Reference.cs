namespace RENVAREX.Silverlight.InvInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcInvoicesChannel : RENVAREX.Silverlight.InvInvoicesService.svcInvoices, System.ServiceModel.IClientChannel {
    }
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        private System.IAsyncResult OnBeginGetInvFooterNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            int vType = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvFooterNote(vInvId, vType, callback, asyncState);
        }
        
        private object[] OnEndGetInvFooterNote(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvFooterNote(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvFooterNoteCompleted(object state) {
            if ((this.GetInvFooterNoteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvFooterNoteCompleted(this, new GetInvFooterNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvFooterNoteAsync(decimal vInvId, int vType) {
            this.GetInvFooterNoteAsync(vInvId, vType, null);
        }
        
        public void GetInvFooterNoteAsync(decimal vInvId, int vType, object userState) {
            if ((this.onBeginGetInvFooterNoteDelegate == null)) {
                this.onBeginGetInvFooterNoteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvFooterNote);
            }
            if ((this.onEndGetInvFooterNoteDelegate == null)) {
                this.onEndGetInvFooterNoteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvFooterNote);
            }
            if ((this.onGetInvFooterNoteCompletedDelegate == null)) {
                this.onGetInvFooterNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvFooterNoteCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvFooterNoteDelegate, new object[] {
                        vInvId,
                        vType}, this.onEndGetInvFooterNoteDelegate, this.onGetInvFooterNoteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetVchrInOutEdit(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrInOutEdit(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetVchrInOutEdit(System.IAsyncResult result) {
            return base.Channel.EndGetVchrInOutEdit(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrInOutEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetVchrInOutEdit(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrInOutEdit(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetVchrInOutEdit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrInOutEditCompleted(object state) {
            if ((this.GetVchrInOutEditCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrInOutEditCompleted(this, new GetVchrInOutEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrInOutEditAsync(decimal vInvId) {
            this.GetVchrInOutEditAsync(vInvId, null);
        }
        
        public void GetVchrInOutEditAsync(decimal vInvId, object userState) {
            if ((this.onBeginGetVchrInOutEditDelegate == null)) {
                this.onBeginGetVchrInOutEditDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetVchrInOutEdit);
            }
            if ((this.onEndGetVchrInOutEditDelegate == null)) {
                this.onEndGetVchrInOutEditDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetVchrInOutEdit);
            }
            if ((this.onGetVchrInOutEditCompletedDelegate == null)) {
                this.onGetVchrInOutEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrInOutEditCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrInOutEditDelegate, new object[] {
                        vInvId}, this.onEndGetVchrInOutEditDelegate, this.onGetVchrInOutEditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemDetails(vItmId, vUnitId, vGetOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetItemDetails(System.IAsyncResult result) {
            return base.Channel.EndGetItemDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetItemDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            decimal vUnitId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetItemDetails(vItmId, vUnitId, vGetOption, callback, asyncState);
        }
        
        private object[] OnEndGetItemDetails(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetItemDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemDetailsCompleted(object state) {
            if ((this.GetItemDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemDetailsCompleted(this, new GetItemDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemDetailsAsync(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption) {
            this.GetItemDetailsAsync(vItmId, vUnitId, vGetOption, null);
        }
        
        public void GetItemDetailsAsync(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, object userState) {
            if ((this.onBeginGetItemDetailsDelegate == null)) {
                this.onBeginGetItemDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetItemDetails);
            }
            if ((this.onEndGetItemDetailsDelegate == null)) {
                this.onEndGetItemDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetItemDetails);
            }
            if ((this.onGetItemDetailsCompletedDelegate == null)) {
                this.onGetItemDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemDetailsDelegate, new object[] {
                        vItmId,
                        vUnitId,
                        vGetOption}, this.onEndGetItemDetailsDelegate, this.onGetItemDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginCalculateCost(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalculateCost(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vActiveCollectDirect, vExpDateFlage, vCalCostType, costCaltId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndCalculateCost(System.IAsyncResult result) {
            return base.Channel.EndCalculateCost(result);
        }
        
        private System.IAsyncResult OnBeginCalculateCost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vInvIds = ((string)(inValues[0]));
            int vInOutInWordAutoFillPrice = ((int)(inValues[1]));
            int vInOutInWordAutoFillPrice62 = ((int)(inValues[2]));
            int vActiveCollectDirect = ((int)(inValues[3]));
            int vExpDateFlage = ((int)(inValues[4]));
            string vCalCostType = ((string)(inValues[5]));
            decimal costCaltId = ((decimal)(inValues[6]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginCalculateCost(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vActiveCollectDirect, vExpDateFlage, vCalCostType, costCaltId, callback, asyncState);
        }
        
        private object[] OnEndCalculateCost(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndCalculateCost(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCalculateCostCompleted(object state) {
            if ((this.CalculateCostCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.CalculateCostCompleted(this, new CalculateCostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CalculateCostAsync(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId) {
            this.CalculateCostAsync(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vActiveCollectDirect, vExpDateFlage, vCalCostType, costCaltId, null);
        }
        
        public void CalculateCostAsync(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId, object userState) {
            if ((this.onBeginCalculateCostDelegate == null)) {
                this.onBeginCalculateCostDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginCalculateCost);
            }
            if ((this.onEndCalculateCostDelegate == null)) {
                this.onEndCalculateCostDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndCalculateCost);
            }
            if ((this.onCalculateCostCompletedDelegate == null)) {
                this.onCalculateCostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalculateCostCompleted);
            }
            base.InvokeAsync(this.onBeginCalculateCostDelegate, new object[] {
                        vInvIds,
                        vInOutInWordAutoFillPrice,
                        vInOutInWordAutoFillPrice62,
                        vActiveCollectDirect,
                        vExpDateFlage,
                        vCalCostType,
                        costCaltId}, this.onEndCalculateCostDelegate, this.onCalculateCostCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromGetOrder(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromGetOrder(vStorId, vTaxId, vObsGetOrder, vDicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromGetOrder(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromGetOrder(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromGetOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStorId = ((decimal)(inValues[0]));
            decimal vTaxId = ((decimal)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromGetOrder(vStorId, vTaxId, vObsGetOrder, vDicGetItemsOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromGetOrder(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromGetOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromGetOrderCompleted(object state) {
            if ((this.GetInvoiceDFromGetOrderCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromGetOrderCompleted(this, new GetInvoiceDFromGetOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromGetOrderAsync(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromGetOrderAsync(vStorId, vTaxId, vObsGetOrder, vDicGetItemsOption, null);
        }
        
        public void GetInvoiceDFromGetOrderAsync(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromGetOrderDelegate == null)) {
                this.onBeginGetInvoiceDFromGetOrderDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromGetOrder);
            }
            if ((this.onEndGetInvoiceDFromGetOrderDelegate == null)) {
                this.onEndGetInvoiceDFromGetOrderDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromGetOrder);
            }
            if ((this.onGetInvoiceDFromGetOrderCompletedDelegate == null)) {
                this.onGetInvoiceDFromGetOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromGetOrderCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromGetOrderDelegate, new object[] {
                        vStorId,
                        vTaxId,
                        vObsGetOrder,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromGetOrderDelegate, this.onGetInvoiceDFromGetOrderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromExcel2(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromExcel2(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromExcel2(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromExcel2(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromExcel2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStorId = ((decimal)(inValues[0]));
            decimal vTaxId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromExcel2(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromExcel2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromExcel2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromExcel2Completed(object state) {
            if ((this.GetInvoiceDFromExcel2Completed != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromExcel2Completed(this, new GetInvoiceDFromExcel2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromExcel2Async(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromExcel2Async(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, null);
        }
        
        public void GetInvoiceDFromExcel2Async(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromExcel2Delegate == null)) {
                this.onBeginGetInvoiceDFromExcel2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromExcel2);
            }
            if ((this.onEndGetInvoiceDFromExcel2Delegate == null)) {
                this.onEndGetInvoiceDFromExcel2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromExcel2);
            }
            if ((this.onGetInvoiceDFromExcel2CompletedDelegate == null)) {
                this.onGetInvoiceDFromExcel2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromExcel2Completed);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromExcel2Delegate, new object[] {
                        vStorId,
                        vTaxId,
                        vGetExcelOption,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromExcel2Delegate, this.onGetInvoiceDFromExcel2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromExcel(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromExcel(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromExcel(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromExcel(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStorId = ((decimal)(inValues[0]));
            decimal vTaxId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromExcel(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromExcel(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromExcel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromExcelCompleted(object state) {
            if ((this.GetInvoiceDFromExcelCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromExcelCompleted(this, new GetInvoiceDFromExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromExcelAsync(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromExcelAsync(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, null);
        }
        
        public void GetInvoiceDFromExcelAsync(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromExcelDelegate == null)) {
                this.onBeginGetInvoiceDFromExcelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromExcel);
            }
            if ((this.onEndGetInvoiceDFromExcelDelegate == null)) {
                this.onEndGetInvoiceDFromExcelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromExcel);
            }
            if ((this.onGetInvoiceDFromExcelCompletedDelegate == null)) {
                this.onGetInvoiceDFromExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromExcelCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromExcelDelegate, new object[] {
                        vStorId,
                        vTaxId,
                        vGetExcelOption,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromExcelDelegate, this.onGetInvoiceDFromExcelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromCollections(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromCollections(taxId, dicGetOption, dicGetItemsOption, itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromCollections(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromCollections(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromCollections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal taxId = ((decimal)(inValues[0]));
            System.Collections.Generic.Dictionary<string, string> dicGetOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> dicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            decimal itmId = ((decimal)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromCollections(taxId, dicGetOption, dicGetItemsOption, itmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromCollections(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromCollections(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromCollectionsCompleted(object state) {
            if ((this.GetInvoiceDFromCollectionsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromCollectionsCompleted(this, new GetInvoiceDFromCollectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromCollectionsAsync(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId) {
            this.GetInvoiceDFromCollectionsAsync(taxId, dicGetOption, dicGetItemsOption, itmId, null);
        }
        
        public void GetInvoiceDFromCollectionsAsync(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId, object userState) {
            if ((this.onBeginGetInvoiceDFromCollectionsDelegate == null)) {
                this.onBeginGetInvoiceDFromCollectionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromCollections);
            }
            if ((this.onEndGetInvoiceDFromCollectionsDelegate == null)) {
                this.onEndGetInvoiceDFromCollectionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromCollections);
            }
            if ((this.onGetInvoiceDFromCollectionsCompletedDelegate == null)) {
                this.onGetInvoiceDFromCollectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromCollectionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromCollectionsDelegate, new object[] {
                        taxId,
                        dicGetOption,
                        dicGetItemsOption,
                        itmId}, this.onEndGetInvoiceDFromCollectionsDelegate, this.onGetInvoiceDFromCollectionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromMainItm(decimal itmMainId, decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromMainItm(itmMainId, taxId, dicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromMainItm(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromMainItm(result);
        }
    }
}
