/*
 * Sends calls for container specs, truck specs, expense codes, expenses, bills, codes, loading and
 * unloading codes and references to a remote service, each as an asynchronous Begin/End pair on a
 * nested channel class. Each Begin method copies its parameters, in declaration order, into an
 * object array and passes it with the operation name to ChannelBase.BeginInvoke. The caller gets
 * back an IAsyncResult, which it must later hand to the End method with the same operation name.
 * Each End method calls ChannelBase.EndInvoke with that name and an empty array, because none of
 * these operations has out or ref parameters, then casts the returned object to the operation's
 * result type. None of these methods reads or writes a field, so any number of calls can be
 * pending at once and each is tracked only by its own IAsyncResult.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        
        private partial class svcLgsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.ChannelBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
            /// <summary>
            /// The collection of deleted-entity records is sent whole as the only argument.
            /// BeginInvoke returns at once and later runs callback. asyncState comes back unchanged
            /// through the result's AsyncState, so a caller can tell concurrent calls apart.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsContainerSpecs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLgsContainerSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The array is empty because EndInvoke fills it only with out or ref values, and this
            /// operation has none. A null reply unboxes to an empty decimal? without error. A reply
            /// boxed as any other type throws InvalidCastException. The result passed in must be
            /// the one returned by BeginDeleteLgsContainerSpecs.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLgsContainerSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsContainerSpecs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation takes no input, so a zero-length array is sent and the operation name
            /// alone selects the server call.
            /// </summary>
            public System.IAsyncResult BeginGetMaxLgsContainerSpecs(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLgsContainerSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The maximum arrives as a string, not a number, so callers that need arithmetic must
            /// parse it. A null reply is returned as null.
            /// </summary>
            public string EndGetMaxLgsContainerSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxLgsContainerSpecs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// lgsTrckSpsId is a decimal?. Boxing an empty nullable stores a null reference in the
            /// array, so a missing id reaches the service as null rather than as zero.
            /// </summary>
            public System.IAsyncResult BeginGetLgsTruckSpecs(System.Nullable<decimal> lgsTrckSpsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTrckSpsId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsTruckSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This is a reference-type cast, so a null reply is passed straight back to the
            /// caller. A reply of another type throws InvalidCastException here, not in the Begin
            /// method.
            /// </summary>
            public RENVAREX.Entities.LGS.LgsTruckSpecs EndGetLgsTruckSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.LGS.LgsTruckSpecs _result = ((RENVAREX.Entities.LGS.LgsTruckSpecs)(base.EndInvoke("GetLgsTruckSpecs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole truck-specs object goes in slot 0 and is serialized as one argument.
            /// Changes made to it after this call are not guaranteed to be part of the request.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsTruckSpecs(RENVAREX.Entities.LGS.LgsTruckSpecs lgsTruckSpecs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsTruckSpecs;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsTruckSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal? reply of the save is returned as is. Interpreting it is left to the
            /// caller.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsTruckSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsTruckSpecs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This has the same argument shape as BeginDeleteLgsContainerSpecs. Only the operation
            /// name differs, so mixing up the two names would send the deletions to the other
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsTruckSpecs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLgsTruckSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The End method must match its Begin by operation name. Ending a
            /// BeginDeleteLgsTruckSpecs result with a different End passes a different name to
            /// EndInvoke than the one the call was started with.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLgsTruckSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsTruckSpecs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There are no parameters, so the request body depends only on the operation name.
            /// </summary>
            public System.IAsyncResult BeginGetMaxLgsTruckSpecs(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLgsTruckSpecs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// As with the container-specs maximum, the value comes back as a string and is not
            /// parsed here.
            /// </summary>
            public string EndGetMaxLgsTruckSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxLgsTruckSpecs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// lgsCodExpId may be null. That null is carried in slot 0 as a null reference rather
            /// than being replaced by a default.
            /// </summary>
            public System.IAsyncResult BeginGetCodeExpensesAcc(System.Nullable<decimal> lgsCodExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsCodExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetCodeExpensesAcc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to LgsCodeExpensesAcc, a type from a different namespace than the
            /// LgsCodeExpenses object sent by BeginSaveCodeExpenses. The read and save shapes are
            /// therefore not interchangeable.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.LgsCodeExpensesAcc EndGetCodeExpensesAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.LgsCodeExpensesAcc _result = ((RENVAREX.Entities.OtherEntities.LgsCodeExpensesAcc)(base.EndInvoke("GetCodeExpensesAcc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single LgsCodeExpenses object is sent. Its fields are not checked on this side
            /// before the call.
            /// </summary>
            public System.IAsyncResult BeginSaveCodeExpenses(RENVAREX.Entities.LGS.LgsCodeExpenses lgsCodeExpenses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsCodeExpenses;
                System.IAsyncResult _result = base.BeginInvoke("SaveCodeExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal? reply is unboxed directly, and a null reply yields an empty value.
            /// </summary>
            public System.Nullable<decimal> EndSaveCodeExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCodeExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The deleted-entity collection is the only argument. An empty collection is still
            /// sent, since nothing here checks its count.
            /// </summary>
            public System.IAsyncResult BeginDeleteCodeExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCodeExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Any fault raised by the service surfaces when EndInvoke runs, so callers should wrap
            /// this End call, not the Begin call, in error handling.
            /// </summary>
            public System.Nullable<decimal> EndDeleteCodeExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCodeExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There is no input, and an empty argument array is sent.
            /// </summary>
            public System.IAsyncResult BeginGetMaxCodeExpenses(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxCodeExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The maximum code comes back as text. Callers should not assume it is numeric.
            /// </summary>
            public string EndGetMaxCodeExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxCodeExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// lgsExpId is a nullable decimal and is boxed into the single slot, with null
            /// preserved.
            /// </summary>
            public System.IAsyncResult BeginGetExpensesAcc(System.Nullable<decimal> lgsExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetExpensesAcc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to LgsExpensesAcc. The same type also appears as the element type
            /// of EndGetExpensesAccFromRefOrTrukId's collection.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.LgsExpensesAcc EndGetExpensesAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.LgsExpensesAcc _result = ((RENVAREX.Entities.OtherEntities.LgsExpensesAcc)(base.EndInvoke("GetExpensesAcc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The three slots must stay in this order: the header in 0, detail rows in 1 and
            /// deletion records in 2. The array is typed object[], so swapping slots 1 and 2 would
            /// still compile but would hand the service the wrong collection for each parameter.
            /// </summary>
            public System.IAsyncResult BeginSaveExpenses(RENVAREX.Entities.LGS.LgsExpenses lgsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsExpensesD> obsLgsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lgsExpenses;
                _args[1] = obsLgsExpensesD;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a string-to-object dictionary, not a single id. Its keys and value
            /// types are set by the service and are not checked here, so callers must cast each
            /// value themselves.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There is one argument, the collection of entities to remove. The operation name must
            /// match the one used in EndDeleteExpenses.
            /// </summary>
            public System.IAsyncResult BeginDeleteExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply unboxes to decimal?. If the service returns a boxed int instead, the cast
            /// throws InvalidCastException.
            /// </summary>
            public System.Nullable<decimal> EndDeleteExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vchrTypeId is a plain decimal, so a value is always sent. A caller passing default
            /// sends 0m, not null.
            /// </summary>
            public System.IAsyncResult BeginGetMaxExpenses(decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The maximum comes back as a string for the given voucher type id.
            /// </summary>
            public string EndGetMaxExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two strings fill slots 0 and 1 in order. For example, lgsExpNum "15" with nvValue
            /// "next" produces the array {"15", "next"}. Either may be null and is sent as such.
            /// </summary>
            public System.IAsyncResult BeginNavigationExpenses(string lgsExpNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lgsExpNum;
                _args[1] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("NavigationExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is a decimal? rather than a record, so callers get only an id and must
            /// fetch the record in a separate call.
            /// </summary>
            public System.Nullable<decimal> EndNavigationExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The slots are filled in order: lgsRefId and lgsRefdTrukId are boxed decimals in 0
            /// and 1, and lgsExpId is a string in 2, unlike the decimal ids used by the other
            /// expense calls. Passing 3m, 7m and "12" gives {3m, 7m, "12"}.
            /// </summary>
            public System.IAsyncResult BeginUpdateExpenses(decimal lgsRefId, decimal lgsRefdTrukId, string lgsExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lgsRefId;
                _args[1] = lgsRefdTrukId;
                _args[2] = lgsExpId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This reply unboxes to int?, not decimal?. A boxed decimal reply would therefore
            /// throw InvalidCastException.
            /// </summary>
            public System.Nullable<int> EndUpdateExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("UpdateExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The first slot takes a nullable id and the second a required voucher type id. A null
            /// lgsId is still sent, alongside a real vchrTypeId.
            /// </summary>
            public System.IAsyncResult BeginGetExpensesAccFromRefOrTrukId(System.Nullable<decimal> lgsId, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lgsId;
                _args[1] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetExpensesAccFromRefOrTrukId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a whole collection of LgsExpensesAcc records, and a null reply is
            /// returned as null rather than as an empty collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsExpensesAcc> EndGetExpensesAccFromRefOrTrukId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsExpensesAcc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsExpensesAcc>)(base.EndInvoke("GetExpensesAccFromRefOrTrukId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation takes no input and produces no value. The Begin/End pair is still
            /// needed to run it.
            /// </summary>
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Even though nothing is returned, this must be called. EndInvoke is where a failure
            /// of the call is rethrown and where the asynchronous operation is completed.
            /// </summary>
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            /// <summary>
            /// The string-to-decimal dictionary travels as one argument. Its keys are chosen by the
            /// caller and interpreted by the service.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDicFlags;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a collection of ListOfCombo entries. An unexpected reply type throws
            /// InvalidCastException at this cast.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// lgsBlId may be null and is sent as a null reference in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetLgsBillFromLgsId(System.Nullable<decimal> lgsBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsBillFromLgsId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result type is the same as EndGetLgsBillFromRefId's. The two calls differ only
            /// in which id is sent and which operation name is used.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> EndGetLgsBillFromLgsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts>)(base.EndInvoke("GetLgsBillFromLgsId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This sends a reference id rather than a bill id. Passing a bill id here would still
            /// compile, because both parameters are decimal?.
            /// </summary>
            public System.IAsyncResult BeginGetLgsBillFromRefId(System.Nullable<decimal> lgsRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsBillFromRefId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast matches EndGetLgsBillFromLgsId, so callers can handle both replies with the
            /// same code.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> EndGetLgsBillFromRefId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts>)(base.EndInvoke("GetLgsBillFromRefId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There are eight slots in fixed order: the bill in 0, detail rows in 1, loading and
            /// unloading rows in 2, deletion records in 3, then container, truck, pallet and item
            /// specs in 4 to 7. Five of the collections share the ObservableCollection wrapper, so
            /// placing one in the wrong slot still compiles. Any collection may be null, and it is
            /// then sent as null.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsBill(RENVAREX.Entities.LGS.LgsBills lgsBills, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsD> obsLgsBillsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsLoadingUnloading> obsLgsBillsLoadingUnloading, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldContainerSpecs> obsLgsBldContainerSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldTruckSpecs> obsLgsBldTruckSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldPalletSpecs> obsLgsBldPalletSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldItemsSpecs> obsLgsBldItemsSpecs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = lgsBills;
                _args[1] = obsLgsBillsD;
                _args[2] = obsLgsBillsLoadingUnloading;
                _args[3] = obsDeletedEntityInfo;
                _args[4] = obsLgsBldContainerSpecs;
                _args[5] = obsLgsBldTruckSpecs;
                _args[6] = obsLgsBldPalletSpecs;
                _args[7] = obsLgsBldItemsSpecs;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsBill", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndSaveExpenses, this returns a string-to-object dictionary whose keys come
            /// from the service. Callers must cast each value they read.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveLgsBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveLgsBill", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The deletion records go in slot 0 and the bill type string in slot 1. The same
            /// records with a different lgsBlType form a different request.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsBill(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, string lgsBlType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = deletedEntitiesInfo;
                _args[1] = lgsBlType;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLgsBill", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal? reply is unboxed, and a null reply gives an empty value.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLgsBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsBill", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots are filled in order: the type, number and navigation strings, then
            /// brnchId as a boxed decimal and billTransFlag as a boxed int. For example, ("S",
            /// "100", "prev", 2m, 1) yields {"S", "100", "prev", 2m, 1}. The int stays an int
            /// inside the array.
            /// </summary>
            public System.IAsyncResult BeginNavigationLgsBill(string lgsBlType, string lgsBlNum, string nvValue, decimal brnchId, int billTransFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = lgsBlType;
                _args[1] = lgsBlNum;
                _args[2] = nvValue;
                _args[3] = brnchId;
                _args[4] = billTransFlag;
                System.IAsyncResult _result = base.BeginInvoke("NavigationLgsBill", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Only a decimal? id is returned, not the bill itself. Callers must load the bill with
            /// a second call.
            /// </summary>
            public System.Nullable<decimal> EndNavigationLgsBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationLgsBill", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single bill type string is sent. A null type is passed through unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetMaxLgsBlNum(string lgsBlType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsBlType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLgsBlNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The maximum bill number returns as a string.
            /// </summary>
            public string EndGetMaxLgsBlNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxLgsBlNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A nullable branch id goes in slot 0 and the type string in slot 1. This order is the
            /// reverse of BeginDeleteLgsBill, where the type comes second after a collection.
            /// </summary>
            public System.IAsyncResult BeginGetMaxLgsBlSubNum(System.Nullable<decimal> brnchId, string lgsBlType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = brnchId;
                _args[1] = lgsBlType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLgsBlSubNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This unboxes to a plain int, so a null reply throws NullReferenceException. A reply
            /// boxed as any other numeric type throws InvalidCastException rather than converting.
            /// </summary>
            public int EndGetMaxLgsBlSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxLgsBlSubNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// blId may be null and is sent as a null reference.
            /// </summary>
            public System.IAsyncResult BeginGetBillTransFlag(System.Nullable<decimal> blId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = blId;
                System.IAsyncResult _result = base.BeginInvoke("GetBillTransFlag", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// As with EndGetMaxLgsBlSubNum, this is a non-nullable int unbox, so a null or
            /// differently typed reply throws here.
            /// </summary>
            public int EndGetBillTransFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetBillTransFlag", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Both ids are plain decimals and always have a value, so a caller cannot send "no
            /// account" as null. It must pass an actual number.
            /// </summary>
            public System.IAsyncResult BeginGetLgsExpensesDet(decimal lgsBlId, decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lgsBlId;
                _args[1] = accId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsExpensesDet", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each row comes back as a string-to-object dictionary inside an observable
            /// collection. Column names and value types are not checked on this side.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndGetLgsExpensesDet(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(base.EndInvoke("GetLgsExpensesDet", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots hold the bill id, the note text and an int type code. The same int type
            /// also appears in BeginGetLgsFooterNote, so the two calls presumably use the same type
            /// values.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsBlFooterNote(decimal lgsBlId, string lgsBlFooterNote, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lgsBlId;
                _args[1] = lgsBlFooterNote;
                _args[2] = type;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsBlFooterNote", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal? reply of the note save is returned unchanged.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsBlFooterNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsBlFooterNote", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The bill id is a plain decimal and is always sent as a value.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdLgsBl(decimal lgsBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdLgsBl", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a collection of decimals, so one bill can yield several voucher ids. A
            /// null reply is returned as null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdLgsBl(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdLgsBl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This has the same argument shape as BeginGetVchrIdLgsBl. Only the operation name
            /// separates the two requests.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdLgsBlExpenses(decimal lgsBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdLgsBlExpenses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndGetVchrIdLgsBl, this returns a collection of decimal values that the caller
            /// must enumerate.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdLgsBlExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdLgsBlExpenses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The id and the int type go in slots 0 and 1. This pairing mirrors the id and type
            /// sent when the note is saved.
            /// </summary>
            public System.IAsyncResult BeginGetLgsFooterNote(decimal lgsId, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lgsId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsFooterNote", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The note comes back as a string. An empty or null reply is returned without change.
            /// </summary>
            public string EndGetLgsFooterNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetLgsFooterNote", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This has the same argument shape as BeginGetLgsCodesFromLgsSrvId. Which rows come
            /// back depends only on the operation name chosen.
            /// </summary>
            public System.IAsyncResult BeginGetLgsCodesFromLgsSrvIdAll(System.Nullable<decimal> lgsSrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsSrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsCodesFromLgsSrvIdAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result type matches EndGetLgsCodesFromLgsSrvId, so callers can share handling
            /// between the two.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> EndGetLgsCodesFromLgsSrvIdAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts>)(base.EndInvoke("GetLgsCodesFromLgsSrvIdAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// lgsSrvId may be null and is sent as a null reference in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetLgsCodesFromLgsSrvId(System.Nullable<decimal> lgsSrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsSrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsCodesFromLgsSrvId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast is to the same collection type as the "All" variant. A reply of another
            /// type throws InvalidCastException.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> EndGetLgsCodesFromLgsSrvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts>)(base.EndInvoke("GetLgsCodesFromLgsSrvId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Many LgsCodes records go in one call as a single collection argument, rather than
            /// one call per record.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsCodes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsCodes> obsLgsCodesRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsLgsCodesRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// One decimal? reply is returned for the whole batch, not one value per record.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This takes a single DeletedEntityInfo, not a collection as the other delete
            /// operations here do. Deleting several codes needs several calls.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsCodes(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLgsCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal? reply is unboxed, and a null reply gives an empty value.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLgsCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The id is a nullable decimal here. BeginGetLgsLdUnldCodAll takes the same-named id
            /// as a string, so the two calls are not interchangeable.
            /// </summary>
            public System.IAsyncResult BeginGetLgsLdUnldCodFromLgsLdUnldIdAll(System.Nullable<decimal> lgsLdUnldId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsLdUnldId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsLdUnldCodFromLgsLdUnldIdAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a collection of LgsLdUnldCodAccounts, the same element type used by the
            /// other two loading and unloading reads.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> EndGetLgsLdUnldCodFromLgsLdUnldIdAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts>)(base.EndInvoke("GetLgsLdUnldCodFromLgsLdUnldIdAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two strings fill the slots: the id in text form in 0 and the type in 1. For example,
            /// ("5", "L") is sent as {"5", "L"}.
            /// </summary>
            public System.IAsyncResult BeginGetLgsLdUnldCodAll(string lgsLdUnldId, string type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lgsLdUnldId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsLdUnldCodAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast is identical to the other loading and unloading reads, so any of the three
            /// replies can feed the same handler.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> EndGetLgsLdUnldCodAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts>)(base.EndInvoke("GetLgsLdUnldCodAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This has the same argument shape as the "All" variant at
            /// BeginGetLgsLdUnldCodFromLgsLdUnldIdAll. Only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetLgsLdUnldCodFromLgsLdUnldId(System.Nullable<decimal> lgsLdUnldId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsLdUnldId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsLdUnldCodFromLgsLdUnldId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// An unexpected reply type throws InvalidCastException here when the call is ended.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> EndGetLgsLdUnldCodFromLgsLdUnldId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts>)(base.EndInvoke("GetLgsLdUnldCodFromLgsLdUnldId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole collection of loading and unloading code records is sent as one argument.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsLoadingUnloadingCodes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsLoadingUnloadingCodes> obsLgsLoadingUnloadingCodes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsLgsLoadingUnloadingCodes;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsLoadingUnloadingCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// One decimal? reply is returned for the full collection.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsLoadingUnloadingCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsLoadingUnloadingCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like BeginDeleteLgsCodes, this takes one DeletedEntityInfo rather than a collection,
            /// so each removal is a separate call.
            /// </summary>
            public System.IAsyncResult BeginDeleteLgsLoadingUnloadingCodes(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLgsLoadingUnloadingCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Service faults surface at this EndInvoke call, not at the Begin call.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLgsLoadingUnloadingCodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLgsLoadingUnloadingCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The lookup is by reference number as a string, not by id. A null number is passed
            /// through unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetLgsReferencesFromNum(string lgsRefNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsRefNum;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsReferencesFromNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This returns a collection even when looking up by number, so more than one match, or
            /// none, is possible.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> EndGetLgsReferencesFromNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts>)(base.EndInvoke("GetLgsReferencesFromNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This is a lookup by nullable reference id, and a null id is sent as null.
            /// </summary>
            public System.IAsyncResult BeginGetLgsReferences(System.Nullable<decimal> lgsRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsReferences", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This returns the same collection type as the other reference reads.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> EndGetLgsReferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts>)(base.EndInvoke("GetLgsReferences", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter is named lgsBlId but is sent to the reference-from-offer operation.
            /// Only its position in slot 0 matters to the request.
            /// </summary>
            public System.IAsyncResult BeginGetLgsReferencesFromOffer(System.Nullable<decimal> lgsBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetLgsReferencesFromOffer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply is returned as null rather than as an empty collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> EndGetLgsReferencesFromOffer(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts>)(base.EndInvoke("GetLgsReferencesFromOffer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// No arguments are sent, and the operation name alone selects the maximum-reference
            /// query.
            /// </summary>
            public System.IAsyncResult BeginGetLgsReferencesMax(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLgsReferencesMax", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Despite the "Max" name, the reply is cast to a collection of LgsRefAccounts, not a
            /// single value. Callers must read the entries from the collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> EndGetLgsReferencesMax(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefAccounts>)(base.EndInvoke("GetLgsReferencesMax", _args, result)));
                return _result;
            }
        }
    }
}
