/*
 * Gives the lawyers client's channel the Begin/End method pairs of the asynchronous pattern for
 * cases, parties, involved persons, judges, payments, case expenses and alarm counting. Each Begin
 * method boxes its parameters into an object array, in the order the service operation declares
 * them, and hands that array, the operation name, the caller's callback and the state object to
 * ChannelBase.BeginInvoke, which returns the IAsyncResult that tracks the call. The matching End
 * method is later given that same IAsyncResult. It calls EndInvoke with the same operation name
 * and an empty array, because none of these operations has out or ref parameters, then casts the
 * returned object to the declared result type. The operation name string is the only link between
 * a Begin and its End, so the two literals in each pair must stay identical.
 */
namespace RENVAREX.Silverlight.LawLawyersService {

    public partial class svcLawyersClient : System.ServiceModel.ClientBase<svcLawyers>, svcLawyers {

        private partial class svcLawyersClientChannel : System.ServiceModel.ClientBase<svcLawyers>.ChannelBase<svcLawyers>, svcLawyers {
            /// <summary>
            /// Closes a GetAllDCasesFeesAddedDisc call by casting EndInvoke's single object to an
            /// ObservableCollection of LawFeesAddedDisc. An error raised by the service call comes
            /// out here rather than at the Begin step, so callers should wrap this call, not the
            /// Begin.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> EndGetAllDCasesFeesAddedDisc(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc>)(base.EndInvoke("GetAllDCasesFeesAddedDisc", _args, result)));
            }

            /// <summary>
            /// The explicit cast to Nullable&lt;decimal&gt; decides how the id is boxed. A null
            /// vCaseId becomes a null array element, while a value of 12 becomes a boxed decimal
            /// 12, so the service receives either no value or a plain decimal.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesParties(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetAllDCasesParties", _args, callback, asyncState);
            }

