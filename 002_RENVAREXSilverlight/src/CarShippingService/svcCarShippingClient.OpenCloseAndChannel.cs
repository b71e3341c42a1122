/*
 * Client-side proxy members for the car shipping service contract, giving each operation an
 * event-based form (XAsync plus an XCompleted event), a hidden Begin/End pair, and a nested
 * channel class that sends the call by operation name. A call to XAsync goes to
 * ClientBase.InvokeAsync, which calls the cached begin delegate OnBeginX. OnBeginX casts the
 * client to svcCarShipping and calls BeginX, which forwards to base.Channel, the
 * svcCarShippingClientChannel built by CreateChannel. When the reply arrives, OnEndX calls EndX
 * and wraps the result in an object array, and OnXCompleted then raises XCompleted with typed
 * event arguments. OpenAsync and CloseAsync follow the same path through ICommunicationObject, and
 * each operation keeps its own three lazily created delegate fields on the client instance.
 */
namespace RENVAREX.Silverlight.CarShippingService {
    
    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>, RENVAREX.Silverlight.CarShippingService.svcCarShipping {
        
        /// <summary>
        /// Called through the SendOrPostCallback that InvokeAsync posts when a DeleteCarsType call
        /// finishes, so it runs on the synchronization context that was current when
        /// DeleteCarsTypeAsync was called. The state is the InvokeAsyncCompletedEventArgs that
        /// InvokeAsync built from the end delegate's output.
        /// </summary>
        private void OnDeleteCarsTypeCompleted(object state) {
            // With no subscriber attached, the outcome is dropped here, including any Error
            // captured from the call, so nothing reports a failed delete.
            if ((this.DeleteCarsTypeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the object array returned by the end delegate, or null if the End
                // call threw. Error, Cancelled and UserState are copied unchanged into the typed
                // arguments so the subscriber gets one object carrying both the outcome and the
                // caller's token.
                this.DeleteCarsTypeCompleted(this, new DeleteCarsTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Handlers of DeleteCarsTypeCompleted then cannot tell
        /// overlapping delete calls apart, so pass a distinct token through the other overload when
        /// several may be in flight.
        /// </summary>
        public void DeleteCarsTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteCarsTypeAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The three delegate fields are created on first use and reused by every later call on
        /// this client instance, so repeated calls allocate no new delegates. Each field must point
        /// at the matching OnBegin, OnEnd and OnCompleted method for this operation, or results
        /// would be routed to the wrong event.
        /// </summary>
        public void DeleteCarsTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCarsTypeDelegate == null)) {
                this.onBeginDeleteCarsTypeDelegate = new BeginOperationDelegate(this.OnBeginDeleteCarsType);
            }
            if ((this.onEndDeleteCarsTypeDelegate == null)) {
                this.onEndDeleteCarsTypeDelegate = new EndOperationDelegate(this.OnEndDeleteCarsType);
            }
            if ((this.onDeleteCarsTypeCompletedDelegate == null)) {
                this.onDeleteCarsTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCarsTypeCompleted);
            }
            // InvokeAsync returns at once and delivers the outcome only through
            // DeleteCarsTypeCompleted. The one-element array becomes inValues for the begin
            // delegate, so the collection must stay at index 0, where the begin side of this
            // operation reads it.
            base.InvokeAsync(this.onBeginDeleteCarsTypeDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCarsTypeDelegate, this.onDeleteCarsTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member marked Advanced so it is hidden from IntelliSense on the
        /// client. It can only be reached by casting the client to svcCarShipping, which the
        /// OnBegin helpers do. It forwards straight to base.Channel, the object CreateChannel
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetMaxCarsType(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxCarsType(callback, asyncState);
        }
        
        /// <summary>
        /// Any fault or communication error carried by the reply surfaces as an exception from this
        /// End call, not from the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetMaxCarsType(System.IAsyncResult result) {
            return base.Channel.EndGetMaxCarsType(result);
        }
        
        /// <summary>
        /// Matches the BeginOperationDelegate shape. inValues is ignored because GetMaxCarsType
        /// takes no arguments and GetMaxCarsTypeAsync passes null for it. The cast to
        /// svcCarShipping is required because BeginGetMaxCarsType is implemented explicitly and is
        /// not visible on the class itself.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxCarsType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetMaxCarsType(callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array becomes e.Results in the completion step, so the typed event
        /// arguments find the string at index 0. If EndGetMaxCarsType throws, InvokeAsync records
        /// the exception as Error instead and Results stays null.
        /// </summary>
        private object[] OnEndGetMaxCarsType(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetMaxCarsType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion shape as the delete operation: skipped without a subscriber, otherwise
        /// the string result, error, cancel flag and user token are passed on in
        /// GetMaxCarsTypeCompletedEventArgs.
        /// </summary>
        private void OnGetMaxCarsTypeCompleted(object state) {
            if ((this.GetMaxCarsTypeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxCarsTypeCompleted(this, new GetMaxCarsTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user token.
        /// </summary>
        public void GetMaxCarsTypeAsync() {
            this.GetMaxCarsTypeAsync(null);
        }
        
        /// <summary>
        /// Lazily caches the begin, end and completion delegates for GetMaxCarsType on first use,
        /// in the same way as the other operations.
        /// </summary>
        public void GetMaxCarsTypeAsync(object userState) {
            if ((this.onBeginGetMaxCarsTypeDelegate == null)) {
                this.onBeginGetMaxCarsTypeDelegate = new BeginOperationDelegate(this.OnBeginGetMaxCarsType);
            }
            if ((this.onEndGetMaxCarsTypeDelegate == null)) {
                this.onEndGetMaxCarsTypeDelegate = new EndOperationDelegate(this.OnEndGetMaxCarsType);
            }
            if ((this.onGetMaxCarsTypeCompletedDelegate == null)) {
                this.onGetMaxCarsTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxCarsTypeCompleted);
            }
            // No argument array is built, because the operation has no parameters and
            // OnBeginGetMaxCarsType never reads inValues.
            base.InvokeAsync(this.onBeginGetMaxCarsTypeDelegate, null, this.onEndGetMaxCarsTypeDelegate, this.onGetMaxCarsTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// hId is nullable, so a null identifier is forwarded to the channel as null rather than
        /// rejected on the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetHistoryCShContainerExp(System.Nullable<decimal> hId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryCShContainerExp(hId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.CShContainerExp RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetHistoryCShContainerExp(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryCShContainerExp(result);
        }
        
        /// <summary>
        /// Unpacks the argument that GetHistoryCShContainerExpAsync boxed into slot 0. For example,
        /// a call with 5m stores a boxed decimal 5, and the cast here yields a
        /// Nullable&lt;decimal&gt; holding 5. A null slot casts to a Nullable&lt;decimal&gt; with
        /// no value.
        /// </summary>
        private System.IAsyncResult OnBeginGetHistoryCShContainerExp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> hId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetHistoryCShContainerExp(hId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single CShContainerExp result, which may be null if the reply carries none, so
        /// the completion step can hand it on as Results[0].
        /// </summary>
        private object[] OnEndGetHistoryCShContainerExp(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.CShContainerExp retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetHistoryCShContainerExp(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetHistoryCShContainerExpCompleted on the captured context. When no handler is
        /// attached, the result and any error are discarded.
        /// </summary>
        private void OnGetHistoryCShContainerExpCompleted(object state) {
            if ((this.GetHistoryCShContainerExpCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryCShContainerExpCompleted(this, new GetHistoryCShContainerExpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user token.
        /// </summary>
        public void GetHistoryCShContainerExpAsync(System.Nullable<decimal> hId) {
            this.GetHistoryCShContainerExpAsync(hId, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations. The argument array must
        /// keep hId first, because OnBeginGetHistoryCShContainerExp reads inValues[0].
        /// </summary>
        public void GetHistoryCShContainerExpAsync(System.Nullable<decimal> hId, object userState) {
            if ((this.onBeginGetHistoryCShContainerExpDelegate == null)) {
                this.onBeginGetHistoryCShContainerExpDelegate = new BeginOperationDelegate(this.OnBeginGetHistoryCShContainerExp);
            }
            if ((this.onEndGetHistoryCShContainerExpDelegate == null)) {
                this.onEndGetHistoryCShContainerExpDelegate = new EndOperationDelegate(this.OnEndGetHistoryCShContainerExp);
            }
            if ((this.onGetHistoryCShContainerExpCompletedDelegate == null)) {
                this.onGetHistoryCShContainerExpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryCShContainerExpCompleted);
            }
            // Boxes hId into a one-element array. A null hId is stored as a null reference, which
            // the begin helper turns back into an empty Nullable<decimal>.
            base.InvokeAsync(this.onBeginGetHistoryCShContainerExpDelegate, new object[] {
                        hId}, this.onEndGetHistoryCShContainerExpDelegate, this.onGetHistoryCShContainerExpCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit, editor-hidden forwarding to the channel for the car history lookup, reached by
        /// casting the client to the contract interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetHistoryCShCar(System.Nullable<decimal> hId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryCShCar(hId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CShCars entity from the reply, and rethrows any fault that the service
        /// reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.CShCars RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetHistoryCShCar(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryCShCar(result);
        }
        
        /// <summary>
        /// Reads hId back from slot 0 of the array built by GetHistoryCShCarAsync and starts the
        /// channel call through the explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginGetHistoryCShCar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> hId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetHistoryCShCar(hId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the CShCars result as the sole element so the typed completion arguments can read
        /// it from index 0.
        /// </summary>
        private object[] OnEndGetHistoryCShCar(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.CShCars retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetHistoryCShCar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the synchronization context captured by InvokeAsync. It does nothing when no
        /// handler is subscribed.
        /// </summary>
        private void OnGetHistoryCShCarCompleted(object state) {
            if ((this.GetHistoryCShCarCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryCShCarCompleted(this, new GetHistoryCShCarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user token.
        /// </summary>
        public void GetHistoryCShCarAsync(System.Nullable<decimal> hId) {
            this.GetHistoryCShCarAsync(hId, null);
        }
        
        /// <summary>
        /// Delegates are created once per client instance and then shared by every GetHistoryCShCar
        /// call.
        /// </summary>
        public void GetHistoryCShCarAsync(System.Nullable<decimal> hId, object userState) {
            if ((this.onBeginGetHistoryCShCarDelegate == null)) {
                this.onBeginGetHistoryCShCarDelegate = new BeginOperationDelegate(this.OnBeginGetHistoryCShCar);
            }
            if ((this.onEndGetHistoryCShCarDelegate == null)) {
                this.onEndGetHistoryCShCarDelegate = new EndOperationDelegate(this.OnEndGetHistoryCShCar);
            }
            if ((this.onGetHistoryCShCarCompletedDelegate == null)) {
                this.onGetHistoryCShCarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryCShCarCompleted);
            }
            // hId must stay at index 0 to match what OnBeginGetHistoryCShCar reads.
            base.InvokeAsync(this.onBeginGetHistoryCShCarDelegate, new object[] {
                        hId}, this.onEndGetHistoryCShCarDelegate, this.onGetHistoryCShCarCompletedDelegate, userState);
        }
        /// <summary>
        /// ClientBase implements ICommunicationObject.BeginOpen explicitly, so the cast is needed
        /// to reach it. This opens the client's communication object asynchronously and ignores
        /// inValues, for which OpenAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because opening yields no value. InvokeAsync then has no Results to report,
        /// which is why OnOpenCompleted builds plain AsyncCompletedEventArgs. A failure to open is
        /// thrown by EndOpen and reaches subscribers as Error.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Posted back to the context captured by OpenAsync. When no OpenCompleted handler is
        /// attached, an open failure goes unreported here.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Carries only error, cancel flag and user token, since OnEndOpen supplies no
                // results.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null user token.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Caches the open delegates on first use. Open runs through the same InvokeAsync path as
        /// service operations, so its completion arrives through OpenCompleted rather than a return
        /// value.
        /// </summary>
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
            // Passes null inValues because opening takes no arguments.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Closes the client through the explicit ICommunicationObject.BeginClose of ClientBase.
        /// inValues is unused.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Like OnEndOpen, returns null since closing has no result. Any close error is thrown by
        /// EndClose and reported as Error in CloseCompleted.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with plain AsyncCompletedEventArgs, and only when a handler is
        /// attached.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user token.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Lazily caches the close delegates, then starts the close through InvokeAsync. Completion
        /// is reported only through the CloseCompleted event.
        /// </summary>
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
            // No argument array is needed for closing.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to obtain the object exposed as base.Channel, which every explicit
        /// Begin and End member above forwards to. Returning the nested channel class means each
        /// contract call is sent through ChannelBase by operation name.
        /// </summary>
        protected override RENVAREX.Silverlight.CarShippingService.svcCarShipping CreateChannel() {
            return new svcCarShippingClientChannel(this);
        }
        
        private partial class svcCarShippingClientChannel : ChannelBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>, RENVAREX.Silverlight.CarShippingService.svcCarShipping {
            
            /// <summary>
            /// Passes the owning client to ChannelBase, which sends calls through that client's
            /// channel.
            /// </summary>
            public svcCarShippingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Each Begin method follows one rule: fill an object array with the contract
            /// parameters in declaration order, then call BeginInvoke with the operation name as a
            /// string. DoWork has no parameters, so the array is empty. The name must match the
            /// contract operation exactly, or the call will not map to it.
            /// </summary>
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End methods pass a zero-length array because no operation here has out or ref
            /// parameters to fill. EndInvoke rethrows any fault from the reply, and here the void
            /// result is discarded.
            /// </summary>
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            /// <summary>
            /// Starts FillComboes with no arguments, so the argument array is empty.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke returns object, so the reply is cast back to the declared collection type.
            /// A null reply passes through the cast as null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A nullable id is boxed into the single slot. A null value is sent as null.
            /// </summary>
            public System.IAsyncResult BeginGetCShCarsFromCarShipCarId(System.Nullable<decimal> carShipCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipCarId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShCarsFromCarShipCarId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the CShCars collection. The empty args array again reflects the
            /// absence of out parameters.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCars> EndGetCShCarsFromCarShipCarId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCars> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCars>)(base.EndInvoke("GetCShCarsFromCarShipCarId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The three arguments are stored in contract order: header entity, detail collection,
            /// then the list of deleted entity info. Swapping slots would send each value to the
            /// wrong operation parameter.
            /// </summary>
            public System.IAsyncResult BeginSaveCar(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = carShipCars;
                _args[1] = obsCarShipCarsd;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveCar", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casting the reply to Nullable&lt;decimal&gt; accepts both a boxed decimal and null,
            /// so an empty reply yields a Nullable with no value rather than an exception.
            /// </summary>
            public System.Nullable<decimal> EndSaveCar(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCar", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the collection of deleted entity info as the only argument of DeleteCar.
            /// </summary>
            public System.IAsyncResult BeginDeleteCar(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCar", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply as a nullable decimal; a null reply gives a value-less Nullable.
            /// </summary>
            public System.Nullable<decimal> EndDeleteCar(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCar", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// carShipCarId is a non-nullable decimal here, unlike the nullable ids of other
            /// lookups, so a value is always sent.
            /// </summary>
            public System.IAsyncResult BeginGetContAmountArvDate(decimal carShipCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipCarId;
                System.IAsyncResult _result = base.BeginInvoke("GetContAmountArvDate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a string-to-string dictionary. A null reply stays null.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> EndGetContAmountArvDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetContAmountArvDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// No parameters, so an empty array is passed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetMaxCarShipCarNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxCarShipCarNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string and returned as-is, including null.
            /// </summary>
            public string EndGetMaxCarShipCarNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxCarShipCarNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The two string arguments are placed in contract order, number first and then
            /// nvValue. Either may be null and is sent as such.
            /// </summary>
            public System.IAsyncResult BeginNavigationCars(string carShipCarNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = carShipCarNum;
                _args[1] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("NavigationCars", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply as a nullable decimal, so a missing result comes back without a
            /// value.
            /// </summary>
            public System.Nullable<decimal> EndNavigationCars(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationCars", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots in contract order: name, type, then the decimal carShipId, boxed into
            /// slot 2.
            /// </summary>
            public System.IAsyncResult BeginGetCountChassisLot(string name, string type, decimal carShipId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = name;
                _args[1] = type;
                _args[2] = carShipId;
                System.IAsyncResult _result = base.BeginInvoke("GetCountChassisLot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nullable&lt;int&gt; lets a null reply come through as a value-less result instead of
            /// failing the unboxing cast.
            /// </summary>
            public System.Nullable<int> EndGetCountChassisLot(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("GetCountChassisLot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the nullable country id as the single argument.
            /// </summary>
            public System.IAsyncResult BeginGetCShCarsdFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = countryId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShCarsdFromCountryId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsd> EndGetCShCarsdFromCountryId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsd> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsd>)(base.EndInvoke("GetCShCarsdFromCountryId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The decimal id is boxed into the only slot.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdCarShip(decimal carShipCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipCarId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdCarShip", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a collection of decimals.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdCarShip(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdCarShip", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole CarShipCars entity as the single argument.
            /// </summary>
            public System.IAsyncResult BeginUpdateCompletExpensFlag(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipCars;
                System.IAsyncResult _result = base.BeginInvoke("UpdateCompletExpensFlag", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast unboxes directly to int, so the reply must carry an int value. Unlike the
            /// Nullable casts elsewhere, a null reply cannot be converted.
            /// </summary>
            public int EndUpdateCompletExpensFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateCompletExpensFlag", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The where string is passed through unchanged as the only argument. The client does
            /// not inspect or alter its content.
            /// </summary>
            public System.IAsyncResult BeginGetCarCount(string where, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = where;
                System.IAsyncResult _result = base.BeginInvoke("GetCarCount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to the CShCarsRepEntity type and returned, null included.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.CShCarsRepEntity EndGetCarCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.CShCarsRepEntity _result = ((RENVAREX.Entities.OtherEntities.CShCarsRepEntity)(base.EndInvoke("GetCarCount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable country id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetCShCarsExpStngListFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = countryId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShCarsExpStngListFromCountryId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the CShCarsExpStng collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng> EndGetCShCarsExpStngListFromCountryId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng>)(base.EndInvoke("GetCShCarsExpStngListFromCountryId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole collection of settings entities in one call, as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSaveCarsExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng> obsCarShipCarsExpStng, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsCarShipCarsExpStng;
                System.IAsyncResult _result = base.BeginInvoke("SaveCarsExpStng", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is returned as a nullable decimal.
            /// </summary>
            public System.Nullable<decimal> EndSaveCarsExpStng(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCarsExpStng", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a single DeletedEntityInfo, not a collection as DeleteCar and
            /// DeleteContainerExp do, so callers send one entry per call.
            /// </summary>
            public System.IAsyncResult BeginDeleteCarsExpStng(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCarsExpStng", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nullable decimal reply, null when the service returns none.
            /// </summary>
            public System.Nullable<decimal> EndDeleteCarsExpStng(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCarsExpStng", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the nullable container expense id as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetCShContainerExpFromCarShipContExpId(System.Nullable<decimal> carShipContExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipContExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShContainerExpFromCarShipContExpId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the CShContainerExp collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp> EndGetCShContainerExpFromCarShipContExpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp>)(base.EndInvoke("GetCShContainerExpFromCarShipContExpId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetCShContExpdPartionFromCarShipContExpId(System.Nullable<decimal> carShipContExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipContExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShContExpdPartionFromCarShipContExpId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the partition collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> EndGetCShContExpdPartionFromCarShipContExpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion>)(base.EndInvoke("GetCShContExpdPartionFromCarShipContExpId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Container expense id first, then car id. Both are nullable and sent as null when
            /// empty.
            /// </summary>
            public System.IAsyncResult BeginAddCShContExpdPartion(System.Nullable<decimal> carShipContExpId, System.Nullable<decimal> carShipCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = carShipContExpId;
                _args[1] = carShipCarId;
                System.IAsyncResult _result = base.BeginInvoke("AddCShContExpdPartion", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the partition collection that the service replies with for this add call.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> EndAddCShContExpdPartion(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion>)(base.EndInvoke("AddCShContExpdPartion", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable country id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginGetCShContainerExpdFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = countryId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShContainerExpdFromCountryId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the CShContainerExpd collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd> EndGetCShContainerExpdFromCountryId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd>)(base.EndInvoke("GetCShContainerExpdFromCountryId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Six slots in contract order: the container expense header, its details, the
            /// partitions, deleted entity info, cars, then car details. Each index must line up
            /// with the operation's parameter order, because the values travel by position, not by
            /// name.
            /// </summary>
            public System.IAsyncResult BeginSaveContainerExp(RENVAREX.Entities.CarShipping.CarShipContainerExp carShipContainerExp, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd> obsCarShipContainerExpd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion> obsCarShipContExpdPartion, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars> obsCarShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = carShipContainerExp;
                _args[1] = obsCarShipContainerExpd;
                _args[2] = obsCarShipContExpdPartion;
                _args[3] = obsDeletedEntityInfo;
                _args[4] = obsCarShipCars;
                _args[5] = obsCarShipCarsd;
                // Starts SaveContainerExp with the six-element array. The outcome is only
                // available from EndSaveContainerExp.
                System.IAsyncResult _result = base.BeginInvoke("SaveContainerExp", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply as a nullable decimal.
            /// </summary>
            public System.Nullable<decimal> EndSaveContainerExp(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveContainerExp", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the deleted entity info collection as the only argument.
            /// </summary>
            public System.IAsyncResult BeginDeleteContainerExp(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteContainerExp", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nullable decimal reply.
            /// </summary>
            public System.Nullable<decimal> EndDeleteContainerExp(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteContainerExp", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Empty argument array, since the operation has no parameters.
            /// </summary>
            public System.IAsyncResult BeginGetMaxCarShipContExpNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxCarShipContExpNum", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string.
            /// </summary>
            public string EndGetMaxCarShipContExpNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxCarShipContExpNum", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The non-nullable decimal id is boxed into the only slot.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdContExp(decimal carShipContExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipContExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdContExp", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of decimals.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdContExp(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdContExp", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nullable country id is sent as the single argument of this settings lookup.
            /// </summary>
            public System.IAsyncResult BeginGetCShContainerExpStngListFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = countryId;
                System.IAsyncResult _result = base.BeginInvoke("GetCShContainerExpStngListFromCountryId", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
