/*
 * Starts the inventory service's employee, POS card and store-reference operations asynchronously,
 * on WCF's ClientBase event-based pattern. Each operation has a public Async method that creates
 * three delegates once and hands them to ClientBase.InvokeAsync. The OnBegin delegate takes the
 * argument out of an object array and calls the svcInv Begin method, which forwards to the
 * channel. The OnEnd delegate calls the matching End method and puts its single result back into
 * an object array. The OnCompleted delegate runs through the synchronization context that
 * InvokeAsync captured and raises the operation's Completed event with typed args. Callers
 * subscribe to that event before calling the Async method, and they read failures from the args'
 * Error rather than catching an exception.
 */
namespace RENVAREX.Silverlight.InvService {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.Net.Http;
    using Newtonsoft.Json;
    
    
    public partial class svcInvClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>, RENVAREX.Silverlight.InvService.svcInv {
        
        /// <summary>
        /// Begin step that InvokeAsync calls for GetInvEmployees. inValues is the one-element array
        /// built in GetInvEmployeesAsync. For example, GetInvEmployeesAsync(5m) stores a boxed 5 at
        /// index 0, and the cast gives a decimal? holding 5. GetInvEmployeesAsync(null) stores a
        /// null reference, and the cast gives a decimal? with no value.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> invEmpId = ((System.Nullable<decimal>)(inValues[0]));
            // The call goes through the svcInv interface so that it reaches the interface's Begin
            // method. The IAsyncResult it returns is what ClientBase later passes to
            // OnEndGetInvEmployees.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetInvEmployees(invEmpId, callback, asyncState);
        }
        
