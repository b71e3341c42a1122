/*
 * Gives the svcLgs service contract an event-based asynchronous interface for its truck spec, code
 * expense and expense operations, running over the channel that ClientBase owns. Every operation
 * follows one chain. The public ...Async method caches three delegates and passes them, with its
 * arguments packed into an object array, to ClientBase.InvokeAsync. The begin helper unpacks that
 * array and calls the explicit Begin implementation, which forwards to base.Channel. The end
 * helper calls the explicit End and wraps its single return value in a one-element array, and the
 * completion helper raises the operation's typed Completed event. The cached delegate fields and
 * the events belong to the client instance and are shared by every call of the same operation, so
 * handlers must be attached before the ...Async call whose result they should see.
 */
namespace RENVAREX.Silverlight.LgsLgsService {

    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {

        /// <summary>
        /// Explicit implementation of the contract's Begin half. It hands the collection, callback
        /// and state unchanged to base.Channel and returns the channel's IAsyncResult, which must
        /// later go to the matching End. Because it is explicit, it can only be reached through an
        /// svcLgs reference, so the helpers below cast this to svcLgs. The EditorBrowsable setting
        /// keeps it out of default member lists in favour of the event-based method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsTruckSpecs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsTruckSpecs(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started above with the IAsyncResult that Begin returned. A fault from
        /// the service is thrown here by the channel, and InvokeAsync catches it and reports it as
        /// Error in the completed event args instead of rethrowing it to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsTruckSpecs(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsTruckSpecs(result);
        }

        /// <summary>
        /// Begin adapter given to InvokeAsync. It reads inValues[0], which DeleteLgsTruckSpecsAsync
        /// filled with the collection, and starts the channel call. The index and type must match
        /// that array, or the cast throws InvalidCastException before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsTruckSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsTruckSpecs(deletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// End adapter that turns the typed result into the object array InvokeAsync expects as
        /// Results. A null decimal still produces a length-1 array holding null, so readers of
        /// Results[0] find an element either way.
        /// </summary>
        private object[] OnEndDeleteLgsTruckSpecs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsTruckSpecs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, posted by InvokeAsync through the synchronization context it
        /// captured when the call started. It copies Results, Error, Cancelled and UserState into
        /// DeleteLgsTruckSpecsCompletedEventArgs. With no subscriber, the outcome, including any
        /// error, is silently dropped.
        /// </summary>
        private void OnDeleteLgsTruckSpecsCompleted(object state) {
            if ((this.DeleteLgsTruckSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsTruckSpecsCompleted(this, new DeleteLgsTruckSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With userState left null, handlers of concurrent calls to this operation cannot tell
        /// from the event args which call completed.
        /// </summary>
        public void DeleteLgsTruckSpecsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsTruckSpecsAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking the caller. Each delegate is created only when its
        /// field is still null, so the first call builds them and later calls on this client reuse
        /// the same instances. All three must be set before InvokeAsync, which uses them as begin,
        /// end and completion steps.
        /// </summary>
        public void DeleteLgsTruckSpecsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsTruckSpecsDelegate == null)) {
                this.onBeginDeleteLgsTruckSpecsDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsTruckSpecs);
            }
            if ((this.onEndDeleteLgsTruckSpecsDelegate == null)) {
                this.onEndDeleteLgsTruckSpecsDelegate = new EndOperationDelegate(this.OnEndDeleteLgsTruckSpecs);
            }
            if ((this.onDeleteLgsTruckSpecsCompletedDelegate == null)) {
                this.onDeleteLgsTruckSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsTruckSpecsCompleted);
            }
            // The one-element array becomes the inValues that OnBeginDeleteLgsTruckSpecs reads at
            // index 0, and userState comes back unchanged in the completed event args.
            base.InvokeAsync(this.onBeginDeleteLgsTruckSpecsDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsTruckSpecsDelegate, this.onDeleteLgsTruckSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of an operation that takes no arguments. Only the callback and state are
        /// forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsTruckSpecs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsTruckSpecs(callback, asyncState);
        }
        
