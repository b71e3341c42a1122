/*
 * Lets a caller start each remote shipping operation with a plain method call and receive its
 * reply through an event instead of handling IAsyncResult directly. Where an operation has a
 * public ...Async method, that method lazily builds three delegates and passes them, with the
 * arguments boxed in an object array, to ClientBase.InvokeAsync. The base class calls the OnBegin
 * delegate, which unboxes the array and calls the explicit Begin method on the channel. When the
 * reply arrives it calls OnEnd to wrap the End result in a one-element array, then posts the
 * OnCompleted delegate through the synchronization context captured when the call started, which
 * raises the operation's Completed event. The array order written in ...Async must match the
 * indexes read in OnBegin, and the delegate fields are shared by every call made on one client
 * instance.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;
    
    
    public partial class svcShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
        /// <summary>
        /// Explicit implementation of the contract's Begin method, reachable only through a
        /// svcShipping reference. The attribute keeps it out of basic editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetAllMnfstBillInfo(string vSelectedBlInfId, bool vIsAseza, System.AsyncCallback callback, object asyncState) {
            // Channel is the proxy ClientBase builds for the contract. When called from
            // InvokeAsync, callback is the base class's own completion hook, so it learns when the
            // reply is ready.
            return base.Channel.BeginGetAllMnfstBillInfo(vSelectedBlInfId, vIsAseza, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the exact IAsyncResult returned by the matching Begin call. A service fault
        /// or transport failure surfaces here as an exception, which InvokeAsync catches and
        /// reports as Error on the completed arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetAllMnfstBillInfo(System.IAsyncResult result) {
            return base.Channel.EndGetAllMnfstBillInfo(result);
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape. InvokeAsync hands back the array built in
        /// GetAllMnfstBillInfoAsync, so index 0 must hold the string and index 1 the bool.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllMnfstBillInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSelectedBlInfId = ((string)(inValues[0]));
            // Unboxing to bool would throw on null, but the array slot is filled from a bool
            // parameter, so it always holds a boxed bool.
            bool vIsAseza = ((bool)(inValues[1]));
            // The cast to svcShipping is needed because the Begin method is implemented explicitly
            // and cannot be called on the class itself.
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetAllMnfstBillInfo(vSelectedBlInfId, vIsAseza, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. InvokeAsync expects results as an object array, so
        /// the single typed return value is wrapped at index 0.
        /// </summary>
        private object[] OnEndGetAllMnfstBillInfo(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetAllMnfstBillInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback posted by InvokeAsync once the call finishes, fails or is
        /// cancelled. state is the InvokeAsyncCompletedEventArgs the base class built from
        /// OnEndGetAllMnfstBillInfo's array or from the caught exception.
        /// </summary>
        private void OnGetAllMnfstBillInfoCompleted(object state) {
            // With no handler attached nothing is raised, so the reply and any Error are dropped
            // without notice.
            if ((this.GetAllMnfstBillInfoCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried over unchanged into the
                // operation-specific argument type the handler receives.
                this.GetAllMnfstBillInfoCompleted(this, new GetAllMnfstBillInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: passes null as userState, so handlers see UserState as null for
        /// calls started this way.
        /// </summary>
        public void GetAllMnfstBillInfoAsync(string vSelectedBlInfId, bool vIsAseza) {
            this.GetAllMnfstBillInfoAsync(vSelectedBlInfId, vIsAseza, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives only through GetAllMnfstBillInfoCompleted.
        /// userState comes back untouched in the event arguments, which lets one handler tell
        /// overlapping calls apart.
        /// </summary>
        public void GetAllMnfstBillInfoAsync(string vSelectedBlInfId, bool vIsAseza, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls on the same client reuse it rather than allocating a new one.
            if ((this.onBeginGetAllMnfstBillInfoDelegate == null)) {
                this.onBeginGetAllMnfstBillInfoDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginGetAllMnfstBillInfo);
            }
            if ((this.onEndGetAllMnfstBillInfoDelegate == null)) {
                this.onEndGetAllMnfstBillInfoDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndGetAllMnfstBillInfo);
            }
            if ((this.onGetAllMnfstBillInfoCompletedDelegate == null)) {
                this.onGetAllMnfstBillInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllMnfstBillInfoCompleted);
            }
            // This array order fixes the indexes OnBeginGetAllMnfstBillInfo reads. For example,
            // ("12", true) arrives there as inValues[0] = "12" and inValues[1] = true.
            base.InvokeAsync(this.onBeginGetAllMnfstBillInfoDelegate, new object[] {
                        vSelectedBlInfId,
                        vIsAseza}, this.onEndGetAllMnfstBillInfoDelegate, this.onGetAllMnfstBillInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable-decimal collection and the string dictionary to the channel
        /// unchanged. No copy or check is made here, so a null or empty collection reaches the
        /// channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetAllMnfstContainers(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsBlInfId, System.Collections.Generic.Dictionary<string, string> vDicOptions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMnfstContainers(vObsBlInfId, vDicOptions, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the collection of Containers decoded from the reply to the Begin call whose
        /// IAsyncResult is passed in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetAllMnfstContainers(System.IAsyncResult result) {
            return base.Channel.EndGetAllMnfstContainers(result);
        }
        
        /// <summary>
        /// Both slots hold reference types, so these casts accept null and pass it on. The
        /// collection's own elements may also be null, since their type is decimal?.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllMnfstContainers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsBlInfId = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(inValues[0]));
            System.Collections.Generic.Dictionary<string, string> vDicOptions = ((System.Collections.Generic.Dictionary<string, string>)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetAllMnfstContainers(vObsBlInfId, vDicOptions, callback, asyncState);
        }
        
        /// <summary>
        /// The returned collection becomes the only element of the result array, which InvokeAsync
        /// later exposes as Results.
        /// </summary>
        private object[] OnEndGetAllMnfstContainers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetAllMnfstContainers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If GetAllMnfstContainersCompleted has no subscriber when the posted callback runs, the
        /// containers reply is discarded.
        /// </summary>
        private void OnGetAllMnfstContainersCompleted(object state) {
            if ((this.GetAllMnfstContainersCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllMnfstContainersCompleted(this, new GetAllMnfstContainersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null user state.
        /// </summary>
        public void GetAllMnfstContainersAsync(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsBlInfId, System.Collections.Generic.Dictionary<string, string> vDicOptions) {
            this.GetAllMnfstContainersAsync(vObsBlInfId, vDicOptions, null);
        }
        
        /// <summary>
        /// Starts the containers request without blocking. Pass a distinct userState if several
        /// requests may be outstanding at once, because they all complete through the same event.
        /// </summary>
        public void GetAllMnfstContainersAsync(System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsBlInfId, System.Collections.Generic.Dictionary<string, string> vDicOptions, object userState) {
            // Lazily cached like the other operations' delegates. Each field belongs to this
            // operation alone, so requests for different operations never share a handler.
            if ((this.onBeginGetAllMnfstContainersDelegate == null)) {
                this.onBeginGetAllMnfstContainersDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginGetAllMnfstContainers);
            }
            if ((this.onEndGetAllMnfstContainersDelegate == null)) {
                this.onEndGetAllMnfstContainersDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndGetAllMnfstContainers);
            }
            if ((this.onGetAllMnfstContainersCompletedDelegate == null)) {
                this.onGetAllMnfstContainersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllMnfstContainersCompleted);
            }
            // vObsBlInfId goes to index 0 and vDicOptions to index 1, the positions
            // OnBeginGetAllMnfstContainers casts back.
            base.InvokeAsync(this.onBeginGetAllMnfstContainersDelegate, new object[] {
                        vObsBlInfId,
                        vDicOptions}, this.onEndGetAllMnfstContainersDelegate, this.onGetAllMnfstContainersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes six values plus callback and state and forwards them to the channel in the order
        /// the contract declares.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginReadForwardersExcel(System.Nullable<decimal> vMnfstId, string vMnfstCarrierNum, System.Nullable<decimal> vComIdShipName, bool vBrt, System.Collections.Generic.Dictionary<string, string> vDicExcelOption, string vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadForwardersExcel(vMnfstId, vMnfstCarrierNum, vComIdShipName, vBrt, vDicExcelOption, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single DecimalNullReVal rather than a collection. It still travels through
        /// InvokeAsync inside a one-element array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.DecimalNullReVal RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndReadForwardersExcel(System.IAsyncResult result) {
            return base.Channel.EndReadForwardersExcel(result);
        }
        
        /// <summary>
        /// Six positional reads: indexes 0 to 5 must line up with the array built in
        /// ReadForwardersExcelAsync.
        /// </summary>
        private System.IAsyncResult OnBeginReadForwardersExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing a null object to decimal? gives a value with HasValue false rather than
            // throwing, so a null vMnfstId survives the round trip. The same holds for
            // vComIdShipName at index 2.
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            string vMnfstCarrierNum = ((string)(inValues[1]));
            System.Nullable<decimal> vComIdShipName = ((System.Nullable<decimal>)(inValues[2]));
            // Index 3 is filled from a bool parameter, so this unboxing always finds a boxed bool.
            bool vBrt = ((bool)(inValues[3]));
            System.Collections.Generic.Dictionary<string, string> vDicExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[4]));
            string vYear = ((string)(inValues[5]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginReadForwardersExcel(vMnfstId, vMnfstCarrierNum, vComIdShipName, vBrt, vDicExcelOption, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DecimalNullReVal at index 0 of the result array passed on to the completed
        /// arguments.
        /// </summary>
        private object[] OnEndReadForwardersExcel(System.IAsyncResult result) {
            RENVAREX.BasicEntities.DecimalNullReVal retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndReadForwardersExcel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ReadForwardersExcelCompleted on the posted callback. Any exception from
        /// EndReadForwardersExcel appears as Error instead of being thrown here.
        /// </summary>
        private void OnReadForwardersExcelCompleted(object state) {
            if ((this.ReadForwardersExcelCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadForwardersExcelCompleted(this, new ReadForwardersExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the full overload with userState null.
        /// </summary>
        public void ReadForwardersExcelAsync(System.Nullable<decimal> vMnfstId, string vMnfstCarrierNum, System.Nullable<decimal> vComIdShipName, bool vBrt, System.Collections.Generic.Dictionary<string, string> vDicExcelOption, string vYear) {
            this.ReadForwardersExcelAsync(vMnfstId, vMnfstCarrierNum, vComIdShipName, vBrt, vDicExcelOption, vYear, null);
        }
        
        /// <summary>
        /// Builds the delegates once per client, then queues the six-argument call. Control returns
        /// before the service has read anything.
        /// </summary>
        public void ReadForwardersExcelAsync(System.Nullable<decimal> vMnfstId, string vMnfstCarrierNum, System.Nullable<decimal> vComIdShipName, bool vBrt, System.Collections.Generic.Dictionary<string, string> vDicExcelOption, string vYear, object userState) {
            if ((this.onBeginReadForwardersExcelDelegate == null)) {
                this.onBeginReadForwardersExcelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginReadForwardersExcel);
            }
            if ((this.onEndReadForwardersExcelDelegate == null)) {
                this.onEndReadForwardersExcelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndReadForwardersExcel);
            }
            if ((this.onReadForwardersExcelCompletedDelegate == null)) {
                this.onReadForwardersExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadForwardersExcelCompleted);
            }
            // For example, vMnfstId 5 lands at [0], vComIdShipName null at [2], vBrt false at [3]
            // and vYear at [5], matching the reads in OnBeginReadForwardersExcel.
            base.InvokeAsync(this.onBeginReadForwardersExcelDelegate, new object[] {
                        vMnfstId,
                        vMnfstCarrierNum,
                        vComIdShipName,
                        vBrt,
                        vDicExcelOption,
                        vYear}, this.onEndReadForwardersExcelDelegate, this.onReadForwardersExcelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards four strings to the channel in contract order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetRepPrntCount(string vMnfstOffice, string vMnfstVoyageNum, string vYearDescription, string vBlInfNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepPrntCount(vMnfstOffice, vMnfstVoyageNum, vYearDescription, vBlInfNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of ReportPrintingNumber_Manifest for the finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportPrintingNumber_Manifest> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetRepPrntCount(System.IAsyncResult result) {
            return base.Channel.EndGetRepPrntCount(result);
        }
        
        /// <summary>
        /// All four values are strings, so a mismatch between this read order and the array order
        /// in GetRepPrntCountAsync would not fail any cast; the values would simply reach the wrong
        /// parameters.
        /// </summary>
        private System.IAsyncResult OnBeginGetRepPrntCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMnfstOffice = ((string)(inValues[0]));
            string vMnfstVoyageNum = ((string)(inValues[1]));
            string vYearDescription = ((string)(inValues[2]));
            string vBlInfNum = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetRepPrntCount(vMnfstOffice, vMnfstVoyageNum, vYearDescription, vBlInfNum, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the collection into the one-slot array InvokeAsync expects from an end delegate.
        /// </summary>
        private object[] OnEndGetRepPrntCount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportPrintingNumber_Manifest> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetRepPrntCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back once the call ends. Without a GetRepPrntCountCompleted handler the result is
        /// lost.
        /// </summary>
        private void OnGetRepPrntCountCompleted(object state) {
            if ((this.GetRepPrntCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRepPrntCountCompleted(this, new GetRepPrntCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetRepPrntCountAsync(string vMnfstOffice, string vMnfstVoyageNum, string vYearDescription, string vBlInfNum) {
            this.GetRepPrntCountAsync(vMnfstOffice, vMnfstVoyageNum, vYearDescription, vBlInfNum, null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates, then starts the call.
        /// </summary>
        public void GetRepPrntCountAsync(string vMnfstOffice, string vMnfstVoyageNum, string vYearDescription, string vBlInfNum, object userState) {
            if ((this.onBeginGetRepPrntCountDelegate == null)) {
                this.onBeginGetRepPrntCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginGetRepPrntCount);
            }
            if ((this.onEndGetRepPrntCountDelegate == null)) {
                this.onEndGetRepPrntCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndGetRepPrntCount);
            }
            if ((this.onGetRepPrntCountCompletedDelegate == null)) {
                this.onGetRepPrntCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRepPrntCountCompleted);
            }
            // Order vMnfstOffice, vMnfstVoyageNum, vYearDescription, vBlInfNum fixes indexes 0 to
            // 3 read by OnBeginGetRepPrntCount.
            base.InvokeAsync(this.onBeginGetRepPrntCountDelegate, new object[] {
                        vMnfstOffice,
                        vMnfstVoyageNum,
                        vYearDescription,
                        vBlInfNum}, this.onEndGetRepPrntCountDelegate, this.onGetRepPrntCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes a nullable id and two strings straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginFillComboesChangeTerminal(System.Nullable<decimal> vMnfstId, string vRange, string vPageType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesChangeTerminal(vMnfstId, vRange, vPageType, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a collection of ListOfCombo entries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndFillComboesChangeTerminal(System.IAsyncResult result) {
            return base.Channel.EndFillComboesChangeTerminal(result);
        }
        
        /// <summary>
        /// Index 0 unboxes to decimal? and indexes 1 and 2 cast to string; all three may be null
        /// without the casts failing.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesChangeTerminal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            string vRange = ((string)(inValues[1]));
            string vPageType = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginFillComboesChangeTerminal(vMnfstId, vRange, vPageType, callback, asyncState);
        }
        
        /// <summary>
        /// The single return value goes into index 0 of the result array.
        /// </summary>
        private object[] OnEndFillComboesChangeTerminal(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndFillComboesChangeTerminal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base class's completion data into
        /// FillComboesChangeTerminalCompletedEventArgs, only when a handler is attached.
        /// </summary>
        private void OnFillComboesChangeTerminalCompleted(object state) {
            if ((this.FillComboesChangeTerminalCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesChangeTerminalCompleted(this, new FillComboesChangeTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void FillComboesChangeTerminalAsync(System.Nullable<decimal> vMnfstId, string vRange, string vPageType) {
            this.FillComboesChangeTerminalAsync(vMnfstId, vRange, vPageType, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call on this client.
        /// </summary>
        public void FillComboesChangeTerminalAsync(System.Nullable<decimal> vMnfstId, string vRange, string vPageType, object userState) {
            if ((this.onBeginFillComboesChangeTerminalDelegate == null)) {
                this.onBeginFillComboesChangeTerminalDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginFillComboesChangeTerminal);
            }
            if ((this.onEndFillComboesChangeTerminalDelegate == null)) {
                this.onEndFillComboesChangeTerminalDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndFillComboesChangeTerminal);
            }
            if ((this.onFillComboesChangeTerminalCompletedDelegate == null)) {
                this.onFillComboesChangeTerminalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesChangeTerminalCompleted);
            }
            // vMnfstId, vRange, vPageType fill indexes 0, 1 and 2 in that order.
            base.InvokeAsync(this.onBeginFillComboesChangeTerminalDelegate, new object[] {
                        vMnfstId,
                        vRange,
                        vPageType}, this.onEndFillComboesChangeTerminalDelegate, this.onFillComboesChangeTerminalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the id and the two code strings to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetDataChangeTerminal(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataChangeTerminal(vMnfstId, vTypeCodes, vSizeCodes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ChangeTerminal items; the ...ChangeEndDate operations below return the same
        /// element type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetDataChangeTerminal(System.IAsyncResult result) {
            return base.Channel.EndGetDataChangeTerminal(result);
        }
        
        /// <summary>
        /// vTypeCodes and vSizeCodes share the string type, so swapping them in the array would go
        /// unnoticed by the casts.
        /// </summary>
        private System.IAsyncResult OnBeginGetDataChangeTerminal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            string vTypeCodes = ((string)(inValues[1]));
            string vSizeCodes = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetDataChangeTerminal(vMnfstId, vTypeCodes, vSizeCodes, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ChangeTerminal collection for InvokeAsync.
        /// </summary>
        private object[] OnEndGetDataChangeTerminal(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetDataChangeTerminal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDataChangeTerminalCompleted when subscribed; otherwise the outcome is ignored.
        /// </summary>
        private void OnGetDataChangeTerminalCompleted(object state) {
            if ((this.GetDataChangeTerminalCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataChangeTerminalCompleted(this, new GetDataChangeTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void GetDataChangeTerminalAsync(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes) {
            this.GetDataChangeTerminalAsync(vMnfstId, vTypeCodes, vSizeCodes, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, using this operation's own fields.
        /// </summary>
        public void GetDataChangeTerminalAsync(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, object userState) {
            if ((this.onBeginGetDataChangeTerminalDelegate == null)) {
                this.onBeginGetDataChangeTerminalDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginGetDataChangeTerminal);
            }
            if ((this.onEndGetDataChangeTerminalDelegate == null)) {
                this.onEndGetDataChangeTerminalDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndGetDataChangeTerminal);
            }
            if ((this.onGetDataChangeTerminalCompletedDelegate == null)) {
                this.onGetDataChangeTerminalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataChangeTerminalCompleted);
            }
            // Array order: vMnfstId, vTypeCodes, vSizeCodes, matching indexes 0 to 2 in
            // OnBeginGetDataChangeTerminal.
            base.InvokeAsync(this.onBeginGetDataChangeTerminalDelegate, new object[] {
                        vMnfstId,
                        vTypeCodes,
                        vSizeCodes}, this.onEndGetDataChangeTerminalDelegate, this.onGetDataChangeTerminalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two-argument operation: a nullable id and one type code string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetDataCntTypeChangeEndDate(System.Nullable<decimal> vMnfstId, string vTypeCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataCntTypeChangeEndDate(vMnfstId, vTypeCode, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns its ChangeTerminal collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetDataCntTypeChangeEndDate(System.IAsyncResult result) {
            return base.Channel.EndGetDataCntTypeChangeEndDate(result);
        }
        
        /// <summary>
        /// Index 0 is the nullable id and index 1 the type code.
        /// </summary>
        private System.IAsyncResult OnBeginGetDataCntTypeChangeEndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            string vTypeCode = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetDataCntTypeChangeEndDate(vMnfstId, vTypeCode, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result at index 0 of a new one-element array.
        /// </summary>
        private object[] OnEndGetDataCntTypeChangeEndDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetDataCntTypeChangeEndDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raises GetDataCntTypeChangeEndDateCompleted if something subscribed before the
        /// callback runs.
        /// </summary>
        private void OnGetDataCntTypeChangeEndDateCompleted(object state) {
            if ((this.GetDataCntTypeChangeEndDateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataCntTypeChangeEndDateCompleted(this, new GetDataCntTypeChangeEndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null user state.
        /// </summary>
        public void GetDataCntTypeChangeEndDateAsync(System.Nullable<decimal> vMnfstId, string vTypeCode) {
            this.GetDataCntTypeChangeEndDateAsync(vMnfstId, vTypeCode, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use, then starts the request.
        /// </summary>
        public void GetDataCntTypeChangeEndDateAsync(System.Nullable<decimal> vMnfstId, string vTypeCode, object userState) {
            if ((this.onBeginGetDataCntTypeChangeEndDateDelegate == null)) {
                this.onBeginGetDataCntTypeChangeEndDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginGetDataCntTypeChangeEndDate);
            }
            if ((this.onEndGetDataCntTypeChangeEndDateDelegate == null)) {
                this.onEndGetDataCntTypeChangeEndDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndGetDataCntTypeChangeEndDate);
            }
            if ((this.onGetDataCntTypeChangeEndDateCompletedDelegate == null)) {
                this.onGetDataCntTypeChangeEndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataCntTypeChangeEndDateCompleted);
            }
            // vMnfstId at [0], vTypeCode at [1].
            base.InvokeAsync(this.onBeginGetDataCntTypeChangeEndDateDelegate, new object[] {
                        vMnfstId,
                        vTypeCode}, this.onEndGetDataCntTypeChangeEndDateDelegate, this.onGetDataCntTypeChangeEndDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the id and the vGoods string to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetDataCntGoodsChangeEndDate(System.Nullable<decimal> vMnfstId, string vGoods, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataCntGoodsChangeEndDate(vMnfstId, vGoods, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is again a ChangeTerminal collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetDataCntGoodsChangeEndDate(System.IAsyncResult result) {
            return base.Channel.EndGetDataCntGoodsChangeEndDate(result);
        }
        
        /// <summary>
        /// Reads the id from index 0 and vGoods from index 1 of the array built in
        /// GetDataCntGoodsChangeEndDateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetDataCntGoodsChangeEndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            string vGoods = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetDataCntGoodsChangeEndDate(vMnfstId, vGoods, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the typed result into the object array form InvokeAsync requires.
        /// </summary>
        private object[] OnEndGetDataCntGoodsChangeEndDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetDataCntGoodsChangeEndDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion data to GetDataCntGoodsChangeEndDateCompleted handlers, if any.
        /// </summary>
        private void OnGetDataCntGoodsChangeEndDateCompleted(object state) {
            if ((this.GetDataCntGoodsChangeEndDateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataCntGoodsChangeEndDateCompleted(this, new GetDataCntGoodsChangeEndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// userState defaults to null here.
        /// </summary>
        public void GetDataCntGoodsChangeEndDateAsync(System.Nullable<decimal> vMnfstId, string vGoods) {
            this.GetDataCntGoodsChangeEndDateAsync(vMnfstId, vGoods, null);
        }
        
        /// <summary>
        /// Lazily builds the begin, end and completed delegates for this operation.
        /// </summary>
        public void GetDataCntGoodsChangeEndDateAsync(System.Nullable<decimal> vMnfstId, string vGoods, object userState) {
            if ((this.onBeginGetDataCntGoodsChangeEndDateDelegate == null)) {
                this.onBeginGetDataCntGoodsChangeEndDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginGetDataCntGoodsChangeEndDate);
            }
            if ((this.onEndGetDataCntGoodsChangeEndDateDelegate == null)) {
                this.onEndGetDataCntGoodsChangeEndDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndGetDataCntGoodsChangeEndDate);
            }
            if ((this.onGetDataCntGoodsChangeEndDateCompletedDelegate == null)) {
                this.onGetDataCntGoodsChangeEndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataCntGoodsChangeEndDateCompleted);
            }
            // Array order vMnfstId, vGoods must match the indexes read in
            // OnBeginGetDataCntGoodsChangeEndDate.
            base.InvokeAsync(this.onBeginGetDataCntGoodsChangeEndDateDelegate, new object[] {
                        vMnfstId,
                        vGoods}, this.onEndGetDataCntGoodsChangeEndDateDelegate, this.onGetDataCntGoodsChangeEndDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the id and the vConsignee string unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetDataCntConsigneeChangeEndDate(System.Nullable<decimal> vMnfstId, string vConsignee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataCntConsigneeChangeEndDate(vMnfstId, vConsignee, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ChangeTerminal collection for the consignee query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetDataCntConsigneeChangeEndDate(System.IAsyncResult result) {
            return base.Channel.EndGetDataCntConsigneeChangeEndDate(result);
        }
        
        /// <summary>
        /// Fits BeginOperationDelegate: index 0 unboxes to decimal? and index 1 casts to string, so
        /// a caller's array must use that order.
        /// </summary>
        private System.IAsyncResult OnBeginGetDataCntConsigneeChangeEndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            string vConsignee = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetDataCntConsigneeChangeEndDate(vMnfstId, vConsignee, callback, asyncState);
        }
        
        /// <summary>
        /// Fits EndOperationDelegate: the collection from EndGetDataCntConsigneeChangeEndDate is
        /// returned as the only element of the result array.
        /// </summary>
        private object[] OnEndGetDataCntConsigneeChangeEndDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetDataCntConsigneeChangeEndDate(result);
            return new object[] {
                    retVal};
        }
    }
}