            /// <summary>
            /// Like every End method here, it must get the IAsyncResult that
            /// BeginGetAllDCasesParties returned, because EndInvoke looks up the pending call by
            /// that object under the same operation name.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<LawCaseParties> EndGetAllDCasesParties(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseParties>)(base.EndInvoke("GetAllDCasesParties", _args, result)));
            }

            /// <summary>
            /// One case id selects the judge rows. When the reply arrives, control passes to the
            /// callback, which should call EndGetAllDCasesJudge with its IAsyncResult to obtain the
            /// list.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesJudge(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetAllDCasesJudge", _args, callback, asyncState);
            }

            /// <summary>
            /// The cast is a reference conversion. A null reply therefore gives a null collection
            /// rather than an empty one, while a reply of any other type throws
            /// InvalidCastException here.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<LawCaseJudge> EndGetAllDCasesJudge(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseJudge>)(base.EndInvoke("GetAllDCasesJudge", _args, result)));
            }

            /// <summary>
            /// Follows the same single-argument shape as the other case-scoped reads. Slot 0
            /// carries the case id, and the state object passes through untouched to the callback.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesLinked(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetAllDCasesLinked", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the linked cases as an ObservableCollection of LawCaseLinked, so a view can
            /// bind to the result directly.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<LawCaseLinked> EndGetAllDCasesLinked(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseLinked>)(base.EndInvoke("GetAllDCasesLinked", _args, result)));
            }

            /// <summary>
            /// The array has exactly one slot, so the service operation must take a single
            /// parameter. Adding a parameter means enlarging the array and filling the new slot in
            /// declaration order.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesWarning(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetAllDCasesWarning", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawCaseWarning> EndGetAllDCasesWarning(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseWarning>)(base.EndInvoke("GetAllDCasesWarning", _args, result)));
            }

            /// <summary>
            /// Starts the sitting lookup for one case. The asyncState argument comes back unchanged
            /// on the IAsyncResult, which lets a caller tell concurrent requests apart.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesSitting(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetAllDCasesSitting", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawCaseSitting> EndGetAllDCasesSitting(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseSitting>)(base.EndInvoke("GetAllDCasesSitting", _args, result)));
            }

            /// <summary>
            /// A null case id is sent as a null element, not as zero. Any filtering on null is left
            /// to the service.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesResult(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetAllDCasesResult", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawCaseResult> EndGetAllDCasesResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseResult>)(base.EndInvoke("GetAllDCasesResult", _args, result)));
            }

            /// <summary>
            /// Unlike the case-id lookups, this sends a whole LawCases object as the only argument.
            /// The id the save produces is read back through EndSaveMCases.
            /// </summary>
            public System.IAsyncResult BeginSaveMCases(LawCases vLawCases, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCases;
                return base.BeginInvoke("SaveMCases", _args, callback, asyncState);
            }

            /// <summary>
            /// The result is a nullable decimal, so a null reply casts to null instead of throwing.
            /// Callers must check HasValue before using the returned id.
            /// </summary>
            public System.Nullable<decimal> EndSaveMCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMCases", _args, result)));
            }

            /// <summary>
            /// Looks up a single case by id. The reply is one LawCases object rather than a
            /// collection.
            /// </summary>
            public System.IAsyncResult BeginGetMCases(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetMCases", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single LawCases. A null reply gives null, so callers should test for it
            /// before reading fields.
            /// </summary>
            public LawCases EndGetMCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((LawCases)(base.EndInvoke("GetMCases", _args, result)));
            }

            /// <summary>
            /// Takes a collection of DeletedEntityInfo rather than one id, so several entities can
            /// go in one request. DeletePartiesData, DeleteInvolvedData, DeleteJudgesData,
            /// DeletePayment and DeleteCaseExpenses use the same parameter shape.
            /// </summary>
            public System.IAsyncResult BeginDeleteCases(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteCases", _args, callback, asyncState);
            }

            /// <summary>
            /// The nullable decimal reply is cast the same way as the save results. Its meaning is
            /// decided by the service.
            /// </summary>
            public System.Nullable<decimal> EndDeleteCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteCases", _args, result)));
            }

            /// <summary>
            /// Two values go in positional order: slot 0 holds the case id and slot 1 the boxed int
            /// flag. For example, a call with 7 and 1 sends {7m, 1}. Swapping the slots would
            /// deliver the flag where the service expects the id.
            /// </summary>
            public System.IAsyncResult BeginSavedFlagCases(System.Nullable<decimal> vCaseId, int vCaseSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                _args[1] = vCaseSavedFlag;
                return base.BeginInvoke("SavedFlagCases", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSavedFlagCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SavedFlagCases", _args, result)));
            }

            /// <summary>
            /// The case number travels as a string. A null reference is placed into the array as a
            /// null element without any check.
            /// </summary>
            public System.IAsyncResult BeginGetCaceMyNumCase(string vCaseMyNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCaseMyNum;
                return base.BeginInvoke("GetCaceMyNumCase", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is cast to string, so a null reply gives null and a non-string reply
            /// throws InvalidCastException.
            /// </summary>
            public string EndGetCaceMyNumCase(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetCaceMyNumCase", _args, result)));
            }

            /// <summary>
            /// This operation has no inputs, yet an empty array is still passed because BeginInvoke
            /// takes one on every call.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumCases(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumCases", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is unboxed to a non-nullable int. A null reply would therefore throw
            /// NullReferenceException here instead of yielding 0, unlike the nullable results
            /// elsewhere.
            /// </summary>
            public int EndGetMaxNumCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumCases", _args, result)));
            }

            /// <summary>
            /// Sends one case id and gets back a nullable decimal through EndGetVchrIdCase.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdCase(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("GetVchrIdCase", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndGetVchrIdCase(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdCase", _args, result)));
            }

            /// <summary>
            /// Takes the same nullable case id as the other case lookups, but its End method
            /// returns a plain int rather than a bool.
            /// </summary>
            public System.IAsyncResult BeginHasPaymentCases(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCaseId));
                return base.BeginInvoke("HasPaymentCases", _args, callback, asyncState);
            }

            /// <summary>
            /// The result is unboxed to int, with the same null behaviour as EndGetMaxNumCases.
            /// Callers must interpret the number themselves.
            /// </summary>
            public int EndHasPaymentCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("HasPaymentCases", _args, result)));
            }

            /// <summary>
            /// A whole LawParties object is the single argument. The reply is a nullable decimal
            /// read by EndSaveDPartiesData.
            /// </summary>
            public System.IAsyncResult BeginSaveDPartiesData(LawParties vLawParties, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawParties;
                return base.BeginInvoke("SaveDPartiesData", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveDPartiesData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDPartiesData", _args, result)));
            }

            /// <summary>
            /// No filter argument is sent, unlike the case-scoped GetAllDCases methods that take a
            /// case id. The reply therefore covers whatever set the service returns for the
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginGetAllDPartiesData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllDPartiesData", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawParties> EndGetAllDPartiesData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawParties>)(base.EndInvoke("GetAllDPartiesData", _args, result)));
            }

            /// <summary>
            /// Same deletion shape as BeginDeleteCases. The whole collection goes as slot 0 in one
            /// request.
            /// </summary>
            public System.IAsyncResult BeginDeletePartiesData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeletePartiesData", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeletePartiesData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePartiesData", _args, result)));
            }

            /// <summary>
            /// Sends one LawCaseInvolved object. The reply arrives through EndSaveDInvolvedData as
            /// a nullable decimal.
            /// </summary>
            public System.IAsyncResult BeginSaveDInvolvedData(LawCaseInvolved vLawCaseInvolved, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCaseInvolved;
                return base.BeginInvoke("SaveDInvolvedData", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveDInvolvedData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDInvolvedData", _args, result)));
            }

            /// <summary>
            /// Parameterless read. Its empty array matches the empty parameter list of the
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginGetAllDInvolvedData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllDInvolvedData", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to an ObservableCollection of LawCaseInvolved, with null passed
            /// through as null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<LawCaseInvolved> EndGetAllDInvolvedData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseInvolved>)(base.EndInvoke("GetAllDInvolvedData", _args, result)));
            }

            public System.IAsyncResult BeginDeleteInvolvedData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteInvolvedData", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteInvolvedData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvolvedData", _args, result)));
            }

            /// <summary>
            /// Sends one LawJudge object as slot 0. The nullable decimal reply is read by
            /// EndSaveDJudgesData.
            /// </summary>
            public System.IAsyncResult BeginSaveDJudgesData(LawJudge vLawJudge, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawJudge;
                return base.BeginInvoke("SaveDJudgesData", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveDJudgesData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDJudgesData", _args, result)));
            }

            /// <summary>
            /// Parameterless read of the judge rows, paired with EndGetAllDJudgesData under the
            /// same operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAllDJudgesData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllDJudgesData", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawJudge> EndGetAllDJudgesData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawJudge>)(base.EndInvoke("GetAllDJudgesData", _args, result)));
            }

            public System.IAsyncResult BeginDeleteJudgesData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteJudgesData", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteJudgesData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteJudgesData", _args, result)));
            }

            /// <summary>
            /// The payment detail object is the only argument. Its End method returns a dictionary
            /// rather than an id.
            /// </summary>
            public System.IAsyncResult BeginSaveDPayment(LawPayment vLawPayment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawPayment;
                return base.BeginInvoke("SaveDPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// Unlike most saves here, the reply is a string-keyed dictionary of objects, so
            /// callers read each entry by key and cast the value themselves. SaveMAndDCaseExpenses,
            /// GetVchrIdPayment and CountAlarms return the same shape.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveDPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveDPayment", _args, result)));
            }

            /// <summary>
            /// Three positional slots are sent: the LawPaymentMain at 0, vVchrdNote at 1 and
            /// vDigitFormat at 2. Both strings go exactly as given, null included, so their order
            /// must match the operation's parameters.
            /// </summary>
            public System.IAsyncResult BeginSaveMPayment(LawPaymentMain vLawPaymentMain, string vVchrdNote, string vDigitFormat, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vLawPaymentMain;
                _args[1] = vVchrdNote;
                _args[2] = vDigitFormat;
                return base.BeginInvoke("SaveMPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to a nullable decimal, with the same null handling as the other save
            /// results.
            /// </summary>
            public System.Nullable<decimal> EndSaveMPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMPayment", _args, result)));
            }

            /// <summary>
            /// The payment header id is boxed through Nullable&lt;decimal&gt;, so null stays null
            /// and any value goes as a decimal.
            /// </summary>
            public System.IAsyncResult BeginGetMPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vPayMId));
                return base.BeginInvoke("GetMPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single LawPaymentMain or null. A reply of another type throws
            /// InvalidCastException.
            /// </summary>
            public LawPaymentMain EndGetMPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((LawPaymentMain)(base.EndInvoke("GetMPayment", _args, result)));
            }

            public System.IAsyncResult BeginDeletePayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeletePayment", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeletePayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePayment", _args, result)));
            }

            /// <summary>
            /// Mirrors BeginSavedFlagCases: slot 0 is the payment header id and slot 1 the int
            /// flag. A call with 3 and 0 sends {3m, 0}.
            /// </summary>
            public System.IAsyncResult BeginSavedFlagPayment(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((System.Nullable<decimal>)(vPayMId));
                _args[1] = vPayMSavedFlag;
                return base.BeginInvoke("SavedFlagPayment", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSavedFlagPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SavedFlagPayment", _args, result)));
            }

            /// <summary>
            /// Sends one payment header id. Unlike the other payment calls, its End method yields a
            /// floating-point value.
            /// </summary>
            public System.IAsyncResult BeginGetSummationPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vPayMId));
                return base.BeginInvoke("GetSummationPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// The result is Nullable&lt;double&gt;, not decimal like the id results. A null reply
            /// casts to null, so callers must check HasValue before doing arithmetic with it.
            /// </summary>
            public System.Nullable<double> EndGetSummationPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<double>)(base.EndInvoke("GetSummationPayment", _args, result)));
            }

            public System.IAsyncResult BeginGetMaxNumPayment(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes to int like the other GetMaxNum methods, so a null reply throws here rather
            /// than returning 0.
            /// </summary>
            public int EndGetMaxNumPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumPayment", _args, result)));
            }

            /// <summary>
            /// The payment type is cast to Nullable&lt;int&gt;. A null type goes as a null element,
            /// and a value of 2 goes as a boxed int 2, as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumExpensesReceipt(System.Nullable<int> vPayType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<int>)(vPayType));
                return base.BeginInvoke("GetMaxNumExpensesReceipt", _args, callback, asyncState);
            }

            public int EndGetMaxNumExpensesReceipt(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumExpensesReceipt", _args, result)));
            }

            /// <summary>
            /// Sends one payment header id. The reply is read by EndGetVchrIdPayment as a
            /// dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vPayMId));
                return base.BeginInvoke("GetVchrIdPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a string-keyed dictionary rather than the single nullable decimal that
            /// EndGetVchrIdExpensesReceipt returns for the same kind of input.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetVchrIdPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetVchrIdPayment", _args, result)));
            }

            /// <summary>
            /// Takes the same payment header id as BeginGetVchrIdPayment, but its End method casts
            /// to a nullable decimal.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdExpensesReceipt(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vPayMId));
                return base.BeginInvoke("GetVchrIdExpensesReceipt", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndGetVchrIdExpensesReceipt(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdExpensesReceipt", _args, result)));
            }

            /// <summary>
            /// The master row and its detail rows travel in one call as two slots: the
            /// LawCaseExpenses header at 0 and the ObservableCollection of LawCaseExpensesD at 1.
            /// Both are therefore sent together rather than through separate saves.
            /// </summary>
            public System.IAsyncResult BeginSaveMAndDCaseExpenses(LawCaseExpenses vLawCaseExpenses, System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesD> vObsLawCaseExpensesD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vLawCaseExpenses;
                _args[1] = vObsLawCaseExpensesD;
                return base.BeginInvoke("SaveMAndDCaseExpenses", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is a string-keyed dictionary. Callers read its entries by key and cast
            /// each value.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveMAndDCaseExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveMAndDCaseExpenses", _args, result)));
            }

            /// <summary>
            /// Reads one expenses header by its id. The reply is a single LawCaseExpenses.
            /// </summary>
            public System.IAsyncResult BeginGetMCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCasExpId));
                return base.BeginInvoke("GetMCaseExpenses", _args, callback, asyncState);
            }

            public LawCaseExpenses EndGetMCaseExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((LawCaseExpenses)(base.EndInvoke("GetMCaseExpenses", _args, result)));
            }

            /// <summary>
            /// Reads the detail rows for one expenses header id. These are the same row type sent
            /// in slot 1 of BeginSaveMAndDCaseExpenses.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCasExpId));
                return base.BeginInvoke("GetAllDCaseExpenses", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesD> EndGetAllDCaseExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesD>)(base.EndInvoke("GetAllDCaseExpenses", _args, result)));
            }

            /// <summary>
            /// Parameterless read whose End method returns LawCaseExpensesCode rows rather than
            /// LawCaseExpensesD rows.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCaseExpensesDefultData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllDCaseExpensesDefultData", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesCode> EndGetAllDCaseExpensesDefultData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesCode>)(base.EndInvoke("GetAllDCaseExpensesDefultData", _args, result)));
            }

            /// <summary>
            /// Same deletion shape as the other Delete methods: one collection of DeletedEntityInfo
            /// in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteCaseExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteCaseExpenses", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteCaseExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteCaseExpenses", _args, result)));
            }

            /// <summary>
            /// Empty argument array, since the operation takes no inputs. The int reply comes
            /// through EndGetMaxNumCaseExpenses.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumCaseExpenses(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumCaseExpenses", _args, callback, asyncState);
            }

            public int EndGetMaxNumCaseExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumCaseExpenses", _args, result)));
            }

            /// <summary>
            /// Sends one expenses header id and gets back a nullable decimal through
            /// EndGetVchrIdCaseExpenses.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((System.Nullable<decimal>)(vCasExpId));
                return base.BeginInvoke("GetVchrIdCaseExpenses", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndGetVchrIdCaseExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdCaseExpenses", _args, result)));
            }

            /// <summary>
            /// Takes no inputs and returns its counts in a dictionary through EndCountAlarms.
            /// </summary>
            public System.IAsyncResult BeginCountAlarms(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("CountAlarms", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to a string-keyed dictionary. Callers must know the keys and cast
            /// each value, since nothing here fixes their types.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndCountAlarms(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("CountAlarms", _args, result)));
            }
        }
    }
}
