/*
 * Calls the svcFamily service contract in two styles: Begin/End pairs that forward straight to the
 * WCF channel, and event-based XxxAsync methods built on ClientBase.InvokeAsync. For each
 * event-based operation, the public Async method creates three delegates the first time it runs.
 * InvokeAsync then calls the OnBegin adapter with a one-element argument array. When the call
 * finishes, it calls the OnEnd adapter, which packs the result into a one-element array. Finally
 * it posts the OnCompleted adapter, which raises the matching Completed event with typed args. The
 * cached delegate fields and the events belong to the client instance and are shared by every call
 * of the same operation.
 */
namespace RENVAREX.Silverlight.FamFamilyServices
{
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<svcFamily>, svcFamily
    {

        /// <summary>
        /// Adapter matching BeginOperationDelegate. InvokeAsync passes it the array built in
        /// DeleteGenCommonsAsync, whose only element is the id. The adapter unpacks that element
        /// and starts the Begin half through the svcFamily interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGenCommons(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Casting to Nullable<decimal> unboxes the element. By the language's unboxing rules a
            // null element becomes an id with no value instead of throwing, so a null vId reaches
            // the service unchanged.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            // The cast to svcFamily is needed because the Begin/End methods are explicit interface
            // implementations and can't be called on this directly.
            return ((svcFamily)(this)).BeginDeleteGenCommons(vId, callback, asyncState);
        }

