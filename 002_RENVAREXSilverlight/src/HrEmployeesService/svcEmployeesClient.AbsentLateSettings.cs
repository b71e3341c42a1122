namespace RENVAREX.Silverlight.HrEmployeesService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {

        public void ListAllHrAbsentSettingsAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAllHrAbsentSettingsDelegate == null)) {
                this.onBeginListAllHrAbsentSettingsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListAllHrAbsentSettings);
            }
            if ((this.onEndListAllHrAbsentSettingsDelegate == null)) {
                this.onEndListAllHrAbsentSettingsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListAllHrAbsentSettings);
            }
            if ((this.onListAllHrAbsentSettingsCompletedDelegate == null)) {
                this.onListAllHrAbsentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllHrAbsentSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginListAllHrAbsentSettingsDelegate, new object[] {
                        vWhere,
                        vOrder}, this.onEndListAllHrAbsentSettingsDelegate, this.onListAllHrAbsentSettingsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindHrLateSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindHrLateSetting(vId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrLateSetting svcEmployees.EndFindHrLateSetting(System.IAsyncResult result) {
            return base.Channel.EndFindHrLateSetting(result);
        }

        private System.IAsyncResult OnBeginFindHrLateSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginFindHrLateSetting(vId, callback, asyncState);
        }

        private object[] OnEndFindHrLateSetting(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrLateSetting retVal = ((svcEmployees)(this)).EndFindHrLateSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnFindHrLateSettingCompleted(object state) {
            if ((this.FindHrLateSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindHrLateSettingCompleted(this, new FindHrLateSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FindHrLateSettingAsync(System.Nullable<decimal> vId) {
            this.FindHrLateSettingAsync(vId, null);
        }

        public void FindHrLateSettingAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindHrLateSettingDelegate == null)) {
                this.onBeginFindHrLateSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFindHrLateSetting);
            }
            if ((this.onEndFindHrLateSettingDelegate == null)) {
                this.onEndFindHrLateSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFindHrLateSetting);
            }
            if ((this.onFindHrLateSettingCompletedDelegate == null)) {
                this.onFindHrLateSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindHrLateSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFindHrLateSettingDelegate, new object[] {
                        vId}, this.onEndFindHrLateSettingDelegate, this.onFindHrLateSettingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveHrLateSetting(RENVAREX.Entities.HR.HrLateSetting vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHrLateSetting(vEntity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveHrLateSetting(System.IAsyncResult result) {
            return base.Channel.EndsaveHrLateSetting(result);
        }

        private System.IAsyncResult OnBeginsaveHrLateSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrLateSetting vEntity = ((RENVAREX.Entities.HR.HrLateSetting)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveHrLateSetting(vEntity, callback, asyncState);
        }

        private object[] OnEndsaveHrLateSetting(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveHrLateSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnsaveHrLateSettingCompleted(object state) {
            if ((this.saveHrLateSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveHrLateSettingCompleted(this, new saveHrLateSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveHrLateSettingAsync(RENVAREX.Entities.HR.HrLateSetting vEntity) {
            this.saveHrLateSettingAsync(vEntity, null);
        }

        public void saveHrLateSettingAsync(RENVAREX.Entities.HR.HrLateSetting vEntity, object userState) {
            if ((this.onBeginsaveHrLateSettingDelegate == null)) {
                this.onBeginsaveHrLateSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHrLateSetting);
            }
            if ((this.onEndsaveHrLateSettingDelegate == null)) {
                this.onEndsaveHrLateSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveHrLateSetting);
            }
            if ((this.onsaveHrLateSettingCompletedDelegate == null)) {
                this.onsaveHrLateSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHrLateSettingCompleted);
            }
            base.InvokeAsync(this.onBeginsaveHrLateSettingDelegate, new object[] {
                        vEntity}, this.onEndsaveHrLateSettingDelegate, this.onsaveHrLateSettingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveHrAbsentSetting(RENVAREX.Entities.HR.HrAbsentSetting vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHrAbsentSetting(vEntity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveHrAbsentSetting(System.IAsyncResult result) {
            return base.Channel.EndsaveHrAbsentSetting(result);
        }

        private System.IAsyncResult OnBeginsaveHrAbsentSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrAbsentSetting vEntity = ((RENVAREX.Entities.HR.HrAbsentSetting)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveHrAbsentSetting(vEntity, callback, asyncState);
        }

        private object[] OnEndsaveHrAbsentSetting(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveHrAbsentSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnsaveHrAbsentSettingCompleted(object state) {
            if ((this.saveHrAbsentSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveHrAbsentSettingCompleted(this, new saveHrAbsentSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveHrAbsentSettingAsync(RENVAREX.Entities.HR.HrAbsentSetting vEntity) {
            this.saveHrAbsentSettingAsync(vEntity, null);
        }

        public void saveHrAbsentSettingAsync(RENVAREX.Entities.HR.HrAbsentSetting vEntity, object userState) {
            if ((this.onBeginsaveHrAbsentSettingDelegate == null)) {
                this.onBeginsaveHrAbsentSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHrAbsentSetting);
            }
            if ((this.onEndsaveHrAbsentSettingDelegate == null)) {
                this.onEndsaveHrAbsentSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveHrAbsentSetting);
            }
            if ((this.onsaveHrAbsentSettingCompletedDelegate == null)) {
                this.onsaveHrAbsentSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHrAbsentSettingCompleted);
            }
            base.InvokeAsync(this.onBeginsaveHrAbsentSettingDelegate, new object[] {
                        vEntity}, this.onEndsaveHrAbsentSettingDelegate, this.onsaveHrAbsentSettingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteHrAbsentSetting(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHrAbsentSetting(vId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcEmployees.EndDeleteHrAbsentSetting(System.IAsyncResult result) {
            return base.Channel.EndDeleteHrAbsentSetting(result);
        }

        private System.IAsyncResult OnBeginDeleteHrAbsentSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteHrAbsentSetting(vId, callback, asyncState);
        }

        private object[] OnEndDeleteHrAbsentSetting(System.IAsyncResult result) {
            bool retVal = ((svcEmployees)(this)).EndDeleteHrAbsentSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteHrAbsentSettingCompleted(object state) {
            if ((this.DeleteHrAbsentSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHrAbsentSettingCompleted(this, new DeleteHrAbsentSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteHrAbsentSettingAsync(decimal vId) {
            this.DeleteHrAbsentSettingAsync(vId, null);
        }

        public void DeleteHrAbsentSettingAsync(decimal vId, object userState) {
            if ((this.onBeginDeleteHrAbsentSettingDelegate == null)) {
                this.onBeginDeleteHrAbsentSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteHrAbsentSetting);
            }
            if ((this.onEndDeleteHrAbsentSettingDelegate == null)) {
                this.onEndDeleteHrAbsentSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteHrAbsentSetting);
            }
            if ((this.onDeleteHrAbsentSettingCompletedDelegate == null)) {
                this.onDeleteHrAbsentSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHrAbsentSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteHrAbsentSettingDelegate, new object[] {
                        vId}, this.onEndDeleteHrAbsentSettingDelegate, this.onDeleteHrAbsentSettingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteHrLateSetting(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHrLateSetting(vId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcEmployees.EndDeleteHrLateSetting(System.IAsyncResult result) {
            return base.Channel.EndDeleteHrLateSetting(result);
        }

        private System.IAsyncResult OnBeginDeleteHrLateSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteHrLateSetting(vId, callback, asyncState);
        }

        private object[] OnEndDeleteHrLateSetting(System.IAsyncResult result) {
            bool retVal = ((svcEmployees)(this)).EndDeleteHrLateSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteHrLateSettingCompleted(object state) {
            if ((this.DeleteHrLateSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHrLateSettingCompleted(this, new DeleteHrLateSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteHrLateSettingAsync(decimal vId) {
            this.DeleteHrLateSettingAsync(vId, null);
        }

        public void DeleteHrLateSettingAsync(decimal vId, object userState) {
            if ((this.onBeginDeleteHrLateSettingDelegate == null)) {
                this.onBeginDeleteHrLateSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteHrLateSetting);
            }
            if ((this.onEndDeleteHrLateSettingDelegate == null)) {
                this.onEndDeleteHrLateSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteHrLateSetting);
            }
            if ((this.onDeleteHrLateSettingCompletedDelegate == null)) {
                this.onDeleteHrLateSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHrLateSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteHrLateSettingDelegate, new object[] {
                        vId}, this.onEndDeleteHrLateSettingDelegate, this.onDeleteHrLateSettingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteInvoiceVoucher(int vYear, decimal vInvTypeId, int vInvNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvoiceVoucher(vYear, vInvTypeId, vInvNum, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndDeleteInvoiceVoucher(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvoiceVoucher(result);
        }

        private System.IAsyncResult OnBeginDeleteInvoiceVoucher(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            decimal vInvTypeId = ((decimal)(inValues[1]));
            int vInvNum = ((int)(inValues[2]));
            return ((svcEmployees)(this)).BeginDeleteInvoiceVoucher(vYear, vInvTypeId, vInvNum, callback, asyncState);
        }

        private object[] OnEndDeleteInvoiceVoucher(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndDeleteInvoiceVoucher(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteInvoiceVoucherCompleted(object state) {
            if ((this.DeleteInvoiceVoucherCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvoiceVoucherCompleted(this, new DeleteInvoiceVoucherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteInvoiceVoucherAsync(int vYear, decimal vInvTypeId, int vInvNum) {
            this.DeleteInvoiceVoucherAsync(vYear, vInvTypeId, vInvNum, null);
        }

        public void DeleteInvoiceVoucherAsync(int vYear, decimal vInvTypeId, int vInvNum, object userState) {
            if ((this.onBeginDeleteInvoiceVoucherDelegate == null)) {
                this.onBeginDeleteInvoiceVoucherDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteInvoiceVoucher);
            }
            if ((this.onEndDeleteInvoiceVoucherDelegate == null)) {
                this.onEndDeleteInvoiceVoucherDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteInvoiceVoucher);
            }
            if ((this.onDeleteInvoiceVoucherCompletedDelegate == null)) {
                this.onDeleteInvoiceVoucherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvoiceVoucherCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInvoiceVoucherDelegate, new object[] {
                        vYear,
                        vInvTypeId,
                        vInvNum}, this.onEndDeleteInvoiceVoucherDelegate, this.onDeleteInvoiceVoucherCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindInvoiceByNum(int vYear, decimal vInvTypeId, int vInvNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindInvoiceByNum(vYear, vInvTypeId, vInvNum, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndFindInvoiceByNum(System.IAsyncResult result) {
            return base.Channel.EndFindInvoiceByNum(result);
        }

        private System.IAsyncResult OnBeginFindInvoiceByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            decimal vInvTypeId = ((decimal)(inValues[1]));
            int vInvNum = ((int)(inValues[2]));
            return ((svcEmployees)(this)).BeginFindInvoiceByNum(vYear, vInvTypeId, vInvNum, callback, asyncState);
        }

        private object[] OnEndFindInvoiceByNum(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndFindInvoiceByNum(result);
            return new object[] {
                    retVal};
        }

        private void OnFindInvoiceByNumCompleted(object state) {
            if ((this.FindInvoiceByNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvoiceByNumCompleted(this, new FindInvoiceByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FindInvoiceByNumAsync(int vYear, decimal vInvTypeId, int vInvNum) {
            this.FindInvoiceByNumAsync(vYear, vInvTypeId, vInvNum, null);
        }

        public void FindInvoiceByNumAsync(int vYear, decimal vInvTypeId, int vInvNum, object userState) {
            if ((this.onBeginFindInvoiceByNumDelegate == null)) {
                this.onBeginFindInvoiceByNumDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFindInvoiceByNum);
            }
            if ((this.onEndFindInvoiceByNumDelegate == null)) {
                this.onEndFindInvoiceByNumDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFindInvoiceByNum);
            }
            if ((this.onFindInvoiceByNumCompletedDelegate == null)) {
                this.onFindInvoiceByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvoiceByNumCompleted);
            }
            base.InvokeAsync(this.onBeginFindInvoiceByNumDelegate, new object[] {
                        vYear,
                        vInvTypeId,
                        vInvNum}, this.onEndFindInvoiceByNumDelegate, this.onFindInvoiceByNumCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginRemoveEmpDoublicate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveEmpDoublicate(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndRemoveEmpDoublicate(System.IAsyncResult result) {
            return base.Channel.EndRemoveEmpDoublicate(result);
        }

        private System.IAsyncResult OnBeginRemoveEmpDoublicate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginRemoveEmpDoublicate(callback, asyncState);
        }

        private object[] OnEndRemoveEmpDoublicate(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndRemoveEmpDoublicate(result);
            return new object[] {
                    retVal};
        }

        private void OnRemoveEmpDoublicateCompleted(object state) {
            if ((this.RemoveEmpDoublicateCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveEmpDoublicateCompleted(this, new RemoveEmpDoublicateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RemoveEmpDoublicateAsync() {
            this.RemoveEmpDoublicateAsync(null);
        }

        public void RemoveEmpDoublicateAsync(object userState) {
            if ((this.onBeginRemoveEmpDoublicateDelegate == null)) {
                this.onBeginRemoveEmpDoublicateDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginRemoveEmpDoublicate);
            }
            if ((this.onEndRemoveEmpDoublicateDelegate == null)) {
                this.onEndRemoveEmpDoublicateDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndRemoveEmpDoublicate);
            }
            if ((this.onRemoveEmpDoublicateCompletedDelegate == null)) {
                this.onRemoveEmpDoublicateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveEmpDoublicateCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveEmpDoublicateDelegate, null, this.onEndRemoveEmpDoublicateDelegate, this.onRemoveEmpDoublicateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetEmpDoublicate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmpDoublicate(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndGetEmpDoublicate(System.IAsyncResult result) {
            return base.Channel.EndGetEmpDoublicate(result);
        }

        private System.IAsyncResult OnBeginGetEmpDoublicate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginGetEmpDoublicate(callback, asyncState);
        }

        private object[] OnEndGetEmpDoublicate(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndGetEmpDoublicate(result);
            return new object[] {
                    retVal};
        }

        private void OnGetEmpDoublicateCompleted(object state) {
            if ((this.GetEmpDoublicateCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmpDoublicateCompleted(this, new GetEmpDoublicateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetEmpDoublicateAsync() {
            this.GetEmpDoublicateAsync(null);
        }

        public void GetEmpDoublicateAsync(object userState) {
            if ((this.onBeginGetEmpDoublicateDelegate == null)) {
                this.onBeginGetEmpDoublicateDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetEmpDoublicate);
            }
            if ((this.onEndGetEmpDoublicateDelegate == null)) {
                this.onEndGetEmpDoublicateDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetEmpDoublicate);
            }
            if ((this.onGetEmpDoublicateCompletedDelegate == null)) {
                this.onGetEmpDoublicateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmpDoublicateCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmpDoublicateDelegate, null, this.onEndGetEmpDoublicateDelegate, this.onGetEmpDoublicateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetDeletedEntityInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeletedEntityInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.DeletedEntityInfo svcEmployees.EndGetDeletedEntityInfo(System.IAsyncResult result) {
            return base.Channel.EndGetDeletedEntityInfo(result);
        }

        private System.IAsyncResult OnBeginGetDeletedEntityInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginGetDeletedEntityInfo(callback, asyncState);
        }

        private object[] OnEndGetDeletedEntityInfo(System.IAsyncResult result) {
            RENVAREX.BasicEntities.DeletedEntityInfo retVal = ((svcEmployees)(this)).EndGetDeletedEntityInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDeletedEntityInfoCompleted(object state) {
            if ((this.GetDeletedEntityInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDeletedEntityInfoCompleted(this, new GetDeletedEntityInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDeletedEntityInfoAsync() {
            this.GetDeletedEntityInfoAsync(null);
        }

        public void GetDeletedEntityInfoAsync(object userState) {
            if ((this.onBeginGetDeletedEntityInfoDelegate == null)) {
                this.onBeginGetDeletedEntityInfoDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetDeletedEntityInfo);
            }
            if ((this.onEndGetDeletedEntityInfoDelegate == null)) {
                this.onEndGetDeletedEntityInfoDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetDeletedEntityInfo);
            }
            if ((this.onGetDeletedEntityInfoCompletedDelegate == null)) {
                this.onGetDeletedEntityInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeletedEntityInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDeletedEntityInfoDelegate, null, this.onEndGetDeletedEntityInfoDelegate, this.onGetDeletedEntityInfoCompletedDelegate, userState);
        }
    }
}