        /// <summary>
        /// The service's answer arrives as a string and is passed on without parsing, so any
        /// numeric handling belongs to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsTruckSpecs(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsTruckSpecs(result);
        }

        /// <summary>
        /// inValues is ignored, which matters because GetMaxLgsTruckSpecsAsync passes null for it;
        /// indexing it here would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsTruckSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsTruckSpecs(callback, asyncState);
        }

        /// <summary>
        /// Wraps the string, null included, in a one-element array for InvokeAsync to report as
        /// Results.
        /// </summary>
        private object[] OnEndGetMaxLgsTruckSpecs(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsTruckSpecs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxLgsTruckSpecsCompleted with the generic args repackaged into the
        /// operation's own args type. Nothing happens when no handler is attached.
        /// </summary>
        private void OnGetMaxLgsTruckSpecsCompleted(object state) {
            if ((this.GetMaxLgsTruckSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsTruckSpecsCompleted(this, new GetMaxLgsTruckSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void GetMaxLgsTruckSpecsAsync() {
            this.GetMaxLgsTruckSpecsAsync(null);
        }
        
        /// <summary>
        /// Same lazy caching as the other operations. The three fields are filled once per client
        /// instance and reused by every later call of this operation.
        /// </summary>
        public void GetMaxLgsTruckSpecsAsync(object userState) {
            if ((this.onBeginGetMaxLgsTruckSpecsDelegate == null)) {
                this.onBeginGetMaxLgsTruckSpecsDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLgsTruckSpecs);
            }
            if ((this.onEndGetMaxLgsTruckSpecsDelegate == null)) {
                this.onEndGetMaxLgsTruckSpecsDelegate = new EndOperationDelegate(this.OnEndGetMaxLgsTruckSpecs);
            }
            if ((this.onGetMaxLgsTruckSpecsCompletedDelegate == null)) {
                this.onGetMaxLgsTruckSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsTruckSpecsCompleted);
            }
            // Passes null as inValues because the operation has no inputs; the begin adapter above
            // never reads it.
            base.InvokeAsync(this.onBeginGetMaxLgsTruckSpecsDelegate, null, this.onEndGetMaxLgsTruckSpecsDelegate, this.onGetMaxLgsTruckSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable id as given, null included, together with the callback and state,
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetCodeExpensesAcc(System.Nullable<decimal> lgsCodExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCodeExpensesAcc(lgsCodExpId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an LgsCodeExpensesAcc entity taken from the channel's reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.LgsCodeExpensesAcc RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetCodeExpensesAcc(System.IAsyncResult result) {
            return base.Channel.EndGetCodeExpensesAcc(result);
        }

        /// <summary>
        /// Casting a null element to decimal? succeeds and yields a null id.
        /// GetCodeExpensesAccAsync(null) stores null in inValues[0] and arrives here as a null
        /// lgsCodExpId, while a stored 12m unboxes to 12.
        /// </summary>
        private System.IAsyncResult OnBeginGetCodeExpensesAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsCodExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetCodeExpensesAcc(lgsCodExpId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned entity, or null, as the single element of Results.
        /// </summary>
        private object[] OnEndGetCodeExpensesAcc(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.LgsCodeExpensesAcc retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetCodeExpensesAcc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetCodeExpensesAccCompletedEventArgs from the InvokeAsync outcome and raises the
        /// event only if someone is subscribed.
        /// </summary>
        private void OnGetCodeExpensesAccCompleted(object state) {
            if ((this.GetCodeExpensesAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCodeExpensesAccCompleted(this, new GetCodeExpensesAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without caller state; the completed args will carry a null UserState.
        /// </summary>
        public void GetCodeExpensesAccAsync(System.Nullable<decimal> lgsCodExpId) {
            this.GetCodeExpensesAccAsync(lgsCodExpId, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates on first use, then hands the id packed
        /// at index 0 to InvokeAsync.
        /// </summary>
        public void GetCodeExpensesAccAsync(System.Nullable<decimal> lgsCodExpId, object userState) {
            if ((this.onBeginGetCodeExpensesAccDelegate == null)) {
                this.onBeginGetCodeExpensesAccDelegate = new BeginOperationDelegate(this.OnBeginGetCodeExpensesAcc);
            }
            if ((this.onEndGetCodeExpensesAccDelegate == null)) {
                this.onEndGetCodeExpensesAccDelegate = new EndOperationDelegate(this.OnEndGetCodeExpensesAcc);
            }
            if ((this.onGetCodeExpensesAccCompletedDelegate == null)) {
                this.onGetCodeExpensesAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCodeExpensesAccCompleted);
            }
            // The id is boxed here. A null decimal? boxes to a plain null, which the begin adapter
            // turns back into a null id.
            base.InvokeAsync(this.onBeginGetCodeExpensesAccDelegate, new object[] {
                        lgsCodExpId}, this.onEndGetCodeExpensesAccDelegate, this.onGetCodeExpensesAccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the LgsCodeExpenses entity to the channel as the single operation argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveCodeExpenses(RENVAREX.Entities.LGS.LgsCodeExpenses lgsCodeExpenses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCodeExpenses(lgsCodeExpenses, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal comes straight from the service reply, and this proxy gives it no
        /// meaning.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveCodeExpenses(System.IAsyncResult result) {
            return base.Channel.EndSaveCodeExpenses(result);
        }

        /// <summary>
        /// Reads the entity from index 0, matching the array built in SaveCodeExpensesAsync. A
        /// different element type there makes this cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCodeExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsCodeExpenses lgsCodeExpenses = ((RENVAREX.Entities.LGS.LgsCodeExpenses)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveCodeExpenses(lgsCodeExpenses, callback, asyncState);
        }

        /// <summary>
        /// Wraps the nullable result in the length-1 array InvokeAsync reports as Results.
        /// </summary>
        private object[] OnEndSaveCodeExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveCodeExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCodeExpensesCompleted with the repackaged outcome. Errors thrown during End
        /// appear as Error here instead of as exceptions at the call site.
        /// </summary>
        private void OnSaveCodeExpensesCompleted(object state) {
            if ((this.SaveCodeExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCodeExpensesCompleted(this, new SaveCodeExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the save with a null userState.
        /// </summary>
        public void SaveCodeExpensesAsync(RENVAREX.Entities.LGS.LgsCodeExpenses lgsCodeExpenses) {
            this.SaveCodeExpensesAsync(lgsCodeExpenses, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first call, so repeated saves on one client do not
        /// allocate new ones.
        /// </summary>
        public void SaveCodeExpensesAsync(RENVAREX.Entities.LGS.LgsCodeExpenses lgsCodeExpenses, object userState) {
            if ((this.onBeginSaveCodeExpensesDelegate == null)) {
                this.onBeginSaveCodeExpensesDelegate = new BeginOperationDelegate(this.OnBeginSaveCodeExpenses);
            }
            if ((this.onEndSaveCodeExpensesDelegate == null)) {
                this.onEndSaveCodeExpensesDelegate = new EndOperationDelegate(this.OnEndSaveCodeExpenses);
            }
            if ((this.onSaveCodeExpensesCompletedDelegate == null)) {
                this.onSaveCodeExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCodeExpensesCompleted);
            }
            // The entity is the only element of inValues, and userState travels alongside to the
            // completed args.
            base.InvokeAsync(this.onBeginSaveCodeExpensesDelegate, new object[] {
                        lgsCodeExpenses}, this.onEndSaveCodeExpensesDelegate, this.onSaveCodeExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the truck spec delete: the DeletedEntityInfo collection is forwarded to
        /// the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteCodeExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCodeExpenses(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns the service's nullable decimal. A service fault is
        /// thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteCodeExpenses(System.IAsyncResult result) {
            return base.Channel.EndDeleteCodeExpenses(result);
        }

        /// <summary>
        /// Unpacks the collection from index 0, as packed by DeleteCodeExpensesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCodeExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteCodeExpenses(deletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// Places the delete result in a one-element Results array.
        /// </summary>
        private object[] OnEndDeleteCodeExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteCodeExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteCodeExpensesCompleted only when a handler is attached, carrying Results,
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OnDeleteCodeExpensesCompleted(object state) {
            if ((this.DeleteCodeExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCodeExpensesCompleted(this, new DeleteCodeExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with no caller state.
        /// </summary>
        public void DeleteCodeExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteCodeExpensesAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Lazily builds and stores the delegates for this operation, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void DeleteCodeExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCodeExpensesDelegate == null)) {
                this.onBeginDeleteCodeExpensesDelegate = new BeginOperationDelegate(this.OnBeginDeleteCodeExpenses);
            }
            if ((this.onEndDeleteCodeExpensesDelegate == null)) {
                this.onEndDeleteCodeExpensesDelegate = new EndOperationDelegate(this.OnEndDeleteCodeExpenses);
            }
            if ((this.onDeleteCodeExpensesCompletedDelegate == null)) {
                this.onDeleteCodeExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCodeExpensesCompleted);
            }
            // Packs the collection as the sole element that OnBeginDeleteCodeExpenses reads back.
            base.InvokeAsync(this.onBeginDeleteCodeExpensesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCodeExpensesDelegate, this.onDeleteCodeExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// No operation arguments. The callback and state go to the channel directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxCodeExpenses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxCodeExpenses(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string answer unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxCodeExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMaxCodeExpenses(result);
        }

        /// <summary>
        /// Ignores inValues, which GetMaxCodeExpensesAsync passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxCodeExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxCodeExpenses(callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result for InvokeAsync.
        /// </summary>
        private object[] OnEndGetMaxCodeExpenses(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxCodeExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion into GetMaxCodeExpensesCompletedEventArgs and raises the
        /// event if anyone listens.
        /// </summary>
        private void OnGetMaxCodeExpensesCompleted(object state) {
            if ((this.GetMaxCodeExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxCodeExpensesCompleted(this, new GetMaxCodeExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetMaxCodeExpensesAsync() {
            this.GetMaxCodeExpensesAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates once per client, then calls InvokeAsync with no inputs.
        /// </summary>
        public void GetMaxCodeExpensesAsync(object userState) {
            if ((this.onBeginGetMaxCodeExpensesDelegate == null)) {
                this.onBeginGetMaxCodeExpensesDelegate = new BeginOperationDelegate(this.OnBeginGetMaxCodeExpenses);
            }
            if ((this.onEndGetMaxCodeExpensesDelegate == null)) {
                this.onEndGetMaxCodeExpensesDelegate = new EndOperationDelegate(this.OnEndGetMaxCodeExpenses);
            }
            if ((this.onGetMaxCodeExpensesCompletedDelegate == null)) {
                this.onGetMaxCodeExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxCodeExpensesCompleted);
            }
            // inValues is null because the begin adapter reads nothing from it.
            base.InvokeAsync(this.onBeginGetMaxCodeExpensesDelegate, null, this.onEndGetMaxCodeExpensesDelegate, this.onGetMaxCodeExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable expense id, null included, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetExpensesAcc(System.Nullable<decimal> lgsExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExpensesAcc(lgsExpId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LgsExpensesAcc entity from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.LgsExpensesAcc RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetExpensesAcc(System.IAsyncResult result) {
            return base.Channel.EndGetExpensesAcc(result);
        }

        /// <summary>
        /// Unboxes index 0 into decimal?. A null element yields a null id instead of throwing.
        /// </summary>
        private System.IAsyncResult OnBeginGetExpensesAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetExpensesAcc(lgsExpId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the entity result in a one-element array.
        /// </summary>
        private object[] OnEndGetExpensesAcc(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.LgsExpensesAcc retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetExpensesAcc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetExpensesAccCompleted with the outcome repackaged into its typed args.
        /// </summary>
        private void OnGetExpensesAccCompleted(object state) {
            if ((this.GetExpensesAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetExpensesAccCompleted(this, new GetExpensesAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup without caller state.
        /// </summary>
        public void GetExpensesAccAsync(System.Nullable<decimal> lgsExpId) {
            this.GetExpensesAccAsync(lgsExpId, null);
        }
        
        /// <summary>
        /// Creates the three delegates only when unset, then passes the id at index 0 to
        /// InvokeAsync.
        /// </summary>
        public void GetExpensesAccAsync(System.Nullable<decimal> lgsExpId, object userState) {
            if ((this.onBeginGetExpensesAccDelegate == null)) {
                this.onBeginGetExpensesAccDelegate = new BeginOperationDelegate(this.OnBeginGetExpensesAcc);
            }
            if ((this.onEndGetExpensesAccDelegate == null)) {
                this.onEndGetExpensesAccDelegate = new EndOperationDelegate(this.OnEndGetExpensesAcc);
            }
            if ((this.onGetExpensesAccCompletedDelegate == null)) {
                this.onGetExpensesAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpensesAccCompleted);
            }
            // Boxes the id into the array the begin adapter unpacks.
            base.InvokeAsync(this.onBeginGetExpensesAccDelegate, new object[] {
                        lgsExpId}, this.onEndGetExpensesAccDelegate, this.onGetExpensesAccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the header entity, its LgsExpensesD collection and a DeletedEntityInfo collection
        /// in one channel call, keeping that argument order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveExpenses(RENVAREX.Entities.LGS.LgsExpenses lgsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsExpensesD> obsLgsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveExpenses(lgsExpenses, obsLgsExpensesD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string-keyed dictionary of objects. Its keys and values are set by the
        /// service, and callers must cast the values themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveExpenses(System.IAsyncResult result) {
            return base.Channel.EndSaveExpenses(result);
        }

        /// <summary>
        /// Unpacks three positions that must line up with SaveExpensesAsync: 0 is the LgsExpenses
        /// entity, 1 the LgsExpensesD collection, 2 the DeletedEntityInfo collection. Swapping the
        /// last two in the array would throw InvalidCastException here, because their element types
        /// differ.
        /// </summary>
        private System.IAsyncResult OnBeginSaveExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsExpenses lgsExpenses = ((RENVAREX.Entities.LGS.LgsExpenses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsExpensesD> obsLgsExpensesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsExpensesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveExpenses(lgsExpenses, obsLgsExpensesD, obsDeletedEntityInfo, callback, asyncState);
        }

        /// <summary>
        /// Wraps the dictionary, or null, as the single element of Results.
        /// </summary>
        private object[] OnEndSaveExpenses(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveExpensesCompleted with the repackaged outcome. With no subscriber, the
        /// returned dictionary is dropped.
        /// </summary>
        private void OnSaveExpensesCompleted(object state) {
            if ((this.SaveExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveExpensesCompleted(this, new SaveExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all three inputs with a null userState.
        /// </summary>
        public void SaveExpensesAsync(RENVAREX.Entities.LGS.LgsExpenses lgsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsExpensesD> obsLgsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveExpensesAsync(lgsExpenses, obsLgsExpensesD, obsDeletedEntityInfo, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then hands the three inputs to InvokeAsync in the
        /// order OnBeginSaveExpenses reads them.
        /// </summary>
        public void SaveExpensesAsync(RENVAREX.Entities.LGS.LgsExpenses lgsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsExpensesD> obsLgsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveExpensesDelegate == null)) {
                this.onBeginSaveExpensesDelegate = new BeginOperationDelegate(this.OnBeginSaveExpenses);
            }
            if ((this.onEndSaveExpensesDelegate == null)) {
                this.onEndSaveExpensesDelegate = new EndOperationDelegate(this.OnEndSaveExpenses);
            }
            if ((this.onSaveExpensesCompletedDelegate == null)) {
                this.onSaveExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveExpensesCompleted);
            }
            // Array order is the contract with the begin adapter: entity first, then the detail
            // collection, then the deletion list.
            base.InvokeAsync(this.onBeginSaveExpensesDelegate, new object[] {
                        lgsExpenses,
                        obsLgsExpensesD,
                        obsDeletedEntityInfo}, this.onEndSaveExpensesDelegate, this.onSaveExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the DeletedEntityInfo collection for this delete to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteExpenses(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal for the delete. Faults are thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteExpenses(System.IAsyncResult result) {
            return base.Channel.EndDeleteExpenses(result);
        }

        /// <summary>
        /// Reads the collection from index 0, matching the single-element array built in
        /// DeleteExpensesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteExpenses(deletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// Wraps the delete result for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndDeleteExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteExpensesCompleted only when a handler exists, so an unobserved failure goes
        /// unreported.
        /// </summary>
        private void OnDeleteExpensesCompleted(object state) {
            if ((this.DeleteExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteExpensesCompleted(this, new DeleteExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void DeleteExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteExpensesAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Builds the three delegates lazily and stores them for reuse by later deletes on this
        /// client.
        /// </summary>
        public void DeleteExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteExpensesDelegate == null)) {
                this.onBeginDeleteExpensesDelegate = new BeginOperationDelegate(this.OnBeginDeleteExpenses);
            }
            if ((this.onEndDeleteExpensesDelegate == null)) {
                this.onEndDeleteExpensesDelegate = new EndOperationDelegate(this.OnEndDeleteExpenses);
            }
            if ((this.onDeleteExpensesCompletedDelegate == null)) {
                this.onDeleteExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteExpensesCompleted);
            }
            // The one-element array is what OnBeginDeleteExpenses casts back to the collection.
            base.InvokeAsync(this.onBeginDeleteExpensesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteExpensesDelegate, this.onDeleteExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other lookups, the id here is a non-nullable decimal that is forwarded to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxExpenses(decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxExpenses(vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's answer as an unparsed string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMaxExpenses(result);
        }

        /// <summary>
        /// Unboxes inValues[0] to a plain decimal, so the element must be a boxed decimal. A null
        /// element throws NullReferenceException, and a boxed int throws InvalidCastException,
        /// because unboxing needs the exact type: 7m works, 7 does not.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vchrTypeId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxExpenses(vchrTypeId, callback, asyncState);
        }
    }
}
