/*
 * Implements the asynchronous Begin/End pairs of the svcHospital4 contract on a nested channel
 * class, for operations that exchange HosPriceLists, HosProcedures, HosDegrees, HosInsurances,
 * HosPaymentMain, HosPmInvoices and related types. Each Begin method copies its parameters, in
 * declared order, into an object array. It passes that array with an operation name, the caller's
 * callback and state to ChannelBase.BeginInvoke and returns the resulting IAsyncResult. The
 * matching End method hands that IAsyncResult and the same operation name to EndInvoke with an
 * empty argument array, then casts the returned object to the operation's result type. No state is
 * kept between calls; the only ordering rule is that each End call receives the IAsyncResult of
 * its own Begin call.
 */
namespace RENVAREX.Silverlight.HosHospitalService4
{
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4
    {
        
        private partial class svcHospital4ClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.ChannelBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4
        {
            /// <summary>
            /// The three strings are stored in parameter order (tableName, key, whereStatement)
            /// because the channel matches array slots to operation parameters by position, so
            /// swapping two slots would send each value to the wrong parameter. callback and
            /// asyncState stay out of the array and go straight to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumWhere(string tableName, string key, string whereStatement, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = tableName;
                _args[1] = key;
                _args[2] = whereStatement;
                // The string selects the operation on svcHospital4 to invoke, and
                // EndGetMaxNumWhere passes the identical string when it collects the reply for
                // this IAsyncResult.
                return base.BeginInvoke("GetMaxNumWhere", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Must receive the IAsyncResult returned by BeginGetMaxNumWhere. The empty array is
            /// the slot list for out or ref values, and this operation has none. Unboxing the
            /// returned object to int throws NullReferenceException if the reply object is null,
            /// and InvalidCastException if it holds another boxed type.
            /// </summary>
            public int EndGetMaxNumWhere(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumWhere", _args, result)));
            }
            
            /// <summary>
            /// A Nullable&lt;decimal&gt; without a value boxes to a null reference, so an unset id
            /// travels as null while a set one travels as a plain decimal; vIsAdminUser always
            /// carries true or false. Example: arguments (5, null, 12, false) produce the array
            /// {5m, null, 12m, false}.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListProcedureCount(System.Nullable<decimal> vProcId, System.Nullable<decimal> vSpltID, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = vProcId;
                _args[1] = vSpltID;
                _args[2] = vDrId;
                _args[3] = vIsAdminUser;
                return base.BeginInvoke("GetPriceListProcedureCount", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Like the other int-returning End methods, this unboxes directly, so a null reply
            /// object raises NullReferenceException rather than yielding zero.
            /// </summary>
            public int EndGetPriceListProcedureCount(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetPriceListProcedureCount", _args, result)));
            }
            
            /// <summary>
            /// The HosDegrees reference is the only argument; the whole object is handed to the
            /// channel as one parameter, not split into fields.
            /// </summary>
            public System.IAsyncResult BeginSaveMDegree(RENVAREX.Silverlight.HosHospitalService4.HosDegrees degree, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = degree;
                return base.BeginInvoke("SaveMDegree", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casting to Nullable&lt;decimal&gt; turns a null reply object into a nullable with no
            /// value instead of throwing, unlike the int and decimal End methods in this class.
            /// </summary>
            public System.Nullable<decimal> EndSaveMDegree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMDegree", _args, result)));
            }
            
            /// <summary>
            /// vDegId follows the same boxing rule as the other nullable ids: unset becomes a null
            /// slot.
            /// </summary>
            public System.IAsyncResult BeginGetMDegree(System.Nullable<decimal> vDegId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vDegId;
                return base.BeginInvoke("GetMDegree", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A reference-type cast, so a null reply passes through as a null HosDegrees and a
            /// reply of any other type throws InvalidCastException.
            /// </summary>
            public RENVAREX.Silverlight.HosHospitalService4.HosDegrees EndGetMDegree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosDegrees)(base.EndInvoke("GetMDegree", _args, result)));
            }
            
            /// <summary>
            /// insNum is a non-nullable int, so this lookup always sends a value, unlike the
            /// nullable id parameters used by most operations here.
            /// </summary>
            public System.IAsyncResult BeginGetInsuranceByInsNum(int insNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = insNum;
                return base.BeginInvoke("GetInsuranceByInsNum", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosInsurances EndGetInsuranceByInsNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosInsurances)(base.EndInvoke("GetInsuranceByInsNum", _args, result)));
            }
            
            /// <summary>
            /// With no operation parameters the array still exists with length zero, so BeginInvoke
            /// receives an empty list rather than null.
            /// </summary>
            public System.IAsyncResult BeginGetAllInsurances(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllInsurances", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is cast to ObservableCollection&lt;HosInsurances&gt;; a null reply stays
            /// null, so callers binding the result should check it before use.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsurances> EndGetAllInsurances(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsurances>)(base.EndInvoke("GetAllInsurances", _args, result)));
            }
            
            /// <summary>
            /// vLstId is the single argument; a null value is sent as a null slot.
            /// </summary>
            public System.IAsyncResult BeginGetMPriceListData(System.Nullable<decimal> vLstId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vLstId;
                return base.BeginInvoke("GetMPriceListData", _args, callback, asyncState);
            }
            
            /// <summary>
            /// GetMPriceListM further down has the same parameter and result types but a different
            /// operation name, so an IAsyncResult from one Begin method cannot be finished with the
            /// other's End method.
            /// </summary>
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListM EndGetMPriceListData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListM)(base.EndInvoke("GetMPriceListData", _args, result)));
            }
            
