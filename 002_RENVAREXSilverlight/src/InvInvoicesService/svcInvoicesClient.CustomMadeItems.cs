/*
 * Client-side asynchronous wrappers for a set of invoice-service operations: commissions,
 * custom-made items and their detail rows, and order statuses. Each operation follows the same
 * event-based pattern. A public XxxAsync method caches three delegates and hands them to
 * ClientBase.InvokeAsync with the arguments packed into an object array. The OnBeginXxx method
 * unpacks that array by index and calls the explicit interface BeginXxx, which forwards to the
 * channel. OnEndXxx wraps the channel's result in a one-element array, and OnXxxCompleted runs on
 * the caller's synchronization context to raise the public XxxCompleted event.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {

        /// <summary>
        /// Starts a commission save without blocking. The single entity goes to
        /// ClientBase.InvokeAsync as element 0 of the input array, and the outcome is reported
        /// later through the commission-save completion callback rather than returned here.
        /// </summary>
        public void SaveCommissionAsync(RENVAREX.Entities.INV.InvCommission invCommission, object userState) {
            // Each of the three delegate fields is created on first use and reused on every later
            // call, so repeated saves do not allocate new delegates. The null checks only fill
            // empty fields and never replace one that is already set.
            if ((this.onBeginSaveCommissionDelegate == null)) {
                this.onBeginSaveCommissionDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveCommission);
            }
            if ((this.onEndSaveCommissionDelegate == null)) {
                this.onEndSaveCommissionDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveCommission);
            }
            if ((this.onSaveCommissionCompletedDelegate == null)) {
                this.onSaveCommissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCommissionCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and userState. When the channel
            // finishes, it calls the end delegate to collect the results, then posts the completed
            // delegate to the synchronization context captured here, so the event handler runs on
            // the calling thread's context (for example, the UI thread).
            base.InvokeAsync(this.onBeginSaveCommissionDelegate, new object[] {
                        invCommission}, this.onEndSaveCommissionDelegate, this.onSaveCommissionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation of the service contract's Begin method. It can only be reached
        /// through an svcInvoices reference, and EditorBrowsable Advanced hides it from default
        /// IntelliSense so callers use GetCommissionAsync instead. It forwards straight to the
        /// channel with no checks of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetCommission(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommission(callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call begun above and returns the commission collection. Any fault
        /// from the service is thrown here, when the IAsyncResult is ended.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCommission> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetCommission(System.IAsyncResult result) {
            return base.Channel.EndGetCommission(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. GetCommission takes no service arguments, so inValues is
        /// ignored; GetCommissionAsync passes null for it. The cast of this to svcInvoices is
        /// needed because Begin/EndGetCommission are explicit interface members and are not
        /// callable directly on the class.
        /// </summary>
        private System.IAsyncResult OnBeginGetCommission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetCommission(callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: wraps the single return value in a one-element array, which becomes Results
        /// of the completed-event arguments. If EndGetCommission throws, ClientBase catches the
        /// exception and delivers it as Error instead of Results.
        /// </summary>
        private object[] OnEndGetCommission(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCommission> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetCommission(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback posted by InvokeAsync; state is always the
        /// InvokeAsyncCompletedEventArgs that ClientBase built for this call.
        /// </summary>
        private void OnGetCommissionCompleted(object state) {
            // With no subscriber the outcome is dropped silently, and that includes any Error, so
            // a caller must attach the handler before calling GetCommissionAsync to see either
            // result or failure.
            if ((this.GetCommissionCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancellation flag and the caller's userState into the
                // operation-specific event arguments, so handlers can match the reply to the
                // request that started it.
                this.GetCommissionCompleted(this, new GetCommissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state; handlers then see a null UserState.
        /// </summary>
        public void GetCommissionAsync() {
            this.GetCommissionAsync(null);
        }
        
        /// <summary>
        /// Same delegate-caching and InvokeAsync sequence as SaveCommissionAsync, but with no input
        /// values at all.
        /// </summary>
        public void GetCommissionAsync(object userState) {
            if ((this.onBeginGetCommissionDelegate == null)) {
                this.onBeginGetCommissionDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetCommission);
            }
            if ((this.onEndGetCommissionDelegate == null)) {
                this.onEndGetCommissionDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetCommission);
            }
            if ((this.onGetCommissionCompletedDelegate == null)) {
                this.onGetCommissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommissionCompleted);
            }
            // The input array is null here, which only works because OnBeginGetCommission never
            // reads inValues.
            base.InvokeAsync(this.onBeginGetCommissionDelegate, null, this.onEndGetCommissionDelegate, this.onGetCommissionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract Begin method that passes custmMadId unchanged to the channel; hidden
        /// from IntelliSense like the other Begin/End pairs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetItemCustomDMade_ItemsByCustmMadId(decimal custmMadId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemCustomDMade_ItemsByCustmMadId(custmMadId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomDMade_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetItemCustomDMade_ItemsByCustmMadId(System.IAsyncResult result) {
            return base.Channel.EndGetItemCustomDMade_ItemsByCustmMadId(result);
        }
        
        /// <summary>
        /// Reads the id back out of the input array built by
        /// GetItemCustomDMade_ItemsByCustmMadIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetItemCustomDMade_ItemsByCustmMadId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs a boxed decimal exactly. The public method's parameter is typed
            // decimal, so the array always holds one, for example 15m boxed stays decimal; placing
            // an int there instead would throw InvalidCastException.
            decimal custmMadId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetItemCustomDMade_ItemsByCustmMadId(custmMadId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection as Results[0] for the completed-event arguments; exceptions from
        /// the end call become the Error of that event.
        /// </summary>
        private object[] OnEndGetItemCustomDMade_ItemsByCustmMadId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomDMade_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetItemCustomDMade_ItemsByCustmMadId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetItemCustomDMade_ItemsByCustmMadIdCompleted on the captured context; with no
        /// subscriber the result and any error are discarded.
        /// </summary>
        private void OnGetItemCustomDMade_ItemsByCustmMadIdCompleted(object state) {
            if ((this.GetItemCustomDMade_ItemsByCustmMadIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemCustomDMade_ItemsByCustmMadIdCompleted(this, new GetItemCustomDMade_ItemsByCustmMadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup with a null userState.
        /// </summary>
        public void GetItemCustomDMade_ItemsByCustmMadIdAsync(decimal custmMadId) {
            this.GetItemCustomDMade_ItemsByCustmMadIdAsync(custmMadId, null);
        }
        
        /// <summary>
        /// The id is carried to OnBeginGetItemCustomDMade_ItemsByCustmMadId as element 0 of the
        /// input array, and the three delegates are created once per client instance.
        /// </summary>
        public void GetItemCustomDMade_ItemsByCustmMadIdAsync(decimal custmMadId, object userState) {
            if ((this.onBeginGetItemCustomDMade_ItemsByCustmMadIdDelegate == null)) {
                this.onBeginGetItemCustomDMade_ItemsByCustmMadIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetItemCustomDMade_ItemsByCustmMadId);
            }
            if ((this.onEndGetItemCustomDMade_ItemsByCustmMadIdDelegate == null)) {
                this.onEndGetItemCustomDMade_ItemsByCustmMadIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetItemCustomDMade_ItemsByCustmMadId);
            }
            if ((this.onGetItemCustomDMade_ItemsByCustmMadIdCompletedDelegate == null)) {
                this.onGetItemCustomDMade_ItemsByCustmMadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemCustomDMade_ItemsByCustmMadIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemCustomDMade_ItemsByCustmMadIdDelegate, new object[] {
                        custmMadId}, this.onEndGetItemCustomDMade_ItemsByCustmMadIdDelegate, this.onGetItemCustomDMade_ItemsByCustmMadIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The contract parameter here is named invdId while the operation name says CustmMadId;
        /// the value is forwarded to the channel unchanged either way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetItemCustomMade_ItemsByCustmMadId(decimal invdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemCustomMade_ItemsByCustmMadId(invdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomMade_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetItemCustomMade_ItemsByCustmMadId(System.IAsyncResult result) {
            return base.Channel.EndGetItemCustomMade_ItemsByCustmMadId(result);
        }
        
        /// <summary>
        /// Index 0 of inValues must match the single element packed by
        /// GetItemCustomMade_ItemsByCustmMadIdAsync; the cast is a decimal unbox as in the sibling
        /// lookup.
        /// </summary>
        private System.IAsyncResult OnBeginGetItemCustomMade_ItemsByCustmMadId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invdId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetItemCustomMade_ItemsByCustmMadId(invdId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result as Results[0]; a failed end call surfaces as Error with no results.
        /// </summary>
        private object[] OnEndGetItemCustomMade_ItemsByCustmMadId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomMade_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetItemCustomMade_ItemsByCustmMadId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to GetItemCustomMade_ItemsByCustmMadIdCompleted only when a handler
        /// is attached.
        /// </summary>
        private void OnGetItemCustomMade_ItemsByCustmMadIdCompleted(object state) {
            if ((this.GetItemCustomMade_ItemsByCustmMadIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemCustomMade_ItemsByCustmMadIdCompleted(this, new GetItemCustomMade_ItemsByCustmMadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload for the custom-made item lookup.
        /// </summary>
        public void GetItemCustomMade_ItemsByCustmMadIdAsync(decimal invdId) {
            this.GetItemCustomMade_ItemsByCustmMadIdAsync(invdId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void GetItemCustomMade_ItemsByCustmMadIdAsync(decimal invdId, object userState) {
            if ((this.onBeginGetItemCustomMade_ItemsByCustmMadIdDelegate == null)) {
                this.onBeginGetItemCustomMade_ItemsByCustmMadIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetItemCustomMade_ItemsByCustmMadId);
            }
            if ((this.onEndGetItemCustomMade_ItemsByCustmMadIdDelegate == null)) {
                this.onEndGetItemCustomMade_ItemsByCustmMadIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetItemCustomMade_ItemsByCustmMadId);
            }
            if ((this.onGetItemCustomMade_ItemsByCustmMadIdCompletedDelegate == null)) {
                this.onGetItemCustomMade_ItemsByCustmMadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemCustomMade_ItemsByCustmMadIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemCustomMade_ItemsByCustmMadIdDelegate, new object[] {
                        invdId}, this.onEndGetItemCustomMade_ItemsByCustmMadIdDelegate, this.onGetItemCustomMade_ItemsByCustmMadIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the header entity, its detail rows and the list of deleted-entity records to
        /// the channel as one service call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveCustomMade(RENVAREX.Entities.INV.InvItemCustomMade invItemCustomMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade> obsInvItemCustomDMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomMade(invItemCustomMade, obsInvItemCustomDMade, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveCustomMade(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomMade(result);
        }
        
        /// <summary>
        /// Unpacks the three arguments strictly by position: 0 is the header, 1 the detail
        /// collection, 2 the deleted-entity collection. This order must stay identical to the array
        /// built in SaveCustomMadeAsync, or a cast here throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomMade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItemCustomMade invItemCustomMade = ((RENVAREX.Entities.INV.InvItemCustomMade)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade> obsInvItemCustomDMade = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveCustomMade(invItemCustomMade, obsInvItemCustomDMade, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;decimal&gt; with no value yields a null reference, so Results[0] is
        /// either null or a boxed decimal, never a boxed empty nullable.
        /// </summary>
        private object[] OnEndSaveCustomMade(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveCustomMade(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCustomMadeCompleted with the packed result; without a subscriber a failed
        /// save goes unnoticed.
        /// </summary>
        private void OnSaveCustomMadeCompleted(object state) {
            if ((this.SaveCustomMadeCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomMadeCompleted(this, new SaveCustomMadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; delegates to the full overload with null.
        /// </summary>
        public void SaveCustomMadeAsync(RENVAREX.Entities.INV.InvItemCustomMade invItemCustomMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade> obsInvItemCustomDMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveCustomMadeAsync(invItemCustomMade, obsInvItemCustomDMade, obsDeletedEntityInfo, null);
        }
        
        /// <summary>
        /// Null collections or a null header are passed through as they are; nothing here checks
        /// them before the call starts.
        /// </summary>
        public void SaveCustomMadeAsync(RENVAREX.Entities.INV.InvItemCustomMade invItemCustomMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade> obsInvItemCustomDMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveCustomMadeDelegate == null)) {
                this.onBeginSaveCustomMadeDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveCustomMade);
            }
            if ((this.onEndSaveCustomMadeDelegate == null)) {
                this.onEndSaveCustomMadeDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveCustomMade);
            }
            if ((this.onSaveCustomMadeCompletedDelegate == null)) {
                this.onSaveCustomMadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomMadeCompleted);
            }
            // The element order in this array defines the indexes that OnBeginSaveCustomMade reads
            // back.
            base.InvokeAsync(this.onBeginSaveCustomMadeDelegate, new object[] {
                        invItemCustomMade,
                        obsInvItemCustomDMade,
                        obsDeletedEntityInfo}, this.onEndSaveCustomMadeDelegate, this.onSaveCustomMadeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only the deleted-entity descriptions to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteCustomMade(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomMade(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteCustomMade(System.IAsyncResult result) {
            return base.Channel.EndDeleteCustomMade(result);
        }
        
        /// <summary>
        /// Reads the deleted-entity collection from index 0 as packed by DeleteCustomMadeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomMade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteCustomMade(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A null reply becomes a null Results[0]; a fault becomes the completed event's Error.
        /// </summary>
        private object[] OnEndDeleteCustomMade(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteCustomMade(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteCustomMadeCompleted on the captured context when a handler exists.
        /// </summary>
        private void OnDeleteCustomMadeCompleted(object state) {
            if ((this.DeleteCustomMadeCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomMadeCompleted(this, new DeleteCustomMadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload for the delete operation.
        /// </summary>
        public void DeleteCustomMadeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteCustomMadeAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Lazily creates the delete delegates, then starts the call with a one-element input
        /// array.
        /// </summary>
        public void DeleteCustomMadeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCustomMadeDelegate == null)) {
                this.onBeginDeleteCustomMadeDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginDeleteCustomMade);
            }
            if ((this.onEndDeleteCustomMadeDelegate == null)) {
                this.onEndDeleteCustomMadeDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndDeleteCustomMade);
            }
            if ((this.onDeleteCustomMadeCompletedDelegate == null)) {
                this.onDeleteCustomMadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomMadeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCustomMadeDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCustomMadeDelegate, this.onDeleteCustomMadeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes invId unchanged to the channel's status lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvOrderStatus_StatusCommonFromInvId(decimal invId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvOrderStatus_StatusCommonFromInvId(invId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOrderStatus_StatusCommon> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvOrderStatus_StatusCommonFromInvId(System.IAsyncResult result) {
            return base.Channel.EndGetInvOrderStatus_StatusCommonFromInvId(result);
        }
        
        /// <summary>
        /// Unboxes invId from index 0; the public method's decimal parameter guarantees the boxed
        /// type matches.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvOrderStatus_StatusCommonFromInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvOrderStatus_StatusCommonFromInvId(invId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the status collection as Results[0] for
        /// GetInvOrderStatus_StatusCommonFromInvIdCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetInvOrderStatus_StatusCommonFromInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOrderStatus_StatusCommon> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvOrderStatus_StatusCommonFromInvId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome only to attached handlers; results and errors are otherwise lost.
        /// </summary>
        private void OnGetInvOrderStatus_StatusCommonFromInvIdCompleted(object state) {
            if ((this.GetInvOrderStatus_StatusCommonFromInvIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvOrderStatus_StatusCommonFromInvIdCompleted(this, new GetInvOrderStatus_StatusCommonFromInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the status lookup with a null userState.
        /// </summary>
        public void GetInvOrderStatus_StatusCommonFromInvIdAsync(decimal invId) {
            this.GetInvOrderStatus_StatusCommonFromInvIdAsync(invId, null);
        }
        
        /// <summary>
        /// Creates the three status-lookup delegates once, then starts the call.
        /// </summary>
        public void GetInvOrderStatus_StatusCommonFromInvIdAsync(decimal invId, object userState) {
            if ((this.onBeginGetInvOrderStatus_StatusCommonFromInvIdDelegate == null)) {
                this.onBeginGetInvOrderStatus_StatusCommonFromInvIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvOrderStatus_StatusCommonFromInvId);
            }
            if ((this.onEndGetInvOrderStatus_StatusCommonFromInvIdDelegate == null)) {
                this.onEndGetInvOrderStatus_StatusCommonFromInvIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvOrderStatus_StatusCommonFromInvId);
            }
            if ((this.onGetInvOrderStatus_StatusCommonFromInvIdCompletedDelegate == null)) {
                this.onGetInvOrderStatus_StatusCommonFromInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvOrderStatus_StatusCommonFromInvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvOrderStatus_StatusCommonFromInvIdDelegate, new object[] {
                        invId}, this.onEndGetInvOrderStatus_StatusCommonFromInvIdDelegate, this.onGetInvOrderStatus_StatusCommonFromInvIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the status rows together with the deleted-entity records in a single channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveInvOrderStatus(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus> obsInvOrderStatus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvOrderStatus(obsInvOrderStatus, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveInvOrderStatus(System.IAsyncResult result) {
            return base.Channel.EndSaveInvOrderStatus(result);
        }
        
        /// <summary>
        /// Index 0 holds the status rows and index 1 the deletions; this order must match
        /// SaveInvOrderStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvOrderStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus> obsInvOrderStatus = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveInvOrderStatus(obsInvOrderStatus, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A missing value boxes to null in Results[0]; a thrown fault is reported as Error.
        /// </summary>
        private object[] OnEndSaveInvOrderStatus(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveInvOrderStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInvOrderStatusCompleted on the captured context when someone is listening.
        /// </summary>
        private void OnSaveInvOrderStatusCompleted(object state) {
            if ((this.SaveInvOrderStatusCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvOrderStatusCompleted(this, new SaveInvOrderStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state for the status save.
        /// </summary>
        public void SaveInvOrderStatusAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus> obsInvOrderStatus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveInvOrderStatusAsync(obsInvOrderStatus, obsDeletedEntityInfo, null);
        }
        
        /// <summary>
        /// Fills any empty delegate fields for this operation, then packs both collections in
        /// contract order.
        /// </summary>
        public void SaveInvOrderStatusAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus> obsInvOrderStatus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveInvOrderStatusDelegate == null)) {
                this.onBeginSaveInvOrderStatusDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveInvOrderStatus);
            }
            if ((this.onEndSaveInvOrderStatusDelegate == null)) {
                this.onEndSaveInvOrderStatusDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveInvOrderStatus);
            }
            if ((this.onSaveInvOrderStatusCompletedDelegate == null)) {
                this.onSaveInvOrderStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvOrderStatusCompleted);
            }
            // The order, status rows then deletions, is what OnBeginSaveInvOrderStatus reads back.
            base.InvokeAsync(this.onBeginSaveInvOrderStatusDelegate, new object[] {
                        obsInvOrderStatus,
                        obsDeletedEntityInfo}, this.onEndSaveInvOrderStatusDelegate, this.onSaveInvOrderStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards one InvOrderStatusCommon entity to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveInvOrderStatusCommon(RENVAREX.Entities.INV.InvOrderStatusCommon invOrderStatusCommon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvOrderStatusCommon(invOrderStatusCommon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveInvOrderStatusCommon(System.IAsyncResult result) {
            return base.Channel.EndSaveInvOrderStatusCommon(result);
        }
        
        /// <summary>
        /// Casts element 0 back to InvOrderStatusCommon; a null entity passes through this cast
        /// without error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvOrderStatusCommon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvOrderStatusCommon invOrderStatusCommon = ((RENVAREX.Entities.INV.InvOrderStatusCommon)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveInvOrderStatusCommon(invOrderStatusCommon, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable reply as Results[0], null when the service returned no value.
        /// </summary>
        private object[] OnEndSaveInvOrderStatusCommon(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveInvOrderStatusCommon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the outcome to SaveInvOrderStatusCommonCompleted subscribers; nothing is raised
        /// when there are none.
        /// </summary>
        private void OnSaveInvOrderStatusCommonCompleted(object state) {
            if ((this.SaveInvOrderStatusCommonCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvOrderStatusCommonCompleted(this, new SaveInvOrderStatusCommonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload for saving one status-common entity.
        /// </summary>
        public void SaveInvOrderStatusCommonAsync(RENVAREX.Entities.INV.InvOrderStatusCommon invOrderStatusCommon) {
            this.SaveInvOrderStatusCommonAsync(invOrderStatusCommon, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations; each operation keeps its own three
        /// cached delegates.
        /// </summary>
        public void SaveInvOrderStatusCommonAsync(RENVAREX.Entities.INV.InvOrderStatusCommon invOrderStatusCommon, object userState) {
            if ((this.onBeginSaveInvOrderStatusCommonDelegate == null)) {
                this.onBeginSaveInvOrderStatusCommonDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveInvOrderStatusCommon);
            }
            if ((this.onEndSaveInvOrderStatusCommonDelegate == null)) {
                this.onEndSaveInvOrderStatusCommonDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveInvOrderStatusCommon);
            }
            if ((this.onSaveInvOrderStatusCommonCompletedDelegate == null)) {
                this.onSaveInvOrderStatusCommonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvOrderStatusCommonCompleted);
            }
            // Starts the call with the entity as the only input value and the caller's userState
            // carried through to the completed event.
            base.InvokeAsync(this.onBeginSaveInvOrderStatusCommonDelegate, new object[] {
                        invOrderStatusCommon}, this.onEndSaveInvOrderStatusCommonDelegate, this.onSaveInvOrderStatusCommonCompletedDelegate, userState);
        }
    
    }
}
