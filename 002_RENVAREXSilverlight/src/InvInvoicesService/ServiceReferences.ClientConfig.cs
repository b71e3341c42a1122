/*
 * Calls the invoice service's operations from a Silverlight client over WCF, using the Begin/End
 * asynchronous pattern. The nested channel class implements each operation of the svcInvoices
 * contract as a pair of methods. The Begin method boxes its parameters into an object array in the
 * contract's order and hands that array, with the operation name, the callback and the state, to
 * ChannelBase.BeginInvoke. The End method passes the returned IAsyncResult to EndInvoke and casts
 * the reply to the declared type. The class keeps no fields of its own, so pairs do not share
 * state, but each End call needs the IAsyncResult from its own Begin call.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        private partial class svcInvoicesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.ChannelBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
            /// <summary>
            /// Packs four values in fixed positions for ReflectInOutInvEdit. The service matches
            /// arguments by position, not by name, so index 0 is always invId and indexes 1 to 3
            /// are the three nullable ids. A call such as (5, null, 2, 3) gives the array {5m,
            /// null, 2m, 3m}, because a Nullable&lt;decimal&gt; without a value boxes to a null
            /// reference. The callback and asyncState are passed through unchanged, and the
            /// IAsyncResult returned is the handle the matching End method needs.
            /// </summary>
            public System.IAsyncResult BeginReflectInOutInvEdit(decimal invId, System.Nullable<decimal> salesManId, System.Nullable<decimal> brnchId, System.Nullable<decimal> storId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = invId;
                _args[1] = salesManId;
                _args[2] = brnchId;
                _args[3] = storId;
                // The string must match the operation name in the svcInvoices contract exactly,
                // because the base channel looks up the operation by this name. The Begin and End
                // methods of a pair both use the same literal.
                System.IAsyncResult _result = base.BeginInvoke("ReflectInOutInvEdit", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndReflectInOutInvEdit(System.IAsyncResult result) {
                // EndInvoke writes any out or ref parameters back into this array. None of these
                // operations has any, so every End method here passes a zero-length array.
                object[] _args = new object[0];
                // EndInvoke returns the deserialized reply as object. The cast then gives the
                // Dictionary<string, object> built by the serializer, and it throws
                // InvalidCastException if the reply is a different type. The keys and value types
                // are whatever the service put in the dictionary; this method does not check them.
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("ReflectInOutInvEdit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the invoice id for DeleteReflectInOutInv. The parameter is a non-nullable
            /// decimal, so a value is always sent, even when it is zero.
            /// </summary>
            public System.IAsyncResult BeginDeleteReflectInOutInv(decimal vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReflectInOutInv", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casting object to Nullable&lt;decimal&gt; turns a null reply into a decimal? with no
            /// value instead of throwing, so callers have to handle HasValue being false.
            /// </summary>
            public System.Nullable<decimal> EndDeleteReflectInOutInv(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteReflectInOutInv", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the query string through as given. Nothing on the client side parses or
            /// encodes it before it is serialized as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSentInvoiceByMail(string vQueryString, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vQueryString;
                System.IAsyncResult _result = base.BeginInvoke("SentInvoiceByMail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed the same way as the other decimal? results: a null reply
            /// becomes an empty nullable, and a boxed decimal becomes a nullable with that value.
            /// </summary>
            public System.Nullable<decimal> EndSentInvoiceByMail(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SentInvoiceByMail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends three arguments in this order: voucher number, voucher type id, then the
            /// options dictionary. The two strings have the same type, so if they were swapped at a
            /// call site the code would still compile but the service would read each value as the
            /// other.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDFromInvVchrNum(string invVchrNum, string vchrTypeId, System.Collections.Generic.Dictionary<string, object> dicOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invVchrNum;
                _args[1] = vchrTypeId;
                // The dictionary is sent by reference into the serializer. Changes the caller
                // makes to it after Begin returns but before the message is written could affect
                // what is sent, so callers should not modify it while the call is running.
                _args[2] = dicOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDFromInvVchrNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the detail lines as an ObservableCollection of InvoicesD_Items. The cast
            /// succeeds only if the proxy's data contract maps the reply to that exact collection
            /// type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDFromInvVchrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceDFromInvVchrNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a single argument object instead of separate values, so adding a field to the
            /// prcInvoices_GetInvoiceDReturnFromInvIdArg type does not change this method's
            /// signature.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDReturnFromInvId(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDReturnFromInvId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same InvoicesD_Items collection type as the voucher-number lookup, so
            /// callers can bind either result to the same item views.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDReturnFromInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceDReturnFromInvId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument type here comes from this service-reference namespace, while the other
            /// Arg types used here come from RENVAREX.Entities.DtoModels. The operation name
            /// literal is used exactly as written, because it has to match the contract.
            /// </summary>
            public System.IAsyncResult BeginGetnvoiceDReturnFromBarcode(RENVAREX.Silverlight.InvInvoicesService.prcInvoices_GetnvoiceDReturnFromBarcodeArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetnvoiceDReturnFromBarcode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the other detail lookups, this one returns a single InvoicesD_Items rather
            /// than a collection. A null reply passes through the reference cast as null.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.InvoicesD_Items EndGetnvoiceDReturnFromBarcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.InvoicesD_Items _result = ((RENVAREX.Entities.OtherEntities.InvoicesD_Items)(base.EndInvoke("GetnvoiceDReturnFromBarcode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Wraps the left-quantity request in one argument object, placed at index 0 like the
            /// other single-argument operations.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDLeftQty(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDLeftQty", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a Dictionary&lt;string, double&gt;. Reading a key that is not in it
            /// throws KeyNotFoundException, so callers should use TryGetValue or ContainsKey.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, double> EndGetInvoiceDLeftQty(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, double> _result = ((System.Collections.Generic.Dictionary<string, double>)(base.EndInvoke("GetInvoiceDLeftQty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The invoice id is nullable here, so a call with no value sends a null argument.
            /// Whether that is valid is up to the service.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCustomesDetails(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDCustomesDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the custom values for the invoice as an ObservableCollection of
            /// InvCustomeValues. A null reply stays null after the reference cast.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> EndGetAllDCustomesDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues>)(base.EndInvoke("GetAllDCustomesDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This delete operation takes the same single nullable invoice id as
            /// GetAllDCustomesDetails, at the same index.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomesDetails(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomesDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal? reply is passed straight to the caller. This method does not interpret
            /// it as a count or a status.
            /// </summary>
            public System.Nullable<decimal> EndDeleteCustomesDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCustomesDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole collection first and the invoice id second. The service receives
            /// both in this order in one message.
            /// </summary>
            public System.IAsyncResult BeginSaveDObsCustomesDetails(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> vObsInvCustomeValues, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vObsInvCustomeValues;
                _args[1] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("SaveDObsCustomesDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an InvCustomeValues collection, which is a new deserialized instance and not
            /// the collection that was passed to Begin.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> EndSaveDObsCustomesDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues>)(base.EndInvoke("SaveDObsCustomesDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four arguments: the serial collection, the list of deleted entities, the
            /// detail id and the detail quantity. Saved and deleted rows go together in one call.
            /// Indexes 2 and 3 are both nullable numerics, decimal? then double?.
            /// </summary>
            public System.IAsyncResult BeginSaveDObsItemsSerials(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> vObsInvItemsSerials, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvdId, System.Nullable<double> vInvdQuantity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vObsInvItemsSerials;
                _args[1] = vDeletedEntitiesInfo;
                _args[2] = vInvdId;
                // vInvdQuantity is a nullable double, not a decimal, so it is serialized as a
                // double, with the precision that type has.
                _args[3] = vInvdQuantity;
                System.IAsyncResult _result = base.BeginInvoke("SaveDObsItemsSerials", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the serials as a newly deserialized InvItemsSerials collection, not the
            /// collection that was passed to Begin.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> EndSaveDObsItemsSerials(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials>)(base.EndInvoke("SaveDObsItemsSerials", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a nullable detail id, not an invoice id. A null is sent as a null argument.
            /// </summary>
            public System.IAsyncResult BeginGetAllDItemsSerials(System.Nullable<decimal> vInvdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvdId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDItemsSerials", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same InvItemsSerials collection type as EndSaveDObsItemsSerials.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> EndGetAllDItemsSerials(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials>)(base.EndInvoke("GetAllDItemsSerials", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the serial number string first and the nullable store id second.
            /// </summary>
            public System.IAsyncResult BeginGetItmSubFromSerialNum(string vSerialNum, System.Nullable<decimal> vStorIdDetails, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vSerialNum;
                _args[1] = vStorIdDetails;
                System.IAsyncResult _result = base.BeginInvoke("GetItmSubFromSerialNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a loosely typed Dictionary&lt;string, object&gt;, so callers have to
            /// cast each value to the type the service put there.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetItmSubFromSerialNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetItmSubFromSerialNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one InvSuplierTarget entity as the single argument. Nothing on the client side
            /// checks it before it is sent.
            /// </summary>
            public System.IAsyncResult BeginSaveDSuplierTarget(RENVAREX.Entities.INV.InvSuplierTarget vInvSuplierTarget, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvSuplierTarget;
                System.IAsyncResult _result = base.BeginInvoke("SaveDSuplierTarget", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply into a decimal?, and a null reply gives an empty nullable.
            /// </summary>
            public System.Nullable<decimal> EndSaveDSuplierTarget(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDSuplierTarget", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes are described by a collection of DeletedEntityInfo, the same shape used by
            /// the other delete operations here. The collection is sent as index 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteSuplierTarget(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSuplierTarget", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a decimal? reply in the same way as the save operation it is paired with.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSuplierTarget(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteSuplierTarget", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The date is a string, so its format is whatever the caller builds. The client does
            /// not parse or validate it before sending it at index 1.
            /// </summary>
            public System.IAsyncResult BeginRefreshSuplierItems(decimal accId, string date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accId;
                _args[1] = date;
                System.IAsyncResult _result = base.BeginInvoke("RefreshSuplierItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the RefreshSuplierItems reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndRefreshSuplierItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("RefreshSuplierItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one InvSalesManChequesApprove entity. This follows the save pattern of the
            /// supplier-target and invoice-approve operations.
            /// </summary>
            public System.IAsyncResult BeginSaveDSalesManChequesApprove(RENVAREX.Entities.INV.InvSalesManChequesApprove vInvSalesManChequesApprove, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvSalesManChequesApprove;
                System.IAsyncResult _result = base.BeginInvoke("SaveDSalesManChequesApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply gives a decimal? with no value.
            /// </summary>
            public System.Nullable<decimal> EndSaveDSalesManChequesApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDSalesManChequesApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the deleted-entity collection as the only argument, in the same way as
            /// DeleteSuplierTarget.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalesManChequesApprove(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSalesManChequesApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the DeleteSalesManChequesApprove reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSalesManChequesApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalesManChequesApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one InvSalesManInvoicesApprove entity at index 0.
            /// </summary>
            public System.IAsyncResult BeginSaveDSalesManInvoicesApprove(RENVAREX.Entities.INV.InvSalesManInvoicesApprove vInvSalesManInvoicesApprove, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvSalesManInvoicesApprove;
                System.IAsyncResult _result = base.BeginInvoke("SaveDSalesManInvoicesApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the SaveDSalesManInvoicesApprove reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveDSalesManInvoicesApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDSalesManInvoicesApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the deleted-entity collection as the only argument.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalesManInvoicesApprove(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSalesManInvoicesApprove", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the DeleteSalesManInvoicesApprove reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndDeleteSalesManInvoicesApprove(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalesManInvoicesApprove", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one InvCommission entity at index 0.
            /// </summary>
            public System.IAsyncResult BeginSaveCommission(RENVAREX.Entities.INV.InvCommission invCommission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invCommission;
                System.IAsyncResult _result = base.BeginInvoke("SaveCommission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the SaveCommission reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveCommission(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCommission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has no operation parameters, but it still passes an empty array, because BeginInvoke
            /// always takes an argument array.
            /// </summary>
            public System.IAsyncResult BeginGetCommission(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCommission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the full InvCommission collection that the parameterless operation produces.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCommission> EndGetCommission(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCommission> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCommission>)(base.EndInvoke("GetCommission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a non-nullable decimal id as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetItemCustomDMade_ItemsByCustmMadId(decimal custmMadId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = custmMadId;
                System.IAsyncResult _result = base.BeginInvoke("GetItemCustomDMade_ItemsByCustmMadId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns ItemCustomDMade_Items rows. This type is different from the
            /// ItemCustomMade_Items type returned by the next operation.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomDMade_Items> EndGetItemCustomDMade_ItemsByCustmMadId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomDMade_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomDMade_Items>)(base.EndInvoke("GetItemCustomDMade_ItemsByCustmMadId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The value travels by position, so the service reads this invdId as its first
            /// parameter, whatever name that parameter has on the service side.
            /// </summary>
            public System.IAsyncResult BeginGetItemCustomMade_ItemsByCustmMadId(decimal invdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invdId;
                System.IAsyncResult _result = base.BeginInvoke("GetItemCustomMade_ItemsByCustmMadId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of ItemCustomMade_Items.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomMade_Items> EndGetItemCustomMade_ItemsByCustmMadId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomMade_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomMade_Items>)(base.EndInvoke("GetItemCustomMade_ItemsByCustmMadId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the header entity, its detail rows and the deleted entities in one call, at
            /// indexes 0, 1 and 2. The service gets all three together in one message.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomMade(RENVAREX.Entities.INV.InvItemCustomMade invItemCustomMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade> obsInvItemCustomDMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invItemCustomMade;
                _args[1] = obsInvItemCustomDMade;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomMade", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the SaveCustomMade reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveCustomMade(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCustomMade", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the deleted-entity collection as the only argument.
            /// </summary>
            public System.IAsyncResult BeginDeleteCustomMade(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomMade", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the DeleteCustomMade reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndDeleteCustomMade(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCustomMade", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a non-nullable invoice id.
            /// </summary>
            public System.IAsyncResult BeginGetInvOrderStatus_StatusCommonFromInvId(decimal invId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvOrderStatus_StatusCommonFromInvId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns InvOrderStatus_StatusCommon rows for that invoice.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOrderStatus_StatusCommon> EndGetInvOrderStatus_StatusCommonFromInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOrderStatus_StatusCommon> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOrderStatus_StatusCommon>)(base.EndInvoke("GetInvOrderStatus_StatusCommonFromInvId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the status rows to save and the deleted entities together, with rows at index
            /// 0 and deletions at index 1.
            /// </summary>
            public System.IAsyncResult BeginSaveInvOrderStatus(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus> obsInvOrderStatus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsInvOrderStatus;
                _args[1] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvOrderStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the SaveInvOrderStatus reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveInvOrderStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveInvOrderStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one InvOrderStatusCommon entity.
            /// </summary>
            public System.IAsyncResult BeginSaveInvOrderStatusCommon(RENVAREX.Entities.INV.InvOrderStatusCommon invOrderStatusCommon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invOrderStatusCommon;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvOrderStatusCommon", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the SaveInvOrderStatusCommon reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveInvOrderStatusCommon(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveInvOrderStatusCommon", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Both parameters are non-nullable decimals, so swapping them at a call site would
            /// compile and send the values in the wrong roles. The order is invoice id, then
            /// status.
            /// </summary>
            public System.IAsyncResult BeginUpdateInvoiceFollow(decimal invId, decimal comOrderStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invId;
                _args[1] = comOrderStatus;
                System.IAsyncResult _result = base.BeginInvoke("UpdateInvoiceFollow", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the UpdateInvoiceFollow reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndUpdateInvoiceFollow(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("UpdateInvoiceFollow", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs eight arguments in a fixed order. Indexes 1 to 4 are all ints and 5 to 7 are
            /// all decimals, so the compiler cannot catch a value put in the wrong slot. For
            /// example, passing deletetInvoicesJustInExcel where deletetInvoices belongs would
            /// still compile. The meaning of each int value is decided by the service.
            /// </summary>
            public System.IAsyncResult BeginReadExcelFileForInv(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newInvNum, int invIsTaxIncludedFlag, int deletetInvoices, int deletetInvoicesJustInExcel, decimal storId, decimal accGuideIdInv, decimal accSalesReturns, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = getExcelOption;
                _args[1] = newInvNum;
                _args[2] = invIsTaxIncludedFlag;
                _args[3] = deletetInvoices;
                _args[4] = deletetInvoicesJustInExcel;
                _args[5] = storId;
                _args[6] = accGuideIdInv;
                _args[7] = accSalesReturns;
                System.IAsyncResult _result = base.BeginInvoke("ReadExcelFileForInv", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike most operations here, the reply is a string. A null reply gives null, and a
            /// non-string reply throws InvalidCastException at the cast.
            /// </summary>
            public string EndReadExcelFileForInv(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReadExcelFileForInv", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the voucher number and voucher type id, both as strings and in that order,
            /// with no options dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceInfoFromVchrNum(string invVchrNum, string vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invVchrNum;
                _args[1] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceInfoFromVchrNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the invoice information as a Dictionary&lt;string, object&gt;, which callers
            /// have to cast field by field.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetInvoiceInfoFromVchrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetInvoiceInfoFromVchrNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the totals as a string-to-string dictionary, so every value is text and the
            /// service does any conversion.
            /// </summary>
            public System.IAsyncResult BeginSaveTotalInvoice(System.Collections.Generic.Dictionary<string, string> data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveTotalInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the SaveTotalInvoice reply into a decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveTotalInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveTotalInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the date string, then the store id, then the branch id. This is the same order
            /// as RecoveryInvDFromInvdPOS.
            /// </summary>
            public System.IAsyncResult BeginGetTotalInvoice(string invVchrDate, decimal storId, decimal brnchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invVchrDate;
                _args[1] = storId;
                _args[2] = brnchId;
                System.IAsyncResult _result = base.BeginInvoke("GetTotalInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the totals as a collection of TotalInvoices.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TotalInvoices> EndGetTotalInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TotalInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TotalInvoices>)(base.EndInvoke("GetTotalInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a non-nullable invoice id with an options dictionary.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDPOS(decimal invId, System.Collections.Generic.Dictionary<string, object> dicOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invId;
                _args[1] = dicOption;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceDPOS", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same InvoicesD_Items collection type as the other detail lookups.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDPOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetInvoiceDPOS", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same three arguments in the same order as GetTotalInvoice.
            /// </summary>
            public System.IAsyncResult BeginRecoveryInvDFromInvdPOS(string invVchrDate, decimal storId, decimal brnchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invVchrDate;
                _args[1] = storId;
                _args[2] = brnchId;
                System.IAsyncResult _result = base.BeginInvoke("RecoveryInvDFromInvdPOS", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to a non-nullable int. A null reply throws
            /// NullReferenceException at this cast, and a boxed value of another numeric type
            /// throws InvalidCastException.
            /// </summary>
            public int EndRecoveryInvDFromInvdPOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("RecoveryInvDFromInvdPOS", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a nullable id as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryInv(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryInv", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single Invoice_Acc object rather than a collection.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.Invoice_Acc EndGetHistoryInv(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.Invoice_Acc _result = ((RENVAREX.Entities.OtherEntities.Invoice_Acc)(base.EndInvoke("GetHistoryInv", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same nullable id argument as GetHistoryInv, and returns the detail lines
            /// instead of the header.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryInvD(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryInvD", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of InvoicesD_Items.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetHistoryInvD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("GetHistoryInvD", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has no operation parameters, so it sends an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryInvDVoidLastDay(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryInvDVoidLastDay", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns InvoicesD_Void rows, the same type as the filtered variant below.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> EndGetHistoryInvDVoidLastDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void>)(base.EndInvoke("GetHistoryInvDVoidLastDay", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Numbers and dates go as strings in the order from-number, to-number, from-date,
            /// to-date, with the nullable user id last. The client sends them as given, without
            /// parsing them.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryInvDVoid(string vFromNum, string vToNum, string vFromDate, string vToDate, System.Nullable<decimal> vUserId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vFromNum;
                _args[1] = vToNum;
                _args[2] = vFromDate;
                _args[3] = vToDate;
                _args[4] = vUserId;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryInvDVoid", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the same InvoicesD_Void collection as the last-day variant.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> EndGetHistoryInvDVoid(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void>)(base.EndInvoke("GetHistoryInvDVoid", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has no operation parameters and sends an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFillPriceComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillPriceComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns ComboEntity items as an ObservableCollection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> EndFillPriceComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity>)(base.EndInvoke("FillPriceComboes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the store id first and the application card id second, both as non-nullable
            /// decimals.
            /// </summary>
            public System.IAsyncResult BeginListInvItemStorePrices(decimal vStore_Id, decimal refCardIdApplication, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vStore_Id;
                _args[1] = refCardIdApplication;
                System.IAsyncResult _result = base.BeginInvoke("ListInvItemStorePrices", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of InvItemStorePrices.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> EndListInvItemStorePrices(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices>)(base.EndInvoke("ListInvItemStorePrices", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same argument shape as ListInvItemStorePrices.
            /// </summary>
            public System.IAsyncResult BeginListInvItemsUnits(decimal vStoreId, decimal refCardIdApplication, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vStoreId;
                _args[1] = refCardIdApplication;
                System.IAsyncResult _result = base.BeginInvoke("ListInvItemsUnits", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same InvItemStorePrices element type as ListInvItemStorePrices, even
            /// though it is a different operation.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> EndListInvItemsUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices>)(base.EndInvoke("ListInvItemsUnits", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Filters by department id instead of store id. The application card id stays at index
            /// 1.
            /// </summary>
            public System.IAsyncResult BeginGetListInvItemsUnitsFromDepartId(decimal departId, decimal refCardIdApplication, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = departId;
                _args[1] = refCardIdApplication;
                System.IAsyncResult _result = base.BeginInvoke("GetListInvItemsUnitsFromDepartId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the same InvItemStorePrices collection as the other unit lookups.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> EndGetListInvItemsUnitsFromDepartId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices>)(base.EndInvoke("GetListInvItemsUnitsFromDepartId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four arguments: the start and end dates as strings first, then the department
            /// and account ids as decimals. Each pair shares a type, so the compiler would not
            /// catch the two dates or the two ids being swapped.
            /// </summary>
            public System.IAsyncResult BeginGetListInvOfferSettingsDateFromDepartId(string startDate, string endDate, decimal departId, decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = startDate;
                _args[1] = endDate;
                _args[2] = departId;
                _args[3] = accId;
                System.IAsyncResult _result = base.BeginInvoke("GetListInvOfferSettingsDateFromDepartId", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