        /// <summary>
        /// Runs after the asynchronous operation completes. If the call faulted,
        /// EndDeleteGenCommons throws, and InvokeAsync records that exception as the Error of the
        /// completed args instead of producing results.
        /// </summary>
        private object[] OnEndDeleteGenCommons(System.IAsyncResult result)
        {
            bool retVal = ((svcFamily)(this)).EndDeleteGenCommons(result);
            // InvokeAsync carries results only as object[], so the bool is boxed into a
            // one-element array. That array becomes e.Results in the completion callback below.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync after the End step. Here state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built, holding the results or error, the
        /// cancelled flag and the caller's user state.
        /// </summary>
        private void OnDeleteGenCommonsCompleted(object state)
        {
            // With no handler attached, the outcome, including any error, is dropped without
            // notice.
            if ((this.DeleteGenCommonsCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the untyped completion data as DeleteGenCommonsCompletedEventArgs. This
                // client is passed as the sender, so a handler shared by several clients can tell
                // them apart.
                this.DeleteGenCommonsCompleted(this, new DeleteGenCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; handlers then see a null UserState.
        /// </summary>
        public void DeleteGenCommonsAsync(System.Nullable<decimal> vId)
        {
            this.DeleteGenCommonsAsync(vId, null);
        }

        /// <summary>
        /// Starts the delete without blocking, and the outcome arrives only through
        /// DeleteGenCommonsCompleted, so attach handlers before calling. userState comes back
        /// untouched in the event args, which lets callers match several calls that are in flight
        /// at once.
        /// </summary>
        public void DeleteGenCommonsAsync(System.Nullable<decimal> vId, object userState)
        {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse the same instances.
            if ((this.onBeginDeleteGenCommonsDelegate == null))
            {
                this.onBeginDeleteGenCommonsDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginDeleteGenCommons);
            }
            if ((this.onEndDeleteGenCommonsDelegate == null))
            {
                this.onEndDeleteGenCommonsDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndDeleteGenCommons);
            }
            if ((this.onDeleteGenCommonsCompletedDelegate == null))
            {
                this.onDeleteGenCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenCommonsCompleted);
            }
            // The argument order is begin adapter, input array, end adapter, completion callback,
            // then user state. The array layout must match what OnBeginDeleteGenCommons reads at
            // index 0.
            base.InvokeAsync(this.onBeginDeleteGenCommonsDelegate, new object[] {
                        vId}, this.onEndDeleteGenCommonsDelegate, this.onDeleteGenCommonsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface Begin half of SaveGenCommons, forwarding the entity to the channel
        /// that ClientBase created. EditorBrowsable Advanced hides it from ordinary code
        /// completion, so callers are pointed to SaveGenCommonsAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveGenCommons(RENVAREX.Entities.Reference.GenCommons vGenCommons, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveGenCommons(vGenCommons, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the GenCommons the service sends back, and any error from the call is
        /// raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenCommons svcFamily.EndSaveGenCommons(System.IAsyncResult result)
        {
            return base.Channel.EndSaveGenCommons(result);
        }

        /// <summary>
        /// Same unpacking as the delete adapter. The reference-type cast lets a null element
        /// through, so a null entity is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGenCommons(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.Reference.GenCommons vGenCommons = ((RENVAREX.Entities.Reference.GenCommons)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveGenCommons(vGenCommons, callback, asyncState);
        }

        /// <summary>
        /// The returned entity becomes the single element of the results array that
        /// SaveGenCommonsCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEndSaveGenCommons(System.IAsyncResult result)
        {
            RENVAREX.Entities.Reference.GenCommons retVal = ((svcFamily)(this)).EndSaveGenCommons(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveGenCommonsCompleted through the callback posted by InvokeAsync; it does
        /// nothing when no handler is attached.
        /// </summary>
        private void OnSaveGenCommonsCompleted(object state)
        {
            if ((this.SaveGenCommonsCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenCommonsCompleted(this, new SaveGenCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void SaveGenCommonsAsync(RENVAREX.Entities.Reference.GenCommons vGenCommons)
        {
            this.SaveGenCommonsAsync(vGenCommons, null);
        }

        /// <summary>
        /// Same create-once delegate pattern as the delete call. The entity is placed in the
        /// argument array and read back by OnBeginSaveGenCommons when InvokeAsync starts the
        /// operation.
        /// </summary>
        public void SaveGenCommonsAsync(RENVAREX.Entities.Reference.GenCommons vGenCommons, object userState)
        {
            if ((this.onBeginSaveGenCommonsDelegate == null))
            {
                this.onBeginSaveGenCommonsDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginSaveGenCommons);
            }
            if ((this.onEndSaveGenCommonsDelegate == null))
            {
                this.onEndSaveGenCommonsDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndSaveGenCommons);
            }
            if ((this.onSaveGenCommonsCompletedDelegate == null))
            {
                this.onSaveGenCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenCommonsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenCommonsDelegate, new object[] {
                        vGenCommons}, this.onEndSaveGenCommonsDelegate, this.onSaveGenCommonsCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of ListFamWorks. The ArgWhereOrderBy argument goes to the channel unchanged,
        /// and this client does no filtering or sorting itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListFamWorks(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListFamWorks(vParm, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the FamWorks list as an ObservableCollection, a collection that raises
        /// change notifications when items are added or removed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamWorks> svcFamily.EndListFamWorks(System.IAsyncResult result)
        {
            return base.Channel.EndListFamWorks(result);
        }

        /// <summary>
        /// Pulls the ArgWhereOrderBy from index 0 of the array built in ListFamWorksAsync and
        /// starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginListFamWorks(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListFamWorks(vParm, callback, asyncState);
        }

        /// <summary>
        /// The whole collection is stored as one element, not spread across the results array.
        /// </summary>
        private object[] OnEndListFamWorks(System.IAsyncResult result)
        {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamWorks> retVal = ((svcFamily)(this)).EndListFamWorks(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the completion data to ListFamWorksCompleted handlers as typed args; skipped
        /// when nobody subscribes.
        /// </summary>
        private void OnListFamWorksCompleted(object state)
        {
            if ((this.ListFamWorksCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListFamWorksCompleted(this, new ListFamWorksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void ListFamWorksAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm)
        {
            this.ListFamWorksAsync(vParm, null);
        }

        /// <summary>
        /// Builds the three ListFamWorks delegates once per client, then hands the single-argument
        /// array to InvokeAsync.
        /// </summary>
        public void ListFamWorksAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState)
        {
            if ((this.onBeginListFamWorksDelegate == null))
            {
                this.onBeginListFamWorksDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListFamWorks);
            }
            if ((this.onEndListFamWorksDelegate == null))
            {
                this.onEndListFamWorksDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListFamWorks);
            }
            if ((this.onListFamWorksCompletedDelegate == null))
            {
                this.onListFamWorksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListFamWorksCompleted);
            }
            base.InvokeAsync(this.onBeginListFamWorksDelegate, new object[] {
                        vParm}, this.onEndListFamWorksDelegate, this.onListFamWorksCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of ListFamRecomendationTypes, taking the same ArgWhereOrderBy argument type
        /// as ListFamWorks.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListFamRecomendationTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListFamRecomendationTypes(vParm, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the FamRecomendationTypes items as an ObservableCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> svcFamily.EndListFamRecomendationTypes(System.IAsyncResult result)
        {
            return base.Channel.EndListFamRecomendationTypes(result);
        }

        /// <summary>
        /// Unpacks the ArgWhereOrderBy from the one-element array and starts the call via the
        /// explicit interface method.
        /// </summary>
        private System.IAsyncResult OnBeginListFamRecomendationTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListFamRecomendationTypes(vParm, callback, asyncState);
        }

        /// <summary>
        /// Boxes the collection as the single result element for InvokeAsync.
        /// </summary>
        private object[] OnEndListFamRecomendationTypes(System.IAsyncResult result)
        {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> retVal = ((svcFamily)(this)).EndListFamRecomendationTypes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ListFamRecomendationTypesCompleted with typed args built from the
        /// InvokeAsyncCompletedEventArgs in state.
        /// </summary>
        private void OnListFamRecomendationTypesCompleted(object state)
        {
            if ((this.ListFamRecomendationTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListFamRecomendationTypesCompleted(this, new ListFamRecomendationTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload passing a null user state.
        /// </summary>
        public void ListFamRecomendationTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm)
        {
            this.ListFamRecomendationTypesAsync(vParm, null);
        }

        /// <summary>
        /// Same pattern as the other Async methods. The delegates are created on first use, and
        /// userState reappears unchanged in the completed args.
        /// </summary>
        public void ListFamRecomendationTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState)
        {
            if ((this.onBeginListFamRecomendationTypesDelegate == null))
            {
                this.onBeginListFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListFamRecomendationTypes);
            }
            if ((this.onEndListFamRecomendationTypesDelegate == null))
            {
                this.onEndListFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListFamRecomendationTypes);
            }
            if ((this.onListFamRecomendationTypesCompletedDelegate == null))
            {
                this.onListFamRecomendationTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListFamRecomendationTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListFamRecomendationTypesDelegate, new object[] {
                        vParm}, this.onEndListFamRecomendationTypesDelegate, this.onListFamRecomendationTypesCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of SaveFamWorks; the FamWorks entity is passed to the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveFamWorks(RENVAREX.Entities.FAM.FamWorks vFamWorks, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFamWorks(vFamWorks, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the FamWorks the service answers with.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamWorks svcFamily.EndSaveFamWorks(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFamWorks(result);
        }

        /// <summary>
        /// Casts index 0 back to FamWorks; a null element passes the cast and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamWorks(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.FAM.FamWorks vFamWorks = ((RENVAREX.Entities.FAM.FamWorks)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveFamWorks(vFamWorks, callback, asyncState);
        }

        /// <summary>
        /// The saved entity returned by the service becomes the only result element.
        /// </summary>
        private object[] OnEndSaveFamWorks(System.IAsyncResult result)
        {
            RENVAREX.Entities.FAM.FamWorks retVal = ((svcFamily)(this)).EndSaveFamWorks(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Notifies SaveFamWorksCompleted subscribers, passing on any error and the cancelled flag
        /// recorded by InvokeAsync.
        /// </summary>
        private void OnSaveFamWorksCompleted(object state)
        {
            if ((this.SaveFamWorksCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamWorksCompleted(this, new SaveFamWorksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void SaveFamWorksAsync(RENVAREX.Entities.FAM.FamWorks vFamWorks)
        {
            this.SaveFamWorksAsync(vFamWorks, null);
        }

        /// <summary>
        /// Creates the SaveFamWorks delegates once, then queues the call through InvokeAsync with
        /// the entity as the sole argument.
        /// </summary>
        public void SaveFamWorksAsync(RENVAREX.Entities.FAM.FamWorks vFamWorks, object userState)
        {
            if ((this.onBeginSaveFamWorksDelegate == null))
            {
                this.onBeginSaveFamWorksDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamWorks);
            }
            if ((this.onEndSaveFamWorksDelegate == null))
            {
                this.onEndSaveFamWorksDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndSaveFamWorks);
            }
            if ((this.onSaveFamWorksCompletedDelegate == null))
            {
                this.onSaveFamWorksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamWorksCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFamWorksDelegate, new object[] {
                        vFamWorks}, this.onEndSaveFamWorksDelegate, this.onSaveFamWorksCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of DeleteFamWorks, taking a nullable id like DeleteGenCommons.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginDeleteFamWorks(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFamWorks(vId, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the service's bool answer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EndDeleteFamWorks(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteFamWorks(result);
        }

        /// <summary>
        /// Unboxing to Nullable&lt;decimal&gt; lets a null element through as an empty id.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamWorks(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginDeleteFamWorks(vId, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool into the one-element results array.
        /// </summary>
        private object[] OnEndDeleteFamWorks(System.IAsyncResult result)
        {
            bool retVal = ((svcFamily)(this)).EndDeleteFamWorks(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeleteFamWorksCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteFamWorksCompleted(object state)
        {
            if ((this.DeleteFamWorksCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFamWorksCompleted(this, new DeleteFamWorksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void DeleteFamWorksAsync(System.Nullable<decimal> vId)
        {
            this.DeleteFamWorksAsync(vId, null);
        }

        /// <summary>
        /// Same create-once delegate pattern; the nullable id is boxed into the argument array, and
        /// a null id is stored as a null element.
        /// </summary>
        public void DeleteFamWorksAsync(System.Nullable<decimal> vId, object userState)
        {
            if ((this.onBeginDeleteFamWorksDelegate == null))
            {
                this.onBeginDeleteFamWorksDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamWorks);
            }
            if ((this.onEndDeleteFamWorksDelegate == null))
            {
                this.onEndDeleteFamWorksDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndDeleteFamWorks);
            }
            if ((this.onDeleteFamWorksCompletedDelegate == null))
            {
                this.onDeleteFamWorksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamWorksCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFamWorksDelegate, new object[] {
                        vId}, this.onEndDeleteFamWorksDelegate, this.onDeleteFamWorksCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of DeleteFamInfo. Unlike the other delete calls, it takes a non-nullable
        /// decimal, so an id value is always present.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginDeleteFamInfo(decimal xFamRefId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFamInfo(xFamRefId, callback, asyncState);
        }

        /// <summary>
        /// End half: returns a string instead of the bool the other delete calls return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcFamily.EndDeleteFamInfo(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteFamInfo(result);
        }

        /// <summary>
        /// Unpacks xFamRefId from the array built in DeleteFamInfoAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to plain decimal requires the element to be a boxed decimal, because a null
            // or another numeric type would throw. DeleteFamInfoAsync always stores a decimal
            // there.
            decimal xFamRefId = ((decimal)(inValues[0]));
            return ((svcFamily)(this)).BeginDeleteFamInfo(xFamRefId, callback, asyncState);
        }

        /// <summary>
        /// The string answer becomes the single result element.
        /// </summary>
        private object[] OnEndDeleteFamInfo(System.IAsyncResult result)
        {
            string retVal = ((svcFamily)(this)).EndDeleteFamInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the completion data into DeleteFamInfoCompletedEventArgs for subscribers.
        /// </summary>
        private void OnDeleteFamInfoCompleted(object state)
        {
            if ((this.DeleteFamInfoCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFamInfoCompleted(this, new DeleteFamInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void DeleteFamInfoAsync(decimal xFamRefId)
        {
            this.DeleteFamInfoAsync(xFamRefId, null);
        }

        /// <summary>
        /// Creates the DeleteFamInfo delegates once per client and passes the decimal, boxed, as
        /// the only argument.
        /// </summary>
        public void DeleteFamInfoAsync(decimal xFamRefId, object userState)
        {
            if ((this.onBeginDeleteFamInfoDelegate == null))
            {
                this.onBeginDeleteFamInfoDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamInfo);
            }
            if ((this.onEndDeleteFamInfoDelegate == null))
            {
                this.onEndDeleteFamInfoDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndDeleteFamInfo);
            }
            if ((this.onDeleteFamInfoCompletedDelegate == null))
            {
                this.onDeleteFamInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamInfoCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFamInfoDelegate, new object[] {
                        xFamRefId}, this.onEndDeleteFamInfoDelegate, this.onDeleteFamInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of GetMaxInfoNum; the ArgFamInfoMaxNum argument is sent to the service
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginGetMaxInfoNum(RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum vArg, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMaxInfoNum(vArg, callback, asyncState);
        }

        /// <summary>
        /// End half: the service's answer arrives as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcFamily.EndGetMaxInfoNum(System.IAsyncResult result)
        {
            return base.Channel.EndGetMaxInfoNum(result);
        }

        /// <summary>
        /// Reads the ArgFamInfoMaxNum back from index 0 and starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInfoNum(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum vArg = ((RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum)(inValues[0]));
            return ((svcFamily)(this)).BeginGetMaxInfoNum(vArg, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result for InvokeAsync.
        /// </summary>
        private object[] OnEndGetMaxInfoNum(System.IAsyncResult result)
        {
            string retVal = ((svcFamily)(this)).EndGetMaxInfoNum(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMaxInfoNumCompleted with typed args when someone is listening.
        /// </summary>
        private void OnGetMaxInfoNumCompleted(object state)
        {
            if ((this.GetMaxInfoNumCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInfoNumCompleted(this, new GetMaxInfoNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload passing a null user state.
        /// </summary>
        public void GetMaxInfoNumAsync(RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum vArg)
        {
            this.GetMaxInfoNumAsync(vArg, null);
        }

        /// <summary>
        /// Same pattern: delegates are built on first use, then the argument is queued through
        /// InvokeAsync.
        /// </summary>
        public void GetMaxInfoNumAsync(RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum vArg, object userState)
        {
            if ((this.onBeginGetMaxInfoNumDelegate == null))
            {
                this.onBeginGetMaxInfoNumDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginGetMaxInfoNum);
            }
            if ((this.onEndGetMaxInfoNumDelegate == null))
            {
                this.onEndGetMaxInfoNumDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndGetMaxInfoNum);
            }
            if ((this.onGetMaxInfoNumCompletedDelegate == null))
            {
                this.onGetMaxInfoNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInfoNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxInfoNumDelegate, new object[] {
                        vArg}, this.onEndGetMaxInfoNumDelegate, this.onGetMaxInfoNumCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of SaveFamRecomendationTypes, forwarding the entity to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveFamRecomendationTypes(RENVAREX.Entities.FAM.FamRecomendationTypes vFamRecomendationTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFamRecomendationTypes(vFamRecomendationTypes, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the FamRecomendationTypes entity from the service's reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamRecomendationTypes svcFamily.EndSaveFamRecomendationTypes(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFamRecomendationTypes(result);
        }

        /// <summary>
        /// Casts the only array element back to FamRecomendationTypes before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamRecomendationTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.FAM.FamRecomendationTypes vFamRecomendationTypes = ((RENVAREX.Entities.FAM.FamRecomendationTypes)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveFamRecomendationTypes(vFamRecomendationTypes, callback, asyncState);
        }

        /// <summary>
        /// Packs the returned entity as the single result.
        /// </summary>
        private object[] OnEndSaveFamRecomendationTypes(System.IAsyncResult result)
        {
            RENVAREX.Entities.FAM.FamRecomendationTypes retVal = ((svcFamily)(this)).EndSaveFamRecomendationTypes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveFamRecomendationTypesCompleted; with no subscribers, both result and error
        /// are ignored.
        /// </summary>
        private void OnSaveFamRecomendationTypesCompleted(object state)
        {
            if ((this.SaveFamRecomendationTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamRecomendationTypesCompleted(this, new SaveFamRecomendationTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void SaveFamRecomendationTypesAsync(RENVAREX.Entities.FAM.FamRecomendationTypes vFamRecomendationTypes)
        {
            this.SaveFamRecomendationTypesAsync(vFamRecomendationTypes, null);
        }

        /// <summary>
        /// Creates the three SaveFamRecomendationTypes delegates once and reuses them for later
        /// saves on this client.
        /// </summary>
        public void SaveFamRecomendationTypesAsync(RENVAREX.Entities.FAM.FamRecomendationTypes vFamRecomendationTypes, object userState)
        {
            if ((this.onBeginSaveFamRecomendationTypesDelegate == null))
            {
                this.onBeginSaveFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamRecomendationTypes);
            }
            if ((this.onEndSaveFamRecomendationTypesDelegate == null))
            {
                this.onEndSaveFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndSaveFamRecomendationTypes);
            }
            if ((this.onSaveFamRecomendationTypesCompletedDelegate == null))
            {
                this.onSaveFamRecomendationTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamRecomendationTypesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFamRecomendationTypesDelegate, new object[] {
                        vFamRecomendationTypes}, this.onEndSaveFamRecomendationTypesDelegate, this.onSaveFamRecomendationTypesCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of DeleteFamRecomendationTypes, taking a nullable id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginDeleteFamRecomendationTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFamRecomendationTypes(vId, callback, asyncState);
        }

        /// <summary>
        /// End half: returns the service's bool answer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EndDeleteFamRecomendationTypes(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteFamRecomendationTypes(result);
        }

        /// <summary>
        /// A null array element unboxes to an empty Nullable&lt;decimal&gt; and is forwarded as
        /// such.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamRecomendationTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginDeleteFamRecomendationTypes(vId, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool answer into the results array.
        /// </summary>
        private object[] OnEndDeleteFamRecomendationTypes(System.IAsyncResult result)
        {
            bool retVal = ((svcFamily)(this)).EndDeleteFamRecomendationTypes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes the completion data to DeleteFamRecomendationTypesCompleted handlers as typed
        /// args.
        /// </summary>
        private void OnDeleteFamRecomendationTypesCompleted(object state)
        {
            if ((this.DeleteFamRecomendationTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFamRecomendationTypesCompleted(this, new DeleteFamRecomendationTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void DeleteFamRecomendationTypesAsync(System.Nullable<decimal> vId)
        {
            this.DeleteFamRecomendationTypesAsync(vId, null);
        }

        /// <summary>
        /// Same create-once delegate pattern, with the nullable id as the single argument.
        /// </summary>
        public void DeleteFamRecomendationTypesAsync(System.Nullable<decimal> vId, object userState)
        {
            if ((this.onBeginDeleteFamRecomendationTypesDelegate == null))
            {
                this.onBeginDeleteFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamRecomendationTypes);
            }
            if ((this.onEndDeleteFamRecomendationTypesDelegate == null))
            {
                this.onEndDeleteFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndDeleteFamRecomendationTypes);
            }
            if ((this.onDeleteFamRecomendationTypesCompletedDelegate == null))
            {
                this.onDeleteFamRecomendationTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamRecomendationTypesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFamRecomendationTypesDelegate, new object[] {
                        vId}, this.onEndDeleteFamRecomendationTypesDelegate, this.onDeleteFamRecomendationTypesCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin half of GetComTypeId, which sends a type name string and expects a nullable
        /// decimal back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginGetComTypeId(string vTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetComTypeId(vTypeName, callback, asyncState);
        }

        /// <summary>
        /// End half: the nullable return type lets the service reply with no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcFamily.EndGetComTypeId(System.IAsyncResult result)
        {
            return base.Channel.EndGetComTypeId(result);
        }

        /// <summary>
        /// Adapter for InvokeAsync that starts GetComTypeId with the name taken from the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetComTypeId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A string cast accepts null, so a null element is sent as a null name.
            string vTypeName = ((string)(inValues[0]));
            return ((svcFamily)(this)).BeginGetComTypeId(vTypeName, callback, asyncState);
        }

        /// <summary>
        /// Boxing a Nullable&lt;decimal&gt; that has no value yields a null reference, so in that
        /// case the single result element is null rather than a boxed empty Nullable.
        /// </summary>
        private object[] OnEndGetComTypeId(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((svcFamily)(this)).EndGetComTypeId(result);
            return new object[] {
                    retVal};
        }

    }
}
