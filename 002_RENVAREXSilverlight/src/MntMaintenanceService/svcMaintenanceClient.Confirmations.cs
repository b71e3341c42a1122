/*
 * Gives Silverlight callers an event-based, asynchronous way to call the svcMaintenance service's
 * Begin/End operations on one partial client class. Each operation follows the same chain. A
 * public XAsync method packs its arguments into an object array and hands three cached delegates
 * to ClientBase.InvokeAsync. OnBeginX unpacks the array by position and starts the Begin call on
 * the channel, and OnEndX finishes it and wraps the single result in a one-element array.
 * OnXCompleted then raises the public XCompleted event with that array, the error, the cancel flag
 * and the caller's user state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.MNT;
using System.Threading;

namespace RENVAREX.Silverlight.MntMaintenanceService
{
	#region service contract

	public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance
	{
        #region service_operation_methods

	    #region service_method_BeginGetVchrIdInstPayment

		/// <summary>
		/// Runs as the BeginOperationDelegate for GetVchrIdInstPayment, so inValues is exactly the
		/// array built in GetVchrIdInstPaymentAsync and is read by the same positions.
		/// </summary>
		private System.IAsyncResult OnBeginGetVchrIdInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 must stay the instalment payment number string; the packing order in
			// GetVchrIdInstPaymentAsync and this unpacking order have to change together.
			string vInstPayNum = ((string)(inValues[0]));
			// An unboxing cast, so the boxed value must be a decimal; the typed Async signature
			// ensures this, and any other numeric type here would throw InvalidCastException.
			decimal vchrTypeId = ((decimal)(inValues[1]));
			// The cast to svcMaintenance reaches the interface's Begin member, because these
			// Begin/End methods are implemented explicitly and are not callable on the class
			// itself.
			return ((svcMaintenance)(this)).BeginGetVchrIdInstPayment(vInstPayNum, vchrTypeId, callback, asyncState);
		}
		
		/// <summary>
		/// Called by ClientBase once the service reply arrives; any exception thrown by the End
		/// call is caught by the async machinery and later surfaces as Error in the completed event
		/// instead of propagating here.
		/// </summary>
		private object[] OnEndGetVchrIdInstPayment(System.IAsyncResult result)
		{
			System.Collections.Generic.Dictionary<string, object> retVal = ((svcMaintenance)(this)).EndGetVchrIdInstPayment(result);
			// Wrapping the dictionary as element 0 is the contract the completed event args rely
			// on, since they receive the whole array as Results.
			return new object[] {retVal};
		}
		
		/// <summary>
		/// Receives the InvokeAsyncCompletedEventArgs that ClientBase posts through the
		/// synchronization context captured when the call started, so handlers run on the caller's
		/// thread context, typically the UI thread.
		/// </summary>
		private void OnGetVchrIdInstPaymentCompleted(object state)
		{
			// With no subscribers the result is simply dropped; the call still went to the
			// service, so subscribe before calling GetVchrIdInstPaymentAsync.
			if ((this.GetVchrIdInstPaymentCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Forwards Results, Error, Cancelled and UserState unchanged into the
				// operation-specific args type handed to subscribers.
				this.GetVchrIdInstPaymentCompleted(this, new GetVchrIdInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Convenience overload with a null userState; with concurrent calls, subscribers then
		/// cannot tell which request a completion belongs to.
		/// </summary>
		public void GetVchrIdInstPaymentAsync(string vInstPayNum, decimal vchrTypeId) 
		{
			this.GetVchrIdInstPaymentAsync(vInstPayNum, vchrTypeId, null);
		}
		
		/// <summary>
		/// Creates the three delegates the first time they are needed and keeps them in instance
		/// fields, so later calls reuse them instead of allocating new ones.
		/// </summary>
		public void GetVchrIdInstPaymentAsync(string vInstPayNum, decimal vchrTypeId, object userState) 
		{
			if ((this.onBeginGetVchrIdInstPaymentDelegate == null))
			{
				this.onBeginGetVchrIdInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetVchrIdInstPayment);
		    }
			if ((this.onEndGetVchrIdInstPaymentDelegate == null))
			{
				this.onEndGetVchrIdInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetVchrIdInstPayment);
			}
			if ((onGetVchrIdInstPaymentCompletedDelegate == null))
			{
				this.onGetVchrIdInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdInstPaymentCompleted);
			}
			// Starts the operation without blocking; the argument array order here must match the
			// indices read in OnBeginGetVchrIdInstPayment, and userState comes back untouched as
			// UserState in the completed event.
			base.InvokeAsync(this.onBeginGetVchrIdInstPaymentDelegate, new object[] {vInstPayNum, vchrTypeId}, this.onEndGetVchrIdInstPaymentDelegate, this.onGetVchrIdInstPaymentCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginGetInvIdInstPayment

		/// <summary>
		/// Explicit interface implementation hidden from normal IntelliSense by EditorBrowsable
		/// Advanced; it is the raw Begin half the event-based wrapper below builds on.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginGetInvIdInstPayment(string instPayNumInv, System.AsyncCallback callback, object asyncState)
		{
			// Delegates directly to the channel proxy, which sends the request and calls callback
			// when the reply is ready.
			return base.Channel.BeginGetInvIdInstPayment(instPayNumInv, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Collections.Generic.Dictionary<string, object> svcMaintenance.EndGetInvIdInstPayment(System.IAsyncResult result)
		{
			// Must be given the IAsyncResult returned by the matching Begin call; the result is a
			// string-keyed dictionary of loosely typed values.
			return base.Channel.EndGetInvIdInstPayment(result);
		}
		
		/// <summary>
		/// Index 0 carries the only argument, the invoice instalment payment number, as packed by
		/// GetInvIdInstPaymentAsync.
		/// </summary>
		private System.IAsyncResult OnBeginGetInvIdInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			string instPayNumInv = ((string)(inValues[0]));
			return ((svcMaintenance)(this)).BeginGetInvIdInstPayment(instPayNumInv, callback, asyncState);
		}
		
		private object[] OnEndGetInvIdInstPayment(System.IAsyncResult result)
		{
			System.Collections.Generic.Dictionary<string, object> retVal = ((svcMaintenance)(this)).EndGetInvIdInstPayment(result);
			// A one-element array, so subscribers find the dictionary at Results[0].
			return new object[] {retVal};
		}
		
		/// <summary>
		/// Same dispatch rule as the other completion handlers: nothing happens unless
		/// GetInvIdInstPaymentCompleted has a handler.
		/// </summary>
		private void OnGetInvIdInstPaymentCompleted(object state)
		{
			if ((this.GetInvIdInstPaymentCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				this.GetInvIdInstPaymentCompleted(this, new GetInvIdInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Passes null as userState to the full overload.
		/// </summary>
		public void GetInvIdInstPaymentAsync(string instPayNumInv) 
		{
			this.GetInvIdInstPaymentAsync(instPayNumInv, null);
		}
		
		/// <summary>
		/// Lazily builds and caches the begin, end and completion delegates, then starts the call.
		/// </summary>
		public void GetInvIdInstPaymentAsync(string instPayNumInv, object userState) 
		{
			if ((this.onBeginGetInvIdInstPaymentDelegate == null))
			{
				this.onBeginGetInvIdInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInvIdInstPayment);
		    }
			if ((this.onEndGetInvIdInstPaymentDelegate == null))
			{
				this.onEndGetInvIdInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetInvIdInstPayment);
			}
			if ((onGetInvIdInstPaymentCompletedDelegate == null))
			{
				this.onGetInvIdInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvIdInstPaymentCompleted);
			}
			// The single-element array here pairs with inValues[0] in OnBeginGetInvIdInstPayment.
			base.InvokeAsync(this.onBeginGetInvIdInstPaymentDelegate, new object[] {instPayNumInv}, this.onEndGetInvIdInstPaymentDelegate, this.onGetInvIdInstPaymentCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginSaveMMntConfirm

		/// <summary>
		/// Sends one MntMaintenanceD entity to the service; the entity travels in serialized form,
		/// so changes the service makes are not seen on the caller's object.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginSaveMMntConfirm(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginSaveMMntConfirm(vMntMaintenanceD, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Nullable<int> svcMaintenance.EndSaveMMntConfirm(System.IAsyncResult result)
		{
			// Returns a nullable int, so a null reply is a valid outcome distinct from zero.
			return base.Channel.EndSaveMMntConfirm(result);
		}
		
		private System.IAsyncResult OnBeginSaveMMntConfirm(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 must be the MntMaintenanceD instance; a null entity passes through the
			// reference cast and reaches the service as null.
			RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD = ((RENVAREX.Entities.MNT.MntMaintenanceD)(inValues[0]));
			return ((svcMaintenance)(this)).BeginSaveMMntConfirm(vMntMaintenanceD, callback, asyncState);
		}
		
		private object[] OnEndSaveMMntConfirm(System.IAsyncResult result)
		{
			System.Nullable<int> retVal = ((svcMaintenance)(this)).EndSaveMMntConfirm(result);
			// A null int? boxes to a null reference, so Results[0] is null rather than a boxed
			// zero in that case.
			return new object[] {retVal};
		}
		
		private void OnSaveMMntConfirmCompleted(object state)
		{
			if ((this.SaveMMntConfirmCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// SaveMMntConfirmCompleted receives the boxed nullable result along with any error
				// or cancellation.
				this.SaveMMntConfirmCompleted(this, new SaveMMntConfirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SaveMMntConfirmAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD) 
		{
			this.SaveMMntConfirmAsync(vMntMaintenanceD, null);
		}
		
		/// <summary>
		/// Creates the delegates once per client instance, then queues the save through
		/// InvokeAsync.
		/// </summary>
		public void SaveMMntConfirmAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, object userState) 
		{
			if ((this.onBeginSaveMMntConfirmDelegate == null))
			{
				this.onBeginSaveMMntConfirmDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveMMntConfirm);
		    }
			if ((this.onEndSaveMMntConfirmDelegate == null))
			{
				this.onEndSaveMMntConfirmDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveMMntConfirm);
			}
			if ((onSaveMMntConfirmCompletedDelegate == null))
			{
				this.onSaveMMntConfirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMMntConfirmCompleted);
			}
			// userState flows through unchanged and comes back as UserState, which lets one
			// handler tell overlapping saves apart.
			base.InvokeAsync(this.onBeginSaveMMntConfirmDelegate, new object[] {vMntMaintenanceD}, this.onEndSaveMMntConfirmDelegate, this.onSaveMMntConfirmCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginSaveSalesManMntConfirm

		/// <summary>
		/// Sends a collection of nullable decimal ids together with a nullable salesman id in one
		/// request.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginSaveSalesManMntConfirm(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsMntDIdsSalesManSave, System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginSaveSalesManMntConfirm(vObsMntDIdsSalesManSave, vSalesManId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    int svcMaintenance.EndSaveSalesManMntConfirm(System.IAsyncResult result)
		{
			// Unlike SaveMMntConfirm the result is a non-nullable int, so Results[0] is always a
			// boxed int after a successful call.
			return base.Channel.EndSaveSalesManMntConfirm(result);
		}
		
		private System.IAsyncResult OnBeginSaveSalesManMntConfirm(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 is the ObservableCollection of nullable ids exactly as the caller passed it.
			System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsMntDIdsSalesManSave = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(inValues[0]));
			// Casting a null object to Nullable<decimal> yields a null value instead of throwing,
			// so a missing salesman id passes through safely.
			System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[1]));
			return ((svcMaintenance)(this)).BeginSaveSalesManMntConfirm(vObsMntDIdsSalesManSave, vSalesManId, callback, asyncState);
		}
		
		private object[] OnEndSaveSalesManMntConfirm(System.IAsyncResult result)
		{
			// The int is boxed into the array; subscribers unbox it from Results[0].
			int retVal = ((svcMaintenance)(this)).EndSaveSalesManMntConfirm(result);
			return new object[] {retVal};
		}
		
		private void OnSaveSalesManMntConfirmCompleted(object state)
		{
			if ((this.SaveSalesManMntConfirmCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Raised only when SaveSalesManMntConfirmCompleted has subscribers.
				this.SaveSalesManMntConfirmCompleted(this, new SaveSalesManMntConfirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SaveSalesManMntConfirmAsync(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsMntDIdsSalesManSave, System.Nullable<decimal> vSalesManId) 
		{
			this.SaveSalesManMntConfirmAsync(vObsMntDIdsSalesManSave, vSalesManId, null);
		}
		
		/// <summary>
		/// Same lazy delegate setup; both arguments are packed in the order
		/// OnBeginSaveSalesManMntConfirm reads them.
		/// </summary>
		public void SaveSalesManMntConfirmAsync(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsMntDIdsSalesManSave, System.Nullable<decimal> vSalesManId, object userState) 
		{
			if ((this.onBeginSaveSalesManMntConfirmDelegate == null))
			{
				this.onBeginSaveSalesManMntConfirmDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveSalesManMntConfirm);
		    }
			if ((this.onEndSaveSalesManMntConfirmDelegate == null))
			{
				this.onEndSaveSalesManMntConfirmDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveSalesManMntConfirm);
			}
			if ((onSaveSalesManMntConfirmCompletedDelegate == null))
			{
				this.onSaveSalesManMntConfirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalesManMntConfirmCompleted);
			}
			// Index 0 is the id collection and index 1 the salesman id; swapping either side would
			// make the reference cast fail at run time.
			base.InvokeAsync(this.onBeginSaveSalesManMntConfirmDelegate, new object[] {vObsMntDIdsSalesManSave, vSalesManId}, this.onEndSaveSalesManMntConfirmDelegate, this.onSaveSalesManMntConfirmCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginDeleteMntConfirm

		/// <summary>
		/// Sends a collection of DeletedEntityInfo records describing what is to be deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginDeleteMntConfirm(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginDeleteMntConfirm(vDeletedEntitiesInfo, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Nullable<decimal> svcMaintenance.EndDeleteMntConfirm(System.IAsyncResult result)
		{
			// Returns a nullable decimal; a null reply boxes to a null Results[0].
			return base.Channel.EndDeleteMntConfirm(result);
		}
		
		private System.IAsyncResult OnBeginDeleteMntConfirm(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// The whole collection travels at index 0.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
			return ((svcMaintenance)(this)).BeginDeleteMntConfirm(vDeletedEntitiesInfo, callback, asyncState);
		}
		
		private object[] OnEndDeleteMntConfirm(System.IAsyncResult result)
		{
			System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndDeleteMntConfirm(result);
			// Single-element wrap consumed by DeleteMntConfirmCompletedEventArgs.
			return new object[] {retVal};
		}
		
		private void OnDeleteMntConfirmCompleted(object state)
		{
			if ((this.DeleteMntConfirmCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Subscribers get the result together with Error, Cancelled and UserState.
				this.DeleteMntConfirmCompleted(this, new DeleteMntConfirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void DeleteMntConfirmAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) 
		{
			this.DeleteMntConfirmAsync(vDeletedEntitiesInfo, null);
		}
		
		/// <summary>
		/// Caches the delegates on first use and starts the delete through InvokeAsync.
		/// </summary>
		public void DeleteMntConfirmAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) 
		{
			if ((this.onBeginDeleteMntConfirmDelegate == null))
			{
				this.onBeginDeleteMntConfirmDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteMntConfirm);
		    }
			if ((this.onEndDeleteMntConfirmDelegate == null))
			{
				this.onEndDeleteMntConfirmDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteMntConfirm);
			}
			if ((onDeleteMntConfirmCompletedDelegate == null))
			{
				this.onDeleteMntConfirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntConfirmCompleted);
			}
			// The array holds one element, matching inValues[0] in OnBeginDeleteMntConfirm.
			base.InvokeAsync(this.onBeginDeleteMntConfirmDelegate, new object[] {vDeletedEntitiesInfo}, this.onEndDeleteMntConfirmDelegate, this.onDeleteMntConfirmCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginGetAllDConfirmMntPrint

		/// <summary>
		/// Passes six filter values; the dates are strings, and the service, not this client,
		/// decides their format.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginGetAllDConfirmMntPrint(string vMntDateFrom, string vMntDateTo, System.Nullable<decimal> vSalesManId, string vMyAreaOrderkey, int vGetAll, decimal xAccIdMain, System.AsyncCallback callback, object asyncState)
		{
			// Callback and asyncState go through to the channel unchanged after the six values.
			return base.Channel.BeginGetAllDConfirmMntPrint(vMntDateFrom, vMntDateTo, vSalesManId, vMyAreaOrderkey, vGetAll, xAccIdMain, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenance_Custom> svcMaintenance.EndGetAllDConfirmMntPrint(System.IAsyncResult result)
		{
			return base.Channel.EndGetAllDConfirmMntPrint(result);
		}
		
		private System.IAsyncResult OnBeginGetAllDConfirmMntPrint(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Reads back the six arguments at fixed indices 0 to 5, in the same order
			// GetAllDConfirmMntPrintAsync packs them.
			string vMntDateFrom = ((string)(inValues[0]));
			string vMntDateTo = ((string)(inValues[1]));
			// A null salesman id arrives as a null object and converts to an empty
			// Nullable<decimal>.
			System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[2]));
			string vMyAreaOrderkey = ((string)(inValues[3]));
			// Unboxing to int needs the boxed value to be exactly an int; the typed Async
			// signature guarantees this.
			int vGetAll = ((int)(inValues[4]));
			// xAccIdMain is a plain decimal, so unlike vSalesManId it can never be null here.
			decimal xAccIdMain = ((decimal)(inValues[5]));
			return ((svcMaintenance)(this)).BeginGetAllDConfirmMntPrint(vMntDateFrom, vMntDateTo, vSalesManId, vMyAreaOrderkey, vGetAll, xAccIdMain, callback, asyncState);
		}
		
		private object[] OnEndGetAllDConfirmMntPrint(System.IAsyncResult result)
		{
			// The reply is an ObservableCollection of MntMaintenance_Custom rows ready for
			// binding.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenance_Custom> retVal = ((svcMaintenance)(this)).EndGetAllDConfirmMntPrint(result);
			return new object[] {retVal};
		}
		
		private void OnGetAllDConfirmMntPrintCompleted(object state)
		{
			if ((this.GetAllDConfirmMntPrintCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Handlers receive the collection through Results[0].
				this.GetAllDConfirmMntPrintCompleted(this, new GetAllDConfirmMntPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetAllDConfirmMntPrintAsync(string vMntDateFrom, string vMntDateTo, System.Nullable<decimal> vSalesManId, string vMyAreaOrderkey, int vGetAll, decimal xAccIdMain) 
		{
			this.GetAllDConfirmMntPrintAsync(vMntDateFrom, vMntDateTo, vSalesManId, vMyAreaOrderkey, vGetAll, xAccIdMain, null);
		}
		
		/// <summary>
		/// Lazily creates the three delegates, then packs all six filters in positional order.
		/// </summary>
		public void GetAllDConfirmMntPrintAsync(string vMntDateFrom, string vMntDateTo, System.Nullable<decimal> vSalesManId, string vMyAreaOrderkey, int vGetAll, decimal xAccIdMain, object userState) 
		{
			if ((this.onBeginGetAllDConfirmMntPrintDelegate == null))
			{
				this.onBeginGetAllDConfirmMntPrintDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetAllDConfirmMntPrint);
		    }
			if ((this.onEndGetAllDConfirmMntPrintDelegate == null))
			{
				this.onEndGetAllDConfirmMntPrintDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetAllDConfirmMntPrint);
			}
			if ((onGetAllDConfirmMntPrintCompletedDelegate == null))
			{
				this.onGetAllDConfirmMntPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDConfirmMntPrintCompleted);
			}
			// For example, vMntDateFrom lands at index 0 and xAccIdMain at index 5; moving vGetAll
			// from index 4 would make the int unbox in OnBeginGetAllDConfirmMntPrint throw
			// InvalidCastException.
			base.InvokeAsync(this.onBeginGetAllDConfirmMntPrintDelegate, new object[] {vMntDateFrom, vMntDateTo, vSalesManId, vMyAreaOrderkey, vGetAll, xAccIdMain}, this.onEndGetAllDConfirmMntPrintDelegate, this.onGetAllDConfirmMntPrintCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginGetAllDMntPaymentDetails

		/// <summary>
		/// Both ids are nullable decimals; what a null id means is decided by the service.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginGetAllDMntPaymentDetails(System.Nullable<decimal> vMntDId, System.Nullable<decimal> vInstDId, System.AsyncCallback callback, object asyncState)
		{
			// Forwards both ids and the async plumbing to the channel.
			return base.Channel.BeginGetAllDMntPaymentDetails(vMntDId, vInstDId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntPayment_AccVoucher> svcMaintenance.EndGetAllDMntPaymentDetails(System.IAsyncResult result)
		{
			return base.Channel.EndGetAllDMntPaymentDetails(result);
		}
		
		private System.IAsyncResult OnBeginGetAllDMntPaymentDetails(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 is vMntDId; a boxed null becomes an empty nullable.
			System.Nullable<decimal> vMntDId = ((System.Nullable<decimal>)(inValues[0]));
			// Index 1 is vInstDId, read the same way.
			System.Nullable<decimal> vInstDId = ((System.Nullable<decimal>)(inValues[1]));
			return ((svcMaintenance)(this)).BeginGetAllDMntPaymentDetails(vMntDId, vInstDId, callback, asyncState);
		}
		
		private object[] OnEndGetAllDMntPaymentDetails(System.IAsyncResult result)
		{
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntPayment_AccVoucher> retVal = ((svcMaintenance)(this)).EndGetAllDMntPaymentDetails(result);
			// Returns the MntPayment_AccVoucher collection as element 0.
			return new object[] {retVal};
		}
		
		private void OnGetAllDMntPaymentDetailsCompleted(object state)
		{
			if ((this.GetAllDMntPaymentDetailsCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Raised only when GetAllDMntPaymentDetailsCompleted has at least one handler.
				this.GetAllDMntPaymentDetailsCompleted(this, new GetAllDMntPaymentDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetAllDMntPaymentDetailsAsync(System.Nullable<decimal> vMntDId, System.Nullable<decimal> vInstDId) 
		{
			this.GetAllDMntPaymentDetailsAsync(vMntDId, vInstDId, null);
		}
		
		/// <summary>
		/// Builds the cached delegates on the first call and reuses them afterwards.
		/// </summary>
		public void GetAllDMntPaymentDetailsAsync(System.Nullable<decimal> vMntDId, System.Nullable<decimal> vInstDId, object userState) 
		{
			if ((this.onBeginGetAllDMntPaymentDetailsDelegate == null))
			{
				this.onBeginGetAllDMntPaymentDetailsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetAllDMntPaymentDetails);
		    }
			if ((this.onEndGetAllDMntPaymentDetailsDelegate == null))
			{
				this.onEndGetAllDMntPaymentDetailsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetAllDMntPaymentDetails);
			}
			if ((onGetAllDMntPaymentDetailsCompletedDelegate == null))
			{
				this.onGetAllDMntPaymentDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDMntPaymentDetailsCompleted);
			}
			// The order vMntDId then vInstDId must match the indices read in
			// OnBeginGetAllDMntPaymentDetails.
			base.InvokeAsync(this.onBeginGetAllDMntPaymentDetailsDelegate, new object[] {vMntDId, vInstDId}, this.onEndGetAllDMntPaymentDetailsDelegate, this.onGetAllDMntPaymentDetailsCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginMaintenanceDUpdateFromDXcList

		/// <summary>
		/// Sends a collection of MntMaintenanceD entities with a mode string; the mode's allowed
		/// values are set by the service.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginMaintenanceDUpdateFromDXcList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vListMntD, string vMode, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginMaintenanceDUpdateFromDXcList(vListMntD, vMode, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> svcMaintenance.EndMaintenanceDUpdateFromDXcList(System.IAsyncResult result)
		{
			// The reply is a collection of MntMaintenanceDXc entities rather than the
			// MntMaintenanceD type sent in.
			return base.Channel.EndMaintenanceDUpdateFromDXcList(result);
		}
		
		private System.IAsyncResult OnBeginMaintenanceDUpdateFromDXcList(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 holds the whole entity collection.
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vListMntD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD>)(inValues[0]));
			// Index 1 holds the mode string.
			string vMode = ((string)(inValues[1]));
			return ((svcMaintenance)(this)).BeginMaintenanceDUpdateFromDXcList(vListMntD, vMode, callback, asyncState);
		}
		
		private object[] OnEndMaintenanceDUpdateFromDXcList(System.IAsyncResult result)
		{
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> retVal = ((svcMaintenance)(this)).EndMaintenanceDUpdateFromDXcList(result);
			// The collection reaches subscribers as Results[0].
			return new object[] {retVal};
		}
		
		private void OnMaintenanceDUpdateFromDXcListCompleted(object state)
		{
			if ((this.MaintenanceDUpdateFromDXcListCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Raised only when MaintenanceDUpdateFromDXcListCompleted has subscribers.
				this.MaintenanceDUpdateFromDXcListCompleted(this, new MaintenanceDUpdateFromDXcListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void MaintenanceDUpdateFromDXcListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vListMntD, string vMode) 
		{
			this.MaintenanceDUpdateFromDXcListAsync(vListMntD, vMode, null);
		}
		
		/// <summary>
		/// Same lazy delegate caching and dispatch as the other operations in this class.
		/// </summary>
		public void MaintenanceDUpdateFromDXcListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vListMntD, string vMode, object userState) 
		{
			if ((this.onBeginMaintenanceDUpdateFromDXcListDelegate == null))
			{
				this.onBeginMaintenanceDUpdateFromDXcListDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginMaintenanceDUpdateFromDXcList);
		    }
			if ((this.onEndMaintenanceDUpdateFromDXcListDelegate == null))
			{
				this.onEndMaintenanceDUpdateFromDXcListDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndMaintenanceDUpdateFromDXcList);
			}
			if ((onMaintenanceDUpdateFromDXcListCompletedDelegate == null))
			{
				this.onMaintenanceDUpdateFromDXcListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMaintenanceDUpdateFromDXcListCompleted);
			}
			// Packs the list and the mode in the order OnBeginMaintenanceDUpdateFromDXcList
			// expects.
			base.InvokeAsync(this.onBeginMaintenanceDUpdateFromDXcListDelegate, new object[] {vListMntD, vMode}, this.onEndMaintenanceDUpdateFromDXcListDelegate, this.onMaintenanceDUpdateFromDXcListCompletedDelegate, userState);
		}

	    #endregion

	    #region service_method_BeginMaintenanceDUpdateFromDXc

		/// <summary>
		/// The single-entity form of the list operation above, with the same mode argument and the
		/// same MntMaintenanceDXc collection as the reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult svcMaintenance.BeginMaintenanceDUpdateFromDXc(RENVAREX.Entities.MNT.MntMaintenanceD vMntD, string vMode, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginMaintenanceDUpdateFromDXc(vMntD, vMode, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> svcMaintenance.EndMaintenanceDUpdateFromDXc(System.IAsyncResult result)
		{
			// Completes the channel call started by the matching Begin.
			return base.Channel.EndMaintenanceDUpdateFromDXc(result);
		}
		
		private System.IAsyncResult OnBeginMaintenanceDUpdateFromDXc(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Index 0 must be one MntMaintenanceD, not a collection, or the cast fails at run
			// time.
			RENVAREX.Entities.MNT.MntMaintenanceD vMntD = ((RENVAREX.Entities.MNT.MntMaintenanceD)(inValues[0]));
			// Index 1 is the mode string.
			string vMode = ((string)(inValues[1]));
			return ((svcMaintenance)(this)).BeginMaintenanceDUpdateFromDXc(vMntD, vMode, callback, asyncState);
		}
		
		private object[] OnEndMaintenanceDUpdateFromDXc(System.IAsyncResult result)
		{
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> retVal = ((svcMaintenance)(this)).EndMaintenanceDUpdateFromDXc(result);
			// Wraps the reply collection as the only element of Results.
			return new object[] {retVal};
		}
		
		private void OnMaintenanceDUpdateFromDXcCompleted(object state)
		{
			if ((this.MaintenanceDUpdateFromDXcCompleted != null))
			{
				System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
				// Subscribers receive the collection plus Error, Cancelled and UserState.
				this.MaintenanceDUpdateFromDXcCompleted(this, new MaintenanceDUpdateFromDXcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Convenience overload that passes a null userState to the full overload.
		/// </summary>
		public void MaintenanceDUpdateFromDXcAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntD, string vMode) 
		{
			this.MaintenanceDUpdateFromDXcAsync(vMntD, vMode, null);
		}

	    #endregion

        #endregion
    }
	#endregion
}
