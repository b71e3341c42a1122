/*
 * Turns calls on the svcFamily contract into asynchronous service requests through a nested
 * channel class that inherits its request handling from ClientBase.ChannelBase. Every Begin method
 * packs its parameters, in declaration order, into an object array and passes it with an operation
 * name to BeginInvoke. The matching End method passes the IAsyncResult from that Begin back to
 * EndInvoke under the same name and casts the returned object to its declared type. Calls must go
 * Begin first, then End with that Begin's result, and the channel keeps no state of its own
 * between the two.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
        
        private partial class svcFamilyClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.ChannelBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
            
            /// <summary>
            /// Completes a ListAllFamPaymentSettings request. The empty array given to EndInvoke is
            /// the slot for out or ref values, and this operation has none. The returned object is
            /// cast to the collection type: a null reply passes through as null, while a reply of
            /// another type throws InvalidCastException here.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> EndListAllFamPaymentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O>)(base.EndInvoke("ListAllFamPaymentSettings", _args, result)));
            }
            
            /// <summary>
            /// Starts FindFamPaymentSettings. Because vId is nullable, a null id is boxed into the
            /// argument array as a null reference and is sent as a request, not rejected on the
            /// client. Keep the returned IAsyncResult, because EndFindFamPaymentSettings needs it.
            /// </summary>
            public System.IAsyncResult BeginFindFamPaymentSettings(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                // The operation name is a plain string matched against the contract at run time,
                // so a spelling or case change here compiles but fails only when the request is
                // made.
                return base.BeginInvoke("FindFamPaymentSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casting to a reference type lets a null reply through as null, so callers must check
            /// the result before reading its fields.
            /// </summary>
            public RENVAREX.Entities.FAM.FamPaymentSettings EndFindFamPaymentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.FAM.FamPaymentSettings)(base.EndInvoke("FindFamPaymentSettings", _args, result)));
            }
            
            /// <summary>
            /// The operation name starts with a lowercase "save", and the string must keep that
            /// exact case. Renaming it to match the other Save methods would stop it from finding
            /// the operation.
            /// </summary>
            public System.IAsyncResult BeginsaveFamPaymentSettings(RENVAREX.Entities.OtherEntities.FamPaymentSettings_O vEntity_O, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity_O;
                return base.BeginInvoke("saveFamPaymentSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// EndInvoke returns object, and this cast unboxes it to a non-nullable decimal. A null
            /// reply therefore throws NullReferenceException at this line instead of yielding zero.
            /// </summary>
            public decimal EndsaveFamPaymentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("saveFamPaymentSettings", _args, result)));
            }
            
            /// <summary>
            /// Sends the nullable id the same way as BeginFindFamPaymentSettings, so a null id
            /// still goes out as a request.
            /// </summary>
            public System.IAsyncResult BegindeleteFamPaymentSettings(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("deleteFamPaymentSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to bool. A null reply throws here rather than reading as false, so
            /// a false result always comes from the service itself.
            /// </summary>
            public bool EnddeleteFamPaymentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("deleteFamPaymentSettings", _args, result)));
            }
            
            /// <summary>
            /// Sends two collections as separate arguments: index 0 holds vListPaymentSettings and
            /// index 1 holds ListAllFamPayOnceDelete. The array slots must follow the contract's
            /// parameter order. Swapping the two assignments would hand the service the delete list
            /// as the save list.
            /// </summary>
            public System.IAsyncResult BeginSavePaySetOnceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> vListPaymentSettings, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> ListAllFamPayOnceDelete, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vListPaymentSettings;
                _args[1] = ListAllFamPayOnceDelete;
                return base.BeginInvoke("SavePaySetOnceList", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The outcome comes back as a string. This method does not interpret that text, so the
            /// caller decides what an empty or non-empty result means.
            /// </summary>
            public string EndSavePaySetOnceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePaySetOnceList", _args, result)));
            }
            
            /// <summary>
            /// Unlike the other id-taking calls here, the id is a non-nullable decimal, so a value
            /// is always sent. An unset id arrives as 0, not null.
            /// </summary>
            public System.IAsyncResult BeginDeleteDuplicateInfo(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("DeleteDuplicateInfo", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The operation returns nothing, but this End call must still run. EndInvoke finishes
            /// the request and rethrows any fault or communication error, so skipping it would
            /// leave a failed delete unnoticed.
            /// </summary>
            public void EndDeleteDuplicateInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDuplicateInfo", _args, result);
            }
            
            /// <summary>
            /// The whole ArgFamilyAll object goes as the single argument, so one request carries
            /// everything it holds.
            /// </summary>
            public System.IAsyncResult BeginSaveFamilyAll(RENVAREX.Entities.OtherEntities.ArgFamilyAll vArgFamilyAll, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vArgFamilyAll;
                return base.BeginInvoke("SaveFamilyAll", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the reply as a string with no parsing. A null reply stays null.
            /// </summary>
            public string EndSaveFamilyAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFamilyAll", _args, result)));
            }
            
            /// <summary>
            /// ArgWhereOrderBy carries the filter and ordering for the list request. Several
            /// methods below send the same argument type to different operations.
            /// </summary>
            public System.IAsyncResult BeginListAllFamMonthlyPayments(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("ListAllFamMonthlyPayments", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The cast fixes the element type to FamMonthlyPayments, and the same type comes back
            /// from the other monthly-payment list operations further down.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllFamMonthlyPayments(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(base.EndInvoke("ListAllFamMonthlyPayments", _args, result)));
            }
            
            /// <summary>
            /// Passes the vDateProgramId string unchanged as the only argument.
            /// BeginListAllWhoIsAddToMonth, BeginListAllWhoIsToBeCalc and BeginSaveFamWhoIsToBeCalc
            /// take the same single string.
            /// </summary>
            public System.IAsyncResult BeginListAllWhoIsOutOfMonth(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDateProgramId;
                return base.BeginInvoke("ListAllWhoIsOutOfMonth", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Result type matches EndListAllFamMonthlyPayments, so both replies can bind to the
            /// same collection-based views.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllWhoIsOutOfMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(base.EndInvoke("ListAllWhoIsOutOfMonth", _args, result)));
            }
            
            /// <summary>
            /// Same argument layout as BeginListAllWhoIsOutOfMonth. Only the operation name
            /// differs, so that string decides which server query runs.
            /// </summary>
            public System.IAsyncResult BeginListAllWhoIsAddToMonth(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDateProgramId;
                return base.BeginInvoke("ListAllWhoIsAddToMonth", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllWhoIsAddToMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(base.EndInvoke("ListAllWhoIsAddToMonth", _args, result)));
            }
            
            /// <summary>
            /// A single string argument is sent under the ListAllWhoIsToBeCalc name. Its reply type
            /// matches the two preceding list operations.
            /// </summary>
            public System.IAsyncResult BeginListAllWhoIsToBeCalc(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDateProgramId;
                return base.BeginInvoke("ListAllWhoIsToBeCalc", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllWhoIsToBeCalc(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(base.EndInvoke("ListAllWhoIsToBeCalc", _args, result)));
            }
            
            /// <summary>
            /// Uses the same string argument as the list call above but a different operation name.
            /// The ListAllWhoIsToBeCalc and SaveFamWhoIsToBeCalc strings must stay distinct and
            /// exact.
            /// </summary>
            public System.IAsyncResult BeginSaveFamWhoIsToBeCalc(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDateProgramId;
                return base.BeginInvoke("SaveFamWhoIsToBeCalc", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes to bool, so a null reply throws rather than reading as false.
            /// </summary>
            public bool EndSaveFamWhoIsToBeCalc(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SaveFamWhoIsToBeCalc", _args, result)));
            }
            
            /// <summary>
            /// This operation takes no parameters, yet BeginInvoke still needs an argument array,
            /// so a zero-length one is passed instead of null.
            /// </summary>
            public System.IAsyncResult BeginListAreas(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListAreas", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a GenAreas collection. A null reply stays null, so callers should
            /// handle it before binding.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListAreas(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas>)(base.EndInvoke("ListAreas", _args, result)));
            }
            
            /// <summary>
            /// Same pattern as BeginListAreas: no parameters, and an empty array stands in for
            /// them.
            /// </summary>
            public System.IAsyncResult BeginListCities(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListCities", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListCities(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities>)(base.EndInvoke("ListCities", _args, result)));
            }
            
            /// <summary>
            /// Takes no parameters. The reply arrives as raw bytes through EndGetCompLogo.
            /// </summary>
            public System.IAsyncResult BeginGetCompLogo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetCompLogo", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a byte array without inspecting its contents. A null reply comes
            /// back as null, not as an empty array.
            /// </summary>
            public byte[] EndGetCompLogo(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((byte[])(base.EndInvoke("GetCompLogo", _args, result)));
            }
            
            /// <summary>
            /// Sends the same ArgWhereOrderBy argument as BeginListAllFamMonthlyPayments but under
            /// a different operation name, so the name string alone selects which query runs.
            /// </summary>
            public System.IAsyncResult BeginListFamMonthlyPayments(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("ListFamMonthlyPayments", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListFamMonthlyPayments(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(base.EndInvoke("ListFamMonthlyPayments", _args, result)));
            }
            
            /// <summary>
            /// Packs four values in parameter order: donor id, year, month, then account id. vYear
            /// and vMonth are both int, so putting them in the wrong slots would still compile and
            /// would silently send the month as the year.
            /// </summary>
            public System.IAsyncResult BeginFamDonorPayment(decimal vDonorId, int vYear, int vMonth, decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vDonorId;
                _args[1] = vYear;
                _args[2] = vMonth;
                _args[3] = vAccId;
                return base.BeginInvoke("FamDonorPayment", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to int, so a null reply throws here instead of returning 0.
            /// </summary>
            public int EndFamDonorPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("FamDonorPayment", _args, result)));
            }
            
            /// <summary>
            /// The id is a non-nullable decimal, so a value is always sent.
            /// </summary>
            public System.IAsyncResult BeginListRepReportsSettingD(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("ListRepReportsSettingD", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> EndListRepReportsSettingD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(base.EndInvoke("ListRepReportsSettingD", _args, result)));
            }
            
            /// <summary>
            /// The whole vList collection is passed as one argument, not item by item, so all of
            /// its entries travel in a single request.
            /// </summary>
            public System.IAsyncResult BeginSaveRepSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                return base.BeginInvoke("SaveRepSetting", _args, callback, asyncState);
            }
            
            public string EndSaveRepSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveRepSetting", _args, result)));
            }
            
            /// <summary>
            /// Sends the FamFormulaSetting entity as the only argument.
            /// BeginDeleteFamFormulaSetting sends the same type but under a different operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginSaveFamFormulaSetting(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                return base.BeginInvoke("SaveFamFormulaSetting", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The cast is to a nullable decimal, so a null reply becomes a null value and does not
            /// throw. Callers must check HasValue before using the result.
            /// </summary>
            public System.Nullable<decimal> EndSaveFamFormulaSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveFamFormulaSetting", _args, result)));
            }
            
            /// <summary>
            /// Deletes by passing the whole entity, not an id. The other delete calls in this class
            /// send only an id.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamFormulaSetting(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                return base.BeginInvoke("DeleteFamFormulaSetting", _args, callback, asyncState);
            }
            
            public bool EndDeleteFamFormulaSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteFamFormulaSetting", _args, result)));
            }
            
            /// <summary>
            /// Same argument pattern as the other ArgWhereOrderBy list calls, addressed to
            /// GetListFamFormulaSetting.
            /// </summary>
            public System.IAsyncResult BeginGetListFamFormulaSetting(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("GetListFamFormulaSetting", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFormulaSetting> EndGetListFamFormulaSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFormulaSetting>)(base.EndInvoke("GetListFamFormulaSetting", _args, result)));
            }
            
            /// <summary>
            /// The operation name ends in "_O" to match the contract and must be kept exactly as
            /// written.
            /// </summary>
            public System.IAsyncResult BeginGetListFamFamilyFormula_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("GetListFamFamilyFormula_O", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyFormula_O> EndGetListFamFamilyFormula_O(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyFormula_O>)(base.EndInvoke("GetListFamFamilyFormula_O", _args, result)));
            }
            
            /// <summary>
            /// Passes the vWhere string unchanged as the only argument. No checking or escaping
            /// happens on this side.
            /// </summary>
            public System.IAsyncResult BeginGetFamMaxDonorNum(string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhere;
                return base.BeginInvoke("GetFamMaxDonorNum", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the reply as a string, with no conversion to a number.
            /// </summary>
            public string EndGetFamMaxDonorNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetFamMaxDonorNum", _args, result)));
            }
            
            /// <summary>
            /// Sends an ArgWhereOrderBy argument to ListFamDonorFollowUp_O. The reply's element
            /// type is the same FamDonorFollowUp_O that BeginSaveFamDonorFollowUp_O sends.
            /// </summary>
            public System.IAsyncResult BeginListFamDonorFollowUp_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("ListFamDonorFollowUp_O", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O> EndListFamDonorFollowUp_O(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O>)(base.EndInvoke("ListFamDonorFollowUp_O", _args, result)));
            }
            
            /// <summary>
            /// Sends one FamDonorFollowUp_O object. Its reply comes back as a string through
            /// EndSaveFamDonorFollowUp_O.
            /// </summary>
            public System.IAsyncResult BeginSaveFamDonorFollowUp_O(RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O vDonorFollowUp_O, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDonorFollowUp_O;
                return base.BeginInvoke("SaveFamDonorFollowUp_O", _args, callback, asyncState);
            }
            
            public string EndSaveFamDonorFollowUp_O(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFamDonorFollowUp_O", _args, result)));
            }
            
            /// <summary>
            /// Its reply carries the same FamPaymentSettings_O element type as
            /// EndListAllFamPaymentSettings, but it takes an ArgWhereOrderBy argument and goes to a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetListFamPaymentSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("GetListFamPaymentSettings", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> EndGetListFamPaymentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O>)(base.EndInvoke("GetListFamPaymentSettings", _args, result)));
            }
            
            /// <summary>
            /// Sends one FamClearances entity. BeginDeleteFamClearance uses the same argument type
            /// and layout, so only the operation name tells the two requests apart.
            /// </summary>
            public System.IAsyncResult BeginSaveFamClearance(RENVAREX.Entities.FAM.FamClearances vFamClearance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vFamClearance;
                return base.BeginInvoke("SaveFamClearance", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the outcome as an uninterpreted string.
            /// </summary>
            public string EndSaveFamClearance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveFamClearance", _args, result)));
            }
            
            public System.IAsyncResult BeginGetListFamClearances(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("GetListFamClearances", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts the reply to a FamClearances collection. A null reply stays null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamClearances> EndGetListFamClearances(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamClearances>)(base.EndInvoke("GetListFamClearances", _args, result)));
            }
            
            /// <summary>
            /// Deletes by sending the whole FamClearances entity, as BeginDeleteFamFormulaSetting
            /// does.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamClearance(RENVAREX.Entities.FAM.FamClearances vFamClearance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vFamClearance;
                return base.BeginInvoke("DeleteFamClearance", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to bool, so a null reply throws.
            /// </summary>
            public bool EndDeleteFamClearance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteFamClearance", _args, result)));
            }
            
            /// <summary>
            /// Another ArgWhereOrderBy list request, sent under the ListGenCommons name.
            /// </summary>
            public System.IAsyncResult BeginListGenCommons(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("ListGenCommons", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListGenCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListGenCommons", _args, result)));
            }
            
            /// <summary>
            /// The nullable id is sent even when null, as in the other nullable-id deletes.
            /// </summary>
            public System.IAsyncResult BeginDeleteGenCommons(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("DeleteGenCommons", _args, callback, asyncState);
            }
            
            public bool EndDeleteGenCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteGenCommons", _args, result)));
            }
            
            /// <summary>
            /// Sends the GenCommons entity. EndSaveGenCommons casts the reply back to the same
            /// type, so callers can replace their copy with the returned one.
            /// </summary>
            public System.IAsyncResult BeginSaveGenCommons(RENVAREX.Entities.Reference.GenCommons vGenCommons, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenCommons;
                return base.BeginInvoke("SaveGenCommons", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.Reference.GenCommons EndSaveGenCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.Reference.GenCommons)(base.EndInvoke("SaveGenCommons", _args, result)));
            }
            
            /// <summary>
            /// Sends the filter argument to ListFamWorks. The reply type matches what
            /// EndSaveFamWorks returns.
            /// </summary>
            public System.IAsyncResult BeginListFamWorks(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("ListFamWorks", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamWorks> EndListFamWorks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamWorks>)(base.EndInvoke("ListFamWorks", _args, result)));
            }
            
            /// <summary>
            /// Keep the operation name spelled exactly as "ListFamRecomendationTypes", since it
            /// must match the contract.
            /// </summary>
            public System.IAsyncResult BeginListFamRecomendationTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                return base.BeginInvoke("ListFamRecomendationTypes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> EndListFamRecomendationTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes>)(base.EndInvoke("ListFamRecomendationTypes", _args, result)));
            }
            
            /// <summary>
            /// Sends the FamWorks entity. The reply is cast back to FamWorks, so a null reply stays
            /// null.
            /// </summary>
            public System.IAsyncResult BeginSaveFamWorks(RENVAREX.Entities.FAM.FamWorks vFamWorks, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vFamWorks;
                return base.BeginInvoke("SaveFamWorks", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.FAM.FamWorks EndSaveFamWorks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.FAM.FamWorks)(base.EndInvoke("SaveFamWorks", _args, result)));
            }
            
            /// <summary>
            /// Sends a nullable id and unboxes the reply to bool in EndDeleteFamWorks. A null reply
            /// throws there.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamWorks(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("DeleteFamWorks", _args, callback, asyncState);
            }
            
            public bool EndDeleteFamWorks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteFamWorks", _args, result)));
            }
            
            /// <summary>
            /// Takes a non-nullable decimal named xFamRefId and sends it as the only argument, so 0
            /// goes out if no id was set.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamInfo(decimal xFamRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xFamRefId;
                return base.BeginInvoke("DeleteFamInfo", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike most delete calls here, this one returns a string, not a bool. The text is
            /// handed back without interpretation.
            /// </summary>
            public string EndDeleteFamInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteFamInfo", _args, result)));
            }
            
            /// <summary>
            /// The argument type comes from the OtherEntities.Others namespace, not OtherEntities,
            /// and is sent as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInfoNum(RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum vArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vArg;
                return base.BeginInvoke("GetMaxInfoNum", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the reply as a string, the same way as EndGetFamMaxDonorNum.
            /// </summary>
            public string EndGetMaxInfoNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxInfoNum", _args, result)));
            }
            
            /// <summary>
            /// Sends the FamRecomendationTypes entity. The reply is cast back to the same type.
            /// </summary>
            public System.IAsyncResult BeginSaveFamRecomendationTypes(RENVAREX.Entities.FAM.FamRecomendationTypes vFamRecomendationTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vFamRecomendationTypes;
                return base.BeginInvoke("SaveFamRecomendationTypes", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.FAM.FamRecomendationTypes EndSaveFamRecomendationTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.FAM.FamRecomendationTypes)(base.EndInvoke("SaveFamRecomendationTypes", _args, result)));
            }
            
            /// <summary>
            /// Same nullable-id delete pattern as DeleteFamWorks and DeleteGenCommons.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamRecomendationTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("DeleteFamRecomendationTypes", _args, callback, asyncState);
            }
            
            public bool EndDeleteFamRecomendationTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteFamRecomendationTypes", _args, result)));
            }
            
            /// <summary>
            /// Passes vTypeName unchanged as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetComTypeId(string vTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTypeName;
                return base.BeginInvoke("GetComTypeId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts to a nullable decimal, so a null reply returns as null instead of throwing.
            /// Check HasValue before using the id.
            /// </summary>
            public System.Nullable<decimal> EndGetComTypeId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetComTypeId", _args, result)));
            }
        }
    }
}