            /// <summary>
            /// Parameterless counterpart of GetMPriceListData: the array is empty and only callback
            /// and state vary per call.
            /// </summary>
            public System.IAsyncResult BeginGetAllPriceListMs(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllPriceListMs", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns every HosPriceListM the operation sends back as one ObservableCollection; a
            /// null reply yields null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListM> EndGetAllPriceListMs(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListM>)(base.EndInvoke("GetAllPriceListMs", _args, result)));
            }
            
            /// <summary>
            /// Looks up a HosPriceLists by an int number, while BeginGetPriceListByPrcId below
            /// looks it up by a non-nullable decimal id; the two are separate operations.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListByPrcNum(int prcNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = prcNum;
                return base.BeginInvoke("GetPriceListByPrcNum", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The End name must match "GetPriceListByPrcNum" exactly, or EndInvoke would look up a
            /// different operation than the one started.
            /// </summary>
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceLists EndGetPriceListByPrcNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceLists)(base.EndInvoke("GetPriceListByPrcNum", _args, result)));
            }
            
            /// <summary>
            /// prcId is a plain decimal, so no null can be sent; callers holding a
            /// Nullable&lt;decimal&gt; must supply a value first.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListByPrcId(decimal prcId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = prcId;
                return base.BeginInvoke("GetPriceListByPrcId", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceLists EndGetPriceListByPrcId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceLists)(base.EndInvoke("GetPriceListByPrcId", _args, result)));
            }
            
            /// <summary>
            /// Slot order is vLstId, vProcMainId, vDrId, vIsAdminUser. Example: (3, null, 8, true)
            /// produces {3m, null, 8m, true}, and reordering the assignments would move the doctor
            /// id into the procedure slot.
            /// </summary>
            public System.IAsyncResult BeginGetAllDPriceListData(System.Nullable<decimal> vLstId, System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = vLstId;
                _args[1] = vProcMainId;
                _args[2] = vDrId;
                _args[3] = vIsAdminUser;
                return base.BeginInvoke("GetAllDPriceListData", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is an ObservableCollection&lt;HosPriceLists&gt;, cast without copying its
            /// items.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceLists> EndGetAllDPriceListData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceLists>)(base.EndInvoke("GetAllDPriceListData", _args, result)));
            }
            
            /// <summary>
            /// Only vDrId and vIsAdminUser are sent, in that order; there is no list id argument in
            /// this operation.
            /// </summary>
            public System.IAsyncResult BeginGetAllDSpetialsPriceListData(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetAllDSpetialsPriceListData", _args, callback, asyncState);
            }

            /// <summary>
            /// The element type of the returned collection is HosProcedureDrs, not HosPriceLists,
            /// so callers must bind it accordingly.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetAllDSpetialsPriceListData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs>)(base.EndInvoke("GetAllDSpetialsPriceListData", _args, result)));
            }
            
            /// <summary>
            /// Takes no parameters, so every call sends the same empty argument list.
            /// </summary>
            public System.IAsyncResult BeginGetProceduresPriceListDr(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetProceduresPriceListDr", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetProceduresPriceListDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs>)(base.EndInvoke("GetProceduresPriceListDr", _args, result)));
            }
            
            /// <summary>
            /// Three slots in order: vProcMainId, vDrId, vIsAdminUser. Example: (null, 4, false)
            /// produces {null, 4m, false}.
            /// </summary>
            public System.IAsyncResult BeginGetAllDProcedureData(System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vProcMainId;
                _args[1] = vDrId;
                _args[2] = vIsAdminUser;
                return base.BeginInvoke("GetAllDProcedureData", _args, callback, asyncState);
            }

            /// <summary>
            /// Result is cast to ObservableCollection&lt;HosProcedures&gt;; a mismatched reply type
            /// throws InvalidCastException here, at End time, not at Begin time.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedures> EndGetAllDProcedureData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedures>)(base.EndInvoke("GetAllDProcedureData", _args, result)));
            }
            
            /// <summary>
            /// Deletions and saves travel together in one call: slot 0 holds the DeletedEntityInfo
            /// collection, slot 1 the collection of nullable decimals, slot 2 vSpltDrId. Each
            /// collection occupies a single slot as one parameter, whatever its count, including
            /// zero items.
            /// </summary>
            public System.IAsyncResult BeginDeleteAndSaveProcedureData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsSavedEntitiesInfo, System.Nullable<decimal> vSpltDrId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vObsDeletedEntitiesInfo;
                _args[1] = vObsSavedEntitiesInfo;
                _args[2] = vSpltDrId;
                return base.BeginInvoke("DeleteAndSaveProcedureData", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the single Nullable&lt;decimal&gt; produced by the combined delete-and-save
            /// operation; an empty reply becomes a nullable with no value.
            /// </summary>
            public System.Nullable<decimal> EndDeleteAndSaveProcedureData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteAndSaveProcedureData", _args, result)));
            }
            
            /// <summary>
            /// Same layout as BeginDeleteAndSaveProcedureData, but slot 1 holds HosPriceListDrs
            /// objects instead of nullable decimals and slot 2 is vLstId.
            /// </summary>
            public System.IAsyncResult BeginDeleteAndSavePriceListData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vObsSavedEntitiesInfo, System.Nullable<decimal> vLstId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vObsDeletedEntitiesInfo;
                _args[1] = vObsSavedEntitiesInfo;
                _args[2] = vLstId;
                return base.BeginInvoke("DeleteAndSavePriceListData", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Casts to Nullable&lt;decimal&gt;, so a null reply does not throw.
            /// </summary>
            public System.Nullable<decimal> EndDeleteAndSavePriceListData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteAndSavePriceListData", _args, result)));
            }
            
            /// <summary>
            /// vProcId comes first and vIsAdminUser second; swapping them would place a bool where
            /// the operation expects the id.
            /// </summary>
            public System.IAsyncResult BeginGetProcedureByProcId(System.Nullable<decimal> vProcId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vProcId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetProcedureByProcId", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosProcedures EndGetProcedureByProcId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosProcedures)(base.EndInvoke("GetProcedureByProcId", _args, result)));
            }
            
            /// <summary>
            /// The procedure number is a string here, whereas price-list numbers elsewhere in this
            /// class are ints.
            /// </summary>
            public System.IAsyncResult BeginGetProcedureByProcNum(string vProcNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                return base.BeginInvoke("GetProcedureByProcNum", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Reference cast to HosProcedures; a null reply yields null.
            /// </summary>
            public RENVAREX.Silverlight.HosHospitalService4.HosProcedures EndGetProcedureByProcNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosProcedures)(base.EndInvoke("GetProcedureByProcNum", _args, result)));
            }
            
            /// <summary>
            /// Sends the HosProcedureDrs object with vDrId and vIsAdminUser, in that order, in a
            /// three-slot array.
            /// </summary>
            public System.IAsyncResult BeginSaveProcedureDrsPriceListDr(RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs vProcedureDrs, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vProcedureDrs;
                _args[1] = vDrId;
                _args[2] = vIsAdminUser;
                return base.BeginInvoke("SaveProcedureDrsPriceListDr", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Result is a Nullable&lt;decimal&gt;; absence of a reply value shows up as HasValue
            /// false.
            /// </summary>
            public System.Nullable<decimal> EndSaveProcedureDrsPriceListDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveProcedureDrsPriceListDr", _args, result)));
            }
            
            /// <summary>
            /// The single argument is SpltDrId, placed in slot 0; a null id is sent as a null slot.
            /// </summary>
            public System.IAsyncResult BeginGetProceduresDoctor(System.Nullable<decimal> SpltDrId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = SpltDrId;
                return base.BeginInvoke("GetProceduresDoctor", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a collection of HosProcedureDrs, like several other operations here, but
            /// selected only by SpltDrId.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetProceduresDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs>)(base.EndInvoke("GetProceduresDoctor", _args, result)));
            }
            
            /// <summary>
            /// vPId is a non-nullable decimal, so a value is always sent.
            /// </summary>
            public System.IAsyncResult BeginGetAllProceduresDrByPId(decimal vPId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPId;
                return base.BeginInvoke("GetAllProceduresDrByPId", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetAllProceduresDrByPId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs>)(base.EndInvoke("GetAllProceduresDrByPId", _args, result)));
            }
            
            /// <summary>
            /// Two slots, vDrId then vIsAdminUser, the same pair used by the other doctor-scoped
            /// list operations in this class.
            /// </summary>
            public System.IAsyncResult BeginGetAllProceduresDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetAllProceduresDoctor", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetAllProceduresDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs>)(base.EndInvoke("GetAllProceduresDoctor", _args, result)));
            }
            
            /// <summary>
            /// Sends only vProcId; the reply is a Nullable&lt;decimal&gt; read by
            /// EndProcedureDrDelete.
            /// </summary>
            public System.IAsyncResult BeginProcedureDrDelete(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vProcId;
                return base.BeginInvoke("ProcedureDrDelete", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndProcedureDrDelete(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("ProcedureDrDelete", _args, result)));
            }
            
            /// <summary>
            /// Saves one HosPriceListDrs; BeginSavePriceListDrs below takes a whole collection
            /// instead.
            /// </summary>
            public System.IAsyncResult BeginSaveDPriceListDr(RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs vPriceListDrs, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPriceListDrs;
                return base.BeginInvoke("SaveDPriceListDr", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDPriceListDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDPriceListDr", _args, result)));
            }
            
            /// <summary>
            /// The entire ObservableCollection goes in slot 0 as one argument, so an empty
            /// collection still produces a one-slot array.
            /// </summary>
            public System.IAsyncResult BeginSavePriceListDrs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vPriceListDrs, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPriceListDrs;
                return base.BeginInvoke("SavePriceListDrs", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike most save operations here, the result is a non-nullable decimal; unboxing a
            /// null reply throws NullReferenceException.
            /// </summary>
            public decimal EndSavePriceListDrs(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("SavePriceListDrs", _args, result)));
            }
            
            /// <summary>
            /// prcNum is an int, sent as one boxed value.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListDrByPrcNum(int prcNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = prcNum;
                return base.BeginInvoke("GetPriceListDrByPrcNum", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs EndGetPriceListDrByPrcNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs)(base.EndInvoke("GetPriceListDrByPrcNum", _args, result)));
            }
            
            /// <summary>
            /// Slot 0 is vProcId and slot 1 is vLstMdrId. Example: (7, null) produces {7m, null}.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListDrByProcIdAndLstMdrId(System.Nullable<decimal> vProcId, System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vProcId;
                _args[1] = vLstMdrId;
                return base.BeginInvoke("GetPriceListDrByProcIdAndLstMdrId", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs EndGetPriceListDrByProcIdAndLstMdrId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs)(base.EndInvoke("GetPriceListDrByProcIdAndLstMdrId", _args, result)));
            }
            
            /// <summary>
            /// Non-nullable decimal id, so the argument never travels as null.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListDrByPrcId(decimal prcId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = prcId;
                return base.BeginInvoke("GetPriceListDrByPrcId", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs EndGetPriceListDrByPrcId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs)(base.EndInvoke("GetPriceListDrByPrcId", _args, result)));
            }
            
            /// <summary>
            /// vLstMDrId is the only argument; the reply is a HosPriceListDrs collection.
            /// </summary>
            public System.IAsyncResult BeginGetAllDPriceListDr(System.Nullable<decimal> vLstMDrId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vLstMDrId;
                return base.BeginInvoke("GetAllDPriceListDr", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> EndGetAllDPriceListDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs>)(base.EndInvoke("GetAllDPriceListDr", _args, result)));
            }
            
            /// <summary>
            /// Sends vDrId and vIsAdminUser; the result element type is HosPriceListDrs.
            /// </summary>
            public System.IAsyncResult BeginGetAllDPriceListDrsDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetAllDPriceListDrsDoctor", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> EndGetAllDPriceListDrsDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs>)(base.EndInvoke("GetAllDPriceListDrsDoctor", _args, result)));
            }
            
            /// <summary>
            /// The DeletedEntityInfo collection is the sole argument; no other filter is sent.
            /// </summary>
            public System.IAsyncResult BeginDeletePriceListDr(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                return base.BeginInvoke("DeletePriceListDr", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeletePriceListDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePriceListDr", _args, result)));
            }
            
            /// <summary>
            /// Same shape as BeginDeletePriceListDr but invokes the "DeletePriceListMdr" operation;
            /// the two names must not be swapped between Begin and End.
            /// </summary>
            public System.IAsyncResult BeginDeletePriceListMdr(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                return base.BeginInvoke("DeletePriceListMdr", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeletePriceListMdr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePriceListMdr", _args, result)));
            }
            
            /// <summary>
            /// Deletes by a single nullable id instead of a DeletedEntityInfo collection.
            /// </summary>
            public System.IAsyncResult BeginDeletePriceListMdrById(System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vLstMdrId;
                return base.BeginInvoke("DeletePriceListMdrById", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a non-nullable decimal, so a null reply throws on unboxing, unlike
            /// EndDeletePriceListMdr above.
            /// </summary>
            public decimal EndDeletePriceListMdrById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("DeletePriceListMdrById", _args, result)));
            }
            
            /// <summary>
            /// Slot 0 is the HosPriceListMDrs object and slot 1 is vIsAdminUser.
            /// </summary>
            public System.IAsyncResult BeginSavePriceListMDr(RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs vPriceListMDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vPriceListMDr;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("SavePriceListMDr", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSavePriceListMDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SavePriceListMDr", _args, result)));
            }
            
            /// <summary>
            /// lstNum is an int and is always sent with a value.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListMDrBylstNum(int lstNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = lstNum;
                return base.BeginInvoke("GetPriceListMDrBylstNum", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs EndGetPriceListMDrBylstNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs)(base.EndInvoke("GetPriceListMDrBylstNum", _args, result)));
            }
            
            /// <summary>
            /// Fetches one HosPriceListMDrs by the nullable vLstMdrId.
            /// </summary>
            public System.IAsyncResult BeginGetMPriceListDr(System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vLstMdrId;
                return base.BeginInvoke("GetMPriceListDr", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs EndGetMPriceListDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs)(base.EndInvoke("GetMPriceListDr", _args, result)));
            }
            
            /// <summary>
            /// Sends vDrId then vIsAdminUser and receives a collection of HosPriceListMDrs.
            /// </summary>
            public System.IAsyncResult BeginGetPriceListMDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetPriceListMDoctor", _args, callback, asyncState);
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs> EndGetPriceListMDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs>)(base.EndInvoke("GetPriceListMDoctor", _args, result)));
            }
            
            /// <summary>
            /// The parameter name begins with an underscore but is handled like the other ids:
            /// boxed into slot 0, null when unset.
            /// </summary>
            public System.IAsyncResult BeginGetMPriceListM(System.Nullable<decimal> _LstId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = _LstId;
                return base.BeginInvoke("GetMPriceListM", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPriceListM EndGetMPriceListM(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListM)(base.EndInvoke("GetMPriceListM", _args, result)));
            }
            
            /// <summary>
            /// Sends the HosPriceListM object as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveMPriceListM(RENVAREX.Silverlight.HosHospitalService4.HosPriceListM vHosPriceListM, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHosPriceListM;
                return base.BeginInvoke("SaveMPriceListM", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a Nullable&lt;decimal&gt; from the save; no reply value gives HasValue
            /// false.
            /// </summary>
            public System.Nullable<decimal> EndSaveMPriceListM(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMPriceListM", _args, result)));
            }
            
            /// <summary>
            /// No arguments; the reply is read as an int by EndGetMaxNumPriceListM.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumPriceListM(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumPriceListM", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Direct int unboxing: a null reply throws, so callers may need to catch around this
            /// call.
            /// </summary>
            public int EndGetMaxNumPriceListM(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumPriceListM", _args, result)));
            }
            
            /// <summary>
            /// The HosPriceLists object is passed as the single argument.
            /// </summary>
            public System.IAsyncResult BeginSaveDPriceList(RENVAREX.Silverlight.HosHospitalService4.HosPriceLists priceList, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = priceList;
                return base.BeginInvoke("SaveDPriceList", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDPriceList(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDPriceList", _args, result)));
            }
            
            /// <summary>
            /// Takes only the DeletedEntityInfo collection; an empty collection is still sent as
            /// one argument.
            /// </summary>
            public System.IAsyncResult BeginDeletePriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                return base.BeginInvoke("DeletePriceList", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeletePriceList(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePriceList", _args, result)));
            }
            
            /// <summary>
            /// Fetches one HosPaymentMain by the nullable vPayMId.
            /// </summary>
            public System.IAsyncResult BeginGetMPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPayMId;
                return base.BeginInvoke("GetMPayment", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPaymentMain EndGetMPayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPaymentMain)(base.EndInvoke("GetMPayment", _args, result)));
            }
            
            /// <summary>
            /// Sends a HosPayment, while BeginSaveMPayment below sends a HosPaymentMain under a
            /// separate operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveDPayment(RENVAREX.Silverlight.HosHospitalService4.HosPayment vHosPayment, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHosPayment;
                return base.BeginInvoke("SaveDPayment", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDPayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDPayment", _args, result)));
            }
            
            /// <summary>
            /// HosPaymentMain goes in slot 0; the reply is a Nullable&lt;decimal&gt;.
            /// </summary>
            public System.IAsyncResult BeginSaveMPayment(RENVAREX.Silverlight.HosHospitalService4.HosPaymentMain vHosPaymentMain, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHosPaymentMain;
                return base.BeginInvoke("SaveMPayment", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveMPayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMPayment", _args, result)));
            }
            
            /// <summary>
            /// Slot 1 holds vPayMType, a Nullable&lt;int&gt;; when unset it is sent as null rather
            /// than as zero.
            /// </summary>
            public System.IAsyncResult BeginDeletePayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Nullable<int> vPayMType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vObsDeletedEntitiesInfo;
                _args[1] = vPayMType;
                return base.BeginInvoke("DeletePayment", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeletePayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePayment", _args, result)));
            }
            
            /// <summary>
            /// Takes the same vPayMId argument as GetMPayment but invokes a different operation
            /// with a different result type.
            /// </summary>
            public System.IAsyncResult BeginGetSummationPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPayMId;
                return base.BeginInvoke("GetSummationPayment", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is a Dictionary&lt;string, object&gt;, so each value has to be cast by the
            /// caller, and a missing key throws KeyNotFoundException on indexer access.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetSummationPayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetSummationPayment", _args, result)));
            }
            
            /// <summary>
            /// Parameterless; the reply is read as an int.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumPayment(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumPayment", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxes straight to int; a null reply throws NullReferenceException.
            /// </summary>
            public int EndGetMaxNumPayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxNumPayment", _args, result)));
            }
            
            /// <summary>
            /// Returns a collection of HosPinvoices for one nullable id, whereas GetMInvoice
            /// returns a single HosPmInvoices.
            /// </summary>
            public System.IAsyncResult BeginGetDInvoice(System.Nullable<decimal> vPinvId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPinvId;
                return base.BeginInvoke("GetDInvoice", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPinvoices> EndGetDInvoice(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPinvoices>)(base.EndInvoke("GetDInvoice", _args, result)));
            }
            
            /// <summary>
            /// vPInvmId is sent alone in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetMInvoice(System.Nullable<decimal> vPInvmId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vPInvmId;
                return base.BeginInvoke("GetMInvoice", _args, callback, asyncState);
            }
            
            public RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices EndGetMInvoice(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices)(base.EndInvoke("GetMInvoice", _args, result)));
            }
            
            /// <summary>
            /// Slot 0 is vInsId and slot 1 is vInsPId. Example: (2, null) produces {2m, null}.
            /// </summary>
            public System.IAsyncResult BeginGetInvoicePDrCont(System.Nullable<decimal> vInsId, System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vInsId;
                _args[1] = vInsPId;
                return base.BeginInvoke("GetInvoicePDrCont", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Result is a string-keyed dictionary of untyped values, cast without copying.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetInvoicePDrCont(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetInvoicePDrCont", _args, result)));
            }
            
            /// <summary>
            /// Takes no parameters; the empty array is sent on every call.
            /// </summary>
            public System.IAsyncResult BeginGetInvoiceDoctorPointPrice(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetInvoiceDoctorPointPrice", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The only result in this class cast to Nullable&lt;double&gt;; a null reply yields a
            /// nullable with no value instead of throwing.
            /// </summary>
            public System.Nullable<double> EndGetInvoiceDoctorPointPrice(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<double>)(base.EndInvoke("GetInvoiceDoctorPointPrice", _args, result)));
            }
            
            /// <summary>
            /// Sends the HosPmInvoices object and then vIsAdminUser, in that order.
            /// </summary>
            public System.IAsyncResult BeginSaveMInvoice(RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices vHosPmInvoices, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vHosPmInvoices;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("SaveMInvoice", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Nullable&lt;decimal&gt; result, read from the same "SaveMInvoice" operation that
            /// BeginSaveMInvoice started.
            /// </summary>
            public System.Nullable<decimal> EndSaveMInvoice(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMInvoice", _args, result)));
            }
        }
    }
}
