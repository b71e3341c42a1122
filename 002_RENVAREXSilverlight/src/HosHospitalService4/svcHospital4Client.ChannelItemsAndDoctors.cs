/*
 * Implements each asynchronous operation of the svcHospital4 contract on a client channel. Each
 * Begin method packs the caller's arguments into an object array and passes it, with the
 * operation's name, to ChannelBase.BeginInvoke, which sends the request and returns an
 * IAsyncResult. The matching End method gives that IAsyncResult and the same name to
 * ChannelBase.EndInvoke, then casts the untyped reply to the contract's return type. The channel
 * declares no fields, so everything that ties a Begin call to its End call travels in the
 * IAsyncResult. A caller must call Begin first, then End with the exact IAsyncResult it returned,
 * either inside the callback or after waiting on it.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;

    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        private partial class svcHospital4ClientChannel : System.ServiceModel.ClientBase<svcHospital4>.ChannelBase<svcHospital4>, svcHospital4 {
            
            /// <summary>
            /// Sends SavePInvoices with one invoice header, six InvInvoicesD lists and a
            /// HosProcedureDrs list, eight arguments in all. They reach the service by array slot,
            /// so the slot order must follow the contract's parameter order, not the digits in the
            /// parameter names. For example, invoiceDList8 is the seventh argument and goes in slot
            /// 6, and vProcedureDrs follows it in slot 7.
            /// </summary>
            public System.IAsyncResult BeginSavePInvoices(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList1, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList3, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList4, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList5, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList8, System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> vProcedureDrs, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the parameter count without callback and asyncState.
                // Here that is 8, for slots 0 to 7. If a parameter is added without growing the
                // array, assigning its slot throws IndexOutOfRangeException before anything is
                // sent.
                object[] _args = new object[8];
                _args[0] = invoice;
                _args[1] = invoiceDList1;
                _args[2] = invoiceDList2;
                _args[3] = invoiceDList3;
                _args[4] = invoiceDList4;
                _args[5] = invoiceDList5;
                _args[6] = invoiceDList8;
                _args[7] = vProcedureDrs;
                // The operation name string must match the contract's operation name exactly,
                // because BeginInvoke looks the operation up by this name. callback and asyncState
                // are passed through unchanged, so the callback later sees asyncState as the
                // AsyncState of the IAsyncResult.
                return base.BeginInvoke("SavePInvoices", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Finishes SavePInvoices. The empty array tells EndInvoke there are no out or ref
            /// values to copy back, so the whole result is the method's return value.
            /// </summary>
            public bool EndSavePInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Errors raised during the call surface from EndInvoke, before the cast runs. The
                // cast then unboxes the reply, which must be a boxed bool for the unbox to
                // succeed.
                return ((bool)(base.EndInvoke("SavePInvoices", _args, result)));
            }
            
            /// <summary>
            /// DeleteInvInvoice sends the whole InvInvoices entity as its only argument, rather
            /// than a key, so the caller must hold a loaded invoice object before it can request
            /// the delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvInvoice(RENVAREX.Entities.INV.InvInvoices invoice, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invoice;
                return base.BeginInvoke("DeleteInvInvoice", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Same pattern as EndSavePInvoices: no out values, and the reply is unboxed to bool.
            /// The name passed here must be the same one used in BeginDeleteInvInvoice.
            /// </summary>
            public bool EndDeleteInvInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeleteInvInvoice", _args, result)));
            }
            
            /// <summary>
            /// SaveInvInvoices sends the header in slot 0 and its detail list in slot 1. Unlike
            /// SavePInvoices, which returns a bool, this operation replies with an InvInvoices
            /// object.
            /// </summary>
            public System.IAsyncResult BeginSaveInvInvoices(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> vInvoiceDList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invoice;
                _args[1] = vInvoiceDList;
                return base.BeginInvoke("SaveInvInvoices", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is cast to InvInvoices. A reference-type cast lets a null reply through as
            /// null, so callers should check for null before reading fields.
            /// </summary>
            public RENVAREX.Entities.INV.InvInvoices EndSaveInvInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.INV.InvInvoices)(base.EndInvoke("SaveInvInvoices", _args, result)));
            }
            
            /// <summary>
            /// The key is Nullable&lt;decimal&gt;, so a null id can be boxed into slot 0 and sent.
            /// BeginGetInvoiceDByPId below takes a plain decimal and can never send null.
            /// </summary>
            public System.IAsyncResult BeginListInvInvoicesDByPId(System.Nullable<decimal> id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("ListInvInvoicesDByPId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is cast to an ObservableCollection of InvInvoicesD. GetInvoiceDByPId
            /// further down casts to the same collection type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> EndListInvInvoicesDByPId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(base.EndInvoke("ListInvInvoicesDByPId", _args, result)));
            }
            
            /// <summary>
            /// GetInvoiceDByPId boxes the non-nullable decimal pId into slot 0. Apart from the key
            /// type, its shape matches ListInvInvoicesDByPId.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDByPId(decimal pId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pId;
                return base.BeginInvoke("GetInvoiceDByPId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> EndGetInvoiceDByPId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(base.EndInvoke("GetInvoiceDByPId", _args, result)));
            }
            
            /// <summary>
            /// GetInvoicesByPId takes the same decimal key as GetInvoiceDByPId. It returns
            /// InvInvoices headers, whereas GetInvoiceDByPId returns InvInvoicesD detail rows.
            /// </summary>
            public System.IAsyncResult BeginGetInvoicesByPId(decimal pId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pId;
                return base.BeginInvoke("GetInvoicesByPId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> EndGetInvoicesByPId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices>)(base.EndInvoke("GetInvoicesByPId", _args, result)));
            }
            
            /// <summary>
            /// SavePatientInvoice sends a HosPatientInvoice header in slot 0 and its
            /// HosPatientInvoiceD lines in slot 1. The reply is a bool.
            /// </summary>
            public System.IAsyncResult BeginSavePatientInvoice(HosPatientInvoice vPatientInvoice, System.Collections.ObjectModel.ObservableCollection<HosPatientInvoiceD> list, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPatientInvoice;
                _args[1] = list;
                return base.BeginInvoke("SavePatientInvoice", _args, callback, asyncState);
            }
            
            public bool EndSavePatientInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("SavePatientInvoice", _args, result)));
            }
            
            /// <summary>
            /// DeletePatientInvoice sends only a nullable key, unlike DeleteInvInvoice, which sends
            /// a whole entity.
            /// </summary>
            public System.IAsyncResult BeginDeletePatientInvoice(System.Nullable<decimal> vPId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPId;
                return base.BeginInvoke("DeletePatientInvoice", _args, callback, asyncState);
            }
            
            public bool EndDeletePatientInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("DeletePatientInvoice", _args, result)));
            }
            
            /// <summary>
            /// Sends the nullable key in slot 0 and the bool colect in slot 1. Both are boxed, so a
            /// swapped slot order would still compile but would pair each value with the wrong
            /// service parameter.
            /// </summary>
            public System.IAsyncResult BeginListPatientInvoices(System.Nullable<decimal> vPId, bool colect, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPId;
                _args[1] = colect;
                return base.BeginInvoke("ListPatientInvoices", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is a collection of HosPatientInvoiceD detail rows, not HosPatientInvoice
            /// headers.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosPatientInvoiceD> EndListPatientInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosPatientInvoiceD>)(base.EndInvoke("ListPatientInvoices", _args, result)));
            }
            
            /// <summary>
            /// FindPatientInvoice uses the same nullable key as DeletePatientInvoice and
            /// ListPatientInvoices. It replies with a single HosPatientInvoice.
            /// </summary>
            public System.IAsyncResult BeginFindPatientInvoice(System.Nullable<decimal> vPId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPId;
                return base.BeginInvoke("FindPatientInvoice", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A single-object reply cast to HosPatientInvoice. A null reply passes through this
            /// cast as null.
            /// </summary>
            public HosPatientInvoice EndFindPatientInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((HosPatientInvoice)(base.EndInvoke("FindPatientInvoice", _args, result)));
            }
            
            /// <summary>
            /// reOrderKey takes no arguments, so the request array is empty.
            /// </summary>
            public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("reOrderKey", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is unboxed to int and must arrive as a boxed int. Unboxing a null reply to
            /// int would throw NullReferenceException, unlike the Nullable&lt;decimal&gt; End
            /// methods below.
            /// </summary>
            public int EndreOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("reOrderKey", _args, result)));
            }
            
            /// <summary>
            /// The first parameter happens to share the operation's name, ListInvItems, but it is a
            /// decimal value sent in slot 0. The int vItmType follows in slot 1.
            /// </summary>
            public System.IAsyncResult BeginListInvItems(decimal ListInvItems, int vItmType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ListInvItems;
                _args[1] = vItmType;
                return base.BeginInvoke("ListInvItems", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("ListInvItems", _args, result)));
            }
            
            /// <summary>
            /// ListInvItemsSub sends no arguments, and its reply has the same InvItems collection
            /// type as ListInvItems.
            /// </summary>
            public System.IAsyncResult BeginListInvItemsSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ListInvItemsSub", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItemsSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("ListInvItemsSub", _args, result)));
            }
            
            /// <summary>
            /// This method and the two that follow all take the same decimal vItm_Id in slot 0.
            /// They differ only in operation name and reply type.
            /// </summary>
            public System.IAsyncResult BeginListInvItemsStoresQuantityV(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                return base.BeginInvoke("ListInvItemsStoresQuantityV", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is a collection of string-keyed dictionaries, so callers read each value
            /// by key name and must cast each object value themselves.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndListInvItemsStoresQuantityV(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(base.EndInvoke("ListInvItemsStoresQuantityV", _args, result)));
            }
            
            public System.IAsyncResult BeginListInvItemsAccRef_Accounts(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                return base.BeginInvoke("ListInvItemsAccRef_Accounts", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply type comes from the OtherEntities namespace, not INV, so it needs a
            /// different using or full name at call sites.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> EndListInvItemsAccRef_Accounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts>)(base.EndInvoke("ListInvItemsAccRef_Accounts", _args, result)));
            }
            
            public System.IAsyncResult BeginListInvItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                return base.BeginInvoke("ListInvItemsUnits", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> EndListInvItemsUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits>)(base.EndInvoke("ListInvItemsUnits", _args, result)));
            }
            
            /// <summary>
            /// IsItmNumExistAll, IsItmNumExistMain and IsItmNumExistSub share one shape: a string
            /// in slot 0 and an int reply. Only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginIsItmNumExistAll(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                return base.BeginInvoke("IsItmNumExistAll", _args, callback, asyncState);
            }
            
            public int EndIsItmNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("IsItmNumExistAll", _args, result)));
            }
            
            /// <summary>
            /// SubItemsCount sends a decimal id and unboxes the reply to int, using the same cast
            /// rule as the other int End methods.
            /// </summary>
            public System.IAsyncResult BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainID;
                return base.BeginInvoke("SubItemsCount", _args, callback, asyncState);
            }
            
            public int EndSubItemsCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("SubItemsCount", _args, result)));
            }
            
            public System.IAsyncResult BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                return base.BeginInvoke("IsItmNumExistMain", _args, callback, asyncState);
            }
            
            public int EndIsItmNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("IsItmNumExistMain", _args, result)));
            }
            
            public System.IAsyncResult BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                return base.BeginInvoke("IsItmNumExistSub", _args, callback, asyncState);
            }
            
            public int EndIsItmNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("IsItmNumExistSub", _args, result)));
            }
            
            /// <summary>
            /// GetItmFromItmNumSub and GetItmFromItmNum send the string number in slot 0 and the
            /// int type in slot 1. GetItmFromItmNumMain and GetItmSubFromItmNum send the string
            /// alone.
            /// </summary>
            public System.IAsyncResult BeginGetItmFromItmNumSub(string vItmNum, int vItmType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmNum;
                _args[1] = vItmType;
                return base.BeginInvoke("GetItmFromItmNumSub", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmNumSub", _args, result)));
            }
            
            /// <summary>
            /// GetItmFromItmId sends a nullable id but still replies with a collection, so callers
            /// read the first element rather than receiving a single item.
            /// </summary>
            public System.IAsyncResult BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                return base.BeginInvoke("GetItmFromItmId", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmId", _args, result)));
            }
            
            /// <summary>
            /// The reply is a collection of GetOrderKey objects, not InvItems, although the string
            /// argument has the same form as in the GetItm lookups around it.
            /// </summary>
            public System.IAsyncResult BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                return base.BeginInvoke("GetItmOrderKeyFromItmNum", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<GetOrderKey>)(base.EndInvoke("GetItmOrderKeyFromItmNum", _args, result)));
            }
            
            public System.IAsyncResult BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                return base.BeginInvoke("GetItmFromItmNumMain", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmNumMain", _args, result)));
            }
            
            public System.IAsyncResult BeginGetItmFromItmNum(string vItmNum, int vItmType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmNum;
                _args[1] = vItmType;
                return base.BeginInvoke("GetItmFromItmNum", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmNum", _args, result)));
            }
            
            public System.IAsyncResult BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                return base.BeginInvoke("GetItmSubFromItmNum", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmSubFromItmNum", _args, result)));
            }
            
            /// <summary>
            /// The parameter name vItmNumOrginal is used as written. It is still a single string in
            /// slot 0, like the neighbouring lookups.
            /// </summary>
            public System.IAsyncResult BeginGetItmSubFromItmNumOrginal(string vItmNumOrginal, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNumOrginal;
                return base.BeginInvoke("GetItmSubFromItmNumOrginal", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNumOrginal(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmSubFromItmNumOrginal", _args, result)));
            }
            
            /// <summary>
            /// Looks items up by a barcode string in slot 0 and returns the same InvItems
            /// collection type as the number-based lookups.
            /// </summary>
            public System.IAsyncResult BeginGetItmSubFromBarcode(string vBarcode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBarcode;
                return base.BeginInvoke("GetItmSubFromBarcode", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromBarcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmSubFromBarcode", _args, result)));
            }
            
            /// <summary>
            /// GetRowOfItm has the same signature as GetItmFromItmId: a nullable id and an InvItems
            /// collection reply.
            /// </summary>
            public System.IAsyncResult BeginGetRowOfItm(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                return base.BeginInvoke("GetRowOfItm", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetRowOfItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetRowOfItm", _args, result)));
            }
            
            /// <summary>
            /// Save sends four values in fixed slots: the item record, its units, its account
            /// references and a list of DeletedEntityInfo. Reordering the slots would pair each
            /// collection with the wrong service parameter, because none of them is checked by type
            /// here.
            /// </summary>
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vInvItemsRecord;
                _args[1] = vInvItemsUnitsRecords;
                _args[2] = vInvItemsAccRefRecords;
                _args[3] = vDeletedEntitiesInfo;
                return base.BeginInvoke("Save", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Because the target is Nullable&lt;decimal&gt;, a null reply unboxes to a null value
            /// instead of throwing. Callers must check HasValue before reading Value.
            /// </summary>
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
            }
            
            /// <summary>
            /// Delete sends the nullable item id in slot 0 and the DeletedEntityInfo list in slot
            /// 1, the same list type that Save carries in its last slot.
            /// </summary>
            public System.IAsyncResult BeginDelete(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmId;
                _args[1] = vDeletedEntitiesInfo;
                return base.BeginInvoke("Delete", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is unboxed to Nullable&lt;decimal&gt;, with the same null handling as
            /// EndSave.
            /// </summary>
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
            }
            
            /// <summary>
            /// GetAllPriceListMDrs sends a non-nullable doctor id and the vIsAdminUser flag. Many
            /// doctor and specialty operations below pass that flag as their last argument as well.
            /// </summary>
            public System.IAsyncResult BeginGetAllPriceListMDrs(decimal vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetAllPriceListMDrs", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> EndGetAllPriceListMDrs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs>)(base.EndInvoke("GetAllPriceListMDrs", _args, result)));
            }
            
            /// <summary>
            /// FillComboes sends a collection of type-name strings as one argument in slot 0.
            /// FillComboes2 below sends nothing, but both reply with ListOfCombo collections.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeNames;
                return base.BeginInvoke("FillComboes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
            }
            
            public System.IAsyncResult BeginFillComboes2(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboes2", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes2(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes2", _args, result)));
            }
            
            /// <summary>
            /// Sends four values in this order: nullable vDrId, nullable vInsPId, non-nullable
            /// vInsNum and vIsAdminUser. The first two can go out as null, the last two cannot.
            /// </summary>
            public System.IAsyncResult BeginGetInsPContByInsPIdAndDrId(System.Nullable<decimal> vDrId, System.Nullable<decimal> vInsPId, decimal vInsNum, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vDrId;
                _args[1] = vInsPId;
                _args[2] = vInsNum;
                _args[3] = vIsAdminUser;
                return base.BeginInvoke("GetInsPContByInsPIdAndDrId", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Replies with a single HosInsPatientContract, cast by reference, so a null reply
            /// passes through as null.
            /// </summary>
            public HosInsPatientContract EndGetInsPContByInsPIdAndDrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((HosInsPatientContract)(base.EndInvoke("GetInsPContByInsPIdAndDrId", _args, result)));
            }
            
            /// <summary>
            /// SaveMDoctor sends the HosDoctors entity and the admin flag. Its End method returns a
            /// Nullable&lt;decimal&gt;, not the saved entity.
            /// </summary>
            public System.IAsyncResult BeginSaveMDoctor(HosDoctors vDoctor, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDoctor;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("SaveMDoctor", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveMDoctor(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMDoctor", _args, result)));
            }
            
            /// <summary>
            /// GetMDoctor uses the same argument pair as SaveMDoctor, with the id in place of the
            /// entity, and replies with a single HosDoctors.
            /// </summary>
            public System.IAsyncResult BeginGetMDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetMDoctor", _args, callback, asyncState);
            }
            
            public HosDoctors EndGetMDoctor(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((HosDoctors)(base.EndInvoke("GetMDoctor", _args, result)));
            }
            
            /// <summary>
            /// SaveMAppointment sends only the appointment entity, with no admin flag, unlike the
            /// doctor and specialty saves.
            /// </summary>
            public System.IAsyncResult BeginSaveMAppointment(HosAppointments vHosAppointments, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHosAppointments;
                return base.BeginInvoke("SaveMAppointment", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveMAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMAppointment", _args, result)));
            }
            
            /// <summary>
            /// SaveOneProcedureDrs sends one HosProcedureDrs entity, whereas SavePInvoices carries
            /// a whole collection of them in its last slot.
            /// </summary>
            public System.IAsyncResult BeginSaveOneProcedureDrs(HosProcedureDrs vProcedureDrs, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vProcedureDrs;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("SaveOneProcedureDrs", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveOneProcedureDrs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveOneProcedureDrs", _args, result)));
            }
            
            /// <summary>
            /// DeleteAppointment and DeleteDoctor each send only a DeletedEntityInfo collection,
            /// with no separate id argument, unlike Delete above.
            /// </summary>
            public System.IAsyncResult BeginDeleteAppointment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteAppointment", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteAppointment", _args, result)));
            }
            
            /// <summary>
            /// GetAllDPayment sends a nullable payment key and replies with a HosPayment
            /// collection.
            /// </summary>
            public System.IAsyncResult BeginGetAllDPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPayMId;
                return base.BeginInvoke("GetAllDPayment", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HosPayment> EndGetAllDPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosPayment>)(base.EndInvoke("GetAllDPayment", _args, result)));
            }
            
            /// <summary>
            /// The appointment date travels as a string, passed to the service unchanged. Its
            /// format is not checked or converted here.
            /// </summary>
            public System.IAsyncResult BeginGetAllDAppointmentMain(string vAppDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAppDate;
                return base.BeginInvoke("GetAllDAppointmentMain", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HosAppointments> EndGetAllDAppointmentMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosAppointments>)(base.EndInvoke("GetAllDAppointmentMain", _args, result)));
            }
            
            /// <summary>
            /// Sends a nullable procedure id named vPorcId and replies with a single
            /// HosSpecialtyDrs rather than a collection.
            /// </summary>
            public System.IAsyncResult BeginGetSpecialtyDrsByPorcId(System.Nullable<decimal> vPorcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPorcId;
                return base.BeginInvoke("GetSpecialtyDrsByPorcId", _args, callback, asyncState);
            }
            
            public HosSpecialtyDrs EndGetSpecialtyDrsByPorcId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((HosSpecialtyDrs)(base.EndInvoke("GetSpecialtyDrsByPorcId", _args, result)));
            }
            
            /// <summary>
            /// SaveSpecialtyDr follows the same entity-plus-admin-flag shape as SaveMDoctor and
            /// SaveOneProcedureDrs, and returns a Nullable&lt;decimal&gt;.
            /// </summary>
            public System.IAsyncResult BeginSaveSpecialtyDr(HosSpecialtyDrs vSpecialtyDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vSpecialtyDr;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("SaveSpecialtyDr", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveSpecialtyDr(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSpecialtyDr", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteDoctor(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteDoctor", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteDoctor(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteDoctor", _args, result)));
            }
            
            /// <summary>
            /// GetSpecialtiesDoctor sends a nullable doctor id and the flag, and replies with a
            /// HosSpecialtyDrs collection.
            /// </summary>
            public System.IAsyncResult BeginGetSpecialtiesDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetSpecialtiesDoctor", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HosSpecialtyDrs> EndGetSpecialtiesDoctor(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosSpecialtyDrs>)(base.EndInvoke("GetSpecialtiesDoctor", _args, result)));
            }
            
            /// <summary>
            /// GetMaxNum sends tableName in slot 0 and key in slot 1 as plain strings. Neither is
            /// checked here, and the reply is unboxed to int.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNum(string tableName, string key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = tableName;
                _args[1] = key;
                return base.BeginInvoke("GetMaxNum", _args, callback, asyncState);
            }
            
            public int EndGetMaxNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNum", _args, result)));
            }
            
            /// <summary>
            /// GetMaxNumDoctor and GetMaxNumAppointment take no arguments. Each gets an int reply
            /// under the same unboxing rule as EndGetMaxNum.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumDoctor(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumDoctor", _args, callback, asyncState);
            }
            
            public int EndGetMaxNumDoctor(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumDoctor", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxNumAppointment(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumAppointment", _args, callback, asyncState);
            }
            
            public int EndGetMaxNumAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumAppointment", _args, result)));
            }
            
            /// <summary>
            /// GetMaxNumPriceListMDr is the only max-number operation that takes arguments: a
            /// nullable doctor id and the admin flag.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumPriceListMDr(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetMaxNumPriceListMDr", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes the reply to int, so it must arrive as a boxed int, as with the other int
            /// End methods.
            /// </summary>
            public int EndGetMaxNumPriceListMDr(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumPriceListMDr", _args, result)));
            }
        }
    }
}
