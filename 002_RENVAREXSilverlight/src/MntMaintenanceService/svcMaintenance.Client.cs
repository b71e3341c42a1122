/*
 * Asynchronous client stubs for a maintenance service: the nested channel class implements each
 * service operation as a Begin/End pair on top of WCF's ChannelBase. Each Begin method packs its
 * parameters, by position, into an object array and starts the call by operation name. The caller
 * must later pass the returned IAsyncResult to the matching End method, usually from the callback.
 * That End method retrieves the reply with the same operation name and casts it to the contract's
 * return type. No state is kept between calls apart from what the IAsyncResult carries.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    
    /// <summary>
    /// This class implements the service client.
    /// </summary>
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        
        /// <summary>
        /// This class implements the client channel for a service operation.
        /// </summary>
        private partial class svcMaintenanceClientChannel : System.ServiceModel.ClientBase<svcMaintenance>.ChannelBase<svcMaintenance>, svcMaintenance {
            
            #region Delete Maintenance Detail Items
            
            /// <summary>
            /// Sends the whole collection as the single argument of the
            /// "DeleteobsMntMaintenanceDItems" operation; the returned IAsyncResult must be handed
            /// to EndDeleteobsMntMaintenanceDItems to finish the call.
            /// </summary>
            public System.IAsyncResult BeginDeleteobsMntMaintenanceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDeletedEntitiesInfo;
                // The operation name string must match the one used in the End method, or
                // EndInvoke cannot pair the reply with this request.
                return base.BeginInvoke("DeleteobsMntMaintenanceDItems", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteobsMntMaintenanceDItems(System.IAsyncResult result) {
                // The args array given to EndInvoke receives out or ref parameters; these
                // operations have none, so an empty array is passed.
                object[] _args = new object[0];
                // A null reply casts to an empty Nullable<decimal>, while a reply of any other
                // non-decimal type throws InvalidCastException here.
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteobsMntMaintenanceDItems", _args, result)));
            }
            
            #endregion

            #region Get Item Details
            
            public System.IAsyncResult BeginGetItmDetails(decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The decimal is boxed into the object array; the service receives it by position,
                // not by name.
                _args[0] = itmId;
                return base.BeginInvoke("GetItmDetails", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Blocks until the reply arrives if called before the call completes, then returns it
            /// cast to a string-to-string dictionary.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> EndGetItmDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetItmDetails", _args, result)));
            }
            
            #endregion

            #region Get List MNT Maintenance DInve Accounting Entity

            public System.IAsyncResult BeginGetLstMntMaintenanceDInvAccEntity(decimal id, string type, string fromDate, string toDate, System.AsyncCallback callback, object asyncState) {
                // Array slots follow the parameter order of the contract: id, type, fromDate,
                // toDate. Reordering them would send values to the wrong parameters.
                object[] _args = new object[4];
                _args[0] = id;
                _args[1] = type;
                // Dates travel as strings; the client does no parsing or validation, so their
                // format is whatever the caller supplies.
                _args[2] = fromDate;
                _args[3] = toDate;
                return base.BeginInvoke("GetLstMntMaintenanceDInvAccEntity", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenanceDInvAccEntity> EndGetLstMntMaintenanceDInvAccEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to an ObservableCollection so it can be bound directly to UI
                // lists.
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenanceDInvAccEntity>)(base.EndInvoke("GetLstMntMaintenanceDInvAccEntity", _args, result)));
            }

            #endregion

            #region Save MNT Maintenance DInve Accounting

            public System.IAsyncResult BeginSaveMntMaintenanceDInvAcc(RENVAREX.Entities.MNT.MntMaintenanceDInvAcc mntMaintenanceDInvAcc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The entity object is serialized as the single argument of
                // "SaveMntMaintenanceDInvAcc".
                _args[0] = mntMaintenanceDInvAcc;
                return base.BeginInvoke("SaveMntMaintenanceDInvAcc", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveMntMaintenanceDInvAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Returns the decimal the service sends back, or null when the reply is null.
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMntMaintenanceDInvAcc", _args, result)));
            }

            #endregion

            #region Get Instrument Reference From Inst Ref Id

            public System.IAsyncResult BeginGetInstReferenceFromInstRefId(System.Nullable<decimal> instRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The id is nullable, so a null can be sent and interpreting it is left to the
                // service.
                _args[0] = instRefId;
                return base.BeginInvoke("GetInstReferenceFromInstRefId", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult EndGetInstReferenceFromInstRefId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Returns the service's DTO result type, not the InstReference entity that
                // SaveInstReference sends.
                return ((RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult)(base.EndInvoke("GetInstReferenceFromInstRefId", _args, result)));
            }

            #endregion

            #region Save Instrument Reference

            public System.IAsyncResult BeginSaveInstReference(RENVAREX.Entities.MNT.InstReference instReference, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The full InstReference entity is passed as the only argument.
                _args[0] = instReference;
                return base.BeginInvoke("SaveInstReference", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveInstReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInstReference", _args, result)));
            }

            #endregion

            #region Delete Instrument Reference

            public System.IAsyncResult BeginDeleteInstReference(decimal instRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // Unlike the lookup call, this id is a non-nullable decimal, so a value is always
                // sent.
                _args[0] = instRefId;
                return base.BeginInvoke("DeleteInstReference", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteInstReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The nullable decimal reply is returned unchanged after the cast.
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInstReference", _args, result)));
            }

            #endregion

            #region Fill Comboes of Instrument Reference

            public System.IAsyncResult BeginFillComboesInstReference(System.AsyncCallback callback, object asyncState) {
                // The operation takes no parameters, so an empty argument array is sent.
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesInstReference", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesInstReference(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Returns the list of combo entries as an ObservableCollection.
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesInstReference", _args, result)));
            }

            #endregion

        }
    }
}
