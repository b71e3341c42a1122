/*
 * Carries payroll operations to the svcSalaryTransaction service using the asynchronous Begin/End
 * pattern: salary transactions, salary months, salary calculation runs, social security, salary
 * stairs, tax settings, salary codes and salary vouchers. Every Begin method copies its parameters
 * into an object array in declaration order. It passes that array and an operation name to the
 * channel's BeginInvoke and returns the IAsyncResult. The matching End method takes that
 * IAsyncResult and passes the same operation name and an empty array to EndInvoke. It then casts
 * the returned object to the operation's result type. The nested channel holds no state of its
 * own, so each Begin/End pair is linked only by the operation name and the IAsyncResult handed
 * between them.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using RENVAREX.Entities.PR;
    using RENVAREX.Entities.OtherEntities;
    using System;
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        private partial class svcSalaryTransactionClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.ChannelBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
            /// <summary>
            /// Completes a GetPrSalariesTransactionsByEmpIdDate1 call. The IAsyncResult must be the
            /// one returned when that call was begun, and the operation name must match it exactly,
            /// or EndInvoke cannot pair the reply with its request. The result holds
            /// PrSalariesTransactions_O items, while the Date2 variant below returns
            /// PrSalariesTransactions.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalariesTransactions_O> EndGetPrSalariesTransactionsByEmpIdDate1(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill. Every End method in this class follows the same rule.
                object[] _args = new object[0];
                // EndInvoke returns object, so the cast restores the collection type. A null reply
                // casts to a null collection. A fault raised by the service surfaces here as an
                // exception, not at the Begin call.
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalariesTransactions_O>)(base.EndInvoke("GetPrSalariesTransactionsByEmpIdDate1", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrSalariesTransactions entity as the only argument of
            /// SaveSalaryTransaction. The callback runs when the reply arrives, and asyncState is
            /// carried on the IAsyncResult so the caller can tell which call finished.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryTransaction(PrSalariesTransactions vPrSalariesTransaction, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrSalariesTransaction;
                return base.BeginInvoke("SaveSalaryTransaction", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casting to Nullable&lt;decimal&gt; turns a null reply into a value with no HasValue,
            /// and a numeric reply into its decimal. Callers need to check HasValue before reading
            /// Value.
            /// </summary>
            public System.Nullable<decimal> EndSaveSalaryTransaction(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSalaryTransaction", _args, result)));
            }
            
            /// <summary>
            /// Same shape as the save call. The entity type is identical, so only the operation
            /// name string decides whether SaveSalaryTransaction or UpdatePrSalariesTransaction
            /// runs on the service.
            /// </summary>
            public System.IAsyncResult BeginUpdatePrSalariesTransaction(PrSalariesTransactions vPrSalariesTransaction, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrSalariesTransaction;
                return base.BeginInvoke("UpdatePrSalariesTransaction", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's nullable decimal for the update; a null reply gives an empty
            /// Nullable rather than an exception.
            /// </summary>
            public System.Nullable<decimal> EndUpdatePrSalariesTransaction(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("UpdatePrSalariesTransaction", _args, result)));
            }
            
            /// <summary>
            /// Both filters are nullable, so either may be sent as null. For example, empId null
            /// and salaryCodeId 7 give _args = {null, 7m}, because boxing an empty
            /// Nullable&lt;decimal&gt; yields a null reference.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdSalryCodeId(System.Nullable<decimal> empId, System.Nullable<decimal> salaryCodeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = empId;
                _args[1] = salaryCodeId;
                return base.BeginInvoke("GetPrSalariesTransactionsByEmpIdSalryCodeId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The items here are PrSalariesTransactions, not the _O form returned by the Date1
            /// call.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalariesTransactions> EndGetPrSalariesTransactionsByEmpIdSalryCodeId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalariesTransactions>)(base.EndInvoke("GetPrSalariesTransactionsByEmpIdSalryCodeId", _args, result)));
            }
            
            /// <summary>
            /// The date bounds travel as strings in the order empId, dateFrom, dateTo. The client
            /// does no checking, so their format is whatever the service expects to parse.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdDate2(System.Nullable<decimal> empId, string dateFrom, string dateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = empId;
                _args[1] = dateFrom;
                _args[2] = dateTo;
                return base.BeginInvoke("GetPrSalariesTransactionsByEmpIdDate2", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the Date2 lookup. A null reply becomes a null collection, so callers that
            /// bind the result directly should allow for that.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalariesTransactions> EndGetPrSalariesTransactionsByEmpIdDate2(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalariesTransactions>)(base.EndInvoke("GetPrSalariesTransactionsByEmpIdDate2", _args, result)));
            }
            
            /// <summary>
            /// salaryTransId is a non-nullable decimal, so it is boxed into the array and can never
            /// reach the service as null.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalaryTrans(decimal salaryTransId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryTransId;
                return base.BeginInvoke("DeleteSalaryTrans", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The delete's outcome comes back as a nullable decimal; a null reply gives an empty
            /// Nullable rather than throwing.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSalaryTrans(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalaryTrans", _args, result)));
            }
            
            /// <summary>
            /// Asks for the salary-month rows of one salary transaction; the single id fills the
            /// only slot.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalaryMonthsBySalaryTransId(decimal salaryTransId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryTransId;
                return base.BeginInvoke("GetPrSalaryMonthsBySalaryTransId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns PrSalaryMonth_O rows, the same item type as the other salary-month lookups
            /// in this class.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O> EndGetPrSalaryMonthsBySalaryTransId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O>)(base.EndInvoke("GetPrSalaryMonthsBySalaryTransId", _args, result)));
            }
            
            /// <summary>
            /// The three slots are empId, salaryMonth, salaryYear in that order. For example,
            /// employee 12 and month 3 give _args = {12m, 3, salaryYear}. Month and year are both
            /// int, so swapping them here would still compile but send the wrong values.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalaryMonthsByEmpIdMonthYear(decimal empId, int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = empId;
                _args[1] = salaryMonth;
                _args[2] = salaryYear;
                return base.BeginInvoke("GetPrSalaryMonthsByEmpIdMonthYear", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the month/year lookup and casts the reply to a collection of
            /// PrSalaryMonth_O.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O> EndGetPrSalaryMonthsByEmpIdMonthYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O>)(base.EndInvoke("GetPrSalaryMonthsByEmpIdMonthYear", _args, result)));
            }
            
            /// <summary>
            /// Takes only the employee id; no month or year filter is sent for this operation.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalaryMonthsYearsByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = empId;
                return base.BeginInvoke("GetPrSalaryMonthsYearsByEmpId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to PrSalaryMonth_O rows; a null reply yields a null collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O> EndGetPrSalaryMonthsYearsByEmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O>)(base.EndInvoke("GetPrSalaryMonthsYearsByEmpId", _args, result)));
            }
            
            /// <summary>
            /// Five slots go in pairs after the id: beginMonth and beginYear, then endMonth and
            /// endYear. The first parameter is named salaryTransId even though the operation name
            /// says SalaryMonthId; only its position in the array reaches the service.
            /// </summary>
            public System.IAsyncResult BeginGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.Nullable<decimal> salaryTransId, int beginMonth, int beginYear, int endMonth, int endYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = salaryTransId;
                _args[1] = beginMonth;
                _args[2] = beginYear;
                _args[3] = endMonth;
                _args[4] = endYear;
                return base.BeginInvoke("GetPrSalaryMonthsBySalaryMonthIdMonthYear", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the ranged salary-month lookup begun above, with the same operation name.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O> EndGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryMonth_O>)(base.EndInvoke("GetPrSalaryMonthsBySalaryMonthIdMonthYear", _args, result)));
            }
            
            /// <summary>
            /// Sends two employee numbers as strings, then month, year and a nullable department
            /// id. This call has no branch argument, unlike calculateSalary, so its array has five
            /// slots, not six.
            /// </summary>
            public System.IAsyncResult BegincalculatesalaryWMultiDeps(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vEmpNum1;
                _args[1] = vEmpNum2;
                _args[2] = salaryMonth;
                _args[3] = salaryYear;
                _args[4] = vDepId;
                return base.BeginInvoke("calculatesalaryWMultiDeps", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxing the reply into bool throws NullReferenceException if the service returns
            /// null, so a true or false reply is required here.
            /// </summary>
            public bool EndcalculatesalaryWMultiDeps(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("calculatesalaryWMultiDeps", _args, result)));
            }
            
            /// <summary>
            /// The order here is vDepId, salaryYear, salaryMonth, with year before month, unlike
            /// the calculation calls. Callers must pass year second, since both are int and a swap
            /// would not be caught.
            /// </summary>
            public System.IAsyncResult BeginGetMinMaxEmpNum(decimal vDepId, int salaryYear, int salaryMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDepId;
                _args[1] = salaryYear;
                _args[2] = salaryMonth;
                return base.BeginInvoke("GetMinMaxEmpNum", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns HrEmployees_O items from GetMinMaxEmpNum; the cast fails at run time if the
            /// service sends any other collection type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HrEmployees_O> EndGetMinMaxEmpNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HrEmployees_O>)(base.EndInvoke("GetMinMaxEmpNum", _args, result)));
            }
            
            /// <summary>
            /// Same first five slots as calculatesalaryWMultiDeps, plus vBranchId as a sixth,
            /// non-nullable decimal, so a branch value is always sent.
            /// </summary>
            public System.IAsyncResult BegincalculateSalary(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vEmpNum1;
                _args[1] = vEmpNum2;
                _args[2] = salaryMonth;
                _args[3] = salaryYear;
                _args[4] = vDepId;
                _args[5] = vBranchId;
                return base.BeginInvoke("calculateSalary", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Same bool unboxing as the other calculation calls: a null reply throws instead of
            /// reading as false.
            /// </summary>
            public bool EndcalculateSalary(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("calculateSalary", _args, result)));
            }
            
            /// <summary>
            /// Takes only month then year; no employee, department or branch filter is sent.
            /// </summary>
            public System.IAsyncResult BegincalculatesalaryOT(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = salaryMonth;
                _args[1] = salaryYear;
                return base.BeginInvoke("calculatesalaryOT", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The operation has no result, so EndInvoke's return value is discarded. This method
            /// still has to be called to finish the call and to receive any fault the service
            /// raised.
            /// </summary>
            public void EndcalculatesalaryOT(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("calculatesalaryOT", _args, result);
            }
            
            /// <summary>
            /// Same two int arguments, in the same month-then-year order, as calculatesalaryOT.
            /// </summary>
            public System.IAsyncResult BegincalculatesalaryOTOtherDeduct(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = salaryMonth;
                _args[1] = salaryYear;
                return base.BeginInvoke("calculatesalaryOTOtherDeduct", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike calculatesalaryOT, this operation returns a bool, which is unboxed here.
            /// </summary>
            public bool EndcalculatesalaryOTOtherDeduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("calculatesalaryOTOtherDeduct", _args, result)));
            }
            
            /// <summary>
            /// Sends only the year as an int and gets social-security rows back.
            /// </summary>
            public System.IAsyncResult BeginUpdateSocialFromEmployees(int socialYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = socialYear;
                return base.BeginInvoke("UpdateSocialFromEmployees", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns PrSocialSecurity_O rows; a null reply gives a null collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSocialSecurity_O> EndUpdateSocialFromEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSocialSecurity_O>)(base.EndInvoke("UpdateSocialFromEmployees", _args, result)));
            }
            
            /// <summary>
            /// socialId is a non-nullable decimal boxed into the only slot.
            /// </summary>
            public System.IAsyncResult BeginDeleteSocialSecurity(decimal socialId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = socialId;
                return base.BeginInvoke("DeleteSocialSecurity", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A void completion: nothing is returned, but calling it is what surfaces a failed
            /// delete as an exception.
            /// </summary>
            public void EndDeleteSocialSecurity(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSocialSecurity", _args, result);
            }
            
            /// <summary>
            /// Reads all social-security rows for one year. It has the same argument as
            /// UpdateSocialFromEmployees but a different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAllSocialSecurity(int socialYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = socialYear;
                return base.BeginInvoke("GetAllSocialSecurity", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a collection of PrSocialSecurity_O.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSocialSecurity_O> EndGetAllSocialSecurity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSocialSecurity_O>)(base.EndInvoke("GetAllSocialSecurity", _args, result)));
            }
            
            /// <summary>
            /// Both collections travel in one message, the rows to save first and the
            /// DeletedEntityInfo list second, so the service receives saves and deletions in a
            /// single call.
            /// </summary>
            public System.IAsyncResult BeginSaveSocialSecurityList(System.Collections.ObjectModel.ObservableCollection<PrSocialSecurity_O> prSocialSecurities, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = prSocialSecurities;
                _args[1] = vListDeletedEntities;
                return base.BeginInvoke("SaveSocialSecurityList", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The outcome comes back as a string; its content is whatever the service chose to
            /// return.
            /// </summary>
            public string EndSaveSocialSecurityList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveSocialSecurityList", _args, result)));
            }
            
            /// <summary>
            /// Saves a single PrSocialSecurity entity, as opposed to the list form above.
            /// </summary>
            public System.IAsyncResult BeginSaveSocialSecurity(PrSocialSecurity vPrSocialSecurity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrSocialSecurity;
                return base.BeginInvoke("SaveSocialSecurity", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A null reply would throw on the unboxing into bool.
            /// </summary>
            public bool EndSaveSocialSecurity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveSocialSecurity", _args, result)));
            }
            
            /// <summary>
            /// The employee id may be null and the year is a plain int, in the order vEmpId, vYear.
            /// </summary>
            public System.IAsyncResult BeginFindSocialSecurity(System.Nullable<decimal> vEmpId, int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vEmpId;
                _args[1] = vYear;
                return base.BeginInvoke("FindSocialSecurity", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns one PrSocialSecurity_O, not a collection; a null reply casts to null.
            /// </summary>
            public PrSocialSecurity_O EndFindSocialSecurity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PrSocialSecurity_O)(base.EndInvoke("FindSocialSecurity", _args, result)));
            }
            
            /// <summary>
            /// The operation takes no arguments, so an empty array is passed to BeginInvoke as well
            /// as to EndInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetAllSalaryStair(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllSalaryStair", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a collection of PrSalaryStair.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryStair> EndGetAllSalaryStair(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryStair>)(base.EndInvoke("GetAllSalaryStair", _args, result)));
            }
            
            /// <summary>
            /// Fetches the PrSalaryStairD rows for one stairId.
            /// </summary>
            public System.IAsyncResult BeginGetAllSalaryStairD(decimal stairId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stairId;
                return base.BeginInvoke("GetAllSalaryStairD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns PrSalaryStairD items; a null reply yields a null collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryStairD> EndGetAllSalaryStairD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryStairD>)(base.EndInvoke("GetAllSalaryStairD", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrSalaryStair entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryStair(PrSalaryStair prSalaryStair, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = prSalaryStair;
                return base.BeginInvoke("SaveSalaryStair", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The bool reply is unboxed, so a null reply throws here.
            /// </summary>
            public bool EndSaveSalaryStair(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveSalaryStair", _args, result)));
            }
            
            /// <summary>
            /// Saves one PrSalaryStairD entity; it mirrors the PrSalaryStair save above with a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryStairD(PrSalaryStairD prSalaryStairD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = prSalaryStairD;
                return base.BeginInvoke("SaveSalaryStairD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes SaveSalaryStairD, unboxing the reply into bool.
            /// </summary>
            public bool EndSaveSalaryStairD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveSalaryStairD", _args, result)));
            }
            
            /// <summary>
            /// salaryStairDId is boxed as a non-nullable decimal.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalaryStairD(decimal salaryStairDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryStairDId;
                return base.BeginInvoke("DeleteSalaryStairD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The delete returns a nullable decimal, so a null reply reads as an empty value.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSalaryStairD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalaryStairD", _args, result)));
            }
            
            /// <summary>
            /// Deletes by salaryStairId; the single slot holds the boxed decimal.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalaryStair(decimal salaryStairId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryStairId;
                return base.BeginInvoke("DeleteSalaryStair", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Same nullable-decimal completion as the other stair deletes.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSalaryStair(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalaryStair", _args, result)));
            }
            
            /// <summary>
            /// Saves one PrSalaryStairDD entity.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryStairDD(PrSalaryStairDD prSalaryStairDD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = prSalaryStairDD;
                return base.BeginInvoke("SaveSalaryStairDD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the save result into bool.
            /// </summary>
            public bool EndSaveSalaryStairDD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveSalaryStairDD", _args, result)));
            }
            
            /// <summary>
            /// Deletes a PrSalaryStairDD row by its decimal id.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalaryStairDD(decimal salaryStairDDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryStairDDId;
                return base.BeginInvoke("DeleteSalaryStairDD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's nullable decimal for the DD delete.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSalaryStairDD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalaryStairDD", _args, result)));
            }
            
            /// <summary>
            /// Same argument type as SaveSalaryStairDD. The operation name is the only thing that
            /// makes this an update rather than a save.
            /// </summary>
            public System.IAsyncResult BeginUpdateSalaryStairDD(PrSalaryStairDD prSalaryStairDD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = prSalaryStairDD;
                return base.BeginInvoke("UpdateSalaryStairDD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A null reply throws on the unboxing into bool.
            /// </summary>
            public bool EndUpdateSalaryStairDD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("UpdateSalaryStairDD", _args, result)));
            }
            
            /// <summary>
            /// Fetches the PrSalaryStairDD rows for one stairDId.
            /// </summary>
            public System.IAsyncResult BeginGetAllSalaryStairDD(decimal stairDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stairDId;
                return base.BeginInvoke("GetAllSalaryStairDD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a collection of PrSalaryStairDD.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryStairDD> EndGetAllSalaryStairDD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryStairDD>)(base.EndInvoke("GetAllSalaryStairDD", _args, result)));
            }
            
            /// <summary>
            /// Sends one classId to CreateNewStairDD.
            /// </summary>
            public System.IAsyncResult BeginCreateNewStairDD(decimal classId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = classId;
                return base.BeginInvoke("CreateNewStairDD", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the bool result of CreateNewStairDD.
            /// </summary>
            public bool EndCreateNewStairDD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("CreateNewStairDD", _args, result)));
            }
            
            /// <summary>
            /// Looks up one stair class by an int number, not a decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetStairClass(int stairClassNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stairClassNum;
                return base.BeginInvoke("GetStairClass", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a single PrStairClasss; a null reply casts to null.
            /// </summary>
            public PrStairClasss EndGetStairClass(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PrStairClasss)(base.EndInvoke("GetStairClass", _args, result)));
            }
            
            /// <summary>
            /// Looks up one stair degree by an int number.
            /// </summary>
            public System.IAsyncResult BeginGetStairDegree(int stairDegreeNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stairDegreeNum;
                return base.BeginInvoke("GetStairDegree", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a single PrStairDegree, or null if the service sends none.
            /// </summary>
            public PrStairDegree EndGetStairDegree(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PrStairDegree)(base.EndInvoke("GetStairDegree", _args, result)));
            }
            
            /// <summary>
            /// Takes the same six arguments, in the same order, as calculateSalary, so a caller can
            /// pass identical values to both operations.
            /// </summary>
            public System.IAsyncResult BeginTestAllEmployees(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vEmpNum1;
                _args[1] = vEmpNum2;
                _args[2] = salaryMonth;
                _args[3] = salaryYear;
                _args[4] = vDepId;
                _args[5] = vBranchId;
                return base.BeginInvoke("TestAllEmployees", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a dictionary keyed by decimal with string values; a null reply casts to
            /// null.
            /// </summary>
            public System.Collections.Generic.Dictionary<decimal, string> EndTestAllEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<decimal, string>)(base.EndInvoke("TestAllEmployees", _args, result)));
            }
            
            /// <summary>
            /// Takes the same month-then-year pair as calculatesalaryOT.
            /// </summary>
            public System.IAsyncResult BeginTestAllEmployeesForOT(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = salaryMonth;
                _args[1] = salaryYear;
                return base.BeginInvoke("TestAllEmployeesForOT", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the same dictionary shape as TestAllEmployees.
            /// </summary>
            public System.Collections.Generic.Dictionary<decimal, string> EndTestAllEmployeesForOT(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<decimal, string>)(base.EndInvoke("TestAllEmployeesForOT", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrTaxSetting entity to SaveTaxSetting.
            /// </summary>
            public System.IAsyncResult BeginSaveTaxSetting(PrTaxSetting taxSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = taxSetting;
                return base.BeginInvoke("SaveTaxSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A null reply gives an empty nullable decimal.
            /// </summary>
            public System.Nullable<decimal> EndSaveTaxSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveTaxSetting", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrTaxSalaryAmount entity to SaveTaxSalaryAmount.
            /// </summary>
            public System.IAsyncResult BeginSaveTaxSalaryAmount(PrTaxSalaryAmount taxSalaryAmount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = taxSalaryAmount;
                return base.BeginInvoke("SaveTaxSalaryAmount", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Same nullable-decimal completion as the tax-setting save.
            /// </summary>
            public System.Nullable<decimal> EndSaveTaxSalaryAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveTaxSalaryAmount", _args, result)));
            }
            
            /// <summary>
            /// The id is nullable here, so the service can be sent a null id.
            /// </summary>
            public System.IAsyncResult BeginDeleteTaxSalaryAmount(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("DeleteTaxSalaryAmount", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike the other deletes, this one casts to a non-nullable decimal. Unboxing a null
            /// reply therefore throws NullReferenceException instead of giving an empty value.
            /// </summary>
            public decimal EndDeleteTaxSalaryAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("DeleteTaxSalaryAmount", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments, so empty arrays are used on both the Begin and End sides.
            /// </summary>
            public System.IAsyncResult BeginGetAllTaxSettings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllTaxSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a collection of PrTaxSetting.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrTaxSetting> EndGetAllTaxSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrTaxSetting>)(base.EndInvoke("GetAllTaxSettings", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments and reads every PrTaxSalaryAmount row.
            /// </summary>
            public System.IAsyncResult BeginGetAllTaxSalaryAmounts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllTaxSalaryAmounts", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A null reply casts to a null collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrTaxSalaryAmount> EndGetAllTaxSalaryAmounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrTaxSalaryAmount>)(base.EndInvoke("GetAllTaxSalaryAmounts", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments and reads all salary codes.
            /// </summary>
            public System.IAsyncResult BeginGetAllSalaryCodes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllSalaryCodes", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns PrSalaryCodes_O items, the _O form rather than the PrSalaryCodes type used
            /// for saving.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PrSalaryCodes_O> EndGetAllSalaryCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<PrSalaryCodes_O>)(base.EndInvoke("GetAllSalaryCodes", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrSalaryCodes entity with no department.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryCode(PrSalaryCodes salaryCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryCode;
                return base.BeginInvoke("SaveSalaryCode", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's nullable decimal for the save.
            /// </summary>
            public System.Nullable<decimal> EndSaveSalaryCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSalaryCode", _args, result)));
            }
            
            /// <summary>
            /// Same entity as SaveSalaryCode plus a nullable vDepId in the second slot, under a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryCodeWithAcc(PrSalaryCodes salaryCode, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = salaryCode;
                _args[1] = vDepId;
                return base.BeginInvoke("SaveSalaryCodeWithAcc", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Same nullable-decimal completion as SaveSalaryCode.
            /// </summary>
            public System.Nullable<decimal> EndSaveSalaryCodeWithAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSalaryCodeWithAcc", _args, result)));
            }
            
            /// <summary>
            /// Asks whether one salary code id has transactions; the answer is a bool.
            /// </summary>
            public System.IAsyncResult BeginIsSalaryCodeHasTrans(decimal salaryCodeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryCodeId;
                return base.BeginInvoke("IsSalaryCodeHasTrans", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxing into bool means a null reply throws.
            /// </summary>
            public bool EndIsSalaryCodeHasTrans(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("IsSalaryCodeHasTrans", _args, result)));
            }
            
            /// <summary>
            /// Sends one PrSalaryVoucherSettings entity.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryVoucherSetting(PrSalaryVoucherSettings entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("SaveSalaryVoucherSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's nullable decimal for the save.
            /// </summary>
            public System.Nullable<decimal> EndSaveSalaryVoucherSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSalaryVoucherSetting", _args, result)));
            }
            
            /// <summary>
            /// Takes no arguments and reads the voucher settings.
            /// </summary>
            public System.IAsyncResult BeginGetSalaryVoucherSettings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetSalaryVoucherSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a single PrSalaryVoucherSettings_O, not a collection; a null reply casts to
            /// null.
            /// </summary>
            public PrSalaryVoucherSettings_O EndGetSalaryVoucherSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PrSalaryVoucherSettings_O)(base.EndInvoke("GetSalaryVoucherSettings", _args, result)));
            }
            
            /// <summary>
            /// The six slots are month, vchrTypeId, paymentAccId, vDepId, vSummationFlag and
            /// vCostCenterFlag. Only a month is sent, with no year, and the two flags are boxed as
            /// bools.
            /// </summary>
            public System.IAsyncResult BeginCreateSalaryVoucher(int month, decimal vchrTypeId, decimal paymentAccId, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = month;
                _args[1] = vchrTypeId;
                _args[2] = paymentAccId;
                _args[3] = vDepId;
                _args[4] = vSummationFlag;
                _args[5] = vCostCenterFlag;
                return base.BeginInvoke("CreateSalaryVoucher", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The result is a string, cast directly from EndInvoke's object.
            /// </summary>
            public string EndCreateSalaryVoucher(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CreateSalaryVoucher", _args, result)));
            }
            
            /// <summary>
            /// Takes only the first three arguments of CreateSalaryVoucher, with no department or
            /// flags, under its own operation name.
            /// </summary>
            public System.IAsyncResult BeginCreateSalaryVoucherCompReq(int month, decimal vchrTypeId, decimal paymentAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = month;
                _args[1] = vchrTypeId;
                _args[2] = paymentAccId;
                return base.BeginInvoke("CreateSalaryVoucherCompReq", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes CreateSalaryVoucherCompReq with the same string cast as
            /// CreateSalaryVoucher.
            /// </summary>
            public string EndCreateSalaryVoucherCompReq(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("CreateSalaryVoucherCompReq", _args, result)));
            }
        }
    }
}
