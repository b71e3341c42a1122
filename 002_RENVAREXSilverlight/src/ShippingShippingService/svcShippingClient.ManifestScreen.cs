/*
 * Client-side asynchronous calls to a shipping service: year lookups, screen status, unit combo
 * lists for a manifest, saving, loading, deleting and navigating manifests, and container, bill
 * and manifest history. Every operation has the same shape. A public XAsync method packs its
 * arguments into an object array and passes three cached delegates to ClientBase.InvokeAsync. The
 * begin delegate unpacks the array and calls the explicit interface Begin method, which forwards
 * to the channel. The end delegate calls End and wraps the return value in a one-element array,
 * and the completion callback raises the operation's typed Completed event.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;
    
    
    public partial class svcShippingClient : System.ServiceModel.ClientBase<svcShipping>, svcShipping {
        
        /// <summary>
        /// Starts GetYearDiscriptionFromId with a caller-supplied token. The nullable year id is
        /// the only element of the input array, so the begin handler this method registers receives
        /// it at index 0.
        /// </summary>
        public void GetYearDiscriptionFromIdAsync(System.Nullable<decimal> vYearId, object userState) {
            // Each of the three delegates is built only while its field is still null. The first
            // call on a client instance allocates them, and every later call of this operation
            // reuses the same instances.
            if ((this.onBeginGetYearDiscriptionFromIdDelegate == null)) {
                this.onBeginGetYearDiscriptionFromIdDelegate = new BeginOperationDelegate(this.OnBeginGetYearDiscriptionFromId);
            }
            // The end delegate turns the channel's reply into the object array that later becomes
            // Results on the completed event args.
            if ((this.onEndGetYearDiscriptionFromIdDelegate == null)) {
                this.onEndGetYearDiscriptionFromIdDelegate = new EndOperationDelegate(this.OnEndGetYearDiscriptionFromId);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts completion
            // through the synchronization context captured when the call starts. In Silverlight UI
            // code, the Completed handler therefore runs on the UI thread.
            if ((this.onGetYearDiscriptionFromIdCompletedDelegate == null)) {
                this.onGetYearDiscriptionFromIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetYearDiscriptionFromIdCompleted);
            }
            // InvokeAsync returns at once. The begin delegate runs with the argument array, the
            // end delegate runs when the channel finishes, and the callback receives an
            // InvokeAsyncCompletedEventArgs holding results, error, cancelled flag and userState.
            base.InvokeAsync(this.onBeginGetYearDiscriptionFromIdDelegate, new object[] {
                        vYearId}, this.onEndGetYearDiscriptionFromIdDelegate, this.onGetYearDiscriptionFromIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, callable only through a svcShipping reference, which
        /// is why OnBeginGetYearIdFromYearDesc casts this to the interface. The Advanced browsable
        /// state keeps it out of default IntelliSense, so callers are steered to the Async method
        /// and Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetYearIdFromYearDesc(string vYearDesc, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. The callback and asyncState pass through
            // unchanged, so the channel signals InvokeAsync's own machinery when the reply
            // arrives.
            return base.Channel.BeginGetYearIdFromYearDesc(vYearDesc, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call; it yields the year id
        /// as an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcShipping.EndGetYearIdFromYearDesc(System.IAsyncResult result) {
            // A fault or communication error from the call is thrown here. Under InvokeAsync it
            // reaches subscribers as the Error of the completed event args rather than the caller
            // of the Async method.
            return base.Channel.EndGetYearIdFromYearDesc(result);
        }
        
        /// <summary>
        /// Begin handler given to InvokeAsync. Its array layout is fixed by
        /// GetYearIdFromYearDescAsync, which puts the description at index 0 and nothing else.
        /// </summary>
        private System.IAsyncResult OnBeginGetYearIdFromYearDesc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A plain reference cast, so a null description stays null and is sent as is.
            string vYearDesc = ((string)(inValues[0]));
            return ((svcShipping)(this)).BeginGetYearIdFromYearDesc(vYearDesc, callback, asyncState);
        }
        
        /// <summary>
        /// End handler. Its array is what subscribers see as Results, so the return value must stay
        /// at index 0.
        /// </summary>
        private object[] OnEndGetYearIdFromYearDesc(System.IAsyncResult result) {
            // The int is boxed into the array. For example, a reply of 7 gives Results = {7}, and
            // the typed event args read it back from index 0.
            int retVal = ((svcShipping)(this)).EndGetYearIdFromYearDesc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the captured context once the call finishes, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnGetYearIdFromYearDescCompleted(object state) {
            // With no subscriber, nothing is raised and the outcome, including any error, is
            // discarded.
            if ((this.GetYearIdFromYearDescCompleted != null)) {
                // state is always the args object InvokeAsync built for this call, so the cast is
                // unchecked.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args copy Results, Error, Cancelled and UserState unchanged, and the
                // sender is this client instance.
                this.GetYearIdFromYearDescCompleted(this, new GetYearIdFromYearDescCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. This only works well when one call of this operation is
        /// outstanding, because concurrent completions can then only be told apart by the token.
        /// </summary>
        public void GetYearIdFromYearDescAsync(string vYearDesc) {
            this.GetYearIdFromYearDescAsync(vYearDesc, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up as every other Async method; the three fields belong to this
        /// operation only.
        /// </summary>
        public void GetYearIdFromYearDescAsync(string vYearDesc, object userState) {
            if ((this.onBeginGetYearIdFromYearDescDelegate == null)) {
                this.onBeginGetYearIdFromYearDescDelegate = new BeginOperationDelegate(this.OnBeginGetYearIdFromYearDesc);
            }
            if ((this.onEndGetYearIdFromYearDescDelegate == null)) {
                this.onEndGetYearIdFromYearDescDelegate = new EndOperationDelegate(this.OnEndGetYearIdFromYearDesc);
            }
            if ((this.onGetYearIdFromYearDescCompletedDelegate == null)) {
                this.onGetYearIdFromYearDescCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetYearIdFromYearDescCompleted);
            }
            // The array holds exactly one element, vYearDesc, matching the index 0 read in
            // OnBeginGetYearIdFromYearDesc.
            base.InvokeAsync(this.onBeginGetYearIdFromYearDescDelegate, new object[] {
                        vYearDesc}, this.onEndGetYearIdFromYearDescDelegate, this.onGetYearIdFromYearDescCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a screen name and a nullable screen id, both sent unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetScreenStatus(string vScrnScrnName, System.Nullable<decimal> vScrnScrnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScreenStatus(vScrnScrnName, vScrnScrnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcShipping.EndGetScreenStatus(System.IAsyncResult result) {
            // The status comes back as an int. Errors thrown here are reported through the
            // completed event's Error.
            return base.Channel.EndGetScreenStatus(result);
        }
        
        /// <summary>
        /// Begin handler for screen status. It relies on the order name, then id, set by
        /// GetScreenStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetScreenStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Worked example: GetScreenStatusAsync("S1", 12m) builds {"S1", 12m}. Index 0 gives
            // "S1", and index 1 unboxes to a decimal? holding 12.
            string vScrnScrnName = ((string)(inValues[0]));
            // When the caller passes a null id, the array slot holds null and this cast yields a
            // decimal? with no value instead of throwing.
            System.Nullable<decimal> vScrnScrnId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcShipping)(this)).BeginGetScreenStatus(vScrnScrnName, vScrnScrnId, callback, asyncState);
        }
        
        private object[] OnEndGetScreenStatus(System.IAsyncResult result) {
            // Boxes the int status as the single element of Results.
            int retVal = ((svcShipping)(this)).EndGetScreenStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetScreenStatusCompleted(object state) {
            if ((this.GetScreenStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers read the status from the typed args built here, and only when Error
                // is null and Cancelled is false.
                this.GetScreenStatusCompleted(this, new GetScreenStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetScreenStatusAsync(string vScrnScrnName, System.Nullable<decimal> vScrnScrnId) {
            this.GetScreenStatusAsync(vScrnScrnName, vScrnScrnId, null);
        }
        
        public void GetScreenStatusAsync(string vScrnScrnName, System.Nullable<decimal> vScrnScrnId, object userState) {
            if ((this.onBeginGetScreenStatusDelegate == null)) {
                this.onBeginGetScreenStatusDelegate = new BeginOperationDelegate(this.OnBeginGetScreenStatus);
            }
            if ((this.onEndGetScreenStatusDelegate == null)) {
                this.onEndGetScreenStatusDelegate = new EndOperationDelegate(this.OnEndGetScreenStatus);
            }
            if ((this.onGetScreenStatusCompletedDelegate == null)) {
                this.onGetScreenStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScreenStatusCompleted);
            }
            // The order must match OnBeginGetScreenStatus. Swapping the two would make the string
            // cast at index 0 throw InvalidCastException on a boxed decimal.
            base.InvokeAsync(this.onBeginGetScreenStatusDelegate, new object[] {
                        vScrnScrnName,
                        vScrnScrnId}, this.onEndGetScreenStatusDelegate, this.onGetScreenStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests the combo lists for one manifest id, which may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginFillComboesUnitsOrginal(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesUnitsOrginal(vMnfstId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcShipping.EndFillComboesUnitsOrginal(System.IAsyncResult result) {
            return base.Channel.EndFillComboesUnitsOrginal(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesUnitsOrginal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the single manifest id; a null slot becomes a decimal? with no value.
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcShipping)(this)).BeginFillComboesUnitsOrginal(vMnfstId, callback, asyncState);
        }
        
        private object[] OnEndFillComboesUnitsOrginal(System.IAsyncResult result) {
            // Only the collection reference goes into the array; the collection itself is not
            // copied.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcShipping)(this)).EndFillComboesUnitsOrginal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesUnitsOrginalCompleted(object state) {
            // Skips raising when nothing is subscribed, so a caller that attaches its handler
            // after the call completes receives nothing.
            if ((this.FillComboesUnitsOrginalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesUnitsOrginalCompleted(this, new FillComboesUnitsOrginalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FillComboesUnitsOrginalAsync(System.Nullable<decimal> vMnfstId) {
            this.FillComboesUnitsOrginalAsync(vMnfstId, null);
        }
        
        public void FillComboesUnitsOrginalAsync(System.Nullable<decimal> vMnfstId, object userState) {
            if ((this.onBeginFillComboesUnitsOrginalDelegate == null)) {
                this.onBeginFillComboesUnitsOrginalDelegate = new BeginOperationDelegate(this.OnBeginFillComboesUnitsOrginal);
            }
            if ((this.onEndFillComboesUnitsOrginalDelegate == null)) {
                this.onEndFillComboesUnitsOrginalDelegate = new EndOperationDelegate(this.OnEndFillComboesUnitsOrginal);
            }
            if ((this.onFillComboesUnitsOrginalCompletedDelegate == null)) {
                this.onFillComboesUnitsOrginalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesUnitsOrginalCompleted);
            }
            // One-element array, matching index 0 in OnBeginFillComboesUnitsOrginal.
            base.InvokeAsync(this.onBeginFillComboesUnitsOrginalDelegate, new object[] {
                        vMnfstId}, this.onEndFillComboesUnitsOrginalDelegate, this.onFillComboesUnitsOrginalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole Manifest entity for saving. The channel serializes it, so later changes to
        /// the caller's object do not travel with this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginSaveManifestScreen(RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveManifestScreen(vManifest, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcShipping.EndSaveManifestScreen(System.IAsyncResult result) {
            return base.Channel.EndSaveManifestScreen(result);
        }
        
        private System.IAsyncResult OnBeginSaveManifestScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The manifest is taken from index 0. A null entity passes through this cast without
            // error.
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[0]));
            return ((svcShipping)(this)).BeginSaveManifestScreen(vManifest, callback, asyncState);
        }
        
        private object[] OnEndSaveManifestScreen(System.IAsyncResult result) {
            // A null return puts null in Results[0], and a value is stored boxed as a decimal.
            System.Nullable<decimal> retVal = ((svcShipping)(this)).EndSaveManifestScreen(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveManifestScreenCompleted(object state) {
            if ((this.SaveManifestScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get the saved result through the typed args, with Error set instead
                // when the save failed.
                this.SaveManifestScreenCompleted(this, new SaveManifestScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveManifestScreenAsync(RENVAREX.Entities.Shipping.Manifest vManifest) {
            this.SaveManifestScreenAsync(vManifest, null);
        }
        
        public void SaveManifestScreenAsync(RENVAREX.Entities.Shipping.Manifest vManifest, object userState) {
            if ((this.onBeginSaveManifestScreenDelegate == null)) {
                this.onBeginSaveManifestScreenDelegate = new BeginOperationDelegate(this.OnBeginSaveManifestScreen);
            }
            if ((this.onEndSaveManifestScreenDelegate == null)) {
                this.onEndSaveManifestScreenDelegate = new EndOperationDelegate(this.OnEndSaveManifestScreen);
            }
            if ((this.onSaveManifestScreenCompletedDelegate == null)) {
                this.onSaveManifestScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveManifestScreenCompleted);
            }
            // The manifest is the only array element, read at index 0 by
            // OnBeginSaveManifestScreen.
            base.InvokeAsync(this.onBeginSaveManifestScreenDelegate, new object[] {
                        vManifest}, this.onEndSaveManifestScreenDelegate, this.onSaveManifestScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Loads one manifest by a nullable id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetManifestScreen(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManifestScreen(vMnfstId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Shipping.Manifest svcShipping.EndGetManifestScreen(System.IAsyncResult result) {
            return base.Channel.EndGetManifestScreen(result);
        }
        
        private System.IAsyncResult OnBeginGetManifestScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id from index 0.
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcShipping)(this)).BeginGetManifestScreen(vMnfstId, callback, asyncState);
        }
        
        private object[] OnEndGetManifestScreen(System.IAsyncResult result) {
            // The entity is placed as the single element of Results.
            RENVAREX.Entities.Shipping.Manifest retVal = ((svcShipping)(this)).EndGetManifestScreen(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetManifestScreenCompleted(object state) {
            if ((this.GetManifestScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetManifestScreenCompleted(this, new GetManifestScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetManifestScreenAsync(System.Nullable<decimal> vMnfstId) {
            this.GetManifestScreenAsync(vMnfstId, null);
        }
        
        public void GetManifestScreenAsync(System.Nullable<decimal> vMnfstId, object userState) {
            if ((this.onBeginGetManifestScreenDelegate == null)) {
                this.onBeginGetManifestScreenDelegate = new BeginOperationDelegate(this.OnBeginGetManifestScreen);
            }
            if ((this.onEndGetManifestScreenDelegate == null)) {
                this.onEndGetManifestScreenDelegate = new EndOperationDelegate(this.OnEndGetManifestScreen);
            }
            if ((this.onGetManifestScreenCompletedDelegate == null)) {
                this.onGetManifestScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManifestScreenCompleted);
            }
            // One-element array matching OnBeginGetManifestScreen.
            base.InvokeAsync(this.onBeginGetManifestScreenDelegate, new object[] {
                        vMnfstId}, this.onEndGetManifestScreenDelegate, this.onGetManifestScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a collection of DeletedEntityInfo describing what to delete, sent in one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginDeleteManifestScreen(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteManifestScreen(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcShipping.EndDeleteManifestScreen(System.IAsyncResult result) {
            return base.Channel.EndDeleteManifestScreen(result);
        }
        
        private System.IAsyncResult OnBeginDeleteManifestScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The whole collection is taken from index 0 by reference cast.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcShipping)(this)).BeginDeleteManifestScreen(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteManifestScreen(System.IAsyncResult result) {
            // A null return yields Results = {null}.
            System.Nullable<decimal> retVal = ((svcShipping)(this)).EndDeleteManifestScreen(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteManifestScreenCompleted(object state) {
            if ((this.DeleteManifestScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed delete args are built the same way as those of every other operation
                // here.
                this.DeleteManifestScreenCompleted(this, new DeleteManifestScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteManifestScreenAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteManifestScreenAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteManifestScreenAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteManifestScreenDelegate == null)) {
                this.onBeginDeleteManifestScreenDelegate = new BeginOperationDelegate(this.OnBeginDeleteManifestScreen);
            }
            if ((this.onEndDeleteManifestScreenDelegate == null)) {
                this.onEndDeleteManifestScreenDelegate = new EndOperationDelegate(this.OnEndDeleteManifestScreen);
            }
            if ((this.onDeleteManifestScreenCompletedDelegate == null)) {
                this.onDeleteManifestScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteManifestScreenCompleted);
            }
            // The collection is the only array element.
            base.InvokeAsync(this.onBeginDeleteManifestScreenDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteManifestScreenDelegate, this.onDeleteManifestScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a date-of-arrival string, a nullable manifest id and a value string, all forwarded
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginNavigationManifestScreen(string vMnfstDateOfArrival, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationManifestScreen(vMnfstDateOfArrival, vMnfstId, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcShipping.EndNavigationManifestScreen(System.IAsyncResult result) {
            return base.Channel.EndNavigationManifestScreen(result);
        }
        
        private System.IAsyncResult OnBeginNavigationManifestScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the date of arrival, as a string.
            string vMnfstDateOfArrival = ((string)(inValues[0]));
            // Index 1 is the id. A null slot gives a decimal? with no value.
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            // Index 2 is vNvValue. Slots 0 and 2 are both strings, so swapping them in
            // NavigationManifestScreenAsync would not throw; it would only send the values in the
            // wrong places.
            string vNvValue = ((string)(inValues[2]));
            return ((svcShipping)(this)).BeginNavigationManifestScreen(vMnfstDateOfArrival, vMnfstId, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigationManifestScreen(System.IAsyncResult result) {
            // The result is boxed into the single-element Results array.
            System.Nullable<decimal> retVal = ((svcShipping)(this)).EndNavigationManifestScreen(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationManifestScreenCompleted(object state) {
            if ((this.NavigationManifestScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationManifestScreenCompleted(this, new NavigationManifestScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void NavigationManifestScreenAsync(string vMnfstDateOfArrival, System.Nullable<decimal> vMnfstId, string vNvValue) {
            this.NavigationManifestScreenAsync(vMnfstDateOfArrival, vMnfstId, vNvValue, null);
        }
        
        public void NavigationManifestScreenAsync(string vMnfstDateOfArrival, System.Nullable<decimal> vMnfstId, string vNvValue, object userState) {
            if ((this.onBeginNavigationManifestScreenDelegate == null)) {
                this.onBeginNavigationManifestScreenDelegate = new BeginOperationDelegate(this.OnBeginNavigationManifestScreen);
            }
            if ((this.onEndNavigationManifestScreenDelegate == null)) {
                this.onEndNavigationManifestScreenDelegate = new EndOperationDelegate(this.OnEndNavigationManifestScreen);
            }
            if ((this.onNavigationManifestScreenCompletedDelegate == null)) {
                this.onNavigationManifestScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationManifestScreenCompleted);
            }
            // The order is date, id, value, matching the indexes read in
            // OnBeginNavigationManifestScreen.
            base.InvokeAsync(this.onBeginNavigationManifestScreenDelegate, new object[] {
                        vMnfstDateOfArrival,
                        vMnfstId,
                        vNvValue}, this.onEndNavigationManifestScreenDelegate, this.onNavigationManifestScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes four nullable ids, passed to the channel in the order vHId, vMnfstId, vBlInfId,
        /// vCntId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetContainersHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vCntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContainersHistory(vHId, vMnfstId, vBlInfId, vCntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Container_H> svcShipping.EndGetContainersHistory(System.IAsyncResult result) {
            return base.Channel.EndGetContainersHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetContainersHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // All four slots have the same type, so a wrong order still casts successfully and
            // silently sends ids to the wrong parameters. The indexes 0 to 3 must follow
            // GetContainersHistoryAsync.
            System.Nullable<decimal> vHId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[2]));
            // Any id left null becomes a decimal? with no value.
            System.Nullable<decimal> vCntId = ((System.Nullable<decimal>)(inValues[3]));
            return ((svcShipping)(this)).BeginGetContainersHistory(vHId, vMnfstId, vBlInfId, vCntId, callback, asyncState);
        }
        
        private object[] OnEndGetContainersHistory(System.IAsyncResult result) {
            // The collection reference is the only element of Results.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Container_H> retVal = ((svcShipping)(this)).EndGetContainersHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContainersHistoryCompleted(object state) {
            if ((this.GetContainersHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetContainersHistoryCompleted(this, new GetContainersHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetContainersHistoryAsync(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vCntId) {
            this.GetContainersHistoryAsync(vHId, vMnfstId, vBlInfId, vCntId, null);
        }
        
        public void GetContainersHistoryAsync(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vCntId, object userState) {
            if ((this.onBeginGetContainersHistoryDelegate == null)) {
                this.onBeginGetContainersHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetContainersHistory);
            }
            if ((this.onEndGetContainersHistoryDelegate == null)) {
                this.onEndGetContainersHistoryDelegate = new EndOperationDelegate(this.OnEndGetContainersHistory);
            }
            if ((this.onGetContainersHistoryCompletedDelegate == null)) {
                this.onGetContainersHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContainersHistoryCompleted);
            }
            // The array order here defines which index OnBeginGetContainersHistory reads for each
            // id.
            base.InvokeAsync(this.onBeginGetContainersHistoryDelegate, new object[] {
                        vHId,
                        vMnfstId,
                        vBlInfId,
                        vCntId}, this.onEndGetContainersHistoryDelegate, this.onGetContainersHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes three nullable ids, one fewer than the container history call, with no container
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetBillsHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBillsHistory(vHId, vMnfstId, vBlInfId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfo_H> svcShipping.EndGetBillsHistory(System.IAsyncResult result) {
            return base.Channel.EndGetBillsHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetBillsHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0 to 2 must match GetBillsHistoryAsync. All are decimal?, so a wrong order
            // would not fail the casts.
            System.Nullable<decimal> vHId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[2]));
            return ((svcShipping)(this)).BeginGetBillsHistory(vHId, vMnfstId, vBlInfId, callback, asyncState);
        }
        
        private object[] OnEndGetBillsHistory(System.IAsyncResult result) {
            // The collection goes into Results at index 0.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfo_H> retVal = ((svcShipping)(this)).EndGetBillsHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBillsHistoryCompleted(object state) {
            if ((this.GetBillsHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBillsHistoryCompleted(this, new GetBillsHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetBillsHistoryAsync(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId) {
            this.GetBillsHistoryAsync(vHId, vMnfstId, vBlInfId, null);
        }
        
        public void GetBillsHistoryAsync(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, object userState) {
            if ((this.onBeginGetBillsHistoryDelegate == null)) {
                this.onBeginGetBillsHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetBillsHistory);
            }
            if ((this.onEndGetBillsHistoryDelegate == null)) {
                this.onEndGetBillsHistoryDelegate = new EndOperationDelegate(this.OnEndGetBillsHistory);
            }
            if ((this.onGetBillsHistoryCompletedDelegate == null)) {
                this.onGetBillsHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillsHistoryCompleted);
            }
            // Order vHId, vMnfstId, vBlInfId, read back by the same positions in
            // OnBeginGetBillsHistory.
            base.InvokeAsync(this.onBeginGetBillsHistoryDelegate, new object[] {
                        vHId,
                        vMnfstId,
                        vBlInfId}, this.onEndGetBillsHistoryDelegate, this.onGetBillsHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins a manifest history request from a nullable history id and a nullable manifest id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetManifestHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
            // Forwards both ids with the callback and state unchanged to the channel's Begin call.
            return base.Channel.BeginGetManifestHistory(vHId, vMnfstId, callback, asyncState);
        }
    }
}
