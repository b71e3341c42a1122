/*
 * Sends this client's invoice operations over the channel using the Begin/End asynchronous
 * pattern. Each Begin method copies its parameters, in the contract's order, into an object array
 * and passes that array with the operation name to ChannelBase.BeginInvoke, which starts the
 * request and returns an IAsyncResult. The matching End method passes that same IAsyncResult, the
 * same operation name and an empty argument array to EndInvoke, then casts the returned object to
 * the operation's result type. A caller must call Begin first and hand its IAsyncResult to the
 * paired End method, usually from the callback. No state is shared between calls beyond what the
 * base class holds.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        private partial class svcInvoicesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.ChannelBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
            /// <summary>
            /// The array has one slot because the operation takes one parameter. The string goes
            /// into it unchanged, null included. Keep the returned IAsyncResult, because
            /// EndGetListInvoice_Acc needs it to collect the reply.
            /// </summary>
            public System.IAsyncResult BeginGetListInvoice_Acc(string vStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vStr;
                // callback runs when the call completes, and asyncState comes back to the caller
                // through IAsyncResult.AsyncState. Neither is added to the argument array.
                System.IAsyncResult _result = base.BeginInvoke("GetListInvoice_Acc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The argument array is empty because the operation returns nothing through out or ref
            /// parameters, so EndInvoke has nothing to copy back. EndInvoke rethrows any failure of
            /// the call, so exceptions surface here rather than in the Begin method.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> EndGetListInvoice_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast is to a reference type, so a null reply comes back as null. A reply of
                // a different runtime type raises InvalidCastException here.
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices>)(base.EndInvoke("GetListInvoice_Acc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vAccId is a decimal, so storing it in the object array boxes it. The array length of
            /// one must equal the number of parameters the operation declares.
            /// </summary>
            public System.IAsyncResult BeginGetInvPayReceipt(decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvPayReceipt", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The name string must be the one passed to BeginGetInvPayReceipt, because EndInvoke
            /// identifies the operation by name. The elements of the result are AccVoucherVoucherDV
            /// entities, not invoice entities.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccVoucherVoucherDV> EndGetInvPayReceipt(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccVoucherVoucherDV> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccVoucherVoucherDV>)(base.EndInvoke("GetInvPayReceipt", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vId fills slot 0, the only parameter of ListInvPayBillsByReceipts.
            /// EndListInvPayBillsByReceipts consumes the returned handle.
            /// </summary>
            public System.IAsyncResult BeginListInvPayBillsByReceipts(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("ListInvPayBillsByReceipts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the InvPayBillsByReceipts collection, which is the same element type that
            /// BeginSaveListInvPayBillsByReceipts sends. A list read here can therefore be edited
            /// and passed back for saving.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> EndListInvPayBillsByReceipts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts>)(base.EndInvoke("ListInvPayBillsByReceipts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The collection reference itself is placed in the array, with no copy made in this
            /// method. The collection is the operation's only parameter.
            /// </summary>
            public System.IAsyncResult BeginSaveListInvPayBillsByReceipts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> vListInvPayBillsByReceipts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListInvPayBillsByReceipts;
                System.IAsyncResult _result = base.BeginInvoke("SaveListInvPayBillsByReceipts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string, so a null reply yields null rather than an exception.
            /// </summary>
            public string EndSaveListInvPayBillsByReceipts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveListInvPayBillsByReceipts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single decimal argument identifies the account for ListReceiptInvoice.
            /// </summary>
            public System.IAsyncResult BeginListReceiptInvoice(decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("ListReceiptInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each element of the result is a string-to-string dictionary rather than a typed
            /// entity. Callers read values by key, and a missing key throws KeyNotFoundException on
            /// indexer access.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListReceiptInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListReceiptInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation takes no parameters, yet BeginInvoke still requires an argument array.
            /// A zero-length array is passed rather than null.
            /// </summary>
            public System.IAsyncResult BeginFillComboesCostCalt(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesCostCalt", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a ListOfCombo collection, the same result type that
            /// EndFillComboes and EndFillComboesOrderStatus use.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesCostCalt(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesCostCalt", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two arguments go in declaration order: the int at index 0 and the decimal-valued
            /// dictionary at index 1. Swapping the indexes would still compile but would send the
            /// values to the wrong parameters.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(int vVoucherTypes, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVoucherTypes;
                _args[1] = vDicFlags;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to ListOfCombo collection; null replies pass through as null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation has no parameters, so the argument array is empty, as in
            /// BeginFillComboesCostCalt.
            /// </summary>
            public System.IAsyncResult BeginFillComboesOrderStatus(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesOrderStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Only the operation name differs from the other two combo End methods. That name must
            /// match the Begin call that produced result.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesOrderStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesOrderStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The array holds 15 slots, one per parameter, filled at indexes 0 to 14 in
            /// declaration order. Adding or removing a parameter means resizing the array and
            /// renumbering every later index. vObsInvoiceQuantityMovement (index 2) and
            /// vObsInvoiceQuantityMovement176 (index 14) have the same type, so exchanging them
            /// compiles but passes each collection in the other's position.
            /// </summary>
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper> vObsInvInvoiceHousekeeper, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, System.Collections.Generic.Dictionary<string, object> vDicOption, int vInOutInWordAutoFillPrice, string vMode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement176, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[15];
                _args[0] = vInvInvoicesRecord;
                _args[1] = vObsInvInvoicesDRecords;
                _args[2] = vObsInvoiceQuantityMovement;
                _args[3] = vCostCalculatFlag;
                _args[4] = vObsAccVouchersD;
                _args[5] = vObsInvInvoiceHousekeeper;
                _args[6] = vDeletedEntitiesInfo;
                // vStorIdDetails and vStorIdDetails2 are both decimals and sit next to each other
                // at indexes 7 and 8. Their order must follow the operation's signature.
                _args[7] = vStorIdDetails;
                _args[8] = vStorIdDetails2;
                _args[9] = vStorEffect;
                _args[10] = vCheckQuantity;
                _args[11] = vDicOption;
                _args[12] = vInOutInWordAutoFillPrice;
                _args[13] = vMode;
                _args[14] = vObsInvoiceQuantityMovement176;
                // The collections and the option dictionary are placed in the array by reference.
                // Changing them before the request has been sent may affect what is transmitted.
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a string-keyed dictionary of objects, so each value must be cast by the
            /// caller. Reading a key the reply lacks throws KeyNotFoundException through the
            /// indexer. TryGetValue avoids that.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// invId is boxed into the single argument slot.
            /// </summary>
            public System.IAsyncResult BeginGetInvHousekeeper_Acc(decimal invId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvHousekeeper_Acc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns InvHousekeeper_Acc elements, whose type differs from the
            /// InvInvoiceHousekeeper type that BeginSaveM sends.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvHousekeeper_Acc> EndGetInvHousekeeper_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvHousekeeper_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvHousekeeper_Acc>)(base.EndInvoke("GetInvHousekeeper_Acc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 0 holds the decimal identifier and slot 1 the int flag. Both are boxed.
            /// </summary>
            public System.IAsyncResult BeginSavSavedFlag(decimal vInvId, int vInvSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInvId;
                _args[1] = vInvSavedFlag;
                System.IAsyncResult _result = base.BeginInvoke("SavSavedFlag", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast target is Nullable&lt;decimal&gt;. A null reply becomes a decimal? without
            /// a value instead of throwing, and a boxed decimal unboxes into a decimal? with a
            /// value.
            /// </summary>
            public System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavSavedFlag", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The five arguments go in order: invoice id, one InvInvoicesD row, the int
            /// vStorEffect, one movement entity and a string. Unlike BeginSaveM, this sends a
            /// single detail row rather than collections.
            /// </summary>
            public System.IAsyncResult BeginSaveD(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vInvId;
                _args[1] = vOneInvInvoicesD;
                _args[2] = vStorEffect;
                _args[3] = vInvoice_Quantity_Movement;
                _args[4] = vInvItmSerialDesc;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a dictionary of objects, the same shape that EndSaveM returns. Callers
            /// cast each value they read.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// All four parameters are strings, including the ids and the date, and this method
            /// performs no conversion. Their text format is whatever the caller builds. Slot order
            /// is itmIds, invVchrDate, storId, getFrom.
            /// </summary>
            public System.IAsyncResult BeginGetCostDic(string itmIds, string invVchrDate, string storId, string getFrom, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = itmIds;
                _args[1] = invVchrDate;
                _args[2] = storId;
                _args[3] = getFrom;
                System.IAsyncResult _result = base.BeginInvoke("GetCostDic", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Values are doubles keyed by string. A missing key throws on indexer access, so
            /// callers that cannot be sure of a key should use TryGetValue.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, double> EndGetCostDic(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, double> _result = ((System.Collections.Generic.Dictionary<string, double>)(base.EndInvoke("GetCostDic", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single string argument carries item and unit identifiers together, passed as
            /// built by the caller.
            /// </summary>
            public System.IAsyncResult BeginGetCostDicItmUnitBuyPrice(string itmIdUnitIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmIdUnitIds;
                System.IAsyncResult _result = base.BeginInvoke("GetCostDicItmUnitBuyPrice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to the same Dictionary&lt;string, double&gt; shape as EndGetCostDic.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, double> EndGetCostDicItmUnitBuyPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, double> _result = ((System.Collections.Generic.Dictionary<string, double>)(base.EndInvoke("GetCostDicItmUnitBuyPrice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots, in order: decimal id, detail row, and two ints. BeginSaveD's third
            /// argument differs, since here two int flags follow the row.
            /// </summary>
            public System.IAsyncResult BeginSaveDOpeningBalance(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vByItmNum, int vUpdateAllCost, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vInvId;
                _args[1] = vOneInvInvoicesD;
                _args[2] = vByItmNum;
                _args[3] = vUpdateAllCost;
                System.IAsyncResult _result = base.BeginInvoke("SaveDOpeningBalance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply unboxes to a decimal? without a value, with no exception.
            /// </summary>
            public System.Nullable<decimal> EndSaveDOpeningBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDOpeningBalance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vInvId is a Nullable&lt;decimal&gt;. Boxing one without a value stores a null
            /// reference in slot 1, and one with a value stores a boxed decimal.
            /// </summary>
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDeletedEntitiesInfo;
                _args[1] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns decimal?, so a null reply is representable; callers should check HasValue
            /// before reading Value.
            /// </summary>
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One decimal argument selects the invoice.
            /// </summary>
            public System.IAsyncResult BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to the single entity Invoice_Acc, not to a collection.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.Invoice_Acc EndGetInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.Invoice_Acc _result = ((RENVAREX.Entities.OtherEntities.Invoice_Acc)(base.EndInvoke("GetInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vInvdId goes into slot 0. Its spelling differs from the vInvId used elsewhere, but
            /// this method treats it the same way.
            /// </summary>
            public System.IAsyncResult BeginGetInvIdJoin(decimal vInvdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvdId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvIdJoin", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is nullable, so an absent value arrives as null rather than as an
            /// exception.
            /// </summary>
            public System.Nullable<decimal> EndGetInvIdJoin(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetInvIdJoin", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The int vVchrTypeId is boxed as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInvVchrNum(int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxInvVchrNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to a non-nullable int. A null reply would throw
            /// NullReferenceException on unboxing, so a value is required here.
            /// </summary>
            public int EndGetMaxInvVchrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxInvVchrNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four nullable decimals and one int fill five slots in signature order. A nullable
            /// without a value is stored as a null reference.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInvVchrSubNum(System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vSalesManId;
                _args[1] = vBrnchId;
                _args[2] = vStorId;
                _args[3] = vPOSCenterKey;
                _args[4] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxInvVchrSubNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes to int, with the same null-reply behaviour as EndGetMaxInvVchrNum.
            /// </summary>
            public int EndGetMaxInvVchrSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxInvVchrSubNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same arguments as BeginGetMaxInvVchrSubNum, with the string vNum added at index 0,
            /// which shifts every other argument one slot later: vSalesManId moves from 0 to 1, and
            /// vVchrTypeId from 4 to 5.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInvVchrSubNumValid(string vNum, System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vNum;
                _args[1] = vSalesManId;
                _args[2] = vBrnchId;
                _args[3] = vStorId;
                _args[4] = vPOSCenterKey;
                _args[5] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxInvVchrSubNumValid", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to int. A null reply raises NullReferenceException.
            /// </summary>
            public int EndGetMaxInvVchrSubNumValid(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxInvVchrSubNumValid", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 0 holds the decimal account id and slot 1 the order-number string.
            /// </summary>
            public System.IAsyncResult BeginIsFoundBuyerInvNum(decimal vAccId, string vInvPurchasesOrderNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vAccId;
                _args[1] = vInvPurchasesOrderNum;
                System.IAsyncResult _result = base.BeginInvoke("IsFoundBuyerInvNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The element type is named without a namespace, so it resolves through the enclosing
            /// namespaces.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<prcInvoicesVchrnumYeardesc> EndIsFoundBuyerInvNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<prcInvoicesVchrnumYeardesc> _result = ((System.Collections.ObjectModel.ObservableCollection<prcInvoicesVchrnumYeardesc>)(base.EndInvoke("IsFoundBuyerInvNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single argument object carries all inputs, so new inputs can be added to that type
            /// without changing this array.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceD(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceD", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to the InvoicesD_Items collection, a result type shared with
            /// EndGetInvoiceDFromInvRef, EndGetNotInvoicedSerial and EndGetInvoiceDFromExcel2.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceD", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: the string reference, the option dictionary and the deleted-entities
            /// collection, in that order.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromInvRef(string vAttachedNo, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vAttachedNo;
                _args[1] = vDicGetItemsOption;
                _args[2] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromInvRef", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation name must match BeginGetInvoiceDFromInvRef, since several End methods
            /// in this class share this result type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDFromInvRef(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceDFromInvRef", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots. The decimal store id at index 2 is followed by two date strings,
            /// fromDate then toDate. The strings pass unchanged, so their format is set by the
            /// caller.
            /// </summary>
            public System.IAsyncResult BeginGetNotInvoicedSerial(System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal storIdFrom, string fromDate, string toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vDicGetItemsOption;
                _args[1] = vDeletedEntitiesInfo;
                _args[2] = storIdFrom;
                _args[3] = fromDate;
                _args[4] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("GetNotInvoicedSerial", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result type is the same as EndGetInvoiceD. Only the operation name links this
            /// reply to its Begin call.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetNotInvoicedSerial(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetNotInvoicedSerial", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// paraNav is the only argument, and its object reference is placed in the array as is.
            /// </summary>
            public System.IAsyncResult BeginNavigation(RENVAREX.Entities.OtherEntities.ParaNavigationInvoice paraNav, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = paraNav;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is decimal?, so a reply without a value is returned as null.
            /// </summary>
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: invoice id, note text and the int vType.
            /// </summary>
            public System.IAsyncResult BeginSaveInvFooterNote(decimal vInvId, string vInvFooterNote, int vType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vInvId;
                _args[1] = vInvFooterNote;
                _args[2] = vType;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvFooterNote", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply yields a decimal? without a value.
            /// </summary>
            public System.Nullable<decimal> EndSaveInvFooterNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveInvFooterNote", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, id then vType. The slot order differs from BeginSaveInvFooterNote because
            /// there is no note text.
            /// </summary>
            public System.IAsyncResult BeginGetInvFooterNote(decimal vInvId, int vType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInvId;
                _args[1] = vType;
                System.IAsyncResult _result = base.BeginInvoke("GetInvFooterNote", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The note comes back as a string, and null passes through the cast.
            /// </summary>
            public string EndGetInvFooterNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetInvFooterNote", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The only argument is the boxed decimal invoice id.
            /// </summary>
            public System.IAsyncResult BeginGetVchrInOutEdit(decimal vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrInOutEdit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string; null is allowed.
            /// </summary>
            public string EndGetVchrInOutEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetVchrInOutEdit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot order: item id, unit id, then the option dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vItmId;
                _args[1] = vUnitId;
                _args[2] = vGetOption;
                System.IAsyncResult _result = base.BeginInvoke("GetItemDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Values are objects, so each must be cast by the caller after lookup.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetItemDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetItemDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Seven slots in signature order. The two int price parameters sit at indexes 1 and 2,
            /// and costCaltId is last at 6. The ints and decimals are boxed.
            /// </summary>
            public System.IAsyncResult BeginCalculateCost(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = vInvIds;
                _args[1] = vInOutInWordAutoFillPrice;
                _args[2] = vInOutInWordAutoFillPrice62;
                _args[3] = vActiveCollectDirect;
                _args[4] = vExpDateFlage;
                _args[5] = vCalCostType;
                _args[6] = costCaltId;
                System.IAsyncResult _result = base.BeginInvoke("CalculateCost", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a dictionary of objects, like EndSaveM and EndTransInvoices.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndCalculateCost(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("CalculateCost", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The store and tax decimals come first, then the InvoicesD_Items collection and the
            /// option dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromGetOrder(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vStorId;
                _args[1] = vTaxId;
                _args[2] = vObsGetOrder;
                _args[3] = vDicGetItemsOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromGetOrder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The input elements are InvoicesD_Items, but the reply is cast to a collection of
            /// InvoiceExcelItem.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromGetOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem>)(base.EndInvoke("GetInvoiceDFromGetOrder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument list matches BeginGetInvoiceDFromExcel exactly, in count, types and
            /// order. Only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromExcel2(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vStorId;
                _args[1] = vTaxId;
                _args[2] = vGetExcelOption;
                _args[3] = vDicGetItemsOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromExcel2", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike EndGetInvoiceDFromExcel, this casts to InvoicesD_Items, so each End method
            /// must be paired with its own Begin or the cast fails.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDFromExcel2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceDFromExcel2", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots: store id, tax id, the Excel option dictionary, then the item option
            /// dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromExcel(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vStorId;
                _args[1] = vTaxId;
                _args[2] = vGetExcelOption;
                _args[3] = vDicGetItemsOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromExcel", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to InvoiceExcelItem elements.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem>)(base.EndInvoke("GetInvoiceDFromExcel", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here taxId comes first and itmId last, at index 3. The two dictionaries sit between
            /// them.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromCollections(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = taxId;
                _args[1] = dicGetOption;
                _args[2] = dicGetItemsOption;
                _args[3] = itmId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromCollections", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns InvoiceExcelItem elements, the same result type as the Excel, order and
            /// revenue End methods.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromCollections(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem>)(base.EndInvoke("GetInvoiceDFromCollections", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: main item id, tax id and the item option dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromMainItm(decimal itmMainId, decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = itmMainId;
                _args[1] = taxId;
                _args[2] = dicGetItemsOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromMainItm", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply casts to null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromMainItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem>)(base.EndInvoke("GetInvoiceDFromMainItm", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vInvId is nullable. Without a value it goes into slot 1 as a null reference.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromRevenue(decimal vTaxId, System.Nullable<decimal> vInvId, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vTaxId;
                _args[1] = vInvId;
                _args[2] = vDicGetItemsOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromRevenue", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts to the InvoiceExcelItem collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromRevenue(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem>)(base.EndInvoke("GetInvoiceDFromRevenue", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Six slots. This has the same leading string and two int price parameters as
            /// BeginCalculateCost, but there is no vActiveCollectDirect or vCalCostType, and a
            /// dictionary of options sits at index 4.
            /// </summary>
            public System.IAsyncResult BeginTransInvoices(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vExpDateFlage, System.Collections.Generic.Dictionary<string, object> vDicOption, decimal costCaltId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vInvIds;
                _args[1] = vInOutInWordAutoFillPrice;
                _args[2] = vInOutInWordAutoFillPrice62;
                _args[3] = vExpDateFlage;
                _args[4] = vDicOption;
                _args[5] = costCaltId;
                System.IAsyncResult _result = base.BeginInvoke("TransInvoices", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a dictionary of objects that the caller casts entry by entry.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndTransInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("TransInvoices", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 1 carries a whole ObservableCollection of decimal identifiers as one argument.
            /// Slot 0 may be a null reference when vInvId has no value.
            /// </summary>
            public System.IAsyncResult BeginGetCurrentQuantity(System.Nullable<decimal> vInvId, System.Collections.ObjectModel.ObservableCollection<decimal> vLstInvdId, decimal vStorId_Details, string vInvVchrDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vInvId;
                _args[1] = vLstInvdId;
                _args[2] = vStorId_Details;
                _args[3] = vInvVchrDate;
                System.IAsyncResult _result = base.BeginInvoke("GetCurrentQuantity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Values are doubles keyed by string. Use TryGetValue where a key may be missing.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, double> EndGetCurrentQuantity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, double> _result = ((System.Collections.Generic.Dictionary<string, double>)(base.EndInvoke("GetCurrentQuantity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three decimals, each boxed: invoice id, item id, then the detail store id.
            /// </summary>
            public System.IAsyncResult BeginGetOneInvoiceD(decimal vInvId, decimal vItmId, decimal vStorId_Details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vInvId;
                _args[1] = vItmId;
                _args[2] = vStorId_Details;
                System.IAsyncResult _result = base.BeginInvoke("GetOneInvoiceD", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a dictionary of objects, so each value the caller reads must be cast to
            /// its expected type.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetOneInvoiceD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetOneInvoiceD", _args, result)));
                return _result;
            }
        }
    }
}
