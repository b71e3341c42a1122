/*
 * Carries the bill, container-history, terminal-change and file-import operations of the
 * svcShipping contract over a WCF client channel, using the Begin/End asynchronous pattern. Each
 * Begin method copies its parameters, in declared order, into an object array and passes that
 * array with an operation name to ChannelBase.BeginInvoke. It returns the IAsyncResult that tracks
 * the call; callback and asyncState are handed to BeginInvoke separately and are not part of the
 * sent arguments. Each End method takes that IAsyncResult, calls EndInvoke with the same operation
 * name and an empty argument array, and casts the boxed reply to the contract's return type. A
 * caller starts a call with a Begin method and must finish it with the matching End method and the
 * IAsyncResult it received; the methods here keep no fields of their own between the two.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;

    public partial class svcShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
        private partial class svcShippingClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.ChannelBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
            /// <summary>
            /// Sends the whole dictionary as the single argument; nothing here checks it for null
            /// or emptiness before it is handed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginUpdateBlInfTransNotify(System.Collections.Generic.Dictionary<decimal, int> dicBlInfId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, one here, and each
                // slot index must match that parameter's position in the contract.
                object[] _args = new object[1];
                _args[0] = dicBlInfId;
                // The operation name string must be the same one used in
                // EndUpdateBlInfTransNotify; callback is invoked when the call completes, and
                // asyncState can be read back from the returned IAsyncResult.AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("UpdateBlInfTransNotify", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must be given the IAsyncResult returned by BeginUpdateBlInfTransNotify; errors
            /// raised by the remote call surface when EndInvoke runs here.
            /// </summary>
            public decimal EndUpdateBlInfTransNotify(System.IAsyncResult result) {
                // Empty because the operation has no out or ref parameters for EndInvoke to fill;
                // every End method in this class passes the same kind of empty array.
                object[] _args = new object[0];
                // Unboxing to a non-nullable decimal requires the reply to be a boxed decimal; a
                // null reply would throw here, whereas the Nullable<decimal> casts in methods such
                // as EndNavigationBillScreen accept null.
                decimal _result = ((decimal)(base.EndInvoke("UpdateBlInfTransNotify", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three values are sent: the manifest number string in slot 0, the manifest id in slot
            /// 1 and vNvValue in slot 2. A vMnfstId without a value is boxed as a null reference.
            /// </summary>
            public System.IAsyncResult BeginNavigationBillScreen(string vBlInfMnfstNum, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vBlInfMnfstNum;
                _args[1] = vMnfstId;
                _args[2] = vNvValue;
                // Only the operation name differs from the other Begin methods; if it were
                // mistyped, this call and EndNavigationBillScreen would no longer refer to the
                // same operation.
                System.IAsyncResult _result = base.BeginInvoke("NavigationBillScreen", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The cast target is Nullable&lt;decimal&gt;, so a reply without a value comes back as
            /// null instead of throwing.
            /// </summary>
            public System.Nullable<decimal> EndNavigationBillScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationBillScreen", _args, result)));
                return _result;
            }

            /// <summary>
            /// The order here is vBlInfId in slot 0, then vBlInfHistoryId in slot 1.
            /// BeginNavigationBillScreenHistory puts its history id first, so each array follows
            /// its own method's signature, not a shared layout.
            /// </summary>
            public System.IAsyncResult BeginGetAllContainersHistory(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vBlInfId;
                _args[1] = vBlInfHistoryId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllContainersHistory", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// This is a reference cast. A null reply is returned as null, but a reply of any other
            /// type throws InvalidCastException.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> EndGetAllContainersHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place>)(base.EndInvoke("GetAllContainersHistory", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same parameter shape and slot order as BeginGetAllContainersHistory; only
            /// the operation name string sends the request to a different operation.
            /// </summary>
            public System.IAsyncResult BeginGetBillScreenHistory(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vBlInfId;
                _args[1] = vBlInfHistoryId;
                System.IAsyncResult _result = base.BeginInvoke("GetBillScreenHistory", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to a collection of BillInfoHistory_DecCompany. Callers must finish
            /// the call here, not through EndGetAllContainersHistory, because the operation names
            /// differ.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfoHistory_DecCompany> EndGetBillScreenHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfoHistory_DecCompany> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfoHistory_DecCompany>)(base.EndInvoke("GetBillScreenHistory", _args, result)));
                return _result;
            }

            /// <summary>
            /// The history id goes in slot 0 and the bill id in slot 1, the reverse of
            /// BeginGetAllContainersHistory and BeginGetBillScreenHistory. vNvValue follows in slot
            /// 2, as in BeginNavigationBillScreen.
            /// </summary>
            public System.IAsyncResult BeginNavigationBillScreenHistory(System.Nullable<decimal> vBlInfHitoryId, System.Nullable<decimal> vBlInfId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vBlInfHitoryId;
                _args[1] = vBlInfId;
                _args[2] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("NavigationBillScreenHistory", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// As with EndNavigationBillScreen, the nullable cast lets a reply without a value come
            /// back as null.
            /// </summary>
            public System.Nullable<decimal> EndNavigationBillScreenHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationBillScreenHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vYearId is a non-nullable decimal, so slot 0 always holds a boxed value;
            /// vMnfstCarrierNum in slot 1 may be null.
            /// </summary>
            public System.IAsyncResult BeginGetMaxControlNum(
                        decimal vYearId, 
                        string vMnfstCarrierNum, 
                        System.AsyncCallback callback, 
                        object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYearId;
                _args[1] = vMnfstCarrierNum;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxControlNum", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed straight to decimal, so it must carry a value; a null reply
            /// throws at the cast.
            /// </summary>
            public decimal EndGetMaxControlNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetMaxControlNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Eight parameters, but only the first six are sent; callback and asyncState go to
            /// BeginInvoke directly.
            /// </summary>
            public System.IAsyncResult BeginGetEDIFACT(
                        string vFileType, 
                        string vShipName, 
                        System.Nullable<decimal> vMnfstId, 
                        decimal vBillIndex, 
                        string vImpMnfstId, 
                        System.Collections.Generic.Dictionary<string, string> vDicParameters, 
                        System.AsyncCallback callback, 
                        object asyncState) {
                // Six slots: vFileType at 0, vShipName at 1, vMnfstId at 2, vBillIndex at 3,
                // vImpMnfstId at 4 and vDicParameters at 5. vBillIndex is a plain decimal and
                // always carries a value, while vMnfstId may be null.
                object[] _args = new object[6];
                _args[0] = vFileType;
                _args[1] = vShipName;
                _args[2] = vMnfstId;
                _args[3] = vBillIndex;
                _args[4] = vImpMnfstId;
                _args[5] = vDicParameters;
                System.IAsyncResult _result = base.BeginInvoke("GetEDIFACT", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is a string-to-string dictionary cast by reference, so a null reply is
            /// returned as null.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> EndGetEDIFACT(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetEDIFACT", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a manifest entity, three entity collections and a year string in one request;
            /// the collections are passed by reference to BeginInvoke as the caller holds them.
            /// </summary>
            public System.IAsyncResult BeginReadXml(
                        RENVAREX.Entities.Shipping.Manifest vManifest, 
                        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> vObsBillInfo, 
                        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, 
                        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> vObsPorts, 
                        string vYear, 
                        System.AsyncCallback callback, 
                        object asyncState) {
                // Five slots matching the five sent parameters: vManifest at 0, the bill,
                // container and port collections at 1 to 3, and vYear at 4.
                object[] _args = new object[5];
                _args[0] = vManifest;
                _args[1] = vObsBillInfo;
                _args[2] = vObsContainers;
                _args[3] = vObsPorts;
                _args[4] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("ReadXml", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The nullable decimal cast accepts a null reply.
            /// </summary>
            public System.Nullable<decimal> EndReadXml(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("ReadXml", _args, result)));
                return _result;
            }

            /// <summary>
            /// vIsAseza is a bool and is boxed into slot 1, so it is always sent with a value;
            /// vSelectedBlInfId is a single string in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetAllMnfstBillInfo(string vSelectedBlInfId, bool vIsAseza, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vSelectedBlInfId;
                _args[1] = vIsAseza;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMnfstBillInfo", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to a collection of BillInfo entities. It is the same element type
            /// ReadXml receives in its vObsBillInfo argument.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> EndGetAllMnfstBillInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo>)(base.EndInvoke("GetAllMnfstBillInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a collection of nullable ids together with an options dictionary. Entries
            /// without a value stay inside the collection as they are.
            /// </summary>
            public System.IAsyncResult BeginGetAllMnfstContainers(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsBlInfId, System.Collections.Generic.Dictionary<string, string> vDicOptions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vObsBlInfId;
                _args[1] = vDicOptions;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMnfstContainers", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the Containers collection type, the same one BeginReadXml accepts as
            /// vObsContainers.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> EndGetAllMnfstContainers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers>)(base.EndInvoke("GetAllMnfstContainers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Six values are sent. vBrt is a bool and always carries a value, while vMnfstId and
            /// vComIdShipName are nullable decimals that may be null.
            /// </summary>
            public System.IAsyncResult BeginReadForwardersExcel(
                        System.Nullable<decimal> vMnfstId, 
                        string vMnfstCarrierNum, 
                        System.Nullable<decimal> vComIdShipName, 
                        bool vBrt, 
                        System.Collections.Generic.Dictionary<string, string> vDicExcelOption, 
                        string vYear, 
                        System.AsyncCallback callback, 
                        object asyncState) {
                // Slot order follows the signature: vMnfstId, vMnfstCarrierNum, vComIdShipName,
                // vBrt, vDicExcelOption, then vYear at index 5.
                object[] _args = new object[6];
                _args[0] = vMnfstId;
                _args[1] = vMnfstCarrierNum;
                _args[2] = vComIdShipName;
                _args[3] = vBrt;
                _args[4] = vDicExcelOption;
                _args[5] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("ReadForwardersExcel", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast by reference to DecimalNullReVal, so null passes through and any
            /// other type throws InvalidCastException.
            /// </summary>
            public RENVAREX.BasicEntities.DecimalNullReVal EndReadForwardersExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.BasicEntities.DecimalNullReVal _result = ((RENVAREX.BasicEntities.DecimalNullReVal)(base.EndInvoke("ReadForwardersExcel", _args, result)));
                return _result;
            }

            /// <summary>
            /// All four arguments are strings, placed at indexes 0 to 3 in signature order.
            /// Swapping two of them would still compile but would send them to the wrong
            /// parameters.
            /// </summary>
            public System.IAsyncResult BeginGetRepPrntCount(string vMnfstOffice, string vMnfstVoyageNum, string vYearDescription, string vBlInfNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vMnfstOffice;
                _args[1] = vMnfstVoyageNum;
                _args[2] = vYearDescription;
                _args[3] = vBlInfNum;
                System.IAsyncResult _result = base.BeginInvoke("GetRepPrntCount", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to a collection of ReportPrintingNumber_Manifest.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportPrintingNumber_Manifest> EndGetRepPrntCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportPrintingNumber_Manifest> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportPrintingNumber_Manifest>)(base.EndInvoke("GetRepPrntCount", _args, result)));
                return _result;
            }

            /// <summary>
            /// vRange and vPageType are sent as plain strings in slots 1 and 2; no parsing or
            /// checking happens here.
            /// </summary>
            public System.IAsyncResult BeginFillComboesChangeTerminal(System.Nullable<decimal> vMnfstId, string vRange, string vPageType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vMnfstId;
                _args[1] = vRange;
                _args[2] = vPageType;
                System.IAsyncResult _result = base.BeginInvoke("FillComboesChangeTerminal", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to a ListOfCombo collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesChangeTerminal(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesChangeTerminal", _args, result)));
                return _result;
            }

            /// <summary>
            /// vTypeCodes and vSizeCodes are each a single string, sent unchanged in slots 1 and 2.
            /// </summary>
            public System.IAsyncResult BeginGetDataChangeTerminal(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vMnfstId;
                _args[1] = vTypeCodes;
                _args[2] = vSizeCodes;
                System.IAsyncResult _result = base.BeginInvoke("GetDataChangeTerminal", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a ChangeTerminal collection, the element type shared by all the
            /// Get…ChangeEndDate operations and by BeginSaveObsChangeTerminal.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataChangeTerminal(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(base.EndInvoke("GetDataChangeTerminal", _args, result)));
                return _result;
            }

            /// <summary>
            /// The manifest id and one filter string are sent; BeginGetDataCntGoodsChangeEndDate
            /// and BeginGetDataCntConsigneeChangeEndDate share this two-slot layout.
            /// </summary>
            public System.IAsyncResult BeginGetDataCntTypeChangeEndDate(System.Nullable<decimal> vMnfstId, string vTypeCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMnfstId;
                _args[1] = vTypeCode;
                System.IAsyncResult _result = base.BeginInvoke("GetDataCntTypeChangeEndDate", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts to the same ChangeTerminal collection as EndGetDataChangeTerminal.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataCntTypeChangeEndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(base.EndInvoke("GetDataCntTypeChangeEndDate", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-slot layout as BeginGetDataCntTypeChangeEndDate, with vGoods in slot 1;
            /// only the operation name tells the two apart.
            /// </summary>
            public System.IAsyncResult BeginGetDataCntGoodsChangeEndDate(System.Nullable<decimal> vMnfstId, string vGoods, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMnfstId;
                _args[1] = vGoods;
                System.IAsyncResult _result = base.BeginInvoke("GetDataCntGoodsChangeEndDate", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must receive the IAsyncResult from BeginGetDataCntGoodsChangeEndDate, because the
            /// operation name passed to EndInvoke has to match.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataCntGoodsChangeEndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(base.EndInvoke("GetDataCntGoodsChangeEndDate", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same layout again, with vConsignee as the string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetDataCntConsigneeChangeEndDate(System.Nullable<decimal> vMnfstId, string vConsignee, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMnfstId;
                _args[1] = vConsignee;
                System.IAsyncResult _result = base.BeginInvoke("GetDataCntConsigneeChangeEndDate", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the ChangeTerminal collection, like the other change-end-date End methods.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetDataCntConsigneeChangeEndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(base.EndInvoke("GetDataCntConsigneeChangeEndDate", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the manifest id, with no filter string, as a one-slot array.
            /// </summary>
            public System.IAsyncResult BeginGetAllChangeEndDate(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMnfstId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllChangeEndDate", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reference cast passes a null reply through unchanged.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetAllChangeEndDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(base.EndInvoke("GetAllChangeEndDate", _args, result)));
                return _result;
            }

            /// <summary>
            /// vEndDate is sent as a string, not a DateTime, so whatever format the caller produced
            /// is what the service receives.
            /// </summary>
            public System.IAsyncResult BeginSaveObsChangeTerminal(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> vObsChangeTerminal, string vEndDate, System.Nullable<decimal> vFnlDestId, string vPageType, string vMnfstYear, System.AsyncCallback callback, object asyncState) {
                // Five slots: the collection at 0, vEndDate at 1, vFnlDestId at 2, vPageType at 3
                // and vMnfstYear at 4.
                object[] _args = new object[5];
                _args[0] = vObsChangeTerminal;
                _args[1] = vEndDate;
                _args[2] = vFnlDestId;
                _args[3] = vPageType;
                _args[4] = vMnfstYear;
                System.IAsyncResult _result = base.BeginInvoke("SaveObsChangeTerminal", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The nullable decimal cast accepts a null reply.
            /// </summary>
            public System.Nullable<decimal> EndSaveObsChangeTerminal(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveObsChangeTerminal", _args, result)));
                return _result;
            }

            /// <summary>
            /// Slots 0 to 2 repeat the order of BeginGetDataChangeTerminal: manifest id, type
            /// codes, size codes. The two place ids follow at indexes 3 and 4.
            /// </summary>
            public System.IAsyncResult BeginSaveAllBillsChangeTerminal(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, System.Nullable<decimal> vPlaceIdFrom, System.Nullable<decimal> vPlaceIdTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vMnfstId;
                _args[1] = vTypeCodes;
                _args[2] = vSizeCodes;
                _args[3] = vPlaceIdFrom;
                _args[4] = vPlaceIdTo;
                System.IAsyncResult _result = base.BeginInvoke("SaveAllBillsChangeTerminal", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Same nullable reply handling as EndSaveObsChangeTerminal.
            /// </summary>
            public System.Nullable<decimal> EndSaveAllBillsChangeTerminal(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAllBillsChangeTerminal", _args, result)));
                return _result;
            }

            /// <summary>
            /// Options dictionary in slot 0, manifest in slot 1. BeginReadCMAEDIFile,
            /// BeginReadCMAExcelControlFile, BeginReadCMAExcelContainerPart and
            /// BeginReadTerminalExcelFile send the same two-slot layout.
            /// </summary>
            public System.IAsyncResult BeginReadCMAExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGetExcelOption;
                _args[1] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("ReadCMAExcelFile", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a Manifest entity cast by reference, so null passes through.
            /// </summary>
            public RENVAREX.Entities.Shipping.Manifest EndReadCMAExcelFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Shipping.Manifest _result = ((RENVAREX.Entities.Shipping.Manifest)(base.EndInvoke("ReadCMAExcelFile", _args, result)));
                return _result;
            }

            /// <summary>
            /// Differs from BeginReadCMAExcelFile only in the operation name string.
            /// </summary>
            public System.IAsyncResult BeginReadCMAEDIFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGetExcelOption;
                _args[1] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("ReadCMAEDIFile", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Also returns a Manifest entity.
            /// </summary>
            public RENVAREX.Entities.Shipping.Manifest EndReadCMAEDIFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Shipping.Manifest _result = ((RENVAREX.Entities.Shipping.Manifest)(base.EndInvoke("ReadCMAEDIFile", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the manifest entity.
            /// </summary>
            public System.IAsyncResult BeginGetBillsNumber(RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("GetBillsNumber", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unboxes to int, so the reply must carry a value; a null reply throws at the cast.
            /// </summary>
            public int EndGetBillsNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetBillsNumber", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same options-and-manifest layout as BeginReadCMAExcelFile, but this operation's End
            /// method returns a string, not a Manifest.
            /// </summary>
            public System.IAsyncResult BeginReadCMAExcelControlFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGetExcelOption;
                _args[1] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("ReadCMAExcelControlFile", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string, and null passes through.
            /// </summary>
            public string EndReadCMAExcelControlFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReadCMAExcelControlFile", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-slot layout, sent under the ReadCMAExcelContainerPart name.
            /// </summary>
            public System.IAsyncResult BeginReadCMAExcelContainerPart(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGetExcelOption;
                _args[1] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("ReadCMAExcelContainerPart", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a string like EndReadCMAExcelControlFile.
            /// </summary>
            public string EndReadCMAExcelContainerPart(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReadCMAExcelContainerPart", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 1 is a non-nullable decimal manifest id, unlike the nullable vMnfstId used
            /// elsewhere, so it always carries a value.
            /// </summary>
            public System.IAsyncResult BeginReadExceUpdateBlInfTransNotify(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, decimal mnfstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGetExcelOption;
                _args[1] = mnfstId;
                System.IAsyncResult _result = base.BeginInvoke("ReadExceUpdateBlInfTransNotify", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string.
            /// </summary>
            public string EndReadExceUpdateBlInfTransNotify(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReadExceUpdateBlInfTransNotify", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: options at 0, manifest at 1 and the vDateFormat int at 2. The int is
            /// boxed and always has a value.
            /// </summary>
            public System.IAsyncResult BeginUpdateBOLDateCMA(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, int vDateFormat, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vGetExcelOption;
                _args[1] = vManifest;
                _args[2] = vDateFormat;
                System.IAsyncResult _result = base.BeginInvoke("UpdateBOLDateCMA", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string.
            /// </summary>
            public string EndUpdateBOLDateCMA(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateBOLDateCMA", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same options-and-manifest layout as the CMA readers, sent under the
            /// ReadTerminalExcelFile name.
            /// </summary>
            public System.IAsyncResult BeginReadTerminalExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGetExcelOption;
                _args[1] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("ReadTerminalExcelFile", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string.
            /// </summary>
            public string EndReadTerminalExcelFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReadTerminalExcelFile", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no service parameters, yet an empty array is still passed, because BeginInvoke
            /// expects an argument array even when nothing is sent.
            /// </summary>
            public System.IAsyncResult BeginUpdateHistoryYear(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("UpdateHistoryYear", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but it must still be called with the Begin method's IAsyncResult so
            /// the call completes and any remote error is thrown to the caller.
            /// </summary>
            public void EndUpdateHistoryYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The value EndInvoke returns is discarded, since the operation has a void result.
                base.EndInvoke("UpdateHistoryYear", _args, result);
            }
        }
    }
}
