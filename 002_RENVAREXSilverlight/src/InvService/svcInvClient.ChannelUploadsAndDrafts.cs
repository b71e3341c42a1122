/*
 * Forwards calls on the svcInv service contract to a WCF channel using the asynchronous Begin/End
 * pattern. A Begin method packs its parameters, in declared order, into an object array and passes
 * them with the operation name as a string to ChannelBase.BeginInvoke, which returns an
 * IAsyncResult. The callback and asyncState are handed on untouched. The matching End method takes
 * that IAsyncResult, calls EndInvoke with the same operation name and an empty array, and casts
 * the returned object to the contract's return type. Callers must pair each Begin with the End of
 * the same operation and pass it the result that Begin returned.
 */
namespace RENVAREX.Silverlight.InvService {
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        private partial class svcInvClientChannel : System.ServiceModel.ClientBase<svcInv>.ChannelBase<svcInv>, svcInv {
            /// <summary>
            /// The empty array is the slot EndInvoke fills with out and ref values, and this
            /// operation has none, so its length is zero. If the reply holds a type other than the
            /// cast target, an InvalidCastException is thrown here. A null reply passes through as
            /// null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrepareRequest> EndGetPrepareRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrepareRequest>)(base.EndInvoke("GetPrepareRequest", _args, result)));
			}
            public System.IAsyncResult BeginReadExcelFileForInvItemPriceList(RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg, System.AsyncCallback callback, object asyncState) {
                // The array length must match the operation's parameter count. Here that is one,
                // with the DTO at index 0. A wrong count or order would fail only at run time,
                // because BeginInvoke takes untyped objects.
                object[] _args = new object[1];
                _args[0] = arg;
                return base.BeginInvoke("ReadExcelFileForInvItemPriceList", _args, callback, asyncState);
            }
            /// <summary>
            /// Returns the service's string reply unchanged. What the text means is decided by the
            /// service, not by this proxy.
            /// </summary>
            public string EndReadExcelFileForInvItemPriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ReadExcelFileForInvItemPriceList", _args, result)));
            }
            /// <summary>
            /// The operation takes no parameters, so a zero-length array is sent and only the
            /// callback and state travel with the call.
            /// </summary>
            public System.IAsyncResult BeginFillComboesUploadDataToElectronicSys(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesUploadDataToElectronicSys", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUploadDataToElectronicSys(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesUploadDataToElectronicSys", _args, result)));
            }
            /// <summary>
            /// invIds travels as a single string, and any splitting of it into separate ids happens
            /// on the service side.
            /// </summary>
            public System.IAsyncResult BeginGetInvAfterUpdateToGovData(string invIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invIds;
                return base.BeginInvoke("GetInvAfterUpdateToGovData", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.GetInvAfterUpdateToGovDataResult> EndGetInvAfterUpdateToGovData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.GetInvAfterUpdateToGovDataResult>)(base.EndInvoke("GetInvAfterUpdateToGovData", _args, result)));
            }
            public System.IAsyncResult BeginFillComboesApprovedDraft(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesApprovedDraft", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesApprovedDraft(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesApprovedDraft", _args, result)));
            }
            /// <summary>
            /// The @ prefix lets the name where be used as an ordinary identifier. Its value is
            /// sent as the sole argument without any checking here.
            /// </summary>
            public System.IAsyncResult BeginGetGenVoucherTypes(string @where, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = @where;
                return base.BeginInvoke("GetGenVoucherTypes", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndGetGenVoucherTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes>)(base.EndInvoke("GetGenVoucherTypes", _args, result)));
            }
            public System.IAsyncResult BeginGetCurentUserId(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetCurentUserId", _args, callback, asyncState);
            }
            /// <summary>
            /// The reply is cast to a string-to-string dictionary. Its keys and values are whatever
            /// the service returns, and this method does not inspect them.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> EndGetCurentUserId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetCurentUserId", _args, result)));
            }
            /// <summary>
            /// This operation and GetListDraftApprovedAll take the same argument type. Only the
            /// operation name string decides which service operation runs, and each returns a
            /// different collection type.
            /// </summary>
            public System.IAsyncResult BeginGetListDraftApproved(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                return base.BeginInvoke("GetListDraftApproved", _args, callback, asyncState);
            }
            /// <summary>
            /// Must receive the IAsyncResult from BeginGetListDraftApproved. A result from the All
            /// variant would reach a call whose cast expects Invoice_Acc items.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Acc> EndGetListDraftApproved(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Acc>)(base.EndInvoke("GetListDraftApproved", _args, result)));
            }
            public System.IAsyncResult BeginGetListDraftApprovedAll(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                return base.BeginInvoke("GetListDraftApprovedAll", _args, callback, asyncState);
            }
            /// <summary>
            /// Casts to a collection of InvApprovedDraftEntity rather than Invoice_Acc, matching
            /// the contract for the All operation.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.InvApprovedDraftEntity> EndGetListDraftApprovedAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.InvApprovedDraftEntity>)(base.EndInvoke("GetListDraftApprovedAll", _args, result)));
            }
            public System.IAsyncResult BeginDeleteDraftInvoice(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The decimal id is boxed into the object array. The channel serializes it
                // according to the contract's declared parameter type.
                _args[0] = id;
                return base.BeginInvoke("DeleteDraftInvoice", _args, callback, asyncState);
			}
            /// <summary>
            /// Faults raised by the service surface here when EndInvoke runs, not in the Begin
            /// call. Callers should therefore handle exceptions around End.
            /// </summary>
            public string EndDeleteDraftInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteDraftInvoice", _args, result)));
            }
            /// <summary>
            /// DeleteDraftVoucher mirrors DeleteDraftInvoice and differs only in the operation name
            /// string. A typo in that string compiles cleanly but fails at run time.
            /// </summary>
            public System.IAsyncResult BeginDeleteDraftVoucher(decimal id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("DeleteDraftVoucher", _args, callback, asyncState);
            }
            public string EndDeleteDraftVoucher(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("DeleteDraftVoucher", _args, result)));
            }
            /// <summary>
            /// ApprovedInvoice and ApprovedVouchers share prcApprovedDraft_ApprovedArg, so the
            /// operation name alone selects invoice or voucher approval on the service.
            /// </summary>
            public System.IAsyncResult BeginApprovedInvoice(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                return base.BeginInvoke("ApprovedInvoice", _args, callback, asyncState);
            }
            public string EndApprovedInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ApprovedInvoice", _args, result)));
            }
            public System.IAsyncResult BeginApprovedVouchers(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                return base.BeginInvoke("ApprovedVouchers", _args, callback, asyncState);
            }
            /// <summary>
            /// The name passed to EndInvoke must be the same string used in BeginApprovedVouchers,
            /// or the channel cannot match the reply to this operation.
            /// </summary>
            public string EndApprovedVouchers(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ApprovedVouchers", _args, result)));
            }
        }
    }
}
