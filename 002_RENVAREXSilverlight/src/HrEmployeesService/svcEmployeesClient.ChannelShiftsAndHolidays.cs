/*
 * Forwards each operation of the svcEmployees contract to a remote service through the channel's
 * asynchronous Begin/End pattern. Each Begin method places its parameters in an object array in
 * the contract's order. It then passes that array, the operation name, the completion callback and
 * the caller's state to ChannelBase.BeginInvoke, and returns the IAsyncResult that tracks the
 * call. The matching End method hands that same IAsyncResult and the same operation name to
 * EndInvoke, then casts the returned object to the operation's reply type. No method here keeps
 * state of its own; the channel is the only thing the pairs share.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        private partial class svcEmployeesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.ChannelBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
            /// <summary>
            /// Starts GetAllHREmpShifts with two date strings. The strings go over the wire as
            /// given, with no parsing or format check, so the caller must send them in whatever
            /// format the service expects. The callback runs when the reply or a fault arrives, and
            /// asyncState comes back through the IAsyncResult untouched.
            /// </summary>
            public System.IAsyncResult BeginGetAllHREmpShifts(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the contract's parameter count. The slot order,
                // vDate1 then vDate2, must match the operation's parameter order, because
                // BeginInvoke maps the values by position, not by name.
                object[] _args = new object[2];
                _args[0] = vDate1;
                _args[1] = vDate2;
                // The string must name the contract operation exactly. If it were renamed here but
                // not in the contract, no operation would match the name when the call is made.
                System.IAsyncResult _result = base.BeginInvoke("GetAllHREmpShifts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllHREmpShifts. It must get the IAsyncResult returned by
            /// BeginGetAllHREmpShifts, not one from another operation. A service fault carried in
            /// the reply is raised here rather than in the callback itself.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> EndGetAllHREmpShifts(System.IAsyncResult result) {
                // The empty array tells EndInvoke that no out or ref values come back for this
                // operation; only the return value is read.
                object[] _args = new object[0];
                // A cast on a reference type lets a null reply through as null, so callers should
                // handle a null collection as well as an empty one. A reply of any other type
                // would throw InvalidCastException here.
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O>)(base.EndInvoke("GetAllHREmpShifts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole collection of HrEmpExcelSetting rows in a single call. The collection
            /// object is boxed into one slot, not spread across several, so the contract sees a
            /// single parameter.
            /// </summary>
            public System.IAsyncResult BeginSaveListHrEmpExcelSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> vListHrEmpExcelSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListHrEmpExcelSetting;
                System.IAsyncResult _result = base.BeginInvoke("SaveListHrEmpExcelSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListHrEmpExcelSetting. The reply is a plain string whose meaning is
            /// set by the service; nothing here reads or checks it.
            /// </summary>
            public string EndSaveListHrEmpExcelSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply stays null after this cast, so a caller comparing the text should
                // guard against null.
                string _result = ((string)(base.EndInvoke("SaveListHrEmpExcelSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListHrEmpExcelSetting. The operation takes no inputs, so only the callback
            /// and state are passed on, with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginListHrEmpExcelSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListHrEmpExcelSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListHrEmpExcelSetting and returns the rows as an ObservableCollection,
            /// which a bound view can use directly.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> EndListHrEmpExcelSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting>)(base.EndInvoke("ListHrEmpExcelSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a list of HrEmployees_O entries to SaveListHrEmpExcel. It shares its parameter
            /// type with BeginCheckDuplicateEmp, so the same list can be sent to both operations.
            /// </summary>
            public System.IAsyncResult BeginSaveListHrEmpExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListHrEmpExcel;
                System.IAsyncResult _result = base.BeginInvoke("SaveListHrEmpExcel", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListHrEmpExcel and returns the service's text reply unchanged.
            /// </summary>
            public string EndSaveListHrEmpExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListHrEmpExcel", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the same kind of employee list as BeginSaveListHrEmpExcel, but to
            /// CheckDuplicateEmp. The two are separate round trips, and nothing here makes one wait
            /// for the other.
            /// </summary>
            public System.IAsyncResult BeginCheckDuplicateEmp(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListHrEmpExcel;
                System.IAsyncResult _result = base.BeginInvoke("CheckDuplicateEmp", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes CheckDuplicateEmp. The reply is only a string, so any list of duplicates
            /// must be parsed out of that text by the caller.
            /// </summary>
            public string EndCheckDuplicateEmp(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CheckDuplicateEmp", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts UpdateHistoryTable, which takes no inputs. Whatever it acts on is chosen on
            /// the service side.
            /// </summary>
            public System.IAsyncResult BeginUpdateHistoryTable(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("UpdateHistoryTable", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes UpdateHistoryTable and returns its text reply unchanged.
            /// </summary>
            public string EndUpdateHistoryTable(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateHistoryTable", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CheckForTransShift with a date range as strings and two decimal shift ids.
            /// The decimals are boxed into the object array and are serialized by their declared
            /// type.
            /// </summary>
            public System.IAsyncResult BeginCheckForTransShift(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vStartFrom;
                _args[1] = vEndDate;
                _args[2] = vShiftId1;
                _args[3] = vShiftId2;
                // The four slots keep the order start date, end date, first shift id, second shift
                // id. Swapping the two ids here would swap them at the service with no error
                // raised.
                System.IAsyncResult _result = base.BeginInvoke("CheckForTransShift", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes CheckForTransShift. It returns HrEmpShifts_O rows, the same element type
            /// GetAllHREmpShifts returns, so both results can be shown with the same bindings.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> EndCheckForTransShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O>)(base.EndInvoke("CheckForTransShift", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts TransEmpShift with a date range and four decimal shift ids. It takes two more
            /// ids than CheckForTransShift; the extra values fill slots 4 and 5.
            /// </summary>
            public System.IAsyncResult BeginTransEmpShift(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, decimal vShiftId3, decimal vShiftId4, System.AsyncCallback callback, object asyncState) {
                // Six slots: both dates, then vShiftId1 to vShiftId4 in order. The count and the
                // order must match the contract exactly.
                object[] _args = new object[6];
                _args[0] = vStartFrom;
                _args[1] = vEndDate;
                _args[2] = vShiftId1;
                _args[3] = vShiftId2;
                _args[4] = vShiftId3;
                _args[5] = vShiftId4;
                System.IAsyncResult _result = base.BeginInvoke("TransEmpShift", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes TransEmpShift and returns its text reply. This proxy does not check the
            /// text for success or failure.
            /// </summary>
            public string EndTransEmpShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TransEmpShift", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListWorkingDayHis for a date range and an employee number. The employee
            /// number is a string, so any leading zeros reach the service exactly as typed.
            /// </summary>
            public System.IAsyncResult BeginListWorkingDayHis(string vDateFrom, string vDateTo, string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                _args[2] = vEmpNum;
                System.IAsyncResult _result = base.BeginInvoke("ListWorkingDayHis", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListWorkingDayHis and returns HrWorkingDays_O rows. Use EndFindWorkDay
            /// instead when a single HrWorkingDays record is wanted by id.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> EndListWorkingDayHis(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(base.EndInvoke("ListWorkingDayHis", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveVacAll with a date range and a decimal vacation type id. No list of
            /// employees is passed, so the service decides which rows the call affects.
            /// </summary>
            public System.IAsyncResult BeginSaveVacAll(string vFromDate, string vToDate, decimal vacTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                // vacTypeId is boxed as a decimal; a zero value is sent as given and is not
                // treated as missing here.
                _args[2] = vacTypeId;
                System.IAsyncResult _result = base.BeginInvoke("SaveVacAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveVacAll and returns the service's text reply.
            /// </summary>
            public string EndSaveVacAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVacAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetHrVacClassesById with a non-nullable decimal id, so the caller can't send
            /// a null id through this method.
            /// </summary>
            public System.IAsyncResult BeginGetHrVacClassesById(decimal vVacClassId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVacClassId;
                System.IAsyncResult _result = base.BeginInvoke("GetHrVacClassesById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetHrVacClassesById. When the service finds nothing and replies with null,
            /// the caller gets null from this method rather than an exception.
            /// </summary>
            public RENVAREX.Entities.HR.HrVacClasses EndGetHrVacClassesById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrVacClasses _result = ((RENVAREX.Entities.HR.HrVacClasses)(base.EndInvoke("GetHrVacClassesById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetListHrVacClasses, which takes no inputs, with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginGetListHrVacClasses(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListHrVacClasses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetListHrVacClasses and returns every HrVacClasses entity the service
            /// sends.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacClasses> EndGetListHrVacClasses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacClasses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacClasses>)(base.EndInvoke("GetListHrVacClasses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteHrVacClassesById. Only the id crosses the wire, not the entity, so
            /// local copies of the deleted class are not changed by this call.
            /// </summary>
            public System.IAsyncResult BeginDeleteHrVacClassesById(decimal vVacClassId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVacClassId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHrVacClassesById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteHrVacClassesById. The outcome comes back only as text; success is
            /// never signalled by an exception-free return alone.
            /// </summary>
            public string EndDeleteHrVacClassesById(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteHrVacClassesById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a complete HrVacClasses entity to SaveHrVacClasses. The entity is serialized,
            /// so changes the service makes to it are not reflected back into the caller's object.
            /// </summary>
            public System.IAsyncResult BeginSaveHrVacClasses(RENVAREX.Entities.HR.HrVacClasses vHrVacClasses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHrVacClasses;
                System.IAsyncResult _result = base.BeginInvoke("SaveHrVacClasses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveHrVacClasses and returns a decimal value from the service. Any change
            /// to the entity is seen only through this value, not in the object that was sent.
            /// </summary>
            public decimal EndSaveHrVacClasses(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing to decimal, unlike a reference cast, throws NullReferenceException if
                // the reply is null, and InvalidCastException if the reply is a boxed value of
                // another numeric type.
                decimal _result = ((decimal)(base.EndInvoke("SaveHrVacClasses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetListHrVacBalance for a year and a flag chkZeroMinusBalance. The int and
            /// the bool are boxed into the array in that order.
            /// </summary>
            public System.IAsyncResult BeginGetListHrVacBalance(int vYear, bool chkZeroMinusBalance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = chkZeroMinusBalance;
                System.IAsyncResult _result = base.BeginInvoke("GetListHrVacBalance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetListHrVacBalance. Each row is a Dictionary of string keys and string
            /// values, so column names and number formats are decided by the service. Callers must
            /// parse any numbers from strings themselves.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetListHrVacBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetListHrVacBalance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts Trans_Employees_History, which takes no inputs.
            /// </summary>
            public System.IAsyncResult BeginTrans_Employees_History(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Trans_Employees_History", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes Trans_Employees_History and returns its text reply.
            /// </summary>
            public string EndTrans_Employees_History(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Trans_Employees_History", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetHistoryByDateTable with a date range and a table name. The table name goes
            /// over the wire as a raw string with no check here.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryByDateTable(string vDateFrom, string vDateTo, string vTableName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                _args[2] = vTableName;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryByDateTable", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetHistoryByDateTable and returns HHistory entities.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.HHistory> EndGetHistoryByDateTable(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.HHistory> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.HHistory>)(base.EndInvoke("GetHistoryByDateTable", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListHrRepNotes for a year and a month given as ints. No range check happens
            /// here, so a month of 0 or 13 reaches the service unchanged.
            /// </summary>
            public System.IAsyncResult BeginListHrRepNotes(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                System.IAsyncResult _result = base.BeginInvoke("ListHrRepNotes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListHrRepNotes and returns HrRepNotes_O rows.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> EndListHrRepNotes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O>)(base.EndInvoke("ListHrRepNotes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends two lists in one call: vList in slot 0 and vListDel in slot 1. They have the
            /// same element type, so swapping them would compile and would send each list to the
            /// other's role.
            /// </summary>
            public System.IAsyncResult BeginSaveListHrRepNotes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vListDel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vListDel;
                System.IAsyncResult _result = base.BeginInvoke("SaveListHrRepNotes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListHrRepNotes, which covers both the saved list and the deleted list,
            /// and returns a single string for the whole call.
            /// </summary>
            public string EndSaveListHrRepNotes(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListHrRepNotes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListMedicalResidentPassPortLate with no inputs. Unlike
            /// ListMedicalResidentPassPortEnd, it returns text rather than rows.
            /// </summary>
            public System.IAsyncResult BeginListMedicalResidentPassPortLate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListMedicalResidentPassPortLate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListMedicalResidentPassPortLate. The reply is a single string rather than
            /// a collection, so callers treat it as text to show or parse.
            /// </summary>
            public string EndListMedicalResidentPassPortLate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ListMedicalResidentPassPortLate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListMedicalResidentPassPortEnd with a type string, a date string and an int
            /// vNullValue. The values are passed in that order, and none of them is read or checked
            /// here.
            /// </summary>
            public System.IAsyncResult BeginListMedicalResidentPassPortEnd(string vType, string vDate, int vNullValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vType;
                _args[1] = vDate;
                _args[2] = vNullValue;
                System.IAsyncResult _result = base.BeginInvoke("ListMedicalResidentPassPortEnd", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListMedicalResidentPassPortEnd and returns HrMedicalResidentPassportEndV
            /// rows.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrMedicalResidentPassportEndV> EndListMedicalResidentPassPortEnd(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrMedicalResidentPassportEndV> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrMedicalResidentPassportEndV>)(base.EndInvoke("ListMedicalResidentPassPortEnd", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetHRCalcWorkSetting, which takes no inputs.
            /// </summary>
            public System.IAsyncResult BeginGetHRCalcWorkSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetHRCalcWorkSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetHRCalcWorkSetting. The reply is a collection, so callers that expect a
            /// single setting must pick an element and handle an empty or null collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrCalcWorkSetting> EndGetHRCalcWorkSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrCalcWorkSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrCalcWorkSetting>)(base.EndInvoke("GetHRCalcWorkSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ModifyAbsentForRandomHolydays with a date range and an int vDelFlag. The flag
            /// is passed through as a number; its meaning is decided entirely by the service.
            /// </summary>
            public System.IAsyncResult BeginModifyAbsentForRandomHolydays(string vDateFrom, string vDateTo, int vDelFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                _args[2] = vDelFlag;
                System.IAsyncResult _result = base.BeginInvoke("ModifyAbsentForRandomHolydays", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ModifyAbsentForRandomHolydays and returns its text reply.
            /// </summary>
            public string EndModifyAbsentForRandomHolydays(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ModifyAbsentForRandomHolydays", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts LoadListHrVacationsHolyDay15 with a date range given as strings.
            /// </summary>
            public System.IAsyncResult BeginLoadListHrVacationsHolyDay15(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                System.IAsyncResult _result = base.BeginInvoke("LoadListHrVacationsHolyDay15", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes LoadListHrVacationsHolyDay15. It returns HrVacations entities, not the
            /// HrVacations_O type that BeginSaveListVacationWDelete takes.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> EndLoadListHrVacationsHolyDay15(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations>)(base.EndInvoke("LoadListHrVacationsHolyDay15", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMaxDateOfWork for a date range given as strings.
            /// </summary>
            public System.IAsyncResult BeginGetMaxDateOfWork(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDateOfWork", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMaxDateOfWork. The date comes back as a string, so the caller parses
            /// it, and a null reply stays null.
            /// </summary>
            public string EndGetMaxDateOfWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxDateOfWork", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListHrShiftHolydaysSetting with a single vWhere string. The text is sent as
            /// given; this method neither builds nor inspects it.
            /// </summary>
            public System.IAsyncResult BeginListHrShiftHolydaysSetting(string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhere;
                System.IAsyncResult _result = base.BeginInvoke("ListHrShiftHolydaysSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListHrShiftHolydaysSetting and returns HrShiftHolydaysSetting entities.
            /// These are the same type BeginSaveListHrShiftHolydaysSetting accepts, so edited rows
            /// can be sent straight back.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> EndListHrShiftHolydaysSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting>)(base.EndInvoke("ListHrShiftHolydaysSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole settings collection in one call. Removed rows are not passed
            /// separately here, unlike SaveListHrRepNotes.
            /// </summary>
            public System.IAsyncResult BeginSaveListHrShiftHolydaysSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("SaveListHrShiftHolydaysSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListHrShiftHolydaysSetting and returns its text reply.
            /// </summary>
            public string EndSaveListHrShiftHolydaysSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListHrShiftHolydaysSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetHrShiftHolydaysSettingV with one vParameters string, sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetHrShiftHolydaysSettingV(string vParameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParameters;
                System.IAsyncResult _result = base.BeginInvoke("GetHrShiftHolydaysSettingV", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetHrShiftHolydaysSettingV. It returns the HrShiftHolydaysSettingV type,
            /// which differs from the type the list and save operations use.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV> EndGetHrShiftHolydaysSettingV(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV>)(base.EndInvoke("GetHrShiftHolydaysSettingV", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts AddConstrainNotDouplicateNames with no inputs. No data comes back from this
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginAddConstrainNotDouplicateNames(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("AddConstrainNotDouplicateNames", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddConstrainNotDouplicateNames. It has no return value, but it must still
            /// be called to finish the exchange and to surface any fault the service returned.
            /// </summary>
            public void EndAddConstrainNotDouplicateNames(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The returned object is discarded; only the completion and any exception matter.
                base.EndInvoke("AddConstrainNotDouplicateNames", _args, result);
            }
            
            /// <summary>
            /// Starts GetHrCourse with a nullable decimal id. A null id is boxed as a null
            /// reference, so the service receives a null argument rather than zero.
            /// </summary>
            public System.IAsyncResult BeginGetHrCourse(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // Boxing a Nullable<decimal> that has a value stores a plain boxed decimal. Boxing
                // one without a value stores null.
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetHrCourse", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetHrCourse and returns one HrCourses entity, or null if the service
            /// replies with null.
            /// </summary>
            public RENVAREX.Entities.HR.HrCourses EndGetHrCourse(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrCourses _result = ((RENVAREX.Entities.HR.HrCourses)(base.EndInvoke("GetHrCourse", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole HrCourses entity to DeleteHrCourse. This differs from the class and
            /// shift deletes, which send only an id.
            /// </summary>
            public System.IAsyncResult BeginDeleteHrCourse(RENVAREX.Entities.HR.HrCourses vHrCourses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHrCourses;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHrCourse", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteHrCourse and returns its text reply.
            /// </summary>
            public string EndDeleteHrCourse(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteHrCourse", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrCourses entity to SaveHrCourse.
            /// </summary>
            public System.IAsyncResult BeginSaveHrCourse(RENVAREX.Entities.HR.HrCourses vHrCourses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHrCourses;
                System.IAsyncResult _result = base.BeginInvoke("SaveHrCourse", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveHrCourse. The reply is a fresh HrCourses object built from the
            /// response, not the instance that was sent. Callers that keep the old reference won't
            /// see what the service set.
            /// </summary>
            public RENVAREX.Entities.HR.HrCourses EndSaveHrCourse(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrCourses _result = ((RENVAREX.Entities.HR.HrCourses)(base.EndInvoke("SaveHrCourse", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllHrEmpEvaluateSettings with one ArgWhereOrderBy object. Its contents are
            /// serialized as they are, with no check here.
            /// </summary>
            public System.IAsyncResult BeginGetAllHrEmpEvaluateSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vArg;
                System.IAsyncResult _result = base.BeginInvoke("GetAllHrEmpEvaluateSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllHrEmpEvaluateSettings and returns HrEmpEvaluateSettings entities.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpEvaluateSettings> EndGetAllHrEmpEvaluateSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpEvaluateSettings> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpEvaluateSettings>)(base.EndInvoke("GetAllHrEmpEvaluateSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one HrEmpEvaluateSettings entity to SaveHrEmpEvaluateSettings.
            /// </summary>
            public System.IAsyncResult BeginSaveHrEmpEvaluateSettings(RENVAREX.Entities.HR.HrEmpEvaluateSettings vHrEmpEvaluateSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHrEmpEvaluateSettings;
                System.IAsyncResult _result = base.BeginInvoke("SaveHrEmpEvaluateSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveHrEmpEvaluateSettings. As with SaveHrCourse, the reply is a separate
            /// entity object, so any values the service set must be read from it.
            /// </summary>
            public RENVAREX.Entities.HR.HrEmpEvaluateSettings EndSaveHrEmpEvaluateSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrEmpEvaluateSettings _result = ((RENVAREX.Entities.HR.HrEmpEvaluateSettings)(base.EndInvoke("SaveHrEmpEvaluateSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTrainingById with a decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetTrainingById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetTrainingById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTrainingById and returns one HrEmpTraining entity, which is null if the
            /// reply is null.
            /// </summary>
            public RENVAREX.Entities.HR.HrEmpTraining EndGetTrainingById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrEmpTraining _result = ((RENVAREX.Entities.HR.HrEmpTraining)(base.EndInvoke("GetTrainingById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrEmpTraining entity to the operation named in lower camel case,
            /// saveTraining. Both the method name and the string must keep that exact casing.
            /// </summary>
            public System.IAsyncResult BeginsaveTraining(RENVAREX.Entities.HR.HrEmpTraining entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                System.IAsyncResult _result = base.BeginInvoke("saveTraining", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes saveTraining and unboxes the reply as a non-nullable decimal.
            /// </summary>
            public decimal EndsaveTraining(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply throws NullReferenceException here during unboxing, so the caller
                // never gets a value for it.
                decimal _result = ((decimal)(base.EndInvoke("saveTraining", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts deleteLanguage by id. Its lower-case operation name must match the contract
            /// exactly.
            /// </summary>
            public System.IAsyncResult BegindeleteLanguage(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("deleteLanguage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes deleteLanguage. The reply is unboxed as a plain decimal, so a null reply
            /// throws here, just as in EndsaveTraining.
            /// </summary>
            public decimal EnddeleteLanguage(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("deleteLanguage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetLanguageByEmpId with an employee id. The result can hold several language
            /// rows for that one employee.
            /// </summary>
            public System.IAsyncResult BeginGetLanguageByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                System.IAsyncResult _result = base.BeginInvoke("GetLanguageByEmpId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetLanguageByEmpId and returns HrEmpLanguages rows.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpLanguages> EndGetLanguageByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpLanguages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpLanguages>)(base.EndInvoke("GetLanguageByEmpId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetLanguageById with the id of a single language record, not an employee id.
            /// Passing an employee id here compiles but asks for a different record.
            /// </summary>
            public System.IAsyncResult BeginGetLanguageById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetLanguageById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetLanguageById and returns one HrEmpLanguages entity, or null.
            /// </summary>
            public RENVAREX.Entities.HR.HrEmpLanguages EndGetLanguageById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrEmpLanguages _result = ((RENVAREX.Entities.HR.HrEmpLanguages)(base.EndInvoke("GetLanguageById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrEmpLanguages entity to saveLanguage.
            /// </summary>
            public System.IAsyncResult BeginsaveLanguage(RENVAREX.Entities.HR.HrEmpLanguages entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                System.IAsyncResult _result = base.BeginInvoke("saveLanguage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes saveLanguage and unboxes the reply as a non-nullable decimal, which throws
            /// on a null reply.
            /// </summary>
            public decimal EndsaveLanguage(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveLanguage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveListVacationWDelete with four arguments. The slot order is the vacation
            /// list, the two date strings, then the list vListVacationLateDeleted. Both lists have
            /// the same element type, so only their positions tell them apart.
            /// </summary>
            public System.IAsyncResult BeginSaveListVacationWDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacation, string vDateFrom, string vDateTo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacationLateDeleted, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vListVacation;
                _args[1] = vDateFrom;
                _args[2] = vDateTo;
                _args[3] = vListVacationLateDeleted;
                System.IAsyncResult _result = base.BeginInvoke("SaveListVacationWDelete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListVacationWDelete and returns a single string for the whole batch.
            /// </summary>
            public string EndSaveListVacationWDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListVacationWDelete", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListShifts, which takes no inputs.
            /// </summary>
            public System.IAsyncResult BeginListShifts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListShifts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListShifts and returns HrShifts entities. These are the same type that
            /// BeginsaveShift accepts and EndGetShiftById returns.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShifts> EndListShifts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShifts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShifts>)(base.EndInvoke("ListShifts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrShifts entity to saveShift.
            /// </summary>
            public System.IAsyncResult BeginsaveShift(RENVAREX.Entities.HR.HrShifts shift, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shift;
                System.IAsyncResult _result = base.BeginInvoke("saveShift", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes saveShift. Unlike saveTraining, the reply is a nullable decimal, so a null
            /// reply arrives as a null value rather than an exception.
            /// </summary>
            public System.Nullable<decimal> EndsaveShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casting null to Nullable<decimal> gives a value with HasValue false. A boxed
                // decimal unboxes into a nullable that holds that value.
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("saveShift", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts deleteShift with a non-nullable shift id.
            /// </summary>
            public System.IAsyncResult BegindeleteShift(decimal shiftId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shiftId;
                System.IAsyncResult _result = base.BeginInvoke("deleteShift", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes deleteShift. It returns a nullable decimal, so callers must test HasValue
            /// before reading Value.
            /// </summary>
            public System.Nullable<decimal> EnddeleteShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("deleteShift", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetShiftById with a nullable id. A null id is sent as a null argument rather
            /// than replaced by a default here.
            /// </summary>
            public System.IAsyncResult BeginGetShiftById(System.Nullable<decimal> shiftId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shiftId;
                System.IAsyncResult _result = base.BeginInvoke("GetShiftById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetShiftById and returns one HrShifts entity, or null.
            /// </summary>
            public RENVAREX.Entities.HR.HrShifts EndGetShiftById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrShifts _result = ((RENVAREX.Entities.HR.HrShifts)(base.EndInvoke("GetShiftById", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts ListHolydays, which takes no inputs.
            /// </summary>
            public System.IAsyncResult BeginListHolydays(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListHolydays", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListHolydays and returns HrHolyday entities.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> EndListHolydays(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday>)(base.EndInvoke("ListHolydays", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrHolyday entity to saveHolyday.
            /// </summary>
            public System.IAsyncResult BeginsaveHolyday(RENVAREX.Entities.HR.HrHolyday holyday, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = holyday;
                System.IAsyncResult _result = base.BeginInvoke("saveHolyday", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes saveHolyday. The reply is a nullable decimal and is handled the same way
            /// as EndsaveShift.
            /// </summary>
            public System.Nullable<decimal> EndsaveHolyday(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("saveHolyday", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole HrHolyday entity to DeleteHolyday, rather than an id.
            /// </summary>
            public System.IAsyncResult BeginDeleteHolyday(RENVAREX.Entities.HR.HrHolyday vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHolyday", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteHolyday. It is the only operation here that returns a bool.
            /// </summary>
            public bool EndDeleteHolyday(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing to bool throws NullReferenceException if the reply is null. So a
                // missing reply is never read as false.
                bool _result = ((bool)(base.EndInvoke("DeleteHolyday", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FindVacationWeek with a decimal id.
            /// </summary>
            public System.IAsyncResult BeginFindVacationWeek(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindVacationWeek", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FindVacationWeek and returns one HrVacationWeek entity, or null.
            /// </summary>
            public RENVAREX.Entities.HR.HrVacationWeek EndFindVacationWeek(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrVacationWeek _result = ((RENVAREX.Entities.HR.HrVacationWeek)(base.EndInvoke("FindVacationWeek", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrVacationWeek entity to SaveVacationWeek.
            /// </summary>
            public System.IAsyncResult BeginSaveVacationWeek(RENVAREX.Entities.HR.HrVacationWeek vVacationWeek, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVacationWeek;
                System.IAsyncResult _result = base.BeginInvoke("SaveVacationWeek", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveVacationWeek and returns a nullable decimal, where a null reply
            /// becomes a value with no content.
            /// </summary>
            public System.Nullable<decimal> EndSaveVacationWeek(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveVacationWeek", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ListVacationWeek, which takes no inputs.
            /// </summary>
            public System.IAsyncResult BeginListVacationWeek(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListVacationWeek", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ListVacationWeek and returns HrVacationWeek entities, the same type
            /// FindVacationWeek returns.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeek> EndListVacationWeek(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeek> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeek>)(base.EndInvoke("ListVacationWeek", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FindWorkDay with a decimal id. It fetches one record, while ListWorkingDayHis
            /// fetches a history for a date range.
            /// </summary>
            public System.IAsyncResult BeginFindWorkDay(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindWorkDay", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FindWorkDay and returns one HrWorkingDays entity. This is a different type
            /// from the HrWorkingDays_O rows of ListWorkingDayHis, and it is null if the service
            /// replies with null.
            /// </summary>
            public RENVAREX.Entities.HR.HrWorkingDays EndFindWorkDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrWorkingDays _result = ((RENVAREX.Entities.HR.HrWorkingDays)(base.EndInvoke("FindWorkDay", _args, result)));
                return _result;
            }
        }
    }
}
