/*
 * Gives the svcShipping client its event-based asynchronous calls, its asynchronous open and
 * close, and the channel that carries each call to the service. For each operation, the public
 * XxxAsync method caches three delegates and passes them, with the packed arguments, to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx, which unpacks the object[] and calls the
 * explicit interface BeginXxx, which forwards to base.Channel. When the reply arrives, OnEndXxx
 * calls EndXxx and wraps the result in an object[], and OnXxxCompleted raises the matching
 * Completed event. base.Channel is the nested svcShippingClientChannel built by CreateChannel,
 * which sends calls by operation name through ChannelBase.BeginInvoke and EndInvoke.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;
    using System.Windows.Controls;
    using System.ComponentModel;
    using RENVAREX.Entities.OtherEntities;
    
    
    public partial class svcShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
        
        /// <summary>
        /// Explicit interface member, so it can only be reached through an svcShipping reference.
        /// The EditorBrowsable Advanced attribute hides it from default IntelliSense listings,
        /// which steers callers toward ReadExceUpdateBlInfTransNotifyAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginReadExceUpdateBlInfTransNotify(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, decimal mnfstId, System.AsyncCallback callback, object asyncState) {
            // base.Channel supplies the channel instance returned by CreateChannel, so the call is
            // carried by svcShippingClientChannel. The returned IAsyncResult must later be passed
            // to EndReadExceUpdateBlInfTransNotify.
            return base.Channel.BeginReadExceUpdateBlInfTransNotify(vGetExcelOption, mnfstId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started above. It must receive the same IAsyncResult, and any service
        /// or transport fault is raised from here rather than from the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndReadExceUpdateBlInfTransNotify(System.IAsyncResult result) {
            return base.Channel.EndReadExceUpdateBlInfTransNotify(result);
        }
        
        /// <summary>
        /// Begin step that InvokeAsync calls. inValues is the array built in
        /// ReadExceUpdateBlInfTransNotifyAsync, so its order must match: index 0 holds the
        /// dictionary and index 1 holds mnfstId.
        /// </summary>
        private System.IAsyncResult OnBeginReadExceUpdateBlInfTransNotify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            // The unboxing cast needs an exact boxed decimal. The Async method always boxes its
            // decimal parameter, so a value such as 42m comes back unchanged, while a boxed int
            // placed here would throw InvalidCastException.
            decimal mnfstId = ((decimal)(inValues[1]));
            // The cast to the interface is needed because BeginReadExceUpdateBlInfTransNotify is
            // implemented explicitly and cannot be called through the class type.
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginReadExceUpdateBlInfTransNotify(vGetExcelOption, mnfstId, callback, asyncState);
        }
        
        /// <summary>
        /// End step that InvokeAsync calls once the reply arrives. An exception thrown by the End
        /// call is caught by InvokeAsync and reported as the Error of the completed event args
        /// instead of propagating here.
        /// </summary>
        private object[] OnEndReadExceUpdateBlInfTransNotify(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndReadExceUpdateBlInfTransNotify(result);
            // The single-element array becomes e.Results in the completion callback, so its one
            // element is the string reply.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call was started, so in a UI app handlers run on the calling thread.
        /// </summary>
        private void OnReadExceUpdateBlInfTransNotifyCompleted(object state) {
            // With no subscriber, the completion is not reported anywhere, and that includes any
            // Error.
            if ((this.ReadExceUpdateBlInfTransNotifyCompleted != null)) {
                // The state object posted by InvokeAsync is always its
                // InvokeAsyncCompletedEventArgs, so this cast holds for every completion of this
                // operation.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the raw Results array along with the error,
                // cancellation flag and the caller's userState, so handlers can match replies to
                // requests.
                this.ReadExceUpdateBlInfTransNotifyCompleted(this, new ReadExceUpdateBlInfTransNotifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Completed handlers then see UserState
        /// as null and cannot tell concurrent calls apart by it.
        /// </summary>
        public void ReadExceUpdateBlInfTransNotifyAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, decimal mnfstId) {
            this.ReadExceUpdateBlInfTransNotifyAsync(vGetExcelOption, mnfstId, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The result arrives only through
        /// ReadExceUpdateBlInfTransNotifyCompleted, so subscribe before calling.
        /// </summary>
        public void ReadExceUpdateBlInfTransNotifyAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, decimal mnfstId, object userState) {
            // The three delegates are created on the first call and reused after that, which saves
            // an allocation on each call. The same pattern is repeated for every operation below.
            if ((this.onBeginReadExceUpdateBlInfTransNotifyDelegate == null)) {
                this.onBeginReadExceUpdateBlInfTransNotifyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginReadExceUpdateBlInfTransNotify);
            }
            if ((this.onEndReadExceUpdateBlInfTransNotifyDelegate == null)) {
                this.onEndReadExceUpdateBlInfTransNotifyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndReadExceUpdateBlInfTransNotify);
            }
            if ((this.onReadExceUpdateBlInfTransNotifyCompletedDelegate == null)) {
                this.onReadExceUpdateBlInfTransNotifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadExceUpdateBlInfTransNotifyCompleted);
            }
            // The argument array order here defines the indices that
            // OnBeginReadExceUpdateBlInfTransNotify reads: the dictionary goes in slot 0 and
            // mnfstId in slot 1.
            base.InvokeAsync(this.onBeginReadExceUpdateBlInfTransNotifyDelegate, new object[] {
                        vGetExcelOption,
                        mnfstId}, this.onEndReadExceUpdateBlInfTransNotifyDelegate, this.onReadExceUpdateBlInfTransNotifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for UpdateBOLDateCMA. It forwards all three values and the callback
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginUpdateBOLDateCMA(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, int vDateFormat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateBOLDateCMA(vGetExcelOption, vManifest, vDateFormat, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for UpdateBOLDateCMA, and raises any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndUpdateBOLDateCMA(System.IAsyncResult result) {
            return base.Channel.EndUpdateBOLDateCMA(result);
        }
        
        /// <summary>
        /// Unpacks the three-slot array built by UpdateBOLDateCMAAsync, in the order dictionary,
        /// Manifest, then date format.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateBOLDateCMA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            // A reference cast. It passes a null Manifest through unchanged, and throws only if
            // slot 1 holds some other type.
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[1]));
            // The unboxing cast needs a boxed int, which UpdateBOLDateCMAAsync always supplies.
            // For example, 1 stays 1, while a boxed long would throw InvalidCastException.
            int vDateFormat = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginUpdateBOLDateCMA(vGetExcelOption, vManifest, vDateFormat, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single element of Results, for use by
        /// OnUpdateBOLDateCMACompleted.
        /// </summary>
        private object[] OnEndUpdateBOLDateCMA(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndUpdateBOLDateCMA(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and turns InvokeAsync's generic args into
        /// UpdateBOLDateCMACompletedEventArgs.
        /// </summary>
        private void OnUpdateBOLDateCMACompleted(object state) {
            if ((this.UpdateBOLDateCMACompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateBOLDateCMACompleted(this, new UpdateBOLDateCMACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState. It delegates with null, so UserState in the handler is null.
        /// </summary>
        public void UpdateBOLDateCMAAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, int vDateFormat) {
            this.UpdateBOLDateCMAAsync(vGetExcelOption, vManifest, vDateFormat, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as the other operations, with three packed
        /// arguments.
        /// </summary>
        public void UpdateBOLDateCMAAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, int vDateFormat, object userState) {
            if ((this.onBeginUpdateBOLDateCMADelegate == null)) {
                this.onBeginUpdateBOLDateCMADelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginUpdateBOLDateCMA);
            }
            if ((this.onEndUpdateBOLDateCMADelegate == null)) {
                this.onEndUpdateBOLDateCMADelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndUpdateBOLDateCMA);
            }
            if ((this.onUpdateBOLDateCMACompletedDelegate == null)) {
                this.onUpdateBOLDateCMACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateBOLDateCMACompleted);
            }
            // The slot order must stay in step with the indices read in OnBeginUpdateBOLDateCMA.
            // Reordering one side alone would make the casts fail at runtime.
            base.InvokeAsync(this.onBeginUpdateBOLDateCMADelegate, new object[] {
                        vGetExcelOption,
                        vManifest,
                        vDateFormat}, this.onEndUpdateBOLDateCMADelegate, this.onUpdateBOLDateCMACompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for ReadTerminalExcelFile, which takes the option dictionary and a
        /// Manifest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginReadTerminalExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadTerminalExcelFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        /// <summary>
        /// Retrieves the string reply for ReadTerminalExcelFile from the channel, and rethrows any
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndReadTerminalExcelFile(System.IAsyncResult result) {
            return base.Channel.EndReadTerminalExcelFile(result);
        }

        /// <summary>
        /// Reads slot 0 as the dictionary and slot 1 as the Manifest, matching the array built in
        /// ReadTerminalExcelFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginReadTerminalExcelFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginReadTerminalExcelFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        /// <summary>
        /// Packs the string reply into a one-element Results array.
        /// </summary>
        private object[] OnEndReadTerminalExcelFile(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndReadTerminalExcelFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ReadTerminalExcelFileCompleted on the captured context, but only when a handler
        /// is attached.
        /// </summary>
        private void OnReadTerminalExcelFileCompleted(object state) {
            if ((this.ReadTerminalExcelFileCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadTerminalExcelFileCompleted(this, new ReadTerminalExcelFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState. It forwards null.
        /// </summary>
        public void ReadTerminalExcelFileAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest) {
            this.ReadTerminalExcelFileAsync(vGetExcelOption, vManifest, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the two-argument call through
        /// InvokeAsync.
        /// </summary>
        public void ReadTerminalExcelFileAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, object userState) {
            if ((this.onBeginReadTerminalExcelFileDelegate == null)) {
                this.onBeginReadTerminalExcelFileDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginReadTerminalExcelFile);
            }
            if ((this.onEndReadTerminalExcelFileDelegate == null)) {
                this.onEndReadTerminalExcelFileDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndReadTerminalExcelFile);
            }
            if ((this.onReadTerminalExcelFileCompletedDelegate == null)) {
                this.onReadTerminalExcelFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadTerminalExcelFileCompleted);
            }
            // Two slots, in the order dictionary then Manifest, as OnBeginReadTerminalExcelFile
            // expects.
            base.InvokeAsync(this.onBeginReadTerminalExcelFileDelegate, new object[] {
                        vGetExcelOption,
                        vManifest}, this.onEndReadTerminalExcelFileDelegate, this.onReadTerminalExcelFileCompletedDelegate, userState);
        }

        /// <summary>
        /// UpdateHistoryYear takes no arguments, so only the callback and state are forwarded to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginUpdateHistoryYear(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateHistoryYear(callback, asyncState);
        }

        /// <summary>
        /// The operation returns void, so this End call only completes the exchange and surfaces
        /// any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndUpdateHistoryYear(System.IAsyncResult result) {
            base.Channel.EndUpdateHistoryYear(result);
        }

        /// <summary>
        /// inValues is ignored here, because UpdateHistoryYearAsync passes null for the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateHistoryYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginUpdateHistoryYear(callback, asyncState);
        }

        /// <summary>
        /// The End call is still made so that a fault from the service reaches InvokeAsync and
        /// becomes the Error.
        /// </summary>
        private object[] OnEndUpdateHistoryYear(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndUpdateHistoryYear(result);
            // There is no reply value to carry, so Results is null, and the completed handler uses
            // the plain AsyncCompletedEventArgs.
            return null;
        }

        private void OnUpdateHistoryYearCompleted(object state) {
            if ((this.UpdateHistoryYearCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs carries only the error, cancellation flag and
                // userState, which matches the void operation.
                this.UpdateHistoryYearCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState. It forwards null.
        /// </summary>
        public void UpdateHistoryYearAsync() {
            this.UpdateHistoryYearAsync(null);
        }

        /// <summary>
        /// Same caching sequence as the other operations. No argument array is needed because the
        /// operation has no parameters.
        /// </summary>
        public void UpdateHistoryYearAsync(object userState) {
            if ((this.onBeginUpdateHistoryYearDelegate == null)) {
                this.onBeginUpdateHistoryYearDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginUpdateHistoryYear);
            }
            if ((this.onEndUpdateHistoryYearDelegate == null)) {
                this.onEndUpdateHistoryYearDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndUpdateHistoryYear);
            }
            if ((this.onUpdateHistoryYearCompletedDelegate == null)) {
                this.onUpdateHistoryYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateHistoryYearCompleted);
            }
            // A null argument array goes to InvokeAsync, and OnBeginUpdateHistoryYear never reads
            // it.
            base.InvokeAsync(this.onBeginUpdateHistoryYearDelegate, null, this.onEndUpdateHistoryYearDelegate, this.onUpdateHistoryYearCompletedDelegate, userState);
        }

        /// <summary>
        /// Opens the client's communication object asynchronously. It is routed through InvokeAsync
        /// so the outcome is raised as an event like any service call.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to ICommunicationObject reaches ClientBase's explicit BeginOpen
            // implementation.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// EndOpen throws if opening failed, and InvokeAsync turns that exception into the Error of
        /// OpenCompleted.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no value, so Results is null.
            return null;
        }

        /// <summary>
        /// Raises OpenCompleted on the captured context. Handlers should check Error before issuing
        /// calls that depend on the open state.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState. It forwards null.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        /// <summary>
        /// Builds the open delegates once and reuses them on later calls.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Open takes no arguments, so the argument array is null.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Closes the client asynchronously through ClientBase's explicit ICommunicationObject
        /// implementation.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        /// <summary>
        /// EndClose raises any failure that occurred while closing, and InvokeAsync reports it as
        /// the Error of CloseCompleted.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing produces no value, so Results is null.
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState. It forwards null.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        /// <summary>
        /// Same lazy caching as OpenAsync, using the close-specific delegate fields.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Close takes no arguments, so the argument array is null.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// ClientBase calls this override to obtain the object behind base.Channel, so every
        /// explicit Begin/End above is carried by svcShippingClientChannel.
        /// </summary>
        protected override RENVAREX.Silverlight.ShippingShippingService.svcShipping CreateChannel() {
            // Passes this client in, so the channel is bound to this client's endpoint and state.
            return new svcShippingClientChannel(this);
        }

        private partial class svcShippingClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.ChannelBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
            
            /// <summary>
            /// ChannelBase needs the owning client in order to send messages through it. The
            /// constructor adds no state of its own.
            /// </summary>
            public svcShippingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Each Begin method in this channel packs its parameters into an object[] in contract
            /// order and calls BeginInvoke with the operation name. The name string must match the
            /// contract operation exactly, or the call cannot be dispatched.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
                // One slot for FillComboes' single parameter. The array length must equal the
                // operation's parameter count.
                object[] _args = new object[1];
                _args[0] = vComTypeNames;
                // The callback and asyncState are passed through unchanged, so the caller's
                // callback receives this IAsyncResult.
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each End method passes an empty object[] to EndInvoke, because no operation here has
            /// out or ref parameters to fill, and then casts the returned object to the contract's
            /// reply type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reference cast passes a null reply through as null, and throws
                // InvalidCastException only if the reply is some other type.
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// vYearId may be null. It is stored in the array as a null reference and sent that
            /// way.
            /// </summary>
            public System.IAsyncResult BeginGetYearDiscriptionFromId(System.Nullable<decimal> vYearId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYearId;
                System.IAsyncResult _result = base.BeginInvoke("GetYearDiscriptionFromId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The int result is unboxed from the EndInvoke reply. This cast needs a boxed int, so
            /// a null reply would throw NullReferenceException instead of giving 0.
            /// </summary>
            public int EndGetYearDiscriptionFromId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The operation name given here must match the one used in
                // BeginGetYearDiscriptionFromId, so the reply is read against the same contract
                // operation.
                int _result = ((int)(base.EndInvoke("GetYearDiscriptionFromId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs the single string into slot 0 before dispatching GetYearIdFromYearDesc.
            /// </summary>
            public System.IAsyncResult BeginGetYearIdFromYearDesc(string vYearDesc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYearDesc;
                System.IAsyncResult _result = base.BeginInvoke("GetYearIdFromYearDesc", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the int reply for GetYearIdFromYearDesc, with the same boxed-int requirement
            /// as the other int End methods.
            /// </summary>
            public int EndGetYearIdFromYearDesc(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetYearIdFromYearDesc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two parameters, packed in signature order: name first, then id.
            /// </summary>
            public System.IAsyncResult BeginGetScreenStatus(string vScrnScrnName, System.Nullable<decimal> vScrnScrnId, System.AsyncCallback callback, object asyncState) {
                // Array length 2 matches the two contract parameters. A mismatch would break
                // serialization of the request.
                object[] _args = new object[2];
                _args[0] = vScrnScrnName;
                _args[1] = vScrnScrnId;
                System.IAsyncResult _result = base.BeginInvoke("GetScreenStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the int reply for GetScreenStatus, unboxed from EndInvoke's result.
            /// </summary>
            public int EndGetScreenStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetScreenStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the nullable vMnfstId as the only argument of FillComboesUnitsOrginal.
            /// </summary>
            public System.IAsyncResult BeginFillComboesUnitsOrginal(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMnfstId;
                System.IAsyncResult _result = base.BeginInvoke("FillComboesUnitsOrginal", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an ObservableCollection of ListOfCombo, the same reply type as
            /// FillComboes.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesUnitsOrginal(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesUnitsOrginal", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole Manifest entity as the single argument of SaveManifestScreen.
            /// </summary>
            public System.IAsyncResult BeginSaveManifestScreen(RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vManifest;
                System.IAsyncResult _result = base.BeginInvoke("SaveManifestScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casting to Nullable&lt;decimal&gt; accepts a null reply as a value with no content,
            /// and a boxed decimal as a value with content. For example, a boxed 7m becomes 7.
            /// </summary>
            public System.Nullable<decimal> EndSaveManifestScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveManifestScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests a Manifest by the nullable vMnfstId.
            /// </summary>
            public System.IAsyncResult BeginGetManifestScreen(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMnfstId;
                System.IAsyncResult _result = base.BeginInvoke("GetManifestScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Manifest. A null reply stays null.
            /// </summary>
            public RENVAREX.Entities.Shipping.Manifest EndGetManifestScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Shipping.Manifest _result = ((RENVAREX.Entities.Shipping.Manifest)(base.EndInvoke("GetManifestScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the collection of DeletedEntityInfo as one argument of DeleteManifestScreen.
            /// </summary>
            public System.IAsyncResult BeginDeleteManifestScreen(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteManifestScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nullable decimal reply, unwrapped the same way as in EndSaveManifestScreen.
            /// </summary>
            public System.Nullable<decimal> EndDeleteManifestScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteManifestScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three parameters, sent in the order date string, vMnfstId, then vNvValue.
            /// </summary>
            public System.IAsyncResult BeginNavigationManifestScreen(string vMnfstDateOfArrival, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                // Slot order must follow the parameter order in the signature, because the
                // arguments are matched by position.
                object[] _args = new object[3];
                _args[0] = vMnfstDateOfArrival;
                _args[1] = vMnfstId;
                _args[2] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("NavigationManifestScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the nullable decimal reply of NavigationManifestScreen.
            /// </summary>
            public System.Nullable<decimal> EndNavigationManifestScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationManifestScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four nullable ids, each sent as null or as a boxed decimal.
            /// </summary>
            public System.IAsyncResult BeginGetContainersHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vCntId, System.AsyncCallback callback, object asyncState) {
                // Four slots, one for each parameter, in the order vHId, vMnfstId, vBlInfId,
                // vCntId.
                object[] _args = new object[4];
                _args[0] = vHId;
                _args[1] = vMnfstId;
                _args[2] = vBlInfId;
                _args[3] = vCntId;
                System.IAsyncResult _result = base.BeginInvoke("GetContainersHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an ObservableCollection of Container_H.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Container_H> EndGetContainersHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Container_H> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Container_H>)(base.EndInvoke("GetContainersHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three nullable ids, packed in signature order.
            /// </summary>
            public System.IAsyncResult BeginGetBillsHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vHId;
                _args[1] = vMnfstId;
                _args[2] = vBlInfId;
                System.IAsyncResult _result = base.BeginInvoke("GetBillsHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an ObservableCollection of BillInfo_H.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfo_H> EndGetBillsHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfo_H> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfo_H>)(base.EndInvoke("GetBillsHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two nullable ids: vHId goes in slot 0 and vMnfstId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetManifestHistory(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vHId;
                _args[1] = vMnfstId;
                System.IAsyncResult _result = base.BeginInvoke("GetManifestHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an ObservableCollection of Manifest_H.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Manifest_H> EndGetManifestHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Manifest_H> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Manifest_H>)(base.EndInvoke("GetManifestHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike BeginNavigationManifestScreenHistory, vMnfstId comes first here and the
            /// history id second.
            /// </summary>
            public System.IAsyncResult BeginGetManifestScreenHistory(System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vMnfstHistoryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMnfstId;
                _args[1] = vMnfstHistoryId;
                System.IAsyncResult _result = base.BeginInvoke("GetManifestScreenHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an ObservableCollection of ManifestHistory_User.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ManifestHistory_User> EndGetManifestScreenHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ManifestHistory_User> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ManifestHistory_User>)(base.EndInvoke("GetManifestScreenHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The history id goes in slot 0 and vMnfstId in slot 1, the reverse of the order in
            /// BeginGetManifestScreenHistory.
            /// </summary>
            public System.IAsyncResult BeginNavigationManifestScreenHistory(System.Nullable<decimal> vMnfstHistoryId, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vMnfstHistoryId;
                _args[1] = vMnfstId;
                _args[2] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("NavigationManifestScreenHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the nullable decimal reply of NavigationManifestScreenHistory.
            /// </summary>
            public System.Nullable<decimal> EndNavigationManifestScreenHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationManifestScreenHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the Containers entity, the nullable vMnfstId and the BlInfNum string, in that
            /// order.
            /// </summary>
            public System.IAsyncResult BeginSaveContainers(RENVAREX.Entities.Shipping.Containers vContainers, System.Nullable<decimal> vMnfstId, string BlInfNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vContainers;
                _args[1] = vMnfstId;
                // BlInfNum has no v prefix, unlike the other parameters, but it is still placed by
                // position in slot 2.
                _args[2] = BlInfNum;
                System.IAsyncResult _result = base.BeginInvoke("SaveContainers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nullable decimal reply. A null reply gives a value with no content rather than
            /// throwing.
            /// </summary>
            public System.Nullable<decimal> EndSaveContainers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveContainers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests containers by the nullable vBlInfId.
            /// </summary>
            public System.IAsyncResult BeginGetAllContainers(System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlInfId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllContainers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an ObservableCollection of Containers_Place.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> EndGetAllContainers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place>)(base.EndInvoke("GetAllContainers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends vMnfstId to CalculateMnfstInfo.
            /// </summary>
            public System.IAsyncResult BeginCalculateMnfstInfo(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMnfstId;
                System.IAsyncResult _result = base.BeginInvoke("CalculateMnfstInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a string-to-string dictionary, cast directly from EndInvoke's result.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> EndCalculateMnfstInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("CalculateMnfstInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four arguments together: the BillInfo, the deleted-entity list, the container
            /// collection and the year string.
            /// </summary>
            public System.IAsyncResult BeginSaveBillScreen(RENVAREX.Entities.Shipping.BillInfo vBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, string vMnfstYear, System.AsyncCallback callback, object asyncState) {
                // Four slots in signature order. Changing one side without the other would send
                // values to the wrong parameters.
                object[] _args = new object[4];
                _args[0] = vBillInfo;
                _args[1] = vDeletedEntitiesInfo;
                _args[2] = vObsContainers;
                _args[3] = vMnfstYear;
                System.IAsyncResult _result = base.BeginInvoke("SaveBillScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a dictionary with object values, so callers must cast each entry
            /// themselves.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndSaveBillScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveBillScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests a bill by the nullable vBlInfId.
            /// </summary>
            public System.IAsyncResult BeginGetBillScreen(System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlInfId;
                System.IAsyncResult _result = base.BeginInvoke("GetBillScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply type is BillInfo_DecCompany rather than BillInfo, and the cast must name
            /// that type exactly.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.BillInfo_DecCompany EndGetBillScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.BillInfo_DecCompany _result = ((RENVAREX.Entities.OtherEntities.BillInfo_DecCompany)(base.EndInvoke("GetBillScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the DeletedEntityInfo collection to DeleteBillScreen, as DeleteManifestScreen
            /// does.
            /// </summary>
            public System.IAsyncResult BeginDeleteBillScreen(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteBillScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the nullable decimal reply of DeleteBillScreen.
            /// </summary>
            public System.Nullable<decimal> EndDeleteBillScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteBillScreen", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the year string as the only argument of GetMaxBillScreen.
            /// </summary>
            public System.IAsyncResult BeginGetMaxBillScreen(string vMnfstYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMnfstYear;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxBillScreen", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the int reply for GetMaxBillScreen. A null reply would throw here rather
            /// than give 0.
            /// </summary>
            public int EndGetMaxBillScreen(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxBillScreen", _args, result)));
                return _result;
            }
        }
    }
}
