/*
 * Adds item lookups and item save and delete to the hospital service client, in the same
 * event-based pattern. Each public XAsync method caches its begin, end and completed delegates,
 * packs its arguments into an object array and hands everything to ClientBase.InvokeAsync. The
 * begin handlers unpack that array by position and call the explicit svcHospital4 Begin methods,
 * which forward to base.Channel. The end handlers call the matching End method and wrap the reply,
 * mostly collections of InvItems, in a one-element array. The completed handlers then raise the
 * public XCompleted events on the caller's synchronization context. Save and delete carry several
 * values together, so the array positions written in SaveAsync and DeleteAsync must match the
 * indices read back in OnBeginSave and OnBeginDelete.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        
        /// <summary>
        /// Overload without user state. It forwards to the two-argument version with null, so
        /// completion handlers see a null UserState.
        /// </summary>
        public void GetItmFromItmIdAsync(System.Nullable<decimal> vItmId) {
            this.GetItmFromItmIdAsync(vItmId, null);
        }
        
        public void GetItmFromItmIdAsync(System.Nullable<decimal> vItmId, object userState) {
            // Lazy caching as elsewhere: each of the three handler fields is filled on the first
            // call and reused after that, using the fully qualified ClientBase delegate types.
            if ((this.onBeginGetItmFromItmIdDelegate == null)) {
                this.onBeginGetItmFromItmIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmFromItmId);
            }
            if ((this.onEndGetItmFromItmIdDelegate == null)) {
                this.onEndGetItmFromItmIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmFromItmId);
            }
            if ((this.onGetItmFromItmIdCompletedDelegate == null)) {
                this.onGetItmFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmIdCompleted);
            }
            // The nullable item id goes in as the only element. For an id of 40 the array is {40};
            // for no id it is {null}.
            base.InvokeAsync(this.onBeginGetItmFromItmIdDelegate, new object[] {
                        vItmId}, this.onEndGetItmFromItmIdDelegate, this.onGetItmFromItmIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up order keys by item number string. The reply is a collection of GetOrderKey
        /// objects rather than items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmOrderKeyFromItmNum(vItmNum, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginGetItmOrderKeyFromItmNum and must get that method's
        /// IAsyncResult. Any service fault is thrown here and caught by InvokeAsync as the
        /// completion's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> svcHospital4.EndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmOrderKeyFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmOrderKeyFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null item number stays null through the cast, since a string reference needs no
            // unboxing; it is sent to the service unchanged.
            string vItmNum = ((string)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetItmOrderKeyFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
            // The GetOrderKey collection is wrapped at index 0 so the completed event args can
            // expose it.
            System.Collections.ObjectModel.ObservableCollection<GetOrderKey> retVal = ((svcHospital4)(this)).EndGetItmOrderKeyFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmOrderKeyFromItmNumCompleted(object state) {
            if ((this.GetItmOrderKeyFromItmNumCompleted != null)) {
                // The object is the InvokeAsyncCompletedEventArgs that ClientBase built after
                // running OnEndGetItmOrderKeyFromItmNum, with Results null if that step threw.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmOrderKeyFromItmNumCompleted(this, new GetItmOrderKeyFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmOrderKeyFromItmNumAsync(string vItmNum) {
            this.GetItmOrderKeyFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmOrderKeyFromItmNumAsync(string vItmNum, object userState) {
            // Each item lookup keeps its own three cached handlers, so starting one kind of lookup
            // never replaces the handlers of another.
            if ((this.onBeginGetItmOrderKeyFromItmNumDelegate == null)) {
                this.onBeginGetItmOrderKeyFromItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmOrderKeyFromItmNum);
            }
            if ((this.onEndGetItmOrderKeyFromItmNumDelegate == null)) {
                this.onEndGetItmOrderKeyFromItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmOrderKeyFromItmNum);
            }
            if ((this.onGetItmOrderKeyFromItmNumCompletedDelegate == null)) {
                this.onGetItmOrderKeyFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmOrderKeyFromItmNumCompleted);
            }
            // One string argument. The same item number string could be sent to
            // GetItmFromItmNumMain, which returns InvItems instead of order keys.
            base.InvokeAsync(this.onBeginGetItmOrderKeyFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmOrderKeyFromItmNumDelegate, this.onGetItmOrderKeyFromItmNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Item lookup by number, returning a collection of RENVAREX.Entities.INV.InvItems. Unlike
        /// GetItmFromItmNum, it takes no item type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNumMain(vItmNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the InvItems collection from the channel unchanged. The explicit implementation
        /// keeps it off the client's public surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcHospital4.EndGetItmFromItmNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetItmFromItmNumMain(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNumMain(System.IAsyncResult result) {
            // A collection reply, even one expected to hold a single match, is still placed as one
            // element at index 0.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmFromItmNumMain(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the context captured when GetItmFromItmNumMainAsync was called; without
        /// a subscriber, nothing happens.
        /// </summary>
        private void OnGetItmFromItmNumMainCompleted(object state) {
            if ((this.GetItmFromItmNumMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumMainCompleted(this, new GetItmFromItmNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state; the completed event then carries null as UserState.
        /// </summary>
        public void GetItmFromItmNumMainAsync(string vItmNum) {
            this.GetItmFromItmNumMainAsync(vItmNum, null);
        }
        
        public void GetItmFromItmNumMainAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmFromItmNumMainDelegate == null)) {
                this.onBeginGetItmFromItmNumMainDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmFromItmNumMain);
            }
            if ((this.onEndGetItmFromItmNumMainDelegate == null)) {
                this.onEndGetItmFromItmNumMainDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmFromItmNumMain);
            }
            if ((this.onGetItmFromItmNumMainCompletedDelegate == null)) {
                this.onGetItmFromItmNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumMainDelegate, new object[] {
                        vItmNum}, this.onEndGetItmFromItmNumMainDelegate, this.onGetItmFromItmNumMainCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only lookup here that takes two values: the item number and an int item type,
        /// forwarded to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmFromItmNum(string vItmNum, int vItmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNum(vItmNum, vItmType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcHospital4.EndGetItmFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the number and index 1 the type, as packed by GetItmFromItmNumAsync.
            // The int was boxed from a non-nullable int, so unboxing never meets null.
            string vItmNum = ((string)(inValues[0]));
            int vItmType = ((int)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetItmFromItmNum(vItmNum, vItmType, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumCompleted(object state) {
            // GetItmFromItmNumCompleted is raised only when someone has subscribed. The event args
            // wrap the one-element results array built by OnEndGetItmFromItmNum.
            if ((this.GetItmFromItmNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumCompleted(this, new GetItmFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The two-value overload without user state simply passes null as the third argument.
        /// </summary>
        public void GetItmFromItmNumAsync(string vItmNum, int vItmType) {
            this.GetItmFromItmNumAsync(vItmNum, vItmType, null);
        }
        
        public void GetItmFromItmNumAsync(string vItmNum, int vItmType, object userState) {
            if ((this.onBeginGetItmFromItmNumDelegate == null)) {
                this.onBeginGetItmFromItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmFromItmNum);
            }
            if ((this.onEndGetItmFromItmNumDelegate == null)) {
                this.onEndGetItmFromItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmFromItmNum);
            }
            if ((this.onGetItmFromItmNumCompletedDelegate == null)) {
                this.onGetItmFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumCompleted);
            }
            // For a call such as GetItmFromItmNumAsync("A-10", 2), the array is {"A-10", 2}.
            // Reordering these elements without changing OnBeginGetItmFromItmNum would make its
            // casts throw InvalidCastException at run time.
            base.InvokeAsync(this.onBeginGetItmFromItmNumDelegate, new object[] {
                        vItmNum, 
                        vItmType}, this.onEndGetItmFromItmNumDelegate, this.onGetItmFromItmNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up sub-items by item number; the reply type is the same InvItems collection as the
        /// main lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromItmNum(vItmNum, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetItmSubFromItmNum. It returns the sub-item
        /// collection or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcHospital4.EndGetItmSubFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetItmSubFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromItmNum(System.IAsyncResult result) {
            // Wraps the sub-item collection at index 0, the same layout every end handler here
            // uses.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmSubFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromItmNumCompleted(object state) {
            if ((this.GetItmSubFromItmNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmSubFromItmNumCompleted(this, new GetItmSubFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromItmNumAsync(string vItmNum) {
            this.GetItmSubFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmSubFromItmNumAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmSubFromItmNumDelegate == null)) {
                this.onBeginGetItmSubFromItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmSubFromItmNum);
            }
            if ((this.onEndGetItmSubFromItmNumDelegate == null)) {
                this.onEndGetItmSubFromItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmSubFromItmNum);
            }
            if ((this.onGetItmSubFromItmNumCompletedDelegate == null)) {
                this.onGetItmSubFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromItmNumCompleted);
            }
            // These handler fields are separate from the GetItmFromItmNum ones, so running both
            // lookups at once shares no delegates, and each call gets its own completion through
            // InvokeAsync.
            base.InvokeAsync(this.onBeginGetItmSubFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmSubFromItmNumDelegate, this.onGetItmSubFromItmNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sub-item lookup keyed by the value named vItmNumOrginal instead of the item number; it
        /// goes to its own service operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmSubFromItmNumOrginal(string vItmNumOrginal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromItmNumOrginal(vItmNumOrginal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcHospital4.EndGetItmSubFromItmNumOrginal(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromItmNumOrginal(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromItmNumOrginal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The string keeps its own name through the unpacking; only its position in the array
            // matters to the cast.
            string vItmNumOrginal = ((string)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetItmSubFromItmNumOrginal(vItmNumOrginal, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromItmNumOrginal(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmSubFromItmNumOrginal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromItmNumOrginalCompleted(object state) {
            if ((this.GetItmSubFromItmNumOrginalCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // GetItmSubFromItmNumOrginalCompleted receives the results, error, cancellation
                // flag and user state exactly as ClientBase gathered them.
                this.GetItmSubFromItmNumOrginalCompleted(this, new GetItmSubFromItmNumOrginalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromItmNumOrginalAsync(string vItmNumOrginal) {
            this.GetItmSubFromItmNumOrginalAsync(vItmNumOrginal, null);
        }
        
        public void GetItmSubFromItmNumOrginalAsync(string vItmNumOrginal, object userState) {
            // Handler fields for this lookup are filled on the first call. The fully qualified
            // delegate types are the same ClientBase nested delegates used everywhere else.
            if ((this.onBeginGetItmSubFromItmNumOrginalDelegate == null)) {
                this.onBeginGetItmSubFromItmNumOrginalDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmSubFromItmNumOrginal);
            }
            if ((this.onEndGetItmSubFromItmNumOrginalDelegate == null)) {
                this.onEndGetItmSubFromItmNumOrginalDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmSubFromItmNumOrginal);
            }
            if ((this.onGetItmSubFromItmNumOrginalCompletedDelegate == null)) {
                this.onGetItmSubFromItmNumOrginalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromItmNumOrginalCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmSubFromItmNumOrginalDelegate, new object[] {
                        vItmNumOrginal}, this.onEndGetItmSubFromItmNumOrginalDelegate, this.onGetItmSubFromItmNumOrginalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sub-item lookup by barcode string, again returning an InvItems collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmSubFromBarcode(string vBarcode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromBarcode(vBarcode, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the barcode lookup; the caller's IAsyncResult identifies which pending call is
        /// being finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcHospital4.EndGetItmSubFromBarcode(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromBarcode(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromBarcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The barcode is passed through as given; this code neither trims nor validates it.
            string vBarcode = ((string)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetItmSubFromBarcode(vBarcode, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromBarcode(System.IAsyncResult result) {
            // No boxing is involved for the collection reply: the reference is simply stored at
            // index 0.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetItmSubFromBarcode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromBarcodeCompleted(object state) {
            if ((this.GetItmSubFromBarcodeCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmSubFromBarcodeCompleted(this, new GetItmSubFromBarcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromBarcodeAsync(string vBarcode) {
            this.GetItmSubFromBarcodeAsync(vBarcode, null);
        }
        
        public void GetItmSubFromBarcodeAsync(string vBarcode, object userState) {
            if ((this.onBeginGetItmSubFromBarcodeDelegate == null)) {
                this.onBeginGetItmSubFromBarcodeDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmSubFromBarcode);
            }
            if ((this.onEndGetItmSubFromBarcodeDelegate == null)) {
                this.onEndGetItmSubFromBarcodeDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmSubFromBarcode);
            }
            if ((this.onGetItmSubFromBarcodeCompletedDelegate == null)) {
                this.onGetItmSubFromBarcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromBarcodeCompleted);
            }
            // The barcode sits alone at index 0, where OnBeginGetItmSubFromBarcode reads it.
            base.InvokeAsync(this.onBeginGetItmSubFromBarcodeDelegate, new object[] {
                        vBarcode}, this.onEndGetItmSubFromBarcodeDelegate, this.onGetItmSubFromBarcodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the item row for a nullable item id. The reply is a collection of InvItems, not
        /// a single record.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetRowOfItm(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfItm(vItmId, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden from IntelliSense like the other explicit members; returns the InvItems
        /// collection for the row lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcHospital4.EndGetRowOfItm(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfItm(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A boxed null becomes an id with no value and is sent as such. What the service
            // returns for it is decided by the reply.
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetRowOfItm(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfItm(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcHospital4)(this)).EndGetRowOfItm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfItmCompleted(object state) {
            if ((this.GetRowOfItmCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfItmCompleted(this, new GetRowOfItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the overload that does the work.
        /// </summary>
        public void GetRowOfItmAsync(System.Nullable<decimal> vItmId) {
            this.GetRowOfItmAsync(vItmId, null);
        }
        
        public void GetRowOfItmAsync(System.Nullable<decimal> vItmId, object userState) {
            // Same once-only creation of the begin, end and completed handlers, here for the row
            // lookup.
            if ((this.onBeginGetRowOfItmDelegate == null)) {
                this.onBeginGetRowOfItmDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetRowOfItm);
            }
            if ((this.onEndGetRowOfItmDelegate == null)) {
                this.onEndGetRowOfItmDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetRowOfItm);
            }
            if ((this.onGetRowOfItmCompletedDelegate == null)) {
                this.onGetRowOfItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfItmCompleted);
            }
            // The nullable id is the single array element, which OnBeginGetRowOfItm reads back at
            // index 0.
            base.InvokeAsync(this.onBeginGetRowOfItmDelegate, new object[] {
                        vItmId}, this.onEndGetRowOfItmDelegate, this.onGetRowOfItmCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves an item together with its unit records, account references and a list of deleted
        /// entities in one call. All four go to the channel in this order, and the reply is a
        /// nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSave(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvItemsRecord, vInvItemsUnitsRecords, vInvItemsAccRefRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A reply with no value reaches SaveCompletedEventArgs as a null result; a failed save
        /// shows up in Error instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        /// <summary>
        /// Unpacks by fixed positions: 0 is the item, 1 the units, 2 the account references and 3
        /// the deleted-entity list. Each cast is a reference conversion, so a null collection
        /// passes through as null, but an element of the wrong type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItems vInvItemsRecord = ((RENVAREX.Entities.INV.InvItems)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            // Goes through the interface because BeginSave is implemented explicitly. The callback
            // and asyncState are the ones InvokeAsync supplies, so completion returns to its end
            // handler.
            return ((svcHospital4)(this)).BeginSave(vInvItemsRecord, vInvItemsUnitsRecords, vInvItemsAccRefRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            // Only the nullable decimal reply is wrapped for the completed event.
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is named SaveCompleted, without an entity prefix, and receives the item save
        /// reply through SaveCompletedEventArgs.
        /// </summary>
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Four-argument overload without user state; null is passed on as the fifth argument.
        /// </summary>
        public void SaveAsync(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveAsync(vInvItemsRecord, vInvItemsUnitsRecords, vInvItemsAccRefRecords, vDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            // This save keeps its own cached handler fields, separate from SaveMInsurance and the
            // other saves.
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            // The array order here must match the indices read in OnBeginSave. For example, the
            // unit collection is second, so it lands at index 1, exactly where OnBeginSave casts
            // to ObservableCollection<InvItemsUnits>.
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvItemsRecord, 
                        vInvItemsUnitsRecords, 
                        vInvItemsAccRefRecords, 
                        vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by nullable item id together with a deleted-entity list. Both go to the channel
        /// in this order, and the reply is a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDelete(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vItmId, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete call. Like EndSave, it returns a nullable decimal or throws the
        /// fault for InvokeAsync to report.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed to a nullable decimal and index 1 is cast to the deleted-entity
        /// collection, matching the order DeleteAsync uses.
        /// </summary>
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            // Forwards both values through the explicit BeginDelete to the channel, in the same
            // order they were unpacked.
            return ((svcHospital4)(this)).BeginDelete(vItmId, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDelete(result);
            // The result is wrapped at index 0, as for every other call in this client.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// DeleteCompleted gets the wrapped nullable decimal reply, or Error if the delete call
        /// threw.
        /// </summary>
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it forwards to the three-argument version with null.
        /// </summary>
        public void DeleteAsync(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vItmId, vDeletedEntitiesInfo, null);
        }
    }
}
