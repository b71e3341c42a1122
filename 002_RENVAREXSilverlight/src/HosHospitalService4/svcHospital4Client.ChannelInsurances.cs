/*
 * Forwards calls on the hospital service contract over a WCF channel, using the Begin/End
 * asynchronous pattern that Silverlight requires. Each Begin method packs its parameters into an
 * object array and starts the named operation through ChannelBase.BeginInvoke. The caller later
 * hands the returned IAsyncResult to the matching End method, which calls EndInvoke and casts the
 * reply to the declared return type. The channel keeps no state between calls, so any number of
 * operations may be in flight at once.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        private partial class svcHospital4ClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.ChannelBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
            /// <summary>
            /// Starts SaveDInvoice; the callback and asyncState go unchanged to BeginInvoke, and
            /// the callback fires when the reply arrives or the call fails.
            /// </summary>
            public System.IAsyncResult BeginSaveDInvoice(RENVAREX.Silverlight.HosHospitalService4.HosPinvoices vHosPinvoices, System.AsyncCallback callback, object asyncState) {
                // The array length and slot order must match the operation's parameter list,
                // because BeginInvoke serializes the values by position.
                object[] _args = new object[1];
                _args[0] = vHosPinvoices;
                // The operation name string must match the contract operation's name exactly;
                // BeginInvoke uses it to find the operation on the contract.
                return base.BeginInvoke("SaveDInvoice", _args, callback, asyncState);
            }
            /// <summary>
            /// Must receive the IAsyncResult from BeginSaveDInvoice on this channel; a fault or
            /// communication error from the call is raised here, not in Begin.
            /// </summary>
            public System.Nullable<decimal> EndSaveDInvoice(System.IAsyncResult result) {
                // Empty because the operation has no out or ref parameters; EndInvoke would write
                // those values into this array.
                object[] _args = new object[0];
                // A null reply casts to a null Nullable<decimal>, so callers must check HasValue
                // before reading the number.
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDInvoice", _args, result)));
            }
            public System.IAsyncResult BeginDeleteInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteInvoice", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndDeleteInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvoice", _args, result)));
            }
            /// <summary>
            /// The three arguments go to the service in the order vInsPId, vInsId, vPinvmDate, and
            /// the date is sent as a string just as the caller passes it.
            /// </summary>
            public System.IAsyncResult BeginCountInvoicePDrCont(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vInsId, string vPinvmDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vInsPId;
                _args[1] = vInsId;
                _args[2] = vPinvmDate;
                return base.BeginInvoke("CountInvoicePDrCont", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndCountInvoicePDrCont(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("CountInvoicePDrCont", _args, result)));
            }
            /// <summary>
            /// vPinvmSavedFlag is a plain int, so it is always sent with a value, while vPinvmId
            /// may be null.
            /// </summary>
            public System.IAsyncResult BeginSavedFlagInvoice(System.Nullable<decimal> vPinvmId, int vPinvmSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPinvmId;
                _args[1] = vPinvmSavedFlag;
                return base.BeginInvoke("SavedFlagInvoice", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSavedFlagInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SavedFlagInvoice", _args, result)));
            }
            public System.IAsyncResult BeginGetInvoiceInvPayExistence(System.Nullable<decimal> vPInvmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPInvmId;
                return base.BeginInvoke("GetInvoiceInvPayExistence", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndGetInvoiceInvPayExistence(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetInvoiceInvPayExistence", _args, result)));
            }
            /// <summary>
            /// vPInvmType is nullable, so a null type is sent as a nil value rather than being
            /// turned into zero.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumInvoice(System.Nullable<int> vPInvmType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPInvmType;
                return base.BeginInvoke("GetMaxNumInvoice", _args, callback, asyncState);
            }
            /// <summary>
            /// Returns a string-keyed dictionary of untyped values, so callers must cast each entry
            /// to the type they expect.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetMaxNumInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetMaxNumInvoice", _args, result)));
            }
            public System.IAsyncResult BeginGetMInsurance(decimal vInsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInsId;
                return base.BeginInvoke("GetMInsurance", _args, callback, asyncState);
            }
            public RENVAREX.Silverlight.HosHospitalService4.HosInsurances EndGetMInsurance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosInsurances)(base.EndInvoke("GetMInsurance", _args, result)));
            }
            public System.IAsyncResult BeginSaveMInsurance(RENVAREX.Silverlight.HosHospitalService4.HosInsurances vHosInsurances, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHosInsurances;
                return base.BeginInvoke("SaveMInsurance", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSaveMInsurance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMInsurance", _args, result)));
            }
            /// <summary>
            /// Takes no arguments, so an empty array is still passed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumInsurance(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxNumInsurance", _args, callback, asyncState);
            }
            /// <summary>
            /// Returns a non-nullable int, unlike the other operations here, which return
            /// Nullable&lt;decimal&gt; or objects.
            /// </summary>
            public int EndGetMaxNumInsurance(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing to int throws a NullReferenceException if EndInvoke returns null, so
                // this cast needs the reply to be a number.
                return ((int)(base.EndInvoke("GetMaxNumInsurance", _args, result)));
            }
            public System.IAsyncResult BeginGetAllDInsPatient(System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInsPId;
                return base.BeginInvoke("GetAllDInsPatient", _args, callback, asyncState);
            }
            /// <summary>
            /// The reply comes back as an ObservableCollection, so it can be bound straight to a
            /// Silverlight list control on the thread that handles the callback.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract> EndGetAllDInsPatient(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract>)(base.EndInvoke("GetAllDInsPatient", _args, result)));
            }
            public System.IAsyncResult BeginSaveDInsPatient(RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract vHosInsPatientContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHosInsPatientContract;
                return base.BeginInvoke("SaveDInsPatient", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSaveDInsPatient(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDInsPatient", _args, result)));
            }
            /// <summary>
            /// Sends the HosInsPatient object itself; SaveDInsPatient above sends a
            /// HosInsPatientContract instead.
            /// </summary>
            public System.IAsyncResult BeginSaveMInsPatient(RENVAREX.Silverlight.HosHospitalService4.HosInsPatient InsPatient, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = InsPatient;
                return base.BeginInvoke("SaveMInsPatient", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSaveMInsPatient(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMInsPatient", _args, result)));
            }
            public System.IAsyncResult BeginGetMInsPatient(System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInsPId;
                return base.BeginInvoke("GetMInsPatient", _args, callback, asyncState);
            }
            /// <summary>
            /// The reply is cast to HosInsPatient; a null reply gives null, so callers must check
            /// for a missing record.
            /// </summary>
            public RENVAREX.Silverlight.HosHospitalService4.HosInsPatient EndGetMInsPatient(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Silverlight.HosHospitalService4.HosInsPatient)(base.EndInvoke("GetMInsPatient", _args, result)));
            }
        }
        }
}
