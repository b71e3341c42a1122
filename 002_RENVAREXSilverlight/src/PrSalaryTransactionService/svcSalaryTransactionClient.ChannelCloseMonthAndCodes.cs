/*
 * Sends the salary transaction service's operations over a WCF channel using the Begin/End
 * asynchronous pattern that Silverlight requires. Each operation is a pair: the Begin method packs
 * its arguments into an object array in contract parameter order and passes that array, with the
 * operation name, to ChannelBase.BeginInvoke; the End method hands the returned IAsyncResult to
 * EndInvoke under the same name and casts the reply to the declared type. No fields are kept
 * between calls, so the only ordering rule is that each End call completes its own Begin call,
 * usually from the callback. Service faults surface from the End call.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        private partial class svcSalaryTransactionClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.ChannelBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
            
            /// <summary>
            /// Packs year, month and vchrTypeId into slots 0, 1 and 2. BeginInvoke binds the array
            /// to the operation's parameters by position, not by name, so the slot order must match
            /// the contract. Swapping year and month would still compile and send, but it would ask
            /// about a different period. The callback runs when the reply arrives, and asyncState
            /// comes back through the result's AsyncState property.
            /// </summary>
            public System.IAsyncResult BeginIsSalaryVoucherExist(int year, int month, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = year;
                _args[1] = month;
                _args[2] = vchrTypeId;
                // The operation name string must match an operation on svcSalaryTransaction
                // exactly, and the matching End method must pass the same string. The IAsyncResult
                // returned here is the handle the caller keeps for EndIsSalaryVoucherExist.
                System.IAsyncResult _result = base.BeginInvoke("IsSalaryVoucherExist", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call started by BeginIsSalaryVoucherExist, so it must receive the
            /// IAsyncResult that method returned.
            /// </summary>
            public bool EndIsSalaryVoucherExist(System.IAsyncResult result) {
                // EndInvoke writes out or ref parameter values into this array. The operation has
                // none, so the array is zero-length, and every End method below follows the same
                // rule.
                object[] _args = new object[0];
                // The reply object is unboxed to bool. If the reply held any other type, an
                // InvalidCastException would be thrown here in the client rather than in the
                // service.
                bool _result = ((bool)(base.EndInvoke("IsSalaryVoucherExist", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Year goes in slot 0 and month in slot 1, the same order as IsSalaryVoucherExist and
            /// AllSalaryMonthRep. DeleteFromSalaryMonth and the ListEmployeesForYearMonth group put
            /// month first, so argument order cannot be copied between these calls.
            /// </summary>
            public System.IAsyncResult BeginGetCloseMonth(int year, int month, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = year;
                _args[1] = month;
                System.IAsyncResult _result = base.BeginInvoke("GetCloseMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The year and month are not passed again here. The bool belongs to whichever request
            /// produced the IAsyncResult given in.
            /// </summary>
            public bool EndGetCloseMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("GetCloseMonth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the single PrCloseMonth entity in slot 0. SaveCloseMonth and DeleteCloseMonth
            /// share this shape, and both report their outcome only as a bool from their End
            /// method.
            /// </summary>
            public System.IAsyncResult BeginSaveCloseMonth(RENVAREX.Entities.PR.PrCloseMonth prCloseMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = prCloseMonth;
                System.IAsyncResult _result = base.BeginInvoke("SaveCloseMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the service's bool reply for the save started by BeginSaveCloseMonth.
            /// </summary>
            public bool EndSaveCloseMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveCloseMonth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a whole PrCloseMonth rather than a key value, so the caller needs an entity
            /// instance, such as one taken from the collection that EndGetAllCloseMonths returns.
            /// </summary>
            public System.IAsyncResult BeginDeleteCloseMonth(RENVAREX.Entities.PR.PrCloseMonth vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCloseMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the bool reply for the delete. The entity passed to BeginDeleteCloseMonth is
            /// not returned or updated here.
            /// </summary>
            public bool EndDeleteCloseMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteCloseMonth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Operations without parameters still pass an array, whose length must equal the
            /// operation's parameter count. Here the count is zero, as it is for GetMinMax,
            /// FindSalaryMonth and the other parameterless calls below.
            /// </summary>
            public System.IAsyncResult BeginGetAllCloseMonths(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllCloseMonths", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to ObservableCollection&lt;PrCloseMonth&gt;, so a bound list is
            /// notified when items are later added to or removed from the loaded collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> EndGetAllCloseMonths(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth>)(base.EndInvoke("GetAllCloseMonths", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends no arguments. The whole request is identified only by the operation name
            /// GetMinMax.
            /// </summary>
            public System.IAsyncResult BeginGetMinMax(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMinMax", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result maps string keys to string values. The key names are chosen by the
            /// service and are not defined in this code, so callers must read entries by the
            /// service's keys and parse any numbers themselves.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> EndGetMinMax(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetMinMax", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fills five slots: year, month, vDepId, vChkDepFlag and vJobId. vDepId is a nullable
            /// decimal; when it has no value, boxing stores a null reference in slot 2, and the
            /// request carries no department id. vJobId is a plain decimal and always carries a
            /// value.
            /// </summary>
            public System.IAsyncResult BeginAllSalaryMonthRep(int year, int month, System.Nullable<decimal> vDepId, int vChkDepFlag, decimal vJobId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = year;
                _args[1] = month;
                _args[2] = vDepId;
                _args[3] = vChkDepFlag;
                _args[4] = vJobId;
                System.IAsyncResult _result = base.BeginInvoke("AllSalaryMonthRep", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns rows of the same PrSalaryRep type that EndFindSalaryMonth returns as a
            /// single object.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryRep> EndAllSalaryMonthRep(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryRep> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryRep>)(base.EndInvoke("AllSalaryMonthRep", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends no arguments, so nothing in the request narrows which salary month the service
            /// looks up.
            /// </summary>
            public System.IAsyncResult BeginFindSalaryMonth(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FindSalaryMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to one PrSalaryRep rather than a collection. The value comes
            /// straight from the service, and this code does no check on it before returning it.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.PrSalaryRep EndFindSalaryMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.PrSalaryRep _result = ((RENVAREX.Entities.OtherEntities.PrSalaryRep)(base.EndInvoke("FindSalaryMonth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Dates travel as strings, not DateTime, so the service decides which text formats it
            /// accepts. This code does no conversion or validation. ListAllPrOtherAddDeducts and
            /// ListOvertimeRep pass their dates the same way.
            /// </summary>
            public System.IAsyncResult BeginListBasicSalary(string vStartDate, string vEndDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vStartDate;
                _args[1] = vEndDate;
                System.IAsyncResult _result = base.BeginInvoke("ListBasicSalary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of PrSalariesTransactions for the date range sent by
            /// BeginListBasicSalary.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> EndListBasicSalary(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions>)(base.EndInvoke("ListBasicSalary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one PrOtherAddDeducts_O per request. BeginSaveListPrOtherAddDeducts sends a
            /// whole collection in one request instead.
            /// </summary>
            public System.IAsyncResult BeginSavePrOtherAddDeducts(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                System.IAsyncResult _result = base.BeginInvoke("SavePrOtherAddDeducts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the close-month saves, this returns a nullable decimal instead of a bool. The
            /// value is cast straight from the reply, so callers must handle the case where it has
            /// no value.
            /// </summary>
            public System.Nullable<decimal> EndSavePrOtherAddDeducts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePrOtherAddDeducts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The entire collection is placed in slot 0 as one argument. All entries therefore go
            /// to the service in a single request, and there is one outcome for the whole list.
            /// </summary>
            public System.IAsyncResult BeginSaveListPrOtherAddDeducts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> ListOtherAddDeducts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ListOtherAddDeducts;
                System.IAsyncResult _result = base.BeginInvoke("SaveListPrOtherAddDeducts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The outcome of the list save comes back as a string, not a bool, and is returned
            /// without interpretation.
            /// </summary>
            public string EndSaveListPrOtherAddDeducts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListPrOtherAddDeducts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the full collection in slot 0, the same shape as the list save. Deleting a
            /// single entry uses BeginDeletePrOtherAddDeducts.
            /// </summary>
            public System.IAsyncResult BeginDeleteListPrOtherAddDeducts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("DeleteListPrOtherAddDeducts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the service's string reply for the list delete, cast directly with no
            /// parsing.
            /// </summary>
            public string EndDeleteListPrOtherAddDeducts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteListPrOtherAddDeducts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one entity in vEntity, matching the single-save call, but the End method
            /// returns a string rather than a nullable decimal.
            /// </summary>
            public System.IAsyncResult BeginDeletePrOtherAddDeducts(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("DeletePrOtherAddDeducts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the single-delete reply to string, the same result type as both list
            /// operations.
            /// </summary>
            public string EndDeletePrOtherAddDeducts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeletePrOtherAddDeducts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses three slots: vSalaryCodeId, vDateFrom and vDateTo. A nullable vSalaryCodeId
            /// with no value is boxed to null in slot 0, so the request is sent with no salary code
            /// id.
            /// </summary>
            public System.IAsyncResult BeginListAllPrOtherAddDeducts(System.Nullable<decimal> vSalaryCodeId, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vSalaryCodeId;
                _args[1] = vDateFrom;
                _args[2] = vDateTo;
                System.IAsyncResult _result = base.BeginInvoke("ListAllPrOtherAddDeducts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of the same PrOtherAddDeducts_O type that the save and delete
            /// calls send, so returned items can be passed straight back to those calls.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> EndListAllPrOtherAddDeducts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O>)(base.EndInvoke("ListAllPrOtherAddDeducts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fills six slots in order: vFromDate, vToDate, vDepId, vBranchId, vMode and
            /// vChbReceivedFlag. vDepId and vBranchId are plain decimals, so unlike vDepId in
            /// AllSalaryMonthRep they cannot be sent empty. vMode is passed as free text with no
            /// check in this code.
            /// </summary>
            public System.IAsyncResult BeginListOvertimeRep(string vFromDate, string vToDate, decimal vDepId, decimal vBranchId, string vMode, bool vChbReceivedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vDepId;
                _args[3] = vBranchId;
                _args[4] = vMode;
                _args[5] = vChbReceivedFlag;
                System.IAsyncResult _result = base.BeginInvoke("ListOvertimeRep", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each row is a Dictionary&lt;string,string&gt;, so columns are looked up by key name
            /// and every value arrives as text. For example, a numeric column must be parsed by the
            /// caller before any arithmetic.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListOvertimeRep(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListOvertimeRep", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The list goes in slot 0 and vId in slot 1. The collection is sent whole, together
            /// with that single id, in one request.
            /// </summary>
            public System.IAsyncResult BeginSaveSalaryCodeTypes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> vList, decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vId;
                System.IAsyncResult _result = base.BeginInvoke("SaveSalaryCodeTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reports the outcome of the whole list save as one bool. It does not say which
            /// entries succeeded.
            /// </summary>
            public bool EndSaveSalaryCodeTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveSalaryCodeTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an optional vSalaryCodeId; a missing value is boxed to null in slot 0.
            /// ListSalaryCodeTypes2 below sends no argument at all.
            /// </summary>
            public System.IAsyncResult BeginListSalaryCodeTypes(System.Nullable<decimal> vSalaryCodeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalaryCodeId;
                System.IAsyncResult _result = base.BeginInvoke("ListSalaryCodeTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to the same collection type that BeginSaveSalaryCodeTypes accepts, so a loaded
            /// list can be edited and sent back.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> EndListSalaryCodeTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes>)(base.EndInvoke("ListSalaryCodeTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameterless counterpart of ListSalaryCodeTypes. It has its own operation name,
            /// so it reaches a different service operation.
            /// </summary>
            public System.IAsyncResult BeginListSalaryCodeTypes2(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListSalaryCodeTypes2", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same PrSalaryCodeTypes collection type as EndListSalaryCodeTypes.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> EndListSalaryCodeTypes2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes>)(base.EndInvoke("ListSalaryCodeTypes2", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends no arguments. The result depends only on the service side.
            /// </summary>
            public System.IAsyncResult BeginFindCompanyClaimFlag(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FindCompanyClaimFlag", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to int, not bool, so callers compare it with whatever values
            /// the service defines.
            /// </summary>
            public int EndFindCompanyClaimFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("FindCompanyClaimFlag", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one PrSpecialSetting in slot 0. FindPrSpecialSetting below reads a setting
            /// back without taking any key.
            /// </summary>
            public System.IAsyncResult BeginSavePrSpecialSetting(RENVAREX.Entities.PR.PrSpecialSetting entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entity;
                System.IAsyncResult _result = base.BeginInvoke("SavePrSpecialSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a nullable decimal cast straight from the reply, following the same pattern
            /// as EndSavePrOtherAddDeducts.
            /// </summary>
            public System.Nullable<decimal> EndSavePrSpecialSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePrSpecialSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no arguments, so the caller cannot choose which PrSpecialSetting is returned.
            /// </summary>
            public System.IAsyncResult BeginFindPrSpecialSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FindPrSpecialSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single PrSpecialSetting of the same type that BeginSavePrSpecialSetting
            /// sends.
            /// </summary>
            public RENVAREX.Entities.PR.PrSpecialSetting EndFindPrSpecialSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.PR.PrSpecialSetting _result = ((RENVAREX.Entities.PR.PrSpecialSetting)(base.EndInvoke("FindPrSpecialSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends no arguments. The service decides which salary codes are listed.
            /// </summary>
            public System.IAsyncResult BeginListSalaryCodes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListSalaryCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of PrSalaryCodes.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> EndListSalaryCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes>)(base.EndInvoke("ListSalaryCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an optional vId; when it has no value, slot 0 holds null.
            /// </summary>
            public System.IAsyncResult BeginLoadSalaryCodeAcc(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("LoadSalaryCodeAcc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of PrSalaryCodeAcc for the vId that was sent.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeAcc> EndLoadSalaryCodeAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeAcc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeAcc>)(base.EndInvoke("LoadSalaryCodeAcc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fills five slots: vEmpNum1, vEmpNum2, salaryMonth, salaryYear and vDepId. Month
            /// comes before year here, the reverse of AllSalaryMonthRep, so arguments reused from
            /// that call must be swapped. vDepId is nullable and is boxed to null when it has no
            /// value.
            /// </summary>
            public System.IAsyncResult BeginDeleteFromSalaryMonth(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vEmpNum1;
                _args[1] = vEmpNum2;
                _args[2] = salaryMonth;
                _args[3] = salaryYear;
                _args[4] = vDepId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFromSalaryMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single bool for the whole delete request, with no count of affected rows.
            /// </summary>
            public bool EndDeleteFromSalaryMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteFromSalaryMonth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the account number as a string, so any leading zeros or separators reach the
            /// service exactly as given.
            /// </summary>
            public System.IAsyncResult BeginFindAccountByAccNum(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("FindAccountByAccNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single AccAccounts entity.
            /// </summary>
            public RENVAREX.Entities.ACC.AccAccounts EndFindAccountByAccNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccAccounts _result = ((RENVAREX.Entities.ACC.AccAccounts)(base.EndInvoke("FindAccountByAccNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts vMonth in slot 0 and vYear in slot 1. The five calls from here to the end all
            /// put month first. If a caller passes arguments in the year-first order used by
            /// GetCloseMonth, the year lands in vMonth with no compile error.
            /// </summary>
            public System.IAsyncResult BeginListEmployeesForYearMonth(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMonth;
                _args[1] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("ListEmployeesForYearMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of HrEmployees for the month and year sent.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEmployeesForYearMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees>)(base.EndInvoke("ListEmployeesForYearMonth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same month-then-year slot order as ListEmployeesForYearMonth.
            /// </summary>
            public System.IAsyncResult BeginListDepartmentsMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMonth;
                _args[1] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("ListDepartmentsMissed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of HrDepartments entities, not the int-to-string dictionaries
            /// that the three Missed calls below return.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> EndListDepartmentsMissed(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments>)(base.EndInvoke("ListDepartmentsMissed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends vMonth then vYear, matching ListDepartmentsMissed.
            /// </summary>
            public System.IAsyncResult BeginListSCIDepMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMonth;
                _args[1] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("ListSCIDepMissed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Keys are ints and values are strings. Both come from the service, and a key cannot
            /// repeat within one Dictionary.
            /// </summary>
            public System.Collections.Generic.Dictionary<int, string> EndListSCIDepMissed(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<int, string> _result = ((System.Collections.Generic.Dictionary<int, string>)(base.EndInvoke("ListSCIDepMissed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds vDepFlag as a third int in slot 2, after month and year. Its values are defined
            /// by the service.
            /// </summary>
            public System.IAsyncResult BeginListSalaryCodeMissed(int vMonth, int vYear, int vDepFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vMonth;
                _args[1] = vYear;
                _args[2] = vDepFlag;
                System.IAsyncResult _result = base.BeginInvoke("ListSalaryCodeMissed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an int-to-string dictionary, the same shape as EndListSCIDepMissed.
            /// </summary>
            public System.Collections.Generic.Dictionary<int, string> EndListSalaryCodeMissed(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<int, string> _result = ((System.Collections.Generic.Dictionary<int, string>)(base.EndInvoke("ListSalaryCodeMissed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends month then year, the same as the other Missed calls.
            /// </summary>
            public System.IAsyncResult BeginListSalaryDepMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMonth;
                _args[1] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("ListSalaryDepMissed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Dictionary&lt;int,string&gt;, matching the other Missed results,
            /// so callers can handle all three the same way.
            /// </summary>
            public System.Collections.Generic.Dictionary<int, string> EndListSalaryDepMissed(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<int, string> _result = ((System.Collections.Generic.Dictionary<int, string>)(base.EndInvoke("ListSalaryDepMissed", _args, result)));
                return _result;
            }
        }
    }
}
