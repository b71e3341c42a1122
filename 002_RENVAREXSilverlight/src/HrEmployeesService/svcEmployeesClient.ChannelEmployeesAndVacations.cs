/*
 * Adds to the nested channel the Begin/End method pairs for employee, vacation, department,
 * time-attendance and vacation-setting operations of the svcEmployees contract. Each Begin method
 * copies its parameters into an object array in declaration order. It then calls
 * ChannelBase.BeginInvoke with the operation name. Each End method passes an empty array and the
 * IAsyncResult to EndInvoke under the same name, then casts the returned object to the declared
 * result type. A Begin call is completed by the End method that uses the identical operation
 * string. The End arrays are empty because none of these operations has out parameters.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        private partial class svcEmployeesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.ChannelBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {

            /// <summary>
            /// Only the single string reply comes back; the empty array means no out or ref values
            /// are returned alongside it.
            /// </summary>
            public string EndGetMaxNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxNum", _args, result)));
            }
            
            /// <summary>
            /// vNum goes in slot 0 and VWhereStr in slot 1. ChannelBase maps the array to the
            /// operation's parameters by position, so this order must match the contract signature.
            /// </summary>
            public System.IAsyncResult BeginLoadHHrEmployeesList(string vNum, string VWhereStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vNum;
                _args[1] = VWhereStr;
                return base.BeginInvoke("LoadHHrEmployeesList", _args, callback, asyncState);
            }
            
            /// <summary>
            /// This is a reference cast, so a null reply passes through as null rather than
            /// throwing.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> EndLoadHHrEmployeesList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees>)(base.EndInvoke("LoadHHrEmployeesList", _args, result)));
            }
            
            /// <summary>
            /// Sends only the filter string in slot 0. Unlike LoadHHrEmployeesList, there is no
            /// vNum argument.
            /// </summary>
            public System.IAsyncResult BeginLoadHHrEmployeesAll(string VWhereStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = VWhereStr;
                return base.BeginInvoke("LoadHHrEmployeesAll", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the same HHrEmployees collection type as EndLoadHHrEmployeesList, so the
            /// same code can handle either result.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> EndLoadHHrEmployeesAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees>)(base.EndInvoke("LoadHHrEmployeesAll", _args, result)));
            }
            
            /// <summary>
            /// vEmpId is a nullable decimal. A null id is boxed as a null slot 0 and still sent to
            /// the service.
            /// </summary>
            public System.IAsyncResult BeginGetEmpFromHistory(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpId;
                return base.BeginInvoke("GetEmpFromHistory", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Each history row comes back as a string-to-string dictionary rather than a typed
            /// entity, so consumers read fields by key.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetEmpFromHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetEmpFromHistory", _args, result)));
            }
            
            /// <summary>
            /// The vacation type id and a date range given as two strings fill slots 0 to 2. The
            /// dates are not parsed or validated here.
            /// </summary>
            public System.IAsyncResult BeginGetAllVacationsHis(decimal vVacTypeId, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vVacTypeId;
                _args[1] = vDateFrom;
                _args[2] = vDateTo;
                return base.BeginInvoke("GetAllVacationsHis", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the same HrVacations_O collection type as the other vacation queries in this
            /// class, so their results can be handled by the same code.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndGetAllVacationsHis(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("GetAllVacationsHis", _args, result)));
            }
            
            /// <summary>
            /// Sends no arguments, so the array has zero length and the request is identified only
            /// by its operation name.
            /// </summary>
            public System.IAsyncResult BeginCalcInv(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("CalcInv", _args, callback, asyncState);
            }
            
            public string EndCalcInv(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CalcInv", _args, result)));
            }
            
            /// <summary>
            /// The whole collection is placed in slot 0 and serialized with the request. Its items
            /// are HR.HrTimeattendanceSummary, a different type from the HrTimeattendanceSummary_O
            /// items used by SaveListHrTimeattendanceSummary.
            /// </summary>
            public System.IAsyncResult BeginSaveOverTimeFromTA(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary> vListHrTimeattendanceSummary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListHrTimeattendanceSummary;
                return base.BeginInvoke("SaveOverTimeFromTA", _args, callback, asyncState);
            }
            
            public string EndSaveOverTimeFromTA(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveOverTimeFromTA", _args, result)));
            }
            
            /// <summary>
            /// vYear and vMonth are boxed ints in slots 0 and 1. No range check is made, so a month
            /// value of 13 reaches the service unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetHrTimeattendanceSummary(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                return base.BeginInvoke("GetHrTimeattendanceSummary", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> EndGetHrTimeattendanceSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O>)(base.EndInvoke("GetHrTimeattendanceSummary", _args, result)));
            }
            
            /// <summary>
            /// Three slots are sent: the collection, then vYear, then vMonth. This order mirrors
            /// the contract's parameter order.
            /// </summary>
            public System.IAsyncResult BeginSaveListHrTimeattendanceSummary(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> vListHrTimeattendanceSummary, int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vListHrTimeattendanceSummary;
                _args[1] = vYear;
                _args[2] = vMonth;
                return base.BeginInvoke("SaveListHrTimeattendanceSummary", _args, callback, asyncState);
            }
            
            public string EndSaveListHrTimeattendanceSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveListHrTimeattendanceSummary", _args, result)));
            }
            
            /// <summary>
            /// Has the same single-decimal request shape and the same HrVacationWeekShift result as
            /// FindVacationWeekShift. Only the operation name differs, so any difference between
            /// the two lookups lies on the service side.
            /// </summary>
            public System.IAsyncResult BeginGetVacationWeekShiftByShiftId(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("GetVacationWeekShiftByShiftId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrVacationWeekShift EndGetVacationWeekShiftByShiftId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrVacationWeekShift)(base.EndInvoke("GetVacationWeekShiftByShiftId", _args, result)));
            }
            
            public System.IAsyncResult BeginFindVacationWeekShift(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("FindVacationWeekShift", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrVacationWeekShift EndFindVacationWeekShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrVacationWeekShift)(base.EndInvoke("FindVacationWeekShift", _args, result)));
            }
            
            /// <summary>
            /// The option dictionary is sent whole in slot 0, and its keys and values are not
            /// checked here.
            /// </summary>
            public System.IAsyncResult BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGetExcelOption;
                return base.BeginInvoke("ReadExcelFile", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The rows come back as string-to-string dictionaries, one per entry, in an
            /// ObservableCollection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndReadExcelFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ReadExcelFile", _args, result)));
            }
            
            /// <summary>
            /// empId is a non-nullable decimal here, unlike the nullable ids taken by
            /// GetEmpFromHistory and GetEmployeeById.
            /// </summary>
            public System.IAsyncResult BeginGetEmpImage(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetEmpImage", _args, callback, asyncState);
            }
            

            /// <summary>
            /// The image is returned as a raw byte array; a null reply casts to null.
            /// </summary>
            public byte[] EndGetEmpImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((byte[])(base.EndInvoke("GetEmpImage", _args, result)));
            }
            
            /// <summary>
            /// Five slots go in contract order: the byte array, the employee id, counterTime,
            /// totalPackets and sessionId. Each call sends only the bytes it is given. Any
            /// splitting of one image across several calls, and keeping the counter, total and
            /// session values consistent between them, is left to the caller.
            /// </summary>
            public System.IAsyncResult BeginSaveEmpImage(byte[] img, decimal empId, int counterTime, int totalPackets, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = img;
                _args[1] = empId;
                _args[2] = counterTime;
                _args[3] = totalPackets;
                _args[4] = sessionId;
                return base.BeginInvoke("SaveEmpImage", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is unboxed to bool. Unboxing a null reply would throw here, unlike the End
            /// methods that return reference types.
            /// </summary>
            public bool EndSaveEmpImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveEmpImage", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments, so the request carries only the operation name.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboes", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns ListOfCombo items, one collection for all the combo sources this operation
            /// provides.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
            }
            
            /// <summary>
            /// Takes no filter; what the list contains depends entirely on the service.
            /// </summary>
            public System.IAsyncResult BeginListHrEmployees(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListHrEmployees", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> EndListHrEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O>)(base.EndInvoke("ListHrEmployees", _args, result)));
            }
            
            /// <summary>
            /// vDepId is nullable and may be sent as null in slot 2. The four slots follow the
            /// order: date from, date to, department id, employee number.
            /// </summary>
            public System.IAsyncResult BeginTestDouplicateInWorkDays(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                _args[2] = vDepId;
                _args[3] = vEmpNum;
                return base.BeginInvoke("TestDouplicateInWorkDays", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The result of the duplicate test comes back as a string rather than a bool, and its
            /// content is produced by the service.
            /// </summary>
            public string EndTestDouplicateInWorkDays(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("TestDouplicateInWorkDays", _args, result)));
            }
            
            /// <summary>
            /// Takes only a date range as two strings and returns untyped rows, the same shape as
            /// ListDouplicateVacation below.
            /// </summary>
            public System.IAsyncResult BeginListDouplicateInWorkDays(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                return base.BeginInvoke("ListDouplicateInWorkDays", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListDouplicateInWorkDays(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListDouplicateInWorkDays", _args, result)));
            }
            
            /// <summary>
            /// Matches ListDouplicateInWorkDays in both request and reply shape; only the operation
            /// name sent differs.
            /// </summary>
            public System.IAsyncResult BeginListDouplicateVacation(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                return base.BeginInvoke("ListDouplicateVacation", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListDouplicateVacation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListDouplicateVacation", _args, result)));
            }
            
            public System.IAsyncResult BeginListEnabledHrEmployees(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListEnabledHrEmployees", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns HR.HrEmployees entities, not the HrEmployees_O objects returned by
            /// EndListHrEmployees, so the two lists are not interchangeable.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEnabledHrEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees>)(base.EndInvoke("ListEnabledHrEmployees", _args, result)));
            }
            
            /// <summary>
            /// Looks up an employee by the string number in slot 0, while GetEmployeeById below
            /// takes a nullable decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeByNum(string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpNum;
                return base.BeginInvoke("GetEmployeeByNum", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.HrEmployees_O EndGetEmployeeByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.HrEmployees_O)(base.EndInvoke("GetEmployeeByNum", _args, result)));
            }
            
            /// <summary>
            /// A null vEmpId is sent as a null slot 0 rather than being rejected here.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeById(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpId;
                return base.BeginInvoke("GetEmployeeById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.HrEmployees_O EndGetEmployeeById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.HrEmployees_O)(base.EndInvoke("GetEmployeeById", _args, result)));
            }
            
            /// <summary>
            /// The employee object and the collection of DeletedEntityInfo travel in one request in
            /// slots 0 and 1, so the service receives the edits and the deletions together.
            /// </summary>
            public System.IAsyncResult BeginSaveEmployee(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vHrEmployees;
                _args[1] = vListDeletedEntities;
                return base.BeginInvoke("SaveEmployee", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Cast to Nullable&lt;decimal&gt;. A null reply becomes a null value instead of
            /// throwing, as a cast to plain decimal would.
            /// </summary>
            public System.Nullable<decimal> EndSaveEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveEmployee", _args, result)));
            }
            
            /// <summary>
            /// The slots hold the employee number, the vacation type id and two date strings, in
            /// that order. The dates are not checked here.
            /// </summary>
            public System.IAsyncResult BeginFindVacationsForEmpNum(string vEmpNum, decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vEmpNum;
                _args[1] = vacTypeId;
                _args[2] = date1;
                _args[3] = date2;
                return base.BeginInvoke("FindVacationsForEmpNum", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndFindVacationsForEmpNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("FindVacationsForEmpNum", _args, result)));
            }
            
            /// <summary>
            /// vWhere and vOrder are passed to the service as raw strings; this method neither
            /// builds nor checks them.
            /// </summary>
            public System.IAsyncResult BeginListAllHrVacations(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                return base.BeginInvoke("ListAllHrVacations", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListAllHrVacations(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("ListAllHrVacations", _args, result)));
            }
            
            /// <summary>
            /// The operation name is sent exactly as "getAllVacationsV", with a lowercase first
            /// letter, and EndgetAllVacationsV uses the identical string.
            /// </summary>
            public System.IAsyncResult BegingetAllVacationsV(decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vacTypeId;
                _args[1] = date1;
                _args[2] = date2;
                return base.BeginInvoke("getAllVacationsV", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndgetAllVacationsV(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("getAllVacationsV", _args, result)));
            }
            
            /// <summary>
            /// The vacation types are sent as a decimal collection in slot 0, so several types can
            /// be requested in one call.
            /// </summary>
            public System.IAsyncResult BeginListAllVacationsMultiTypes(System.Collections.ObjectModel.ObservableCollection<decimal> vacTypes, string date1, string date2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vacTypes;
                _args[1] = date1;
                _args[2] = date2;
                return base.BeginInvoke("ListAllVacationsMultiTypes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListAllVacationsMultiTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("ListAllVacationsMultiTypes", _args, result)));
            }
            
            /// <summary>
            /// The vacation type ids come as a single string in slot 0, unlike
            /// ListAllVacationsMultiTypes, which takes a decimal collection. The string's format is
            /// not checked here.
            /// </summary>
            public System.IAsyncResult BeginListVacationsByEmpId(string vVacTypeIds, string vDate1, string vDate2, decimal vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vVacTypeIds;
                _args[1] = vDate1;
                _args[2] = vDate2;
                _args[3] = vEmpId;
                return base.BeginInvoke("ListVacationsByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListVacationsByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("ListVacationsByEmpId", _args, result)));
            }
            
            /// <summary>
            /// Five slots are sent: the vacation id, the employee id, two date strings and the
            /// vacation type id. The vacation type comes last here, although it comes first in
            /// getAllVacationsV.
            /// </summary>
            public System.IAsyncResult BegingetRepeatVacations(decimal vVacId, decimal empId, string date1, string date2, decimal vacTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vVacId;
                _args[1] = empId;
                _args[2] = date1;
                _args[3] = date2;
                _args[4] = vacTypeId;
                return base.BeginInvoke("getRepeatVacations", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndgetRepeatVacations(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("getRepeatVacations", _args, result)));
            }
            
            /// <summary>
            /// Six slots are sent: a single date with a from and to time instead of a date range.
            /// Otherwise the argument order matches getRepeatVacations, with the vacation type
            /// last.
            /// </summary>
            public System.IAsyncResult BegingetRepeatLeaving(decimal vVacId, decimal empId, string date1, string vTimeFrom, string vTimeTo, decimal vacTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vVacId;
                _args[1] = empId;
                _args[2] = date1;
                _args[3] = vTimeFrom;
                _args[4] = vTimeTo;
                _args[5] = vacTypeId;
                return base.BeginInvoke("getRepeatLeaving", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndgetRepeatLeaving(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("getRepeatLeaving", _args, result)));
            }
            
            /// <summary>
            /// The whole list is sent in one request, and the reply is a string. DeleteVaction
            /// below removes a single vacation and returns a bool.
            /// </summary>
            public System.IAsyncResult BeginDeleteVactionList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListHrVacations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListHrVacations;
                return base.BeginInvoke("DeleteVactionList", _args, callback, asyncState);
            }
            
            public string EndDeleteVactionList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteVactionList", _args, result)));
            }
            
            /// <summary>
            /// Sends one HrVacations_O object in slot 0; its reply is unboxed to bool by
            /// EndDeleteVaction.
            /// </summary>
            public System.IAsyncResult BeginDeleteVaction(RENVAREX.Entities.OtherEntities.HrVacations_O vVac, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVac;
                return base.BeginInvoke("DeleteVaction", _args, callback, asyncState);
            }
            
            public bool EndDeleteVaction(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteVaction", _args, result)));
            }
            
            /// <summary>
            /// Saves the whole list in one request and reports the outcome as a single bool for all
            /// items.
            /// </summary>
            public System.IAsyncResult BeginSaveVacationList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListVacations;
                return base.BeginInvoke("SaveVacationList", _args, callback, asyncState);
            }
            
            public bool EndSaveVacationList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveVacationList", _args, result)));
            }
            
            /// <summary>
            /// Saves one vacation. EndsaveVacation returns a nullable decimal, so a null reply
            /// yields a null value rather than an exception.
            /// </summary>
            public System.IAsyncResult BeginsaveVacation(RENVAREX.Entities.OtherEntities.HrVacations_O vacation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacation;
                return base.BeginInvoke("saveVacation", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndsaveVacation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("saveVacation", _args, result)));
            }
            
            /// <summary>
            /// Only the decimal employee id is sent; the string reply is produced by the service.
            /// </summary>
            public System.IAsyncResult BeginDeleteEmployee(decimal vEmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEmpId;
                return base.BeginInvoke("DeleteEmployee", _args, callback, asyncState);
            }
            
            public string EndDeleteEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteEmployee", _args, result)));
            }
            
            /// <summary>
            /// Sends the current employee id and vNvValue as given. EndNavigation returns a
            /// nullable decimal, so the result may be null.
            /// </summary>
            public System.IAsyncResult BeginNavigation(decimal vEmpId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vEmpId;
                _args[1] = vNvValue;
                return base.BeginInvoke("Navigation", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments and returns HrSalaryStairV rows.
            /// </summary>
            public System.IAsyncResult BeginListStair(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListStair", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSalaryStairV> EndListStair(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSalaryStairV>)(base.EndInvoke("ListStair", _args, result)));
            }
            
            /// <summary>
            /// Sends one HrEmpDepartments entity in slot 0 to be saved.
            /// </summary>
            public System.IAsyncResult BeginsaveHrEmpDepartments(RENVAREX.Entities.HR.HrEmpDepartments vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                return base.BeginInvoke("saveHrEmpDepartments", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxed to a non-nullable decimal, so a null reply would throw here, unlike
            /// EndsaveDepartment's nullable result.
            /// </summary>
            public decimal EndsaveHrEmpDepartments(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveHrEmpDepartments", _args, result)));
            }
            
            /// <summary>
            /// Both this delete and its save counterpart return a plain decimal, so
            /// EnddeleteHrEmpDepartments unboxes the same way.
            /// </summary>
            public System.IAsyncResult BegindeleteHrEmpDepartments(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("deleteHrEmpDepartments", _args, callback, asyncState);
            }
            
            public decimal EnddeleteHrEmpDepartments(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteHrEmpDepartments", _args, result)));
            }
            
            /// <summary>
            /// Fetches one HrEmpDepartments by its own id, while GetHrEmpDepartmentsByEmpId below
            /// returns every record for an employee id.
            /// </summary>
            public System.IAsyncResult BeginGetHrEmpDepartmentsById(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("GetHrEmpDepartmentsById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmpDepartments EndGetHrEmpDepartmentsById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmpDepartments)(base.EndInvoke("GetHrEmpDepartmentsById", _args, result)));
            }
            
            public System.IAsyncResult BeginGetHrEmpDepartmentsByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetHrEmpDepartmentsByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpDepartments> EndGetHrEmpDepartmentsByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpDepartments>)(base.EndInvoke("GetHrEmpDepartmentsByEmpId", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments and returns HrDepartments_O objects rather than HR.HrDepartments
            /// entities.
            /// </summary>
            public System.IAsyncResult BeginListDepartments(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListDepartments", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepartments_O> EndListDepartments(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepartments_O>)(base.EndInvoke("ListDepartments", _args, result)));
            }
            
            /// <summary>
            /// Takes an HR.HrDepartments entity, while saveDepartmentWSetting below takes an
            /// HrDepartments_O together with its settings. The two save calls are not
            /// interchangeable.
            /// </summary>
            public System.IAsyncResult BeginsaveDepartment(RENVAREX.Entities.HR.HrDepartments department, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = department;
                return base.BeginInvoke("saveDepartment", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndsaveDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("saveDepartment", _args, result)));
            }
            
            /// <summary>
            /// The department and its HrDepSettings_O collection go in slots 0 and 1, so both are
            /// saved by one request.
            /// </summary>
            public System.IAsyncResult BeginsaveDepartmentWSetting(RENVAREX.Entities.OtherEntities.HrDepartments_O department, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O> vListHrDepSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = department;
                _args[1] = vListHrDepSettings;
                return base.BeginInvoke("saveDepartmentWSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Reports the combined save as a single bool.
            /// </summary>
            public bool EndsaveDepartmentWSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("saveDepartmentWSetting", _args, result)));
            }
            
            public System.IAsyncResult BegingetDepartmentById(decimal depId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = depId;
                return base.BeginInvoke("getDepartmentById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.HrDepartments_O EndgetDepartmentById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.HrDepartments_O)(base.EndInvoke("getDepartmentById", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments and returns the HrVacationsSettingV rows.
            /// </summary>
            public System.IAsyncResult BeginGetAllVacationsSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllVacationsSetting", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV> EndGetAllVacationsSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV>)(base.EndInvoke("GetAllVacationsSetting", _args, result)));
            }
            
            /// <summary>
            /// Sends one HrVacationsSetting entity; EndSaveVactionSetting returns a nullable
            /// decimal.
            /// </summary>
            public System.IAsyncResult BeginSaveVactionSetting(RENVAREX.Entities.HR.HrVacationsSetting vacationsSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacationsSetting;
                return base.BeginInvoke("SaveVactionSetting", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveVactionSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveVactionSetting", _args, result)));
            }
            
            /// <summary>
            /// The class id and the degree id go in slots 0 and 1 to select which settings the
            /// service deletes.
            /// </summary>
            public System.IAsyncResult BeginDeleteAllVactionSetting(decimal stairClassId, decimal stairDegreeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = stairClassId;
                _args[1] = stairDegreeId;
                return base.BeginInvoke("DeleteAllVactionSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns nothing, but it still has to be called to complete the Begin call, and
            /// EndInvoke raises any service fault here.
            /// </summary>
            public void EndDeleteAllVactionSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteAllVactionSetting", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteVactionSetting(decimal vacSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacSetId;
                return base.BeginInvoke("DeleteVactionSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Like EndDeleteAllVactionSetting, it returns nothing and is called only to complete
            /// the call and surface faults.
            /// </summary>
            public void EndDeleteVactionSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteVactionSetting", _args, result);
            }
            
            /// <summary>
            /// classId is a decimal; annualVacation and sickVacation are ints boxed into slots 1
            /// and 2. No range check is made here.
            /// </summary>
            public System.IAsyncResult BeginCreateNewVactionSetting(decimal classId, int annualVacation, int sickVacation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = classId;
                _args[1] = annualVacation;
                _args[2] = sickVacation;
                return base.BeginInvoke("CreateNewVactionSetting", _args, callback, asyncState);
            }
            
            public bool EndCreateNewVactionSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("CreateNewVactionSetting", _args, result)));
            }
            
            public System.IAsyncResult BeginGetVacationsSetting(decimal vacSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacSetId;
                return base.BeginInvoke("GetVacationsSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a single HrVacationsSetting, cast by reference, so a null reply passes
            /// through as null.
            /// </summary>
            public RENVAREX.Entities.HR.HrVacationsSetting EndGetVacationsSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrVacationsSetting)(base.EndInvoke("GetVacationsSetting", _args, result)));
            }
            
            /// <summary>
            /// year is sent as a string, unlike the int year taken by GetHrTimeattendanceSummary,
            /// and no conversion happens here.
            /// </summary>
            public System.IAsyncResult BeginGetVacationAmount(decimal empId, string year, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = empId;
                _args[1] = year;
                return base.BeginInvoke("GetVacationAmount", _args, callback, asyncState);
            }
        }
    }
}
