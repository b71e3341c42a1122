/*
 * Exposes inventory-item queries of the hospital service to Silverlight callers as event-based
 * asynchronous operations on svcHospital4Client. Each operation runs one chain. The public
 * ...Async method lazily caches three delegates and hands them, with a boxed argument array, to
 * ClientBase.InvokeAsync. The OnBegin handler unboxes the arguments and calls the explicit Begin
 * member, which forwards to the channel; the OnEnd handler calls End and wraps the result in a
 * one-element object array; the On...Completed handler then raises the matching Completed event.
 * The cached delegate fields are per-instance state shared by every call of the same operation,
 * and results reach callers only through the Completed events, so a handler must be attached
 * before the call finishes.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.HosHospitalService4
{
	public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4
	{
		/// <summary>
		/// End step for ListInvItems, run by InvokeAsync once the Begin call has finished. It calls
		/// EndListInvItems through the interface cast and packs the collection into a one-element
		/// array, because InvokeAsync carries results only as object[].
		/// </summary>
		private object[] OnEndListInvItems(System.IAsyncResult result)
		{
			// If the service call faulted, End throws here; InvokeAsync catches the exception and
			// passes it on as the Error of the completion args instead of letting it escape on the
			// callback thread.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndListInvItems(result);
			// The position matters: the single result sits at index 0 of Results in the completion
			// args built later.
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Completion callback for ListInvItems. InvokeAsync posts it through its AsyncOperation,
		/// so it runs on the synchronization context that was current when ListInvItemsAsync was
		/// called, not on the I/O thread that finished the request.
		/// </summary>
		private void OnListInvItemsCompleted(object state)
		{
			// With no subscriber the outcome, including any error, is dropped without notice;
			// nothing retains it for later.
			if ((this.ListInvItemsCompleted != null))
			{
				// The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync builds,
				// so this cast holds for every call started through ListInvItemsAsync.
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				// Results is the array from OnEndListInvItems, or null when Error is set; the
				// typed args receive the whole array together with Error, Cancelled and the
				// caller's UserState.
				this.ListInvItemsCompleted(this, new RENVAREX.Silverlight.HosHospitalService4.ListInvItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <summary>
		/// Overload without user state; the completion args will then carry null as UserState.
		/// </summary>
		public void ListInvItemsAsync(decimal ListInvItems, int vItmType)
		{
			this.ListInvItemsAsync(ListInvItems, vItmType, null);
		}

		/// <summary>
		/// Starts ListInvItems and returns at once without waiting; the result arrives only through
		/// ListInvItemsCompleted. userState is handed back unchanged in the completion args, which
		/// lets one handler tell overlapping calls apart.
		/// </summary>
		public void ListInvItemsAsync(decimal ListInvItems, int vItmType, object userState)
		{
			// The three delegates are built on the first call and kept in fields, so later calls
			// on the same client instance reuse them rather than allocating new ones each time.
			if ((this.onBeginListInvItemsDelegate == null))
			{
				this.onBeginListInvItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListInvItems);
			}
			if ((this.onEndListInvItemsDelegate == null))
			{
				this.onEndListInvItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListInvItems);
			}
			if ((this.onListInvItemsCompletedDelegate == null))
			{
				// SendOrPostCallback is the shape AsyncOperation.Post needs to deliver the
				// completion on the captured context.
				this.onListInvItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsCompleted);
			}
			// The array order is the contract with OnBeginListInvItems: index 0 is the decimal
			// ListInvItems, index 1 the int vItmType. For example ListInvItemsAsync(5m, 2) boxes
			// {5m, 2}, and swapping the two would fail the unboxing casts.
			base.InvokeAsync(this.onBeginListInvItemsDelegate, new object[] {
                        ListInvItems,
                        vItmType}, this.onEndListInvItemsDelegate, this.onListInvItemsCompletedDelegate, userState);
		}

		/// <summary>
		/// Explicit implementation of the contract's Begin method. It only forwards to the
		/// ClientBase channel, so transport work and transport errors come from there.
		/// EditorBrowsable Advanced hides it from ordinary member listings, steering callers to
		/// ListInvItemsSubAsync.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListInvItemsSub(System.AsyncCallback callback, object asyncState)
		{
			// Accessing base.Channel uses the client's inner channel, so the client must not have
			// been closed or aborted before this call.
			return base.Channel.BeginListInvItemsSub(callback, asyncState);
		}

		/// <summary>
		/// Needs the IAsyncResult returned by BeginListInvItemsSub for the same call; the
		/// collection it yields is what ListInvItemsSubCompleted eventually delivers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListInvItemsSub(System.IAsyncResult result)
		{
			return base.Channel.EndListInvItemsSub(result);
		}

		/// <summary>
		/// ListInvItemsSub takes no arguments, so inValues, which ListInvItemsSubAsync passes as
		/// null, is never read here.
		/// </summary>
		private System.IAsyncResult OnBeginListInvItemsSub(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// The cast to svcHospital4 is required because Begin and End are implemented
			// explicitly and are not reachable as members of this class directly.
			return ((svcHospital4)(this)).BeginListInvItemsSub(callback, asyncState);
		}

		private object[] OnEndListInvItemsSub(System.IAsyncResult result)
		{
			// A fault raised by the service surfaces as an exception from this End call and is
			// turned into the completion Error by InvokeAsync.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndListInvItemsSub(result);
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Delivers the ListInvItemsSub outcome on the context captured when ListInvItemsSubAsync
		/// started the call.
		/// </summary>
		private void OnListInvItemsSubCompleted(object state)
		{
			// Without a handler the returned collection is simply discarded.
			if ((this.ListInvItemsSubCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				// Subscribers read the collection from these args; when Error is non-null Results
				// is null, so a handler should check Error first.
				this.ListInvItemsSubCompleted(this, new RENVAREX.Silverlight.HosHospitalService4.ListInvItemsSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <summary>
		/// Same as the overload below, with null as UserState.
		/// </summary>
		public void ListInvItemsSubAsync()
		{
			this.ListInvItemsSubAsync(null);
		}

		/// <summary>
		/// Fire-and-forget start of ListInvItemsSub; the caller learns the outcome only from
		/// ListInvItemsSubCompleted.
		/// </summary>
		public void ListInvItemsSubAsync(object userState)
		{
			// Same lazy caching as the other operations: one set of delegates per client instance
			// for this operation.
			if ((this.onBeginListInvItemsSubDelegate == null))
			{
				this.onBeginListInvItemsSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListInvItemsSub);
			}
			if ((this.onEndListInvItemsSubDelegate == null))
			{
				this.onEndListInvItemsSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListInvItemsSub);
			}
			if ((this.onListInvItemsSubCompletedDelegate == null))
			{
				this.onListInvItemsSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsSubCompleted);
			}
			// Passing null as the argument array works only because OnBeginListInvItemsSub never
			// indexes it; adding a parameter would require both sides to change together.
			base.InvokeAsync(this.onBeginListInvItemsSubDelegate, null, this.onEndListInvItemsSubDelegate, this.onListInvItemsSubCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the per-item store-quantity request with the item id straight to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListInvItemsStoresQuantityV(decimal vItm_Id, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginListInvItemsStoresQuantityV(vItm_Id, callback, asyncState);
		}

		/// <summary>
		/// Unlike the other list calls, this one yields rows as Dictionary&lt;string, object&gt;,
		/// so callers must read each value by key and cast it themselves.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListInvItemsStoresQuantityV(System.IAsyncResult result)
		{
			return base.Channel.EndListInvItemsStoresQuantityV(result);
		}

		/// <summary>
		/// Rebuilds the typed argument from the array that ListInvItemsStoresQuantityVAsync built.
		/// </summary>
		private System.IAsyncResult OnBeginListInvItemsStoresQuantityV(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Unboxing demands the exact type: the element must have been boxed as decimal, which
			// the public method's signature ensures; a boxed int at this position would throw
			// InvalidCastException.
			decimal vItm_Id = ((decimal)(inValues[0]));
			return ((svcHospital4)(this)).BeginListInvItemsStoresQuantityV(vItm_Id, callback, asyncState);
		}

		private object[] OnEndListInvItemsStoresQuantityV(System.IAsyncResult result)
		{
			// The collection of dictionaries passes through untouched; no keys are checked at this
			// step.
			System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> retVal = ((svcHospital4)(this)).EndListInvItemsStoresQuantityV(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Raises ListInvItemsStoresQuantityVCompleted on the context captured at call time, or
		/// does nothing when no handler is attached.
		/// </summary>
		private void OnListInvItemsStoresQuantityVCompleted(object state)
		{
			if ((this.ListInvItemsStoresQuantityVCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				// The args carry Results, Error, Cancelled and UserState exactly as InvokeAsync
				// reported them.
				this.ListInvItemsStoresQuantityVCompleted(this, new RENVAREX.Silverlight.HosHospitalService4.ListInvItemsStoresQuantityVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <summary>
		/// Convenience form; UserState in the completion args will be null.
		/// </summary>
		public void ListInvItemsStoresQuantityVAsync(decimal vItm_Id)
		{
			this.ListInvItemsStoresQuantityVAsync(vItm_Id, null);
		}

		/// <summary>
		/// Queues the quantity query for vItm_Id and returns immediately; several calls may be in
		/// flight at once, and only userState tells their completions apart.
		/// </summary>
		public void ListInvItemsStoresQuantityVAsync(decimal vItm_Id, object userState)
		{
			if ((this.onBeginListInvItemsStoresQuantityVDelegate == null))
			{
				this.onBeginListInvItemsStoresQuantityVDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListInvItemsStoresQuantityV);
			}
			if ((this.onEndListInvItemsStoresQuantityVDelegate == null))
			{
				this.onEndListInvItemsStoresQuantityVDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListInvItemsStoresQuantityV);
			}
			if ((this.onListInvItemsStoresQuantityVCompletedDelegate == null))
			{
				this.onListInvItemsStoresQuantityVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsStoresQuantityVCompleted);
			}
			// The single-element array {vItm_Id} is what OnBeginListInvItemsStoresQuantityV reads
			// back at index 0.
			base.InvokeAsync(this.onBeginListInvItemsStoresQuantityVDelegate, new object[] {
                        vItm_Id}, this.onEndListInvItemsStoresQuantityVDelegate, this.onListInvItemsStoresQuantityVCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the account-reference request for one item to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListInvItemsAccRef_Accounts(decimal vItm_Id, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginListInvItemsAccRef_Accounts(vItm_Id, callback, asyncState);
		}

		/// <summary>
		/// Yields InvItemsAccRef_Accounts entities from the OtherEntities namespace rather than the
		/// INV namespace used by most calls here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListInvItemsAccRef_Accounts(System.IAsyncResult result)
		{
			return base.Channel.EndListInvItemsAccRef_Accounts(result);
		}

		private System.IAsyncResult OnBeginListInvItemsAccRef_Accounts(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Reads back the decimal boxed by ListInvItemsAccRef_AccountsAsync; the index and type
			// must match what that method puts in the array.
			decimal vItm_Id = ((decimal)(inValues[0]));
			return ((svcHospital4)(this)).BeginListInvItemsAccRef_Accounts(vItm_Id, callback, asyncState);
		}

		private object[] OnEndListInvItemsAccRef_Accounts(System.IAsyncResult result)
		{
			// Any fault from the service is thrown here and reported to the Completed handler as
			// Error.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> retVal = ((svcHospital4)(this)).EndListInvItemsAccRef_Accounts(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Runs on the caller's captured context; the check below means an unsubscribed client
		/// loses the result.
		/// </summary>
		private void OnListInvItemsAccRef_AccountsCompleted(object state)
		{
			if ((this.ListInvItemsAccRef_AccountsCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				// Wraps the raw results into the operation-specific args type that subscribers
				// consume.
				this.ListInvItemsAccRef_AccountsCompleted(this, new RENVAREX.Silverlight.HosHospitalService4.ListInvItemsAccRef_AccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void ListInvItemsAccRef_AccountsAsync(decimal vItm_Id)
		{
			this.ListInvItemsAccRef_AccountsAsync(vItm_Id, null);
		}

		/// <summary>
		/// Starts the account lookup for vItm_Id; the reply arrives only through
		/// ListInvItemsAccRef_AccountsCompleted, carrying userState unchanged.
		/// </summary>
		public void ListInvItemsAccRef_AccountsAsync(decimal vItm_Id, object userState)
		{
			if ((this.onBeginListInvItemsAccRef_AccountsDelegate == null))
			{
				this.onBeginListInvItemsAccRef_AccountsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListInvItemsAccRef_Accounts);
			}
			if ((this.onEndListInvItemsAccRef_AccountsDelegate == null))
			{
				this.onEndListInvItemsAccRef_AccountsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListInvItemsAccRef_Accounts);
			}
			if ((this.onListInvItemsAccRef_AccountsCompletedDelegate == null))
			{
				this.onListInvItemsAccRef_AccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsAccRef_AccountsCompleted);
			}
			// The item id travels boxed at index 0 of the argument array.
			base.InvokeAsync(this.onBeginListInvItemsAccRef_AccountsDelegate, new object[] {
                        vItm_Id}, this.onEndListInvItemsAccRef_AccountsDelegate, this.onListInvItemsAccRef_AccountsCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the unit-list request for the given item to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListInvItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginListInvItemsUnits(vItm_Id, callback, asyncState);
		}

		/// <summary>
		/// Must be paired with the IAsyncResult from BeginListInvItemsUnits for the same call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListInvItemsUnits(System.IAsyncResult result)
		{
			return base.Channel.EndListInvItemsUnits(result);
		}

		private System.IAsyncResult OnBeginListInvItemsUnits(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 holds the decimal boxed by ListInvItemsUnitsAsync.
			decimal vItm_Id = ((decimal)(inValues[0]));
			return ((svcHospital4)(this)).BeginListInvItemsUnits(vItm_Id, callback, asyncState);
		}

		private object[] OnEndListInvItemsUnits(System.IAsyncResult result)
		{
			// The InvItemsUnits collection becomes element 0 of the result array.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> retVal = ((svcHospital4)(this)).EndListInvItemsUnits(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Delivers the units result on the context that was current when ListInvItemsUnitsAsync
		/// ran.
		/// </summary>
		private void OnListInvItemsUnitsCompleted(object state)
		{
			if ((this.ListInvItemsUnitsCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				this.ListInvItemsUnitsCompleted(this, new RENVAREX.Silverlight.HosHospitalService4.ListInvItemsUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <summary>
		/// No user state; completion args get null.
		/// </summary>
		public void ListInvItemsUnitsAsync(decimal vItm_Id)
		{
			this.ListInvItemsUnitsAsync(vItm_Id, null);
		}

		/// <summary>
		/// Asynchronous start of the units query for one item; returns before any network work
		/// completes.
		/// </summary>
		public void ListInvItemsUnitsAsync(decimal vItm_Id, object userState)
		{
			if ((this.onBeginListInvItemsUnitsDelegate == null))
			{
				this.onBeginListInvItemsUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListInvItemsUnits);
			}
			if ((this.onEndListInvItemsUnitsDelegate == null))
			{
				this.onEndListInvItemsUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListInvItemsUnits);
			}
			if ((this.onListInvItemsUnitsCompletedDelegate == null))
			{
				this.onListInvItemsUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsUnitsCompleted);
			}
			// For example ListInvItemsUnitsAsync(7m) passes {7m}, which OnBeginListInvItemsUnits
			// unboxes back to 7m.
			base.InvokeAsync(this.onBeginListInvItemsUnitsDelegate, new object[] {
                        vItm_Id}, this.onEndListInvItemsUnitsDelegate, this.onListInvItemsUnitsCompletedDelegate, userState);
		}

		/// <summary>
		/// Sends the item number string to the channel's IsItmNumExistAll operation.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginIsItmNumExistAll(string vItmNum, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginIsItmNumExistAll(vItmNum, callback, asyncState);
		}

		/// <summary>
		/// Returns an int from the service rather than a collection; this code does not interpret
		/// the value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		int RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndIsItmNumExistAll(System.IAsyncResult result)
		{
			return base.Channel.EndIsItmNumExistAll(result);
		}

		private System.IAsyncResult OnBeginIsItmNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// The string cast accepts a null element, so a null vItmNum passes through to the
			// channel unchanged.
			string vItmNum = ((string)(inValues[0]));
			return ((svcHospital4)(this)).BeginIsItmNumExistAll(vItmNum, callback, asyncState);
		}

		private object[] OnEndIsItmNumExistAll(System.IAsyncResult result)
		{
			// The int is boxed into the result array; subscribers receive it as object inside the
			// completion args.
			int retVal = ((svcHospital4)(this)).EndIsItmNumExistAll(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Raises IsItmNumExistAllCompleted on the captured context when a handler is attached.
		/// </summary>
		private void OnIsItmNumExistAllCompleted(object state)
		{
			if ((this.IsItmNumExistAllCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				// When Error is set, Results is null, so the int is not available to the handler
				// in that case.
				this.IsItmNumExistAllCompleted(this, new IsItmNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void IsItmNumExistAllAsync(string vItmNum)
		{
			this.IsItmNumExistAllAsync(vItmNum, null);
		}

		/// <summary>
		/// Starts the IsItmNumExistAll check for vItmNum; the answer reaches the caller only
		/// through the Completed event.
		/// </summary>
		public void IsItmNumExistAllAsync(string vItmNum, object userState)
		{
			if ((this.onBeginIsItmNumExistAllDelegate == null))
			{
				this.onBeginIsItmNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginIsItmNumExistAll);
			}
			if ((this.onEndIsItmNumExistAllDelegate == null))
			{
				this.onEndIsItmNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndIsItmNumExistAll);
			}
			if ((this.onIsItmNumExistAllCompletedDelegate == null))
			{
				this.onIsItmNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistAllCompleted);
			}
			// vItmNum goes into the array as a reference, so index 0 holds the same string
			// instance the caller passed.
			base.InvokeAsync(this.onBeginIsItmNumExistAllDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistAllDelegate, this.onIsItmNumExistAllCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the sub-item count request for vItmMainID to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginSubItemsCount(vItmMainID, callback, asyncState);
		}

		/// <summary>
		/// The count comes back as an int from the service; no range check is applied here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		int RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSubItemsCount(System.IAsyncResult result)
		{
			return base.Channel.EndSubItemsCount(result);
		}

		private System.IAsyncResult OnBeginSubItemsCount(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Unboxes the decimal that SubItemsCountAsync placed at index 0.
			decimal vItmMainID = ((decimal)(inValues[0]));
			return ((svcHospital4)(this)).BeginSubItemsCount(vItmMainID, callback, asyncState);
		}

		private object[] OnEndSubItemsCount(System.IAsyncResult result)
		{
			// A fault during the call is thrown here and reported as Error instead of a count.
			int retVal = ((svcHospital4)(this)).EndSubItemsCount(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Passes the boxed count to SubItemsCountCompleted subscribers on the captured context.
		/// </summary>
		private void OnSubItemsCountCompleted(object state)
		{
			if ((this.SubItemsCountCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				this.SubItemsCountCompleted(this, new SubItemsCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void SubItemsCountAsync(decimal vItmMainID)
		{
			this.SubItemsCountAsync(vItmMainID, null);
		}

		/// <summary>
		/// Asynchronous start of the count for vItmMainID; overlapping calls are told apart by
		/// userState.
		/// </summary>
		public void SubItemsCountAsync(decimal vItmMainID, object userState)
		{
			if ((this.onBeginSubItemsCountDelegate == null))
			{
				this.onBeginSubItemsCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginSubItemsCount);
			}
			if ((this.onEndSubItemsCountDelegate == null))
			{
				this.onEndSubItemsCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndSubItemsCount);
			}
			if ((this.onSubItemsCountCompletedDelegate == null))
			{
				this.onSubItemsCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubItemsCountCompleted);
			}
			// One-element array {vItmMainID}, read back by OnBeginSubItemsCount.
			base.InvokeAsync(this.onBeginSubItemsCountDelegate, new object[] {
                        vItmMainID}, this.onEndSubItemsCountDelegate, this.onSubItemsCountCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the IsItmNumExistMain check for the given item number to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginIsItmNumExistMain(vItmNum, callback, asyncState);
		}

		/// <summary>
		/// Returns the service's int unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		int RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndIsItmNumExistMain(System.IAsyncResult result)
		{
			return base.Channel.EndIsItmNumExistMain(result);
		}

		private System.IAsyncResult OnBeginIsItmNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// A null vItmNum survives the string cast and reaches the channel as null.
			string vItmNum = ((string)(inValues[0]));
			return ((svcHospital4)(this)).BeginIsItmNumExistMain(vItmNum, callback, asyncState);
		}

		private object[] OnEndIsItmNumExistMain(System.IAsyncResult result)
		{
			// The int is boxed as element 0 of the result array.
			int retVal = ((svcHospital4)(this)).EndIsItmNumExistMain(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Delivers the IsItmNumExistMain result to subscribers, or drops it when none are
		/// attached.
		/// </summary>
		private void OnIsItmNumExistMainCompleted(object state)
		{
			if ((this.IsItmNumExistMainCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				this.IsItmNumExistMainCompleted(this, new IsItmNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void IsItmNumExistMainAsync(string vItmNum)
		{
			this.IsItmNumExistMainAsync(vItmNum, null);
		}

		/// <summary>
		/// Starts the IsItmNumExistMain check; the result arrives through
		/// IsItmNumExistMainCompleted with userState attached.
		/// </summary>
		public void IsItmNumExistMainAsync(string vItmNum, object userState)
		{
			if ((this.onBeginIsItmNumExistMainDelegate == null))
			{
				this.onBeginIsItmNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginIsItmNumExistMain);
			}
			if ((this.onEndIsItmNumExistMainDelegate == null))
			{
				this.onEndIsItmNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndIsItmNumExistMain);
			}
			if ((this.onIsItmNumExistMainCompletedDelegate == null))
			{
				this.onIsItmNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistMainCompleted);
			}
			// vItmNum sits at index 0, matching what OnBeginIsItmNumExistMain reads.
			base.InvokeAsync(this.onBeginIsItmNumExistMainDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistMainDelegate, this.onIsItmNumExistMainCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the IsItmNumExistSub check for the given item number to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginIsItmNumExistSub(vItmNum, callback, asyncState);
		}

		/// <summary>
		/// Pairs with BeginIsItmNumExistSub and returns its int result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		int RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndIsItmNumExistSub(System.IAsyncResult result)
		{
			return base.Channel.EndIsItmNumExistSub(result);
		}
		private System.IAsyncResult OnBeginIsItmNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Reads the string argument from index 0 of the array built by IsItmNumExistSubAsync.
			string vItmNum = ((string)(inValues[0]));
			return ((svcHospital4)(this)).BeginIsItmNumExistSub(vItmNum, callback, asyncState);
		}

		private object[] OnEndIsItmNumExistSub(System.IAsyncResult result)
		{
			// The int result is boxed for transport through InvokeAsync.
			int retVal = ((svcHospital4)(this)).EndIsItmNumExistSub(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Raises IsItmNumExistSubCompleted on the context captured when the call started.
		/// </summary>
		private void OnIsItmNumExistSubCompleted(object state)
		{
			if ((this.IsItmNumExistSubCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				this.IsItmNumExistSubCompleted(this, new IsItmNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void IsItmNumExistSubAsync(string vItmNum)
		{
			this.IsItmNumExistSubAsync(vItmNum, null);
		}

		/// <summary>
		/// Starts the IsItmNumExistSub check and returns immediately; the result arrives only
		/// through the Completed event.
		/// </summary>
		public void IsItmNumExistSubAsync(string vItmNum, object userState)
		{
			if ((this.onBeginIsItmNumExistSubDelegate == null))
			{
				this.onBeginIsItmNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginIsItmNumExistSub);
			}
			if ((this.onEndIsItmNumExistSubDelegate == null))
			{
				this.onEndIsItmNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndIsItmNumExistSub);
			}
			if ((this.onIsItmNumExistSubCompletedDelegate == null))
			{
				this.onIsItmNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistSubCompleted);
			}
			// The argument array holds only vItmNum.
			base.InvokeAsync(this.onBeginIsItmNumExistSubDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistSubDelegate, this.onIsItmNumExistSubCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the lookup by item number and type to the channel, in that argument order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetItmFromItmNumSub(string vItmNum, int vItmType, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetItmFromItmNumSub(vItmNum, vItmType, callback, asyncState);
		}

		/// <summary>
		/// Returns InvItems rows; the number of rows depends on the service.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetItmFromItmNumSub(System.IAsyncResult result)
		{
			return base.Channel.EndGetItmFromItmNumSub(result);
		}

		/// <summary>
		/// Rebuilds two typed arguments from the array, so it depends on both the order and the
		/// types used in GetItmFromItmNumSubAsync.
		/// </summary>
		private System.IAsyncResult OnBeginGetItmFromItmNumSub(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string vItmNum = ((string)(inValues[0]));
			// Unboxing to int fails if the element was boxed as any other numeric type; the public
			// method's int parameter prevents that.
			int vItmType = ((int)(inValues[1]));
			return ((svcHospital4)(this)).BeginGetItmFromItmNumSub(vItmNum, vItmType, callback, asyncState);
		}

		private object[] OnEndGetItmFromItmNumSub(System.IAsyncResult result)
		{
			// The matched items become element 0 of the result array.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmFromItmNumSub(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Delivers the lookup result on the captured context when a handler is attached.
		/// </summary>
		private void OnGetItmFromItmNumSubCompleted(object state)
		{
			if ((this.GetItmFromItmNumSubCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				this.GetItmFromItmNumSubCompleted(this, new GetItmFromItmNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void GetItmFromItmNumSubAsync(string vItmNum, int vItmType)
		{
			this.GetItmFromItmNumSubAsync(vItmNum, vItmType, null);
		}

		/// <summary>
		/// Starts the lookup for vItmNum and vItmType; both values and userState travel with the
		/// call.
		/// </summary>
		public void GetItmFromItmNumSubAsync(string vItmNum, int vItmType, object userState)
		{
			if ((this.onBeginGetItmFromItmNumSubDelegate == null))
			{
				this.onBeginGetItmFromItmNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmFromItmNumSub);
			}
			if ((this.onEndGetItmFromItmNumSubDelegate == null))
			{
				this.onEndGetItmFromItmNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetItmFromItmNumSub);
			}
			if ((this.onGetItmFromItmNumSubCompletedDelegate == null))
			{
				this.onGetItmFromItmNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumSubCompleted);
			}
			// For example GetItmFromItmNumSubAsync("X1", 3) builds {"X1", 3};
			// OnBeginGetItmFromItmNumSub reads index 0 as string and index 1 as int, so reordering
			// either side breaks the casts.
			base.InvokeAsync(this.onBeginGetItmFromItmNumSubDelegate, new object[] {
                        vItmNum,
                        vItmType}, this.onEndGetItmFromItmNumSubDelegate, this.onGetItmFromItmNumSubCompletedDelegate, userState);
		}

		/// <summary>
		/// Forwards the lookup by item id to the channel; the id is nullable, so null reaches the
		/// service as-is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetItmFromItmId(vItmId, callback, asyncState);
		}

		/// <summary>
		/// Must be paired with the IAsyncResult from BeginGetItmFromItmId for the same call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetItmFromItmId(System.IAsyncResult result)
		{
			return base.Channel.EndGetItmFromItmId(result);
		}

		private System.IAsyncResult OnBeginGetItmFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Unboxing to decimal? accepts both a boxed decimal and a null element, so a missing
			// id passes through without an exception.
			System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
			return ((svcHospital4)(this)).BeginGetItmFromItmId(vItmId, callback, asyncState);
		}

		private object[] OnEndGetItmFromItmId(System.IAsyncResult result)
		{
			// The resulting InvItems collection becomes element 0 of the result array.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmFromItmId(result);
			return new object[] {
                        retVal};
		}

		/// <summary>
		/// Raises GetItmFromItmIdCompleted with the boxed results when a handler is attached;
		/// otherwise the outcome is dropped.
		/// </summary>
		private void OnGetItmFromItmIdCompleted(object state)
		{
			if ((this.GetItmFromItmIdCompleted != null))
			{
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
				// The args carry Results, Error, Cancelled and UserState from InvokeAsync; Results
				// is null when Error is set.
				this.GetItmFromItmIdCompleted(this, new GetItmFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
	}
}
