/*
 * Provides the channel-side half of an asynchronous service client for employee records: vacation
 * balances, thanks and punishment books, qualifications, experiences, children, shifts, relatives
 * and training. Each Begin method packs its parameters into an object array in declared order and
 * hands them with an operation-name string to the base BeginInvoke. The matching End method passes
 * an empty array together with the IAsyncResult to EndInvoke and casts the returned object to the
 * contract's result type. A caller must start an operation with a Begin method and then finish it
 * by passing the returned IAsyncResult to the End method carrying the same operation name.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        private partial class svcEmployeesClientChannel : System.ServiceModel.ClientBase<svcEmployees>.ChannelBase<svcEmployees>, svcEmployees {
            /// <summary>
            /// The empty argument array is passed because these operations return nothing through
            /// out or ref parameters. The result object is unboxed to double, which succeeds only
            /// if the boxed value is exactly a double.
            /// </summary>
            public double EndGetVacationAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((double)(base.EndInvoke("GetVacationAmount", _args, result)));
            }
            
            /// <summary>
            /// The string passed to BeginInvoke must match the contract's operation name character
            /// for character, spelling included. vYear goes into slot 0 as a boxed int.
            /// </summary>
            public System.IAsyncResult BeginGetVactionBalance(int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYear;
                return base.BeginInvoke("GetVactionBalance", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Each dictionary in the returned collection maps string keys to string values, so any
            /// numeric balance arrives as text and must be parsed by the caller.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetVactionBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetVactionBalance", _args, result)));
            }
            
            /// <summary>
            /// The argument order must follow the operation's parameter order. Here slot 0 holds
            /// empId as a boxed decimal and slot 1 holds the year string, and swapping them would
            /// send each value to the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginGetSickVacationAmount(decimal empId, string year, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = empId;
                _args[1] = year;
                return base.BeginInvoke("GetSickVacationAmount", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The cast to double unboxes the service result, so this shares GetVacationAmount's
            /// rule that the boxed value must be an exact double.
            /// </summary>
            public double EndGetSickVacationAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((double)(base.EndInvoke("GetSickVacationAmount", _args, result)));
            }
            
            /// <summary>
            /// The whole HrVacBalance entity is placed in the single slot and serialized with the
            /// request, so any changes made to it after this call are not part of the message
            /// already begun.
            /// </summary>
            public System.IAsyncResult BeginsaveVacBalance(RENVAREX.Entities.HR.HrVacBalance vacBalance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacBalance;
                return base.BeginInvoke("saveVacBalance", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The save returns a decimal. The cast needs a boxed decimal, because unboxing a boxed
            /// int or double to decimal throws.
            /// </summary>
            public decimal EndsaveVacBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveVacBalance", _args, result)));
            }
            
            /// <summary>
            /// Deletion is keyed only by the balance id, boxed as a decimal into slot 0.
            /// </summary>
            public System.IAsyncResult BegindeleteVacBalance(decimal vacBalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacBalId;
                return base.BeginInvoke("deleteVacBalance", _args, callback, asyncState);
            }
            
            public decimal EnddeleteVacBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteVacBalance", _args, result)));
            }
            
            /// <summary>
            /// The operation name includes the letter t before By, exactly as written here, and it
            /// must stay identical in the matching End call below.
            /// </summary>
            public System.IAsyncResult BeginGetVacBalancetById(decimal vacBalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vacBalId;
                return base.BeginInvoke("GetVacBalancetById", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a single HrVacBalance. A null result casts to null without error, since the
            /// cast is a reference conversion rather than an unbox.
            /// </summary>
            public RENVAREX.Entities.HR.HrVacBalance EndGetVacBalancetById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrVacBalance)(base.EndInvoke("GetVacBalancetById", _args, result)));
            }
            
            /// <summary>
            /// Lookup by employee id uses the same one-slot pattern as the by-id lookup, but its
            /// End counterpart yields a collection instead of one entity.
            /// </summary>
            public System.IAsyncResult BeginGetVacBalancetByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetVacBalancetByEmpId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reference cast to ObservableCollection succeeds for null, so an empty service
            /// answer may reach the caller as either null or an empty collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance> EndGetVacBalancetByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance>)(base.EndInvoke("GetVacBalancetByEmpId", _args, result)));
            }
            
            /// <summary>
            /// Thanks-book records are removed by bookId alone. The decimal returned by
            /// EnddeleteBookThank is whatever the service reports.
            /// </summary>
            public System.IAsyncResult BegindeleteBookThank(decimal bookId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bookId;
                return base.BeginInvoke("deleteBookThank", _args, callback, asyncState);
            }
            
            public decimal EnddeleteBookThank(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteBookThank", _args, result)));
            }
            
            /// <summary>
            /// Slot 0 carries the employee id, and the End counterpart returns every thanks-book
            /// entry the service finds for that employee.
            /// </summary>
            public System.IAsyncResult BeginGetBookThankByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetBookThankByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksThanks> EndGetBookThankByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksThanks>)(base.EndInvoke("GetBookThankByEmpId", _args, result)));
            }
            
            /// <summary>
            /// Fetches one thanks-book record by its own id rather than the employee's.
            /// </summary>
            public System.IAsyncResult BeginGetBookThankByBookId(decimal bookId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bookId;
                return base.BeginInvoke("GetBookThankByBookId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmpBooksThanks EndGetBookThankByBookId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmpBooksThanks)(base.EndInvoke("GetBookThankByBookId", _args, result)));
            }
            
            /// <summary>
            /// Sends the full HrEmpBooksThanks entity. EndsaveBookThank then returns the decimal
            /// the service produces for the save.
            /// </summary>
            public System.IAsyncResult BeginsaveBookThank(RENVAREX.Entities.HR.HrEmpBooksThanks bookThank, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bookThank;
                return base.BeginInvoke("saveBookThank", _args, callback, asyncState);
            }
            
            public decimal EndsaveBookThank(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveBookThank", _args, result)));
            }
            
            /// <summary>
            /// Follows the same delete pattern as the thanks book, with the punishment record id
            /// boxed into slot 0.
            /// </summary>
            public System.IAsyncResult BegindeleteBookPunish(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteBookPunish", _args, callback, asyncState);
            }
            
            public decimal EnddeleteBookPunish(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteBookPunish", _args, result)));
            }
            
            /// <summary>
            /// The employee-scoped punishment lookup returns a collection of HrEmpBooksPunishs
            /// through its End counterpart.
            /// </summary>
            public System.IAsyncResult BeginGetBookPunishByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetBookPunishByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> EndGetBookPunishByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs>)(base.EndInvoke("GetBookPunishByEmpId", _args, result)));
            }
            
            public System.IAsyncResult BeginGetBookPunishByBookId(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetBookPunishByBookId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmpBooksPunishs EndGetBookPunishByBookId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmpBooksPunishs)(base.EndInvoke("GetBookPunishByBookId", _args, result)));
            }
            
            /// <summary>
            /// Saves one punishment entity. A list taken from time-attendance data goes through
            /// BeginsaveBookPunishFromTimeAtt instead.
            /// </summary>
            public System.IAsyncResult BeginsaveBookPunish(RENVAREX.Entities.HR.HrEmpBooksPunishs entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("saveBookPunish", _args, callback, asyncState);
            }
            
            public decimal EndsaveBookPunish(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveBookPunish", _args, result)));
            }
            
            /// <summary>
            /// Four arguments are packed in order: the HrEmpBooksPunishs_O collection, the from and
            /// to values, and the source. The date range travels as plain strings, so their format
            /// is whatever the service expects.
            /// </summary>
            public System.IAsyncResult BeginsaveBookPunishFromTimeAtt(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> vListbookPunish, string vDateFrom, string vDateTo, string vSource, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vListbookPunish;
                _args[1] = vDateFrom;
                _args[2] = vDateTo;
                _args[3] = vSource;
                return base.BeginInvoke("saveBookPunishFromTimeAtt", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike the other save operations, which return a decimal, this one returns a string,
            /// and the cast is a reference conversion.
            /// </summary>
            public string EndsaveBookPunishFromTimeAtt(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("saveBookPunishFromTimeAtt", _args, result)));
            }
            
            /// <summary>
            /// vWhere2 is forwarded unchanged in slot 2 alongside the two date strings, so whatever
            /// text the caller supplies reaches the service as is.
            /// </summary>
            public System.IAsyncResult BeginListEmpBooksPunishs(string vDate1, string vDate2, string vWhere2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDate1;
                _args[1] = vDate2;
                _args[2] = vWhere2;
                return base.BeginInvoke("ListEmpBooksPunishs", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> EndListEmpBooksPunishs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs>)(base.EndInvoke("ListEmpBooksPunishs", _args, result)));
            }
            
            /// <summary>
            /// This matches ListEmpBooksPunishs but adds vSource in slot 3. Its result is
            /// HrEmpBooksPunishs_O rather than HrEmpBooksPunishs.
            /// </summary>
            public System.IAsyncResult BeginListEmpBooksPunishsFromTimeAtt(string vDate1, string vDate2, string vWhere2, string vSource, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vDate1;
                _args[1] = vDate2;
                _args[2] = vWhere2;
                _args[3] = vSource;
                return base.BeginInvoke("ListEmpBooksPunishsFromTimeAtt", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> EndListEmpBooksPunishsFromTimeAtt(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O>)(base.EndInvoke("ListEmpBooksPunishsFromTimeAtt", _args, result)));
            }
            
            /// <summary>
            /// The operation takes no parameters, so a zero-length array is passed. The base
            /// methods still need an array object.
            /// </summary>
            public System.IAsyncResult BeginListBookPunishTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListBookPunishTypes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListBookPunishTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListBookPunishTypes", _args, result)));
            }
            
            /// <summary>
            /// Like ListBookPunishTypes, this returns GenCommons items, but it is a separate
            /// operation name with its own result.
            /// </summary>
            public System.IAsyncResult BeginListAllCommon(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListAllCommon", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListAllCommon(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListAllCommon", _args, result)));
            }
            
            /// <summary>
            /// The array is sized to the four contract parameters. Slot 2 holds the HrLateSetting
            /// entity and slot 3 holds vNumberOfPunish boxed as an int. The callback and state are
            /// passed separately and are not part of the array.
            /// </summary>
            public System.IAsyncResult BeginLate_Book_Punish(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> vListBooksPunishs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays> vListWorkingDay, RENVAREX.Entities.HR.HrLateSetting vHrLateSetting, int vNumberOfPunish, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vListBooksPunishs;
                _args[1] = vListWorkingDay;
                _args[2] = vHrLateSetting;
                _args[3] = vNumberOfPunish;
                return base.BeginInvoke("Late_Book_Punish", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a collection of punishment entries that the service builds from the lists
            /// and setting sent by BeginLate_Book_Punish.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> EndLate_Book_Punish(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs>)(base.EndInvoke("Late_Book_Punish", _args, result)));
            }
            
            /// <summary>
            /// The whole employee collection is serialized into slot 0, so a large list makes a
            /// correspondingly large request.
            /// </summary>
            public System.IAsyncResult BeginListBookPunish(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListEmployees, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListEmployees;
                return base.BeginInvoke("ListBookPunish", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> EndListBookPunish(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O>)(base.EndInvoke("ListBookPunish", _args, result)));
            }
            
            /// <summary>
            /// Qualification records follow the same delete, by-employee, by-id and save pattern as
            /// the book records above, each keyed by a decimal id.
            /// </summary>
            public System.IAsyncResult BegindeleteQualification(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteQualification", _args, callback, asyncState);
            }
            
            public decimal EnddeleteQualification(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteQualification", _args, result)));
            }
            
            public System.IAsyncResult BeginGetQualificationByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetQualificationByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrQualifications> EndGetQualificationByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrQualifications>)(base.EndInvoke("GetQualificationByEmpId", _args, result)));
            }
            
            public System.IAsyncResult BeginGetQualificationById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetQualificationById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrQualifications EndGetQualificationById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrQualifications)(base.EndInvoke("GetQualificationById", _args, result)));
            }
            
            public System.IAsyncResult BeginsaveQualification(RENVAREX.Entities.HR.HrQualifications entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("saveQualification", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The save returns a decimal unboxed from the service result, with the exact-type
            /// unboxing rule from the other saves.
            /// </summary>
            public decimal EndsaveQualification(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveQualification", _args, result)));
            }
            
            /// <summary>
            /// Experience records use the same four-operation pattern, with entity type
            /// HrExperiences.
            /// </summary>
            public System.IAsyncResult BegindeleteExperience(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteExperience", _args, callback, asyncState);
            }
            
            public decimal EnddeleteExperience(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteExperience", _args, result)));
            }
            
            public System.IAsyncResult BeginGetExperienceByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetExperienceByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrExperiences> EndGetExperienceByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrExperiences>)(base.EndInvoke("GetExperienceByEmpId", _args, result)));
            }
            
            public System.IAsyncResult BeginGetExperienceById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetExperienceById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrExperiences EndGetExperienceById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrExperiences)(base.EndInvoke("GetExperienceById", _args, result)));
            }
            
            public System.IAsyncResult BeginsaveExperience(RENVAREX.Entities.HR.HrExperiences entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("saveExperience", _args, callback, asyncState);
            }
            
            public decimal EndsaveExperience(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveExperience", _args, result)));
            }
            
            /// <summary>
            /// Child records use the same pattern with HrEmpChildren, and every operation name here
            /// passes through unchanged.
            /// </summary>
            public System.IAsyncResult BegindeleteChildren(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteChildren", _args, callback, asyncState);
            }
            
            public decimal EnddeleteChildren(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteChildren", _args, result)));
            }
            
            public System.IAsyncResult BeginGetChildrenByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetChildrenByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpChildren> EndGetChildrenByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpChildren>)(base.EndInvoke("GetChildrenByEmpId", _args, result)));
            }
            
            public System.IAsyncResult BeginGetChildrenById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetChildrenById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmpChildren EndGetChildrenById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmpChildren)(base.EndInvoke("GetChildrenById", _args, result)));
            }
            
            public System.IAsyncResult BeginsaveChildren(RENVAREX.Entities.HR.HrEmpChildren entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("saveChildren", _args, callback, asyncState);
            }
            
            public decimal EndsaveChildren(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveChildren", _args, result)));
            }
            
            /// <summary>
            /// Shift deletion is keyed by a decimal id, but its End counterpart returns a bool
            /// rather than the decimal the other deletes return.
            /// </summary>
            public System.IAsyncResult BegindeleteEmpShift(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteEmpShift", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxing to bool needs a boxed bool, so a boxed number from the service would throw
            /// here.
            /// </summary>
            public bool EnddeleteEmpShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("deleteEmpShift", _args, result)));
            }
            
            public System.IAsyncResult BeginGetEmpShiftByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetEmpShiftByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpShifts> EndGetEmpShiftByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpShifts>)(base.EndInvoke("GetEmpShiftByEmpId", _args, result)));
            }
            
            /// <summary>
            /// Lists shifts across all employees with no filter argument, returning HrEmpShifts_O
            /// rather than the HrEmpShifts entity used by the per-employee lookup.
            /// </summary>
            public System.IAsyncResult BeginListEmpShifts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListEmpShifts", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> EndListEmpShifts(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O>)(base.EndInvoke("ListEmpShifts", _args, result)));
            }
            
            public System.IAsyncResult BeginGetEmpShiftById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetEmpShiftById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmpShifts EndGetEmpShiftById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmpShifts)(base.EndInvoke("GetEmpShiftById", _args, result)));
            }
            
            /// <summary>
            /// Saves a shift entity and returns a decimal through EndsaveEmpShift, even though
            /// deleting a shift returns a bool.
            /// </summary>
            public System.IAsyncResult BeginsaveEmpShift(RENVAREX.Entities.HR.HrEmpShifts entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("saveEmpShift", _args, callback, asyncState);
            }
            
            public decimal EndsaveEmpShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveEmpShift", _args, result)));
            }
            
            /// <summary>
            /// Relative records repeat the delete, by-employee, by-id and save pattern with
            /// HrEmpRelatives.
            /// </summary>
            public System.IAsyncResult BegindeleteRelative(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteRelative", _args, callback, asyncState);
            }
            
            public decimal EnddeleteRelative(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteRelative", _args, result)));
            }
            
            public System.IAsyncResult BeginGetRelativeByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetRelativeByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpRelatives> EndGetRelativeByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpRelatives>)(base.EndInvoke("GetRelativeByEmpId", _args, result)));
            }
            
            public System.IAsyncResult BeginGetRelativeById(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetRelativeById", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.HR.HrEmpRelatives EndGetRelativeById(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.HR.HrEmpRelatives)(base.EndInvoke("GetRelativeById", _args, result)));
            }
            
            public System.IAsyncResult BeginsaveRelative(RENVAREX.Entities.HR.HrEmpRelatives entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("saveRelative", _args, callback, asyncState);
            }
            
            public decimal EndsaveRelative(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveRelative", _args, result)));
            }
            
            /// <summary>
            /// Training deletion returns a decimal, following the same pattern as the other
            /// non-shift deletes.
            /// </summary>
            public System.IAsyncResult BegindeleteTraining(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("deleteTraining", _args, callback, asyncState);
            }
            
            public decimal EnddeleteTraining(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("deleteTraining", _args, result)));
            }
            
            /// <summary>
            /// The last lookup here returns all HrEmpTraining records for the given employee id in
            /// slot 0, through the matching End method's reference cast.
            /// </summary>
            public System.IAsyncResult BeginGetTrainingByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetTrainingByEmpId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTraining> EndGetTrainingByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTraining>)(base.EndInvoke("GetTrainingByEmpId", _args, result)));
            }
        }
    }
}
