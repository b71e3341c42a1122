/*
 * Calls to the remote service for offer settings, units and store prices go through a channel
 * whose methods come in Begin/End pairs. Each Begin method packs its arguments into an object
 * array in parameter order and passes that array, with the operation name, to the base channel's
 * BeginInvoke. The matching End method passes the returned IAsyncResult and the same name to
 * EndInvoke and casts the reply to the operation's return type. A caller must call Begin first and
 * then call End with that exact result object, usually from the callback.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {

    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {

        private partial class svcInvoicesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.ChannelBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
            
            /// <summary>
            /// The empty array means the reply carries no out or ref values. The return value comes
            /// back as object and is cast to the collection type, so a reply of another type would
            /// raise an InvalidCastException here.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndGetListInvOfferSettingsDateFromDepartId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(base.EndInvoke("GetListInvOfferSettingsDateFromDepartId", _args, result)));
            }
            /// The Begin method for GetListInvOfferSettingsFromDepartId operation.
            public System.IAsyncResult BeginGetListInvOfferSettingsFromDepartId(decimal offerGroupId, decimal departId, decimal accId, System.AsyncCallback callback, object asyncState) {
                // BeginInvoke maps array slots to parameters by position, so the order must follow
                // the operation's signature: offerGroupId, then departId, then accId.
                object[] _args = new object[3];
                _args[0] = offerGroupId;
                _args[1] = departId;
                _args[2] = accId;
                // The operation name string must match the contract's operation name exactly. The
                // same string is used again in the End method.
                return base.BeginInvoke("GetListInvOfferSettingsFromDepartId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A fault raised by the service for this call surfaces when EndInvoke runs here, not
            /// in the Begin method.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndGetListInvOfferSettingsFromDepartId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(base.EndInvoke("GetListInvOfferSettingsFromDepartId", _args, result)));
            }
            /// The Begin method for ListInvUnits operation.
            public System.IAsyncResult BeginListInvUnits(System.AsyncCallback callback, object asyncState) {
                // The operation takes no parameters, so a zero-length array is passed.
                object[] _args = new object[0];
                return base.BeginInvoke("ListInvUnits", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> EndListInvUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits>)(base.EndInvoke("ListInvUnits", _args, result)));
            }
            /// The Begin method for SaveInvItemStorePrices operation.
            public System.IAsyncResult BeginSaveInvItemStorePrices(decimal storeIdOrDepartId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> vList, System.AsyncCallback callback, object asyncState) {
                // The decimal id goes in slot 0 and the price list in slot 1.
                object[] _args = new object[2];
                _args[0] = storeIdOrDepartId;
                _args[1] = vList;
                return base.BeginInvoke("SaveInvItemStorePrices", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is a string, and what its text means is decided by the service.
            /// </summary>
            public string EndSaveInvItemStorePrices(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveInvItemStorePrices", _args, result)));
            }
            /// <summary>
            /// This uses the same three-slot layout as BeginGetListInvOfferSettingsFromDepartId,
            /// but the second slot holds storId and the operation name is ListInvOfferSettings.
            /// </summary>
            public System.IAsyncResult BeginListInvOfferSettings(decimal offerGroupId, decimal storId, decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = offerGroupId;
                _args[1] = storId;
                _args[2] = accId;
                return base.BeginInvoke("ListInvOfferSettings", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndListInvOfferSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(base.EndInvoke("ListInvOfferSettings", _args, result)));
            }
            /// The Begin method for ListInvOfferSettingsDate operation.
            public System.IAsyncResult BeginListInvOfferSettingsDate(string startDate, string endDate, decimal storId, decimal accId, System.AsyncCallback callback, object asyncState) {
                // Both dates go in slots 0 and 1 as strings, with no parsing or checking here, so
                // their format is left to the service.
                object[] _args = new object[4];
                _args[0] = startDate;
                _args[1] = endDate;
                _args[2] = storId;
                _args[3] = accId;
                return base.BeginInvoke("ListInvOfferSettingsDate", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndListInvOfferSettingsDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(base.EndInvoke("ListInvOfferSettingsDate", _args, result)));
            }
            /// The Begin method for SaveListInvOfferSettings operation.
            public System.IAsyncResult BeginSaveListInvOfferSettings(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> vList, System.Collections.ObjectModel.ObservableCollection<decimal> vDeleteList, System.AsyncCallback callback, object asyncState) {
                // vList goes in slot 0 and vDeleteList, the decimal ids, in slot 1, so both travel
                // in one request.
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vDeleteList;
                return base.BeginInvoke("SaveListInvOfferSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is cast to string, and a null reply casts to null without error.
            /// </summary>
            public string EndSaveListInvOfferSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveListInvOfferSettings", _args, result)));
            }
        }
    }
}
