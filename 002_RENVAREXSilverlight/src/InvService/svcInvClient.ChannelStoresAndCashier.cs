/*
 * Sends asynchronous calls for the svcInv service contract through a WCF client channel, with each
 * operation split into a Begin method that starts the call and an End method that finishes it.
 * Each Begin method packs its parameters into an object array in the contract's parameter order.
 * It then hands that array, the operation name as a string, the caller's callback and the state
 * object to ChannelBase.BeginInvoke. The matching End method passes the IAsyncResult from that
 * Begin call to ChannelBase.EndInvoke under the same name, then casts the returned object to the
 * operation's result type. Callers start with Begin and call the End of the same name once the
 * callback fires, so the two name strings of a pair must stay identical.
 */
namespace RENVAREX.Silverlight.InvService {
    using System.Windows.Browser;
    using System;
    using System.Net.Security;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Collections.ObjectModel;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.INV;
    using RENVAREX.Entities.OtherEntities;
    
    
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        private partial class svcInvClientChannel : System.ServiceModel.ClientBase<svcInv>.ChannelBase<svcInv>, svcInv {

            /// <summary>
            /// The empty array tells EndInvoke there are no out or ref values to copy back. Casting
            /// to a nullable decimal turns a null reply into null instead of throwing, which holds
            /// for every nullable-decimal completion in this class.
            /// </summary>
            public System.Nullable<decimal> EndSaveInvEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInvEmployees", _args, result)));
            }

