/*
 * Carries the driver, pallet-spec and container-spec operations of the logistics client over the
 * WCF channel nested in the partial client class. Each Begin method puts its arguments into an
 * object array in parameter order and passes it, with the operation name as a string, to
 * ChannelBase.BeginInvoke. The matching End method hands the returned IAsyncResult to EndInvoke
 * under the same name and casts the reply to the contract's return type. Each Begin must be paired
 * with its own End, because the name string and the result token are what join the two halves of
 * one call.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.LgsLgsService {
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        
        private partial class svcLgsClientChannel : System.ServiceModel.ClientBase<svcLgs>.ChannelBase<svcLgs>, svcLgs {
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsDrivers"/>
            public System.Nullable<decimal> EndDeleteLgsDrivers(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to fill; its value comes back only as the reply.
                object[] _args = new object[0];
                // A null reply unboxes to a decimal? without a value instead of throwing, so
                // callers must check HasValue.
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsDrivers", _args, result)));
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsDrivers"/>
            public System.IAsyncResult BeginGetMaxLgsDrivers(AsyncCallback callback, object asyncState) {
                // With no arguments the request carries an empty array; callback and asyncState go
                // through untouched to the completion.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLgsDrivers", _args, callback, asyncState);
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsDrivers"/>
            public string EndGetMaxLgsDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The string cast lets a null reply through as null; a reply of any other type
                // throws InvalidCastException here.
                string _result = ((string)(base.EndInvoke("GetMaxLgsDrivers", _args, result)));
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsPalletSpecs"/>
            public System.IAsyncResult BeginGetLgsPalletSpecs(System.Nullable<decimal> lgsPltSpsId, AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The nullable id is boxed, so an id with no value goes into the slot as null.
                _args[0] = lgsPltSpsId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsPalletSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsPalletSpecs"/>
            public RENVAREX.Entities.LGS.LgsPalletSpecs EndGetLgsPalletSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The name must match the one used in BeginGetLgsPalletSpecs exactly, since
                // EndInvoke completes the result under that operation name.
                RENVAREX.Entities.LGS.LgsPalletSpecs _result = ((RENVAREX.Entities.LGS.LgsPalletSpecs)(base.EndInvoke("GetLgsPalletSpecs", _args, result)));
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsPalletSpecs"/>
            public System.IAsyncResult BeginSaveLgsPalletSpecs(RENVAREX.Entities.LGS.LgsPalletSpecs lgsPalletSpecs, AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // Slot 0 maps to the contract's single parameter; adding a parameter means growing
                // the array and keeping the slot order equal to the contract's parameter order.
                _args[0] = lgsPalletSpecs;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsPalletSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsPalletSpecs"/>
            public System.Nullable<decimal> EndSaveLgsPalletSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                // As with the delete operations, a null reply gives a decimal? without a value.
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsPalletSpecs", _args, result)));
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsPalletSpecs"/>
            public System.IAsyncResult BeginDeleteLgsPalletSpecs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The whole collection goes as one argument, so every deleted entity is sent in a
                // single call.
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLgsPalletSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsPalletSpecs"/>
            public System.Nullable<decimal> EndDeleteLgsPalletSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsPalletSpecs", _args, result)));
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsPalletSpecs"/>
            public System.IAsyncResult BeginGetMaxLgsPalletSpecs(AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLgsPalletSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsPalletSpecs"/>
            public string EndGetMaxLgsPalletSpecs(System.IAsyncResult result) {
                // Like EndGetMaxLgsDrivers, the reply is typed as a string, not a number.
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxLgsPalletSpecs", _args, result)));
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsContainerSpecs"/>
            public System.IAsyncResult BeginGetLgsContainerSpecs(System.Nullable<decimal> lgsCntSpsId, AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // Same single-slot packing as BeginGetLgsPalletSpecs, with the container id in
                // slot 0.
                _args[0] = lgsCntSpsId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsContainerSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <seealso cref="RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsContainerSpecs"/>
            public RENVAREX.Entities.LGS.LgsContainerSpecs EndGetLgsContainerSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A reply that is not an LgsContainerSpecs throws InvalidCastException; a null
                // reply is returned as null.
                RENVAREX.Entities.LGS.LgsContainerSpecs _result = ((RENVAREX.Entities.LGS.LgsContainerSpecs)(base.EndInvoke("GetLgsContainerSpecs", _args, result)));
                return _result;
            }
        }
    }
}
