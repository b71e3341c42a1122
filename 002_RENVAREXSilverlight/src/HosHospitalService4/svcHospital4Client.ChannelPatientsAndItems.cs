/*
 * Carries each asynchronous operation of the svcHospital4 contract over a WCF channel, covering
 * patients, insurance contracts, hospitals, doctors, rooms, beds, sections, diseases, item
 * collections, inventory items, invoices and units. Each Begin method packs its arguments into an
 * object array, in parameter order, and passes the array with the operation name to
 * ChannelBase.BeginInvoke. The matching End method passes the IAsyncResult back to EndInvoke under
 * the same name and casts the returned object to the result type. None of these methods holds
 * state; the pending call lives in the channel base, so each IAsyncResult must go to the End
 * method of the operation that created it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.HosHospitalService4
{
    /// <summary>
    /// Represents the client for the service.
    /// </summary>
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4
    {
        /// <summary>
        /// Implements the strongly typed communication channel.
        /// </summary>
        private partial class svcHospital4ClientChannel : System.ServiceModel.ClientBase<svcHospital4>.ChannelBase<svcHospital4>, svcHospital4
        {
            /// <summary>
            /// Unboxes the reply to int. A null reply throws NullReferenceException, and a reply
            /// boxed as any other numeric type throws InvalidCastException, because unboxing needs
            /// the exact type.
            /// </summary>
            public int EndGetItmMovmentNo(System.IAsyncResult result)
            {
                // Zero length because the operation returns only its result. EndInvoke copies out
                // or ref values into this array, and this operation has none.
                object[] _args = new object[0];
                // The name must be the same operation that BeginInvoke started for this result,
                // since the channel uses it to know how to read the reply.
                return ((int)(base.EndInvoke("GetItmMovmentNo", _args, result)));
            }

            /// <span class="code-SummaryComment"><summary></span>
            /// Asynchronously fetches the maximum level value from a service.
            /// <span class="code-SummaryComment"></summary></span>
            /// <span class="code-SummaryComment"><param name="callback">The callback method to invoke when the asynchronous operation is complete.</param></span>
            /// <span class="code-SummaryComment"><param name="asyncState">The asynchronous state.</param></span>
            /// <span class="code-SummaryComment"><returns>The asynchronous result.</returns></span>
            public System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState)
            {
                // With no inputs the request carries an empty argument list, but the array must
                // still be passed rather than null.
                object[] _args = new object[0];
                // callback runs when the reply is ready and should call EndGetMaxLevel with the
                // IAsyncResult it receives. asyncState comes back unchanged through
                // IAsyncResult.AsyncState, which lets the caller match the reply to its request.
                return base.BeginInvoke("GetMaxLevel", _args, callback, asyncState);
            }

            /// <span class="code-SummaryComment"><summary></span>
            /// Retrieves the maximum level.
            /// <span class="code-SummaryComment"></summary></span>
            /// <span class="code-SummaryComment"><param name="result">The result of the asynchronous operation.</param></span>
            /// <span class="code-SummaryComment"><returns>The maximum level.</returns></span>
            public int EndGetMaxLevel(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // A null reply throws here rather than giving a default of zero, because a null
                // reference cannot be unboxed to int.
                return ((int)(base.EndInvoke("GetMaxLevel", _args, result)));
            }

            /// <span class="code-SummaryComment"><summary></span>
            /// Asynchronously retrieves the minimum, maximum, and last item for a given item ID.
            /// <span class="code-SummaryComment"></summary></span>
            /// <span class="code-SummaryComment"><param name="vItmId">The item ID.</param></span>
            /// <span class="code-SummaryComment"><param name="callback">The callback delegate.</param></span>
            /// <span class="code-SummaryComment"><param name="asyncState">The asynchronous state.</param></span>
            /// <span class="code-SummaryComment"><returns>The asynchronous result.</returns></span>
            public System.IAsyncResult BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState)
            {
                // One slot, matching the operation's single input.
                object[] _args = new object[1];
                // The decimal is boxed into slot 0; BeginInvoke maps slots to parameters by
                // position.
                _args[0] = vItmId;
                return base.BeginInvoke("GetMinMaxLast", _args, callback, asyncState);
            }

            /// <span class="code-SummaryComment"><summary></span>
            /// Ends the asynchronous operation to retrieve the minimum, maximum, and last values.
            /// <span class="code-SummaryComment"></summary></span>
            /// <span class="code-SummaryComment"><param name="result">The object that contains the context for the asynchronous operation.</param></span>
            /// <span class="code-SummaryComment"><returns>A dictionary containing the returned values.</returns></span>
            public System.Collections.Generic.Dictionary<string, object> EndGetMinMaxLast(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The cast only checks the dictionary type. Its values are typed object, so
                // callers must cast each value to the type the service stored under that key.
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetMinMaxLast", _args, result)));
            }

            /// <summary>
            /// The whole collection of deletion records travels as one argument. Nothing in this
            /// method checks for null or for an empty collection.
            /// </summary>
            public System.IAsyncResult BeginDeleteInsPatient(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteInsPatient", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply type is decimal? rather than a flag or a count.
            /// </summary>
            public System.Nullable<decimal> EndDeleteInsPatient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The cast to decimal? lets a null reply come back as null instead of throwing,
                // unlike the int and decimal casts elsewhere in this class.
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInsPatient", _args, result)));
            }

            /// <summary>
            /// A null vInsPContId is allowed by the signature.
            /// </summary>
            public System.IAsyncResult BeginCountInsPCont(System.Nullable<decimal> vInsPContId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                // A null decimal? boxes to a null reference, so the request carries null for this
                // parameter rather than zero.
                _args[0] = vInsPContId;
                return base.BeginInvoke("CountInsPCont", _args, callback, asyncState);
            }

            public System.Nullable<decimal> EndCountInsPCont(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Callers should check HasValue before reading Value, because the reply may be
                // null.
                return ((System.Nullable<decimal>)(base.EndInvoke("CountInsPCont", _args, result)));
            }

            /// <summary>
            /// Takes no inputs beyond the callback and state.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumInsPatient(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumInsPatient", _args, callback, asyncState);
            }

            /// <summary>
            /// The result comes back as a plain int, so it cannot signal "none" with null.
            /// </summary>
            public int EndGetMaxNumInsPatient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Throws if the reply is null, because a null reference cannot be unboxed to int.
                return ((int)(base.EndInvoke("GetMaxNumInsPatient", _args, result)));
            }

            /// <summary>
            /// The date is a string, not a DateTime, and is sent exactly as the caller formats it.
            /// </summary>
            public System.IAsyncResult BeginSaveDDailyDoctor(string vDayDrDate, System.Nullable<decimal> vDrId, System.AsyncCallback callback, object asyncState)
            {
                // Two slots in parameter order: the date at 0 and the doctor id at 1.
                object[] _args = new object[2];
                _args[0] = vDayDrDate;
                // A null vDrId is sent as a null value.
                _args[1] = vDrId;
                return base.BeginInvoke("SaveDDailyDoctor", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the decimal? from the save call, which may be null.
            /// </summary>
            public System.Nullable<decimal> EndSaveDDailyDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDDailyDoctor", _args, result)));
            }

            /// <summary>
            /// No filter arguments, so the request carries an empty argument list.
            /// </summary>
            public System.IAsyncResult BeginGetAllDHosAccPaymentRep(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("GetAllDHosAccPaymentRep", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is typed as ObservableCollection so it can be bound to UI lists directly.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HosAccPaymentRep_Custom> EndGetAllDHosAccPaymentRep(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // A null reply stays null after the cast, so binding code should handle that case.
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HosAccPaymentRep_Custom>)(base.EndInvoke("GetAllDHosAccPaymentRep", _args, result)));
            }

            /// <summary>
            /// The entity goes into the single slot as an object.
            /// </summary>
            public System.IAsyncResult BeginSaveDRemittanceDoctor(HosRemittanceDoctor vHosRemittanceDoctor, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                // Passing null here is not checked before the call is sent.
                _args[0] = vHosRemittanceDoctor;
                return base.BeginInvoke("SaveDRemittanceDoctor", _args, callback, asyncState);
            }

            /// <summary>
            /// Unwraps the save reply as decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveDRemittanceDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDRemittanceDoctor", _args, result)));
            }

            /// <summary>
            /// Same argument shape as BeginDeleteInsPatient but sent to a different operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteRemittanceDoctor(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                // Only the operation name separates this call from the patient deletion; a wrong
                // name would route the records to the other operation.
                return base.BeginInvoke("DeleteRemittanceDoctor", _args, callback, asyncState);
            }

            /// <summary>
            /// Pairs with BeginDeleteRemittanceDoctor; passing it an IAsyncResult from another
            /// operation fails in EndInvoke.
            /// </summary>
            public System.Nullable<decimal> EndDeleteRemittanceDoctor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteRemittanceDoctor", _args, result)));
            }

            /// <summary>
            /// Despite the "Exist" name, the reply is decimal? rather than bool.
            /// </summary>
            public System.IAsyncResult BeginIsPriceListMDrExist(HosPriceListMDrs priceListMDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                // The entity is in slot 0 and the admin flag in slot 1; swapping the slots would
                // send mismatched parameters.
                _args[0] = priceListMDr;
                // The bool is boxed, so false is sent as a real value and never as null.
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("IsPriceListMDrExist", _args, callback, asyncState);
            }

            /// <summary>
            /// Callers read the outcome from the decimal? returned by this method.
            /// </summary>
            public System.Nullable<decimal> EndIsPriceListMDrExist(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("IsPriceListMDrExist", _args, result)));
            }

            /// <summary>
            /// Both ids may be null; vPinnmType is a non-nullable int.
            /// </summary>
            public System.IAsyncResult BeginGetAllPmInvoicesByPIdDrId(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, System.AsyncCallback callback, object asyncState)
            {
                // Three slots in parameter order.
                object[] _args = new object[3];
                _args[0] = vInsPId;
                _args[1] = vDrId;
                _args[2] = vPinnmType;
                // Starts the call; the results arrive through EndGetAllPmInvoicesByPIdDrId.
                return base.BeginInvoke("GetAllPmInvoicesByPIdDrId", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is a collection of invoice entities, cast without copying.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosPmInvoices> EndGetAllPmInvoicesByPIdDrId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosPmInvoices>)(base.EndInvoke("GetAllPmInvoicesByPIdDrId", _args, result)));
            }

            /// <summary>
            /// Takes the same three parameters as BeginGetAllPmInvoicesByPIdDrId and differs only
            /// in the operation name it invokes.
            /// </summary>
            public System.IAsyncResult BeginGetAllPmInvoicesByInsPId(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vInsPId;
                _args[1] = vDrId;
                _args[2] = vPinnmType;
                // The operation name alone decides which server method runs.
                return base.BeginInvoke("GetAllPmInvoicesByInsPId", _args, callback, asyncState);
            }

            /// <summary>
            /// The result type matches EndGetAllPmInvoicesByPIdDrId, so both can feed the same
            /// list.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosPmInvoices> EndGetAllPmInvoicesByInsPId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosPmInvoices>)(base.EndInvoke("GetAllPmInvoicesByInsPId", _args, result)));
            }

            /// <summary>
            /// vLstId may be null; the string is forwarded untouched in slot 1.
            /// </summary>
            public System.IAsyncResult BeginCopyAllProcedureToPriceLists(System.Nullable<decimal> vLstId, string vSQL, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vLstId;
                _args[1] = vSQL;
                return base.BeginInvoke("CopyAllProcedureToPriceLists", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a non-nullable decimal, unlike most save and delete replies in this class.
            /// </summary>
            public decimal EndCopyAllProcedureToPriceLists(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Unboxing to decimal throws NullReferenceException on a null reply and
                // InvalidCastException if the service returns a boxed int.
                return ((decimal)(base.EndInvoke("CopyAllProcedureToPriceLists", _args, result)));
            }

            /// <summary>
            /// Sends three values: two nullable ids and an admin flag.
            /// </summary>
            public System.IAsyncResult BeginSetFastGetProcedureDr(System.Nullable<decimal> vProcDrId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vProcDrId;
                _args[1] = vDrId;
                // The flag is at slot 2, after both ids.
                _args[2] = vIsAdminUser;
                return base.BeginInvoke("SetFastGetProcedureDr", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes a decimal that must be present in the reply.
            /// </summary>
            public decimal EndSetFastGetProcedureDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("SetFastGetProcedureDr", _args, result)));
            }

            /// <summary>
            /// A nullable doctor id is sent together with an admin flag.
            /// </summary>
            public System.IAsyncResult BeginGetFastGetProcedureDr(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                return base.BeginInvoke("GetFastGetProcedureDr", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single HosProcedureDrs entity rather than a collection.
            /// </summary>
            public HosProcedureDrs EndGetFastGetProcedureDr(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // A null reply yields null; a reply of another type throws InvalidCastException.
                return ((HosProcedureDrs)(base.EndInvoke("GetFastGetProcedureDr", _args, result)));
            }

            /// <summary>
            /// Takes source and destination list ids plus a string, all sent positionally.
            /// </summary>
            public System.IAsyncResult BeginCopyAllPriceListsToPriceLists(System.Nullable<decimal> vLstIdSource, System.Nullable<decimal> vLstIdDistination, string vSQL, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                // The source list id goes in slot 0.
                _args[0] = vLstIdSource;
                // The destination list id goes in slot 1. Reversing the two slots would swap which
                // list the service receives as the source.
                _args[1] = vLstIdDistination;
                _args[2] = vSQL;
                return base.BeginInvoke("CopyAllPriceListsToPriceLists", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the decimal result, so the reply must not be null.
            /// </summary>
            public decimal EndCopyAllPriceListsToPriceLists(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((decimal)(base.EndInvoke("CopyAllPriceListsToPriceLists", _args, result)));
            }

            /// <summary>
            /// vHosId is a plain decimal, so a value is always sent and never null.
            /// </summary>
            public System.IAsyncResult BeginGetMHos(decimal vHosId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHosId;
                return base.BeginInvoke("GetMHos", _args, callback, asyncState);
            }

            /// <summary>
            /// Cast to HosHospitals; null comes back unchanged.
            /// </summary>
            public HosHospitals EndGetMHos(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosHospitals)(base.EndInvoke("GetMHos", _args, result)));
            }

            /// <summary>
            /// Sends the whole hospital entity as one argument.
            /// </summary>
            public System.IAsyncResult BeginSaveMHos(HosHospitals vHosHospitals, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHosHospitals;
                return base.BeginInvoke("SaveMHos", _args, callback, asyncState);
            }

            /// <summary>
            /// The save reply is decimal? and may be null.
            /// </summary>
            public System.Nullable<decimal> EndSaveMHos(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMHos", _args, result)));
            }

            /// <summary>
            /// Looks up by an int number rather than by the decimal id used in BeginGetMHos.
            /// </summary>
            public System.IAsyncResult BeginGetHospitalByHosNum(int hosNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = hosNum;
                return base.BeginInvoke("GetHospitalByHosNum", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the same HosHospitals type as EndGetMHos.
            /// </summary>
            public HosHospitals EndGetHospitalByHosNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosHospitals)(base.EndInvoke("GetHospitalByHosNum", _args, result)));
            }

            /// <summary>
            /// A nullable payment id and an int flag value.
            /// </summary>
            public System.IAsyncResult BeginSavedFlagClinicEntryInsPayment(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vPayMId;
                // The flag is boxed as int and sent as is; nothing here checks its range.
                _args[1] = vPayMSavedFlag;
                return base.BeginInvoke("SavedFlagClinicEntryInsPayment", _args, callback, asyncState);
            }

            /// <summary>
            /// Unwraps the reply as decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSavedFlagClinicEntryInsPayment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SavedFlagClinicEntryInsPayment", _args, result)));
            }

            /// <summary>
            /// Sends an int number in the single slot.
            /// </summary>
            public System.IAsyncResult BeginGetAdmissionByInsNum(int admNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = admNum;
                return base.BeginInvoke("GetAdmissionByInsNum", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is cast to HosAdmissionTypes.
            /// </summary>
            public HosAdmissionTypes EndGetAdmissionByInsNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosAdmissionTypes)(base.EndInvoke("GetAdmissionByInsNum", _args, result)));
            }

            /// <summary>
            /// Takes the doctor's int number, not the decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetDoctorByDrNum(int drNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = drNum;
                return base.BeginInvoke("GetDoctorByDrNum", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single HosDoctors entity, or null when the reply is null.
            /// </summary>
            public HosDoctors EndGetDoctorByDrNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosDoctors)(base.EndInvoke("GetDoctorByDrNum", _args, result)));
            }

            /// <summary>
            /// The specialty entity is the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveSpecialist(HosSpecialties specialist, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = specialist;
                return base.BeginInvoke("SaveSpecialist", _args, callback, asyncState);
            }

            /// <summary>
            /// The save reply is decimal? and may be null.
            /// </summary>
            public System.Nullable<decimal> EndSaveSpecialist(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSpecialist", _args, result)));
            }

            /// <summary>
            /// Takes the decimal id, which is always sent.
            /// </summary>
            public System.IAsyncResult BeginGetSpecialistBySpltId(decimal spltId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = spltId;
                return base.BeginInvoke("GetSpecialistBySpltId", _args, callback, asyncState);
            }

            /// <summary>
            /// Cast to HosSpecialties, the same type that BeginSaveSpecialist sends.
            /// </summary>
            public HosSpecialties EndGetSpecialistBySpltId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosSpecialties)(base.EndInvoke("GetSpecialistBySpltId", _args, result)));
            }

            /// <summary>
            /// The room entity travels as one argument.
            /// </summary>
            public System.IAsyncResult BeginSaveRoom(HosRooms room, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = room;
                return base.BeginInvoke("SaveRoom", _args, callback, asyncState);
            }

            /// <summary>
            /// Unwraps decimal? from the save reply.
            /// </summary>
            public System.Nullable<decimal> EndSaveRoom(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveRoom", _args, result)));
            }

            /// <summary>
            /// Sends the decimal room id.
            /// </summary>
            public System.IAsyncResult BeginGetRoomByRomId(decimal romId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = romId;
                return base.BeginInvoke("GetRoomByRomId", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns HosRooms, or null when the reply is null.
            /// </summary>
            public HosRooms EndGetRoomByRomId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosRooms)(base.EndInvoke("GetRoomByRomId", _args, result)));
            }

            /// <summary>
            /// Saves a disease entity passed whole.
            /// </summary>
            public System.IAsyncResult BeginSaveDisease(HosDiseases disease, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = disease;
                return base.BeginInvoke("SaveDisease", _args, callback, asyncState);
            }

            /// <summary>
            /// decimal? reply; check HasValue before use.
            /// </summary>
            public System.Nullable<decimal> EndSaveDisease(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDisease", _args, result)));
            }

            /// <summary>
            /// Looks up by the int number; BeginGetDiseaseByDisId is the decimal id counterpart.
            /// </summary>
            public System.IAsyncResult BeginGetDiseaseByDisNum(int disNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = disNum;
                return base.BeginInvoke("GetDiseaseByDisNum", _args, callback, asyncState);
            }

            /// <summary>
            /// Both disease lookups return HosDiseases, so callers can share handling.
            /// </summary>
            public HosDiseases EndGetDiseaseByDisNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosDiseases)(base.EndInvoke("GetDiseaseByDisNum", _args, result)));
            }

            /// <summary>
            /// Takes the decimal id and always sends a value.
            /// </summary>
            public System.IAsyncResult BeginGetDiseaseByDisId(decimal disId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = disId;
                return base.BeginInvoke("GetDiseaseByDisId", _args, callback, asyncState);
            }

            /// <summary>
            /// Cast to HosDiseases; null passes through.
            /// </summary>
            public HosDiseases EndGetDiseaseByDisId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosDiseases)(base.EndInvoke("GetDiseaseByDisId", _args, result)));
            }

            /// <summary>
            /// Sends a bed entity.
            /// </summary>
            public System.IAsyncResult BeginSaveBed(HosBeds vBed, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vBed;
                return base.BeginInvoke("SaveBed", _args, callback, asyncState);
            }

            /// <summary>
            /// The save reply is decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveBed(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveBed", _args, result)));
            }

            /// <summary>
            /// Reads one bed by its decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetBed(decimal vBedId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vBedId;
                return base.BeginInvoke("GetBed", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns HosBeds, or null.
            /// </summary>
            public HosBeds EndGetBed(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosBeds)(base.EndInvoke("GetBed", _args, result)));
            }

            /// <summary>
            /// Sends a section entity.
            /// </summary>
            public System.IAsyncResult BeginSaveSection(HosSections section, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = section;
                return base.BeginInvoke("SaveSection", _args, callback, asyncState);
            }

            /// <summary>
            /// Unwraps the save reply as decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveSection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveSection", _args, result)));
            }

            /// <summary>
            /// The sctnId spelling is used as is in the operation name.
            /// </summary>
            public System.IAsyncResult BeginGetSectionBysctnId(decimal sctnId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = sctnId;
                // The string "GetSectionBysctnId" must match the contract's operation name
                // exactly, including case.
                return base.BeginInvoke("GetSectionBysctnId", _args, callback, asyncState);
            }

            /// <summary>
            /// Uses the same name string as BeginGetSectionBysctnId so EndInvoke pairs with that
            /// call.
            /// </summary>
            public HosSections EndGetSectionBysctnId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosSections)(base.EndInvoke("GetSectionBysctnId", _args, result)));
            }

            /// <summary>
            /// The main item id may be null and is then sent as null.
            /// </summary>
            public System.IAsyncResult BeginListHosItemCollectionByItmMainId(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                return base.BeginInvoke("ListHosItemCollectionByItmMainId", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is a list of HosItemCollection entries.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosItemCollection> EndListHosItemCollectionByItmMainId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosItemCollection>)(base.EndInvoke("ListHosItemCollectionByItmMainId", _args, result)));
            }

            /// <summary>
            /// Saves one HosItemCollection entity.
            /// </summary>
            public System.IAsyncResult BeginSaveItemCollection(HosItemCollection entity, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("SaveItemCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// Unwraps decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveItemCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveItemCollection", _args, result)));
            }

            /// <summary>
            /// Deletes by a decimal id, unlike the collection-based deletes above.
            /// </summary>
            public System.IAsyncResult BeginDeleteHosItemCollection(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("DeleteHosItemCollection", _args, callback, asyncState);
            }

            /// <summary>
            /// decimal? reply from the delete.
            /// </summary>
            public System.Nullable<decimal> EndDeleteHosItemCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteHosItemCollection", _args, result)));
            }

            /// <summary>
            /// Reads one entry by its decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetHosItemCollectionById(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetHosItemCollectionById", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single HosItemCollection, or null.
            /// </summary>
            public HosItemCollection EndGetHosItemCollectionById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosItemCollection)(base.EndInvoke("GetHosItemCollectionById", _args, result)));
            }

            /// <summary>
            /// Two decimal ids: the item id in slot 0 and the main item id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFindHosItemCollectionByItmId(decimal itmId, decimal itmMainId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = itmId;
                _args[1] = itmMainId;
                return base.BeginInvoke("FindHosItemCollectionByItmId", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a collection, so several entries may match the two ids.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosItemCollection> EndFindHosItemCollectionByItmId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosItemCollection>)(base.EndInvoke("FindHosItemCollectionByItmId", _args, result)));
            }

            /// <summary>
            /// Reads a patient by decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetPatientByPId(decimal pId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = pId;
                return base.BeginInvoke("GetPatientByPId", _args, callback, asyncState);
            }

            /// <summary>
            /// Cast to HosPatients; null passes through.
            /// </summary>
            public HosPatients EndGetPatientByPId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosPatients)(base.EndInvoke("GetPatientByPId", _args, result)));
            }

            /// <summary>
            /// The patient number is a string here, not an int as in the other number lookups.
            /// </summary>
            public System.IAsyncResult BeginGetPatientByPNum(string pNum, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = pNum;
                return base.BeginInvoke("GetPatientByPNum", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the same entity type as EndGetPatientByPId.
            /// </summary>
            public HosPatients EndGetPatientByPNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosPatients)(base.EndInvoke("GetPatientByPNum", _args, result)));
            }

            /// <summary>
            /// Sends the patient, its doctor links and an insurance contract together in one call.
            /// </summary>
            public System.IAsyncResult BeginSavePatient(HosPatients patient, System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> lstPatientDoctores, HosInsContract insContract, System.AsyncCallback callback, object asyncState)
            {
                // Three slots, in order: patient, doctor list, contract.
                object[] _args = new object[3];
                _args[0] = patient;
                _args[1] = lstPatientDoctores;
                _args[2] = insContract;
                return base.BeginInvoke("SavePatient", _args, callback, asyncState);
            }

            /// <summary>
            /// The save reply is a string rather than the decimal? used by the other saves.
            /// </summary>
            public string EndSavePatient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // A null reply yields null; a non-string reply throws InvalidCastException.
                return ((string)(base.EndInvoke("SavePatient", _args, result)));
            }

            /// <summary>
            /// Deletes a patient by decimal id.
            /// </summary>
            public System.IAsyncResult BeginDeletePatient(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("DeletePatient", _args, callback, asyncState);
            }

            /// <summary>
            /// decimal? reply from the delete.
            /// </summary>
            public System.Nullable<decimal> EndDeletePatient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePatient", _args, result)));
            }

            /// <summary>
            /// Lists a patient's doctor links by the patient's decimal id.
            /// </summary>
            public System.IAsyncResult BeginListPatientDoctoresByPId(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("ListPatientDoctoresByPId", _args, callback, asyncState);
            }

            /// <summary>
            /// Same element type as the list sent to BeginSavePatient.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> EndListPatientDoctoresByPId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores>)(base.EndInvoke("ListPatientDoctoresByPId", _args, result)));
            }

            /// <summary>
            /// No arguments; lists every doctor type the service returns.
            /// </summary>
            public System.IAsyncResult BeginListAllDrTypes(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("ListAllDrTypes", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns an ObservableCollection of HosDrTypes.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosDrTypes> EndListAllDrTypes(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosDrTypes>)(base.EndInvoke("ListAllDrTypes", _args, result)));
            }

            /// <summary>
            /// A nullable patient id; null is sent as null.
            /// </summary>
            public System.IAsyncResult BeginListHosInsContractByPId(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vId;
                return base.BeginInvoke("ListHosInsContractByPId", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is a list of insurance contracts.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<HosInsContract> EndListHosInsContractByPId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<HosInsContract>)(base.EndInvoke("ListHosInsContractByPId", _args, result)));
            }

            /// <summary>
            /// Saves one insurance contract entity.
            /// </summary>
            public System.IAsyncResult BeginSaveIHosInsContract(HosInsContract entity, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = entity;
                return base.BeginInvoke("SaveIHosInsContract", _args, callback, asyncState);
            }

            /// <summary>
            /// Unwraps decimal?.
            /// </summary>
            public System.Nullable<decimal> EndSaveIHosInsContract(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveIHosInsContract", _args, result)));
            }

            /// <summary>
            /// Deletes a contract by decimal id.
            /// </summary>
            public System.IAsyncResult BeginDeleteHosInsContract(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("DeleteHosInsContract", _args, callback, asyncState);
            }

            /// <summary>
            /// decimal? reply from the delete.
            /// </summary>
            public System.Nullable<decimal> EndDeleteHosInsContract(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteHosInsContract", _args, result)));
            }

            /// <summary>
            /// Reads one contract by decimal id.
            /// </summary>
            public System.IAsyncResult BeginGetHosInsContractById(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("GetHosInsContractById", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns HosInsContract, or null.
            /// </summary>
            public HosInsContract EndGetHosInsContractById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((HosInsContract)(base.EndInvoke("GetHosInsContractById", _args, result)));
            }

            /// <summary>
            /// Sends a string number and an int type, in that order.
            /// </summary>
            public System.IAsyncResult BeginFindInvItemByNum(string itmNum, int itmType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = itmNum;
                _args[1] = itmType;
                return base.BeginInvoke("FindInvItemByNum", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply combines item and unit data in one InvItems_InvItemsUnits object.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits EndFindInvItemByNum(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits)(base.EndInvoke("FindInvItemByNum", _args, result)));
            }

            /// <summary>
            /// Looks up by decimal id instead of by number and type.
            /// </summary>
            public System.IAsyncResult BeginFindInvItemById(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("FindInvItemById", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the same combined type as EndFindInvItemByNum.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits EndFindInvItemById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits)(base.EndInvoke("FindInvItemById", _args, result)));
            }

            /// <summary>
            /// Filters by an int item type.
            /// </summary>
            public System.IAsyncResult BeginListItems(int vItmType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vItmType;
                return base.BeginInvoke("ListItems", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns plain InvItems without unit data.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListItems(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("ListItems", _args, result)));
            }

            /// <summary>
            /// Level, type and main id, in that order; the main id is a non-nullable decimal.
            /// </summary>
            public System.IAsyncResult BeginListItemsLevel2(int vLevel, int vItmType, decimal vItmMainId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = vLevel;
                _args[1] = vItmType;
                _args[2] = vItmMainId;
                return base.BeginInvoke("ListItemsLevel2", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns combined item and unit rows, unlike EndListItemsLevel.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits> EndListItemsLevel2(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits>)(base.EndInvoke("ListItemsLevel2", _args, result)));
            }

            /// <summary>
            /// Level and type only, without a main id.
            /// </summary>
            public System.IAsyncResult BeginListItemsLevel(int vLevel, int vItmType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = vLevel;
                _args[1] = vItmType;
                return base.BeginInvoke("ListItemsLevel", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns InvItems, the same element type as EndListItems.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListItemsLevel(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("ListItemsLevel", _args, result)));
            }

            /// <summary>
            /// Reads an invoice header by decimal id.
            /// </summary>
            public System.IAsyncResult BeginFindInvInvoiceById(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("FindInvInvoiceById", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single InvInvoices entity.
            /// </summary>
            public RENVAREX.Entities.INV.InvInvoices EndFindInvInvoiceById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.INV.InvInvoices)(base.EndInvoke("FindInvInvoiceById", _args, result)));
            }

            /// <summary>
            /// Uses a decimal id, like FindInvInvoiceById, but names the detail operation.
            /// </summary>
            public System.IAsyncResult BeginFindInvInvoiceDById(decimal id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                return base.BeginInvoke("FindInvInvoiceDById", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a collection of detail rows rather than one entity.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> EndFindInvInvoiceDById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(base.EndInvoke("FindInvInvoiceDById", _args, result)));
            }

            /// <summary>
            /// No arguments; lists all units.
            /// </summary>
            public System.IAsyncResult BeginListAllInvUnits(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("ListAllInvUnits", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns an ObservableCollection of InvUnits, or null when the reply is null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> EndListAllInvUnits(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits>)(base.EndInvoke("ListAllInvUnits", _args, result)));
            }
        }
    }
}
