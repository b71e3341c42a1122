namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        private System.IAsyncResult OnBeginListAllEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListAllEmployees(vWhere, vOrder, callback, asyncState);
        }
        
        private object[] OnEndListAllEmployees(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListAllEmployees(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAllEmployeesCompleted(object state) {
            if ((this.ListAllEmployeesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllEmployeesCompleted(this, new ListAllEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAllEmployeesAsync(string vWhere, string vOrder) {
            this.ListAllEmployeesAsync(vWhere, vOrder, null);
        }
        
        public void ListAllEmployeesAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAllEmployeesDelegate == null)) {
                this.onBeginListAllEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListAllEmployees);
            }
            if ((this.onEndListAllEmployeesDelegate == null)) {
                this.onEndListAllEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListAllEmployees);
            }
            if ((this.onListAllEmployeesCompletedDelegate == null)) {
                this.onListAllEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllEmployeesCompleted);
            }
            base.InvokeAsync(this.onBeginListAllEmployeesDelegate, new object[] {
                        vWhere,
                        vOrder}, this.onEndListAllEmployeesDelegate, this.onListAllEmployeesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListEmployeesForSocial(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmployeesForSocial(vYear, vMonth, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListEmployeesForSocial(System.IAsyncResult result) {
            return base.Channel.EndListEmployeesForSocial(result);
        }
        
        private System.IAsyncResult OnBeginListEmployeesForSocial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListEmployeesForSocial(vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndListEmployeesForSocial(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListEmployeesForSocial(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEmployeesForSocialCompleted(object state) {
            if ((this.ListEmployeesForSocialCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmployeesForSocialCompleted(this, new ListEmployeesForSocialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEmployeesForSocialAsync(int vYear, int vMonth) {
            this.ListEmployeesForSocialAsync(vYear, vMonth, null);
        }
        
        public void ListEmployeesForSocialAsync(int vYear, int vMonth, object userState) {
            if ((this.onBeginListEmployeesForSocialDelegate == null)) {
                this.onBeginListEmployeesForSocialDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListEmployeesForSocial);
            }
            if ((this.onEndListEmployeesForSocialDelegate == null)) {
                this.onEndListEmployeesForSocialDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListEmployeesForSocial);
            }
            if ((this.onListEmployeesForSocialCompletedDelegate == null)) {
                this.onListEmployeesForSocialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmployeesForSocialCompleted);
            }
            base.InvokeAsync(this.onBeginListEmployeesForSocialDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndListEmployeesForSocialDelegate, this.onListEmployeesForSocialCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListAllSalaryCodeAmounts(System.Nullable<decimal> vSalaryCodeId, int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllSalaryCodeAmounts(vSalaryCodeId, vYear, vMonth, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListAllSalaryCodeAmounts(System.IAsyncResult result) {
            return base.Channel.EndListAllSalaryCodeAmounts(result);
        }
        
        private System.IAsyncResult OnBeginListAllSalaryCodeAmounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalaryCodeId = ((System.Nullable<decimal>)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            int vMonth = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListAllSalaryCodeAmounts(vSalaryCodeId, vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndListAllSalaryCodeAmounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListAllSalaryCodeAmounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAllSalaryCodeAmountsCompleted(object state) {
            if ((this.ListAllSalaryCodeAmountsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllSalaryCodeAmountsCompleted(this, new ListAllSalaryCodeAmountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAllSalaryCodeAmountsAsync(System.Nullable<decimal> vSalaryCodeId, int vYear, int vMonth) {
            this.ListAllSalaryCodeAmountsAsync(vSalaryCodeId, vYear, vMonth, null);
        }
        
        public void ListAllSalaryCodeAmountsAsync(System.Nullable<decimal> vSalaryCodeId, int vYear, int vMonth, object userState) {
            if ((this.onBeginListAllSalaryCodeAmountsDelegate == null)) {
                this.onBeginListAllSalaryCodeAmountsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListAllSalaryCodeAmounts);
            }
            if ((this.onEndListAllSalaryCodeAmountsDelegate == null)) {
                this.onEndListAllSalaryCodeAmountsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListAllSalaryCodeAmounts);
            }
            if ((this.onListAllSalaryCodeAmountsCompletedDelegate == null)) {
                this.onListAllSalaryCodeAmountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllSalaryCodeAmountsCompleted);
            }
            base.InvokeAsync(this.onBeginListAllSalaryCodeAmountsDelegate, new object[] {
                        vSalaryCodeId,
                        vYear,
                        vMonth}, this.onEndListAllSalaryCodeAmountsDelegate, this.onListAllSalaryCodeAmountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListEmployeesByIds(string vIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmployeesByIds(vIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListEmployeesByIds(System.IAsyncResult result) {
            return base.Channel.EndListEmployeesByIds(result);
        }
        
        private System.IAsyncResult OnBeginListEmployeesByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vIds = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListEmployeesByIds(vIds, callback, asyncState);
        }
        
        private object[] OnEndListEmployeesByIds(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListEmployeesByIds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEmployeesByIdsCompleted(object state) {
            if ((this.ListEmployeesByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmployeesByIdsCompleted(this, new ListEmployeesByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEmployeesByIdsAsync(string vIds) {
            this.ListEmployeesByIdsAsync(vIds, null);
        }
        
        public void ListEmployeesByIdsAsync(string vIds, object userState) {
            if ((this.onBeginListEmployeesByIdsDelegate == null)) {
                this.onBeginListEmployeesByIdsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListEmployeesByIds);
            }
            if ((this.onEndListEmployeesByIdsDelegate == null)) {
                this.onEndListEmployeesByIdsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListEmployeesByIds);
            }
            if ((this.onListEmployeesByIdsCompletedDelegate == null)) {
                this.onListEmployeesByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmployeesByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginListEmployeesByIdsDelegate, new object[] {
                        vIds}, this.onEndListEmployeesByIdsDelegate, this.onListEmployeesByIdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListDepartmentsByIds(string vIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDepartmentsByIds(vIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListDepartmentsByIds(System.IAsyncResult result) {
            return base.Channel.EndListDepartmentsByIds(result);
        }
        
        private System.IAsyncResult OnBeginListDepartmentsByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vIds = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListDepartmentsByIds(vIds, callback, asyncState);
        }
        
        private object[] OnEndListDepartmentsByIds(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListDepartmentsByIds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListDepartmentsByIdsCompleted(object state) {
            if ((this.ListDepartmentsByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDepartmentsByIdsCompleted(this, new ListDepartmentsByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListDepartmentsByIdsAsync(string vIds) 
        {
            this.ListDepartmentsByIdsAsync(vIds, null);
        }
        
        public void ListDepartmentsByIdsAsync(string vIds, object userState) 
        {
            if ((this.onBeginListDepartmentsByIdsDelegate == null)) 
            {
                this.onBeginListDepartmentsByIdsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListDepartmentsByIds);
            }
            if ((this.onEndListDepartmentsByIdsDelegate == null)) 
            {
                this.onEndListDepartmentsByIdsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListDepartmentsByIds);
            }
            if ((this.onListDepartmentsByIdsCompletedDelegate == null)) 
            {
                this.onListDepartmentsByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDepartmentsByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginListDepartmentsByIdsDelegate, new object[] {
                        vIds}, this.onEndListDepartmentsByIdsDelegate, this.onListDepartmentsByIdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetEmployeeById(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeById(vEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.HrEmployees_O RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetEmployeeById(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeById(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vEmpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetEmployeeById(vEmpId, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeById(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.HrEmployees_O retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetEmployeeById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeByIdCompleted(object state) {
            if ((this.GetEmployeeByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeByIdCompleted(this, new GetEmployeeByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeByIdAsync(System.Nullable<decimal> vEmpId) {
            this.GetEmployeeByIdAsync(vEmpId, null);
        }
        
        public void GetEmployeeByIdAsync(System.Nullable<decimal> vEmpId, object userState) {
            if ((this.onBeginGetEmployeeByIdDelegate == null)) {
                this.onBeginGetEmployeeByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetEmployeeById);
            }
            if ((this.onEndGetEmployeeByIdDelegate == null)) {
                this.onEndGetEmployeeByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetEmployeeById);
            }
            if ((this.onGetEmployeeByIdCompletedDelegate == null)) {
                this.onGetEmployeeByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeByIdDelegate, new object[] {
                        vEmpId}, this.onEndGetEmployeeByIdDelegate, this.onGetEmployeeByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetEmployeeByNumPR(string vEmpNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeByNumPR(vEmpNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmployees RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetEmployeeByNumPR(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeByNumPR(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeByNumPR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEmpNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetEmployeeByNumPR(vEmpNum, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeByNumPR(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmployees retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetEmployeeByNumPR(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeByNumPRCompleted(object state) {
            if ((this.GetEmployeeByNumPRCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeByNumPRCompleted(this, new GetEmployeeByNumPRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeByNumPRAsync(string vEmpNum) {
            this.GetEmployeeByNumPRAsync(vEmpNum, null);
        }
        
        public void GetEmployeeByNumPRAsync(string vEmpNum, object userState) {
            if ((this.onBeginGetEmployeeByNumPRDelegate == null)) {
                this.onBeginGetEmployeeByNumPRDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetEmployeeByNumPR);
            }
            if ((this.onEndGetEmployeeByNumPRDelegate == null)) {
                this.onEndGetEmployeeByNumPRDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetEmployeeByNumPR);
            }
            if ((this.onGetEmployeeByNumPRCompletedDelegate == null)) {
                this.onGetEmployeeByNumPRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeByNumPRCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeByNumPRDelegate, new object[] {
                        vEmpNum}, this.onEndGetEmployeeByNumPRDelegate, this.onGetEmployeeByNumPRCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListEmpTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmpTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListEmpTypes(System.IAsyncResult result) {
            return base.Channel.EndListEmpTypes(result);
        }
        
        private System.IAsyncResult OnBeginListEmpTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListEmpTypes(callback, asyncState);
        }
        
        private object[] OnEndListEmpTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListEmpTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEmpTypesCompleted(object state) {
            if ((this.ListEmpTypesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmpTypesCompleted(this, new ListEmpTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEmpTypesAsync() {
            this.ListEmpTypesAsync(null);
        }
        
        public void ListEmpTypesAsync(object userState) {
            if ((this.onBeginListEmpTypesDelegate == null)) {
                this.onBeginListEmpTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListEmpTypes);
            }
            if ((this.onEndListEmpTypesDelegate == null)) {
                this.onEndListEmpTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListEmpTypes);
            }
            if ((this.onListEmpTypesCompletedDelegate == null)) {
                this.onListEmpTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmpTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListEmpTypesDelegate, null, this.onEndListEmpTypesDelegate, this.onListEmpTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveEmployee(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEmployee(vHrEmployees, vListDeletedEntities, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveEmployee(System.IAsyncResult result) {
            return base.Channel.EndSaveEmployee(result);
        }
        
        private System.IAsyncResult OnBeginSaveEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees = ((RENVAREX.Entities.OtherEntities.HrEmployees_O)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveEmployee(vHrEmployees, vListDeletedEntities, callback, asyncState);
        }
        
        private object[] OnEndSaveEmployee(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveEmployee(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveEmployeeCompleted(object state) {
            if ((this.SaveEmployeeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveEmployeeCompleted(this, new SaveEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveEmployeeAsync(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities) {
            this.SaveEmployeeAsync(vHrEmployees, vListDeletedEntities, null);
        }
        
        public void SaveEmployeeAsync(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, object userState) {
            if ((this.onBeginSaveEmployeeDelegate == null)) {
                this.onBeginSaveEmployeeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveEmployee);
            }
            if ((this.onEndSaveEmployeeDelegate == null)) {
                this.onEndSaveEmployeeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveEmployee);
            }
            if ((this.onSaveEmployeeCompletedDelegate == null)) {
                this.onSaveEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEmployeeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveEmployeeDelegate, new object[] {
                        vHrEmployees,
                        vListDeletedEntities}, this.onEndSaveEmployeeDelegate, this.onSaveEmployeeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetSocialFromPrevYear(int vYear, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSocialFromPrevYear(vYear, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetSocialFromPrevYear(System.IAsyncResult result)
        {
            return base.Channel.EndGetSocialFromPrevYear(result);
        }

        private System.IAsyncResult OnBeginGetSocialFromPrevYear(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int vYear = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetSocialFromPrevYear(vYear, callback, asyncState);
        }

        private object[] OnEndGetSocialFromPrevYear(System.IAsyncResult result)
        {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetSocialFromPrevYear(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSocialFromPrevYearCompleted(object state)
        {
            if ((this.GetSocialFromPrevYearCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSocialFromPrevYearCompleted(this, new GetSocialFromPrevYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSocialFromPrevYearAsync(int vYear)
        {
            this.GetSocialFromPrevYearAsync(vYear, null);
        }
    }
}
