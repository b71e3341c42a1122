namespace RENVAREX.Silverlight.HosInvoices2Service {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcHosInvoices2Client : System.ServiceModel.ClientBase<svcHosInvoices2>, svcHosInvoices2 {
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginSavSavedFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndSavSavedFlagDelegate;
        
        private System.Threading.SendOrPostCallback onSavSavedFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginGetInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndGetInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginGetMaxInvVchrNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndGetMaxInvVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInvVchrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginGetMaxInvVchrSubNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndGetMaxInvVchrSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInvVchrSubNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginGetInvoiceDDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndGetInvoiceDDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginGetItemDetailsDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndGetItemDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginGetOneInvoiceDDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndGetOneInvoiceDDelegate;
        
        private System.Threading.SendOrPostCallback onGetOneInvoiceDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginSentInvoiceByMailDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndSentInvoiceByMailDelegate;
        
        private System.Threading.SendOrPostCallback onSentInvoiceByMailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcHosInvoices2Client() {
        }
        
        public svcHosInvoices2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcHosInvoices2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcHosInvoices2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcHosInvoices2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<SavSavedFlagCompletedEventArgs> SavSavedFlagCompleted;
        
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetInvoiceCompletedEventArgs> GetInvoiceCompleted;
        
        public event System.EventHandler<GetMaxInvVchrNumCompletedEventArgs> GetMaxInvVchrNumCompleted;
        
        public event System.EventHandler<GetMaxInvVchrSubNumCompletedEventArgs> GetMaxInvVchrSubNumCompleted;
        
        public event System.EventHandler<GetInvoiceDCompletedEventArgs> GetInvoiceDCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<GetItemDetailsCompletedEventArgs> GetItemDetailsCompleted;
        
        public event System.EventHandler<GetOneInvoiceDCompletedEventArgs> GetOneInvoiceDCompleted;
        
        public event System.EventHandler<SentInvoiceByMailCompletedEventArgs> SentInvoiceByMailCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginFillComboes(int vVoucherTypes, int vSalesManFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vVoucherTypes, vSalesManFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHosInvoices2.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVoucherTypes = ((int)(inValues[0]));
            int vSalesManFlag = ((int)(inValues[1]));
            return ((svcHosInvoices2)(this)).BeginFillComboes(vVoucherTypes, vSalesManFlag, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcHosInvoices2)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(int vVoucherTypes, int vSalesManFlag) {
            this.FillComboesAsync(vVoucherTypes, vSalesManFlag, null);
        }
        
        public void FillComboesAsync(int vVoucherTypes, int vSalesManFlag, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vVoucherTypes,
                        vSalesManFlag}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginSaveM(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, int vInOutInWordAutoFillPrice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vInvInvoicesRecord, vObsInvInvoicesDRecords, vObsInvoiceQuantityMovement, vCostCalculatFlag, vObsAccVouchersD, vDeletedEntitiesInfo, vStorIdDetails, vStorIdDetails2, vStorEffect, vCheckQuantity, vInOutInWordAutoFillPrice, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHosInvoices2.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord = ((RENVAREX.Entities.INV.InvInvoices)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement>)(inValues[2]));
            int vCostCalculatFlag = ((int)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[5]));
            decimal vStorIdDetails = ((decimal)(inValues[6]));
            decimal vStorIdDetails2 = ((decimal)(inValues[7]));
            int vStorEffect = ((int)(inValues[8]));
            int vCheckQuantity = ((int)(inValues[9]));
            int vInOutInWordAutoFillPrice = ((int)(inValues[10]));
            return ((svcHosInvoices2)(this)).BeginSaveM(vInvInvoicesRecord, vObsInvInvoicesDRecords, vObsInvoiceQuantityMovement, vCostCalculatFlag, vObsAccVouchersD, vDeletedEntitiesInfo, vStorIdDetails, vStorIdDetails2, vStorEffect, vCheckQuantity, vInOutInWordAutoFillPrice, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHosInvoices2)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, int vInOutInWordAutoFillPrice) {
            this.SaveMAsync(vInvInvoicesRecord, vObsInvInvoicesDRecords, vObsInvoiceQuantityMovement, vCostCalculatFlag, vObsAccVouchersD, vDeletedEntitiesInfo, vStorIdDetails, vStorIdDetails2, vStorEffect, vCheckQuantity, vInOutInWordAutoFillPrice, null);
        }
        
        public void SaveMAsync(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, int vInOutInWordAutoFillPrice, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vInvInvoicesRecord,
                        vObsInvInvoicesDRecords,
                        vObsInvoiceQuantityMovement,
                        vCostCalculatFlag,
                        vObsAccVouchersD,
                        vDeletedEntitiesInfo,
                        vStorIdDetails,
                        vStorIdDetails2,
                        vStorEffect,
                        vCheckQuantity,
                        vInOutInWordAutoFillPrice}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginSavSavedFlag(decimal vInvId, int vInvSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavSavedFlag(vInvId, vInvSavedFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHosInvoices2.EndSavSavedFlag(System.IAsyncResult result) {
            return base.Channel.EndSavSavedFlag(result);
        }
        
        private System.IAsyncResult OnBeginSavSavedFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            int vInvSavedFlag = ((int)(inValues[1]));
            return ((svcHosInvoices2)(this)).BeginSavSavedFlag(vInvId, vInvSavedFlag, callback, asyncState);
        }
        
        private object[] OnEndSavSavedFlag(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHosInvoices2)(this)).EndSavSavedFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavSavedFlagCompleted(object state) {
            if ((this.SavSavedFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.SavSavedFlagCompleted(this, new SavSavedFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavSavedFlagAsync(decimal vInvId, int vInvSavedFlag) {
            this.SavSavedFlagAsync(vInvId, vInvSavedFlag, null);
        }
        
        public void SavSavedFlagAsync(decimal vInvId, int vInvSavedFlag, object userState) {
            if ((this.onBeginSavSavedFlagDelegate == null)) {
                this.onBeginSavSavedFlagDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginSavSavedFlag);
            }
            if ((this.onEndSavSavedFlagDelegate == null)) {
                this.onEndSavSavedFlagDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndSavSavedFlag);
            }
            if ((this.onSavSavedFlagCompletedDelegate == null)) {
                this.onSavSavedFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavSavedFlagCompleted);
            }
            base.InvokeAsync(this.onBeginSavSavedFlagDelegate, new object[] {
                        vInvId,
                        vInvSavedFlag}, this.onEndSavSavedFlagDelegate, this.onSavSavedFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginSaveD(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(vInvId, vOneInvInvoicesD, vStorEffect, vInvoice_Quantity_Movement, vInvItmSerialDesc, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHosInvoices2.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD = ((RENVAREX.Entities.INV.InvInvoicesD)(inValues[1]));
            int vStorEffect = ((int)(inValues[2]));
            RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement = ((RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement)(inValues[3]));
            string vInvItmSerialDesc = ((string)(inValues[4]));
            return ((svcHosInvoices2)(this)).BeginSaveD(vInvId, vOneInvInvoicesD, vStorEffect, vInvoice_Quantity_Movement, vInvItmSerialDesc, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHosInvoices2)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc) {
            this.SaveDAsync(vInvId, vOneInvInvoicesD, vStorEffect, vInvoice_Quantity_Movement, vInvItmSerialDesc, null);
        }
        
        public void SaveDAsync(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        vInvId,
                        vOneInvInvoicesD,
                        vStorEffect,
                        vInvoice_Quantity_Movement,
                        vInvItmSerialDesc}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHosInvoices2.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcHosInvoices2)(this)).BeginDelete(vDeletedEntitiesInfo, vInvId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHosInvoices2)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId) {
            this.DeleteAsync(vDeletedEntitiesInfo, vInvId, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo,
                        vInvId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoice(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Invoice_Acc svcHosInvoices2.EndGetInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((svcHosInvoices2)(this)).BeginGetInvoice(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetInvoice(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.Invoice_Acc retVal = ((svcHosInvoices2)(this)).EndGetInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceCompleted(object state) {
            if ((this.GetInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceCompleted(this, new GetInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceAsync(decimal vInvId) {
            this.GetInvoiceAsync(vInvId, null);
        }
        
        public void GetInvoiceAsync(decimal vInvId, object userState) {
            if ((this.onBeginGetInvoiceDelegate == null)) {
                this.onBeginGetInvoiceDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginGetInvoice);
            }
            if ((this.onEndGetInvoiceDelegate == null)) {
                this.onEndGetInvoiceDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndGetInvoice);
            }
            if ((this.onGetInvoiceCompletedDelegate == null)) {
                this.onGetInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDelegate, new object[] {
                        vInvId}, this.onEndGetInvoiceDelegate, this.onGetInvoiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginGetMaxInvVchrNum(int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInvVchrNum(vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHosInvoices2.EndGetMaxInvVchrNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInvVchrNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInvVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVchrTypeId = ((int)(inValues[0]));
            return ((svcHosInvoices2)(this)).BeginGetMaxInvVchrNum(vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvVchrNum(System.IAsyncResult result) {
            int retVal = ((svcHosInvoices2)(this)).EndGetMaxInvVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxInvVchrNumCompleted(object state) {
            if ((this.GetMaxInvVchrNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvVchrNumCompleted(this, new GetMaxInvVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxInvVchrNumAsync(int vVchrTypeId) {
            this.GetMaxInvVchrNumAsync(vVchrTypeId, null);
        }
        
        public void GetMaxInvVchrNumAsync(int vVchrTypeId, object userState) {
            if ((this.onBeginGetMaxInvVchrNumDelegate == null)) {
                this.onBeginGetMaxInvVchrNumDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginGetMaxInvVchrNum);
            }
            if ((this.onEndGetMaxInvVchrNumDelegate == null)) {
                this.onEndGetMaxInvVchrNumDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndGetMaxInvVchrNum);
            }
            if ((this.onGetMaxInvVchrNumCompletedDelegate == null)) {
                this.onGetMaxInvVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvVchrNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxInvVchrNumDelegate, new object[] {
                        vVchrTypeId}, this.onEndGetMaxInvVchrNumDelegate, this.onGetMaxInvVchrNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginGetMaxInvVchrSubNum(System.Nullable<decimal> vSalesManId, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInvVchrSubNum(vSalesManId, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHosInvoices2.EndGetMaxInvVchrSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInvVchrSubNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInvVchrSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            int vVchrTypeId = ((int)(inValues[1]));
            return ((svcHosInvoices2)(this)).BeginGetMaxInvVchrSubNum(vSalesManId, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvVchrSubNum(System.IAsyncResult result) {
            int retVal = ((svcHosInvoices2)(this)).EndGetMaxInvVchrSubNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxInvVchrSubNumCompleted(object state) {
            if ((this.GetMaxInvVchrSubNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvVchrSubNumCompleted(this, new GetMaxInvVchrSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxInvVchrSubNumAsync(System.Nullable<decimal> vSalesManId, int vVchrTypeId) {
            this.GetMaxInvVchrSubNumAsync(vSalesManId, vVchrTypeId, null);
        }
        
        public void GetMaxInvVchrSubNumAsync(System.Nullable<decimal> vSalesManId, int vVchrTypeId, object userState) {
            if ((this.onBeginGetMaxInvVchrSubNumDelegate == null)) {
                this.onBeginGetMaxInvVchrSubNumDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginGetMaxInvVchrSubNum);
            }
            if ((this.onEndGetMaxInvVchrSubNumDelegate == null)) {
                this.onEndGetMaxInvVchrSubNumDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndGetMaxInvVchrSubNum);
            }
            if ((this.onGetMaxInvVchrSubNumCompletedDelegate == null)) {
                this.onGetMaxInvVchrSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvVchrSubNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxInvVchrSubNumDelegate, new object[] {
                        vSalesManId,
                        vVchrTypeId}, this.onEndGetMaxInvVchrSubNumDelegate, this.onGetMaxInvVchrSubNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginGetInvoiceD(decimal vInvId, System.Collections.Generic.Dictionary<string, object> vDicOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceD(vInvId, vDicOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> svcHosInvoices2.EndGetInvoiceD(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceD(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            System.Collections.Generic.Dictionary<string, object> vDicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[1]));
            return ((svcHosInvoices2)(this)).BeginGetInvoiceD(vInvId, vDicOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((svcHosInvoices2)(this)).EndGetInvoiceD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDCompleted(object state) {
            if ((this.GetInvoiceDCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDCompleted(this, new GetInvoiceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDAsync(decimal vInvId, System.Collections.Generic.Dictionary<string, object> vDicOption) {
            this.GetInvoiceDAsync(vInvId, vDicOption, null);
        }
        
        public void GetInvoiceDAsync(decimal vInvId, System.Collections.Generic.Dictionary<string, object> vDicOption, object userState) {
            if ((this.onBeginGetInvoiceDDelegate == null)) {
                this.onBeginGetInvoiceDDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginGetInvoiceD);
            }
            if ((this.onEndGetInvoiceDDelegate == null)) {
                this.onEndGetInvoiceDDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndGetInvoiceD);
            }
            if ((this.onGetInvoiceDCompletedDelegate == null)) {
                this.onGetInvoiceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDDelegate, new object[] {
                        vInvId,
                        vDicOption}, this.onEndGetInvoiceDDelegate, this.onGetInvoiceDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginNavigation(int vVchrTypeId, string vInvNum, string vNvValue, string vSalesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vVchrTypeId, vInvNum, vNvValue, vSalesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHosInvoices2.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVchrTypeId = ((int)(inValues[0]));
            string vInvNum = ((string)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            string vSalesManId = ((string)(inValues[3]));
            return ((svcHosInvoices2)(this)).BeginNavigation(vVchrTypeId, vInvNum, vNvValue, vSalesManId, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHosInvoices2)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(int vVchrTypeId, string vInvNum, string vNvValue, string vSalesManId) {
            this.NavigationAsync(vVchrTypeId, vInvNum, vNvValue, vSalesManId, null);
        }
        
        public void NavigationAsync(int vVchrTypeId, string vInvNum, string vNvValue, string vSalesManId, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vVchrTypeId,
                        vInvNum,
                        vNvValue,
                        vSalesManId}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemDetails(vItmId, vUnitId, vGetOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHosInvoices2.EndGetItemDetails(System.IAsyncResult result) {
            return base.Channel.EndGetItemDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetItemDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            decimal vUnitId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            return ((svcHosInvoices2)(this)).BeginGetItemDetails(vItmId, vUnitId, vGetOption, callback, asyncState);
        }
        
        private object[] OnEndGetItemDetails(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHosInvoices2)(this)).EndGetItemDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemDetailsCompleted(object state) {
            if ((this.GetItemDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemDetailsCompleted(this, new GetItemDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemDetailsAsync(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption) {
            this.GetItemDetailsAsync(vItmId, vUnitId, vGetOption, null);
        }
        
        public void GetItemDetailsAsync(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, object userState) {
            if ((this.onBeginGetItemDetailsDelegate == null)) {
                this.onBeginGetItemDetailsDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginGetItemDetails);
            }
            if ((this.onEndGetItemDetailsDelegate == null)) {
                this.onEndGetItemDetailsDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndGetItemDetails);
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
        System.IAsyncResult svcHosInvoices2.BeginGetOneInvoiceD(decimal vInvId, decimal vItmId, decimal vStorId_Details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOneInvoiceD(vInvId, vItmId, vStorId_Details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHosInvoices2.EndGetOneInvoiceD(System.IAsyncResult result) {
            return base.Channel.EndGetOneInvoiceD(result);
        }
        
        private System.IAsyncResult OnBeginGetOneInvoiceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            decimal vItmId = ((decimal)(inValues[1]));
            decimal vStorId_Details = ((decimal)(inValues[2]));
            return ((svcHosInvoices2)(this)).BeginGetOneInvoiceD(vInvId, vItmId, vStorId_Details, callback, asyncState);
        }
        
        private object[] OnEndGetOneInvoiceD(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHosInvoices2)(this)).EndGetOneInvoiceD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOneInvoiceDCompleted(object state) {
            if ((this.GetOneInvoiceDCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOneInvoiceDCompleted(this, new GetOneInvoiceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOneInvoiceDAsync(decimal vInvId, decimal vItmId, decimal vStorId_Details) {
            this.GetOneInvoiceDAsync(vInvId, vItmId, vStorId_Details, null);
        }
        
        public void GetOneInvoiceDAsync(decimal vInvId, decimal vItmId, decimal vStorId_Details, object userState) {
            if ((this.onBeginGetOneInvoiceDDelegate == null)) {
                this.onBeginGetOneInvoiceDDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginGetOneInvoiceD);
            }
            if ((this.onEndGetOneInvoiceDDelegate == null)) {
                this.onEndGetOneInvoiceDDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndGetOneInvoiceD);
            }
            if ((this.onGetOneInvoiceDCompletedDelegate == null)) {
                this.onGetOneInvoiceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOneInvoiceDCompleted);
            }
            base.InvokeAsync(this.onBeginGetOneInvoiceDDelegate, new object[] {
                        vInvId,
                        vItmId,
                        vStorId_Details}, this.onEndGetOneInvoiceDDelegate, this.onGetOneInvoiceDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHosInvoices2.BeginSentInvoiceByMail(string vQueryString, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSentInvoiceByMail(vQueryString, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHosInvoices2.EndSentInvoiceByMail(System.IAsyncResult result) {
            return base.Channel.EndSentInvoiceByMail(result);
        }
        
        private System.IAsyncResult OnBeginSentInvoiceByMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vQueryString = ((string)(inValues[0]));
            return ((svcHosInvoices2)(this)).BeginSentInvoiceByMail(vQueryString, callback, asyncState);
        }
        
        private object[] OnEndSentInvoiceByMail(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHosInvoices2)(this)).EndSentInvoiceByMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSentInvoiceByMailCompleted(object state) {
            if ((this.SentInvoiceByMailCompleted != null)) {
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.SentInvoiceByMailCompleted(this, new SentInvoiceByMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SentInvoiceByMailAsync(string vQueryString) {
            this.SentInvoiceByMailAsync(vQueryString, null);
        }
        
        public void SentInvoiceByMailAsync(string vQueryString, object userState) {
            if ((this.onBeginSentInvoiceByMailDelegate == null)) {
                this.onBeginSentInvoiceByMailDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginSentInvoiceByMail);
            }
            if ((this.onEndSentInvoiceByMailDelegate == null)) {
                this.onEndSentInvoiceByMailDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndSentInvoiceByMail);
            }
            if ((this.onSentInvoiceByMailCompletedDelegate == null)) {
                this.onSentInvoiceByMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSentInvoiceByMailCompleted);
            }
            base.InvokeAsync(this.onBeginSentInvoiceByMailDelegate, new object[] {
                        vQueryString}, this.onEndSentInvoiceByMailDelegate, this.onSentInvoiceByMailCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHosInvoices2>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcHosInvoices2>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcHosInvoices2 CreateChannel() {
            return new svcHosInvoices2ClientChannel(this);
        }
        
        private class svcHosInvoices2ClientChannel : System.ServiceModel.ClientBase<svcHosInvoices2>.ChannelBase<svcHosInvoices2>, svcHosInvoices2 {
            
            public svcHosInvoices2ClientChannel(System.ServiceModel.ClientBase<svcHosInvoices2> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(int vVoucherTypes, int vSalesManFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVoucherTypes;
                _args[1] = vSalesManFlag;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, int vInOutInWordAutoFillPrice, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[11];
                _args[0] = vInvInvoicesRecord;
                _args[1] = vObsInvInvoicesDRecords;
                _args[2] = vObsInvoiceQuantityMovement;
                _args[3] = vCostCalculatFlag;
                _args[4] = vObsAccVouchersD;
                _args[5] = vDeletedEntitiesInfo;
                _args[6] = vStorIdDetails;
                _args[7] = vStorIdDetails2;
                _args[8] = vStorEffect;
                _args[9] = vCheckQuantity;
                _args[10] = vInOutInWordAutoFillPrice;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavSavedFlag(decimal vInvId, int vInvSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInvId;
                _args[1] = vInvSavedFlag;
                System.IAsyncResult _result = base.BeginInvoke("SavSavedFlag", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavSavedFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vInvId;
                _args[1] = vOneInvInvoicesD;
                _args[2] = vStorEffect;
                _args[3] = vInvoice_Quantity_Movement;
                _args[4] = vInvItmSerialDesc;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDeletedEntitiesInfo;
                _args[1] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoice", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.Invoice_Acc EndGetInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.Invoice_Acc _result = ((RENVAREX.Entities.OtherEntities.Invoice_Acc)(base.EndInvoke("GetInvoice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxInvVchrNum(int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxInvVchrNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxInvVchrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxInvVchrNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxInvVchrSubNum(System.Nullable<decimal> vSalesManId, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vSalesManId;
                _args[1] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxInvVchrSubNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxInvVchrSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxInvVchrSubNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvoiceD(decimal vInvId, System.Collections.Generic.Dictionary<string, object> vDicOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInvId;
                _args[1] = vDicOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(int vVchrTypeId, string vInvNum, string vNvValue, string vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vVchrTypeId;
                _args[1] = vInvNum;
                _args[2] = vNvValue;
                _args[3] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vItmId;
                _args[1] = vUnitId;
                _args[2] = vGetOption;
                System.IAsyncResult _result = base.BeginInvoke("GetItemDetails", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetItemDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetItemDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOneInvoiceD(decimal vInvId, decimal vItmId, decimal vStorId_Details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vInvId;
                _args[1] = vItmId;
                _args[2] = vStorId_Details;
                System.IAsyncResult _result = base.BeginInvoke("GetOneInvoiceD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetOneInvoiceD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetOneInvoiceD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSentInvoiceByMail(string vQueryString, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vQueryString;
                System.IAsyncResult _result = base.BeginInvoke("SentInvoiceByMail", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSentInvoiceByMail(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SentInvoiceByMail", _args, result)));
                return _result;
            }
        }
    }
}
