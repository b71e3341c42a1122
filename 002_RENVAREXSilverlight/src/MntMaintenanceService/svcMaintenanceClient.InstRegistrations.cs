/*
 * Exposes maintenance service operations as event-based calls on the client. Each public Async
 * method puts its arguments into an object array and passes three cached delegates to
 * ClientBase.InvokeAsync. InvokeAsync first calls the OnBegin delegate, which unpacks the array
 * and calls the explicit Begin implementation; that implementation forwards to the WCF channel.
 * When the reply arrives, OnEnd reads the typed result through the explicit End implementation and
 * wraps it in a one-element array. That array, with any error, the cancelled flag and the user
 * state, reaches the OnCompleted method, which raises the matching Completed event if it has
 * subscribers.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService
{
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance
    {
        /// <summary>
        /// Marked Advanced so code completion hides it by default. Callers use
        /// DeleteInstCategoryInfoAsync and its Completed event instead. Under the usual Begin/End
        /// pattern, calling End before the call has finished blocks until the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteInstCategoryInfo(System.IAsyncResult result)
        {
            // The IAsyncResult must be the one the matching Begin call returned on this same
            // channel, or the channel cannot pair the reply with the request.
            return base.Channel.EndDeleteInstCategoryInfo(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInstCategoryInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            // Begin and End are explicit interface implementations, so they can only be reached
            // through an interface-typed reference. This cast is what routes the call to the
            // forwarding method, and from there to the channel.
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteInstCategoryInfo(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase calls this once the channel signals completion. If End throws, InvokeAsync
        /// catches the exception and reports it through the completed event's Error instead of
        /// letting it escape here.
        /// </summary>
        private object[] OnEndDeleteInstCategoryInfo(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteInstCategoryInfo(result);
            // The result is wrapped as the only element, so it reaches the completed handler as
            // e.Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts state to the synchronization context that was current when the Async
        /// method was called. In Silverlight that is normally the UI thread that started the
        /// request, so handlers can touch controls directly.
        /// </summary>
        private void OnDeleteInstCategoryInfoCompleted(object state)
        {
            // With no subscriber the result, and any error, is dropped without notice. Attach the
            // handler before starting the call.
            if ((this.DeleteInstCategoryInfoCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the raw result array together with the error,
                // cancelled flag and user state that ClientBase captured for this call.
                this.DeleteInstCategoryInfoCompleted(this, new DeleteInstCategoryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state, so handlers cannot tell this call apart from
        /// other concurrent calls of the same operation.
        /// </summary>
        public void DeleteInstCategoryInfoAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo)
        {
            this.DeleteInstCategoryInfoAsync(obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Returns at once and does not wait for the reply; the outcome arrives only through
        /// DeleteInstCategoryInfoCompleted.
        /// </summary>
        public void DeleteInstCategoryInfoAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState)
        {
            // The three delegates are created on the first call and reused by every later call on
            // this client instance. Only the argument array and userState change from call to
            // call.
            if ((this.onBeginDeleteInstCategoryInfoDelegate == null))
            {
                this.onBeginDeleteInstCategoryInfoDelegate = new BeginOperationDelegate(this.OnBeginDeleteInstCategoryInfo);
            }
            if ((this.onEndDeleteInstCategoryInfoDelegate == null))
            {
                this.onEndDeleteInstCategoryInfoDelegate = new EndOperationDelegate(this.OnEndDeleteInstCategoryInfo);
            }
            if ((this.onDeleteInstCategoryInfoCompletedDelegate == null))
            {
                this.onDeleteInstCategoryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInstCategoryInfoCompleted);
            }
            // For a collection holding two DeletedEntityInfo items, inValues is a one-element
            // array holding that collection. OnBeginDeleteInstCategoryInfo reads it back from
            // index 0. userState is carried through untouched to e.UserState.
            base.InvokeAsync(this.onBeginDeleteInstCategoryInfoDelegate, new object[] {
                        obsDeletedEntitiesInfo}, this.onEndDeleteInstCategoryInfoDelegate, this.onDeleteInstCategoryInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel. This operation takes no arguments besides the callback
        /// and async state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetMaxInstCtgryNum(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMaxInstCtgryNum(callback, asyncState);
        }
        
        /// <summary>
        /// Yields a nullable int, so null is a possible result as well as a number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetMaxInstCtgryNum(System.IAsyncResult result)
        {
            return base.Channel.EndGetMaxInstCtgryNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInstCtgryNum(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetMaxInstCtgryNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxInstCtgryNum(System.IAsyncResult result)
        {
            // A null nullable int is boxed as a null reference, so e.Results[0] may be null
            // instead of a boxed int.
            System.Nullable<int> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetMaxInstCtgryNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when GetMaxInstCtgryNumAsync was called. It converts the
        /// general ClientBase arguments into the operation's own event args type.
        /// </summary>
        private void OnGetMaxInstCtgryNumCompleted(object state)
        {
            // Skips raising the event when nothing is subscribed; the fetched value is then
            // discarded.
            if ((this.GetMaxInstCtgryNumCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInstCtgryNumCompleted(this, new GetMaxInstCtgryNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the overload below, with no user state.
        /// </summary>
        public void GetMaxInstCtgryNumAsync()
        {
            this.GetMaxInstCtgryNumAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other Async methods; only the OnBegin, OnEnd
        /// and OnCompleted targets differ.
        /// </summary>
        public void GetMaxInstCtgryNumAsync(object userState)
        {
            if ((this.onBeginGetMaxInstCtgryNumDelegate == null))
            {
                this.onBeginGetMaxInstCtgryNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxInstCtgryNum);
            }
            if ((this.onEndGetMaxInstCtgryNumDelegate == null))
            {
                this.onEndGetMaxInstCtgryNumDelegate = new EndOperationDelegate(this.OnEndGetMaxInstCtgryNum);
            }
            if ((this.onGetMaxInstCtgryNumCompletedDelegate == null))
            {
                this.onGetMaxInstCtgryNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInstCtgryNumCompleted);
            }
            // Passes null in place of the argument array, because OnBeginGetMaxInstCtgryNum needs
            // no input.
            base.InvokeAsync(this.onBeginGetMaxInstCtgryNumDelegate, null, this.onEndGetMaxInstCtgryNumDelegate, this.onGetMaxInstCtgryNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a non-nullable decimal to the service, so a category id is always supplied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetRegistrationDdFromInstCtgryId(decimal instCtgryId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRegistrationDdFromInstCtgryId(instCtgryId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of InstRegistrationDdEntity items built from the service reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InstRegistrationDdEntity> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetRegistrationDdFromInstCtgryId(System.IAsyncResult result)
        {
            return base.Channel.EndGetRegistrationDdFromInstCtgryId(result);
        }
        
        private System.IAsyncResult OnBeginGetRegistrationDdFromInstCtgryId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxes the decimal that GetRegistrationDdFromInstCtgryIdAsync stored at index 0.
            // The public signature only accepts decimal, so this unboxing cast matches the stored
            // type. For 5m the array holds a boxed 5m, and this line yields 5m again.
            decimal instCtgryId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetRegistrationDdFromInstCtgryId(instCtgryId, callback, asyncState);
        }
        
        private object[] OnEndGetRegistrationDdFromInstCtgryId(System.IAsyncResult result)
        {
            // The collection is wrapped as element 0 so it travels to the completed handler inside
            // e.Results.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InstRegistrationDdEntity> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetRegistrationDdFromInstCtgryId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted ClientBase state into
        /// GetRegistrationDdFromInstCtgryIdCompletedEventArgs and raises the event if it has
        /// subscribers.
        /// </summary>
        private void OnGetRegistrationDdFromInstCtgryIdCompleted(object state)
        {
            if ((this.GetRegistrationDdFromInstCtgryIdCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegistrationDdFromInstCtgryIdCompleted(this, new GetRegistrationDdFromInstCtgryIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void GetRegistrationDdFromInstCtgryIdAsync(decimal instCtgryId)
        {
            this.GetRegistrationDdFromInstCtgryIdAsync(instCtgryId, null);
        }
        
        /// <summary>
        /// Several lookups for different category ids can run at once on one client. Passing a
        /// distinct userState for each call lets the handler match each reply to its request.
        /// </summary>
        public void GetRegistrationDdFromInstCtgryIdAsync(decimal instCtgryId, object userState)
        {
            if ((this.onBeginGetRegistrationDdFromInstCtgryIdDelegate == null))
            {
                this.onBeginGetRegistrationDdFromInstCtgryIdDelegate = new BeginOperationDelegate(this.OnBeginGetRegistrationDdFromInstCtgryId);
            }
            if ((this.onEndGetRegistrationDdFromInstCtgryIdDelegate == null))
            {
                this.onEndGetRegistrationDdFromInstCtgryIdDelegate = new EndOperationDelegate(this.OnEndGetRegistrationDdFromInstCtgryId);
            }
            if ((this.onGetRegistrationDdFromInstCtgryIdCompletedDelegate == null))
            {
                this.onGetRegistrationDdFromInstCtgryIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegistrationDdFromInstCtgryIdCompleted);
            }
            // The decimal is boxed into a one-element array;
            // OnBeginGetRegistrationDdFromInstCtgryId reads it back from index 0.
            base.InvokeAsync(this.onBeginGetRegistrationDdFromInstCtgryIdDelegate, new object[] {
                        instCtgryId}, this.onEndGetRegistrationDdFromInstCtgryIdDelegate, this.onGetRegistrationDdFromInstCtgryIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the category lookup, this takes a nullable decimal id, so null is sent to the
        /// service as a possible value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInstRegistrationFromInstRegId(System.Nullable<decimal> instRegId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetInstRegistrationFromInstRegId(instRegId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single prcInstRegistration_GetInstRegistrationFromInstRegIdResult, which the
        /// GetInstRegistrationMax operation below also uses as its result type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.DtoModels.prcInstRegistration_GetInstRegistrationFromInstRegIdResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInstRegistrationFromInstRegId(System.IAsyncResult result)
        {
            return base.Channel.EndGetInstRegistrationFromInstRegId(result);
        }
        
        private System.IAsyncResult OnBeginGetInstRegistrationFromInstRegId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null nullable decimal was boxed as a null reference, and casting null back to
            // decimal? gives null. A call with instRegId null therefore reaches the channel with
            // null and does not throw here.
            System.Nullable<decimal> instRegId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInstRegistrationFromInstRegId(instRegId, callback, asyncState);
        }
        
        private object[] OnEndGetInstRegistrationFromInstRegId(System.IAsyncResult result)
        {
            // Reads the single result object through the explicit End implementation; a failure
            // surfaces as Error on the completed event.
            RENVAREX.Entities.DtoModels.prcInstRegistration_GetInstRegistrationFromInstRegIdResult retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInstRegistrationFromInstRegId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInstRegistrationFromInstRegIdCompleted(object state)
        {
            // If nothing is subscribed, the fetched registration is discarded.
            if ((this.GetInstRegistrationFromInstRegIdCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstRegistrationFromInstRegIdCompleted(this, new GetInstRegistrationFromInstRegIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetInstRegistrationFromInstRegIdAsync(System.Nullable<decimal> instRegId)
        {
            this.GetInstRegistrationFromInstRegIdAsync(instRegId, null);
        }
        
        /// <summary>
        /// Delegates are created on the first call and kept for later calls on this instance.
        /// </summary>
        public void GetInstRegistrationFromInstRegIdAsync(System.Nullable<decimal> instRegId, object userState)
        {
            if ((this.onBeginGetInstRegistrationFromInstRegIdDelegate == null))
            {
                this.onBeginGetInstRegistrationFromInstRegIdDelegate = new BeginOperationDelegate(this.OnBeginGetInstRegistrationFromInstRegId);
            }
            if ((this.onEndGetInstRegistrationFromInstRegIdDelegate == null))
            {
                this.onEndGetInstRegistrationFromInstRegIdDelegate = new EndOperationDelegate(this.OnEndGetInstRegistrationFromInstRegId);
            }
            if ((this.onGetInstRegistrationFromInstRegIdCompletedDelegate == null))
            {
                this.onGetInstRegistrationFromInstRegIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstRegistrationFromInstRegIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInstRegistrationFromInstRegIdDelegate, new object[] {
                        instRegId}, this.onEndGetInstRegistrationFromInstRegIdDelegate, this.onGetInstRegistrationFromInstRegIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input; the channel call carries only the callback and async state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInstRegistrationMax(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetInstRegistrationMax(callback, asyncState);
        }
        
        /// <summary>
        /// Shares its result type with GetInstRegistrationFromInstRegId, so one handler shape can
        /// read the registration from either event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.DtoModels.prcInstRegistration_GetInstRegistrationFromInstRegIdResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInstRegistrationMax(System.IAsyncResult result)
        {
            return base.Channel.EndGetInstRegistrationMax(result);
        }
        
        private System.IAsyncResult OnBeginGetInstRegistrationMax(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInstRegistrationMax(callback, asyncState);
        }
        
        private object[] OnEndGetInstRegistrationMax(System.IAsyncResult result)
        {
            // The returned object, or null, is wrapped as element 0 of the results array.
            RENVAREX.Entities.DtoModels.prcInstRegistration_GetInstRegistrationFromInstRegIdResult retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInstRegistrationMax(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back on the calling context; it raises GetInstRegistrationMaxCompleted only when
        /// a handler is attached.
        /// </summary>
        private void OnGetInstRegistrationMaxCompleted(object state)
        {
            if ((this.GetInstRegistrationMaxCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstRegistrationMaxCompleted(this, new GetInstRegistrationMaxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-argument overload; it passes a null user state.
        /// </summary>
        public void GetInstRegistrationMaxAsync()
        {
            this.GetInstRegistrationMaxAsync(null);
        }
        
        /// <summary>
        /// Same lazy creation of begin, end and completion delegates as the other operations, keyed
        /// to the GetInstRegistrationMax methods.
        /// </summary>
        public void GetInstRegistrationMaxAsync(object userState)
        {
            if ((this.onBeginGetInstRegistrationMaxDelegate == null))
            {
                this.onBeginGetInstRegistrationMaxDelegate = new BeginOperationDelegate(this.OnBeginGetInstRegistrationMax);
            }
            if ((this.onEndGetInstRegistrationMaxDelegate == null))
            {
                this.onEndGetInstRegistrationMaxDelegate = new EndOperationDelegate(this.OnEndGetInstRegistrationMax);
            }
            if ((this.onGetInstRegistrationMaxCompletedDelegate == null))
            {
                this.onGetInstRegistrationMaxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstRegistrationMaxCompleted);
            }
            // Passes null as the argument array because the operation has no parameters.
            base.InvokeAsync(this.onBeginGetInstRegistrationMaxDelegate, null, this.onEndGetInstRegistrationMaxDelegate, this.onGetInstRegistrationMaxCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole prcInstRegistration_SaveInstRegistrationArg object to the service as a
        /// single argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveInstRegistration(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveInstRegistrationArg arg, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveInstRegistration(arg, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a nullable decimal, so handlers must allow for null as well as a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveInstRegistration(System.IAsyncResult result)
        {
            return base.Channel.EndSaveInstRegistration(result);
        }
        
        private System.IAsyncResult OnBeginSaveInstRegistration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Casting the stored element back to the argument type gives null if the caller passed
            // null; the channel then receives null.
            RENVAREX.Entities.DtoModels.prcInstRegistration_SaveInstRegistrationArg arg = ((RENVAREX.Entities.DtoModels.prcInstRegistration_SaveInstRegistrationArg)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveInstRegistration(arg, callback, asyncState);
        }
        
        private object[] OnEndSaveInstRegistration(System.IAsyncResult result)
        {
            // Reads the nullable decimal result and wraps it; a null reply becomes a null element
            // in e.Results.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveInstRegistration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInstRegistrationCompleted on the calling context with the result, error,
        /// cancelled flag and user state.
        /// </summary>
        private void OnSaveInstRegistrationCompleted(object state)
        {
            if ((this.SaveInstRegistrationCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInstRegistrationCompleted(this, new SaveInstRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the save with a null user state.
        /// </summary>
        public void SaveInstRegistrationAsync(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveInstRegistrationArg arg)
        {
            this.SaveInstRegistrationAsync(arg, null);
        }
        
        /// <summary>
        /// The call returns before the save finishes; the outcome arrives only through
        /// SaveInstRegistrationCompleted.
        /// </summary>
        public void SaveInstRegistrationAsync(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveInstRegistrationArg arg, object userState)
        {
            if ((this.onBeginSaveInstRegistrationDelegate == null))
            {
                this.onBeginSaveInstRegistrationDelegate = new BeginOperationDelegate(this.OnBeginSaveInstRegistration);
            }
            if ((this.onEndSaveInstRegistrationDelegate == null))
            {
                this.onEndSaveInstRegistrationDelegate = new EndOperationDelegate(this.OnEndSaveInstRegistration);
            }
            if ((this.onSaveInstRegistrationCompletedDelegate == null))
            {
                this.onSaveInstRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInstRegistrationCompleted);
            }
            // The argument object goes into a one-element array, which OnBeginSaveInstRegistration
            // reads back from index 0.
            base.InvokeAsync(this.onBeginSaveInstRegistrationDelegate, new object[] {
                        arg}, this.onEndSaveInstRegistrationDelegate, this.onSaveInstRegistrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the prcInstRegistration_SaveAccountArg to the channel. It follows the same
        /// pattern as SaveInstRegistration but uses its own argument type and its own event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveAccount(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveAccountArg arg, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveAccount(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a nullable decimal from the channel for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveAccount(System.IAsyncResult result)
        {
            return base.Channel.EndSaveAccount(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccount(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Recovers the argument stored by SaveAccountAsync at index 0; a null argument passes
            // through as null.
            RENVAREX.Entities.DtoModels.prcInstRegistration_SaveAccountArg arg = ((RENVAREX.Entities.DtoModels.prcInstRegistration_SaveAccountArg)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveAccount(arg, callback, asyncState);
        }
        
        private object[] OnEndSaveAccount(System.IAsyncResult result)
        {
            // Wraps the nullable result so it reaches SaveAccountCompleted as e.Results[0].
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveAccount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and does nothing when SaveAccountCompleted
        /// has no subscribers.
        /// </summary>
        private void OnSaveAccountCompleted(object state)
        {
            if ((this.SaveAccountCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccountCompleted(this, new SaveAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void SaveAccountAsync(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveAccountArg arg)
        {
            this.SaveAccountAsync(arg, null);
        }
        
        /// <summary>
        /// Reuses delegates created on the first call; each call builds a fresh argument array.
        /// </summary>
        public void SaveAccountAsync(RENVAREX.Entities.DtoModels.prcInstRegistration_SaveAccountArg arg, object userState)
        {
            if ((this.onBeginSaveAccountDelegate == null))
            {
                this.onBeginSaveAccountDelegate = new BeginOperationDelegate(this.OnBeginSaveAccount);
            }
            if ((this.onEndSaveAccountDelegate == null))
            {
                this.onEndSaveAccountDelegate = new EndOperationDelegate(this.OnEndSaveAccount);
            }
            if ((this.onSaveAccountCompletedDelegate == null))
            {
                this.onSaveAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccountCompleted);
            }
            // Hands the begin, end and completion delegates to ClientBase, which runs them in that
            // order for this call.
            base.InvokeAsync(this.onBeginSaveAccountDelegate, new object[] {
                        arg}, this.onEndSaveAccountDelegate, this.onSaveAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same ObservableCollection of DeletedEntityInfo as DeleteInstCategoryInfo, but
        /// calls a separate service operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteInstRegistration(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteInstRegistration(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal, so handlers must allow for null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteInstRegistration(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteInstRegistration(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInstRegistration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Recovers the collection stored at index 0 by DeleteInstRegistrationAsync; a null
            // collection stays null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteInstRegistration(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInstRegistration(System.IAsyncResult result)
        {
            // A failure during End is caught by ClientBase and reported as Error, not thrown to
            // the caller.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteInstRegistration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds DeleteInstRegistrationCompletedEventArgs from the posted state and raises the
        /// event only if someone listens.
        /// </summary>
        private void OnDeleteInstRegistrationCompleted(object state)
        {
            if ((this.DeleteInstRegistrationCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInstRegistrationCompleted(this, new DeleteInstRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with no user state.
        /// </summary>
        public void DeleteInstRegistrationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo)
        {
            this.DeleteInstRegistrationAsync(obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Returns at once; the delete result arrives through DeleteInstRegistrationCompleted.
        /// </summary>
        public void DeleteInstRegistrationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState)
        {
            if ((this.onBeginDeleteInstRegistrationDelegate == null))
            {
                this.onBeginDeleteInstRegistrationDelegate = new BeginOperationDelegate(this.OnBeginDeleteInstRegistration);
            }
            if ((this.onEndDeleteInstRegistrationDelegate == null))
            {
                this.onEndDeleteInstRegistrationDelegate = new EndOperationDelegate(this.OnEndDeleteInstRegistration);
            }
            if ((this.onDeleteInstRegistrationCompletedDelegate == null))
            {
                this.onDeleteInstRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInstRegistrationCompleted);
            }
            // The collection is wrapped as the only element of the argument array for
            // OnBeginDeleteInstRegistration.
            base.InvokeAsync(this.onBeginDeleteInstRegistrationDelegate, new object[] {
                        obsDeletedEntitiesInfo}, this.onEndDeleteInstRegistrationDelegate, this.onDeleteInstRegistrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless call that forwards straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetMaxInstRegNum(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMaxInstRegNum(callback, asyncState);
        }
        
        /// <summary>
        /// Yields a nullable int, so null as well as a number can reach the handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetMaxInstRegNum(System.IAsyncResult result)
        {
            return base.Channel.EndGetMaxInstRegNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInstRegNum(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetMaxInstRegNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxInstRegNum(System.IAsyncResult result)
        {
            // A null nullable int becomes a null element in the results array.
            System.Nullable<int> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetMaxInstRegNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxInstRegNumCompleted on the calling context when a handler is attached.
        /// </summary>
        private void OnGetMaxInstRegNumCompleted(object state)
        {
            if ((this.GetMaxInstRegNumCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInstRegNumCompleted(this, new GetMaxInstRegNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-argument overload; it passes a null user state.
        /// </summary>
        public void GetMaxInstRegNumAsync()
        {
            this.GetMaxInstRegNumAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate creation as the other operations, tied to the GetMaxInstRegNum
        /// methods.
        /// </summary>
        public void GetMaxInstRegNumAsync(object userState)
        {
            if ((this.onBeginGetMaxInstRegNumDelegate == null))
            {
                this.onBeginGetMaxInstRegNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxInstRegNum);
            }
            if ((this.onEndGetMaxInstRegNumDelegate == null))
            {
                this.onEndGetMaxInstRegNumDelegate = new EndOperationDelegate(this.OnEndGetMaxInstRegNum);
            }
            if ((this.onGetMaxInstRegNumCompletedDelegate == null))
            {
                this.onGetMaxInstRegNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInstRegNumCompleted);
            }
            // Passes null as the argument array because the operation has no parameters.
            base.InvokeAsync(this.onBeginGetMaxInstRegNumDelegate, null, this.onEndGetMaxInstRegNumDelegate, this.onGetMaxInstRegNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a non-nullable decimal account id, so a value is always supplied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetCreditInstPayment(decimal accId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCreditInstPayment(accId, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a nullable decimal for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetCreditInstPayment(System.IAsyncResult result)
        {
            return base.Channel.EndGetCreditInstPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetCreditInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxes the decimal account id placed at index 0 when the call was started.
            decimal accId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetCreditInstPayment(accId, callback, asyncState);
        }
        
        private object[] OnEndGetCreditInstPayment(System.IAsyncResult result)
        {
            // The nullable decimal result is wrapped as element 0; a null reply stays null.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetCreditInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCreditInstPaymentCompleted on the calling context with the wrapped result, or
        /// does nothing if no handler is attached.
        /// </summary>
        private void OnGetCreditInstPaymentCompleted(object state)
        {
            if ((this.GetCreditInstPaymentCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCreditInstPaymentCompleted(this, new GetCreditInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query for the given account and delivers the answer only through
        /// GetCreditInstPaymentCompleted.
        /// </summary>
        public void GetCreditInstPaymentAsync(decimal accId)
        {
            // Forwards to the two-argument overload with a null user state.
            this.GetCreditInstPaymentAsync(accId, null);
        }
    }
}
