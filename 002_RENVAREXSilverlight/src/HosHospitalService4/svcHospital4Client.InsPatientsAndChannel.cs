/*
 * Exposes event-based asynchronous calls on the hospital service client for invoice lookups,
 * insurance records, insured-patient records and opening or closing the client, plus the channel
 * class that turns contract calls into named remote invocations. Each public XAsync method creates
 * and caches three delegates, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. The begin delegate unpacks that array by position and calls the explicit
 * svcHospital4 Begin method, which forwards to base.Channel. When the reply arrives, the end
 * delegate calls the matching End method and wraps its return value in a one-element array. The
 * completed callback is posted back to the caller's synchronization context and raises the
 * XCompleted event with results, error, cancellation flag and user state. CreateChannel supplies
 * svcHospital4ClientChannel, so every Begin/End pair ends in ChannelBase.BeginInvoke and EndInvoke
 * with an operation name string.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    /// <remarks/>
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        /// <remarks/>
        public void GetInvoiceInvPayExistenceAsync(System.Nullable<decimal> vPInvmId, object userState) {
            // The three handler delegates are created on the first call only and kept in fields,
            // so every later call reuses the same instances. InvokeAsync needs all three to run
            // the begin step, the end step and the completion event.
            if ((this.onBeginGetInvoiceInvPayExistenceDelegate == null)) {
                this.onBeginGetInvoiceInvPayExistenceDelegate = new BeginOperationDelegate(this.OnBeginGetInvoiceInvPayExistence);
            }
            if ((this.onEndGetInvoiceInvPayExistenceDelegate == null)) {
                this.onEndGetInvoiceInvPayExistenceDelegate = new EndOperationDelegate(this.OnEndGetInvoiceInvPayExistence);
            }
            if ((this.onGetInvoiceInvPayExistenceCompletedDelegate == null)) {
                this.onGetInvoiceInvPayExistenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceInvPayExistenceCompleted);
            }
            // The invoice id travels in a one-element array that InvokeAsync passes unchanged to
            // the cached begin delegate, so the element order is the contract between the two. A
            // null id boxes to null, and an id such as 12 boxes to a plain decimal; either one
            // unboxes into a nullable decimal again.
            base.InvokeAsync(this.onBeginGetInvoiceInvPayExistenceDelegate, new object[] {
                        vPInvmId}, this.onEndGetInvoiceInvPayExistenceDelegate, this.onGetInvoiceInvPayExistenceCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member hidden from IntelliSense. It is reached only through a
        /// svcHospital4 reference, as OnBeginGetMaxNumInvoice does, and it forwards the invoice
        /// type, callback and state to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumInvoice(System.Nullable<int> vPInvmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumInvoice(vPInvmType, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult that BeginGetMaxNumInvoice returned. The channel ends that
        /// call and returns the service's dictionary of named values, or throws if the call failed,
        /// which InvokeAsync turns into the Error of the completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHospital4.EndGetMaxNumInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumInvoice(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync with the array built in GetMaxNumInvoiceAsync. A type of 3 was
        /// boxed as a plain int and unboxes into an int? holding 3; a missing type was boxed as
        /// null and unboxes into an empty int?.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> vPInvmType = ((System.Nullable<int>)(inValues[0]));
            // The cast to svcHospital4 is needed to reach the explicit implementation of
            // BeginGetMaxNumInvoice above.
            return ((svcHospital4)(this)).BeginGetMaxNumInvoice(vPInvmType, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync wants an object array, so the dictionary is placed at index 0. That array
        /// becomes the Results handed to GetMaxNumInvoiceCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMaxNumInvoice(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHospital4)(this)).EndGetMaxNumInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback on the synchronization context that was current when
        /// InvokeAsync was called, so in a UI application handlers run on the thread that started
        /// the call. With no subscriber, the result and any error are dropped.
        /// </summary>
        private void OnGetMaxNumInvoiceCompleted(object state) {
            if ((this.GetMaxNumInvoiceCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs built by ClientBase. Results
                // is null when Error is set, so handlers must check Error before reading the
                // result.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumInvoiceCompleted(this, new GetMaxNumInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxNumInvoiceAsync(System.Nullable<int> vPInvmType) {
            // Convenience overload with no user state. Overlapping calls made this way cannot be
            // told apart in the handler, so use the other overload to tag each request.
            this.GetMaxNumInvoiceAsync(vPInvmType, null);
        }
        
        /// <remarks/>
        public void GetMaxNumInvoiceAsync(System.Nullable<int> vPInvmType, object userState) {
            // Same lazy caching as the other calls: the begin, end and completed handlers for this
            // operation are created once per client and reused afterwards.
            if ((this.onBeginGetMaxNumInvoiceDelegate == null)) {
                this.onBeginGetMaxNumInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumInvoice);
            }
            if ((this.onEndGetMaxNumInvoiceDelegate == null)) {
                this.onEndGetMaxNumInvoiceDelegate = new EndOperationDelegate(this.OnEndGetMaxNumInvoice);
            }
            if ((this.onGetMaxNumInvoiceCompletedDelegate == null)) {
                this.onGetMaxNumInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumInvoiceCompleted);
            }
            // For example, GetMaxNumInvoiceAsync(2, tag) sends the array {2} here. The tag never
            // goes to the service and comes back only as UserState on the completed event.
            base.InvokeAsync(this.onBeginGetMaxNumInvoiceDelegate, new object[] {
                        vPInvmType}, this.onEndGetMaxNumInvoiceDelegate, this.onGetMaxNumInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an insurance id that cannot be null, unlike the nullable ids used by the invoice
        /// and patient calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMInsurance(decimal vInsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMInsurance(vInsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosInsurances svcHospital4.EndGetMInsurance(System.IAsyncResult result) {
            return base.Channel.EndGetMInsurance(result);
        }
        
        private System.IAsyncResult OnBeginGetMInsurance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id was boxed from a non-nullable decimal, so this unboxing never meets null.
            // Unboxing requires the exact type, so an int placed in the array would throw
            // InvalidCastException.
            decimal vInsId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMInsurance(vInsId, callback, asyncState);
        }
        
        private object[] OnEndGetMInsurance(System.IAsyncResult result) {
            // A single HosInsurances record comes back and is wrapped at index 0 for the completed
            // event.
            HosInsurances retVal = ((svcHospital4)(this)).EndGetMInsurance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMInsuranceCompleted(object state) {
            if ((this.GetMInsuranceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMInsuranceCompleted(this, new GetMInsuranceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMInsuranceAsync(decimal vInsId) {
            this.GetMInsuranceAsync(vInsId, null);
        }
        
        /// <remarks/>
        public void GetMInsuranceAsync(decimal vInsId, object userState) {
            if ((this.onBeginGetMInsuranceDelegate == null)) {
                this.onBeginGetMInsuranceDelegate = new BeginOperationDelegate(this.OnBeginGetMInsurance);
            }
            if ((this.onEndGetMInsuranceDelegate == null)) {
                this.onEndGetMInsuranceDelegate = new EndOperationDelegate(this.OnEndGetMInsurance);
            }
            if ((this.onGetMInsuranceCompletedDelegate == null)) {
                this.onGetMInsuranceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMInsuranceCompleted);
            }
            // The decimal id is boxed here and unboxed in OnBeginGetMInsurance. Changing the
            // parameter type in only one of the two places breaks that cast at run time, not at
            // compile time.
            base.InvokeAsync(this.onBeginGetMInsuranceDelegate, new object[] {
                        vInsId}, this.onEndGetMInsuranceDelegate, this.onGetMInsuranceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole HosInsurances object to the service through the channel. The reply is a
        /// nullable decimal, not the saved record.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMInsurance(HosInsurances vHosInsurances, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMInsurance(vHosInsurances, callback, asyncState);
        }
        
        /// <summary>
        /// A reply without a value arrives as a null result in SaveMInsuranceCompletedEventArgs,
        /// not as an error; only a thrown fault sets Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveMInsurance(System.IAsyncResult result) {
            return base.Channel.EndSaveMInsurance(result);
        }
        
        private System.IAsyncResult OnBeginSaveMInsurance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null element yields a null HosInsurances, which is then sent as is;
            // nothing here checks the argument.
            HosInsurances vHosInsurances = ((HosInsurances)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveMInsurance(vHosInsurances, callback, asyncState);
        }
        
        private object[] OnEndSaveMInsurance(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveMInsurance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMInsuranceCompleted(object state) {
            if ((this.SaveMInsuranceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMInsuranceCompleted(this, new SaveMInsuranceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveMInsuranceAsync(HosInsurances vHosInsurances) {
            this.SaveMInsuranceAsync(vHosInsurances, null);
        }
        
        /// <remarks/>
        public void SaveMInsuranceAsync(HosInsurances vHosInsurances, object userState) {
            if ((this.onBeginSaveMInsuranceDelegate == null)) {
                this.onBeginSaveMInsuranceDelegate = new BeginOperationDelegate(this.OnBeginSaveMInsurance);
            }
            if ((this.onEndSaveMInsuranceDelegate == null)) {
                this.onEndSaveMInsuranceDelegate = new EndOperationDelegate(this.OnEndSaveMInsurance);
            }
            if ((this.onSaveMInsuranceCompletedDelegate == null)) {
                this.onSaveMInsuranceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMInsuranceCompleted);
            }
            // The record is the only input, so the array has one element, which
            // OnBeginSaveMInsurance reads back at index 0.
            base.InvokeAsync(this.onBeginSaveMInsuranceDelegate, new object[] {
                        vHosInsurances}, this.onEndSaveMInsuranceDelegate, this.onSaveMInsuranceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no inputs; only the callback and state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumInsurance(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumInsurance(callback, asyncState);
        }
        
        /// <summary>
        /// Returns a plain int, which is boxed when OnEndGetMaxNumInsurance puts it into the
        /// results array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumInsurance(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumInsurance(result);
        }
        
        /// <summary>
        /// InvokeAsync is given null instead of an argument array for this operation, so inValues
        /// must not be indexed here.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumInsurance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxNumInsurance(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumInsurance(System.IAsyncResult result) {
            int retVal = ((svcHospital4)(this)).EndGetMaxNumInsurance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxNumInsuranceCompleted(object state) {
            if ((this.GetMaxNumInsuranceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumInsuranceCompleted(this, new GetMaxNumInsuranceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxNumInsuranceAsync() {
            this.GetMaxNumInsuranceAsync(null);
        }
        
        /// <remarks/>
        public void GetMaxNumInsuranceAsync(object userState) {
            if ((this.onBeginGetMaxNumInsuranceDelegate == null)) {
                this.onBeginGetMaxNumInsuranceDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumInsurance);
            }
            if ((this.onEndGetMaxNumInsuranceDelegate == null)) {
                this.onEndGetMaxNumInsuranceDelegate = new EndOperationDelegate(this.OnEndGetMaxNumInsurance);
            }
            if ((this.onGetMaxNumInsuranceCompletedDelegate == null)) {
                this.onGetMaxNumInsuranceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumInsuranceCompleted);
            }
            // null stands for the empty argument list; OnBeginGetMaxNumInsurance would ignore any
            // array anyway.
            base.InvokeAsync(this.onBeginGetMaxNumInsuranceDelegate, null, this.onEndGetMaxNumInsuranceDelegate, this.onGetMaxNumInsuranceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches detail rows for an insured patient by nullable id. The reply is an
        /// ObservableCollection of HosInsPatientContract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllDInsPatient(System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDInsPatient(vInsPId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosInsPatientContract> svcHospital4.EndGetAllDInsPatient(System.IAsyncResult result) {
            return base.Channel.EndGetAllDInsPatient(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDInsPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A patient id of 7 comes back as an id holding 7, and a missing id as an empty one,
            // matching what GetAllDInsPatientAsync boxed.
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetAllDInsPatient(vInsPId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDInsPatient(System.IAsyncResult result) {
            // The collection is passed through as received. Whether it is empty or null is decided
            // by the service reply, and this code does not check it.
            System.Collections.ObjectModel.ObservableCollection<HosInsPatientContract> retVal = ((svcHospital4)(this)).EndGetAllDInsPatient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same null check as the other completed handlers. GetAllDInsPatientCompletedEventArgs
        /// receives the one-element array holding the collection.
        /// </summary>
        private void OnGetAllDInsPatientCompleted(object state) {
            if ((this.GetAllDInsPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDInsPatientCompleted(this, new GetAllDInsPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllDInsPatientAsync(System.Nullable<decimal> vInsPId) {
            this.GetAllDInsPatientAsync(vInsPId, null);
        }
        
        /// <remarks/>
        public void GetAllDInsPatientAsync(System.Nullable<decimal> vInsPId, object userState) {
            if ((this.onBeginGetAllDInsPatientDelegate == null)) {
                this.onBeginGetAllDInsPatientDelegate = new BeginOperationDelegate(this.OnBeginGetAllDInsPatient);
            }
            if ((this.onEndGetAllDInsPatientDelegate == null)) {
                this.onEndGetAllDInsPatientDelegate = new EndOperationDelegate(this.OnEndGetAllDInsPatient);
            }
            if ((this.onGetAllDInsPatientCompletedDelegate == null)) {
                this.onGetAllDInsPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDInsPatientCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDInsPatientDelegate, new object[] {
                        vInsPId}, this.onEndGetAllDInsPatientDelegate, this.onGetAllDInsPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves one HosInsPatientContract detail row and returns a nullable decimal, using the
        /// same contract type that the detail query above returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDInsPatient(HosInsPatientContract vHosInsPatientContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDInsPatient(vHosInsPatientContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveDInsPatient(System.IAsyncResult result) {
            return base.Channel.EndSaveDInsPatient(result);
        }
        
        private System.IAsyncResult OnBeginSaveDInsPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the row back from index 0 of the array that SaveDInsPatientAsync built.
            HosInsPatientContract vHosInsPatientContract = ((HosInsPatientContract)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDInsPatient(vHosInsPatientContract, callback, asyncState);
        }
        
        private object[] OnEndSaveDInsPatient(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveDInsPatient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SaveDInsPatientCompleted is raised with the nullable decimal reply wrapped in Results,
        /// or with Error set if the save call failed.
        /// </summary>
        private void OnSaveDInsPatientCompleted(object state) {
            if ((this.SaveDInsPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDInsPatientCompleted(this, new SaveDInsPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDInsPatientAsync(HosInsPatientContract vHosInsPatientContract) {
            this.SaveDInsPatientAsync(vHosInsPatientContract, null);
        }
        
        /// <remarks/>
        public void SaveDInsPatientAsync(HosInsPatientContract vHosInsPatientContract, object userState) {
            if ((this.onBeginSaveDInsPatientDelegate == null)) {
                this.onBeginSaveDInsPatientDelegate = new BeginOperationDelegate(this.OnBeginSaveDInsPatient);
            }
            if ((this.onEndSaveDInsPatientDelegate == null)) {
                this.onEndSaveDInsPatientDelegate = new EndOperationDelegate(this.OnEndSaveDInsPatient);
            }
            if ((this.onSaveDInsPatientCompletedDelegate == null)) {
                this.onSaveDInsPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDInsPatientCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDInsPatientDelegate, new object[] {
                        vHosInsPatientContract}, this.onEndSaveDInsPatientDelegate, this.onSaveDInsPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a HosInsPatient header record, the same type GetMInsPatient returns, passed under
        /// the parameter name InsPatient.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMInsPatient(HosInsPatient InsPatient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMInsPatient(InsPatient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveMInsPatient(System.IAsyncResult result) {
            return base.Channel.EndSaveMInsPatient(result);
        }
        
        private System.IAsyncResult OnBeginSaveMInsPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosInsPatient InsPatient = ((HosInsPatient)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveMInsPatient(InsPatient, callback, asyncState);
        }
        
        private object[] OnEndSaveMInsPatient(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveMInsPatient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMInsPatientCompleted(object state) {
            if ((this.SaveMInsPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMInsPatientCompleted(this, new SaveMInsPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveMInsPatientAsync(HosInsPatient InsPatient) {
            this.SaveMInsPatientAsync(InsPatient, null);
        }
        
        /// <remarks/>
        public void SaveMInsPatientAsync(HosInsPatient InsPatient, object userState) {
            if ((this.onBeginSaveMInsPatientDelegate == null)) {
                this.onBeginSaveMInsPatientDelegate = new BeginOperationDelegate(this.OnBeginSaveMInsPatient);
            }
            if ((this.onEndSaveMInsPatientDelegate == null)) {
                this.onEndSaveMInsPatientDelegate = new EndOperationDelegate(this.OnEndSaveMInsPatient);
            }
            if ((this.onSaveMInsPatientCompletedDelegate == null)) {
                this.onSaveMInsPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMInsPatientCompleted);
            }
            // The header record is the only input; its position 0 must match the read in
            // OnBeginSaveMInsPatient.
            base.InvokeAsync(this.onBeginSaveMInsPatientDelegate, new object[] {
                        InsPatient}, this.onEndSaveMInsPatientDelegate, this.onSaveMInsPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Loads one HosInsPatient by nullable id, the same id type GetAllDInsPatient uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMInsPatient(System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMInsPatient(vInsPId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosInsPatient svcHospital4.EndGetMInsPatient(System.IAsyncResult result) {
            return base.Channel.EndGetMInsPatient(result);
        }
        
        private System.IAsyncResult OnBeginGetMInsPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMInsPatient(vInsPId, callback, asyncState);
        }
        
        private object[] OnEndGetMInsPatient(System.IAsyncResult result) {
            // The HosInsPatient returned by the channel is placed at index 0 and reaches
            // GetMInsPatientCompletedEventArgs as its results.
            HosInsPatient retVal = ((svcHospital4)(this)).EndGetMInsPatient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMInsPatientCompleted(object state) {
            if ((this.GetMInsPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMInsPatientCompleted(this, new GetMInsPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMInsPatientAsync(System.Nullable<decimal> vInsPId) {
            this.GetMInsPatientAsync(vInsPId, null);
        }
        
        /// <remarks/>
        public void GetMInsPatientAsync(System.Nullable<decimal> vInsPId, object userState) {
            // Lazily creates this operation's handlers. They are distinct from the
            // GetAllDInsPatient ones even though both take the same nullable patient id.
            if ((this.onBeginGetMInsPatientDelegate == null)) {
                this.onBeginGetMInsPatientDelegate = new BeginOperationDelegate(this.OnBeginGetMInsPatient);
            }
            if ((this.onEndGetMInsPatientDelegate == null)) {
                this.onEndGetMInsPatientDelegate = new EndOperationDelegate(this.OnEndGetMInsPatient);
            }
            if ((this.onGetMInsPatientCompletedDelegate == null)) {
                this.onGetMInsPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMInsPatientCompleted);
            }
            base.InvokeAsync(this.onBeginGetMInsPatientDelegate, new object[] {
                        vInsPId}, this.onEndGetMInsPatientDelegate, this.onGetMInsPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opens the client's channel asynchronously through ICommunicationObject, reusing the same
        /// InvokeAsync machinery as the service calls; inValues is not used.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening has no result, so null is returned instead of an array. OnOpenCompleted then
            // builds plain AsyncCompletedEventArgs, which carry no Results.
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are forwarded, since there is no return
                // value to pass on.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // No arguments are needed to open, so null is passed for the argument array, as in
            // CloseAsync.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Counterpart of OnBeginOpen for closing: it starts an asynchronous close of the client
        /// through ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // The close delegates are cached in their own fields, separate from the open ones, so
            // starting one never replaces the other's handlers.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to obtain the object behind base.Channel. Returning the nested
        /// class means every explicit Begin and End method in this client ends in that class's
        /// BeginInvoke and EndInvoke calls.
        /// </summary>
        protected override svcHospital4 CreateChannel() {
            return new svcHospital4ClientChannel(this);
        }
        
        private partial class svcHospital4ClientChannel : ChannelBase<svcHospital4>, svcHospital4 {
            
            /// <summary>
            /// Hands the owning client to ChannelBase, which uses it to send the invocations below.
            /// </summary>
            public svcHospital4ClientChannel(System.ServiceModel.ClientBase<svcHospital4> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Packs the arguments in contract parameter order and starts the remote call by
            /// operation name. The name string must match the service operation exactly, because
            /// nothing checks it at compile time.
            /// </summary>
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                // An empty array, because the operation has no out or ref parameters for EndInvoke
                // to fill. The returned object is cast to string, the operation's reply type.
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as BeginGetMaxOfOrderKey, sending one nullable item main id under a
            /// different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfItmNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two arguments: the nullable main id at index 0 and the item type at index 1,
            /// matching the contract's parameter order. Swapping them would send the values under
            /// the wrong parameters.
            /// </summary>
            public System.IAsyncResult BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, int vItmType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmMainId;
                _args[1] = vItmType;
                System.IAsyncResult _result = base.BeginInvoke("GetItmMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetItmMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetItmMainFlag", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a source item id and a target item id, both non-nullable decimals, in that
            /// order.
            /// </summary>
            public System.IAsyncResult BeginMoveFromItmToOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmIdFrom;
                _args[1] = vItmIdTo;
                System.IAsyncResult _result = base.BeginInvoke("MoveFromItmToOtherItm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndMoveFromItmToOtherItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply object is unboxed to a nullable decimal, so a null reply becomes an id
                // with no value instead of throwing.
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("MoveFromItmToOtherItm", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a nullable item id at index 0 and the date as a string at index 1. The date is
            /// passed through unparsed, in whatever format the caller supplies.
            /// </summary>
            public System.IAsyncResult BeginGetItmMovmentNo(System.Nullable<decimal> vItmId, string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmId;
                _args[1] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("GetItmMovmentNo", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