            /// <summary>
            /// The DeletedEntityInfo collection travels as the operation's single argument in slot
            /// 0. An empty collection is still sent as that one element, and nothing here checks
            /// its contents.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvEmployees(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteInvEmployees", _args, callback, asyncState);
            }

            /// <summary>
            /// The result passed in must be the IAsyncResult that BeginDeleteInvEmployees returned.
            /// EndInvoke pairs it with the pending call by that object and the name string, so the
            /// string here must match the Begin method's string exactly.
            /// </summary>
            public System.Nullable<decimal> EndDeleteInvEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvEmployees", _args, result)));
            }

            /// <summary>
            /// Operations without parameters still pass a zero-length array, because BeginInvoke
            /// takes the argument list as an array even when the contract has no inputs.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInvEmployees(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxInvEmployees", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is cast to string, so a null from the service comes back as null. Under
            /// this Begin/End pattern, a service fault or communication error surfaces when the End
            /// method runs, not in the Begin method.
            /// </summary>
            public string EndGetMaxInvEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxInvEmployees", _args, result)));
            }

            /// <summary>
            /// invId is a nullable decimal; boxing it puts either the value or a null reference
            /// into slot 0, and the null is sent as is rather than being replaced with zero.
            /// </summary>
            public System.IAsyncResult BeginGetInvPosCardsEntity(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invId;
                return base.BeginInvoke("GetInvPosCardsEntity", _args, callback, asyncState);
            }

            /// <summary>
            /// EndInvoke returns a plain object, so this cast is what gives the caller a typed
            /// ObservableCollection of InvPosCardsEntity. A reply of any other type throws
            /// InvalidCastException here.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosCardsEntity> EndGetInvPosCardsEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosCardsEntity>)(base.EndInvoke("GetInvPosCardsEntity", _args, result)));
            }

            /// <summary>
            /// Sends one InvPosCardsEntity. That is the element type of the collection
            /// GetInvPosCardsEntity returns, so an item read through that call can be passed
            /// straight back here.
            /// </summary>
            public System.IAsyncResult BeginUpdatePosCards(RENVAREX.Entities.OtherEntities.InvPosCardsEntity invPosCardsEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invPosCardsEntity;
                return base.BeginInvoke("UpdatePosCards", _args, callback, asyncState);
            }

            /// <summary>
            /// The nullable decimal reply is returned to the caller unchanged; no check on its
            /// value happens in this class.
            /// </summary>
            public System.Nullable<decimal> EndUpdatePosCards(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("UpdatePosCards", _args, result)));
            }

            /// <summary>
            /// The local parameter name does not reach the service. Only the position in the array
            /// counts, so invStorRefId must stay in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetInvStoreReferences(System.Nullable<decimal> invStorRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invStorRefId;
                return base.BeginInvoke("GetInvStoreReferences", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single InvStoreReferences object rather than a collection. Because the
            /// cast targets a reference type, a null reply passes through as null.
            /// </summary>
            public RENVAREX.Entities.INV.InvStoreReferences EndGetInvStoreReferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.INV.InvStoreReferences)(base.EndInvoke("GetInvStoreReferences", _args, result)));
            }

            /// <summary>
            /// Pairs with GetInvStoreReferences, since the entity type sent here is the type that
            /// call returns. The whole entity goes in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveInvStoreReferences(RENVAREX.Entities.INV.InvStoreReferences invStoreReferences, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invStoreReferences;
                return base.BeginInvoke("SaveInvStoreReferences", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveInvStoreReferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInvStoreReferences", _args, result)));
            }

            /// <summary>
            /// Delete operations in this class take a DeletedEntityInfo collection rather than raw
            /// ids, so one call can carry several entries.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvStoreReferences(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteInvStoreReferences", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes BeginDeleteInvStoreReferences. The nullable decimal reply goes to the
            /// caller unchanged.
            /// </summary>
            public System.Nullable<decimal> EndDeleteInvStoreReferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvStoreReferences", _args, result)));
            }

            /// <summary>
            /// Each GetMax operation here returns a string, not a number. A caller that needs
            /// arithmetic has to parse the text itself.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInvStorRefNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxInvStorRefNum", _args, callback, asyncState);
            }

            /// <summary>
            /// A string cast lets a null reply through as null, so callers should expect that case
            /// as well as an empty string.
            /// </summary>
            public string EndGetMaxInvStorRefNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxInvStorRefNum", _args, result)));
            }

            /// <summary>
            /// storIdMain is a nullable decimal; a null value is sent as null in slot 0, with no
            /// default substituted here.
            /// </summary>
            public System.IAsyncResult BeginGetInvStoreReferencesRelation(System.Nullable<decimal> storIdMain, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = storIdMain;
                return base.BeginInvoke("GetInvStoreReferencesRelation", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a collection of InvStoreReferencesRelation, the same type
            /// BeginSaveInvStoreReferencesRelation sends as a single entity.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvStoreReferencesRelation> EndGetInvStoreReferencesRelation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvStoreReferencesRelation>)(base.EndInvoke("GetInvStoreReferencesRelation", _args, result)));
            }

            /// <summary>
            /// The single relation entity fills slot 0. Any key or detail fields travel inside that
            /// object, not as separate arguments.
            /// </summary>
            public System.IAsyncResult BeginSaveInvStoreReferencesRelation(RENVAREX.Entities.INV.InvStoreReferencesRelation invStoreReferencesRelation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invStoreReferencesRelation;
                return base.BeginInvoke("SaveInvStoreReferencesRelation", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveInvStoreReferencesRelation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInvStoreReferencesRelation", _args, result)));
            }

            /// <summary>
            /// Same argument shape as the other delete operations: one DeletedEntityInfo collection
            /// in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvStoreReferencesRelation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteInvStoreReferencesRelation", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteInvStoreReferencesRelation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvStoreReferencesRelation", _args, result)));
            }

            /// <summary>
            /// The FillComboes operations take no input and return ListOfCombo collections. Several
            /// of them exist here, told apart only by their name strings.
            /// </summary>
            public System.IAsyncResult BeginFillComboesStoreReferencesRelation(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesStoreReferencesRelation", _args, callback, asyncState);
            }

            /// <summary>
            /// Every FillComboes completion returns the same ListOfCombo collection type. The cast
            /// alone cannot tell which operation answered, so the name string is what ties this End
            /// to its Begin.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesStoreReferencesRelation(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesStoreReferencesRelation", _args, result)));
            }
            
            /// <summary>
            /// Takes a ChangCardAccEntity as its one argument in slot 0 and starts the
            /// UpdateCardAcc operation.
            /// </summary>
            public System.IAsyncResult BeginUpdateCardAcc(RENVAREX.Entities.OtherEntities.ChangCardAccEntity changCardAccEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = changCardAccEntity;
                return base.BeginInvoke("UpdateCardAcc", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the nullable decimal reply of UpdateCardAcc unchanged.
            /// </summary>
            public System.Nullable<decimal> EndUpdateCardAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("UpdateCardAcc", _args, result)));
            }

            /// <summary>
            /// Unlike most id parameters here, posDisPerId is a plain decimal, so callers cannot
            /// pass null. A default of 0 is sent as 0.
            /// </summary>
            public System.IAsyncResult BeginGetInvPosDiscountPercentFromPosDisPerId(decimal posDisPerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = posDisPerId;
                return base.BeginInvoke("GetInvPosDiscountPercentFromPosDisPerId", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns one InvPosDiscountPercent. This is the same type
            /// BeginSaveInvPosDiscountPercent sends, so a loaded record can be edited and sent
            /// back.
            /// </summary>
            public RENVAREX.Entities.INV.InvPosDiscountPercent EndGetInvPosDiscountPercentFromPosDisPerId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.INV.InvPosDiscountPercent)(base.EndInvoke("GetInvPosDiscountPercentFromPosDisPerId", _args, result)));
            }

            /// <summary>
            /// The InvPosDiscountPercent entity goes whole in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveInvPosDiscountPercent(RENVAREX.Entities.INV.InvPosDiscountPercent invPosDiscountPercent, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invPosDiscountPercent;
                return base.BeginInvoke("SaveInvPosDiscountPercent", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveInvPosDiscountPercent(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInvPosDiscountPercent", _args, result)));
            }

            /// <summary>
            /// One DeletedEntityInfo collection in slot 0, matching the other delete operations.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvPosDiscountPercent(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteInvPosDiscountPercent", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteInvPosDiscountPercent(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvPosDiscountPercent", _args, result)));
            }

            /// <summary>
            /// Parameterless call; the reply comes back as text through EndGetMaxPosDisPerNum.
            /// </summary>
            public System.IAsyncResult BeginGetMaxPosDisPerNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxPosDisPerNum", _args, callback, asyncState);
            }

            public string EndGetMaxPosDisPerNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxPosDisPerNum", _args, result)));
            }

            /// <summary>
            /// Starts the FillComboesInsurances operation with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFillComboesInsurances(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesInsurances", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesInsurances(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesInsurances", _args, result)));
            }

            /// <summary>
            /// insrncId is nullable here, while BeginGetInsrncdClncPercent takes the same name as a
            /// plain decimal, so values may need converting between the two calls.
            /// </summary>
            public System.IAsyncResult BeginGetInvInsurancesEntity(System.Nullable<decimal> insrncId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = insrncId;
                return base.BeginInvoke("GetInvInsurancesEntity", _args, callback, asyncState);
            }

            /// <summary>
            /// The read returns InvInsurancesEntity from the OtherEntities namespace.
            /// BeginSaveInsurances instead sends InvInsurances from the INV namespace plus separate
            /// collections, so the read and write shapes differ.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.InvInsurancesEntity EndGetInvInsurancesEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.InvInsurancesEntity)(base.EndInvoke("GetInvInsurancesEntity", _args, result)));
            }
            
            /// <summary>
            /// Three arguments go in fixed slots: the InvInsurances header at 0, the InvInsurancesD
            /// collection at 1 and the DeletedEntityInfo collection at 2. One call therefore
            /// carries header, detail rows and rows to delete together. Swapping slots would send
            /// values to the wrong contract parameters.
            /// </summary>
            public System.IAsyncResult BeginSaveInsurances(RENVAREX.Entities.INV.InvInsurances invInsurances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD> obsInvInsurancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = invInsurances;
                _args[1] = obsInvInsurancesD;
                _args[2] = obsDeletedEntitiesInfo;
                return base.BeginInvoke("SaveInsurances", _args, callback, asyncState);
            }

            /// <summary>
            /// A single nullable decimal answers for the whole combined send of header, detail rows
            /// and deletions.
            /// </summary>
            public System.Nullable<decimal> EndSaveInsurances(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInsurances", _args, result)));
            }

            /// <summary>
            /// Sends only the DeletedEntityInfo collection, with no header entity, unlike
            /// BeginSaveInsurances.
            /// </summary>
            public System.IAsyncResult BeginDeleteInsurances(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteInsurances", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteInsurances(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInsurances", _args, result)));
            }

            /// <summary>
            /// Parameterless call whose text reply is read by EndGetMaxInsrncNum.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInsrncNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxInsrncNum", _args, callback, asyncState);
            }

            public string EndGetMaxInsrncNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxInsrncNum", _args, result)));
            }

            /// <summary>
            /// The nullable invId goes in slot 0, the same parameter shape as
            /// BeginGetInvPosCardsEntity.
            /// </summary>
            public System.IAsyncResult BeginGetInvInsuranceBillEntity(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invId;
                return base.BeginInvoke("GetInvInsuranceBillEntity", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single InvInsuranceBillEntity object. BeginSaveInsuranceBill sends a
            /// different type, InvInsuranceBill.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.InvInsuranceBillEntity EndGetInvInsuranceBillEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.InvInsuranceBillEntity)(base.EndInvoke("GetInvInsuranceBillEntity", _args, result)));
            }

            /// <summary>
            /// The InvInsuranceBill entity fills slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveInsuranceBill(RENVAREX.Entities.INV.InvInsuranceBill invInsuranceBill, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invInsuranceBill;
                return base.BeginInvoke("SaveInsuranceBill", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveInsuranceBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveInsuranceBill", _args, result)));
            }

            /// <summary>
            /// One DeletedEntityInfo collection in slot 0.
            /// </summary>
            public System.IAsyncResult BeginDeleteInsuranceBill(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteInsuranceBill", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteInsuranceBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInsuranceBill", _args, result)));
            }

            /// <summary>
            /// Parameterless call; EndGetMaxInsrncBillNum reads the reply as a string.
            /// </summary>
            public System.IAsyncResult BeginGetMaxInsrncBillNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxInsrncBillNum", _args, callback, asyncState);
            }

            public string EndGetMaxInsrncBillNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxInsrncBillNum", _args, result)));
            }

            /// <summary>
            /// Two plain decimals go in order, insrncId then comIdDegree, and neither can be null.
            /// </summary>
            public System.IAsyncResult BeginGetInsrncdClncPercent(decimal insrncId, decimal comIdDegree, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = insrncId;
                _args[1] = comIdDegree;
                return base.BeginInvoke("GetInsrncdClncPercent", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is unboxed to double, a non-nullable value type, so a null reply throws
            /// NullReferenceException here instead of yielding a value. A boxed value of another
            /// numeric type, such as decimal, throws InvalidCastException.
            /// </summary>
            public double EndGetInsrncdClncPercent(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((double)(base.EndInvoke("GetInsrncdClncPercent", _args, result)));
            }
            
            /// <summary>
            /// Dates travel as strings, so their format is whatever caller and service use; nothing
            /// is parsed or checked here. The slot order is fromDate, toDate, vchrTypeId.
            /// </summary>
            public System.IAsyncResult BeginGetInvInvoicesForTransferred(string fromDate, string toDate, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = vchrTypeId;
                return base.BeginInvoke("GetInvInvoicesForTransferred", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a collection of InwardTransferredVouchersEntity, the list whose items would
            /// feed BeginSaveTransferredVouchers.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity> EndGetInvInvoicesForTransferred(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity>)(base.EndInvoke("GetInvInvoicesForTransferred", _args, result)));
            }

            /// <summary>
            /// invIds is a single string rather than a collection. newVchrTypeId is also a string,
            /// although vchrTypeId in BeginGetInvInvoicesForTransferred is a decimal, so callers
            /// convert before sending. Both values go out unchanged.
            /// </summary>
            public System.IAsyncResult BeginSaveTransferredVouchers(string invIds, string newVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invIds;
                _args[1] = newVchrTypeId;
                return base.BeginInvoke("SaveTransferredVouchers", _args, callback, asyncState);
            }

            /// <summary>
            /// The int reply is unboxed, so, as in EndGetInsrncdClncPercent, a null reply throws
            /// rather than returning zero.
            /// </summary>
            public int EndSaveTransferredVouchers(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("SaveTransferredVouchers", _args, result)));
            }
            
            /// <summary>
            /// Starts the FillComboesOfferSettingsD operation with no arguments.
            /// </summary>
            public System.IAsyncResult BeginFillComboesOfferSettingsD(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesOfferSettingsD", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesOfferSettingsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesOfferSettingsD", _args, result)));
            }

            /// <summary>
            /// Sends the InvOfferSettingsD rows to save in slot 0, the DeletedEntityInfo rows to
            /// remove in slot 1 and offerBonusQuantity, a double, in slot 2, all in one call.
            /// </summary>
            public System.IAsyncResult BeginSaveOfferSettingsD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD> obsOfferSettingsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, double offerBonusQuantity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = obsOfferSettingsD;
                _args[1] = obsDeletedEntitiesInfo;
                _args[2] = offerBonusQuantity;
                return base.BeginInvoke("SaveOfferSettingsD", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndSaveOfferSettingsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveOfferSettingsD", _args, result)));
            }

            /// <summary>
            /// offerId is nullable and is sent as null when no value is set.
            /// </summary>
            public System.IAsyncResult BeginGetOfferSettingsD(System.Nullable<decimal> offerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = offerId;
                return base.BeginInvoke("GetOfferSettingsD", _args, callback, asyncState);
            }

            /// <summary>
            /// Reads back InvOfferSettingsDEntity items, a different type from the
            /// InvOfferSettingsD items that BeginSaveOfferSettingsD sends.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsDEntity> EndGetOfferSettingsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsDEntity>)(base.EndInvoke("GetOfferSettingsD", _args, result)));
            }

            /// <summary>
            /// DeleteOfferSettingsD takes only the DeletedEntityInfo collection, while
            /// BeginSaveOfferSettingsD can also carry deletions.
            /// </summary>
            public System.IAsyncResult BeginDeleteOfferSettingsD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteOfferSettingsD", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteOfferSettingsD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteOfferSettingsD", _args, result)));
            }

            /// <summary>
            /// The Dictionary of string to string is sent whole as one argument. Its keys and
            /// values pass through without inspection, so the service alone decides which keys it
            /// reads.
            /// </summary>
            public System.IAsyncResult BeginUpdateOfferSettings(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dic;
                return base.BeginInvoke("UpdateOfferSettings", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndUpdateOfferSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("UpdateOfferSettings", _args, result)));
            }
            
            /// <summary>
            /// itmId is a plain decimal in slot 0; the reply type is fixed by the cast in
            /// EndGetItmUnits.
            /// </summary>
            public System.IAsyncResult BeginGetItmUnits(decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmId;
                return base.BeginInvoke("GetItmUnits", _args, callback, asyncState);
            }

            /// <summary>
            /// The cast must match the reply exactly as a Dictionary keyed by decimal with double
            /// values; any other dictionary type throws InvalidCastException.
            /// </summary>
            public System.Collections.Generic.Dictionary<decimal, double> EndGetItmUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<decimal, double>)(base.EndInvoke("GetItmUnits", _args, result)));
            }

            /// <summary>
            /// Same argument and result shape as GetItmUnits. Only the operation name string
            /// differs, so the two are easy to swap by mistake when editing.
            /// </summary>
            public System.IAsyncResult BeginGetItmUnitsForBarcode(decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmId;
                return base.BeginInvoke("GetItmUnitsForBarcode", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts to the same Dictionary of decimal to double as EndGetItmUnits.
            /// </summary>
            public System.Collections.Generic.Dictionary<decimal, double> EndGetItmUnitsForBarcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<decimal, double>)(base.EndInvoke("GetItmUnitsForBarcode", _args, result)));
            }
            
            /// <summary>
            /// Starts the FillComboesPOSToSales operation with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFillComboesPOSToSales(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesPOSToSales", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesPOSToSales(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesPOSToSales", _args, result)));
            }

            /// <summary>
            /// Sends a date range as two strings plus brnchId as a decimal, in that slot order. No
            /// entity is sent, only these three values.
            /// </summary>
            public System.IAsyncResult BeginSaveRoundPrice(string fromDate, string toDate, decimal brnchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = brnchId;
                return base.BeginInvoke("SaveRoundPrice", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the nullable decimal reply of SaveRoundPrice unchanged.
            /// </summary>
            public System.Nullable<decimal> EndSaveRoundPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveRoundPrice", _args, result)));
            }
            
            /// <summary>
            /// Starts the FillComboesCashierReport operation with no arguments.
            /// </summary>
            public System.IAsyncResult BeginFillComboesCashierReport(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesCashierReport", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesCashierReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesCashierReport", _args, result)));
            }

            /// <summary>
            /// repSetId is a plain decimal; the reply is read as a collection of ReportSetting.
            /// </summary>
            public System.IAsyncResult BeginGetCashierReportHeader(decimal repSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = repSetId;
                return base.BeginInvoke("GetCashierReportHeader", _args, callback, asyncState);
            }

            /// <summary>
            /// The ReportSetting collection comes back through a reference cast, so a null reply
            /// stays null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportSetting> EndGetCashierReportHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportSetting>)(base.EndInvoke("GetCashierReportHeader", _args, result)));
            }

            /// <summary>
            /// Six arguments in fixed order: type, fromDate, toDate, storId, invType, cshBoxId.
            /// cshBoxId is a string here, while BeginGetReceiptFromCashierD and
            /// BeginInsertAccVoucherCshrRprt take it as a decimal, so callers convert between the
            /// two forms.
            /// </summary>
            public System.IAsyncResult BeginBuildCashierReportPg(string type, string fromDate, string toDate, decimal storId, int invType, string cshBoxId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = type;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = storId;
                _args[4] = invType;
                _args[5] = cshBoxId;
                return base.BeginInvoke("BuildCashierReportPg", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single RepDictionary object, not a collection.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.RepDictionary EndBuildCashierReportPg(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.RepDictionary)(base.EndInvoke("BuildCashierReportPg", _args, result)));
            }

            /// <summary>
            /// cshBoxId is a plain decimal here, unlike the string form in
            /// BeginBuildCashierReportPg.
            /// </summary>
            public System.IAsyncResult BeginGetReceiptFromCashierD(decimal cshBoxId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = cshBoxId;
                return base.BeginInvoke("GetReceiptFromCashierD", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the same ReceiptFromCashierD collection type as
            /// EndGetSalesmanReceiptFromCashierD, so both can feed the same display code.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> EndGetReceiptFromCashierD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD>)(base.EndInvoke("GetReceiptFromCashierD", _args, result)));
            }

            /// <summary>
            /// Sends nothing but the operation name, so what gets removed is decided entirely on
            /// the service side.
            /// </summary>
            public System.IAsyncResult BeginDeleteNotRelatedCash(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("DeleteNotRelatedCash", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteNotRelatedCash(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteNotRelatedCash", _args, result)));
            }

            /// <summary>
            /// Four arguments in order: cshBoxId, type, accId, costCenterId. All but type are plain
            /// decimals, so none of them can be null.
            /// </summary>
            public System.IAsyncResult BeginInsertAccVoucherCshrRprt(decimal cshBoxId, string type, decimal accId, decimal costCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = cshBoxId;
                _args[1] = type;
                _args[2] = accId;
                _args[3] = costCenterId;
                return base.BeginInvoke("InsertAccVoucherCshrRprt", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndInsertAccVoucherCshrRprt(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("InsertAccVoucherCshrRprt", _args, result)));
            }
            
            /// <summary>
            /// Sends the whole UpdateInvPosCashBoxEntity collection in one call rather than one
            /// call per entry.
            /// </summary>
            public System.IAsyncResult BeginUpdateInvPosCashBox(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity> lstUpdateInvPosCashBoxEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lstUpdateInvPosCashBoxEntity;
                return base.BeginInvoke("UpdateInvPosCashBox", _args, callback, asyncState);
            }

            /// <summary>
            /// The int reply is unboxed, so a null reply throws NullReferenceException here.
            /// </summary>
            public int EndUpdateInvPosCashBox(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("UpdateInvPosCashBox", _args, result)));
            }
            
            /// <summary>
            /// Five arguments: type, fromDate, toDate, salesManId, invType. This is the cashier
            /// report argument list with salesManId in place of storId and no cash box id.
            /// </summary>
            public System.IAsyncResult BeginGetSalesmanCashierReportEntity(string type, string fromDate, string toDate, decimal salesManId, int invType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = type;
                _args[1] = fromDate;
                _args[2] = toDate;
                _args[3] = salesManId;
                _args[4] = invType;
                return base.BeginInvoke("GetSalesmanCashierReportEntity", _args, callback, asyncState);
            }

            /// <summary>
            /// Unlike EndBuildCashierReportPg, which returns a single RepDictionary, this returns a
            /// collection of SalesmanCashierReportEntity.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesmanCashierReportEntity> EndGetSalesmanCashierReportEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesmanCashierReportEntity>)(base.EndInvoke("GetSalesmanCashierReportEntity", _args, result)));
            }

            /// <summary>
            /// Parameterless, like BeginDeleteNotRelatedCash, but a separate operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteNotRelatedSalesmanCash(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("DeleteNotRelatedSalesmanCash", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndDeleteNotRelatedSalesmanCash(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteNotRelatedSalesmanCash", _args, result)));
            }

            /// <summary>
            /// salesmanCshBoxId is a plain decimal in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetSalesmanReceiptFromCashierD(decimal salesmanCshBoxId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salesmanCshBoxId;
                return base.BeginInvoke("GetSalesmanReceiptFromCashierD", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> EndGetSalesmanReceiptFromCashierD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD>)(base.EndInvoke("GetSalesmanReceiptFromCashierD", _args, result)));
            }

            /// <summary>
            /// Starts the FillComboesPrepareRequest operation with an empty argument array.
            /// </summary>
            public System.IAsyncResult BeginFillComboesPrepareRequest(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("FillComboesPrepareRequest", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesPrepareRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesPrepareRequest", _args, result)));
            }

            /// <summary>
            /// Five arguments in order: dateFrom, dateTo, storId, minMaxFlag, status. The dates and
            /// minMaxFlag are strings, storId is a decimal and status is an int. As with every
            /// Begin method here, the caller keeps the returned IAsyncResult to finish the call.
            /// </summary>
            public System.IAsyncResult BeginGetPrepareRequest(string dateFrom, string dateTo, decimal storId, string minMaxFlag, int status, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = dateFrom;
                _args[1] = dateTo;
                _args[2] = storId;
                _args[3] = minMaxFlag;
                _args[4] = status;
                return base.BeginInvoke("GetPrepareRequest", _args, callback, asyncState);
            }
        }
    }
}
