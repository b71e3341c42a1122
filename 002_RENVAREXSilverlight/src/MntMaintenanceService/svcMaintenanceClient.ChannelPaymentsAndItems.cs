/*
 * Routes maintenance, instalment, payment, note and reference-item operations from the client to
 * the remote svcMaintenance service over a WCF channel, with each operation split into an
 * asynchronous Begin/End pair. Every Begin method copies its data parameters, in declared order,
 * into an object array. It passes that array and the operation name to ChannelBase.BeginInvoke,
 * which starts the exchange, later fires the callback, and carries asyncState on the returned
 * IAsyncResult. The matching End method must receive that same IAsyncResult. It calls EndInvoke
 * with the identical operation name and an empty array, then casts the returned object to the
 * contract's result type.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance {
        
        private partial class svcMaintenanceClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.ChannelBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance {
            
            /// <summary>
            /// Packs the deletion descriptors as the only argument of DeleteInstalment. The client
            /// does no check on the collection, so an empty collection still produces a call.
            /// </summary>
            public System.IAsyncResult BeginDeleteInstalment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                // This string must match the contract's operation name exactly. Because it is a
                // plain string, a mismatch surfaces only at run time, when the channel cannot map
                // the call.
                System.IAsyncResult _result = base.BeginInvoke("DeleteInstalment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call started by BeginDeleteInstalment and needs the IAsyncResult that
            /// method returned. A null reply casts cleanly to decimal? and comes back as null.
            /// </summary>
            public decimal? EndDeleteInstalment(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteInstalment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation takes no data, so the argument array has length zero and only the
            /// callback and asyncState are forwarded.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumInstalment(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxNumInstalment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply straight to int. If EndInvoke ever yielded null here, the cast
            /// would throw a NullReferenceException instead of returning, unlike the decimal? End
            /// methods in this class.
            /// </summary>
            public int EndGetMaxNumInstalment(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxNumInstalment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A null vInstSalesContId is boxed as null into slot 0 and still sent; nothing on this
            /// side rejects it.
            /// </summary>
            public System.IAsyncResult BeginGetInstSalesCont(System.Nullable<decimal> vInstSalesContId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInstSalesContId;
                System.IAsyncResult _result = base.BeginInvoke("GetInstSalesCont", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast to InstSalesCont_Acc lets a null reply through as null, so a caller reading
            /// its members must check for null first.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.InstSalesCont_Acc EndGetInstSalesCont(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.InstSalesCont_Acc _result = ((RENVAREX.Entities.OtherEntities.InstSalesCont_Acc)(base.EndInvoke("GetInstSalesCont", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot order follows the parameter order of UpdateRemFlagInstalment: the nullable id
            /// goes in slot 0 and the int flag, boxed, in slot 1. Swapping the slots would deliver
            /// each value to the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginUpdateRemFlagInstalment(System.Nullable<decimal> vInstDId, int vInstDRemFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInstDId;
                _args[1] = vInstDRemFlag;
                System.IAsyncResult _result = base.BeginInvoke("UpdateRemFlagInstalment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the int reply of UpdateRemFlagInstalment. Like every int-returning End
            /// method here, it relies on a non-null reply for the unboxing cast to succeed.
            /// </summary>
            public int EndUpdateRemFlagInstalment(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateRemFlagInstalment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a single MntPayment entity as the only argument of SaveDMntPayment.
            /// </summary>
            public System.IAsyncResult BeginSaveDMntPayment(RENVAREX.Entities.MNT.MntPayment vMntPayment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntPayment;
                System.IAsyncResult _result = base.BeginInvoke("SaveDMntPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the decimal? that SaveDMntPayment produces. A null reply stays null and is
            /// not turned into zero.
            /// </summary>
            public decimal? EndSaveDMntPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("SaveDMntPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vWhere is placed in the array untouched, so the text the caller builds reaches
            /// UpdateVisitDateMntPayment exactly as written.
            /// </summary>
            public System.IAsyncResult BeginUpdateVisitDateMntPayment(string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhere;
                System.IAsyncResult _result = base.BeginInvoke("UpdateVisitDateMntPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the UpdateVisitDateMntPayment reply to int, which fails on a null reply in
            /// the same way as the other int results.
            /// </summary>
            public int EndUpdateVisitDateMntPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateVisitDateMntPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same shape as the visit-date update: one string, vWhereSql, forwarded
            /// unchanged to GetDebtMntPayment.
            /// </summary>
            public System.IAsyncResult BeginGetDebtMntPayment(string vWhereSql, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhereSql;
                System.IAsyncResult _result = base.BeginInvoke("GetDebtMntPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The debt comes back as decimal?, so callers must handle null separately from a zero
            /// amount.
            /// </summary>
            public decimal? EndGetDebtMntPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("GetDebtMntPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Mirrors BeginDeleteInstalment with a different operation name, sending the
            /// DeletedEntityInfo collection to DeleteMntPayment.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the DeleteMntPayment reply to decimal?, the same result shape as the other
            /// operations that take DeletedEntityInfo lists.
            /// </summary>
            public decimal? EndDeleteMntPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteMntPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a single nullable id, vMntDId, instead of a DeletedEntityInfo list. A null id
            /// is still boxed and sent.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntPaymentAndD(System.Nullable<decimal> vMntDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntDId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntPaymentAndD", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike EndDeleteMntPayment, this returns a plain int, so a null reply would fail in
            /// the unboxing cast rather than reaching the caller.
            /// </summary>
            public int EndDeleteMntPaymentAndD(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("DeleteMntPaymentAndD", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the payment in slot 0 and its instalment detail in slot 1, in the order
            /// SaveDInstPayment declares them, within one request.
            /// </summary>
            public System.IAsyncResult BeginSaveDInstPayment(RENVAREX.Entities.MNT.InstPayment vInstPayment, RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInstPayment;
                _args[1] = vInstInstalmentD;
                System.IAsyncResult _result = base.BeginInvoke("SaveDInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the decimal? reply of SaveDInstPayment; null passes through unchanged.
            /// </summary>
            public decimal? EndSaveDInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("SaveDInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// All inputs are wrapped in one prcMaintenance_SaveDInstPaymentLst object, so the
            /// array holds exactly one element however much data that object carries.
            /// </summary>
            public System.IAsyncResult BeginSaveDInstPaymentLst(RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("SaveDInstPaymentLst", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the decimal? from SaveDInstPaymentLst, the same result type as the
            /// single-payment save.
            /// </summary>
            public decimal? EndSaveDInstPaymentLst(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("SaveDInstPaymentLst", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Forwards vWhereSql unchanged as the single argument of GetDebtInstPayment, in
            /// parallel with BeginGetDebtMntPayment.
            /// </summary>
            public System.IAsyncResult BeginGetDebtInstPayment(string vWhereSql, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhereSql;
                System.IAsyncResult _result = base.BeginInvoke("GetDebtInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the instalment debt as decimal?, where null and zero remain distinct.
            /// </summary>
            public decimal? EndGetDebtInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("GetDebtInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the DeletedEntityInfo collection to DeleteInstPayment, following the same
            /// pattern as the other list-based deletes.
            /// </summary>
            public System.IAsyncResult BeginDeleteInstPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the DeleteInstPayment reply to decimal?, so a null reply is returned as null.
            /// </summary>
            public decimal? EndDeleteInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs instId, val2 and val1 into slots 0, 1 and 2 in that order. For instId=5,
            /// val2=100 and val1=40, the array is {5, 100, 40}, so val2 reaches the service's
            /// second parameter and val1 its third.
            /// </summary>
            public System.IAsyncResult BeginActionUpdateInstInvoiceFromInstalmentsPayment(decimal instId, decimal val2, decimal val1, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = instId;
                _args[1] = val2;
                _args[2] = val1;
                System.IAsyncResult _result = base.BeginInvoke("ActionUpdateInstInvoiceFromInstalmentsPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// There is no result to return, but this must still be called with the IAsyncResult so
            /// EndInvoke completes the exchange and raises any error from the call.
            /// </summary>
            public void EndActionUpdateInstInvoiceFromInstalmentsPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ActionUpdateInstInvoiceFromInstalmentsPayment", _args, result);
            }
            
            /// <summary>
            /// Sends the payment number as a string in slot 0 and the voucher type id as a
            /// non-nullable decimal in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdInstPayment(string vInstPayNum, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInstPayNum;
                _args[1] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply arrives as a Dictionary&lt;string, object&gt;, so each value keeps only
            /// its runtime type and must be cast again by whoever reads it.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetVchrIdInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetVchrIdInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the invoice payment number string and forwards it as the single argument
            /// of GetInvIdInstPayment.
            /// </summary>
            public System.IAsyncResult BeginGetInvIdInstPayment(string instPayNumInv, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instPayNumInv;
                System.IAsyncResult _result = base.BeginInvoke("GetInvIdInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndGetVchrIdInstPayment, this returns an untyped key-value dictionary; a reply
            /// of any other type would make the cast throw InvalidCastException.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetInvIdInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetInvIdInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one MntMaintenanceD entity to SaveMMntConfirm.
            /// </summary>
            public System.IAsyncResult BeginSaveMMntConfirm(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntMaintenanceD;
                System.IAsyncResult _result = base.BeginInvoke("SaveMMntConfirm", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result type is int? rather than int, so a null reply from SaveMMntConfirm is
            /// returned as null instead of failing the cast.
            /// </summary>
            public System.Nullable<int> EndSaveMMntConfirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("SaveMMntConfirm", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the collection of nullable decimals in slot 0 and vSalesManId in slot 1. Null
            /// entries inside the collection are sent as they are.
            /// </summary>
            public System.IAsyncResult BeginSaveSalesManMntConfirm(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsMntDIdsSalesManSave, System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vObsMntDIdsSalesManSave;
                _args[1] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("SaveSalesManMntConfirm", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the int reply of SaveSalesManMntConfirm and depends on it being non-null for
            /// the unboxing cast.
            /// </summary>
            public int EndSaveSalesManMntConfirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SaveSalesManMntConfirm", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Forwards the DeletedEntityInfo collection to DeleteMntConfirm, the confirm-record
            /// counterpart of the other list deletes.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntConfirm(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntConfirm", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns DeleteMntConfirm's result as decimal?, with null preserved.
            /// </summary>
            public decimal? EndDeleteMntConfirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteMntConfirm", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The two date bounds travel as strings, not DateTime, so their format is whatever the
            /// caller supplies. Among the non-string values only vSalesManId can be null, since
            /// vGetAll is an int and xAccIdMain a non-nullable decimal.
            /// </summary>
            public System.IAsyncResult BeginGetAllDConfirmMntPrint(string vMntDateFrom, string vMntDateTo, System.Nullable<decimal> vSalesManId, string vMyAreaOrderkey, int vGetAll, decimal xAccIdMain, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vMntDateFrom;
                _args[1] = vMntDateTo;
                _args[2] = vSalesManId;
                _args[3] = vMyAreaOrderkey;
                _args[4] = vGetAll;
                _args[5] = xAccIdMain;
                // The array length of 6 equals the six data parameters, with callback and
                // asyncState excluded, and slots 0 to 5 must line up with GetAllDConfirmMntPrint's
                // parameter order.
                System.IAsyncResult _result = base.BeginInvoke("GetAllDConfirmMntPrint", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an ObservableCollection of MntMaintenance_Custom rows for printing; a null
            /// reply yields null rather than an empty collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenance_Custom> EndGetAllDConfirmMntPrint(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenance_Custom> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenance_Custom>)(base.EndInvoke("GetAllDConfirmMntPrint", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends two nullable ids, vMntDId in slot 0 and vInstDId in slot 1, and either may be
            /// null when sent.
            /// </summary>
            public System.IAsyncResult BeginGetAllDMntPaymentDetails(System.Nullable<decimal> vMntDId, System.Nullable<decimal> vInstDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMntDId;
                _args[1] = vInstDId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDMntPaymentDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of MntPayment_AccVoucher. A null reply is returned
            /// as null, so callers cannot assume an empty list.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntPayment_AccVoucher> EndGetAllDMntPaymentDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntPayment_AccVoucher> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntPayment_AccVoucher>)(base.EndInvoke("GetAllDMntPaymentDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole list of MntMaintenanceD entities along with a vMode string, which is
            /// passed unchanged; its meaning is decided by the service.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceDUpdateFromDXcList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vListMntD, string vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vListMntD;
                _args[1] = vMode;
                System.IAsyncResult _result = base.BeginInvoke("MaintenanceDUpdateFromDXcList", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of MntMaintenanceDXc, an element type different from the
            /// MntMaintenanceD list that was sent.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> EndMaintenanceDUpdateFromDXcList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc>)(base.EndInvoke("MaintenanceDUpdateFromDXcList", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single-entity counterpart of BeginMaintenanceDUpdateFromDXcList, sending one
            /// MntMaintenanceD in slot 0 and vMode in slot 1.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceDUpdateFromDXc(RENVAREX.Entities.MNT.MntMaintenanceD vMntD, string vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMntD;
                _args[1] = vMode;
                System.IAsyncResult _result = base.BeginInvoke("MaintenanceDUpdateFromDXc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Even for one input entity, the reply is a collection of MntMaintenanceDXc, the same
            /// shape as the list variant returns.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> EndMaintenanceDUpdateFromDXc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc>)(base.EndInvoke("MaintenanceDUpdateFromDXc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one MntMaintenanceD plus the vMode string to MaintenanceDUpdate, in that
            /// order.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceDUpdate(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, string vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMntMaintenanceD;
                _args[1] = vMode;
                System.IAsyncResult _result = base.BeginInvoke("MaintenanceDUpdate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an MntMaintenanceD deserialized from the reply. It is a separate instance,
            /// not the object passed to BeginMaintenanceDUpdate, so changes to one do not show in
            /// the other.
            /// </summary>
            public RENVAREX.Entities.MNT.MntMaintenanceD EndMaintenanceDUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MNT.MntMaintenanceD _result = ((RENVAREX.Entities.MNT.MntMaintenanceD)(base.EndInvoke("MaintenanceDUpdate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests the notes for one vMntId; a null id is boxed and sent without a check.
            /// </summary>
            public System.IAsyncResult BeginGetAllDMntNotes(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDMntNotes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the notes as an ObservableCollection of MntMaintenanceNote, or null if the
            /// reply is null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceNote> EndGetAllDMntNotes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceNote> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceNote>)(base.EndInvoke("GetAllDMntNotes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a single MntMaintenanceNote to SaveDMntNotes.
            /// </summary>
            public System.IAsyncResult BeginSaveDMntNotes(RENVAREX.Entities.MNT.MntMaintenanceNote vMntMaintenanceNote, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntMaintenanceNote;
                System.IAsyncResult _result = base.BeginInvoke("SaveDMntNotes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns SaveDMntNotes' decimal? reply, with null passed through.
            /// </summary>
            public decimal? EndSaveDMntNotes(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("SaveDMntNotes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Forwards the DeletedEntityInfo collection to DeleteMntNotes, using the same
            /// list-delete pattern as payments and instalments.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntNotes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntNotes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the DeleteMntNotes result as decimal?.
            /// </summary>
            public decimal? EndDeleteMntNotes(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteMntNotes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless call, so only the callback and state go to ExpContCount.
            /// </summary>
            public System.IAsyncResult BeginExpContCount(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ExpContCount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes ExpContCount's reply to int; a null reply would throw in this cast.
            /// </summary>
            public int EndExpContCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("ExpContCount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no input and sends an empty argument array to MaintenanceDebt.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceDebt(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("MaintenanceDebt", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an untyped Dictionary&lt;string, object&gt;, so each entry must be cast by
            /// its reader according to what the service put there.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndMaintenanceDebt(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("MaintenanceDebt", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vParm, a Dictionary&lt;string, string&gt;, is sent as one argument. An empty
            /// dictionary still produces a call.
            /// </summary>
            public System.IAsyncResult BeginGetListMntMaintenanceMXc(System.Collections.Generic.Dictionary<string, string> vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("GetListMntMaintenanceMXc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matching MntMaintenanceMXc rows as an ObservableCollection, or null if
            /// the reply is null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> EndGetListMntMaintenanceMXc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc>)(base.EndInvoke("GetListMntMaintenanceMXc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless query sent to GetListAccFromMntMaintMXc.
            /// </summary>
            public System.IAsyncResult BeginGetListAccFromMntMaintMXc(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListAccFromMntMaintMXc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Yields the same MntMaintenanceMXc element type as EndGetListMntMaintenanceMXc, even
            /// though the Begin side took no filter.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> EndGetListAccFromMntMaintMXc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc>)(base.EndInvoke("GetListAccFromMntMaintMXc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the vParm dictionary to GetListMntMaintenanceDXc, the detail-level counterpart
            /// of BeginGetListMntMaintenanceMXc.
            /// </summary>
            public System.IAsyncResult BeginGetListMntMaintenanceDXc(System.Collections.Generic.Dictionary<string, string> vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("GetListMntMaintenanceDXc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the MntMaintenanceDXc rows for the supplied parameters as an
            /// ObservableCollection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> EndGetListMntMaintenanceDXc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc>)(base.EndInvoke("GetListMntMaintenanceDXc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the entire MntMaintenanceMXc collection in one request rather than one call
            /// per row.
            /// </summary>
            public System.IAsyncResult BeginUpdateMntMaintenanceMAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("UpdateMntMaintenanceMAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The batch update reports back as a string rather than a count or id; its content is
            /// defined by the service.
            /// </summary>
            public string EndUpdateMntMaintenanceMAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateMntMaintenanceMAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the full MntMaintenanceDXc collection to UpdateMntMaintenanceDAll as a single
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginUpdateMntMaintenanceDAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("UpdateMntMaintenanceDAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns UpdateMntMaintenanceDAll's string reply through a reference cast, so null
            /// passes through.
            /// </summary>
            public string EndUpdateMntMaintenanceDAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateMntMaintenanceDAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole MntMaintenanceMXc list to DeleteMntMaintenanceMXcAll, receiving the
            /// entities themselves rather than DeletedEntityInfo descriptors.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntMaintenanceMXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntMaintenanceMXcAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of DeleteMntMaintenanceMXcAll.
            /// </summary>
            public string EndDeleteMntMaintenanceMXcAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteMntMaintenanceMXcAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The detail-level batch delete, sending the MntMaintenanceDXc list as-is.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntMaintenanceDXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntMaintenanceDXcAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns DeleteMntMaintenanceDXcAll's string reply; a null reply stays null.
            /// </summary>
            public string EndDeleteMntMaintenanceDXcAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteMntMaintenanceDXcAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a single MntMaintenanceMXc to UpdateMntMaintenanceM, the one-row form of
            /// BeginUpdateMntMaintenanceMAll.
            /// </summary>
            public System.IAsyncResult BeginUpdateMntMaintenanceM(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntM;
                System.IAsyncResult _result = base.BeginInvoke("UpdateMntMaintenanceM", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of UpdateMntMaintenanceM.
            /// </summary>
            public string EndUpdateMntMaintenanceM(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateMntMaintenanceM", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one MntMaintenanceMXc entity to DeleteMntMaintenanceMXc, the one-row form of
            /// the batch delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntMaintenanceMXc(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntM;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntMaintenanceMXc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns DeleteMntMaintenanceMXc's string reply.
            /// </summary>
            public string EndDeleteMntMaintenanceMXc(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteMntMaintenanceMXc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one MntMaintenanceDXc entity to DeleteMntMaintenanceDXc.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntMaintenanceDXc(RENVAREX.Entities.MNT.MntMaintenanceDXc vMntD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMntD;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntMaintenanceDXc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns DeleteMntMaintenanceDXc's string reply.
            /// </summary>
            public string EndDeleteMntMaintenanceDXc(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteMntMaintenanceDXc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless request sent to GetlistInvSalesMan; the operation name string keeps
            /// its exact casing.
            /// </summary>
            public System.IAsyncResult BeginGetlistInvSalesMan(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetlistInvSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the InvSalesMan entities as an ObservableCollection, or null if the reply is
            /// null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndGetlistInvSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan>)(base.EndInvoke("GetlistInvSalesMan", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no arguments; all selection of what DeleteUnUsedDataFromMnt removes happens on
            /// the service side.
            /// </summary>
            public System.IAsyncResult BeginDeleteUnUsedDataFromMnt(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DeleteUnUsedDataFromMnt", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of DeleteUnUsedDataFromMnt.
            /// </summary>
            public string EndDeleteUnUsedDataFromMnt(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteUnUsedDataFromMnt", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the MntMaintenanceMXc row in slot 0 and the nullable vAccMainId in slot 1, in
            /// declared order.
            /// </summary>
            public System.IAsyncResult BeginSaveAccFromMntMaint(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMntM;
                _args[1] = vAccMainId;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccFromMntMaint", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns SaveAccFromMntMaint's string reply.
            /// </summary>
            public string EndSaveAccFromMntMaint(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveAccFromMntMaint", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless request for combo-box reference lists sent to
            /// FillComboesMntReferenceItems.
            /// </summary>
            public System.IAsyncResult BeginFillComboesMntReferenceItems(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesMntReferenceItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a collection of ListOfCombo entries, or null if the reply is null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesMntReferenceItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesMntReferenceItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a non-nullable decimal, so the caller must supply an actual id value.
            /// </summary>
            public System.IAsyncResult BeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(decimal mntTypeRefDItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mntTypeRefDItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetLstMntRefDItems_Itm_UntFromMntTypeRefDId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns MntRefDItems_Itm_Unt rows for the given reference id as an
            /// ObservableCollection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntRefDItems_Itm_Unt> EndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntRefDItems_Itm_Unt> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntRefDItems_Itm_Unt>)(base.EndInvoke("GetLstMntRefDItems_Itm_UntFromMntTypeRefDId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the items to save in slot 0 and the deletion descriptors in slot 1, so both
            /// collections reach SaveMntTypeReferenceDItems in a single request.
            /// </summary>
            public System.IAsyncResult BeginSaveMntTypeReferenceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> obsMntTypeReferenceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsMntTypeReferenceDItems;
                _args[1] = obsDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveMntTypeReferenceDItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the decimal? reply of SaveMntTypeReferenceDItems, with null passed through.
            /// </summary>
            public decimal? EndSaveMntTypeReferenceDItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("SaveMntTypeReferenceDItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the deletion descriptors, the delete-only counterpart of
            /// BeginSaveMntTypeReferenceDItems.
            /// </summary>
            public System.IAsyncResult BeginDeleteMntTypeReferenceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMntTypeReferenceDItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns DeleteMntTypeReferenceDItems' result as decimal?.
            /// </summary>
            public decimal? EndDeleteMntTypeReferenceDItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("DeleteMntTypeReferenceDItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a non-nullable mntDId and sends it as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetLstMntMntDItems_Itm_UntFromMntDId(decimal mntDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mntDId;
                System.IAsyncResult _result = base.BeginInvoke("GetLstMntMntDItems_Itm_UntFromMntDId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns MntMntDItems_Itm_Unt rows for that maintenance detail as an
            /// ObservableCollection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> EndGetLstMntMntDItems_Itm_UntFromMntDId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt>)(base.EndInvoke("GetLstMntMntDItems_Itm_UntFromMntDId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same result type as the mntDId lookup but selects by mntTypeRefDId instead;
            /// the two operations differ only in name and key.
            /// </summary>
            public System.IAsyncResult BeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(decimal mntTypeRefDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mntTypeRefDId;
                System.IAsyncResult _result = base.BeginInvoke("GetLstMntMntDItems_Itm_UntFromMntTypeRefDId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns MntMntDItems_Itm_Unt rows for the given reference id, or null if the reply
            /// is null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> EndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt>)(base.EndInvoke("GetLstMntMntDItems_Itm_UntFromMntTypeRefDId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like BeginSaveMntTypeReferenceDItems, it sends the items to save in slot 0 and the
            /// deletion descriptors in slot 1 within one call.
            /// </summary>
            public System.IAsyncResult BeginSaveMntMaintenanceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> obsMntMaintenanceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsMntMaintenanceDItems;
                _args[1] = obsDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveMntMaintenanceDItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns SaveMntMaintenanceDItems' decimal? reply. This End must receive the
            /// IAsyncResult from the matching Begin call.
            /// </summary>
            public decimal? EndSaveMntMaintenanceDItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("SaveMntMaintenanceDItems", _args, result)));
                return _result;
            }
        }
    }
}
