/*
 * Lets a Silverlight client call the svcHospital4 service contract's invoice, patient invoice, key
 * and item operations without blocking, and reports each result through an event. Each public
 * XAsync method creates three delegates on first use, keeps them in fields, packs its arguments
 * into an object array and hands everything to ClientBase.InvokeAsync. ClientBase first runs the
 * OnBegin delegate, which unpacks the array and starts the call through the explicit interface
 * Begin method on base.Channel. It then runs the OnEnd delegate, which finishes the call and wraps
 * the reply in a one-element array. Last, the OnCompleted callback is posted through the caller's
 * synchronization context, turns ClientBase's generic completion args into a typed args object and
 * raises the matching Completed event; the index order used when packing the array must match the
 * order OnBegin reads it back.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        /// <summary>
        /// ClientBase posts this callback when the delete finishes. Its state holds the array
        /// returned by the end delegate, any error, the cancel flag and the caller's userState. If
        /// nothing is subscribed to DeleteInvInvoiceCompleted, the result and any error are dropped
        /// without notice.
        /// </summary>
        private void OnDeleteInvInvoiceCompleted(object state) {
            if ((this.DeleteInvInvoiceCompleted != null)) {
                // The cast relies on ClientBase passing its own InvokeAsyncCompletedEventArgs as
                // the callback state. e.Results is the object array built by the end delegate and
                // is handed on unchanged so the typed args can read it.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // e.UserState carries back the object given to the userState overload, or null
                // from the one-argument overload, so a handler can match a completion to the
                // request that caused it.
                this.DeleteInvInvoiceCompleted(this, new DeleteInvInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState, so the completion event reports UserState as
        /// null.
        /// </summary>
        public void DeleteInvInvoiceAsync(RENVAREX.Entities.INV.InvInvoices invoice) {
            this.DeleteInvInvoiceAsync(invoice, null);
        }
        
        /// <summary>
        /// In this file each of the three delegate fields is assigned only while it is still null.
        /// Repeated deletes therefore reuse the same begin, end and completion delegates instead of
        /// allocating new ones on every call.
        /// </summary>
        public void DeleteInvInvoiceAsync(RENVAREX.Entities.INV.InvInvoices invoice, object userState) {
            if ((this.onBeginDeleteInvInvoiceDelegate == null)) {
                this.onBeginDeleteInvInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginDeleteInvInvoice);
            }
            if ((this.onEndDeleteInvInvoiceDelegate == null)) {
                this.onEndDeleteInvInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndDeleteInvInvoice);
            }
            if ((this.onDeleteInvInvoiceCompletedDelegate == null)) {
                this.onDeleteInvInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvInvoiceCompleted);
            }
            // The invoice travels as element 0 of the argument array that InvokeAsync later passes
            // to the begin delegate. This method returns at once, and the outcome arrives only
            // through DeleteInvInvoiceCompleted.
            base.InvokeAsync(this.onBeginDeleteInvInvoiceDelegate, new object[] {
                        invoice}, this.onEndDeleteInvInvoiceDelegate, this.onDeleteInvInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's Begin method. It hands both arguments, the
        /// callback and the state straight to the channel and returns the IAsyncResult that
        /// EndSaveInvInvoices must later receive. Because the implementation is explicit, code in
        /// this class can reach it only through a cast to svcHospital4, which is why the OnBegin
        /// methods cast this. The Advanced attribute hides these plumbing members from ordinary
        /// editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSaveInvInvoices(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> vInvoiceDList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvInvoices(invoice, vInvoiceDList, callback, asyncState);
        }

        /// <summary>
        /// Completes the request started by BeginSaveInvInvoices and returns the InvInvoices the
        /// service sent back. When the call fails, the channel's End method throws here rather than
        /// returning a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvInvoices RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSaveInvInvoices(System.IAsyncResult result) {
            return base.Channel.EndSaveInvInvoices(result);
        }

        /// <summary>
        /// Begin delegate run by InvokeAsync. inValues is the array packed in SaveInvInvoicesAsync,
        /// so index 0 must hold the invoice and index 1 the detail list. If the packing order were
        /// swapped, these reference casts would throw InvalidCastException, while null elements
        /// pass the casts unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInvoices invoice = ((RENVAREX.Entities.INV.InvInvoices)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> vInvoiceDList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSaveInvInvoices(invoice, vInvoiceDList, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It finishes the call and boxes the single returned InvInvoices into a
        /// one-element array, which ClientBase exposes as Results on the completion args, so
        /// Results[0] is the invoice from the service. If EndSaveInvInvoices throws, ClientBase
        /// catches the exception and delivers it as the completion's Error instead.
        /// </summary>
        private object[] OnEndSaveInvInvoices(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvInvoices retVal = ((RENVAREX.Entities.INV.InvInvoices)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSaveInvInvoices(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInvInvoicesCompleted on the synchronization context captured when the call
        /// started. If no handler is subscribed, nothing sees the returned invoice or any error.
        /// </summary>
        private void OnSaveInvInvoicesCompleted(object state) {
            if ((this.SaveInvInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvInvoicesCompleted(this, new SaveInvInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void SaveInvInvoicesAsync(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> vInvoiceDList) {
            this.SaveInvInvoicesAsync(invoice, vInvoiceDList, null);
        }
        
        /// <summary>
        /// Creates any missing delegates, then queues the call. For example,
        /// SaveInvInvoicesAsync(inv, details) packs object[] { inv, details }, which
        /// OnBeginSaveInvInvoices reads back as inValues[0] and inValues[1].
        /// </summary>
        public void SaveInvInvoicesAsync(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> vInvoiceDList, object userState) {
            if ((this.onBeginSaveInvInvoicesDelegate == null)) {
                this.onBeginSaveInvInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginSaveInvInvoices);
            }
            if ((this.onEndSaveInvInvoicesDelegate == null)) {
                this.onEndSaveInvInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndSaveInvInvoices);
            }
            if ((this.onSaveInvInvoicesCompletedDelegate == null)) {
                this.onSaveInvInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvInvoicesCompleted);
            }
            // Arguments are packed in the same order as the contract's Begin parameters. This
            // method does no null checks, so a null invoice or null list goes to the channel as
            // given.
            base.InvokeAsync(this.onBeginSaveInvInvoicesDelegate, new object[] {
                        invoice,
                        vInvoiceDList}, this.onEndSaveInvInvoicesDelegate, this.onSaveInvInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable id unchanged, so a null id is not rejected on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListInvInvoicesDByPId(System.Nullable<decimal> id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvInvoicesDByPId(id, callback, asyncState);
        }

        /// <summary>
        /// Returns the collection of InvInvoicesD that the service sent for the request begun
        /// above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListInvInvoicesDByPId(System.IAsyncResult result) {
            return base.Channel.EndListInvInvoicesDByPId(result);
        }

        /// <summary>
        /// Unboxes element 0 as decimal?. A null element unboxes to a decimal? with no value, so a
        /// null id survives the trip through the object array.
        /// </summary>
        private System.IAsyncResult OnBeginListInvInvoicesDByPId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> id = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListInvInvoicesDByPId(id, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned collection at index 0 of the array that becomes Results on the
        /// completion args.
        /// </summary>
        private object[] OnEndListInvInvoicesDByPId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListInvInvoicesDByPId(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListInvInvoicesDByPIdCompleted only when a handler is subscribed. The typed args
        /// receive e.Results, whose element 0 is the collection placed there by
        /// OnEndListInvInvoicesDByPId, or e.Error when the call failed.
        /// </summary>
        private void OnListInvInvoicesDByPIdCompleted(object state) {
            if ((this.ListInvInvoicesDByPIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ListInvInvoicesDByPIdCompleted(this, new ListInvInvoicesDByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the listing with a null userState. The decimal? parameter also accepts a null id.
        /// </summary>
        public void ListInvInvoicesDByPIdAsync(System.Nullable<decimal> id) {
            this.ListInvInvoicesDByPIdAsync(id, null);
        }
        
        /// <summary>
        /// Unlike GetInvoiceDByPIdAsync, which takes a plain decimal, this overload accepts a
        /// nullable id. It creates the three delegates on first use and then hands the
        /// single-element argument array to InvokeAsync.
        /// </summary>
        public void ListInvInvoicesDByPIdAsync(System.Nullable<decimal> id, object userState) {
            if ((this.onBeginListInvInvoicesDByPIdDelegate == null)) {
                this.onBeginListInvInvoicesDByPIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListInvInvoicesDByPId);
            }
            if ((this.onEndListInvInvoicesDByPIdDelegate == null)) {
                this.onEndListInvInvoicesDByPIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListInvInvoicesDByPId);
            }
            if ((this.onListInvInvoicesDByPIdCompletedDelegate == null)) {
                this.onListInvInvoicesDByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvInvoicesDByPIdCompleted);
            }
            // A null id still produces a one-element array, object[] { null }, so inValues[0]
            // exists when OnBeginListInvInvoicesDByPId reads it.
            base.InvokeAsync(this.onBeginListInvInvoicesDByPIdDelegate, new object[] {
                        id}, this.onEndListInvInvoicesDByPIdDelegate, this.onListInvInvoicesDByPIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// pId here is a plain decimal rather than decimal?, so every request carries a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetInvoiceDByPId(decimal pId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDByPId(pId, callback, asyncState);
        }

        /// <summary>
        /// Completes the request and returns the InvInvoicesD collection sent by the service. A
        /// failure surfaces as an exception from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetInvoiceDByPId(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDByPId(result);
        }

        /// <summary>
        /// Unboxes element 0 as decimal. This works because GetInvoiceDByPIdAsync boxes a decimal
        /// there; a boxed int or a null in that slot would throw at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceDByPId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal pId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetInvoiceDByPId(pId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned detail collection as Results[0] for
        /// GetInvoiceDByPIdCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetInvoiceDByPId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetInvoiceDByPId(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback after the end delegate has run. It does nothing when
        /// GetInvoiceDByPIdCompleted has no subscriber.
        /// </summary>
        private void OnGetInvoiceDByPIdCompleted(object state) {
            if ((this.GetInvoiceDByPIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDByPIdCompleted(this, new GetInvoiceDByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDByPIdAsync(decimal pId) {
            this.GetInvoiceDByPIdAsync(pId, null);
        }
        
        /// <summary>
        /// Example: GetInvoiceDByPIdAsync(42m, tag) boxes 42m into object[] { 42m }.
        /// OnBeginGetInvoiceDByPId unboxes it back to 42m, and the completion event later reports
        /// tag as its UserState.
        /// </summary>
        public void GetInvoiceDByPIdAsync(decimal pId, object userState) {
            if ((this.onBeginGetInvoiceDByPIdDelegate == null)) {
                this.onBeginGetInvoiceDByPIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetInvoiceDByPId);
            }
            if ((this.onEndGetInvoiceDByPIdDelegate == null)) {
                this.onEndGetInvoiceDByPIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetInvoiceDByPId);
            }
            if ((this.onGetInvoiceDByPIdCompletedDelegate == null)) {
                this.onGetInvoiceDByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDByPIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDByPIdDelegate, new object[] {
                        pId}, this.onEndGetInvoiceDByPIdDelegate, this.onGetInvoiceDByPIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same decimal key as BeginGetInvoiceDByPId, but the paired End method returns a
        /// collection of InvInvoices rather than InvInvoicesD.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetInvoicesByPId(decimal pId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicesByPId(pId, callback, asyncState);
        }

        /// <summary>
        /// Completes the request and returns the InvInvoices collection from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetInvoicesByPId(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicesByPId(result);
        }

        /// <summary>
        /// Unboxes the decimal key from element 0. GetInvoicesByPIdAsync always boxes a decimal
        /// there, so the unboxing matches exactly.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoicesByPId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal pId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetInvoicesByPId(pId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned InvInvoices collection as Results[0] for the typed completion args.
        /// </summary>
        private object[] OnEndGetInvoicesByPId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices>)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetInvoicesByPId(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's generic args into GetInvoicesByPIdCompletedEventArgs, but only
        /// when a handler is subscribed.
        /// </summary>
        private void OnGetInvoicesByPIdCompleted(object state) {
            if ((this.GetInvoicesByPIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicesByPIdCompleted(this, new GetInvoicesByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicesByPIdAsync(decimal pId) {
            this.GetInvoicesByPIdAsync(pId, null);
        }
        
        /// <summary>
        /// Same pattern as the other operations: create each delegate field on first use, then pass
        /// object[] { pId } and the caller's userState to InvokeAsync.
        /// </summary>
        public void GetInvoicesByPIdAsync(decimal pId, object userState) {
            if ((this.onBeginGetInvoicesByPIdDelegate == null)) {
                this.onBeginGetInvoicesByPIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetInvoicesByPId);
            }
            if ((this.onEndGetInvoicesByPIdDelegate == null)) {
                this.onEndGetInvoicesByPIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetInvoicesByPId);
            }
            if ((this.onGetInvoicesByPIdCompletedDelegate == null)) {
                this.onGetInvoicesByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicesByPIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicesByPIdDelegate, new object[] {
                        pId}, this.onEndGetInvoicesByPIdDelegate, this.onGetInvoicesByPIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes HosPatientInvoice and HosPatientInvoiceD types from this service namespace rather
        /// than the RENVAREX.Entities.INV types used by SaveInvInvoices. Its paired End method
        /// returns only a bool instead of the saved entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSavePatientInvoice(RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice vPatientInvoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> list, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePatientInvoice(vPatientInvoice, list, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool result the service sent for the save. A failed call throws from the
        /// channel instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSavePatientInvoice(System.IAsyncResult result) {
            return base.Channel.EndSavePatientInvoice(result);
        }

        /// <summary>
        /// Reads back the two values packed by SavePatientInvoiceAsync: index 0 is the invoice and
        /// index 1 the detail list. The order must match the packing order, or the casts throw.
        /// </summary>
        private System.IAsyncResult OnBeginSavePatientInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice vPatientInvoice = ((RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> list = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD>)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSavePatientInvoice(vPatientInvoice, list, callback, asyncState);
        }
        
        /// <summary>
        /// The bool from EndSavePatientInvoice is boxed into Results[0]. The (bool) cast on a bool
        /// is an identity conversion.
        /// </summary>
        private object[] OnEndSavePatientInvoice(System.IAsyncResult result) {
            bool retVal = ((bool)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSavePatientInvoice(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePatientInvoiceCompleted with typed args. The bool result reaches a handler
        /// only through these args and only if a handler is subscribed.
        /// </summary>
        private void OnSavePatientInvoiceCompleted(object state) {
            if ((this.SavePatientInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePatientInvoiceCompleted(this, new SavePatientInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePatientInvoiceAsync(RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice vPatientInvoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> list) {
            this.SavePatientInvoiceAsync(vPatientInvoice, list, null);
        }
        
        /// <summary>
        /// Example: SavePatientInvoiceAsync(inv, lines, null) packs object[] { inv, lines }. The
        /// delegates are created on the first save and reused afterwards.
        /// </summary>
        public void SavePatientInvoiceAsync(RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice vPatientInvoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> list, object userState) {
            if ((this.onBeginSavePatientInvoiceDelegate == null)) {
                this.onBeginSavePatientInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginSavePatientInvoice);
            }
            if ((this.onEndSavePatientInvoiceDelegate == null)) {
                this.onEndSavePatientInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndSavePatientInvoice);
            }
            if ((this.onSavePatientInvoiceCompletedDelegate == null)) {
                this.onSavePatientInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePatientInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSavePatientInvoiceDelegate, new object[] {
                        vPatientInvoice,
                        list}, this.onEndSavePatientInvoiceDelegate, this.onSavePatientInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable vPId as given. The paired End method reports the outcome of the
        /// delete as a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeletePatientInvoice(System.Nullable<decimal> vPId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePatientInvoice(vPId, callback, asyncState);
        }

        /// <summary>
        /// Completes the delete and returns the service's bool reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeletePatientInvoice(System.IAsyncResult result) {
            return base.Channel.EndDeletePatientInvoice(result);
        }

        /// <summary>
        /// Unboxes element 0 as decimal?, so a null vPId packed by DeletePatientInvoiceAsync
        /// arrives here as a decimal? with no value instead of throwing.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePatientInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginDeletePatientInvoice(vPId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into Results[0].
        /// </summary>
        private object[] OnEndDeletePatientInvoice(System.IAsyncResult result) {
            bool retVal = ((bool)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndDeletePatientInvoice(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletePatientInvoiceCompleted when a handler is subscribed. Otherwise the bool
        /// reply and any error are dropped.
        /// </summary>
        private void OnDeletePatientInvoiceCompleted(object state) {
            if ((this.DeletePatientInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePatientInvoiceCompleted(this, new DeletePatientInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePatientInvoiceAsync(System.Nullable<decimal> vPId) {
            this.DeletePatientInvoiceAsync(vPId, null);
        }
        
        /// <summary>
        /// Creates any missing delegate fields, then queues the delete with object[] { vPId } and
        /// the caller's userState.
        /// </summary>
        public void DeletePatientInvoiceAsync(System.Nullable<decimal> vPId, object userState) {
            if ((this.onBeginDeletePatientInvoiceDelegate == null)) {
                this.onBeginDeletePatientInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginDeletePatientInvoice);
            }
            if ((this.onEndDeletePatientInvoiceDelegate == null)) {
                this.onEndDeletePatientInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndDeletePatientInvoice);
            }
            if ((this.onDeletePatientInvoiceCompletedDelegate == null)) {
                this.onDeletePatientInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePatientInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePatientInvoiceDelegate, new object[] {
                        vPId}, this.onEndDeletePatientInvoiceDelegate, this.onDeletePatientInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two inputs, the nullable vPId and the colect flag, and forwards both unchanged
        /// together with the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListPatientInvoices(System.Nullable<decimal> vPId, bool colect, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPatientInvoices(vPId, colect, callback, asyncState);
        }

        /// <summary>
        /// Returns the HosPatientInvoiceD collection the service sent for the listing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListPatientInvoices(System.IAsyncResult result) {
            return base.Channel.EndListPatientInvoices(result);
        }

        /// <summary>
        /// Two-element unpacking: index 0 unboxes to decimal? and index 1 to bool. Unboxing null as
        /// bool would throw, but ListPatientInvoicesAsync always boxes its bool parameter into that
        /// slot.
        /// </summary>
        private System.IAsyncResult OnBeginListPatientInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPId = ((System.Nullable<decimal>)(inValues[0]));
            bool colect = ((bool)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListPatientInvoices(vPId, colect, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned HosPatientInvoiceD collection as Results[0].
        /// </summary>
        private object[] OnEndListPatientInvoices(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD>)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListPatientInvoices(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands Results, Error, Cancelled and UserState on to
        /// ListPatientInvoicesCompletedEventArgs when a handler is subscribed.
        /// </summary>
        private void OnListPatientInvoicesCompleted(object state) {
            if ((this.ListPatientInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ListPatientInvoicesCompleted(this, new ListPatientInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListPatientInvoicesAsync(System.Nullable<decimal> vPId, bool colect) {
            this.ListPatientInvoicesAsync(vPId, colect, null);
        }
        
        /// <summary>
        /// Example: ListPatientInvoicesAsync(null, true) packs object[] { null, true }.
        /// OnBeginListPatientInvoices then unboxes a decimal? with no value and the bool true.
        /// </summary>
        public void ListPatientInvoicesAsync(System.Nullable<decimal> vPId, bool colect, object userState) {
            if ((this.onBeginListPatientInvoicesDelegate == null)) {
                this.onBeginListPatientInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListPatientInvoices);
            }
            if ((this.onEndListPatientInvoicesDelegate == null)) {
                this.onEndListPatientInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListPatientInvoices);
            }
            if ((this.onListPatientInvoicesCompletedDelegate == null)) {
                this.onListPatientInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPatientInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginListPatientInvoicesDelegate, new object[] {
                        vPId,
                        colect}, this.onEndListPatientInvoicesDelegate, this.onListPatientInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a nullable vPId. Unlike ListPatientInvoices, the paired End method returns a
        /// single HosPatientInvoice rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginFindPatientInvoice(System.Nullable<decimal> vPId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindPatientInvoice(vPId, callback, asyncState);
        }

        /// <summary>
        /// Returns the single HosPatientInvoice sent back by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndFindPatientInvoice(System.IAsyncResult result) {
            return base.Channel.EndFindPatientInvoice(result);
        }

        /// <summary>
        /// Unboxes the nullable id from element 0. A null element yields a decimal? with no value.
        /// </summary>
        private System.IAsyncResult OnBeginFindPatientInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginFindPatientInvoice(vPId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the single HosPatientInvoice into Results[0].
        /// </summary>
        private object[] OnEndFindPatientInvoice(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice retVal = ((RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndFindPatientInvoice(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindPatientInvoiceCompleted with typed args built from ClientBase's completion
        /// args.
        /// </summary>
        private void OnFindPatientInvoiceCompleted(object state) {
            if ((this.FindPatientInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FindPatientInvoiceCompleted(this, new FindPatientInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindPatientInvoiceAsync(System.Nullable<decimal> vPId) {
            this.FindPatientInvoiceAsync(vPId, null);
        }
        
        /// <summary>
        /// Creates any missing delegates, then queues the lookup with object[] { vPId }.
        /// </summary>
        public void FindPatientInvoiceAsync(System.Nullable<decimal> vPId, object userState) {
            if ((this.onBeginFindPatientInvoiceDelegate == null)) {
                this.onBeginFindPatientInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginFindPatientInvoice);
            }
            if ((this.onEndFindPatientInvoiceDelegate == null)) {
                this.onEndFindPatientInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndFindPatientInvoice);
            }
            if ((this.onFindPatientInvoiceCompletedDelegate == null)) {
                this.onFindPatientInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindPatientInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginFindPatientInvoiceDelegate, new object[] {
                        vPId}, this.onEndFindPatientInvoiceDelegate, this.onFindPatientInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments, only the callback and state. The paired End method returns
        /// an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }

        /// <summary>
        /// Completes the call and returns the int reply from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }

        /// <summary>
        /// inValues is not read here, because reOrderKeyAsync passes null as the argument array
        /// when there is nothing to pack.
        /// </summary>
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int reply into Results[0] for reOrderKeyCompletedEventArgs.
        /// </summary>
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((int)(((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndreOrderKey(result)));
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises reOrderKeyCompleted only when a handler is subscribed.
        /// </summary>
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        /// <summary>
        /// Same first-use delegate setup as the other operations. InvokeAsync, however, receives
        /// null instead of an argument array, and OnBeginreOrderKey never reads it.
        /// </summary>
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The first parameter is a decimal named ListInvItems, the same as the operation, and
        /// vItmType is an int. Both go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListInvItems(decimal ListInvItems, int vItmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItems(ListInvItems, vItmType, callback, asyncState);
        }

        /// <summary>
        /// Returns the InvItems collection the service sent for the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListInvItems(System.IAsyncResult result) {
            return base.Channel.EndListInvItems(result);
        }

        /// <summary>
        /// Unpacks a decimal at index 0 and an int at index 1. Unboxing needs the exact boxed type,
        /// so a boxed int at index 0 or a boxed long at index 1 would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginListInvItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ListInvItems = ((decimal)(inValues[0]));
            int vItmType = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListInvItems(ListInvItems, vItmType, callback, asyncState);
        }
    }
}
