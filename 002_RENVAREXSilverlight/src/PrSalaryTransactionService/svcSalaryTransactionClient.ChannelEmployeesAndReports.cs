/*
 * Forwards calls for the svcSalaryTransaction contract over a WCF channel, using the asynchronous
 * Begin/End pattern. Every Begin method copies its arguments, in declared order, into an object
 * array. It hands that array and the operation name to ChannelBase.BeginInvoke and returns the
 * IAsyncResult that tracks the pending call. The matching End method passes that same IAsyncResult
 * and the same operation name to EndInvoke, along with an empty argument array, then casts the
 * returned object to the contract's result type. Callers must start with Begin and finish with End
 * for the same operation; End is where a failed call surfaces as an exception.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Browser;

    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        private partial class svcSalaryTransactionClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.ChannelBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
            
            /// <summary>
            /// Completes the SaveListPrSalaryMonth call tracked by this IAsyncResult. The empty
            /// array means EndInvoke has no out or ref values to copy back. The reply is unboxed to
            /// bool, so a null reply would throw NullReferenceException rather than read as false.
            /// </summary>
            public bool EndSaveListPrSalaryMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveListPrSalaryMonth", _args, result)));
            }
            
            /// <summary>
            /// The filter and sort strings go to the service unchanged, in slots 0 and 1. The
            /// channel matches the array to the operation's parameters by position, so swapping the
            /// slots would send vOrder as the filter. The operation name string must match the
            /// contract's operation exactly, or the call fails at run time rather than at compile
            /// time.
            /// </summary>
            public System.IAsyncResult BeginListAllEmployees(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                return base.BeginInvoke("ListAllEmployees", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A cast to a reference type passes null through. A null reply therefore reaches the
            /// caller as null, not as an empty collection, and should be checked before enumerating
            /// or binding.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListAllEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees>)(base.EndInvoke("ListAllEmployees", _args, result)));
            }
            
            /// <summary>
            /// Year and month are boxed as int with no range check here, so a month of 0 or 13
            /// reaches the service unchanged and any validation happens there.
            /// </summary>
            public System.IAsyncResult BeginListEmployeesForSocial(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                return base.BeginInvoke("ListEmployeesForSocial", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Uses the same operation name string as BeginListEmployeesForSocial, so EndInvoke can
            /// pair this result with the request started there.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEmployeesForSocial(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees>)(base.EndInvoke("ListEmployeesForSocial", _args, result)));
            }
            
            /// <summary>
            /// A Nullable&lt;decimal&gt; with no value boxes to null. For example, no salary code
            /// id, year y and month 3 give the array {null, y, 3}; when an id is present it travels
            /// as a boxed decimal.
            /// </summary>
            public System.IAsyncResult BeginListAllSalaryCodeAmounts(System.Nullable<decimal> vSalaryCodeId, int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vSalaryCodeId;
                _args[1] = vYear;
                _args[2] = vMonth;
                return base.BeginInvoke("ListAllSalaryCodeAmounts", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is typed as a collection of PrSalaryMonth_O rather than a PR entity type,
            /// so code that consumes this result must expect that shape.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> EndListAllSalaryCodeAmounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O>)(base.EndInvoke("ListAllSalaryCodeAmounts", _args, result)));
            }
            
            /// <summary>
            /// All ids travel in one string. This method neither splits nor checks it, so the
            /// format is whatever the ListEmployeesByIds operation parses on the service side.
            /// </summary>
            public System.IAsyncResult BeginListEmployeesByIds(string vIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vIds;
                return base.BeginInvoke("ListEmployeesByIds", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEmployeesByIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees>)(base.EndInvoke("ListEmployeesByIds", _args, result)));
            }
            
            /// <summary>
            /// Same single-string id list as ListEmployeesByIds, but sent to a separate operation
            /// that returns departments.
            /// </summary>
            public System.IAsyncResult BeginListDepartmentsByIds(string vIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vIds;
                return base.BeginInvoke("ListDepartmentsByIds", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> EndListDepartmentsByIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments>)(base.EndInvoke("ListDepartmentsByIds", _args, result)));
            }
            
            /// <summary>
            /// The employee id is nullable; a missing id goes to the service as null rather than
            /// being rejected on the client.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeById(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpId;
                return base.BeginInvoke("GetEmployeeById", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns HrEmployees_O, a different type from the HrEmployees returned by the lookups
            /// by employee number, so results from the two kinds of lookup are not interchangeable.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.HrEmployees_O EndGetEmployeeById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.HrEmployees_O)(base.EndInvoke("GetEmployeeById", _args, result)));
            }
            
            /// <summary>
            /// Looks up an employee by number through the GetEmployeeByNumPR operation.
            /// GetEmployeeByNum further down is a distinct operation name with the same argument
            /// and result types, so the two strings must not be merged.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeByNumPR(string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpNum;
                return base.BeginInvoke("GetEmployeeByNumPR", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmployees EndGetEmployeeByNumPR(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmployees)(base.EndInvoke("GetEmployeeByNumPR", _args, result)));
            }
            
            /// <summary>
            /// Even with no parameters, an empty array must be passed, because BeginInvoke expects
            /// an argument array for every operation.
            /// </summary>
            public System.IAsyncResult BeginListEmpTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListEmpTypes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> EndListEmpTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes>)(base.EndInvoke("ListEmpTypes", _args, result)));
            }
            
            /// <summary>
            /// The employee and the list of deleted child entities go in one request, in slots 0
            /// and 1, so the service receives both changes together.
            /// </summary>
            public System.IAsyncResult BeginSaveEmployee(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vHrEmployees;
                _args[1] = vListDeletedEntities;
                return base.BeginInvoke("SaveEmployee", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casting to Nullable&lt;decimal&gt; turns a null reply into a null id instead of
            /// throwing, unlike the bool and other value-type results in this class.
            /// </summary>
            public System.Nullable<decimal> EndSaveEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveEmployee", _args, result)));
            }
            
            /// <summary>
            /// Only the year is sent; any choice of which earlier year to read happens in the
            /// service.
            /// </summary>
            public System.IAsyncResult BeginGetSocialFromPrevYear(int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYear;
                return base.BeginInvoke("GetSocialFromPrevYear", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Each row of the reply is a PrSocialSecurity_O; a null reply passes through as null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> EndGetSocialFromPrevYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O>)(base.EndInvoke("GetSocialFromPrevYear", _args, result)));
            }
            
            /// <summary>
            /// The amount is a double and is boxed as such, and the mode string is sent unchanged.
            /// Any rounding of vAmount follows double arithmetic before it reaches the service.
            /// </summary>
            public System.IAsyncResult BeginUpdateSalaryCodeAmount(System.Nullable<decimal> vSalaryCodeId, double vAmount, string vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vSalaryCodeId;
                _args[1] = vAmount;
                _args[2] = vMode;
                return base.BeginInvoke("UpdateSalaryCodeAmount", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is the collection of transactions returned by the UpdateSalaryCodeAmount
            /// operation, typed as PrSalariesTransactions_O.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> EndUpdateSalaryCodeAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O>)(base.EndInvoke("UpdateSalaryCodeAmount", _args, result)));
            }
            
            /// <summary>
            /// Unlike most ids in this class, vId is a non-nullable decimal, so the caller must
            /// supply a value; the settings list rides in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryUpdateSettings(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> vList, decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vId;
                return base.BeginInvoke("SaveSalaryUpdateSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to bool, with the same null-reply behaviour as the other bool
            /// results.
            /// </summary>
            public bool EndSaveSalaryUpdateSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveSalaryUpdateSettings", _args, result)));
            }
            
            /// <summary>
            /// Sends a nullable salary code id; with no value, null goes to the service.
            /// </summary>
            public System.IAsyncResult BeginListSalaryCodeUpdateSettings(System.Nullable<decimal> vSalaryCodeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalaryCodeId;
                return base.BeginInvoke("ListSalaryCodeUpdateSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the PrSalaryCodeUpdateSettings rows for the id sent by the matching Begin
            /// call.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> EndListSalaryCodeUpdateSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings>)(base.EndInvoke("ListSalaryCodeUpdateSettings", _args, result)));
            }
            
            /// <summary>
            /// Sends a single settings record, whereas SaveSalaryUpdateSettings sends a whole list
            /// with an id.
            /// </summary>
            public System.IAsyncResult BeginSavePrSalaryCodeUpdateSetting(RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings vPrSalaryCodeUpdateSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrSalaryCodeUpdateSetting;
                return base.BeginInvoke("SavePrSalaryCodeUpdateSetting", _args, callback, asyncState);
            }
            
            public bool EndSavePrSalaryCodeUpdateSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SavePrSalaryCodeUpdateSetting", _args, result)));
            }
            
            /// <summary>
            /// Only the nullable id is sent, not the record itself.
            /// </summary>
            public System.IAsyncResult BeginDeletePrSalaryCodeUpdateSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("DeletePrSalaryCodeUpdateSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The bool reply is passed on as-is; this layer does not interpret true or false.
            /// </summary>
            public bool EndDeletePrSalaryCodeUpdateSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeletePrSalaryCodeUpdateSetting", _args, result)));
            }
            
            /// <summary>
            /// The whole transaction list goes in one request, in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveListPrSalariesTransactions(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> vListPrSalariesTransactions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListPrSalariesTransactions;
                return base.BeginInvoke("SaveListPrSalariesTransactions", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is a string that this layer returns without parsing; its meaning is
            /// defined by the service.
            /// </summary>
            public string EndSaveListPrSalariesTransactions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveListPrSalariesTransactions", _args, result)));
            }
            
            /// <summary>
            /// Both dates are strings and are not parsed or checked here, so their format must
            /// match what the service expects.
            /// </summary>
            public System.IAsyncResult BeginListHrVacationsAbsentHolyDay(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDate1;
                _args[1] = vDate2;
                return base.BeginInvoke("ListHrVacationsAbsentHolyDay", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the HrVacations rows the service selects for the two date strings.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> EndListHrVacationsAbsentHolyDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations>)(base.EndInvoke("ListHrVacationsAbsentHolyDay", _args, result)));
            }
            
            /// <summary>
            /// The report id is a non-nullable decimal and is sent as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetRepReportsSettingD(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("GetRepReportsSettingD", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> EndGetRepReportsSettingD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(base.EndInvoke("GetRepReportsSettingD", _args, result)));
            }
            
            /// <summary>
            /// The detail list travels in slot 0 and the report id in slot 1; the service relies on
            /// this order.
            /// </summary>
            public System.IAsyncResult BeginSaveRepSettingD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vListRepReportsSettingD, decimal vRepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vListRepReportsSettingD;
                _args[1] = vRepId;
                return base.BeginInvoke("SaveRepSettingD", _args, callback, asyncState);
            }
            
            public string EndSaveRepSettingD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveRepSettingD", _args, result)));
            }
            
            /// <summary>
            /// The vChkOrintation int is sent in slot 0 with no range check on the client, followed
            /// by the report id.
            /// </summary>
            public System.IAsyncResult BeginSaveRepSettingM(int vChkOrintation, decimal vRepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vChkOrintation;
                _args[1] = vRepId;
                return base.BeginInvoke("SaveRepSettingM", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's string reply unchanged.
            /// </summary>
            public string EndSaveRepSettingM(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveRepSettingM", _args, result)));
            }
            
            /// <summary>
            /// Fetches the single RepReportsSettingM record for the given report id; a null reply
            /// stays null after the cast.
            /// </summary>
            public System.IAsyncResult BeginGetRepSettingM(decimal vRepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepId;
                return base.BeginInvoke("GetRepSettingM", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.Setting.RepReportsSettingM EndGetRepSettingM(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.Setting.RepReportsSettingM)(base.EndInvoke("GetRepSettingM", _args, result)));
            }
            
            /// <summary>
            /// A nullable account id; with no value, null is sent to the service.
            /// </summary>
            public System.IAsyncResult BeginFindAccountByAccId(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                return base.BeginInvoke("FindAccountByAccId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.ACC.AccAccounts EndFindAccountByAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.ACC.AccAccounts)(base.EndInvoke("FindAccountByAccId", _args, result)));
            }
            
            /// <summary>
            /// Two date strings are sent unchanged. The reply is a single string, not a typed
            /// collection.
            /// </summary>
            public System.IAsyncResult BeginGetAccVoucherVoucherDV(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                return base.BeginInvoke("GetAccVoucherVoucherDV", _args, callback, asyncState);
            }
            
            public string EndGetAccVoucherVoucherDV(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetAccVoucherVoucherDV", _args, result)));
            }
            
            /// <summary>
            /// The trailing 0 is part of the operation name and must stay, because BeginInvoke and
            /// EndInvoke address the operation by this exact string.
            /// </summary>
            public System.IAsyncResult BeginGetAllSalaryCodes0(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllSalaryCodes0", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> EndGetAllSalaryCodes0(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes>)(base.EndInvoke("GetAllSalaryCodes0", _args, result)));
            }
            
            /// <summary>
            /// Four arguments go in fixed order: from date, to date, department id, employee id.
            /// Both ids are non-nullable decimals here.
            /// </summary>
            public System.IAsyncResult BeginListOTWSalaryRep(string vFromDate, string vToDate, decimal vDepId, decimal vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vDepId;
                _args[3] = vEmpId;
                return base.BeginInvoke("ListOTWSalaryRep", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Each row arrives as a Dictionary&lt;string, string&gt;, so column names and value
            /// formats are set by the service, not by a typed entity.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListOTWSalaryRep(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListOTWSalaryRep", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrSalaryMonthPayed record to be saved and returns the service's string
            /// reply through the End call.
            /// </summary>
            public System.IAsyncResult BeginSavePrSalaryMonthPayed(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrSalaryMonthPayed;
                return base.BeginInvoke("SavePrSalaryMonthPayed", _args, callback, asyncState);
            }
            
            public string EndSavePrSalaryMonthPayed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePrSalaryMonthPayed", _args, result)));
            }
            
            /// <summary>
            /// Employee id, year and month form the lookup key, in that slot order.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalaryMonthPayed(decimal vEmpId, int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vEmpId;
                _args[1] = vYear;
                _args[2] = vMonth;
                return base.BeginInvoke("GetPrSalaryMonthPayed", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A reference-type cast, so "no record" can come back as null.
            /// </summary>
            public RENVAREX.Entities.PR.PrSalaryMonthPayed EndGetPrSalaryMonthPayed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.PR.PrSalaryMonthPayed)(base.EndInvoke("GetPrSalaryMonthPayed", _args, result)));
            }
            
            /// <summary>
            /// Delete sends the whole record, not just an id, unlike
            /// DeletePrSalaryCodeUpdateSetting.
            /// </summary>
            public System.IAsyncResult BeginDeletePrSalaryMonthPayed(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrSalaryMonthPayed;
                return base.BeginInvoke("DeletePrSalaryMonthPayed", _args, callback, asyncState);
            }
            
            public string EndDeletePrSalaryMonthPayed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeletePrSalaryMonthPayed", _args, result)));
            }
            
            /// <summary>
            /// Lists paid-month records for one year and month.
            /// </summary>
            public System.IAsyncResult BeginListPrSalaryMonthPayed(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                return base.BeginInvoke("ListPrSalaryMonthPayed", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonthPayed> EndListPrSalaryMonthPayed(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonthPayed>)(base.EndInvoke("ListPrSalaryMonthPayed", _args, result)));
            }
            
            /// <summary>
            /// The vHId decimal is the only argument and is sent as given.
            /// </summary>
            public System.IAsyncResult BeginListPrOtherAddDeductsHistory(decimal vHId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHId;
                return base.BeginInvoke("ListPrOtherAddDeductsHistory", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> EndListPrOtherAddDeductsHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O>)(base.EndInvoke("ListPrOtherAddDeductsHistory", _args, result)));
            }
            
            /// <summary>
            /// A parameterless read; the empty argument array is still required.
            /// </summary>
            public System.IAsyncResult BeginGetPrSpecialSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetPrSpecialSetting", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.PR.PrSpecialSetting EndGetPrSpecialSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.PR.PrSpecialSetting)(base.EndInvoke("GetPrSpecialSetting", _args, result)));
            }
            
            /// <summary>
            /// The option dictionary is sent as the only argument; its keys are read by the
            /// service, not by this class.
            /// </summary>
            public System.IAsyncResult BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGetExcelOption;
                return base.BeginInvoke("ReadExcelFile", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the rows the ReadExcelFile operation sends back, each as a string-to-string
            /// dictionary.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndReadExcelFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ReadExcelFile", _args, result)));
            }
            
            /// <summary>
            /// Distinct from GetEmployeeByNumPR even though it takes the same string and returns
            /// the same type.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeByNum(string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpNum;
                return base.BeginInvoke("GetEmployeeByNum", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmployees EndGetEmployeeByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmployees)(base.EndInvoke("GetEmployeeByNum", _args, result)));
            }
            
            /// <summary>
            /// Parameterless list of HrHolyday records.
            /// </summary>
            public System.IAsyncResult BeginListHolydays(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListHolydays", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> EndListHolydays(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday>)(base.EndInvoke("ListHolydays", _args, result)));
            }
            
            /// <summary>
            /// Sends a non-nullable decimal id and returns a single HrVacationWeek, or null when
            /// the reply is null.
            /// </summary>
            public System.IAsyncResult BeginFindVacationWeek(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("FindVacationWeek", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrVacationWeek EndFindVacationWeek(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrVacationWeek)(base.EndInvoke("FindVacationWeek", _args, result)));
            }
            
            /// <summary>
            /// The list parameter is named xList but is still sent in slot 0, like every other list
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginUpdateSalaryAmountByExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> xList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xList;
                return base.BeginInvoke("UpdateSalaryAmountByExcel", _args, callback, asyncState);
            }
            
            public string EndUpdateSalaryAmountByExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("UpdateSalaryAmountByExcel", _args, result)));
            }
            
            /// <summary>
            /// Sends a list of HrEmployees in one request; the reply is a string that this layer
            /// does not interpret.
            /// </summary>
            public System.IAsyncResult BeginUpdateEmp_OT_Percents(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                return base.BeginInvoke("UpdateEmp_OT_Percents", _args, callback, asyncState);
            }
            
            public string EndUpdateEmp_OT_Percents(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("UpdateEmp_OT_Percents", _args, result)));
            }
            
            /// <summary>
            /// Seven arguments in fixed order. For example, month 3, type t, account a, year y,
            /// department d, summation true and cost center false give {3, t, a, y, d, true,
            /// false}. Reordering the parameters without changing the slots would shift every value
            /// after the change.
            /// </summary>
            public System.IAsyncResult BeginCreateSalaryVoucherDet(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = month;
                _args[1] = vchrTypeId;
                _args[2] = paymentAccId;
                _args[3] = vYear;
                _args[4] = vDepId;
                _args[5] = vSummationFlag;
                _args[6] = vCostCenterFlag;
                return base.BeginInvoke("CreateSalaryVoucherDet", _args, callback, asyncState);
            }
            
            public string EndCreateSalaryVoucherDet(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CreateSalaryVoucherDet", _args, result)));
            }
            
            /// <summary>
            /// Like CreateSalaryVoucherDet but without a department id, so the year stays in slot 3
            /// and the two flags move up to slots 4 and 5.
            /// </summary>
            public System.IAsyncResult BeginCreateEmpBankVchr(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = month;
                _args[1] = vchrTypeId;
                _args[2] = paymentAccId;
                _args[3] = vYear;
                _args[4] = vSummationFlag;
                _args[5] = vCostCenterFlag;
                return base.BeginInvoke("CreateEmpBankVchr", _args, callback, asyncState);
            }
            
            public string EndCreateEmpBankVchr(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CreateEmpBankVchr", _args, result)));
            }
            
            /// <summary>
            /// Sends one report id and returns the service's string reply from the matching End
            /// call.
            /// </summary>
            public System.IAsyncResult BeginTestIfExistRepMain(decimal vRepMId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepMId;
                return base.BeginInvoke("TestIfExistRepMain", _args, callback, asyncState);
            }
            
            public string EndTestIfExistRepMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("TestIfExistRepMain", _args, result)));
            }
            
            /// <summary>
            /// All inputs are wrapped in one ArgGetSalaryCodesAmountsAndSum object, so adding a
            /// field there changes the request without changing this signature.
            /// </summary>
            public System.IAsyncResult BeginGetSalaryCodesAmountsAndSum(ArgGetSalaryCodesAmountsAndSum vArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vArg;
                return base.BeginInvoke("GetSalaryCodesAmountsAndSum", _args, callback, asyncState);
            }
            
            public string EndGetSalaryCodesAmountsAndSum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetSalaryCodesAmountsAndSum", _args, result)));
            }
            
            /// <summary>
            /// Parameterless; the reply is a collection of ListOfCombo entries.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
            }
            
            /// <summary>
            /// Year and month go in slots 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginGetSalaryMonthCodes(int year, int month, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = year;
                _args[1] = month;
                return base.BeginInvoke("GetSalaryMonthCodes", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is a Dictionary&lt;int, string&gt;; its keys and values come entirely from
            /// the service.
            /// </summary>
            public System.Collections.Generic.Dictionary<int, string> EndGetSalaryMonthCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<int, string>)(base.EndInvoke("GetSalaryMonthCodes", _args, result)));
            }
            
            /// <summary>
            /// The single dictionary argument carries every parameter for the GetSalaryMonthlyList
            /// operation, so the required keys are defined on the service side.
            /// </summary>
            public System.IAsyncResult BeginGetSalaryMonthlyList(System.Collections.Generic.Dictionary<string, string> vPar1, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPar1;
                return base.BeginInvoke("GetSalaryMonthlyList", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetSalaryMonthlyList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetSalaryMonthlyList", _args, result)));
            }
            
            /// <summary>
            /// A nullable bank id with no value is sent as null; any meaning of null, such as
            /// covering every bank, is decided by the service.
            /// </summary>
            public System.IAsyncResult BeginListSalaryBanks(int vYear, int vMonth, System.Nullable<decimal> vBankId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vYear;
                _args[1] = vMonth;
                _args[2] = vBankId;
                return base.BeginInvoke("ListSalaryBanks", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListSalaryBanks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListSalaryBanks", _args, result)));
            }
            
            /// <summary>
            /// Same argument layout as ListSalaryBanks, but addressed to the ListOvertimeBanks
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginListOvertimeBanks(int vYear, int vMonth, System.Nullable<decimal> vBankId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vYear;
                _args[1] = vMonth;
                _args[2] = vBankId;
                return base.BeginInvoke("ListOvertimeBanks", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListOvertimeBanks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListOvertimeBanks", _args, result)));
            }
            
            /// <summary>
            /// Nullable employee id plus two date strings, none of which are checked here.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdDate(System.Nullable<decimal> vEmpId, string dateFrom, string dateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vEmpId;
                _args[1] = dateFrom;
                _args[2] = dateTo;
                return base.BeginInvoke("GetPrSalariesTransactionsByEmpIdDate", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns typed PrSalariesTransactions rows rather than string dictionaries.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> EndGetPrSalariesTransactionsByEmpIdDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions>)(base.EndInvoke("GetPrSalariesTransactionsByEmpIdDate", _args, result)));
            }
            
            /// <summary>
            /// Sends only the nullable employee id, in slot 0, to the
            /// GetPrSalariesTransactionsByEmpIdDate1 operation, which is separate from
            /// GetPrSalariesTransactionsByEmpIdDate.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdDate1(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpId;
                return base.BeginInvoke("GetPrSalariesTransactionsByEmpIdDate1", _args, callback, asyncState);
            }
        }
    }
}
