/*
 * Client-side proxy calls for equipment, expense and income type records, built on the event-based
 * async pattern. A public XAsync call creates three delegates on first use and hands them to the
 * base InvokeAsync. InvokeAsync runs OnBeginX to unpack the boxed argument and start the channel
 * call, then OnEndX to finish it and box the reply into a one-element array, then OnXCompleted to
 * raise the typed completed event. The explicit interface Begin/End members forward straight to
 * base.Channel. ListAllFamIncomeTypes and SaveFamIncomeTypes also return a Task, completed when
 * the event arrives carrying their TaskCompletionSource as userState.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.FamFamilyServices
{
    // Methods exposed by operations contracts
    public partial class svcFamilyClient
    {
        /// <summary>
        /// Completion callback handed to InvokeAsync. Its state is the base class's
        /// InvokeAsyncCompletedEventArgs, whose Results array is the one the End adapter returned.
        /// </summary>
        private void OnFindFamEquipmentTypesCompleted(object state)
        {
            // With no subscriber the round trip still happens, but the reply and any error are
            // dropped silently.
            if ((this.FindFamEquipmentTypesCompleted != null))
            {
                // The cast relies on InvokeAsync passing its own completed-event args as state;
                // any other object here would throw InvalidCastException.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed on unchanged, so a subscriber can tell
                // which call this reply belongs to by comparing UserState.
                this.FindFamEquipmentTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.FindFamEquipmentTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null userState. Every reply from this overload then looks alike to subscribers,
        /// so overlapping Find calls can't be told apart.
        /// </summary>
        public void FindFamEquipmentTypesAsync(System.Nullable<decimal> vId)
        {
            this.FindFamEquipmentTypesAsync(vId, null);
        }
        /// <summary>
        /// Starts the call and returns at once. The outcome arrives only through
        /// FindFamEquipmentTypesCompleted.
        /// </summary>
        public void FindFamEquipmentTypesAsync(System.Nullable<decimal> vId, object userState)
        {
            // The three delegates are created on the first call and kept in fields. Later calls
            // skip these checks' bodies and reuse the same delegate instances.
            if ((this.onBeginFindFamEquipmentTypesDelegate == null))
            {
                this.onBeginFindFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginFindFamEquipmentTypes);
            }
            if ((this.onEndFindFamEquipmentTypesDelegate == null))
            {
                this.onEndFindFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndFindFamEquipmentTypes);
            }
            if ((this.onFindFamEquipmentTypesCompletedDelegate == null))
            {
                // A SendOrPostCallback is used because the base class posts the completion rather
                // than calling it inline, so handlers run on the context the call was started
                // from.
                this.onFindFamEquipmentTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamEquipmentTypesCompleted);
            }
            // vId is boxed as element 0 of the argument array; the Begin adapter must read the
            // same index back. A null vId travels as a null element.
            base.InvokeAsync(this.onBeginFindFamEquipmentTypesDelegate, new object[] {
                        vId}, this.onEndFindFamEquipmentTypesDelegate, this.onFindFamEquipmentTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit implementation of the contract's Begin half; it adds nothing beyond forwarding
        /// to the channel. EditorBrowsable Advanced hides it from normal IntelliSense so callers
        /// reach for saveFamEquipmentTypesAsync instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginsaveFamEquipmentTypes(RENVAREX.Entities.FAM.FamEquipmentTypes vEntity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveFamEquipmentTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Returns the decimal the service sends back for the save; its meaning is set by the
        /// service, not by this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndsaveFamEquipmentTypes(System.IAsyncResult result)
        {
            return base.Channel.EndsaveFamEquipmentTypes(result);
        }
        /// <summary>
        /// Adapter from InvokeAsync's untyped argument array to the typed Begin call. Casting this
        /// to the contract interface is needed because the Begin method is an explicit
        /// implementation.
        /// </summary>
        private System.IAsyncResult OnBeginsaveFamEquipmentTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the entity from index 0, where saveFamEquipmentTypesAsync put it. A null
            // entity comes back as null; an element of another type would fail the cast.
            RENVAREX.Entities.FAM.FamEquipmentTypes vEntity = ((RENVAREX.Entities.FAM.FamEquipmentTypes)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginsaveFamEquipmentTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Runs once the channel call finishes and turns the typed reply into the object array
        /// InvokeAsync expects.
        /// </summary>
        private object[] OnEndsaveFamEquipmentTypes(System.IAsyncResult result)
        {
            // If the call faulted, the End call throws here. InvokeAsync then reports that
            // exception as Error on the completed event rather than letting it escape.
            decimal retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndsaveFamEquipmentTypes(result);
            // The decimal is boxed as the only element; this array becomes Results in
            // OnsaveFamEquipmentTypesCompleted.
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises saveFamEquipmentTypesCompleted from the posted completion state.
        /// </summary>
        private void OnsaveFamEquipmentTypesCompleted(object state)
        {
            // No subscriber means the saved value and any fault are discarded.
            if ((this.saveFamEquipmentTypesCompleted != null))
            {
                // Same cast as the other completion callbacks; state is always the base class's
                // completed-event args for this operation.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the one-element Results array built by
                // OnEndsaveFamEquipmentTypes.
                this.saveFamEquipmentTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.saveFamEquipmentTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null userState overload; fine when only one save is in flight at a time.
        /// </summary>
        public void saveFamEquipmentTypesAsync(RENVAREX.Entities.FAM.FamEquipmentTypes vEntity)
        {
            this.saveFamEquipmentTypesAsync(vEntity, null);
        }
        /// <summary>
        /// The entity is carried unchanged in the argument array and is only read back in
        /// OnBeginsaveFamEquipmentTypes.
        /// </summary>
        public void saveFamEquipmentTypesAsync(RENVAREX.Entities.FAM.FamEquipmentTypes vEntity, object userState)
        {
            // Delegates are created once per client instance and reused on later saves.
            if ((this.onBeginsaveFamEquipmentTypesDelegate == null))
            {
                this.onBeginsaveFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginsaveFamEquipmentTypes);
            }
            if ((this.onEndsaveFamEquipmentTypesDelegate == null))
            {
                this.onEndsaveFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndsaveFamEquipmentTypes);
            }
            if ((this.onsaveFamEquipmentTypesCompletedDelegate == null))
            {
                this.onsaveFamEquipmentTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFamEquipmentTypesCompleted);
            }
            // Order of arguments to InvokeAsync: begin adapter, boxed inputs, end adapter,
            // completion callback, userState.
            base.InvokeAsync(this.onBeginsaveFamEquipmentTypesDelegate, new object[] {
                        vEntity}, this.onEndsaveFamEquipmentTypesDelegate, this.onsaveFamEquipmentTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the delete contract, keyed by a nullable id for equipment types; forwards
        /// to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BegindeleteFamEquipmentTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteFamEquipmentTypes(vId, callback, asyncState);
        }
        /// <summary>
        /// The bool reply comes from the service; this client neither checks nor alters it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EnddeleteFamEquipmentTypes(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteFamEquipmentTypes(result);
        }
        /// <summary>
        /// Unpacks the id boxed by deleteFamEquipmentTypesAsync before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFamEquipmentTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to decimal? accepts both cases: a boxed 5m becomes 5, and a null element
            // becomes a null id rather than throwing.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BegindeleteFamEquipmentTypes(vId, callback, asyncState);
        }
        /// <summary>
        /// Finishes the delete on the channel; a fault thrown here reaches subscribers as Error.
        /// </summary>
        private object[] OnEnddeleteFamEquipmentTypes(System.IAsyncResult result)
        {
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EnddeleteFamEquipmentTypes(result);
            // The bool is boxed as the single element of Results for the completed event.
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises deleteFamEquipmentTypesCompleted, if anyone listens, from the posted state.
        /// </summary>
        private void OndeleteFamEquipmentTypesCompleted(object state)
        {
            // Without a handler the delete still runs on the service; only the reply goes unseen.
            if ((this.deleteFamEquipmentTypesCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs produced by InvokeAsync for this
                // delete.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through as they are, so a handler should
                // check Error before reading the result.
                this.deleteFamEquipmentTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.deleteFamEquipmentTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void deleteFamEquipmentTypesAsync(System.Nullable<decimal> vId)
        {
            this.deleteFamEquipmentTypesAsync(vId, null);
        }
        /// <summary>
        /// Event-based delete by id; the id may be null and is sent as is.
        /// </summary>
        public void deleteFamEquipmentTypesAsync(System.Nullable<decimal> vId, object userState)
        {
            // Lazy, one-time creation of the begin, end and completion delegates for the delete
            // operation.
            if ((this.onBegindeleteFamEquipmentTypesDelegate == null))
            {
                this.onBegindeleteFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBegindeleteFamEquipmentTypes);
            }
            if ((this.onEnddeleteFamEquipmentTypesDelegate == null))
            {
                this.onEnddeleteFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEnddeleteFamEquipmentTypes);
            }
            if ((this.ondeleteFamEquipmentTypesCompletedDelegate == null))
            {
                this.ondeleteFamEquipmentTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFamEquipmentTypesCompleted);
            }
            // vId goes in slot 0, matching what OnBegindeleteFamEquipmentTypes reads.
            base.InvokeAsync(this.onBegindeleteFamEquipmentTypesDelegate, new object[] {
                        vId}, this.onEnddeleteFamEquipmentTypesDelegate, this.ondeleteFamEquipmentTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the expense type listing. vParm carries the filter and ordering, which the
        /// service applies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamExpenseTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListAllFamExpenseTypes(vParm, callback, asyncState);
        }
        /// <summary>
        /// The list comes back as an ObservableCollection of FamExpenseTypes_O, so it can be bound
        /// directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamExpenseTypes(System.IAsyncResult result)
        {
            return base.Channel.EndListAllFamExpenseTypes(result);
        }
        /// <summary>
        /// Adapter that turns the boxed ArgWhereOrderBy back into the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginListAllFamExpenseTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null vParm unboxes as null and is sent to the service unchanged.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllFamExpenseTypes(vParm, callback, asyncState);
        }
        /// <summary>
        /// Completes the listing and boxes the collection for the completion path.
        /// </summary>
        private object[] OnEndListAllFamExpenseTypes(System.IAsyncResult result)
        {
            // Channel faults surface here as exceptions, which InvokeAsync turns into Error on the
            // completed event.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllFamExpenseTypes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises ListAllFamExpenseTypesCompleted from the posted completion state.
        /// </summary>
        private void OnListAllFamExpenseTypesCompleted(object state)
        {
            // Skipped when nothing is subscribed; the fetched list is then discarded.
            if ((this.ListAllFamExpenseTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the Results array that OnEndListAllFamExpenseTypes built.
                this.ListAllFamExpenseTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListAllFamExpenseTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null userState overload of the listing call.
        /// </summary>
        public void ListAllFamExpenseTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm)
        {
            this.ListAllFamExpenseTypesAsync(vParm, null);
        }
        /// <summary>
        /// Event-based listing; the result is delivered only through
        /// ListAllFamExpenseTypesCompleted.
        /// </summary>
        public void ListAllFamExpenseTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState)
        {
            // Delegates are created on the first listing call and reused afterwards.
            if ((this.onBeginListAllFamExpenseTypesDelegate == null))
            {
                this.onBeginListAllFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamExpenseTypes);
            }
            if ((this.onEndListAllFamExpenseTypesDelegate == null))
            {
                this.onEndListAllFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListAllFamExpenseTypes);
            }
            if ((this.onListAllFamExpenseTypesCompletedDelegate == null))
            {
                this.onListAllFamExpenseTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamExpenseTypesCompleted);
            }
            // vParm is boxed as element 0 for OnBeginListAllFamExpenseTypes.
            base.InvokeAsync(this.onBeginListAllFamExpenseTypesDelegate, new object[] {
                        vParm}, this.onEndListAllFamExpenseTypesDelegate, this.onListAllFamExpenseTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the expense type lookup by nullable id; forwards to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamExpenseTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFindFamExpenseTypes(vId, callback, asyncState);
        }
        /// <summary>
        /// Returns a FamExpenseTypes entity, a different type from the FamExpenseTypes_O items the
        /// listing returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamExpenseTypes RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamExpenseTypes(System.IAsyncResult result)
        {
            return base.Channel.EndFindFamExpenseTypes(result);
        }
        /// <summary>
        /// Unpacks the id boxed by FindFamExpenseTypesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFindFamExpenseTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null element becomes a null id; a boxed decimal unboxes to its value.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginFindFamExpenseTypes(vId, callback, asyncState);
        }
        /// <summary>
        /// Ends the lookup and boxes the entity for the completed event.
        /// </summary>
        private object[] OnEndFindFamExpenseTypes(System.IAsyncResult result)
        {
            // A fault from the service is thrown here and reported as Error on the event.
            RENVAREX.Entities.FAM.FamExpenseTypes retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndFindFamExpenseTypes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FindFamExpenseTypesCompleted from the posted state.
        /// </summary>
        private void OnFindFamExpenseTypesCompleted(object state)
        {
            // No subscriber means the found entity is dropped.
            if ((this.FindFamExpenseTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // UserState passes through so a caller can pair the reply with its request.
                this.FindFamExpenseTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.FindFamExpenseTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null userState overload of the lookup.
        /// </summary>
        public void FindFamExpenseTypesAsync(System.Nullable<decimal> vId)
        {
            this.FindFamExpenseTypesAsync(vId, null);
        }
        /// <summary>
        /// Event-based lookup by id; the result comes back through FindFamExpenseTypesCompleted.
        /// </summary>
        public void FindFamExpenseTypesAsync(System.Nullable<decimal> vId, object userState)
        {
            // One-time delegate creation for the lookup, reused on later calls.
            if ((this.onBeginFindFamExpenseTypesDelegate == null))
            {
                this.onBeginFindFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginFindFamExpenseTypes);
            }
            if ((this.onEndFindFamExpenseTypesDelegate == null))
            {
                this.onEndFindFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndFindFamExpenseTypes);
            }
            if ((this.onFindFamExpenseTypesCompletedDelegate == null))
            {
                this.onFindFamExpenseTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamExpenseTypesCompleted);
            }
            // vId travels as slot 0 of the argument array.
            base.InvokeAsync(this.onBeginFindFamExpenseTypesDelegate, new object[] {
                        vId}, this.onEndFindFamExpenseTypesDelegate, this.onFindFamExpenseTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the expense type save. It takes a FamExpenseTypes_O and, unlike the
        /// equipment save, replies with a FamExpenseTypes entity rather than a decimal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginSaveFamExpenseTypes(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFamExpenseTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Returns whatever FamExpenseTypes the service sends back for the saved record.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamExpenseTypes RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndSaveFamExpenseTypes(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFamExpenseTypes(result);
        }
        /// <summary>
        /// Adapter from the boxed argument to the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamExpenseTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Expects a FamExpenseTypes_O in slot 0; null passes through as null.
            RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity = ((RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginSaveFamExpenseTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Ends the save and boxes the returned entity for the completion path.
        /// </summary>
        private object[] OnEndSaveFamExpenseTypes(System.IAsyncResult result)
        {
            // A failed save throws here, and InvokeAsync reports it as Error.
            RENVAREX.Entities.FAM.FamExpenseTypes retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndSaveFamExpenseTypes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises SaveFamExpenseTypesCompleted from the posted completion state.
        /// </summary>
        private void OnSaveFamExpenseTypesCompleted(object state)
        {
            // Skipped with no subscriber, so the saved entity and any fault go unseen.
            if ((this.SaveFamExpenseTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the one-element Results array from OnEndSaveFamExpenseTypes.
                this.SaveFamExpenseTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.SaveFamExpenseTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null userState overload of the save.
        /// </summary>
        public void SaveFamExpenseTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity)
        {
            this.SaveFamExpenseTypesAsync(vEntity, null);
        }
        /// <summary>
        /// Event-based save of a FamExpenseTypes_O.
        /// </summary>
        public void SaveFamExpenseTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, object userState)
        {
            // Lazy, one-time creation of the save delegates.
            if ((this.onBeginSaveFamExpenseTypesDelegate == null))
            {
                this.onBeginSaveFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamExpenseTypes);
            }
            if ((this.onEndSaveFamExpenseTypesDelegate == null))
            {
                this.onEndSaveFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndSaveFamExpenseTypes);
            }
            if ((this.onSaveFamExpenseTypesCompletedDelegate == null))
            {
                this.onSaveFamExpenseTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamExpenseTypesCompleted);
            }
            // The entity is boxed as slot 0 for OnBeginSaveFamExpenseTypes.
            base.InvokeAsync(this.onBeginSaveFamExpenseTypesDelegate, new object[] {
                        vEntity}, this.onEndSaveFamExpenseTypesDelegate, this.onSaveFamExpenseTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the expense type delete. Unlike deleteFamEquipmentTypes, it sends the
        /// whole FamExpenseTypes_O rather than an id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginDeleteFamExpenseTypes(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFamExpenseTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// The bool reply is passed on unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndDeleteFamExpenseTypes(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteFamExpenseTypes(result);
        }
        /// <summary>
        /// Unpacks the entity boxed by DeleteFamExpenseTypesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamExpenseTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null element passes as a null entity; any other type in slot 0 fails the cast.
            RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity = ((RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginDeleteFamExpenseTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Ends the delete; a service fault is thrown here and surfaces as Error.
        /// </summary>
        private object[] OnEndDeleteFamExpenseTypes(System.IAsyncResult result)
        {
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndDeleteFamExpenseTypes(result);
            // The bool is boxed as the single Results element.
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises DeleteFamExpenseTypesCompleted from the posted state.
        /// </summary>
        private void OnDeleteFamExpenseTypesCompleted(object state)
        {
            // With no handler the delete still happens on the service side.
            if ((this.DeleteFamExpenseTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Check Error before reading the result in a handler, since both are carried
                // together.
                this.DeleteFamExpenseTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.DeleteFamExpenseTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null userState overload of the delete.
        /// </summary>
        public void DeleteFamExpenseTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity)
        {
            this.DeleteFamExpenseTypesAsync(vEntity, null);
        }
        /// <summary>
        /// Event-based delete that sends the full entity.
        /// </summary>
        public void DeleteFamExpenseTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, object userState)
        {
            // Delegates are created once and reused for later deletes.
            if ((this.onBeginDeleteFamExpenseTypesDelegate == null))
            {
                this.onBeginDeleteFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamExpenseTypes);
            }
            if ((this.onEndDeleteFamExpenseTypesDelegate == null))
            {
                this.onEndDeleteFamExpenseTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndDeleteFamExpenseTypes);
            }
            if ((this.onDeleteFamExpenseTypesCompletedDelegate == null))
            {
                this.onDeleteFamExpenseTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamExpenseTypesCompleted);
            }
            // vEntity is boxed in slot 0 for OnBeginDeleteFamExpenseTypes.
            base.InvokeAsync(this.onBeginDeleteFamExpenseTypesDelegate, new object[] {
                        vEntity}, this.onEndDeleteFamExpenseTypesDelegate, this.onDeleteFamExpenseTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the income type listing, filtered and ordered by vParm on the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamIncomeTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListAllFamIncomeTypes(vParm, callback, asyncState);
        }
        /// <summary>
        /// Returns an ObservableCollection of FamIncomeTypes_O items.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamIncomeTypes(System.IAsyncResult result)
        {
            return base.Channel.EndListAllFamIncomeTypes(result);
        }
        /// <summary>
        /// Adapter from the boxed ArgWhereOrderBy to the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginListAllFamIncomeTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null vParm unboxes as null and is sent unchanged.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllFamIncomeTypes(vParm, callback, asyncState);
        }
        /// <summary>
        /// Ends the listing and boxes the collection for the completion path.
        /// </summary>
        private object[] OnEndListAllFamIncomeTypes(System.IAsyncResult result)
        {
            // Faults are thrown here and reported by InvokeAsync as Error.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllFamIncomeTypes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises ListAllFamIncomeTypesCompleted; this event also drives the Task returned by the
        /// single-argument overload below.
        /// </summary>
        private void OnListAllFamIncomeTypesCompleted(object state)
        {
            // When the Task overload is waiting, its handler is subscribed, so this check passes
            // even if no screen subscribed directly.
            if ((this.ListAllFamIncomeTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is passed through untouched, which lets the Task overload recognise
                // its own reply by reference.
                this.ListAllFamIncomeTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListAllFamIncomeTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Task-returning form: it subscribes a one-shot handler to the completed event, starts the
        /// call with the TaskCompletionSource as userState, and hands back the task. Other
        /// subscribers to ListAllFamIncomeTypesCompleted still receive this reply, with the
        /// TaskCompletionSource as its UserState.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O>> ListAllFamIncomeTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            // The TaskCompletionSource is both the task's source and the tag that identifies this
            // call's reply.
            System.Threading.Tasks.TaskCompletionSource<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O>> tcs = new System.Threading.Tasks.TaskCompletionSource<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O>>();
            // Declared as null first so the anonymous method can refer to itself when it
            // unsubscribes.
            System.EventHandler<ListAllFamIncomeTypesCompletedEventArgs> handler = null;
            // May receive replies from other calls on the same client, so it must filter before
            // acting.
            handler = delegate(object sender, ListAllFamIncomeTypesCompletedEventArgs e) {
                // Reference comparison: replies from other calls carry another userState, or null,
                // and leave this handler subscribed and the task pending.
                if ((e.UserState != tcs)) {
                    return;
                }
                // Unsubscribes before completing the task, so the handler runs once and does not
                // pile up across calls.
                this.ListAllFamIncomeTypesCompleted -= handler;
                // Error is checked first: a faulted reply faults the task, and the result is never
                // read.
                if ((e.Error != null)) {
                    tcs.TrySetException(e.Error);
                }
                else if (e.Cancelled) {
                    // A cancelled reply cancels the task rather than faulting it.
                    tcs.TrySetCanceled();
                }
                else {
                    // Otherwise the typed Result becomes the task's value. TrySet is used, so a
                    // second completion is ignored rather than throwing.
                    tcs.TrySetResult(e.Result);
                }
            };
            // Subscribing before starting the call ensures the reply cannot arrive before the
            // handler is in place.
            this.ListAllFamIncomeTypesCompleted += handler;
            // Calls the two-argument overload, passing tcs as userState so the handler can match
            // the reply.
            this.ListAllFamIncomeTypesAsync(vParm, tcs);
            // The task completes on the context the completion is posted to, not when this method
            // returns.
            return tcs.Task;
        }
        /// <summary>
        /// Event-based form with a caller-chosen userState. The single-argument form of this
        /// operation returns a Task, so callers wanting only the event pass null here.
        /// </summary>
        public void ListAllFamIncomeTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState)
        {
            // One-time creation of the listing delegates, shared by both overloads.
            if ((this.onBeginListAllFamIncomeTypesDelegate == null))
            {
                this.onBeginListAllFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamIncomeTypes);
            }
            if ((this.onEndListAllFamIncomeTypesDelegate == null))
            {
                this.onEndListAllFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListAllFamIncomeTypes);
            }
            if ((this.onListAllFamIncomeTypesCompletedDelegate == null))
            {
                this.onListAllFamIncomeTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamIncomeTypesCompleted);
            }
            // vParm goes in slot 0 and userState travels untouched to the completed event.
            base.InvokeAsync(this.onBeginListAllFamIncomeTypesDelegate, new object[] {
                        vParm}, this.onEndListAllFamIncomeTypesDelegate, this.onListAllFamIncomeTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the income type lookup by nullable id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamIncomeTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFindFamIncomeTypes(vId, callback, asyncState);
        }
        /// <summary>
        /// Returns a FamIncomeTypes entity, not the FamIncomeTypes_O used in the listing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamIncomeTypes RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamIncomeTypes(System.IAsyncResult result)
        {
            return base.Channel.EndFindFamIncomeTypes(result);
        }
        /// <summary>
        /// Unpacks the id boxed by FindFamIncomeTypesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFindFamIncomeTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null element becomes a null id; a boxed 7m unboxes to 7.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginFindFamIncomeTypes(vId, callback, asyncState);
        }
        /// <summary>
        /// Ends the lookup and boxes the entity for the completion path.
        /// </summary>
        private object[] OnEndFindFamIncomeTypes(System.IAsyncResult result)
        {
            // A service fault is thrown here and reaches the event as Error.
            RENVAREX.Entities.FAM.FamIncomeTypes retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndFindFamIncomeTypes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FindFamIncomeTypesCompleted from the posted state.
        /// </summary>
        private void OnFindFamIncomeTypesCompleted(object state)
        {
            // With no subscriber the found entity is discarded.
            if ((this.FindFamIncomeTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // UserState passes through so the reply can be matched to its request.
                this.FindFamIncomeTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.FindFamIncomeTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null userState overload of the lookup.
        /// </summary>
        public void FindFamIncomeTypesAsync(System.Nullable<decimal> vId)
        {
            this.FindFamIncomeTypesAsync(vId, null);
        }
        /// <summary>
        /// Event-based lookup; the result arrives through FindFamIncomeTypesCompleted.
        /// </summary>
        public void FindFamIncomeTypesAsync(System.Nullable<decimal> vId, object userState)
        {
            // Delegates are created once and reused afterwards.
            if ((this.onBeginFindFamIncomeTypesDelegate == null))
            {
                this.onBeginFindFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginFindFamIncomeTypes);
            }
            if ((this.onEndFindFamIncomeTypesDelegate == null))
            {
                this.onEndFindFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndFindFamIncomeTypes);
            }
            if ((this.onFindFamIncomeTypesCompletedDelegate == null))
            {
                this.onFindFamIncomeTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamIncomeTypesCompleted);
            }
            // vId travels as slot 0 of the argument array.
            base.InvokeAsync(this.onBeginFindFamIncomeTypesDelegate, new object[] {
                        vId}, this.onEndFindFamIncomeTypesDelegate, this.onFindFamIncomeTypesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of the income type save; takes a FamIncomeTypes_O and replies with a
        /// FamIncomeTypes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginSaveFamIncomeTypes(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFamIncomeTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Returns the FamIncomeTypes the service sends back for the save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamIncomeTypes RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndSaveFamIncomeTypes(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFamIncomeTypes(result);
        }
        /// <summary>
        /// Adapter from the boxed argument to the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamIncomeTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Expects a FamIncomeTypes_O in slot 0; null passes as null.
            RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity = ((RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginSaveFamIncomeTypes(vEntity, callback, asyncState);
        }
        /// <summary>
        /// Ends the save and boxes the returned entity.
        /// </summary>
        private object[] OnEndSaveFamIncomeTypes(System.IAsyncResult result)
        {
            // A failed save throws here and is reported as Error on the completed event.
            RENVAREX.Entities.FAM.FamIncomeTypes retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndSaveFamIncomeTypes(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises SaveFamIncomeTypesCompleted, which the Task-returning SaveFamIncomeTypesAsync
        /// listens to.
        /// </summary>
        private void OnSaveFamIncomeTypesCompleted(object state)
        {
            // While a Task-based save is pending its handler is attached, so the event fires even
            // without other subscribers.
            if ((this.SaveFamIncomeTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is the Task overload's TaskCompletionSource when that overload started
                // the call, or whatever the caller passed otherwise.
                this.SaveFamIncomeTypesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.SaveFamIncomeTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Returns a task of the reply (the screens await it); the completed event still fires, with
        /// the task's source as its userState.
        /// </summary>
        public System.Threading.Tasks.Task<RENVAREX.Entities.FAM.FamIncomeTypes> SaveFamIncomeTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity) {
            // Serves both as the task source and as the userState tag that marks this call's
            // reply.
            System.Threading.Tasks.TaskCompletionSource<RENVAREX.Entities.FAM.FamIncomeTypes> tcs = new System.Threading.Tasks.TaskCompletionSource<RENVAREX.Entities.FAM.FamIncomeTypes>();
            // Pre-assigned null so the anonymous method can remove itself from the event.
            System.EventHandler<SaveFamIncomeTypesCompletedEventArgs> handler = null;
            // Sees every save completion on this client, not just its own.
            handler = delegate(object sender, SaveFamIncomeTypesCompletedEventArgs e) {
                // Replies tagged with a different userState are ignored, and the handler stays
                // attached for its own.
                if ((e.UserState != tcs)) {
                    return;
                }
                // Detaches before completing the task, so each handler fires its completion once.
                this.SaveFamIncomeTypesCompleted -= handler;
                // Error wins over Cancelled and Result: a faulted save faults the task.
                if ((e.Error != null)) {
                    tcs.TrySetException(e.Error);
                }
                else if (e.Cancelled) {
                    // A cancelled save cancels the task.
                    tcs.TrySetCanceled();
                }
                else {
                    // The returned entity becomes the task's result; TrySetResult ignores a second
                    // completion instead of throwing.
                    tcs.TrySetResult(e.Result);
                }
            };
            // Attaching before starting the call keeps a fast reply from being missed.
            this.SaveFamIncomeTypesCompleted += handler;
            // Starts the event-based save with tcs as userState so the handler above can match the
            // reply.
            this.SaveFamIncomeTypesAsync(vEntity, tcs);
            // The caller awaits this task, and the completed event still fires as well.
            return tcs.Task;
        }
    }
}

#pragma warning restore 1591
