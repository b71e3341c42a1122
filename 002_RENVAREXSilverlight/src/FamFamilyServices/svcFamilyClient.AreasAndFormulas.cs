/*
 * Wraps the remote svcFamily operations in the event-based asynchronous pattern used by
 * Silverlight callers, covering reference lists, a logo image, payment and donor records, report
 * settings and formula settings. A public XAsync method packs its arguments into an object array
 * and passes three lazily created delegates to ClientBase.InvokeAsync. InvokeAsync calls OnBeginX,
 * which unpacks the array by index and calls the explicit interface BeginX, which forwards to
 * base.Channel. When the call finishes, OnEndX wraps EndX's return value in a one-element array,
 * and OnXCompleted raises the XCompleted event with the results, error, cancellation flag and the
 * caller's userState. The argument order packed in XAsync must match the indexes read in OnBeginX.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<svcFamily>, svcFamily {
        
        /// <summary>
        /// Starts the SaveFamWhoIsToBeCalc call without blocking. vDateProgramId travels as the
        /// only element of the argument array, so the begin handler bound here receives it at index
        /// 0. Each delegate field is filled on the first call and reused afterwards, so later calls
        /// do not allocate new delegates. userState comes back unchanged in the completed event,
        /// which lets a caller tell overlapping calls apart.
        /// </summary>
        public void SaveFamWhoIsToBeCalcAsync(string vDateProgramId, object userState) {
            if ((this.onBeginSaveFamWhoIsToBeCalcDelegate == null)) {
                this.onBeginSaveFamWhoIsToBeCalcDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamWhoIsToBeCalc);
            }
            if ((this.onEndSaveFamWhoIsToBeCalcDelegate == null)) {
                this.onEndSaveFamWhoIsToBeCalcDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndSaveFamWhoIsToBeCalc);
            }
            if ((this.onSaveFamWhoIsToBeCalcCompletedDelegate == null)) {
                this.onSaveFamWhoIsToBeCalcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamWhoIsToBeCalcCompleted);
            }
            // InvokeAsync runs the begin delegate now and the end delegate when the channel
            // reports completion. It then posts the completed delegate through the synchronization
            // context captured at this call, so handlers run on the thread that started the call.
            base.InvokeAsync(this.onBeginSaveFamWhoIsToBeCalcDelegate, new object[] {
                        vDateProgramId}, this.onEndSaveFamWhoIsToBeCalcDelegate, this.onSaveFamWhoIsToBeCalcCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface member can be reached only through a svcFamily reference, which
        /// is why OnBeginListAreas casts this to svcFamily. It forwards straight to the channel
        /// proxy and passes only the callback and the state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAreas(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAreas(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by BeginListAreas. result must be the IAsyncResult
        /// that BeginListAreas returned, and a service fault surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> svcFamily.EndListAreas(System.IAsyncResult result) {
            return base.Channel.EndListAreas(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature. inValues is null here because
        /// ListAreasAsync sends no argument array, and it is never read.
        /// </summary>
        private System.IAsyncResult OnBeginListAreas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcFamily)(this)).BeginListAreas(callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate signature. The typed collection becomes element 0
        /// of the results array, which is where the completed event args find it. If EndListAreas
        /// throws, InvokeAsync records the exception as the error instead of returning results.
        /// </summary>
        private object[] OnEndListAreas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> retVal = ((svcFamily)(this)).EndListAreas(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured by ListAreasAsync. state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built, so the cast holds. If no handler
        /// is attached, the areas and any error are dropped without notice.
        /// </summary>
        private void OnListAreasCompleted(object state) {
            if ((this.ListAreasCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAreasCompleted(this, new ListAreasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload. With a null userState, handlers cannot use state to tell this call
        /// apart from other ListAreas calls.
        /// </summary>
        public void ListAreasAsync() {
            this.ListAreasAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate sequence as the other operations. The argument array is
        /// null because the operation takes no parameters beyond callback and state.
        /// </summary>
        public void ListAreasAsync(object userState) {
            if ((this.onBeginListAreasDelegate == null)) {
                this.onBeginListAreasDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAreas);
            }
            if ((this.onEndListAreasDelegate == null)) {
                this.onEndListAreasDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAreas);
            }
            if ((this.onListAreasCompletedDelegate == null)) {
                this.onListAreasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAreasCompleted);
            }
            base.InvokeAsync(this.onBeginListAreasDelegate, null, this.onEndListAreasDelegate, this.onListAreasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards to the channel. OnBeginListCities reaches it
        /// through a cast of this to svcFamily.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListCities(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCities(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the city list call. result must come from BeginListCities on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> svcFamily.EndListCities(System.IAsyncResult result) {
            return base.Channel.EndListCities(result);
        }
        
        /// <summary>
        /// inValues is unused, because ListCitiesAsync passes null for the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginListCities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcFamily)(this)).BeginListCities(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the city collection so that it sits at index 0 of the completed event's results.
        /// </summary>
        private object[] OnEndListCities(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> retVal = ((svcFamily)(this)).EndListCities(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ListCitiesCompleted with the results, error, cancellation flag and userState
        /// copied from InvokeAsync's arguments. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnListCitiesCompleted(object state) {
            if ((this.ListCitiesCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCitiesCompleted(this, new ListCitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the userState overload with a null state.
        /// </summary>
        public void ListCitiesAsync() {
            this.ListCitiesAsync(null);
        }
        
        /// <summary>
        /// Each of the three delegate fields is created once and then reused, so repeated calls
        /// share one delegate instance per role. The null argument array matches the parameterless
        /// operation.
        /// </summary>
        public void ListCitiesAsync(object userState) {
            if ((this.onBeginListCitiesDelegate == null)) {
                this.onBeginListCitiesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListCities);
            }
            if ((this.onEndListCitiesDelegate == null)) {
                this.onEndListCitiesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListCities);
            }
            if ((this.onListCitiesCompletedDelegate == null)) {
                this.onListCitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCitiesCompleted);
            }
            base.InvokeAsync(this.onBeginListCitiesDelegate, null, this.onEndListCitiesDelegate, this.onListCitiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching the logo through the channel. The operation takes no input besides the
        /// callback and the state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginGetCompLogo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompLogo(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the logo as the raw byte array the channel delivers. Nothing here decodes or
        /// checks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] svcFamily.EndGetCompLogo(System.IAsyncResult result) {
            return base.Channel.EndGetCompLogo(result);
        }
        
        /// <summary>
        /// Ignores inValues, because GetCompLogoAsync sends no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompLogo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcFamily)(this)).BeginGetCompLogo(callback, asyncState);
        }
        
        /// <summary>
        /// The byte array reference becomes element 0 of the results array handed to
        /// GetCompLogoCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCompLogo(System.IAsyncResult result) {
            byte[] retVal = ((svcFamily)(this)).EndGetCompLogo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetCompLogoCompleted only when a handler is subscribed. e.Error carries any
        /// exception from EndGetCompLogo rather than throwing it to the caller.
        /// </summary>
        private void OnGetCompLogoCompleted(object state) {
            if ((this.GetCompLogoCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompLogoCompleted(this, new GetCompLogoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCompLogoAsync() {
            this.GetCompLogoAsync(null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and starts the call with no argument array.
        /// </summary>
        public void GetCompLogoAsync(object userState) {
            if ((this.onBeginGetCompLogoDelegate == null)) {
                this.onBeginGetCompLogoDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginGetCompLogo);
            }
            if ((this.onEndGetCompLogoDelegate == null)) {
                this.onEndGetCompLogoDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndGetCompLogo);
            }
            if ((this.onGetCompLogoCompletedDelegate == null)) {
                this.onGetCompLogoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompLogoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompLogoDelegate, null, this.onEndGetCompLogoDelegate, this.onGetCompLogoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes vParm to the channel unchanged together with the callback and the state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListFamMonthlyPayments(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListFamMonthlyPayments(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the monthly payments call and returns the collection the channel produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> svcFamily.EndListFamMonthlyPayments(System.IAsyncResult result) {
            return base.Channel.EndListFamMonthlyPayments(result);
        }
        
        /// <summary>
        /// Reads vParm from index 0, the only slot that ListFamMonthlyPaymentsAsync fills. This is
        /// a reference-type cast, so a null vParm passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginListFamMonthlyPayments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListFamMonthlyPayments(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the payments collection into slot 0 of the results array.
        /// </summary>
        private object[] OnEndListFamMonthlyPayments(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> retVal = ((svcFamily)(this)).EndListFamMonthlyPayments(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands the results, error, cancellation flag and userState to
        /// ListFamMonthlyPaymentsCompleted subscribers. Without subscribers, the outcome is
        /// dropped.
        /// </summary>
        private void OnListFamMonthlyPaymentsCompleted(object state) {
            if ((this.ListFamMonthlyPaymentsCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListFamMonthlyPaymentsCompleted(this, new ListFamMonthlyPaymentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards vParm with a null userState.
        /// </summary>
        public void ListFamMonthlyPaymentsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListFamMonthlyPaymentsAsync(vParm, null);
        }
        
        /// <summary>
        /// Builds the begin, end and completed delegates on the first call only.
        /// </summary>
        public void ListFamMonthlyPaymentsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListFamMonthlyPaymentsDelegate == null)) {
                this.onBeginListFamMonthlyPaymentsDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListFamMonthlyPayments);
            }
            if ((this.onEndListFamMonthlyPaymentsDelegate == null)) {
                this.onEndListFamMonthlyPaymentsDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListFamMonthlyPayments);
            }
            if ((this.onListFamMonthlyPaymentsCompletedDelegate == null)) {
                this.onListFamMonthlyPaymentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListFamMonthlyPaymentsCompleted);
            }
            // vParm goes into index 0 of the argument array, where OnBeginListFamMonthlyPayments
            // reads it, so the two places must change together.
            base.InvokeAsync(this.onBeginListFamMonthlyPaymentsDelegate, new object[] {
                        vParm}, this.onEndListFamMonthlyPaymentsDelegate, this.onListFamMonthlyPaymentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the donor id, year, month and account id to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginFamDonorPayment(decimal vDonorId, int vYear, int vMonth, decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFamDonorPayment(vDonorId, vYear, vMonth, vAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the integer the service produced for this donor payment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcFamily.EndFamDonorPayment(System.IAsyncResult result) {
            return base.Channel.EndFamDonorPayment(result);
        }
        
        /// <summary>
        /// Unboxes the four arguments by position, and unboxing needs the exact boxed type. For
        /// example, FamDonorPaymentAsync(5, 1, 2, 7) packs {5m, 1, 2, 7m}. Reading slot 0 as int or
        /// slot 1 as decimal would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFamDonorPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDonorId = ((decimal)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            int vMonth = ((int)(inValues[2]));
            decimal vAccId = ((decimal)(inValues[3]));
            return ((svcFamily)(this)).BeginFamDonorPayment(vDonorId, vYear, vMonth, vAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result into slot 0 of the results array.
        /// </summary>
        private object[] OnEndFamDonorPayment(System.IAsyncResult result) {
            int retVal = ((svcFamily)(this)).EndFamDonorPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FamDonorPaymentCompleted with InvokeAsync's results, error, cancellation flag and
        /// userState. Nothing happens if nobody subscribed.
        /// </summary>
        private void OnFamDonorPaymentCompleted(object state) {
            if ((this.FamDonorPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.FamDonorPaymentCompleted(this, new FamDonorPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all four values with a null userState.
        /// </summary>
        public void FamDonorPaymentAsync(decimal vDonorId, int vYear, int vMonth, decimal vAccId) {
            this.FamDonorPaymentAsync(vDonorId, vYear, vMonth, vAccId, null);
        }
        
        /// <summary>
        /// Creates the three delegates lazily, as the other operations do.
        /// </summary>
        public void FamDonorPaymentAsync(decimal vDonorId, int vYear, int vMonth, decimal vAccId, object userState) {
            if ((this.onBeginFamDonorPaymentDelegate == null)) {
                this.onBeginFamDonorPaymentDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginFamDonorPayment);
            }
            if ((this.onEndFamDonorPaymentDelegate == null)) {
                this.onEndFamDonorPaymentDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndFamDonorPayment);
            }
            if ((this.onFamDonorPaymentCompletedDelegate == null)) {
                this.onFamDonorPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFamDonorPaymentCompleted);
            }
            // The order vDonorId, vYear, vMonth, vAccId must match indexes 0 to 3 in
            // OnBeginFamDonorPayment. Swapping vYear and vMonth would still unbox, but it would
            // send each value to the wrong parameter.
            base.InvokeAsync(this.onBeginFamDonorPaymentDelegate, new object[] {
                        vDonorId, vYear, vMonth, vAccId}, this.onEndFamDonorPaymentDelegate, this.onFamDonorPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes vId straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListRepReportsSettingD(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListRepReportsSettingD(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the report settings call and returns the collection from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> svcFamily.EndListRepReportsSettingD(System.IAsyncResult result) {
            return base.Channel.EndListRepReportsSettingD(result);
        }
        
        /// <summary>
        /// Unboxes vId as decimal from slot 0. ListRepReportsSettingDAsync boxes it from a decimal
        /// parameter, so the types match.
        /// </summary>
        private System.IAsyncResult OnBeginListRepReportsSettingD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcFamily)(this)).BeginListRepReportsSettingD(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the settings collection at index 0 of the results array.
        /// </summary>
        private object[] OnEndListRepReportsSettingD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> retVal = ((svcFamily)(this)).EndListRepReportsSettingD(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ListRepReportsSettingDCompleted only when a handler is attached, passing along
        /// InvokeAsync's results and error.
        /// </summary>
        private void OnListRepReportsSettingDCompleted(object state) {
            if ((this.ListRepReportsSettingDCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListRepReportsSettingDCompleted(this, new ListRepReportsSettingDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards vId with a null userState.
        /// </summary>
        public void ListRepReportsSettingDAsync(decimal vId) {
            this.ListRepReportsSettingDAsync(vId, null);
        }
        
        /// <summary>
        /// Creates each delegate once per client and reuses it on later calls.
        /// </summary>
        public void ListRepReportsSettingDAsync(decimal vId, object userState) {
            if ((this.onBeginListRepReportsSettingDDelegate == null)) {
                this.onBeginListRepReportsSettingDDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListRepReportsSettingD);
            }
            if ((this.onEndListRepReportsSettingDDelegate == null)) {
                this.onEndListRepReportsSettingDDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListRepReportsSettingD);
            }
            if ((this.onListRepReportsSettingDCompletedDelegate == null)) {
                this.onListRepReportsSettingDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListRepReportsSettingDCompleted);
            }
            // vId is the single element of the argument array, read back at index 0.
            base.InvokeAsync(this.onBeginListRepReportsSettingDDelegate, new object[] {
                        vId}, this.onEndListRepReportsSettingDDelegate, this.onListRepReportsSettingDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole vList collection to the channel in one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveRepSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRepSetting(vList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service reports for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcFamily.EndSaveRepSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveRepSetting(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the collection type that SaveRepSettingAsync stored there. A null
        /// vList stays null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRepSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveRepSetting(vList, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned string, which may be null, into slot 0 of the results array.
        /// </summary>
        private object[] OnEndSaveRepSetting(System.IAsyncResult result) {
            string retVal = ((svcFamily)(this)).EndSaveRepSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveRepSettingCompleted with the results, error, cancellation flag and userState.
        /// Without a handler, the outcome is lost.
        /// </summary>
        private void OnSaveRepSettingCompleted(object state) {
            if ((this.SaveRepSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRepSettingCompleted(this, new SaveRepSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards vList with a null userState.
        /// </summary>
        public void SaveRepSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vList) {
            this.SaveRepSettingAsync(vList, null);
        }
        
        /// <summary>
        /// Creates the three delegates on the first call.
        /// </summary>
        public void SaveRepSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vList, object userState) {
            if ((this.onBeginSaveRepSettingDelegate == null)) {
                this.onBeginSaveRepSettingDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginSaveRepSetting);
            }
            if ((this.onEndSaveRepSettingDelegate == null)) {
                this.onEndSaveRepSettingDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndSaveRepSetting);
            }
            if ((this.onSaveRepSettingCompletedDelegate == null)) {
                this.onSaveRepSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRepSettingCompleted);
            }
            // vList occupies index 0 of the argument array, matching the read in
            // OnBeginSaveRepSetting.
            base.InvokeAsync(this.onBeginSaveRepSettingDelegate, new object[] {
                        vList}, this.onEndSaveRepSettingDelegate, this.onSaveRepSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards vEntity to the channel for saving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveFamFormulaSetting(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFamFormulaSetting(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal, so the service can answer with no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcFamily.EndSaveFamFormulaSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveFamFormulaSetting(result);
        }
        
        /// <summary>
        /// Reads vEntity back from index 0 as a FamFormulaSetting.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamFormulaSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamFormulaSetting vEntity = ((RENVAREX.Entities.FAM.FamFormulaSetting)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveFamFormulaSetting(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// When a Nullable&lt;decimal&gt; is boxed, a present value becomes a boxed decimal at slot
        /// 0, while an empty one becomes a null reference. Code reading this result must therefore
        /// allow for null.
        /// </summary>
        private object[] OnEndSaveFamFormulaSetting(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcFamily)(this)).EndSaveFamFormulaSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveFamFormulaSettingCompleted only when subscribed. e.Error carries any
        /// exception from EndSaveFamFormulaSetting.
        /// </summary>
        private void OnSaveFamFormulaSettingCompleted(object state) {
            if ((this.SaveFamFormulaSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamFormulaSettingCompleted(this, new SaveFamFormulaSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards vEntity with a null userState.
        /// </summary>
        public void SaveFamFormulaSettingAsync(RENVAREX.Entities.FAM.FamFormulaSetting vEntity) {
            this.SaveFamFormulaSettingAsync(vEntity, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completed delegates on first use only.
        /// </summary>
        public void SaveFamFormulaSettingAsync(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, object userState) {
            if ((this.onBeginSaveFamFormulaSettingDelegate == null)) {
                this.onBeginSaveFamFormulaSettingDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamFormulaSetting);
            }
            if ((this.onEndSaveFamFormulaSettingDelegate == null)) {
                this.onEndSaveFamFormulaSettingDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndSaveFamFormulaSetting);
            }
            if ((this.onSaveFamFormulaSettingCompletedDelegate == null)) {
                this.onSaveFamFormulaSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamFormulaSettingCompleted);
            }
            // vEntity is the sole element of the argument array, matching index 0 in
            // OnBeginSaveFamFormulaSetting.
            base.InvokeAsync(this.onBeginSaveFamFormulaSettingDelegate, new object[] {
                        vEntity}, this.onEndSaveFamFormulaSettingDelegate, this.onSaveFamFormulaSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards vEntity to the channel for deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginDeleteFamFormulaSetting(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFamFormulaSetting(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean the service reports for the delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EndDeleteFamFormulaSetting(System.IAsyncResult result) {
            return base.Channel.EndDeleteFamFormulaSetting(result);
        }
        
        /// <summary>
        /// Reads vEntity from slot 0 with a reference cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamFormulaSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamFormulaSetting vEntity = ((RENVAREX.Entities.FAM.FamFormulaSetting)(inValues[0]));
            return ((svcFamily)(this)).BeginDeleteFamFormulaSetting(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into slot 0, so a false result still arrives as a non-null element.
        /// </summary>
        private object[] OnEndDeleteFamFormulaSetting(System.IAsyncResult result) {
            bool retVal = ((svcFamily)(this)).EndDeleteFamFormulaSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeleteFamFormulaSettingCompleted with InvokeAsync's results, error, cancellation
        /// flag and userState, but only when a handler is attached.
        /// </summary>
        private void OnDeleteFamFormulaSettingCompleted(object state) {
            if ((this.DeleteFamFormulaSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFamFormulaSettingCompleted(this, new DeleteFamFormulaSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards vEntity with a null userState.
        /// </summary>
        public void DeleteFamFormulaSettingAsync(RENVAREX.Entities.FAM.FamFormulaSetting vEntity) {
            this.DeleteFamFormulaSettingAsync(vEntity, null);
        }
        
        /// <summary>
        /// Creates each delegate once per client and reuses it on later calls.
        /// </summary>
        public void DeleteFamFormulaSettingAsync(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, object userState) {
            if ((this.onBeginDeleteFamFormulaSettingDelegate == null)) {
                this.onBeginDeleteFamFormulaSettingDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamFormulaSetting);
            }
            if ((this.onEndDeleteFamFormulaSettingDelegate == null)) {
                this.onEndDeleteFamFormulaSettingDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndDeleteFamFormulaSetting);
            }
            if ((this.onDeleteFamFormulaSettingCompletedDelegate == null)) {
                this.onDeleteFamFormulaSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamFormulaSettingCompleted);
            }
            // vEntity goes into index 0, where OnBeginDeleteFamFormulaSetting reads it.
            base.InvokeAsync(this.onBeginDeleteFamFormulaSettingDelegate, new object[] {
                        vEntity}, this.onEndDeleteFamFormulaSettingDelegate, this.onDeleteFamFormulaSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes vParm unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginGetListFamFormulaSetting(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListFamFormulaSetting(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the formula settings collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFormulaSetting> svcFamily.EndGetListFamFormulaSetting(System.IAsyncResult result) {
            return base.Channel.EndGetListFamFormulaSetting(result);
        }
        
        /// <summary>
        /// Reads vParm from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetListFamFormulaSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginGetListFamFormulaSetting(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the collection into slot 0 of the results array for
        /// GetListFamFormulaSettingCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetListFamFormulaSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFormulaSetting> retVal = ((svcFamily)(this)).EndGetListFamFormulaSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetListFamFormulaSettingCompleted only when subscribed. Otherwise the collection
        /// and any error are dropped.
        /// </summary>
        private void OnGetListFamFormulaSettingCompleted(object state) {
            if ((this.GetListFamFormulaSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListFamFormulaSettingCompleted(this, new GetListFamFormulaSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes vParm with a null userState to the overload that also takes userState.
        /// </summary>
        public void GetListFamFormulaSettingAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.GetListFamFormulaSettingAsync(vParm, null);
        }
    }
}
