/*
 * Implements the channel side of an asynchronous WCF client for an HR employees service, as a
 * nested class derived from ClientBase<T>.ChannelBase<T>. Service operations are exposed as
 * Begin/End pairs. A Begin method copies its parameters, in declared order, into an object array
 * and passes it to ChannelBase.BeginInvoke together with the operation name, callback and state,
 * then returns the IAsyncResult at once. The caller later hands that same IAsyncResult to the
 * matching End method. That method calls EndInvoke with the same operation name and an empty
 * argument array, then casts the returned object to the operation's result type. No fields are
 * kept between calls, so the operation name string is the only link between a Begin, its End and
 * the service contract.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        private partial class svcEmployeesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.ChannelBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
            
            /// <summary>
            /// Starts SaveListWorkingDay with two collections of the same entity type. BeginInvoke
            /// maps arguments by position, so swapping elements 0 and 1 would swap which collection
            /// the service receives as ListWorkingDay and which as ListWorkingDayDeleted, and the
            /// compiler would not catch it.
            /// </summary>
            public System.IAsyncResult BeginSaveListWorkingDay(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, System.AsyncCallback callback, object asyncState) {
                // The array has one slot per contract parameter, here two, filled in the same
                // order as the method's parameters.
                object[] _args = new object[2];
                _args[0] = ListWorkingDay;
                _args[1] = ListWorkingDayDeleted;
                // Returns without waiting for the service. When the call finishes or fails, the
                // callback runs with the returned IAsyncResult, and asyncState is handed back
                // unchanged as its AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("SaveListWorkingDay", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Expects the IAsyncResult that BeginSaveListWorkingDay returned. EndInvoke waits for
            /// that call if it is still running and rethrows any fault or communication error
            /// raised by it.
            /// </summary>
            public string EndSaveListWorkingDay(System.IAsyncResult result) {
                // The argument array is empty because the operation has no out or ref parameters;
                // EndInvoke would otherwise copy their returned values into this array.
                object[] _args = new object[0];
                // The reply comes back as object and is cast to string. A null reply stays null,
                // and a reply of another type makes the cast throw InvalidCastException.
                string _result = ((string)(base.EndInvoke("SaveListWorkingDay", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single-collection variant: the whole list travels as the only argument of
            /// SaveListWorkingDayFromExcel, with no second collection alongside it.
            /// </summary>
            public System.IAsyncResult BeginSaveListWorkingDayFromExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkingDay, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListWorkingDay;
                System.IAsyncResult _result = base.BeginInvoke("SaveListWorkingDayFromExcel", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListWorkingDayFromExcel. The operation name must be the same string
            /// used in the Begin call, or the reply is read for a different operation.
            /// </summary>
            public string EndSaveListWorkingDayFromExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListWorkingDayFromExcel", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four arguments in fixed order: the two collections first, then vDateFrom and
            /// vDateTo as strings. The strings are not parsed, checked or reformatted on this side,
            /// so whatever text the caller gives reaches the service as is.
            /// </summary>
            public System.IAsyncResult BeginSaveListWorkingDayWOT(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ListWorkingDay;
                _args[1] = ListWorkingDayDeleted;
                _args[2] = vDateFrom;
                _args[3] = vDateTo;
                // The operation name here differs from the one in BeginSaveListWorkingDay, so the
                // two methods reach separate service operations even though they share their first
                // two parameter types.
                System.IAsyncResult _result = base.BeginInvoke("SaveListWorkingDayWOT", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListWorkingDayWOT and returns its string reply, or null if the service
            /// sent none.
            /// </summary>
            public string EndSaveListWorkingDayWOT(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListWorkingDayWOT", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one collection of HrWorkingDays_O as the single argument of
            /// SaveListWorkFromExcel, the same shape as BeginSaveListWorkingDayFromExcel but a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveListWorkFromExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkFromExcel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListWorkFromExcel;
                System.IAsyncResult _result = base.BeginInvoke("SaveListWorkFromExcel", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveListWorkFromExcel; the string reply is returned without any inspection
            /// here.
            /// </summary>
            public string EndSaveListWorkFromExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListWorkFromExcel", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only two date strings, vFromDate as element 0 and vToDate as element 1, with
            /// no entity data.
            /// </summary>
            public System.IAsyncResult BeginCheckSaveOTFromTimeAtten(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                System.IAsyncResult _result = base.BeginInvoke("CheckSaveOTFromTimeAtten", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes CheckSaveOTFromTimeAtten and casts its reply to string.
            /// </summary>
            public string EndCheckSaveOTFromTimeAtten(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CheckSaveOTFromTimeAtten", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a single HrWorkingDays_O entity, unlike the list-based save operations above.
            /// </summary>
            public System.IAsyncResult BeginSaveWorkingDay(RENVAREX.Entities.OtherEntities.HrWorkingDays_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("SaveWorkingDay", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result type is Nullable&lt;decimal&gt;. Casting a null reply to it yields a
            /// value with HasValue false instead of throwing, so callers must check HasValue before
            /// reading Value.
            /// </summary>
            public System.Nullable<decimal> EndSaveWorkingDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveWorkingDay", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three string arguments in the order from date, to date, employee number. All three
            /// are sent as plain text with no client-side checks.
            /// </summary>
            public System.IAsyncResult BeginListWorkingDayByDate(string vFromDate, string vToDate, string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vEmpNum;
                System.IAsyncResult _result = base.BeginInvoke("ListWorkingDayByDate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an observable collection of HrWorkingDays_O. A null reply gives a
            /// null reference, not an empty collection, so code that binds or iterates the result
            /// needs a null check.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> EndListWorkingDayByDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(base.EndInvoke("ListWorkingDayByDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifies the record by a decimal id only, rather than by sending the whole entity.
            /// </summary>
            public System.IAsyncResult BegindeleteWorkday(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The decimal is boxed into the object array here, and BeginInvoke serializes that
                // boxed value.
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteWorkday", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndSaveWorkingDay, this returns Nullable&lt;decimal&gt;, so a null reply
            /// becomes an empty value rather than an exception.
            /// </summary>
            public System.Nullable<decimal> EnddeleteWorkday(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("deleteWorkday", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Operations with no parameters still pass an array, sized zero, rather than null.
            /// </summary>
            public System.IAsyncResult BeginListEmpTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEmpTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the service's list of HrEmpTypes, or null when the reply is null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> EndListEmpTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes>)(base.EndInvoke("ListEmpTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless request for the list of HrReportColumns.
            /// </summary>
            public System.IAsyncResult BeginListReportColumns(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListReportColumns", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The returned collection has the same element type that BeginSaveListReportColumns
            /// and BeginListAllEmployeesInfo accept, so it can be edited and sent back.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> EndListReportColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns>)(base.EndInvoke("ListReportColumns", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole column list as one argument of SaveListReportColumns.
            /// </summary>
            public System.IAsyncResult BeginSaveListReportColumns(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("SaveListReportColumns", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to a plain bool. A null reply would throw
            /// NullReferenceException here rather than read as false, and any non-bool reply throws
            /// InvalidCastException.
            /// </summary>
            public bool EndSaveListReportColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveListReportColumns", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a string-to-string parameter dictionary as element 0 and a report-column list
            /// as element 1. Both go as they are, so the caller controls every key and value.
            /// </summary>
            public System.IAsyncResult BeginListAllEmployeesInfo(System.Collections.Generic.Dictionary<string, string> vListParameters, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vListRepCol, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vListParameters;
                _args[1] = vListRepCol;
                System.IAsyncResult _result = base.BeginInvoke("ListAllEmployeesInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each element of the returned collection is a string-to-string dictionary. A null
            /// reply gives a null collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListAllEmployeesInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListAllEmployeesInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless request for job titles.
            /// </summary>
            public System.IAsyncResult BeginListJobTitles(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListJobTitles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of HrJobTitles, or null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobTitles> EndListJobTitles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobTitles> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobTitles>)(base.EndInvoke("ListJobTitles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one HrJobTitles entity as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSaveJobTitles(RENVAREX.Entities.HR.HrJobTitles vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobTitles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns Nullable&lt;decimal&gt;, so a missing value arrives as null instead of
            /// throwing.
            /// </summary>
            public System.Nullable<decimal> EndSaveJobTitles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveJobTitles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifies the job title to delete by its decimal id, which is boxed into the array.
            /// </summary>
            public System.IAsyncResult BegindeleteJobTitles(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteJobTitles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The Nullable&lt;decimal&gt; cast accepts a null reply.
            /// </summary>
            public System.Nullable<decimal> EnddeleteJobTitles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("deleteJobTitles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless request for the list of HrSections.
            /// </summary>
            public System.IAsyncResult BeginListHrSections(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListHrSections", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns HrSections entities, a different type from the HrSections_O that
            /// BeginsaveHrSection sends and EndFindHrSectionsById returns.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSections> EndListHrSections(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSections> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSections>)(base.EndInvoke("ListHrSections", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrSections_O, not an HrSections, as the single argument of saveHrSection.
            /// </summary>
            public System.IAsyncResult BeginsaveHrSection(RENVAREX.Entities.OtherEntities.HrSections_O section, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = section;
                System.IAsyncResult _result = base.BeginInvoke("saveHrSection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the Nullable&lt;decimal&gt; save results, this is a plain decimal unbox. It
            /// needs a non-null boxed decimal in the reply; null throws NullReferenceException.
            /// </summary>
            public decimal EndsaveHrSection(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveHrSection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the section id as a decimal; a value is always present because the parameter
            /// is not nullable.
            /// </summary>
            public System.IAsyncResult BegindeleteHrSection(decimal secId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = secId;
                System.IAsyncResult _result = base.BeginInvoke("deleteHrSection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox, so the reply must be a non-null decimal.
            /// </summary>
            public decimal EnddeleteHrSection(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("deleteHrSection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes Nullable&lt;decimal&gt;. When secId has no value, boxing stores a null
            /// reference in the array, so the service receives null for the id.
            /// </summary>
            public System.IAsyncResult BeginFindHrSectionsById(System.Nullable<decimal> secId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = secId;
                System.IAsyncResult _result = base.BeginInvoke("FindHrSectionsById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns HrSections_O, while the lookup by number below returns HrSections; callers
            /// must use the matching type for each lookup.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.HrSections_O EndFindHrSectionsById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.HrSections_O _result = ((RENVAREX.Entities.OtherEntities.HrSections_O)(base.EndInvoke("FindHrSectionsById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a section by a number passed as a string rather than a decimal id.
            /// </summary>
            public System.IAsyncResult BeginFindHrSectionsByNum(string vSecNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSecNum;
                System.IAsyncResult _result = base.BeginInvoke("FindHrSectionsByNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an HrSections entity or null.
            /// </summary>
            public RENVAREX.Entities.HR.HrSections EndFindHrSectionsByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrSections _result = ((RENVAREX.Entities.HR.HrSections)(base.EndInvoke("FindHrSectionsByNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable id, boxed to a null reference when it has no value.
            /// </summary>
            public System.IAsyncResult BeginFindGenCommons(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindGenCommons", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single GenCommons entity, the same type that EndListHrLanguages returns in
            /// a collection.
            /// </summary>
            public RENVAREX.Entities.Reference.GenCommons EndFindGenCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenCommons _result = ((RENVAREX.Entities.Reference.GenCommons)(base.EndInvoke("FindGenCommons", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless request for the language list.
            /// </summary>
            public System.IAsyncResult BeginListHrLanguages(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListHrLanguages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Elements are GenCommons, so a language entry uses the same type as FindGenCommons
            /// and saveHrLanguage.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListHrLanguages(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListHrLanguages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a GenCommons entity as the single argument of saveHrLanguage.
            /// </summary>
            public System.IAsyncResult BeginsaveHrLanguage(RENVAREX.Entities.Reference.GenCommons entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                System.IAsyncResult _result = base.BeginInvoke("saveHrLanguage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox; a null reply throws.
            /// </summary>
            public decimal EndsaveHrLanguage(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveHrLanguage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by decimal id boxed into the array.
            /// </summary>
            public System.IAsyncResult BegindeleteHrLanguage(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteHrLanguage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox of the delete reply.
            /// </summary>
            public decimal EnddeleteHrLanguage(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("deleteHrLanguage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless request for HrJobDescriptions.
            /// </summary>
            public System.IAsyncResult BeginListJobDescriptions(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListJobDescriptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the collection or null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobDescriptions> EndListJobDescriptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobDescriptions> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobDescriptions>)(base.EndInvoke("ListJobDescriptions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one HrJobDescriptions entity.
            /// </summary>
            public System.IAsyncResult BeginsaveHrJobDescription(RENVAREX.Entities.HR.HrJobDescriptions entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                System.IAsyncResult _result = base.BeginInvoke("saveHrJobDescription", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox; the reply must be a non-null decimal.
            /// </summary>
            public decimal EndsaveHrJobDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveHrJobDescription", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by decimal id.
            /// </summary>
            public System.IAsyncResult BegindeleteHrJobDescription(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteHrJobDescription", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox of the reply.
            /// </summary>
            public decimal EnddeleteHrJobDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("deleteHrJobDescription", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a department by its decimal id.
            /// </summary>
            public System.IAsyncResult BeginDeleteDepartment(decimal vDepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDepId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDepartment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nullable&lt;decimal&gt; result, so a null reply does not throw.
            /// </summary>
            public System.Nullable<decimal> EndDeleteDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteDepartment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends vWhere then vOrder as two plain strings. The client makes no check or change
            /// to either, so the order of the two arguments matters.
            /// </summary>
            public System.IAsyncResult BeginListAllBranches(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                System.IAsyncResult _result = base.BeginInvoke("ListAllBranches", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of HrBranches.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrBranches> EndListAllBranches(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrBranches> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrBranches>)(base.EndInvoke("ListAllBranches", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable id; no value reaches the service as null.
            /// </summary>
            public System.IAsyncResult BeginFindBranch(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindBranch", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one HrBranches entity or null.
            /// </summary>
            public RENVAREX.Entities.HR.HrBranches EndFindBranch(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrBranches _result = ((RENVAREX.Entities.HR.HrBranches)(base.EndInvoke("FindBranch", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one HrBranches entity.
            /// </summary>
            public System.IAsyncResult BeginsaveBranch(RENVAREX.Entities.HR.HrBranches vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveBranch", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox of the save reply.
            /// </summary>
            public decimal EndsaveBranch(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveBranch", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike the id-based deletes, this sends the whole HrBranches entity as the argument.
            /// </summary>
            public System.IAsyncResult BeginDeleteBranch(RENVAREX.Entities.HR.HrBranches vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("DeleteBranch", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool, so a null reply throws rather than reading as false.
            /// </summary>
            public bool EndDeleteBranch(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteBranch", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument shape and order as BeginListAllBranches: vWhere then vOrder, both
            /// plain strings.
            /// </summary>
            public System.IAsyncResult BeginListAllDepSettinges(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                System.IAsyncResult _result = base.BeginInvoke("ListAllDepSettinges", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of HrDepSettings or null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepSettings> EndListAllDepSettinges(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepSettings> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepSettings>)(base.EndInvoke("ListAllDepSettinges", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable id, sent as null when it has no value.
            /// </summary>
            public System.IAsyncResult BeginFindDepSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindDepSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one HrDepSettings entity or null.
            /// </summary>
            public RENVAREX.Entities.HR.HrDepSettings EndFindDepSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrDepSettings _result = ((RENVAREX.Entities.HR.HrDepSettings)(base.EndInvoke("FindDepSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one HrDepSettings entity.
            /// </summary>
            public System.IAsyncResult BeginsaveDepSetting(RENVAREX.Entities.HR.HrDepSettings vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveDepSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox of the reply.
            /// </summary>
            public decimal EndsaveDepSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveDepSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by sending the whole HrDepSettings entity rather than its id.
            /// </summary>
            public System.IAsyncResult BegindeleteDepSetting(RENVAREX.Entities.HR.HrDepSettings vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("deleteDepSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool; a null reply throws.
            /// </summary>
            public bool EnddeleteDepSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteDepSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The year is an int boxed into the array.
            /// </summary>
            public System.IAsyncResult BeginTestAllEmployeesVac(int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("TestAllEmployeesVac", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a dictionary keyed by decimal with string values, cast straight from the
            /// reply.
            /// </summary>
            public System.Collections.Generic.Dictionary<decimal, string> EndTestAllEmployeesVac(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<decimal, string> _result = ((System.Collections.Generic.Dictionary<decimal, string>)(base.EndInvoke("TestAllEmployeesVac", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Element 0 has the same element type that EndListAllEmployeesInfo returns, and
            /// element 1 is the int year.
            /// </summary>
            public System.IAsyncResult BeginTransEmployeesVac(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("TransEmployeesVac", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of TransEmployeesVac.
            /// </summary>
            public string EndTransEmployeesVac(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TransEmployeesVac", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two HrVacations_O collections in fixed order, ListVacations then
            /// ListVacationsyDeleted; swapping them swaps their roles at the service.
            /// </summary>
            public System.IAsyncResult BeginSaveListVacations(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacationsyDeleted, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ListVacations;
                _args[1] = ListVacationsyDeleted;
                System.IAsyncResult _result = base.BeginInvoke("SaveListVacations", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool reply.
            /// </summary>
            public bool EndSaveListVacations(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveListVacations", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a collection of HrVacations, not HrVacations_O, as the single argument of
            /// SaveListLate.
            /// </summary>
            public System.IAsyncResult BeginSaveListLate(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> vListVacation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListVacation;
                System.IAsyncResult _result = base.BeginInvoke("SaveListLate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool reply; null throws.
            /// </summary>
            public bool EndSaveListLate(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveListLate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one string-to-string dictionary as the only argument.
            /// </summary>
            public System.IAsyncResult BeginCompaniesInvoice(System.Collections.Generic.Dictionary<string, string> ParaList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ParaList;
                System.IAsyncResult _result = base.BeginInvoke("CompaniesInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CompaniesInvoice.
            /// </summary>
            public string EndCompaniesInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CompaniesInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the id as a string, while FindInvoiceD takes a decimal; each is sent in the
            /// type declared here.
            /// </summary>
            public System.IAsyncResult BeginFindInvoice(string vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one InvInvoices entity or null.
            /// </summary>
            public RENVAREX.Entities.INV.InvInvoices EndFindInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvInvoices _result = ((RENVAREX.Entities.INV.InvInvoices)(base.EndInvoke("FindInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Decimal id boxed into the array.
            /// </summary>
            public System.IAsyncResult BeginFindInvoiceD(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindInvoiceD", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one InvInvoicesD entity or null.
            /// </summary>
            public RENVAREX.Entities.INV.InvInvoicesD EndFindInvoiceD(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvInvoicesD _result = ((RENVAREX.Entities.INV.InvInvoicesD)(base.EndInvoke("FindInvoiceD", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A nullable employee id followed by a date string. An empty id is sent as null.
            /// </summary>
            public System.IAsyncResult BeginFindVacatinDeserved(System.Nullable<decimal> vEmpId, string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vEmpId;
                _args[1] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("FindVacatinDeserved", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a string-to-double dictionary cast straight from the reply, or null.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, double> EndFindVacatinDeserved(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, double> _result = ((System.Collections.Generic.Dictionary<string, double>)(base.EndInvoke("FindVacatinDeserved", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vWhere then vOrder as plain strings, in the same order as the other ListAll
            /// operations.
            /// </summary>
            public System.IAsyncResult BeginListAllHrLateSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                System.IAsyncResult _result = base.BeginInvoke("ListAllHrLateSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns HrLateSetting_O items, while EndFindHrLateSetting returns HrLateSetting.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O> EndListAllHrLateSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O>)(base.EndInvoke("ListAllHrLateSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-string shape as BeginListAllHrLateSettings, but a different operation name.
            /// </summary>
            public System.IAsyncResult BeginListAllHrAbsentSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                System.IAsyncResult _result = base.BeginInvoke("ListAllHrAbsentSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns HrAbsentSetting_O items or null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O> EndListAllHrAbsentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O>)(base.EndInvoke("ListAllHrAbsentSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable id; no value is sent as null.
            /// </summary>
            public System.IAsyncResult BeginFindHrLateSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindHrLateSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single HrLateSetting, not the _O type used in the list.
            /// </summary>
            public RENVAREX.Entities.HR.HrLateSetting EndFindHrLateSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrLateSetting _result = ((RENVAREX.Entities.HR.HrLateSetting)(base.EndInvoke("FindHrLateSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrLateSetting entity.
            /// </summary>
            public System.IAsyncResult BeginsaveHrLateSetting(RENVAREX.Entities.HR.HrLateSetting vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveHrLateSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox; a null reply throws.
            /// </summary>
            public decimal EndsaveHrLateSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveHrLateSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an HrAbsentSetting entity.
            /// </summary>
            public System.IAsyncResult BeginsaveHrAbsentSetting(RENVAREX.Entities.HR.HrAbsentSetting vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveHrAbsentSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox of the reply.
            /// </summary>
            public decimal EndsaveHrAbsentSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveHrAbsentSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by decimal id.
            /// </summary>
            public System.IAsyncResult BeginDeleteHrAbsentSetting(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHrAbsentSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool reply.
            /// </summary>
            public bool EndDeleteHrAbsentSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteHrAbsentSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by decimal id.
            /// </summary>
            public System.IAsyncResult BeginDeleteHrLateSetting(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHrLateSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes a bool reply.
            /// </summary>
            public bool EndDeleteHrLateSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteHrLateSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three positional arguments: int year, decimal type id, int number. The two ints sit
            /// at elements 0 and 2, so swapping those would not be caught by the compiler.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvoiceVoucher(int vYear, decimal vInvTypeId, int vInvNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vYear;
                _args[1] = vInvTypeId;
                _args[2] = vInvNum;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvoiceVoucher", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of DeleteInvoiceVoucher.
            /// </summary>
            public string EndDeleteInvoiceVoucher(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteInvoiceVoucher", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three arguments in the same order as BeginDeleteInvoiceVoucher.
            /// </summary>
            public System.IAsyncResult BeginFindInvoiceByNum(int vYear, decimal vInvTypeId, int vInvNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vYear;
                _args[1] = vInvTypeId;
                _args[2] = vInvNum;
                System.IAsyncResult _result = base.BeginInvoke("FindInvoiceByNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Plain decimal unbox, so the reply must be a non-null decimal.
            /// </summary>
            public decimal EndFindInvoiceByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("FindInvoiceByNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless call.
            /// </summary>
            public System.IAsyncResult BeginRemoveEmpDoublicate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("RemoveEmpDoublicate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of RemoveEmpDoublicate.
            /// </summary>
            public string EndRemoveEmpDoublicate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("RemoveEmpDoublicate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless call.
            /// </summary>
            public System.IAsyncResult BeginGetEmpDoublicate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetEmpDoublicate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of GetEmpDoublicate.
            /// </summary>
            public string EndGetEmpDoublicate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEmpDoublicate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Parameterless call.
            /// </summary>
            public System.IAsyncResult BeginGetDeletedEntityInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDeletedEntityInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a DeletedEntityInfo cast from the reply, or null.
            /// </summary>
            public RENVAREX.BasicEntities.DeletedEntityInfo EndGetDeletedEntityInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.BasicEntities.DeletedEntityInfo _result = ((RENVAREX.BasicEntities.DeletedEntityInfo)(base.EndInvoke("GetDeletedEntityInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends tableName then key as two plain strings, positioned as elements 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNum(string tableName, string key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = tableName;
                _args[1] = key;
                // Returns the IAsyncResult at once; the callback receives it when GetMaxNum
                // completes.
                System.IAsyncResult _result = base.BeginInvoke("GetMaxNum", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
