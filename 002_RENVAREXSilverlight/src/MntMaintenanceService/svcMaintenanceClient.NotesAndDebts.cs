namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System.ServiceModel;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance {

        public void MaintenanceDUpdateFromDXcAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntD, string vMode, object userState) {
            if ((this.onBeginMaintenanceDUpdateFromDXcDelegate == null)) {
                this.onBeginMaintenanceDUpdateFromDXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginMaintenanceDUpdateFromDXc);
            }
            if ((this.onEndMaintenanceDUpdateFromDXcDelegate == null)) {
                this.onEndMaintenanceDUpdateFromDXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndMaintenanceDUpdateFromDXc);
            }
            if ((this.onMaintenanceDUpdateFromDXcCompletedDelegate == null)) {
                this.onMaintenanceDUpdateFromDXcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMaintenanceDUpdateFromDXcCompleted);
            }
            base.InvokeAsync(this.onBeginMaintenanceDUpdateFromDXcDelegate, new object[] {
                        vMntD,
                        vMode}, this.onEndMaintenanceDUpdateFromDXcDelegate, this.onMaintenanceDUpdateFromDXcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginMaintenanceDUpdate(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, string vMode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMaintenanceDUpdate(vMntMaintenanceD, vMode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MNT.MntMaintenanceD RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndMaintenanceDUpdate(System.IAsyncResult result) {
            return base.Channel.EndMaintenanceDUpdate(result);
        }
        
        private System.IAsyncResult OnBeginMaintenanceDUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD = ((RENVAREX.Entities.MNT.MntMaintenanceD)(inValues[0]));
            string vMode = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginMaintenanceDUpdate(vMntMaintenanceD, vMode, callback, asyncState);
        }
        
        private object[] OnEndMaintenanceDUpdate(System.IAsyncResult result) {
            RENVAREX.Entities.MNT.MntMaintenanceD retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndMaintenanceDUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMaintenanceDUpdateCompleted(object state) {
            if ((this.MaintenanceDUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.MaintenanceDUpdateCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.MaintenanceDUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MaintenanceDUpdateAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, string vMode) {
            this.MaintenanceDUpdateAsync(vMntMaintenanceD, vMode, null);
        }
        
        public void MaintenanceDUpdateAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, string vMode, object userState) {
            if ((this.onBeginMaintenanceDUpdateDelegate == null)) {
                this.onBeginMaintenanceDUpdateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginMaintenanceDUpdate);
            }
            if ((this.onEndMaintenanceDUpdateDelegate == null)) {
                this.onEndMaintenanceDUpdateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndMaintenanceDUpdate);
            }
            if ((this.onMaintenanceDUpdateCompletedDelegate == null)) {
                this.onMaintenanceDUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMaintenanceDUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginMaintenanceDUpdateDelegate, new object[] {
                        vMntMaintenanceD,
                        vMode}, this.onEndMaintenanceDUpdateDelegate, this.onMaintenanceDUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetAllDMntNotes(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDMntNotes(vMntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceNote> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetAllDMntNotes(System.IAsyncResult result) {
            return base.Channel.EndGetAllDMntNotes(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDMntNotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMntId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetAllDMntNotes(vMntId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDMntNotes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceNote> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetAllDMntNotes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDMntNotesCompleted(object state) {
            if ((this.GetAllDMntNotesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDMntNotesCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.GetAllDMntNotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDMntNotesAsync(System.Nullable<decimal> vMntId) {
            this.GetAllDMntNotesAsync(vMntId, null);
        }
        
        public void GetAllDMntNotesAsync(System.Nullable<decimal> vMntId, object userState) {
            if ((this.onBeginGetAllDMntNotesDelegate == null)) {
                this.onBeginGetAllDMntNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetAllDMntNotes);
            }
            if ((this.onEndGetAllDMntNotesDelegate == null)) {
                this.onEndGetAllDMntNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetAllDMntNotes);
            }
            if ((this.onGetAllDMntNotesCompletedDelegate == null)) {
                this.onGetAllDMntNotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDMntNotesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDMntNotesDelegate, new object[] {
                        vMntId}, this.onEndGetAllDMntNotesDelegate, this.onGetAllDMntNotesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveDMntNotes(RENVAREX.Entities.MNT.MntMaintenanceNote vMntMaintenanceNote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDMntNotes(vMntMaintenanceNote, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveDMntNotes(System.IAsyncResult result) {
            return base.Channel.EndSaveDMntNotes(result);
        }
        
        private System.IAsyncResult OnBeginSaveDMntNotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceNote vMntMaintenanceNote = ((RENVAREX.Entities.MNT.MntMaintenanceNote)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveDMntNotes(vMntMaintenanceNote, callback, asyncState);
        }
        
        private object[] OnEndSaveDMntNotes(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveDMntNotes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDMntNotesCompleted(object state) {
            if ((this.SaveDMntNotesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDMntNotesCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.SaveDMntNotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDMntNotesAsync(RENVAREX.Entities.MNT.MntMaintenanceNote vMntMaintenanceNote) {
            this.SaveDMntNotesAsync(vMntMaintenanceNote, null);
        }
        
        public void SaveDMntNotesAsync(RENVAREX.Entities.MNT.MntMaintenanceNote vMntMaintenanceNote, object userState) {
            if ((this.onBeginSaveDMntNotesDelegate == null)) {
                this.onBeginSaveDMntNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveDMntNotes);
            }
            if ((this.onEndSaveDMntNotesDelegate == null)) {
                this.onEndSaveDMntNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndSaveDMntNotes);
            }
            if ((this.onSaveDMntNotesCompletedDelegate == null)) {
                this.onSaveDMntNotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDMntNotesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDMntNotesDelegate, new object[] {
                        vMntMaintenanceNote}, this.onEndSaveDMntNotesDelegate, this.onSaveDMntNotesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteMntNotes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntNotes(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteMntNotes(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntNotes(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMntNotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteMntNotes(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteMntNotes(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteMntNotes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMntNotesCompleted(object state) {
            if ((this.DeleteMntNotesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntNotesCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.DeleteMntNotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntNotesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteMntNotesAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteMntNotesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteMntNotesDelegate == null)) {
                this.onBeginDeleteMntNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteMntNotes);
            }
            if ((this.onEndDeleteMntNotesDelegate == null)) {
                this.onEndDeleteMntNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndDeleteMntNotes);
            }
            if ((this.onDeleteMntNotesCompletedDelegate == null)) {
                this.onDeleteMntNotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntNotesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntNotesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteMntNotesDelegate, this.onDeleteMntNotesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginExpContCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExpContCount(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndExpContCount(System.IAsyncResult result) {
            return base.Channel.EndExpContCount(result);
        }
        
        private System.IAsyncResult OnBeginExpContCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginExpContCount(callback, asyncState);
        }
        
        private object[] OnEndExpContCount(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndExpContCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExpContCountCompleted(object state) {
            if ((this.ExpContCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.ExpContCountCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.ExpContCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExpContCountAsync() {
            this.ExpContCountAsync(null);
        }
        
        public void ExpContCountAsync(object userState) {
            if ((this.onBeginExpContCountDelegate == null)) {
                this.onBeginExpContCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginExpContCount);
            }
            if ((this.onEndExpContCountDelegate == null)) {
                this.onEndExpContCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndExpContCount);
            }
            if ((this.onExpContCountCompletedDelegate == null)) {
                this.onExpContCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExpContCountCompleted);
            }
            base.InvokeAsync(this.onBeginExpContCountDelegate, null, this.onEndExpContCountDelegate, this.onExpContCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginMaintenanceDebt(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMaintenanceDebt(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndMaintenanceDebt(System.IAsyncResult result) {
            return base.Channel.EndMaintenanceDebt(result);
        }
        
        private System.IAsyncResult OnBeginMaintenanceDebt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginMaintenanceDebt(callback, asyncState);
        }
        
        private object[] OnEndMaintenanceDebt(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndMaintenanceDebt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMaintenanceDebtCompleted(object state) {
            if ((this.MaintenanceDebtCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.MaintenanceDebtCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.MaintenanceDebtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MaintenanceDebtAsync() {
            this.MaintenanceDebtAsync(null);
        }
        
        public void MaintenanceDebtAsync(object userState) {
            if ((this.onBeginMaintenanceDebtDelegate == null)) {
                this.onBeginMaintenanceDebtDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginMaintenanceDebt);
            }
            if ((this.onEndMaintenanceDebtDelegate == null)) {
                this.onEndMaintenanceDebtDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndMaintenanceDebt);
            }
            if ((this.onMaintenanceDebtCompletedDelegate == null)) {
                this.onMaintenanceDebtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMaintenanceDebtCompleted);
            }
            base.InvokeAsync(this.onBeginMaintenanceDebtDelegate, null, this.onEndMaintenanceDebtDelegate, this.onMaintenanceDebtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetListMntMaintenanceMXc(System.Collections.Generic.Dictionary<string, string> vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListMntMaintenanceMXc(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetListMntMaintenanceMXc(System.IAsyncResult result) {
            return base.Channel.EndGetListMntMaintenanceMXc(result);
        }
        
        private System.IAsyncResult OnBeginGetListMntMaintenanceMXc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vParm = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetListMntMaintenanceMXc(vParm, callback, asyncState);
        }
        
        private object[] OnEndGetListMntMaintenanceMXc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetListMntMaintenanceMXc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListMntMaintenanceMXcCompleted(object state) {
            if ((this.GetListMntMaintenanceMXcCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListMntMaintenanceMXcCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.GetListMntMaintenanceMXcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListMntMaintenanceMXcAsync(System.Collections.Generic.Dictionary<string, string> vParm) {
            this.GetListMntMaintenanceMXcAsync(vParm, null);
        }
        
        public void GetListMntMaintenanceMXcAsync(System.Collections.Generic.Dictionary<string, string> vParm, object userState) {
            if ((this.onBeginGetListMntMaintenanceMXcDelegate == null)) {
                this.onBeginGetListMntMaintenanceMXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetListMntMaintenanceMXc);
            }
            if ((this.onEndGetListMntMaintenanceMXcDelegate == null)) {
                this.onEndGetListMntMaintenanceMXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetListMntMaintenanceMXc);
            }
            if ((this.onGetListMntMaintenanceMXcCompletedDelegate == null)) {
                this.onGetListMntMaintenanceMXcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListMntMaintenanceMXcCompleted);
            }
            base.InvokeAsync(this.onBeginGetListMntMaintenanceMXcDelegate, new object[] {
                        vParm}, this.onEndGetListMntMaintenanceMXcDelegate, this.onGetListMntMaintenanceMXcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetListAccFromMntMaintMXc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListAccFromMntMaintMXc(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetListAccFromMntMaintMXc(System.IAsyncResult result) {
            return base.Channel.EndGetListAccFromMntMaintMXc(result);
        }
        
        private System.IAsyncResult OnBeginGetListAccFromMntMaintMXc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetListAccFromMntMaintMXc(callback, asyncState);
        }
        
        private object[] OnEndGetListAccFromMntMaintMXc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetListAccFromMntMaintMXc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListAccFromMntMaintMXcCompleted(object state) {
            if ((this.GetListAccFromMntMaintMXcCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListAccFromMntMaintMXcCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.GetListAccFromMntMaintMXcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListAccFromMntMaintMXcAsync() {
            this.GetListAccFromMntMaintMXcAsync(null);
        }
        
        public void GetListAccFromMntMaintMXcAsync(object userState) {
            if ((this.onBeginGetListAccFromMntMaintMXcDelegate == null)) {
                this.onBeginGetListAccFromMntMaintMXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetListAccFromMntMaintMXc);
            }
            if ((this.onEndGetListAccFromMntMaintMXcDelegate == null)) {
                this.onEndGetListAccFromMntMaintMXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetListAccFromMntMaintMXc);
            }
            if ((this.onGetListAccFromMntMaintMXcCompletedDelegate == null)) {
                this.onGetListAccFromMntMaintMXcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListAccFromMntMaintMXcCompleted);
            }
            base.InvokeAsync(this.onBeginGetListAccFromMntMaintMXcDelegate, null, this.onEndGetListAccFromMntMaintMXcDelegate, this.onGetListAccFromMntMaintMXcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetListMntMaintenanceDXc(System.Collections.Generic.Dictionary<string, string> vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListMntMaintenanceDXc(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetListMntMaintenanceDXc(System.IAsyncResult result) {
            return base.Channel.EndGetListMntMaintenanceDXc(result);
        }
        
        private System.IAsyncResult OnBeginGetListMntMaintenanceDXc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vParm = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetListMntMaintenanceDXc(vParm, callback, asyncState);
        }
        
        private object[] OnEndGetListMntMaintenanceDXc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetListMntMaintenanceDXc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListMntMaintenanceDXcCompleted(object state) {
            if ((this.GetListMntMaintenanceDXcCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListMntMaintenanceDXcCompleted(this, new RENVAREX.Silverlight.MntMaintenanceService.GetListMntMaintenanceDXcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListMntMaintenanceDXcAsync(System.Collections.Generic.Dictionary<string, string> vParm) {
            this.GetListMntMaintenanceDXcAsync(vParm, null);
        }
        
        public void GetListMntMaintenanceDXcAsync(System.Collections.Generic.Dictionary<string, string> vParm, object userState) {
            if ((this.onBeginGetListMntMaintenanceDXcDelegate == null)) {
                this.onBeginGetListMntMaintenanceDXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetListMntMaintenanceDXc);
            }
            if ((this.onEndGetListMntMaintenanceDXcDelegate == null)) {
                this.onEndGetListMntMaintenanceDXcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetListMntMaintenanceDXc);
            }
            if ((this.onGetListMntMaintenanceDXcCompletedDelegate == null)) {
                this.onGetListMntMaintenanceDXcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListMntMaintenanceDXcCompleted);
            }
            base.InvokeAsync(this.onBeginGetListMntMaintenanceDXcDelegate, new object[] {
                        vParm}, this.onEndGetListMntMaintenanceDXcDelegate, this.onGetListMntMaintenanceDXcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginUpdateMntMaintenanceMAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateMntMaintenanceMAll(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndUpdateMntMaintenanceMAll(System.IAsyncResult result) {
            return base.Channel.EndUpdateMntMaintenanceMAll(result);
        }
    }
}
