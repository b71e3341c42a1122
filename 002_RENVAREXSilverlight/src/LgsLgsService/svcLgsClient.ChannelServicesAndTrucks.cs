/*
 * Calls the logistics service's remote operations over a WCF channel using the Begin/End
 * asynchronous pattern, with one pair of methods per operation. Each Begin method copies its
 * parameters into an object array in the exact order the operation expects. It passes that array
 * to ChannelBase.BeginInvoke together with the operation name, the caller's callback and the
 * state. Each End method gives EndInvoke the same operation name and the IAsyncResult, then casts
 * the returned object to the declared result type. Callers must give every End method the
 * IAsyncResult from its matching Begin call. Warning CS1591 about missing XML comments on public
 * members is turned off for the whole namespace and turned back on at the end.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.LgsLgsService {
    
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        
        partial class svcLgsClientChannel : System.ServiceModel.ClientBase<svcLgs>.ChannelBase<svcLgs>, svcLgs {
            /// <summary>
            /// Starts SaveLgsReferences with nine values: seven observable collections, the decimal
            /// lgsBlId, and then the item specs collection. The remote operation binds these by
            /// position, not by name. lgsBlId must therefore stay in slot 7, between the pallet
            /// specs and the item specs, just as in the signature. Moving it would put a decimal
            /// where the operation expects a collection.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsReferences(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsReferences> lgsReferencesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsReferencesD> obsLgsReferencesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsRefdTrucks> obsLgsRefdTrucks, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsRefdTruckSpecs> obsLgsRefdTruckSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsRefdContainerSpecs> obsLgsRefdContainerSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsRefdPalletSpecs> obsLgsRefdPalletSpecs, decimal lgsBlId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsRefdItemsSpecs> obsLgsRefdItemsSpecs, System.AsyncCallback callback, object asyncState) {
                // There is one slot per contract parameter. The callback and asyncState are not
                // part of the message and go to BeginInvoke separately, so the length is nine, not
                // eleven.
                object[] _args = new object[9];
                _args[0] = lgsReferencesRecords;
                _args[1] = obsLgsReferencesD;
                // The deletion list travels in the same message as the new and changed records, so
                // one request carries both kinds of change.
                _args[2] = obsDeletedEntityInfo;
                _args[3] = obsLgsRefdTrucks;
                _args[4] = obsLgsRefdTruckSpecs;
                _args[5] = obsLgsRefdContainerSpecs;
                _args[6] = obsLgsRefdPalletSpecs;
                // lgsBlId is a non-nullable decimal, so it is boxed into the slot and always
                // carries a value, unlike the Nullable<decimal> ids that the Get methods below
                // send.
                _args[7] = lgsBlId;
                _args[8] = obsLgsRefdItemsSpecs;
                // Returns an IAsyncResult without waiting for the reply. When the reply or a fault
                // arrives, the channel invokes callback, whose IAsyncResult exposes asyncState.
                // The name "SaveLgsReferences" must match the one in EndSaveLgsReferences.
                return base.BeginInvoke("SaveLgsReferences", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Call this with the IAsyncResult from BeginSaveLgsReferences, usually inside the
            /// callback. A fault from the service or a transport error is thrown as an exception
            /// here, not from the Begin method.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsReferences(System.IAsyncResult result) {
                // EndInvoke writes any out or ref values of the operation into this array. This
                // operation has none, so a zero-length array is enough, and the same holds for
                // every End method in this channel.
                object[] _args = new object[0];
                // EndInvoke returns object. A boxed decimal such as 42m unboxes to a decimal?
                // holding 42m, and a null reply unboxes to a decimal? with no value rather than
                // throwing.
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsReferences", _args, result)));
            }
            
            /// <summary>
            /// Sends one collection of DeletedEntityInfo records as the only argument. Every Delete
            /// Begin method in this channel has this same one-argument shape, and only the
            /// operation name string routes the call.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsReferences(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteLgsReferences", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes DeleteLgsReferences with the same decimal? result type the Save methods
            /// use. What value that result holds is decided by the service.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLgsReferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsReferences", _args, result)));
            }
            
            /// <summary>
            /// The reference string goes into slot 0 as given, and a null string is sent as null.
            /// </summary>
            public System.IAsyncResult BeginGetLgsRefDecNumCount(string lgsRefDecNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsRefDecNum;
                return base.BeginInvoke("GetLgsRefDecNumCount", _args, callback, asyncState);
            }
            
            public int EndGetLgsRefDecNumCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is unboxed to a plain int. Unlike the nullable results elsewhere, a
                // null reply throws NullReferenceException here, and a reply boxed as another type
                // throws InvalidCastException.
                return ((int)(base.EndInvoke("GetLgsRefDecNumCount", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxLgsRef(System.AsyncCallback callback, object asyncState) {
                // An empty array represents an operation with no parameters, and BeginInvoke still
                // receives it in place of the arguments.
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxLgsRef", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsRef(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to string, so a null reply reaches the caller as null. The
                // same holds for every GetMax End method in this channel.
                return ((string)(base.EndInvoke("GetMaxLgsRef", _args, result)));
            }
            
            /// <summary>
            /// This is the only id-based Get method here whose id is a non-nullable decimal, so a
            /// value is always sent.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdLgsRef(decimal lgsRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsRefId;
                return base.BeginInvoke("GetVchrIdLgsRef", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdLgsRef(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is a collection of decimals rather than a single value. A null reply
                // casts to a null collection, not an empty one, so callers must check for null
                // before iterating.
                return ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdLgsRef", _args, result)));
            }
            
            /// <summary>
            /// lgsLdUnldId is a Nullable&lt;decimal&gt;. A null id is boxed as null into slot 0 and
            /// sent unchanged, and the service decides how to treat it.
            /// </summary>
            public System.IAsyncResult BeginGetLgsLoadingUnloading(System.Nullable<decimal> lgsLdUnldId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsLdUnldId;
                return base.BeginInvoke("GetLgsLoadingUnloading", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsLoadingUnloading EndGetLgsLoadingUnloading(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast succeeds only when the deserialized reply is an LgsLoadingUnloading or
                // null. Any other type throws InvalidCastException at this point.
                return ((RENVAREX.Entities.LGS.LgsLoadingUnloading)(base.EndInvoke("GetLgsLoadingUnloading", _args, result)));
            }
            
            /// <summary>
            /// Sends the whole LgsLoadingUnloading entity as the only argument, with no child
            /// collections or deletion list alongside it.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsLoadingUnloading(RENVAREX.Entities.LGS.LgsLoadingUnloading lgsLoadingUnloading, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsLoadingUnloading;
                return base.BeginInvoke("SaveLgsLoadingUnloading", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsLoadingUnloading(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply becomes a decimal? with no value instead of an exception.
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsLoadingUnloading", _args, result)));
            }
            
            /// <summary>
            /// Takes the same DeletedEntityInfo collection shape as DeleteLgsReferences. Only the
            /// operation name passed to BeginInvoke tells the two calls apart.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsLoadingUnloading(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteLgsLoadingUnloading", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsLoadingUnloading(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsLoadingUnloading", _args, result)));
            }
            
            public System.IAsyncResult BeginGetLgsServicesFromLgsSrvId(System.Nullable<decimal> lgsSrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // lgsSrvId may be null and is placed in slot 0 without any check.
                _args[0] = lgsSrvId;
                return base.BeginInvoke("GetLgsServicesFromLgsSrvId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsServices EndGetLgsServicesFromLgsSrvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to a single LgsServices record, or null if the service sends
                // none.
                return ((RENVAREX.Entities.LGS.LgsServices)(base.EndInvoke("GetLgsServicesFromLgsSrvId", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsServices entity. Paired with EndSaveLgsServices below, it completes
            /// with a decimal? result.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsServices(RENVAREX.Entities.LGS.LgsServices lgsServices, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsServices;
                return base.BeginInvoke("SaveLgsServices", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsServices(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsServices", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsServices(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // The operation name here must match the one in EndDeleteLgsServices, or EndInvoke
                // cannot pair the call with its result.
                return base.BeginInvoke("DeleteLgsServices", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsServices(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsServices", _args, result)));
            }
            
            /// <summary>
            /// The operation name ends in FromLgsSrvId, but the value sent in slot 0 is the
            /// lgsSrvTypeId argument. The service receives it by position, so the local parameter
            /// name does not affect the call.
            /// </summary>
            public System.IAsyncResult BeginGetLgsServicesTypeFromLgsSrvId(System.Nullable<decimal> lgsSrvTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsSrvTypeId;
                return base.BeginInvoke("GetLgsServicesTypeFromLgsSrvId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsServicesType EndGetLgsServicesTypeFromLgsSrvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts to a single LgsServicesType record, whereas GetLgsServicesTypeAll below
                // returns the whole set.
                return ((RENVAREX.Entities.LGS.LgsServicesType)(base.EndInvoke("GetLgsServicesTypeFromLgsSrvId", _args, result)));
            }
            
            /// <summary>
            /// Fetches every LgsServicesType record. No filter value is sent, so the argument array
            /// is empty.
            /// </summary>
            public System.IAsyncResult BeginGetLgsServicesTypeAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetLgsServicesTypeAll", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsServicesType> EndGetLgsServicesTypeAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply casts to a null collection rather than an empty one.
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsServicesType>)(base.EndInvoke("GetLgsServicesTypeAll", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsServicesType entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsServicesType(RENVAREX.Entities.LGS.LgsServicesType lgsServicesType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsServicesType;
                return base.BeginInvoke("SaveLgsServicesType", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsServicesType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsServicesType", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsServicesType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the deletion list for service types in slot 0.
                return base.BeginInvoke("DeleteLgsServicesType", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsServicesType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsServicesType", _args, result)));
            }
            
            /// <summary>
            /// Sends trnsItmId to GetLgsItems. The reply is cast in EndGetLgsItems to the combined
            /// LgsItems_ItemsSub type from OtherEntities, not to the LgsItems entity that
            /// SaveLgsItems takes.
            /// </summary>
            public System.IAsyncResult BeginGetLgsItems(System.Nullable<decimal> trnsItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trnsItmId;
                return base.BeginInvoke("GetLgsItems", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub EndGetLgsItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply must be an LgsItems_ItemsSub or null. Any other type makes the cast
                // throw InvalidCastException.
                return ((RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub)(base.EndInvoke("GetLgsItems", _args, result)));
            }
            
            /// <summary>
            /// Saves an LgsItems record together with its LgsItemsSub rows and a DeletedEntityInfo
            /// list in a single call. The three slots must keep the order item, sub rows,
            /// deletions, because the operation binds them by position.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsItems(RENVAREX.Entities.LGS.LgsItems lgsItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub> obsLgsItemsSub, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                // Three slots for the three contract parameters; the callback and asyncState are
                // excluded.
                object[] _args = new object[3];
                _args[0] = lgsItems;
                _args[1] = obsLgsItemsSub;
                _args[2] = obsDeletedEntityInfo;
                return base.BeginInvoke("SaveLgsItems", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes SaveLgsItems. One End call covers the single message that carried the
            /// item, its sub rows and the deletions.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsItems", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the item deletion list, which is the same collection type SaveLgsItems
                // carries in its third slot.
                return base.BeginInvoke("DeleteLgsItems", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsItems", _args, result)));
            }
            
            /// <summary>
            /// GetMaxLgsItems takes no arguments, so the empty array stands in for the parameter
            /// list.
            /// </summary>
            public System.IAsyncResult BeginGetMaxLgsItems(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxLgsItems", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The string reply passes through unchanged, and a null reply stays null.
                return ((string)(base.EndInvoke("GetMaxLgsItems", _args, result)));
            }
            
            /// <summary>
            /// lgsTrnsId may be null and goes unchanged into slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetLgsTransferType(System.Nullable<decimal> lgsTrnsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTrnsId;
                return base.BeginInvoke("GetLgsTransferType", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsTransferType EndGetLgsTransferType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts to LgsTransferType; a null reply reaches the caller as null.
                return ((RENVAREX.Entities.LGS.LgsTransferType)(base.EndInvoke("GetLgsTransferType", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsTransferType entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsTransferType(RENVAREX.Entities.LGS.LgsTransferType lgsTransferType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTransferType;
                return base.BeginInvoke("SaveLgsTransferType", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsTransferType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A boxed decimal reply unboxes to a decimal? holding that value; null gives no
                // value.
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsTransferType", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsTransferType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // The deletion list for transfer types is passed under its own operation name.
                return base.BeginInvoke("DeleteLgsTransferType", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsTransferType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsTransferType", _args, result)));
            }
            
            /// <summary>
            /// lgsDecClsId may be null and is sent as is.
            /// </summary>
            public System.IAsyncResult BeginGetLgsDeclarationClose(System.Nullable<decimal> lgsDecClsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsDecClsId;
                return base.BeginInvoke("GetLgsDeclarationClose", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsDeclarationClose EndGetLgsDeclarationClose(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply must be an LgsDeclarationClose or null for this cast to succeed.
                return ((RENVAREX.Entities.LGS.LgsDeclarationClose)(base.EndInvoke("GetLgsDeclarationClose", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsDeclarationClose entity. Completion happens in
            /// EndSaveLgsDeclarationClose with the same operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsDeclarationClose(RENVAREX.Entities.LGS.LgsDeclarationClose lgsDeclarationClose, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsDeclarationClose;
                return base.BeginInvoke("SaveLgsDeclarationClose", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsDeclarationClose(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsDeclarationClose", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsDeclarationClose(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the deletion list under DeleteLgsDeclarationClose, and the same name is
                // used in its End method.
                return base.BeginInvoke("DeleteLgsDeclarationClose", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsDeclarationClose(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsDeclarationClose", _args, result)));
            }
            
            /// <summary>
            /// lgsLctnId may be null and is placed in slot 0 without checking.
            /// </summary>
            public System.IAsyncResult BeginGetLgsLocation(System.Nullable<decimal> lgsLctnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsLctnId;
                return base.BeginInvoke("GetLgsLocation", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsLocation EndGetLgsLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to a single LgsLocation, or null when the service returns
                // none.
                return ((RENVAREX.Entities.LGS.LgsLocation)(base.EndInvoke("GetLgsLocation", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsLocation entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsLocation(RENVAREX.Entities.LGS.LgsLocation lgsLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsLocation;
                return base.BeginInvoke("SaveLgsLocation", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsLocation", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsLocation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the deletion list for locations, using the same one-argument layout as
                // every Delete method here.
                return base.BeginInvoke("DeleteLgsLocation", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsLocation", _args, result)));
            }
            
            /// <summary>
            /// lgsCnsdrId may be null and is sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetLgsConsolidator(System.Nullable<decimal> lgsCnsdrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsCnsdrId;
                return base.BeginInvoke("GetLgsConsolidator", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsConsolidator EndGetLgsConsolidator(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to LgsConsolidator; an object of another type throws
                // InvalidCastException.
                return ((RENVAREX.Entities.LGS.LgsConsolidator)(base.EndInvoke("GetLgsConsolidator", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsConsolidator entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsConsolidator(RENVAREX.Entities.LGS.LgsConsolidator lgsConsolidator, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsConsolidator;
                return base.BeginInvoke("SaveLgsConsolidator", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsConsolidator(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsConsolidator", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsConsolidator(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the consolidator deletion list in slot 0.
                return base.BeginInvoke("DeleteLgsConsolidator", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsConsolidator(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsConsolidator", _args, result)));
            }
            
            /// <summary>
            /// GetMaxLgsConsolidator takes no arguments, so the array is empty.
            /// </summary>
            public System.IAsyncResult BeginGetMaxLgsConsolidator(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxLgsConsolidator", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsConsolidator(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A string result, so a null reply stays null and is not turned into an empty
                // string.
                return ((string)(base.EndInvoke("GetMaxLgsConsolidator", _args, result)));
            }
            
            /// <summary>
            /// lgsPacId may be null and is sent as is.
            /// </summary>
            public System.IAsyncResult BeginGetLgsPacking(System.Nullable<decimal> lgsPacId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsPacId;
                return base.BeginInvoke("GetLgsPacking", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsPacking EndGetLgsPacking(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to LgsPacking, or leaves it null when nothing comes back.
                return ((RENVAREX.Entities.LGS.LgsPacking)(base.EndInvoke("GetLgsPacking", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsPacking entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsPacking(RENVAREX.Entities.LGS.LgsPacking lgsPacking, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsPacking;
                return base.BeginInvoke("SaveLgsPacking", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsPacking(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsPacking", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsPacking(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the packing deletion list under its own operation name.
                return base.BeginInvoke("DeleteLgsPacking", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsPacking(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsPacking", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxLgsPacking(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                // No operation arguments, so an empty array is passed.
                return base.BeginInvoke("GetMaxLgsPacking", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsPacking(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The string reply may be null, and the cast leaves it that way.
                return ((string)(base.EndInvoke("GetMaxLgsPacking", _args, result)));
            }
            
            /// <summary>
            /// lgsOwnerId may be null and is placed in slot 0 without checking.
            /// </summary>
            public System.IAsyncResult BeginGetLgsOwner(System.Nullable<decimal> lgsOwnerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsOwnerId;
                return base.BeginInvoke("GetLgsOwner", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsOwner EndGetLgsOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to LgsOwner; a null reply stays null.
                return ((RENVAREX.Entities.LGS.LgsOwner)(base.EndInvoke("GetLgsOwner", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsOwner entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsOwner(RENVAREX.Entities.LGS.LgsOwner lgsOwner, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsOwner;
                return base.BeginInvoke("SaveLgsOwner", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsOwner", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsOwner(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the owner deletion list in slot 0.
                return base.BeginInvoke("DeleteLgsOwner", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsOwner", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxLgsOwner(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                // Takes no arguments, so an empty array is passed.
                return base.BeginInvoke("GetMaxLgsOwner", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null string reply passes through unchanged.
                return ((string)(base.EndInvoke("GetMaxLgsOwner", _args, result)));
            }
            
            /// <summary>
            /// The local parameter name lgsTrukTypeId does not reach the service, because the array
            /// carries values by position only.
            /// </summary>
            public System.IAsyncResult BeginGetLgsTruckType(System.Nullable<decimal> lgsTrukTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTrukTypeId;
                return base.BeginInvoke("GetLgsTruckType", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.LGS.LgsTruckType EndGetLgsTruckType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to LgsTruckType, or null if the service returns none.
                return ((RENVAREX.Entities.LGS.LgsTruckType)(base.EndInvoke("GetLgsTruckType", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsTruckType entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsTruckType(RENVAREX.Entities.LGS.LgsTruckType lgsTrukType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTrukType;
                return base.BeginInvoke("SaveLgsTruckType", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsTruckType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsTruckType", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsTruckType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the truck type deletion list under DeleteLgsTruckType.
                return base.BeginInvoke("DeleteLgsTruckType", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsTruckType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsTruckType", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxLgsTruckType(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                // No operation arguments, so the array is empty.
                return base.BeginInvoke("GetMaxLgsTruckType", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsTruckType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The string reply may be null, and callers must handle that.
                return ((string)(base.EndInvoke("GetMaxLgsTruckType", _args, result)));
            }
            
            /// <summary>
            /// lgsTrukId may be null and is sent unchanged in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetLgsTruck(System.Nullable<decimal> lgsTrukId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTrukId;
                return base.BeginInvoke("GetLgsTruck", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.LgsTruck_TruckType EndGetLgsTruck(System.IAsyncResult result) {
                object[] _args = new object[0];
                // GetLgsTruck replies with a combined LgsTruck_TruckType from OtherEntities,
                // whereas SaveLgsTruck below takes a plain LgsTruck.
                return ((RENVAREX.Entities.OtherEntities.LgsTruck_TruckType)(base.EndInvoke("GetLgsTruck", _args, result)));
            }
            
            /// <summary>
            /// Sends one LgsTruck entity as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsTruck(RENVAREX.Entities.LGS.LgsTruck lgsTruk, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTruk;
                return base.BeginInvoke("SaveLgsTruck", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsTruck(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsTruck", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLgsTruck(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Sends the truck deletion list in slot 0.
                return base.BeginInvoke("DeleteLgsTruck", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteLgsTruck(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsTruck", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxLgsTruck(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                // GetMaxLgsTruck takes no arguments, so an empty array is passed.
                return base.BeginInvoke("GetMaxLgsTruck", _args, callback, asyncState);
            }
            
            public string EndGetMaxLgsTruck(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply stays null after the string cast.
                return ((string)(base.EndInvoke("GetMaxLgsTruck", _args, result)));
            }
            
            /// <summary>
            /// lgsDrvId may be null and is sent as is.
            /// </summary>
            public System.IAsyncResult BeginGetLgsDrivers_DriversPhone(System.Nullable<decimal> lgsDrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsDrvId;
                return base.BeginInvoke("GetLgsDrivers_DriversPhone", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.LgsDrivers_DriversPhone EndGetLgsDrivers_DriversPhone(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to the combined LgsDrivers_DriversPhone type from
                // OtherEntities, not to the LgsDrivers entity that SaveLgsDrivers takes.
                return ((RENVAREX.Entities.OtherEntities.LgsDrivers_DriversPhone)(base.EndInvoke("GetLgsDrivers_DriversPhone", _args, result)));
            }
            
            /// <summary>
            /// Saves a driver together with its phone rows and a deletion list in one call. The
            /// layout matches SaveLgsItems: the parent in slot 0, the child rows in slot 1 and
            /// DeletedEntityInfo in slot 2.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsDrivers(RENVAREX.Entities.LGS.LgsDrivers lgsDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsDriversPhone> obsLgsDriversPhone, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                // Three slots, one per contract parameter; the callback and state are not counted.
                object[] _args = new object[3];
                _args[0] = lgsDrivers;
                _args[1] = obsLgsDriversPhone;
                _args[2] = obsDeletedEntityInfo;
                return base.BeginInvoke("SaveLgsDrivers", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLgsDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A boxed decimal reply unboxes to a decimal? holding that value, and a null reply
                // gives a decimal? with no value.
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsDrivers", _args, result)));
            }
            
            /// <summary>
            /// Sends the DeletedEntityInfo collection for drivers under the DeleteLgsDrivers
            /// operation name. Completing the call requires passing the returned IAsyncResult to an
            /// End method that uses the same name.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsDrivers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                // Returns without waiting for the reply. The callback later receives asyncState
                // through the IAsyncResult, and any fault surfaces only when the call is ended.
                return base.BeginInvoke("DeleteLgsDrivers", _args, callback, asyncState);
            }
        }
    }
}
#pragma warning restore 1591
