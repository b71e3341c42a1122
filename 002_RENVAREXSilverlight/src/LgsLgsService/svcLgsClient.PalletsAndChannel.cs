/*
 * Wraps a WCF service contract for a Silverlight client in the event-based asynchronous pattern:
 * saving and deleting drivers, reading, saving and deleting pallet specs, reading container specs,
 * fetching max values, and opening and closing the client. Each public XxxAsync method creates
 * three delegates on first use, caches them, and passes them with an object[] of arguments to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx, which unpacks the array by index and calls
 * the explicit svcLgs implementation, which forwards to base.Channel. OnEndXxx packs the typed
 * return value back into an object[], and OnXxxCompleted raises the matching public event with
 * typed arguments. base.Channel is the svcLgsClientChannel built by CreateChannel, which turns
 * each contract call into BeginInvoke/EndInvoke by operation name.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        
        /// <summary>
        /// Unpacks the argument array built by SaveLgsDriversAsync: index 0 is the driver, 1 the
        /// phone collection and 2 the deleted-entry collection. These indices must match that
        /// array's order, or the casts throw InvalidCastException. The Begin call goes through the
        /// svcLgs interface because that method is implemented explicitly and cannot be reached
        /// through this otherwise.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsDrivers lgsDrivers = ((RENVAREX.Entities.LGS.LgsDrivers)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsDriversPhone> obsLgsDriversPhone = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsDriversPhone>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsDrivers(lgsDrivers, obsLgsDriversPhone, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the request finishes. The nullable decimal from
        /// EndSaveLgsDrivers becomes the only element of the result array, and that array reaches
        /// OnSaveLgsDriversCompleted as e.Results. An exception thrown by the End call is caught by
        /// InvokeAsync and arrives as e.Error, so it does not propagate to the caller of
        /// SaveLgsDriversAsync.
        /// </summary>
        private object[] OnEndSaveLgsDrivers(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsDrivers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through a SendOrPostCallback, so it runs on the synchronization
        /// context captured when the call started, which is normally the UI thread. If no handler
        /// is attached the outcome, including any error, goes nowhere. Otherwise the results,
        /// error, cancel flag and user state are passed into the typed event arguments.
        /// </summary>
        private void OnSaveLgsDriversCompleted(object state) {
            if ((this.SaveLgsDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsDriversCompleted(this, new SaveLgsDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveLgsDriversAsync(RENVAREX.Entities.LGS.LgsDrivers lgsDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsDriversPhone> obsLgsDriversPhone, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            // Passes a null user state. A handler therefore cannot tell two overlapping saves
            // apart by UserState, and callers that start several saves at once should use the
            // other overload.
            this.SaveLgsDriversAsync(lgsDrivers, obsLgsDriversPhone, obsDeletedEntityInfo, null);
        }
        
        /// <remarks/>
        public void SaveLgsDriversAsync(RENVAREX.Entities.LGS.LgsDrivers lgsDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsDriversPhone> obsLgsDriversPhone, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            // Each of the three delegates is built on the first call and reused afterwards, so
            // later saves allocate only the argument array. The three fields are checked
            // separately because each is filled on its own.
            if ((this.onBeginSaveLgsDriversDelegate == null)) {
                this.onBeginSaveLgsDriversDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsDrivers);
            }
            if ((this.onEndSaveLgsDriversDelegate == null)) {
                this.onEndSaveLgsDriversDelegate = new EndOperationDelegate(this.OnEndSaveLgsDrivers);
            }
            if ((this.onSaveLgsDriversCompletedDelegate == null)) {
                this.onSaveLgsDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsDriversCompleted);
            }
            // The order of this array (driver, phones, deleted entries) sets the indices that
            // OnBeginSaveLgsDrivers reads. InvokeAsync returns at once, and the outcome arrives
            // only through SaveLgsDriversCompleted.
            base.InvokeAsync(this.onBeginSaveLgsDriversDelegate, new object[] {
                        lgsDrivers,
                        obsLgsDriversPhone,
                        obsDeletedEntityInfo}, this.onEndSaveLgsDriversDelegate, this.onSaveLgsDriversCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The EditorBrowsable attribute hides this from IntelliSense, and as an explicit
        /// implementation it can be reached only through the svcLgs interface. It forwards straight
        /// to the channel, which sends the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsDrivers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsDrivers(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginDeleteLgsDrivers. It returns the nullable
        /// decimal produced by the channel's End call, or throws the fault that ended the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsDrivers(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsDrivers(result);
        }
        
        /// <summary>
        /// Reads the single collection at index 0 of the array packed by DeleteLgsDriversAsync.
        /// Nothing else is expected in the array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsDrivers(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal from the delete in a one-element array. That array is what
        /// DeleteLgsDriversCompleted handlers later receive through e.Results.
        /// </summary>
        private object[] OnEndDeleteLgsDrivers(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsDrivers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLgsDriversCompleted only when a handler is attached. A failed delete
        /// arrives here as e.Error, not as an exception.
        /// </summary>
        private void OnDeleteLgsDriversCompleted(object state) {
            if ((this.DeleteLgsDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsDriversCompleted(this, new DeleteLgsDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteLgsDriversAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            // Uses a null user state, so handlers cannot use UserState to match this request.
            this.DeleteLgsDriversAsync(deletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeleteLgsDriversAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            // Uses the same create-once caching as the save path, with delete-specific delegate
            // fields. Nothing is shared with the save operation, so both can be in flight at once.
            if ((this.onBeginDeleteLgsDriversDelegate == null)) {
                this.onBeginDeleteLgsDriversDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsDrivers);
            }
            if ((this.onEndDeleteLgsDriversDelegate == null)) {
                this.onEndDeleteLgsDriversDelegate = new EndOperationDelegate(this.OnEndDeleteLgsDrivers);
            }
            if ((this.onDeleteLgsDriversCompletedDelegate == null)) {
                this.onDeleteLgsDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsDriversCompleted);
            }
            // Packs one argument, which OnBeginDeleteLgsDrivers reads at index 0.
            base.InvokeAsync(this.onBeginDeleteLgsDriversDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsDriversDelegate, this.onDeleteLgsDriversCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes no input besides the callback and state, so nothing needs to be
        /// packed for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsDrivers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsDrivers(callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the save and delete calls, this returns a string rather than a nullable decimal.
        /// Handlers must read it as text.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsDrivers(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsDrivers(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is why GetMaxLgsDriversAsync can pass null for the argument
        /// array without a NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsDrivers(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string from EndGetMaxLgsDrivers as element 0 of the result array. A null
        /// string is carried through unchanged.
        /// </summary>
        private object[] OnEndGetMaxLgsDrivers(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsDrivers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetMaxLgsDriversCompletedEventArgs from the untyped state, but only when someone
        /// is listening.
        /// </summary>
        private void OnGetMaxLgsDriversCompleted(object state) {
            if ((this.GetMaxLgsDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsDriversCompleted(this, new GetMaxLgsDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxLgsDriversAsync() {
            // Passes a null user state on behalf of callers that do not need to track the request.
            this.GetMaxLgsDriversAsync(null);
        }
        
        /// <remarks/>
        public void GetMaxLgsDriversAsync(object userState) {
            // Creates the begin, end and completion delegates once and then reuses them on every
            // later max-value request.
            if ((this.onBeginGetMaxLgsDriversDelegate == null)) {
                this.onBeginGetMaxLgsDriversDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLgsDrivers);
            }
            if ((this.onEndGetMaxLgsDriversDelegate == null)) {
                this.onEndGetMaxLgsDriversDelegate = new EndOperationDelegate(this.OnEndGetMaxLgsDrivers);
            }
            if ((this.onGetMaxLgsDriversCompletedDelegate == null)) {
                this.onGetMaxLgsDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsDriversCompleted);
            }
            // Passes null as the argument array because the Begin wrapper never reads it. Passing
            // an array here would have no effect.
            base.InvokeAsync(this.onBeginGetMaxLgsDriversDelegate, null, this.onEndGetMaxLgsDriversDelegate, this.onGetMaxLgsDriversCompletedDelegate, userState);
        }

        /// <summary>
        /// The id is a nullable decimal. A null id is handed to the channel unchanged, and whatever
        /// the service does with it decides the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsPalletSpecs(System.Nullable<decimal> lgsPltSpsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsPalletSpecs(lgsPltSpsId, callback, asyncState);
        }

        /// <summary>
        /// Returns the pallet specs entity produced by the channel's End call, or rethrows the
        /// fault that ended the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsPalletSpecs RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsPalletSpecs(System.IAsyncResult result) {
            return base.Channel.EndGetLgsPalletSpecs(result);
        }

        /// <summary>
        /// Casting a boxed value to decimal? accepts both a boxed decimal and null. For example,
        /// GetLgsPalletSpecsAsync(5m) packs a boxed 5 at index 0, and the cast here yields 5m,
        /// while a null id comes back as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsPalletSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsPltSpsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsPalletSpecs(lgsPltSpsId, callback, asyncState);
        }

        /// <summary>
        /// Places the fetched LgsPalletSpecs in a one-element array. If the service returns no
        /// entity, element 0 is null and handlers must check for that.
        /// </summary>
        private object[] OnEndGetLgsPalletSpecs(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsPalletSpecs retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsPalletSpecs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetLgsPalletSpecsCompleted with typed arguments built from the untyped completion
        /// state, and skips this when there are no subscribers.
        /// </summary>
        private void OnGetLgsPalletSpecsCompleted(object state) {
            if ((this.GetLgsPalletSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsPalletSpecsCompleted(this, new GetLgsPalletSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetLgsPalletSpecsAsync(System.Nullable<decimal> lgsPltSpsId) {
            // Sends a null user state, so the caller gets no per-request marker back in the event.
            this.GetLgsPalletSpecsAsync(lgsPltSpsId, null);
        }

        /// <remarks/>
        public void GetLgsPalletSpecsAsync(System.Nullable<decimal> lgsPltSpsId, object userState) {
            // Lazily builds the three pallet-spec fetch delegates; after the first call they are
            // reused as they are.
            if ((this.onBeginGetLgsPalletSpecsDelegate == null)) {
                this.onBeginGetLgsPalletSpecsDelegate = new BeginOperationDelegate(this.OnBeginGetLgsPalletSpecs);
            }
            if ((this.onEndGetLgsPalletSpecsDelegate == null)) {
                this.onEndGetLgsPalletSpecsDelegate = new EndOperationDelegate(this.OnEndGetLgsPalletSpecs);
            }
            if ((this.onGetLgsPalletSpecsCompletedDelegate == null)) {
                this.onGetLgsPalletSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsPalletSpecsCompleted);
            }
            // The id is boxed into the array here, and OnBeginGetLgsPalletSpecs unboxes it at
            // index 0.
            base.InvokeAsync(this.onBeginGetLgsPalletSpecsDelegate, new object[] {
                        lgsPltSpsId}, this.onEndGetLgsPalletSpecsDelegate, this.onGetLgsPalletSpecsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the entity to the channel untouched. Everything the service needs must already
        /// be set on lgsPalletSpecs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsPalletSpecs(RENVAREX.Entities.LGS.LgsPalletSpecs lgsPalletSpecs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsPalletSpecs(lgsPalletSpecs, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal the save produced, using the same return type as the other
        /// save and delete operations here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsPalletSpecs(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsPalletSpecs(result);
        }

        /// <summary>
        /// Casts index 0 back to LgsPalletSpecs. An argument of another type would fail here,
        /// inside InvokeAsync, not at the public call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsPalletSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsPalletSpecs lgsPalletSpecs = ((RENVAREX.Entities.LGS.LgsPalletSpecs)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsPalletSpecs(lgsPalletSpecs, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save result in a one-element array for SaveLgsPalletSpecsCompleted handlers.
        /// </summary>
        private object[] OnEndSaveLgsPalletSpecs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsPalletSpecs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveLgsPalletSpecsCompleted, passing on the error and cancel flag so handlers can
        /// tell a failed save from a successful one.
        /// </summary>
        private void OnSaveLgsPalletSpecsCompleted(object state) {
            if ((this.SaveLgsPalletSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsPalletSpecsCompleted(this, new SaveLgsPalletSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveLgsPalletSpecsAsync(RENVAREX.Entities.LGS.LgsPalletSpecs lgsPalletSpecs) {
            // Null user state; results are reported only through the event.
            this.SaveLgsPalletSpecsAsync(lgsPalletSpecs, null);
        }

        /// <remarks/>
        public void SaveLgsPalletSpecsAsync(RENVAREX.Entities.LGS.LgsPalletSpecs lgsPalletSpecs, object userState) {
            // Builds the save delegates on first use, so repeated saves reuse the same three
            // delegate instances.
            if ((this.onBeginSaveLgsPalletSpecsDelegate == null)) {
                this.onBeginSaveLgsPalletSpecsDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsPalletSpecs);
            }
            if ((this.onEndSaveLgsPalletSpecsDelegate == null)) {
                this.onEndSaveLgsPalletSpecsDelegate = new EndOperationDelegate(this.OnEndSaveLgsPalletSpecs);
            }
            if ((this.onSaveLgsPalletSpecsCompletedDelegate == null)) {
                this.onSaveLgsPalletSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsPalletSpecsCompleted);
            }
            // Packs the single entity that OnBeginSaveLgsPalletSpecs expects at index 0.
            base.InvokeAsync(this.onBeginSaveLgsPalletSpecsDelegate, new object[] {
                        lgsPalletSpecs}, this.onEndSaveLgsPalletSpecsDelegate, this.onSaveLgsPalletSpecsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same DeletedEntityInfo collection type as the driver delete, but sends it to
        /// the pallet-spec delete operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsPalletSpecs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsPalletSpecs(deletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// Completes the pallet-spec delete, given the IAsyncResult returned by the matching Begin
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsPalletSpecs(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsPalletSpecs(result);
        }

        /// <summary>
        /// Reads the deleted-entry collection from index 0 of the packed arguments.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsPalletSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsPalletSpecs(deletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// Puts the nullable decimal from the delete at index 0 of the result array.
        /// </summary>
        private object[] OnEndDeleteLgsPalletSpecs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsPalletSpecs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeleteLgsPalletSpecsCompleted only when a handler is attached, and converts the
        /// untyped state first.
        /// </summary>
        private void OnDeleteLgsPalletSpecsCompleted(object state) {
            if ((this.DeleteLgsPalletSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsPalletSpecsCompleted(this, new DeleteLgsPalletSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeleteLgsPalletSpecsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            // Leaves userState null for callers that start only one delete at a time.
            this.DeleteLgsPalletSpecsAsync(deletedEntitiesInfo, null);
        }

        /// <remarks/>
        public void DeleteLgsPalletSpecsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            // Caches the delete delegates separately from the save ones, so saving and deleting
            // pallet specs do not interfere with each other.
            if ((this.onBeginDeleteLgsPalletSpecsDelegate == null)) {
                this.onBeginDeleteLgsPalletSpecsDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsPalletSpecs);
            }
            if ((this.onEndDeleteLgsPalletSpecsDelegate == null)) {
                this.onEndDeleteLgsPalletSpecsDelegate = new EndOperationDelegate(this.OnEndDeleteLgsPalletSpecs);
            }
            if ((this.onDeleteLgsPalletSpecsCompletedDelegate == null)) {
                this.onDeleteLgsPalletSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsPalletSpecsCompleted);
            }
            // Packs one argument for the delete; its position must stay at index 0.
            base.InvokeAsync(this.onBeginDeleteLgsPalletSpecsDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsPalletSpecsDelegate, this.onDeleteLgsPalletSpecsCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless apart from the callback and state, like the driver max request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsPalletSpecs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsPalletSpecs(callback, asyncState);
        }

        /// <summary>
        /// Returns a string, the same return type as EndGetMaxLgsDrivers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsPalletSpecs(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsPalletSpecs(result);
        }

        /// <summary>
        /// inValues is unused, so the null array from GetMaxLgsPalletSpecsAsync is acceptable here.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsPalletSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsPalletSpecs(callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string in a one-element result array.
        /// </summary>
        private object[] OnEndGetMaxLgsPalletSpecs(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsPalletSpecs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMaxLgsPalletSpecsCompleted with the string result, error, cancel flag and user
        /// state.
        /// </summary>
        private void OnGetMaxLgsPalletSpecsCompleted(object state) {
            if ((this.GetMaxLgsPalletSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsPalletSpecsCompleted(this, new GetMaxLgsPalletSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetMaxLgsPalletSpecsAsync() {
            // Passes a null user state.
            this.GetMaxLgsPalletSpecsAsync(null);
        }

        /// <remarks/>
        public void GetMaxLgsPalletSpecsAsync(object userState) {
            // Creates the three delegates on the first request and reuses them on later ones.
            if ((this.onBeginGetMaxLgsPalletSpecsDelegate == null)) {
                this.onBeginGetMaxLgsPalletSpecsDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLgsPalletSpecs);
            }
            if ((this.onEndGetMaxLgsPalletSpecsDelegate == null)) {
                this.onEndGetMaxLgsPalletSpecsDelegate = new EndOperationDelegate(this.OnEndGetMaxLgsPalletSpecs);
            }
            if ((this.onGetMaxLgsPalletSpecsCompletedDelegate == null)) {
                this.onGetMaxLgsPalletSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsPalletSpecsCompleted);
            }
            // No argument array is needed, so null is passed.
            base.InvokeAsync(this.onBeginGetMaxLgsPalletSpecsDelegate, null, this.onEndGetMaxLgsPalletSpecsDelegate, this.onGetMaxLgsPalletSpecsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a nullable decimal id and passes it straight to the channel, null included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsContainerSpecs(System.Nullable<decimal> lgsCntSpsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsContainerSpecs(lgsCntSpsId, callback, asyncState);
        }

        /// <summary>
        /// Returns the container specs entity produced by the channel's End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsContainerSpecs RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsContainerSpecs(System.IAsyncResult result) {
            return base.Channel.EndGetLgsContainerSpecs(result);
        }

        /// <summary>
        /// Unboxes index 0 to decimal?, so both a boxed decimal id and a null entry are accepted.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsContainerSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsCntSpsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsContainerSpecs(lgsCntSpsId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the fetched LgsContainerSpecs, which may be null, as the only result element.
        /// </summary>
        private object[] OnEndGetLgsContainerSpecs(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsContainerSpecs retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsContainerSpecs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetLgsContainerSpecsCompleted for any subscribers, using the completion state
        /// posted by InvokeAsync.
        /// </summary>
        private void OnGetLgsContainerSpecsCompleted(object state) {
            if ((this.GetLgsContainerSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsContainerSpecsCompleted(this, new GetLgsContainerSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetLgsContainerSpecsAsync(System.Nullable<decimal> lgsCntSpsId) {
            // Passes a null user state.
            this.GetLgsContainerSpecsAsync(lgsCntSpsId, null);
        }

        /// <remarks/>
        public void GetLgsContainerSpecsAsync(System.Nullable<decimal> lgsCntSpsId, object userState) {
            // Builds the container-spec fetch delegates on first use.
            if ((this.onBeginGetLgsContainerSpecsDelegate == null)) {
                this.onBeginGetLgsContainerSpecsDelegate = new BeginOperationDelegate(this.OnBeginGetLgsContainerSpecs);
            }
            if ((this.onEndGetLgsContainerSpecsDelegate == null)) {
                this.onEndGetLgsContainerSpecsDelegate = new EndOperationDelegate(this.OnEndGetLgsContainerSpecs);
            }
            if ((this.onGetLgsContainerSpecsCompletedDelegate == null)) {
                this.onGetLgsContainerSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsContainerSpecsCompleted);
            }
            // Packs the id for OnBeginGetLgsContainerSpecs to read at index 0.
            base.InvokeAsync(this.onBeginGetLgsContainerSpecsDelegate, new object[] {
                        lgsCntSpsId}, this.onEndGetLgsContainerSpecsDelegate, this.onGetLgsContainerSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opens the underlying communication object asynchronously. inValues is unused, which is
        /// why OpenAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// EndOpen has no return value, so null is returned in place of a result array. For that
        /// reason OnOpenCompleted builds plain AsyncCompletedEventArgs without results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Reports only the error, cancel flag and user state, since opening yields no data.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            // Passes a null user state.
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            // Caches the open delegates the same way as the service operations.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Routes opening through InvokeAsync, so OpenCompleted is raised on the captured
            // synchronization context like the operation events.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Closes the communication object asynchronously and ignores the unused argument array.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// EndClose returns nothing, so the result array is null.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with plain AsyncCompletedEventArgs; a failed close is reported
        /// through e.Error.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            // Passes a null user state.
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            // Creates the close delegates on first use.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Passes no arguments; the close outcome is delivered only through CloseCompleted.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Provides the object that base.Channel returns, which every explicit svcLgs method in
        /// this class forwards to. The channel is built around this client.
        /// </summary>
        protected override RENVAREX.Silverlight.LgsLgsService.svcLgs CreateChannel() {
            return new svcLgsClientChannel(this);
        }
        
        private partial class svcLgsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.ChannelBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {

            /// <summary>
            /// Passes the owning client to ChannelBase and keeps no state of its own.
            /// </summary>
            public svcLgsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs> client) : 
                    base(client) {
            }

            /// <summary>
            /// Puts the container specs into a one-element array and starts the call by operation
            /// name. The string must match the contract's operation name exactly, or the request
            /// cannot be routed to the right operation.
            /// </summary>
            public System.IAsyncResult BeginSaveLgsContainerSpecs(RENVAREX.Entities.LGS.LgsContainerSpecs lgsContainerSpecs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsContainerSpecs;
                System.IAsyncResult _result = base.BeginInvoke("SaveLgsContainerSpecs", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The operation has no out parameters, so an empty array is passed to EndInvoke. The
            /// untyped result is cast to decimal?, and a null reply becomes null rather than
            /// throwing.
            /// </summary>
            public System.Nullable<decimal> EndSaveLgsContainerSpecs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLgsContainerSpecs", _args, result)));
                return _result;
            }
        }
    }
}