        /// <summary>
        /// End step that ClientBase runs once the channel signals completion. If EndGetInvEmployees
        /// throws, ClientBase catches the exception and reports it through the Error property of
        /// the completion args instead of letting it reach the caller.
        /// </summary>
        private object[] OnEndGetInvEmployees(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvEmployees retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetInvEmployees(result);
            // ClientBase carries results generically as an object array, so the InvEmployees
            // entity is the only element, at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the SynchronizationContext captured when InvokeAsync was
        /// called. In a Silverlight page, that means the handler runs on the thread that started
        /// the call and can touch UI elements directly.
        /// </summary>
        private void OnGetInvEmployeesCompleted(object state) {
            // With no handler attached, the result of the call, including any error, is dropped
            // here.
            if ((this.GetInvEmployeesCompleted != null)) {
                
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built for this call,
                // carrying the array returned by OnEndGetInvEmployees.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type, so handlers get a typed view of the same outcome.
                this.GetInvEmployeesCompleted(this, new GetInvEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers then see a null UserState and cannot use it to
        /// tell overlapping GetInvEmployees calls apart.
        /// </summary>
        public void GetInvEmployeesAsync(System.Nullable<decimal> invEmpId) {
            this.GetInvEmployeesAsync(invEmpId, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The InvEmployees result reaches the caller
        /// only through the GetInvEmployeesCompleted event.
        /// </summary>
        public void GetInvEmployeesAsync(System.Nullable<decimal> invEmpId, object userState) {
            // The delegate is created on the first call and kept in its field, so later calls on
            // this client instance reuse the same object instead of allocating a new one.
            if ((this.onBeginGetInvEmployeesDelegate == null)) {
                this.onBeginGetInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginGetInvEmployees);
            }
            if ((this.onEndGetInvEmployeesDelegate == null)) {
                this.onEndGetInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndGetInvEmployees);
            }
            // This callback is the one that ClientBase posts back through the captured context.
            if ((this.onGetInvEmployeesCompletedDelegate == null)) {
                this.onGetInvEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvEmployeesCompleted);
            }
            // The argument array must keep the id at index 0, because OnBeginGetInvEmployees reads
            // it from there. userState travels with the call and comes back unchanged in the
            // completion args.
            base.InvokeAsync(this.onBeginGetInvEmployeesDelegate, new object[] {
                        invEmpId}, this.onEndGetInvEmployeesDelegate, this.onGetInvEmployeesCompletedDelegate, userState);
        }

        /// <summary>
        /// The Advanced editor-browsable state hides this Begin method from default IntelliSense
        /// lists, steering callers toward SaveInvEmployeesAsync. It remains callable through the
        /// svcInv interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginSaveInvEmployees(RENVAREX.Entities.INV.InvEmployees invEmployees, System.AsyncCallback callback, object asyncState) {
            // Explicit interface implementation that hands the entity, callback and state straight
            // to the channel proxy. When it is reached from OnBeginSaveInvEmployees, callback and
            // asyncState come from ClientBase.
            return base.Channel.BeginSaveInvEmployees(invEmployees, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvService.svcInv.EndSaveInvEmployees(System.IAsyncResult result) {
            // Must be given the IAsyncResult from BeginSaveInvEmployees. The nullable decimal that
            // the channel returns is passed through unchanged.
            return base.Channel.EndSaveInvEmployees(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity passes through this cast as null. Anything other than an InvEmployees
            // at index 0 would throw InvalidCastException, so SaveInvEmployeesAsync must place the
            // entity first.
            RENVAREX.Entities.INV.InvEmployees invEmployees = ((RENVAREX.Entities.INV.InvEmployees)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginSaveInvEmployees(invEmployees, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase runs this after the save completes on the channel. An exception from
        /// EndSaveInvEmployees becomes the Error of the completion args.
        /// </summary>
        private object[] OnEndSaveInvEmployees(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndSaveInvEmployees(result);
            // The single nullable decimal is boxed into index 0. A null result stays a null
            // reference in the array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context, the same way as the other completion
        /// callbacks in this client.
        /// </summary>
        private void OnSaveInvEmployeesCompleted(object state) {
            if ((this.SaveInvEmployeesCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                // The typed SaveInvEmployeesCompletedEventArgs wraps the same object array.
                // Handlers should check Error and Cancelled before reading the result.
                this.SaveInvEmployeesCompleted(this, new SaveInvEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. It delegates to the full overload with a null userState.
        /// </summary>
        public void SaveInvEmployeesAsync(RENVAREX.Entities.INV.InvEmployees invEmployees) {
            this.SaveInvEmployeesAsync(invEmployees, null);
        }
        
        /// <summary>
        /// Queues the save and returns immediately. A second call before the first completes is
        /// allowed, and the userState value is what lets handlers match each completion to its
        /// request.
        /// </summary>
        public void SaveInvEmployeesAsync(RENVAREX.Entities.INV.InvEmployees invEmployees, object userState) {
            // Lazy one-time creation, so these three fields are shared by every SaveInvEmployees
            // call on this instance.
            if ((this.onBeginSaveInvEmployeesDelegate == null)) {
                this.onBeginSaveInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginSaveInvEmployees);
            }
            if ((this.onEndSaveInvEmployeesDelegate == null)) {
                this.onEndSaveInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndSaveInvEmployees);
            }
            if ((this.onSaveInvEmployeesCompletedDelegate == null)) {
                this.onSaveInvEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvEmployeesCompleted);
            }
            // The entity is sent as the first and only element of the argument array.
            base.InvokeAsync(this.onBeginSaveInvEmployeesDelegate, new object[] {
                        invEmployees}, this.onEndSaveInvEmployeesDelegate, this.onSaveInvEmployeesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDeleteInvEmployees(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Sends the collection of DeletedEntityInfo items to the channel in one request. The
            // collection object itself is what the channel serializes.
            return base.Channel.BeginDeleteInvEmployees(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvService.svcInv.EndDeleteInvEmployees(System.IAsyncResult result) {
            // Returns the channel's nullable decimal without interpreting it.
            return base.Channel.EndDeleteInvEmployees(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInvEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The collection is read back from index 0 of the array built in
            // DeleteInvEmployeesAsync. A null entry passes through the cast as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteInvEmployees(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInvEmployees(System.IAsyncResult result) {
            // Runs after the delete completes. A thrown fault is captured by ClientBase into the
            // completion args rather than surfacing here to the caller.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteInvEmployees(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the delete. It does nothing unless DeleteInvEmployeesCompleted
        /// has subscribers.
        /// </summary>
        private void OnDeleteInvEmployeesCompleted(object state) {
            if ((this.DeleteInvEmployeesCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is passed through, so a handler can tell which batch of deletions this
                // completion belongs to.
                this.DeleteInvEmployeesCompleted(this, new DeleteInvEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInvEmployeesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvEmployeesAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the batch delete. The result is available only in DeleteInvEmployeesCompleted.
        /// </summary>
        public void DeleteInvEmployeesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvEmployeesDelegate == null)) {
                this.onBeginDeleteInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginDeleteInvEmployees);
            }
            if ((this.onEndDeleteInvEmployeesDelegate == null)) {
                this.onEndDeleteInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndDeleteInvEmployees);
            }
            if ((this.onDeleteInvEmployeesCompletedDelegate == null)) {
                this.onDeleteInvEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvEmployeesCompleted);
            }
            // Wraps the whole collection as one argument, so all the entries travel in a single
            // service call rather than one call per entity.
            base.InvokeAsync(this.onBeginDeleteInvEmployeesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvEmployeesDelegate, this.onDeleteInvEmployeesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetMaxInvEmployees(System.AsyncCallback callback, object asyncState) {
            // This operation takes no parameters, so only the callback and state are forwarded to
            // the channel.
            return base.Channel.BeginGetMaxInvEmployees(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndGetMaxInvEmployees(System.IAsyncResult result) {
            // The result is a string, returned from the channel as is.
            return base.Channel.EndGetMaxInvEmployees(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation has no parameters. That is why
        /// GetMaxInvEmployeesAsync can pass null for the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInvEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetMaxInvEmployees(callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvEmployees(System.IAsyncResult result) {
            // The string result, possibly null, is placed at index 0 of the results array.
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetMaxInvEmployees(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same pattern as the other completion callbacks: it raises
        /// GetMaxInvEmployeesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMaxInvEmployeesCompleted(object state) {
            if ((this.GetMaxInvEmployeesCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvEmployeesCompleted(this, new GetMaxInvEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state, so UserState is null in the completion args.
        /// </summary>
        public void GetMaxInvEmployeesAsync() {
            this.GetMaxInvEmployeesAsync(null);
        }
        
        public void GetMaxInvEmployeesAsync(object userState) {
            if ((this.onBeginGetMaxInvEmployeesDelegate == null)) {
                this.onBeginGetMaxInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginGetMaxInvEmployees);
            }
            if ((this.onEndGetMaxInvEmployeesDelegate == null)) {
                this.onEndGetMaxInvEmployeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndGetMaxInvEmployees);
            }
            if ((this.onGetMaxInvEmployeesCompletedDelegate == null)) {
                this.onGetMaxInvEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvEmployeesCompleted);
            }
            // No input values are needed, so null stands in for the argument array.
            // OnBeginGetMaxInvEmployees never touches it.
            base.InvokeAsync(this.onBeginGetMaxInvEmployeesDelegate, null, this.onEndGetMaxInvEmployeesDelegate, this.onGetMaxInvEmployeesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvPosCardsEntity(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState) {
            // The nullable invId is forwarded as is, so a decimal? without a value reaches the
            // channel unchanged.
            return base.Channel.BeginGetInvPosCardsEntity(invId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosCardsEntity> RENVAREX.Silverlight.InvService.svcInv.EndGetInvPosCardsEntity(System.IAsyncResult result) {
            // Returns the channel's ObservableCollection of InvPosCardsEntity directly, with no
            // copying or filtering here.
            return base.Channel.EndGetInvPosCardsEntity(result);
        }
        
        private System.IAsyncResult OnBeginGetInvPosCardsEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the boxed invId, or a null reference when the caller passed null,
            // which the cast turns back into an empty decimal?.
            System.Nullable<decimal> invId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetInvPosCardsEntity(invId, callback, asyncState);
        }
        
        private object[] OnEndGetInvPosCardsEntity(System.IAsyncResult result) {
            // The collection is stored as the single element of the results array that ClientBase
            // hands to the completion args.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosCardsEntity> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetInvPosCardsEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back on the caller's synchronization context, so a handler can bind the returned
        /// ObservableCollection to UI controls directly.
        /// </summary>
        private void OnGetInvPosCardsEntityCompleted(object state) {
            if ((this.GetInvPosCardsEntityCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPosCardsEntityCompleted(this, new GetInvPosCardsEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state for fetching POS card entities by invId.
        /// </summary>
        public void GetInvPosCardsEntityAsync(System.Nullable<decimal> invId) {
            this.GetInvPosCardsEntityAsync(invId, null);
        }
        
        /// <summary>
        /// The fetch runs in the background. Subscribe to GetInvPosCardsEntityCompleted before
        /// calling, or the result is discarded.
        /// </summary>
        public void GetInvPosCardsEntityAsync(System.Nullable<decimal> invId, object userState) {
            if ((this.onBeginGetInvPosCardsEntityDelegate == null)) {
                this.onBeginGetInvPosCardsEntityDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginGetInvPosCardsEntity);
            }
            if ((this.onEndGetInvPosCardsEntityDelegate == null)) {
                this.onEndGetInvPosCardsEntityDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndGetInvPosCardsEntity);
            }
            if ((this.onGetInvPosCardsEntityCompletedDelegate == null)) {
                this.onGetInvPosCardsEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPosCardsEntityCompleted);
            }
            // invId is passed as the only input value, matching the index read in
            // OnBeginGetInvPosCardsEntity.
            base.InvokeAsync(this.onBeginGetInvPosCardsEntityDelegate, new object[] {
                        invId}, this.onEndGetInvPosCardsEntityDelegate, this.onGetInvPosCardsEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginUpdatePosCards(RENVAREX.Entities.OtherEntities.InvPosCardsEntity invPosCardsEntity, System.AsyncCallback callback, object asyncState) {
            // Forwards the single POS card entity to the channel for the update operation.
            return base.Channel.BeginUpdatePosCards(invPosCardsEntity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvService.svcInv.EndUpdatePosCards(System.IAsyncResult result) {
            // Returns the channel's nullable decimal result for the update unchanged.
            return base.Channel.EndUpdatePosCards(result);
        }
        
        private System.IAsyncResult OnBeginUpdatePosCards(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The entity is taken from index 0 of the array that UpdatePosCardsAsync built.
            RENVAREX.Entities.OtherEntities.InvPosCardsEntity invPosCardsEntity = ((RENVAREX.Entities.OtherEntities.InvPosCardsEntity)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginUpdatePosCards(invPosCardsEntity, callback, asyncState);
        }
        
        private object[] OnEndUpdatePosCards(System.IAsyncResult result) {
            // Exceptions from EndUpdatePosCards are caught by ClientBase and reported through the
            // Error of UpdatePosCardsCompletedEventArgs.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndUpdatePosCards(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdatePosCardsCompleted on the captured context, with the boxed nullable decimal
        /// as the result.
        /// </summary>
        private void OnUpdatePosCardsCompleted(object state) {
            if ((this.UpdatePosCardsCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePosCardsCompleted(this, new UpdatePosCardsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePosCardsAsync(RENVAREX.Entities.OtherEntities.InvPosCardsEntity invPosCardsEntity) {
            this.UpdatePosCardsAsync(invPosCardsEntity, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations. Each operation keeps its own three
        /// fields, so different operations never share delegates.
        /// </summary>
        public void UpdatePosCardsAsync(RENVAREX.Entities.OtherEntities.InvPosCardsEntity invPosCardsEntity, object userState) {
            if ((this.onBeginUpdatePosCardsDelegate == null)) {
                this.onBeginUpdatePosCardsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginUpdatePosCards);
            }
            if ((this.onEndUpdatePosCardsDelegate == null)) {
                this.onEndUpdatePosCardsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndUpdatePosCards);
            }
            if ((this.onUpdatePosCardsCompletedDelegate == null)) {
                this.onUpdatePosCardsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePosCardsCompleted);
            }
            // One-element argument array holding the entity to update.
            base.InvokeAsync(this.onBeginUpdatePosCardsDelegate, new object[] {
                        invPosCardsEntity}, this.onEndUpdatePosCardsDelegate, this.onUpdatePosCardsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvStoreReferences(System.Nullable<decimal> invStorRefId, System.AsyncCallback callback, object asyncState) {
            // Forwards the nullable store-reference id to the channel.
            return base.Channel.BeginGetInvStoreReferences(invStorRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvStoreReferences RENVAREX.Silverlight.InvService.svcInv.EndGetInvStoreReferences(System.IAsyncResult result) {
            // Returns the InvStoreReferences entity from the channel, or whatever null the channel
            // gives back.
            return base.Channel.EndGetInvStoreReferences(result);
        }
        
        private System.IAsyncResult OnBeginGetInvStoreReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the id from index 0, where GetInvStoreReferencesAsync placed it. A null id
            // comes back as an empty decimal?.
            System.Nullable<decimal> invStorRefId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetInvStoreReferences(invStorRefId, callback, asyncState);
        }
        
        private object[] OnEndGetInvStoreReferences(System.IAsyncResult result) {
            // The End call runs inside ClientBase's completion handling, so its exceptions become
            // the completion error instead of being thrown to the caller.
            RENVAREX.Entities.INV.InvStoreReferences retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetInvStoreReferences(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through the context captured when GetInvStoreReferencesAsync ran, so handlers
        /// need no dispatcher hop.
        /// </summary>
        private void OnGetInvStoreReferencesCompleted(object state) {
            if ((this.GetInvStoreReferencesCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvStoreReferencesCompleted(this, new GetInvStoreReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvStoreReferencesAsync(System.Nullable<decimal> invStorRefId) {
            this.GetInvStoreReferencesAsync(invStorRefId, null);
        }
        
        /// <summary>
        /// Starts the fetch. The InvStoreReferences result is delivered only through
        /// GetInvStoreReferencesCompleted.
        /// </summary>
        public void GetInvStoreReferencesAsync(System.Nullable<decimal> invStorRefId, object userState) {
            if ((this.onBeginGetInvStoreReferencesDelegate == null)) {
                this.onBeginGetInvStoreReferencesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginGetInvStoreReferences);
            }
            if ((this.onEndGetInvStoreReferencesDelegate == null)) {
                this.onEndGetInvStoreReferencesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndGetInvStoreReferences);
            }
            if ((this.onGetInvStoreReferencesCompletedDelegate == null)) {
                this.onGetInvStoreReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvStoreReferencesCompleted);
            }
            // The single id argument goes into a one-element array, and userState rides along for
            // handler correlation.
            base.InvokeAsync(this.onBeginGetInvStoreReferencesDelegate, new object[] {
                        invStorRefId}, this.onEndGetInvStoreReferencesDelegate, this.onGetInvStoreReferencesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginSaveInvStoreReferences(RENVAREX.Entities.INV.InvStoreReferences invStoreReferences, System.AsyncCallback callback, object asyncState) {
            // Sends the store-reference entity to the channel's save operation.
            return base.Channel.BeginSaveInvStoreReferences(invStoreReferences, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvService.svcInv.EndSaveInvStoreReferences(System.IAsyncResult result) {
            // The nullable decimal from the save is returned without interpretation.
            return base.Channel.EndSaveInvStoreReferences(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvStoreReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects an InvStoreReferences or null at index 0, which is what
            // SaveInvStoreReferencesAsync puts there.
            RENVAREX.Entities.INV.InvStoreReferences invStoreReferences = ((RENVAREX.Entities.INV.InvStoreReferences)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginSaveInvStoreReferences(invStoreReferences, callback, asyncState);
        }
        
        private object[] OnEndSaveInvStoreReferences(System.IAsyncResult result) {
            // Collects the save result. Faults are turned into the Error of the completion args by
            // ClientBase.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndSaveInvStoreReferences(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInvStoreReferencesCompleted only when someone is listening. Otherwise the
        /// outcome is lost.
        /// </summary>
        private void OnSaveInvStoreReferencesCompleted(object state) {
            if ((this.SaveInvStoreReferencesCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvStoreReferencesCompleted(this, new SaveInvStoreReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveInvStoreReferencesAsync(RENVAREX.Entities.INV.InvStoreReferences invStoreReferences) {
            this.SaveInvStoreReferencesAsync(invStoreReferences, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once. Overlapping saves are distinguished only by
        /// userState.
        /// </summary>
        public void SaveInvStoreReferencesAsync(RENVAREX.Entities.INV.InvStoreReferences invStoreReferences, object userState) {
            if ((this.onBeginSaveInvStoreReferencesDelegate == null)) {
                this.onBeginSaveInvStoreReferencesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginSaveInvStoreReferences);
            }
            if ((this.onEndSaveInvStoreReferencesDelegate == null)) {
                this.onEndSaveInvStoreReferencesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndSaveInvStoreReferences);
            }
            if ((this.onSaveInvStoreReferencesCompletedDelegate == null)) {
                this.onSaveInvStoreReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvStoreReferencesCompleted);
            }
            // The entity is passed as the only input value to the begin step.
            base.InvokeAsync(this.onBeginSaveInvStoreReferencesDelegate, new object[] {
                        invStoreReferences}, this.onEndSaveInvStoreReferencesDelegate, this.onSaveInvStoreReferencesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDeleteInvStoreReferences(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Sends the whole DeletedEntityInfo collection to the channel as one request for store
            // references.
            return base.Channel.BeginDeleteInvStoreReferences(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvService.svcInv.EndDeleteInvStoreReferences(System.IAsyncResult result) {
            // Returns the nullable decimal from the delete unchanged.
            return base.Channel.EndDeleteInvStoreReferences(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInvStoreReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Takes the collection from index 0 of the array built in
            // DeleteInvStoreReferencesAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteInvStoreReferences(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInvStoreReferences(System.IAsyncResult result) {
            // ClientBase calls this once the delete finishes. Any exception is reported through
            // the args' Error.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteInvStoreReferences(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the batch delete of store references. It runs on the captured
        /// synchronization context.
        /// </summary>
        private void OnDeleteInvStoreReferencesCompleted(object state) {
            if ((this.DeleteInvStoreReferencesCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvStoreReferencesCompleted(this, new DeleteInvStoreReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInvStoreReferencesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvStoreReferencesAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the batch delete. The outcome is available only in
        /// DeleteInvStoreReferencesCompleted.
        /// </summary>
        public void DeleteInvStoreReferencesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvStoreReferencesDelegate == null)) {
                this.onBeginDeleteInvStoreReferencesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginDeleteInvStoreReferences);
            }
            if ((this.onEndDeleteInvStoreReferencesDelegate == null)) {
                this.onEndDeleteInvStoreReferencesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndDeleteInvStoreReferences);
            }
            if ((this.onDeleteInvStoreReferencesCompletedDelegate == null)) {
                this.onDeleteInvStoreReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvStoreReferencesCompleted);
            }
            // The full collection is sent as a single argument, so one service call covers every
            // entry.
            base.InvokeAsync(this.onBeginDeleteInvStoreReferencesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvStoreReferencesDelegate, this.onDeleteInvStoreReferencesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetMaxInvStorRefNum(System.AsyncCallback callback, object asyncState) {
            // This operation takes no parameters, so only the callback and state are forwarded to
            // the channel.
            return base.Channel.BeginGetMaxInvStorRefNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndGetMaxInvStorRefNum(System.IAsyncResult result) {
            // The string result is passed back from the channel as is.
            return base.Channel.EndGetMaxInvStorRefNum(result);
        }
        
        /// <summary>
        /// The input array is not read, matching the null that GetMaxInvStorRefNumAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInvStorRefNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetMaxInvStorRefNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvStorRefNum(System.IAsyncResult result) {
            // The string result, possibly null, becomes index 0 of the results array.
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetMaxInvStorRefNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxInvStorRefNumCompleted on the caller's context when a handler is attached.
        /// </summary>
        private void OnGetMaxInvStorRefNumCompleted(object state) {
            if ((this.GetMaxInvStorRefNumCompleted != null)) {
                
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvStorRefNumCompleted(this, new GetMaxInvStorRefNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxInvStorRefNumAsync() {
            this.GetMaxInvStorRefNumAsync(null);
        }
        
        /// <summary>
        /// Starts the parameterless call. The result arrives only through
        /// GetMaxInvStorRefNumCompleted, carrying userState with it.
        /// </summary>
        public void GetMaxInvStorRefNumAsync(object userState) {
            if ((this.onBeginGetMaxInvStorRefNumDelegate == null)) {
                this.onBeginGetMaxInvStorRefNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.BeginOperationDelegate(this.OnBeginGetMaxInvStorRefNum);
            }
            if ((this.onEndGetMaxInvStorRefNumDelegate == null)) {
                this.onEndGetMaxInvStorRefNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.EndOperationDelegate(this.OnEndGetMaxInvStorRefNum);
            }
            if ((this.onGetMaxInvStorRefNumCompletedDelegate == null)) {
                this.onGetMaxInvStorRefNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvStorRefNumCompleted);
            }
            // null is passed for the input values because the operation takes no arguments.
            base.InvokeAsync(this.onBeginGetMaxInvStorRefNumDelegate, null, this.onEndGetMaxInvStorRefNumDelegate, this.onGetMaxInvStorRefNumCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards storIdMain, which may be an empty decimal?, together with the callback and
        /// state straight to the channel. The caller completes the call with the IAsyncResult
        /// returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvStoreReferencesRelation(System.Nullable<decimal> storIdMain, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvStoreReferencesRelation(storIdMain, callback, asyncState);
        }
    }
}
