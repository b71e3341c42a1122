/*
 * Gives Silverlight callers event-based asynchronous access to contract and case-saving operations
 * of the svcLawyers service, layered on the channel's Begin/End pair. For each operation, a public
 * XAsync method lazily builds three delegates, cached in instance fields and reused by later
 * calls, and passes them with the packed arguments to ClientBase.InvokeAsync. InvokeAsync calls
 * OnBeginX, which unpacks the object array and starts the call through the explicit interface
 * member that forwards to base.Channel. When the reply arrives, OnEndX wraps the single return
 * value in an object array, and OnXCompleted raises the matching Completed event with typed event
 * args.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.LawLawyersService
{
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>, RENVAREX.Silverlight.LawLawyersService.svcLawyers
    {

        /// <summary>
        /// Starts the contract query for one contract id; userState is handed back unchanged in the
        /// completion event args, so callers can tell overlapping calls apart.
        /// </summary>
        public void GetMContractsAsync(System.Nullable<decimal> vContId, object userState)
        {
            // Each of the three delegates is created only on the first call and then kept in its
            // field, so later calls reuse the same instances.
            if ((this.onBeginGetMContractsDelegate == null))
            {
                this.onBeginGetMContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginGetMContracts);
            }
            if ((this.onEndGetMContractsDelegate == null))
            {
                this.onEndGetMContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndGetMContracts);
            }
            if ((this.onGetMContractsCompletedDelegate == null))
            {
                this.onGetMContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMContractsCompleted);
            }
            // The nullable id is boxed into the argument array: a null id becomes a null element
            // and a value such as 7 becomes a boxed decimal 7, which the begin handler casts back
            // to decimal?.
            base.InvokeAsync(this.onBeginGetMContractsDelegate, new object[] {
                        vContId}, this.onEndGetMContractsDelegate, this.onGetMContractsCompletedDelegate, userState);
        }


        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an svcLawyers
        /// reference; it sends the delete request over the WCF channel and returns the pending
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginDeleteContracts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
        {
            // The callback and asyncState come from InvokeAsync, which uses them to find its way
            // back to the end and completion delegates.
            return base.Channel.BeginDeleteContracts(vDeletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the reply is available if called early, and returns the service's nullable
        /// decimal result; a fault from the service surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndDeleteContracts(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteContracts(result);
        }

        /// <summary>
        /// Runs inside InvokeAsync; inValues is the array built by DeleteContractsAsync, so index 0
        /// must hold the collection of deleted-entity descriptors.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteContracts(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null collection passes through this cast as null, and what happens to it then
            // depends on the service.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginDeleteContracts(vDeletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// Returns an object array because InvokeAsync carries results untyped; the typed
        /// DeleteContractsCompletedEventArgs reads this array back.
        /// </summary>
        private object[] OnEndDeleteContracts(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndDeleteContracts(result);
            // Exactly one element is returned; a null result from the service becomes a null
            // element, not an empty array.
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback on the synchronization context captured when the
        /// call started, so handlers normally run on the caller's thread, for example the UI
        /// thread.
        /// </summary>
        private void OnDeleteContractsCompleted(object state)
        {
            // With no subscriber the reply is dropped without notice, so subscribe before calling
            // DeleteContractsAsync.
            if ((this.DeleteContractsCompleted != null))
            {
                // The state object posted by InvokeAsync carries the result array, any error, the
                // cancellation flag and the caller's userState.
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // An exception from the end step reaches the handler through e.Error rather than
                // being thrown to the caller of DeleteContractsAsync.
                this.DeleteContractsCompleted(this, new DeleteContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the delete with a null userState.
        /// </summary>
        public void DeleteContractsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo)
        {
            this.DeleteContractsAsync(vDeletedEntitiesInfo, null);
        }

        /// <summary>
        /// Sends a collection of deleted-entity descriptors to the service in one call; completion
        /// is reported only through DeleteContractsCompleted.
        /// </summary>
        public void DeleteContractsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState)
        {
            // Lazy creation: delegates built on the first delete are reused for every later delete
            // on this client.
            if ((this.onBeginDeleteContractsDelegate == null))
            {
                this.onBeginDeleteContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginDeleteContracts);
            }
            if ((this.onEndDeleteContractsDelegate == null))
            {
                this.onEndDeleteContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndDeleteContracts);
            }
            if ((this.onDeleteContractsCompletedDelegate == null))
            {
                this.onDeleteContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteContractsCompleted);
            }
            // The array order must match what OnBeginDeleteContracts reads, with the collection at
            // index 0.
            base.InvokeAsync(this.onBeginDeleteContractsDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteContractsDelegate, this.onDeleteContractsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a contract id together with an integer flag value over the channel; both values
        /// reach the service exactly as given here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSavedFlagContracts(System.Nullable<decimal> vContId, int vContSavedFlag, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavedFlagContracts(vContId, vContSavedFlag, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSavedFlagContracts(System.IAsyncResult result)
        {
            return base.Channel.EndSavedFlagContracts(result);
        }

        /// <summary>
        /// The argument array holds two entries in the order written by SavedFlagContractsAsync:
        /// contract id at index 0 and flag at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSavedFlagContracts(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Casting back to decimal? restores null from a null element and a value from a boxed
            // decimal.
            System.Nullable<decimal> vContId = ((System.Nullable<decimal>)(inValues[0]));
            // Unboxes to int, which works only because SavedFlagContractsAsync always stores an
            // int at index 1; a boxed value of another type here would throw InvalidCastException.
            int vContSavedFlag = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSavedFlagContracts(vContId, vContSavedFlag, callback, asyncState);
        }

        /// <summary>
        /// Packs the nullable decimal reply into a one-element array for
        /// SavedFlagContractsCompletedEventArgs.
        /// </summary>
        private object[] OnEndSavedFlagContracts(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSavedFlagContracts(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises SavedFlagContractsCompleted on the captured context; if nobody has subscribed,
        /// the reply is ignored.
        /// </summary>
        private void OnSavedFlagContractsCompleted(object state)
        {
            if ((this.SavedFlagContractsCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SavedFlagContractsCompleted(this, new SavedFlagContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null userState, so handlers see e.UserState as null.
        /// </summary>
        public void SavedFlagContractsAsync(System.Nullable<decimal> vContId, int vContSavedFlag)
        {
            this.SavedFlagContractsAsync(vContId, vContSavedFlag, null);
        }

        /// <summary>
        /// Starts the flag update for one contract; the service call is not made until InvokeAsync
        /// runs the begin delegate.
        /// </summary>
        public void SavedFlagContractsAsync(System.Nullable<decimal> vContId, int vContSavedFlag, object userState)
        {
            if ((this.onBeginSavedFlagContractsDelegate == null))
            {
                this.onBeginSavedFlagContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginSavedFlagContracts);
            }
            if ((this.onEndSavedFlagContractsDelegate == null))
            {
                this.onEndSavedFlagContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndSavedFlagContracts);
            }
            if ((this.onSavedFlagContractsCompletedDelegate == null))
            {
                this.onSavedFlagContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavedFlagContractsCompleted);
            }
            // Changing this order would break the index-based casts in OnBeginSavedFlagContracts,
            // e.g. swapping the entries would try to unbox a decimal as int.
            base.InvokeAsync(this.onBeginSavedFlagContractsDelegate, new object[] {
                        vContId,
                        vContSavedFlag}, this.onEndSavedFlagContractsDelegate, this.onSavedFlagContractsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes no operation arguments, only the callback and state needed for the asynchronous
        /// pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMaxNumContracts(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMaxNumContracts(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMaxNumContracts(System.IAsyncResult result)
        {
            return base.Channel.EndGetMaxNumContracts(result);
        }

        /// <summary>
        /// inValues is null for this operation and is deliberately not read.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumContracts(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Forwarding through the interface cast reaches the explicit implementation above,
            // which calls the channel.
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMaxNumContracts(callback, asyncState);
        }

        private object[] OnEndGetMaxNumContracts(System.IAsyncResult result)
        {
            // The int reply is boxed into the array; the handler receives it through
            // GetMaxNumContractsCompletedEventArgs.
            int retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMaxNumContracts(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Delivers the integer result, or the error that prevented it, to
        /// GetMaxNumContractsCompleted subscribers.
        /// </summary>
        private void OnGetMaxNumContractsCompleted(object state)
        {
            if ((this.GetMaxNumContractsCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumContractsCompleted(this, new GetMaxNumContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the query with no userState; overlapping calls then cannot be told apart in the
        /// event.
        /// </summary>
        public void GetMaxNumContractsAsync()
        {
            this.GetMaxNumContractsAsync(null);
        }

        /// <summary>
        /// Parameterless apart from userState, because the service operation takes no input.
        /// </summary>
        public void GetMaxNumContractsAsync(object userState)
        {
            if ((this.onBeginGetMaxNumContractsDelegate == null))
            {
                this.onBeginGetMaxNumContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginGetMaxNumContracts);
            }
            if ((this.onEndGetMaxNumContractsDelegate == null))
            {
                this.onEndGetMaxNumContractsDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndGetMaxNumContracts);
            }
            if ((this.onGetMaxNumContractsCompletedDelegate == null))
            {
                this.onGetMaxNumContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumContractsCompleted);
            }
            // Passes null instead of an argument array since OnBeginGetMaxNumContracts ignores
            // inValues.
            base.InvokeAsync(this.onBeginGetMaxNumContractsDelegate, null, this.onEndGetMaxNumContractsDelegate, this.onGetMaxNumContractsCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests a nullable decimal for the given contract id over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetVchrIdCont(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetVchrIdCont(vContId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetVchrIdCont(System.IAsyncResult result)
        {
            return base.Channel.EndGetVchrIdCont(result);
        }

        /// <summary>
        /// Index 0 holds the contract id boxed by GetVchrIdContAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdCont(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null element yields a null id, which is then sent to the service as is.
            System.Nullable<decimal> vContId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetVchrIdCont(vContId, callback, asyncState);
        }

        /// <summary>
        /// Both a value and a null reply are wrapped as the single element of the result array.
        /// </summary>
        private object[] OnEndGetVchrIdCont(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetVchrIdCont(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises GetVchrIdContCompleted only when at least one handler is attached.
        /// </summary>
        private void OnGetVchrIdContCompleted(object state)
        {
            if ((this.GetVchrIdContCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdContCompleted(this, new GetVchrIdContCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState and forwards to the full overload.
        /// </summary>
        public void GetVchrIdContAsync(System.Nullable<decimal> vContId)
        {
            this.GetVchrIdContAsync(vContId, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations, keyed to the GetVchrIdCont fields.
        /// </summary>
        public void GetVchrIdContAsync(System.Nullable<decimal> vContId, object userState)
        {
            if ((this.onBeginGetVchrIdContDelegate == null))
            {
                this.onBeginGetVchrIdContDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginGetVchrIdCont);
            }
            if ((this.onEndGetVchrIdContDelegate == null))
            {
                this.onEndGetVchrIdContDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndGetVchrIdCont);
            }
            if ((this.onGetVchrIdContCompletedDelegate == null))
            {
                this.onGetVchrIdContCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdContCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdContDelegate, new object[] {
                        vContId}, this.onEndGetVchrIdContDelegate, this.onGetVchrIdContCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests a second nullable decimal for the same kind of contract id, through its own
        /// channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetPayIdCont(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPayIdCont(vContId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetPayIdCont(System.IAsyncResult result)
        {
            return base.Channel.EndGetPayIdCont(result);
        }

        /// <summary>
        /// Unpacks the contract id placed at index 0 by GetPayIdContAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginGetPayIdCont(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Nullable<decimal> vContId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetPayIdCont(vContId, callback, asyncState);
        }

        private object[] OnEndGetPayIdCont(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetPayIdCont(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Wraps the untyped state in GetPayIdContCompletedEventArgs for typed access by
        /// subscribers.
        /// </summary>
        private void OnGetPayIdContCompleted(object state)
        {
            if ((this.GetPayIdContCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPayIdContCompleted(this, new GetPayIdContCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPayIdContAsync(System.Nullable<decimal> vContId)
        {
            this.GetPayIdContAsync(vContId, null);
        }

        /// <summary>
        /// Starts the request; completion arrives only through GetPayIdContCompleted, never as a
        /// return value.
        /// </summary>
        public void GetPayIdContAsync(System.Nullable<decimal> vContId, object userState)
        {
            if ((this.onBeginGetPayIdContDelegate == null))
            {
                this.onBeginGetPayIdContDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginGetPayIdCont);
            }
            if ((this.onEndGetPayIdContDelegate == null))
            {
                this.onEndGetPayIdContDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndGetPayIdCont);
            }
            if ((this.onGetPayIdContCompletedDelegate == null))
            {
                this.onGetPayIdContCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPayIdContCompleted);
            }
            base.InvokeAsync(this.onBeginGetPayIdContDelegate, new object[] {
                        vContId}, this.onEndGetPayIdContDelegate, this.onGetPayIdContCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one LawFeesAddedDisc entity to be saved; the reply is a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesFeesAddedDisc(LawFeesAddedDisc vLawFeesAddedDisc, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveDCasesFeesAddedDisc(vLawFeesAddedDisc, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesFeesAddedDisc(System.IAsyncResult result)
        {
            return base.Channel.EndSaveDCasesFeesAddedDisc(result);
        }

        /// <summary>
        /// The LawFeesAddedDisc object stored by SaveDCasesFeesAddedDiscAsync is read back from
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDCasesFeesAddedDisc(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // This reference cast passes null through unchanged, so a null entity is sent to the
            // channel as null.
            LawFeesAddedDisc vLawFeesAddedDisc = ((LawFeesAddedDisc)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesFeesAddedDisc(vLawFeesAddedDisc, callback, asyncState);
        }

        private object[] OnEndSaveDCasesFeesAddedDisc(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesFeesAddedDisc(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Reports the save result or its error through SaveDCasesFeesAddedDiscCompleted on the
        /// captured context.
        /// </summary>
        private void OnSaveDCasesFeesAddedDiscCompleted(object state)
        {
            if ((this.SaveDCasesFeesAddedDiscCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCasesFeesAddedDiscCompleted(this, new SaveDCasesFeesAddedDiscCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveDCasesFeesAddedDiscAsync(LawFeesAddedDisc vLawFeesAddedDisc)
        {
            this.SaveDCasesFeesAddedDiscAsync(vLawFeesAddedDisc, null);
        }

        /// <summary>
        /// Queues the save using delegates cached in this operation's own fields, separate from the
        /// other operations.
        /// </summary>
        public void SaveDCasesFeesAddedDiscAsync(LawFeesAddedDisc vLawFeesAddedDisc, object userState)
        {
            if ((this.onBeginSaveDCasesFeesAddedDiscDelegate == null))
            {
                this.onBeginSaveDCasesFeesAddedDiscDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesFeesAddedDisc);
            }
            if ((this.onEndSaveDCasesFeesAddedDiscDelegate == null))
            {
                this.onEndSaveDCasesFeesAddedDiscDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesFeesAddedDisc);
            }
            if ((this.onSaveDCasesFeesAddedDiscCompletedDelegate == null))
            {
                this.onSaveDCasesFeesAddedDiscCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesFeesAddedDiscCompleted);
            }
            // The entity reference, not a copy, is placed in the array; changing it before the
            // request is serialized could affect what is sent.
            base.InvokeAsync(this.onBeginSaveDCasesFeesAddedDiscDelegate, new object[] {
                        vLawFeesAddedDisc}, this.onEndSaveDCasesFeesAddedDiscDelegate, this.onSaveDCasesFeesAddedDiscCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a LawCaseParties entity to the service and returns the pending call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesParties(LawCaseParties vLawCaseParties, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveDCasesParties(vLawCaseParties, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesParties(System.IAsyncResult result)
        {
            return base.Channel.EndSaveDCasesParties(result);
        }

        private System.IAsyncResult OnBeginSaveDCasesParties(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the parties entity from index 0 of the array built by SaveDCasesPartiesAsync.
            LawCaseParties vLawCaseParties = ((LawCaseParties)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesParties(vLawCaseParties, callback, asyncState);
        }

        private object[] OnEndSaveDCasesParties(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesParties(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises SaveDCasesPartiesCompleted with the reply; without subscribers the result is
        /// dropped.
        /// </summary>
        private void OnSaveDCasesPartiesCompleted(object state)
        {
            if ((this.SaveDCasesPartiesCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCasesPartiesCompleted(this, new SaveDCasesPartiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveDCasesPartiesAsync(LawCaseParties vLawCaseParties)
        {
            this.SaveDCasesPartiesAsync(vLawCaseParties, null);
        }

        /// <summary>
        /// Starts saving the parties entity; the single-argument overload above forwards here with
        /// a null userState.
        /// </summary>
        public void SaveDCasesPartiesAsync(LawCaseParties vLawCaseParties, object userState)
        {
            if ((this.onBeginSaveDCasesPartiesDelegate == null))
            {
                this.onBeginSaveDCasesPartiesDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesParties);
            }
            if ((this.onEndSaveDCasesPartiesDelegate == null))
            {
                this.onEndSaveDCasesPartiesDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesParties);
            }
            if ((this.onSaveDCasesPartiesCompletedDelegate == null))
            {
                this.onSaveDCasesPartiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesPartiesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDCasesPartiesDelegate, new object[] {
                        vLawCaseParties}, this.onEndSaveDCasesPartiesDelegate, this.onSaveDCasesPartiesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a LawCaseJudge entity to the service over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesJudge(LawCaseJudge vLawLawCaseJudge, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveDCasesJudge(vLawLawCaseJudge, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesJudge(System.IAsyncResult result)
        {
            return base.Channel.EndSaveDCasesJudge(result);
        }

        private System.IAsyncResult OnBeginSaveDCasesJudge(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The parameter name is kept as declared; it is the judge entity stored at index 0.
            LawCaseJudge vLawLawCaseJudge = ((LawCaseJudge)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesJudge(vLawLawCaseJudge, callback, asyncState);
        }

        private object[] OnEndSaveDCasesJudge(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesJudge(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises SaveDCasesJudgeCompleted with the nullable decimal reply, or the error that
        /// occurred.
        /// </summary>
        private void OnSaveDCasesJudgeCompleted(object state)
        {
            if ((this.SaveDCasesJudgeCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCasesJudgeCompleted(this, new SaveDCasesJudgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveDCasesJudgeAsync(LawCaseJudge vLawLawCaseJudge)
        {
            this.SaveDCasesJudgeAsync(vLawLawCaseJudge, null);
        }

        /// <summary>
        /// Builds or reuses the three judge-save delegates, then hands the call to InvokeAsync.
        /// </summary>
        public void SaveDCasesJudgeAsync(LawCaseJudge vLawLawCaseJudge, object userState)
        {
            if ((this.onBeginSaveDCasesJudgeDelegate == null))
            {
                this.onBeginSaveDCasesJudgeDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesJudge);
            }
            if ((this.onEndSaveDCasesJudgeDelegate == null))
            {
                this.onEndSaveDCasesJudgeDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesJudge);
            }
            if ((this.onSaveDCasesJudgeCompletedDelegate == null))
            {
                this.onSaveDCasesJudgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesJudgeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDCasesJudgeDelegate, new object[] {
                        vLawLawCaseJudge}, this.onEndSaveDCasesJudgeDelegate, this.onSaveDCasesJudgeCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a LawCaseLinked entity to be saved, following the same Begin/End shape as the
        /// other save operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesLinked(LawCaseLinked vLawCaseLinked, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveDCasesLinked(vLawCaseLinked, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesLinked(System.IAsyncResult result)
        {
            return base.Channel.EndSaveDCasesLinked(result);
        }

        private System.IAsyncResult OnBeginSaveDCasesLinked(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the linked-case entity packed by SaveDCasesLinkedAsync.
            LawCaseLinked vLawCaseLinked = ((LawCaseLinked)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesLinked(vLawCaseLinked, callback, asyncState);
        }

        private object[] OnEndSaveDCasesLinked(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesLinked(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises SaveDCasesLinkedCompleted when subscribed; e.Error is set instead of a result if
        /// the end step threw.
        /// </summary>
        private void OnSaveDCasesLinkedCompleted(object state)
        {
            if ((this.SaveDCasesLinkedCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCasesLinkedCompleted(this, new SaveDCasesLinkedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveDCasesLinkedAsync(LawCaseLinked vLawCaseLinked)
        {
            this.SaveDCasesLinkedAsync(vLawCaseLinked, null);
        }

        /// <summary>
        /// Starts the linked-case save with caller-supplied userState, which comes back unchanged
        /// in the event args.
        /// </summary>
        public void SaveDCasesLinkedAsync(LawCaseLinked vLawCaseLinked, object userState)
        {
            if ((this.onBeginSaveDCasesLinkedDelegate == null))
            {
                this.onBeginSaveDCasesLinkedDelegate = new System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesLinked);
            }
            if ((this.onEndSaveDCasesLinkedDelegate == null))
            {
                this.onEndSaveDCasesLinkedDelegate = new System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesLinked);
            }
            if ((this.onSaveDCasesLinkedCompletedDelegate == null))
            {
                this.onSaveDCasesLinkedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesLinkedCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDCasesLinkedDelegate, new object[] {
                        vLawCaseLinked}, this.onEndSaveDCasesLinkedDelegate, this.onSaveDCasesLinkedCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a LawCaseWarning entity to the service and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesWarning(LawCaseWarning vLawCaseWarning, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveDCasesWarning(vLawCaseWarning, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesWarning(System.IAsyncResult result)
        {
            return base.Channel.EndSaveDCasesWarning(result);
        }

        /// <summary>
        /// Casts index 0 back to LawCaseWarning and begins the call through the interface member.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDCasesWarning(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            LawCaseWarning vLawCaseWarning = ((LawCaseWarning)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesWarning(vLawCaseWarning, callback, asyncState);
        }

        private object[] OnEndSaveDCasesWarning(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesWarning(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises SaveDCasesWarningCompleted from the state posted by InvokeAsync; nothing happens
        /// if no handler is attached.
        /// </summary>
        private void OnSaveDCasesWarningCompleted(object state)
        {
            if ((this.SaveDCasesWarningCompleted != null))
            {
                System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCasesWarningCompleted(this, new SaveDCasesWarningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the warning save with a null userState.
        /// </summary>
        public void SaveDCasesWarningAsync(LawCaseWarning vLawCaseWarning)
        {
            this.SaveDCasesWarningAsync(vLawCaseWarning, null);
        }
    }
}
