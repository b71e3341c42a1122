/*
 * Client-side proxy that lets Silverlight code call the svcFlightsSales service operations without
 * blocking and receive each result as an event. Every operation runs through three layers. A
 * public XxxAsync method packs its arguments into an object array and hands three cached delegates
 * to ClientBase.InvokeAsync. Private OnBegin, OnEnd and OnCompleted helpers unpack those
 * arguments, collect the reply and raise the matching Completed event. An explicit interface
 * Begin/End pair forwards to the channel, and the nested channel class turns each call into a
 * name-based BeginInvoke/EndInvoke. Opening and closing the connection follow the same pattern but
 * produce no result values.
 */
namespace RENVAREX.Silverlight.TtmFlightsSalesService {

  /// <summary>
  /// Derives from ClientBase and also implements the svcFlightsSales contract, so a caller can use
  /// the event-based XxxAsync methods or cast to the interface and drive Begin/End directly. All
  /// operations share one ClientBase and therefore one channel and one communication state. Each
  /// operation keeps its own delegate cache, so a single instance can serve many calls.
  /// </summary>
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public class svcFlightsSalesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>, RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales {

    /// <summary>
    /// Begin, end and completion delegates for FillComboes. They stay null until the first
    /// FillComboesAsync call creates them and are then reused for every later call. Each operation
    /// below keeps its own trio the same way.
    /// </summary>
    private BeginOperationDelegate onBeginFillComboesDelegate;
    
    private EndOperationDelegate onEndFillComboesDelegate;
    
    private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetFlightSalesFromPlaneFlightIdDelegate;
    
    private EndOperationDelegate onEndGetFlightSalesFromPlaneFlightIdDelegate;
    
    private System.Threading.SendOrPostCallback onGetFlightSalesFromPlaneFlightIdCompletedDelegate;
    
    private BeginOperationDelegate onBeginSaveDelegate;
    
    private EndOperationDelegate onEndSaveDelegate;
    
    private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPlaneFlightRootSeatsNumDelegate;
    
    private EndOperationDelegate onEndGetPlaneFlightRootSeatsNumDelegate;
    
    private System.Threading.SendOrPostCallback onGetPlaneFlightRootSeatsNumCompletedDelegate;
    
    private BeginOperationDelegate onBeginDeleteDelegate;
    
    private EndOperationDelegate onEndDeleteDelegate;
    
    private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPlaneFlightsRootsDelegate;
    
    private EndOperationDelegate onEndGetPlaneFlightsRootsDelegate;
    
    private System.Threading.SendOrPostCallback onGetPlaneFlightsRootsCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetFlightSalesSeatsNumReservedDelegate;
    
    private EndOperationDelegate onEndGetFlightSalesSeatsNumReservedDelegate;
    
    private System.Threading.SendOrPostCallback onGetFlightSalesSeatsNumReservedCompletedDelegate;
    
    /// <summary>
    /// Trio for the asynchronous open. Its end stage yields no values, so the completion event
    /// carries only the error, the cancel flag and the user state.
    /// </summary>
    private BeginOperationDelegate onBeginOpenDelegate;
    
    private EndOperationDelegate onEndOpenDelegate;
    
    private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
    
    /// <summary>
    /// Trio for the asynchronous close, handled the same way as the open trio.
    /// </summary>
    private BeginOperationDelegate onBeginCloseDelegate;
    
    private EndOperationDelegate onEndCloseDelegate;
    
    private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

    /// <summary>
    /// Uses the endpoint configured for this contract in the client configuration. Construction
    /// alone does not open a connection; that happens on the first call or through OpenAsync.
    /// </summary>
    public svcFlightsSalesClient() {
    }

    /// <summary>
    /// Selects a named endpoint element from configuration, for when several endpoints for this
    /// contract are defined.
    /// </summary>
    public svcFlightsSalesClient(string endpointConfigurationName) : 
        base(endpointConfigurationName) {
    }

    /// <summary>
    /// Like the named-endpoint constructor, but the configured address is replaced by
    /// remoteAddress, given as a URI string.
    /// </summary>
    public svcFlightsSalesClient(string endpointConfigurationName, string remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
    }

    /// <summary>
    /// Same as the string overload, with the replacement address supplied as an EndpointAddress.
    /// </summary>
    public svcFlightsSalesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
    }

    /// <summary>
    /// Skips configuration: both the binding and the address come from code.
    /// </summary>
    public svcFlightsSalesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(binding, remoteAddress) {
    }

    /// <summary>
    /// Exposes the HTTP cookie store of the underlying channel so that cookies can be read or
    /// shared across calls. It works only when the binding provides an IHttpCookieContainerManager.
    /// </summary>
    public System.Net.CookieContainer CookieContainer {
      get {
        // InnerChannel is the channel ClientBase built for this client; querying it for
        // IHttpCookieContainerManager is how a binding exposes its cookie handling.
        System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
        if ((httpCookieContainerManager != null)) {
          return httpCookieContainerManager.CookieContainer;
        }
        else {
          // Reading never throws: a binding without cookie support simply reports no container.
          return null;
        }
      }
      set {
        System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
        if ((httpCookieContainerManager != null)) {
          httpCookieContainerManager.CookieContainer = value;
        }
        else {
          // Writing throws instead, so a caller cannot assign a container that would never be
          // used.
          throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                  "HttpCookieContainerBindingElement.");
        }
      }
    }

    /// <summary>
    /// Raised once per finished FillComboesAsync call, through the synchronization context captured
    /// when the call started. The args hold the result, or the exception in Error if the call
    /// failed. If no handler is attached when the call completes, the result is discarded.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.FillComboesCompletedEventArgs> FillComboesCompleted;

    /// <summary>
    /// Raised when GetFlightSalesFromPlaneFlightIdAsync finishes; the result is a collection of
    /// Flight_Source_Acc items.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.GetFlightSalesFromPlaneFlightIdCompletedEventArgs> GetFlightSalesFromPlaneFlightIdCompleted;

    /// <summary>
    /// Raised when SaveAsync finishes, carrying the nullable decimal that the Save operation
    /// returns.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.SaveCompletedEventArgs> SaveCompleted;

    /// <summary>
    /// Raised when GetPlaneFlightRootSeatsNumAsync finishes, carrying an int from the service.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.GetPlaneFlightRootSeatsNumCompletedEventArgs> GetPlaneFlightRootSeatsNumCompleted;

    /// <summary>
    /// Raised when DeleteAsync finishes, carrying the nullable decimal that the Delete operation
    /// returns.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.DeleteCompletedEventArgs> DeleteCompleted;

    /// <summary>
    /// Raised when GetPlaneFlightsRootsAsync finishes, carrying a collection of nullable decimals.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.GetPlaneFlightsRootsCompletedEventArgs> GetPlaneFlightsRootsCompleted;

    /// <summary>
    /// Raised when GetFlightSalesSeatsNumReservedAsync finishes, carrying an int from the service.
    /// </summary>
    public event System.EventHandler<RENVAREX.Silverlight.TtmFlightsSalesService.GetFlightSalesSeatsNumReservedCompletedEventArgs> GetFlightSalesSeatsNumReservedCompleted;

    /// <summary>
    /// Open and close completions use plain AsyncCompletedEventArgs because those steps return
    /// nothing.
    /// </summary>
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

    /// <summary>
    /// Explicit interface member: ordinary member lookup on the client cannot see it, so the
    /// helpers below reach it by casting this to svcFlightsSales. It forwards straight to Channel,
    /// which ClientBase obtains from CreateChannel.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginFillComboes(callback, asyncState);
    }
    
    /// <summary>
    /// Must receive the IAsyncResult that BeginFillComboes returned. A failure of the service call
    /// surfaces here as an exception, not at Begin.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndFillComboes(System.IAsyncResult result) {
      return base.Channel.EndFillComboes(result);
    }
    
    /// <summary>
    /// Begin stage for InvokeAsync. FillComboes takes no arguments, so inValues is ignored;
    /// FillComboesAsync passes null for it.
    /// </summary>
    private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginFillComboes(callback, asyncState);
    }
    
    /// <summary>
    /// End stage. The single return value is wrapped in a one-element array, which InvokeAsync
    /// exposes as Results, so Results[0] holds the collection.
    /// </summary>
    private object[] OnEndFillComboes(System.IAsyncResult result) {
      System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndFillComboes(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Completion stage, run through the SendOrPostCallback on the caller's context. state is the
    /// InvokeAsyncCompletedEventArgs built by InvokeAsync, and it is rewrapped in the operation's
    /// own args type for subscribers.
    /// </summary>
    private void OnFillComboesCompleted(object state) {
      if ((this.FillComboesCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.FillComboesCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// With a null userState, completions cannot be told apart by state. Use the other overload
    /// when several calls may be in flight at once.
    /// </summary>
    public void FillComboesAsync() {
      this.FillComboesAsync(null);
    }
    
    /// <summary>
    /// Returns at once; the reply arrives later through FillComboesCompleted. Each delegate is
    /// built only while still null, so repeated calls reuse the same three instances.
    /// </summary>
    public void FillComboesAsync(object userState) {
      if ((this.onBeginFillComboesDelegate == null)) {
        this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
      }
      if ((this.onEndFillComboesDelegate == null)) {
        this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
      }
      if ((this.onFillComboesCompletedDelegate == null)) {
        this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
      }
      // null goes in as inValues because the operation has no parameters. userState passes through
      // unchanged to the completion args, so a handler can match the reply to this call.
      base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
    }

    /// <summary>
    /// Forwards to the channel unchanged, including a null vPlaneFlightId.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginGetFlightSalesFromPlaneFlightId(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetFlightSalesFromPlaneFlightId(vPlaneFlightId, callback, asyncState);
    }
    
    /// <summary>
    /// Pairs with BeginGetFlightSalesFromPlaneFlightId through the IAsyncResult; a failed call
    /// throws here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc> RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndGetFlightSalesFromPlaneFlightId(System.IAsyncResult result) {
      return base.Channel.EndGetFlightSalesFromPlaneFlightId(result);
    }
    
    /// <summary>
    /// Reads the id back from slot 0 of the array packed by GetFlightSalesFromPlaneFlightIdAsync. A
    /// null Nullable&lt;decimal&gt; boxes to a null reference, and casting that back gives null
    /// again. For example, passing null gives inValues = {null} and then vPlaneFlightId = null.
    /// </summary>
    private System.IAsyncResult OnBeginGetFlightSalesFromPlaneFlightId(object[] inValues, System.AsyncCallback callback, object asyncState) {
      System.Nullable<decimal> vPlaneFlightId = ((System.Nullable<decimal>)(inValues[0]));
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginGetFlightSalesFromPlaneFlightId(vPlaneFlightId, callback, asyncState);
    }
    
    /// <summary>
    /// As with every operation that returns a value, the reply goes at index 0 of a one-element
    /// array.
    /// </summary>
    private object[] OnEndGetFlightSalesFromPlaneFlightId(System.IAsyncResult result) {
      System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc> retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndGetFlightSalesFromPlaneFlightId(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Same completion pattern as FillComboes, here raising
    /// GetFlightSalesFromPlaneFlightIdCompleted.
    /// </summary>
    private void OnGetFlightSalesFromPlaneFlightIdCompleted(object state) {
      if ((this.GetFlightSalesFromPlaneFlightIdCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.GetFlightSalesFromPlaneFlightIdCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.GetFlightSalesFromPlaneFlightIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Starts the call with no user state.
    /// </summary>
    public void GetFlightSalesFromPlaneFlightIdAsync(System.Nullable<decimal> vPlaneFlightId) {
      this.GetFlightSalesFromPlaneFlightIdAsync(vPlaneFlightId, null);
    }
    
    /// <summary>
    /// The only public entry point that accepts a nullable id; the other plane-flight operations
    /// take a plain decimal. Its delegates are created lazily like the others.
    /// </summary>
    public void GetFlightSalesFromPlaneFlightIdAsync(System.Nullable<decimal> vPlaneFlightId, object userState) {
      if ((this.onBeginGetFlightSalesFromPlaneFlightIdDelegate == null)) {
        this.onBeginGetFlightSalesFromPlaneFlightIdDelegate = new BeginOperationDelegate(this.OnBeginGetFlightSalesFromPlaneFlightId);
      }
      if ((this.onEndGetFlightSalesFromPlaneFlightIdDelegate == null)) {
        this.onEndGetFlightSalesFromPlaneFlightIdDelegate = new EndOperationDelegate(this.OnEndGetFlightSalesFromPlaneFlightId);
      }
      if ((this.onGetFlightSalesFromPlaneFlightIdCompletedDelegate == null)) {
        this.onGetFlightSalesFromPlaneFlightIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightSalesFromPlaneFlightIdCompleted);
      }
      // Packing order must match the indexes read in OnBeginGetFlightSalesFromPlaneFlightId; here
      // only slot 0 is used.
      base.InvokeAsync(this.onBeginGetFlightSalesFromPlaneFlightIdDelegate, new object[] {
              vPlaneFlightId}, this.onEndGetFlightSalesFromPlaneFlightIdDelegate, this.onGetFlightSalesFromPlaneFlightIdCompletedDelegate, userState);
    }

    /// <summary>
    /// Sends an id and two collections to the service's Save operation in one request.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginSave(decimal vFlightSalesId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales> vTrmFlightsSalesRecords, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginSave(vFlightSalesId, vTrmFlightsSalesRecords, vArrPlaneFlightRootId, callback, asyncState);
    }
    
    /// <summary>
    /// The result is nullable, so a caller must handle a null return as a possible outcome.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Nullable<decimal> RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndSave(System.IAsyncResult result) {
      return base.Channel.EndSave(result);
    }
    
    /// <summary>
    /// Unpacks three positional values. Slot 0 uses a plain decimal cast, so it must hold a boxed
    /// decimal; a boxed int there would throw InvalidCastException. SaveAsync ensures this because
    /// its parameter is typed decimal. For example, SaveAsync(12m, records, roots) packs {12m,
    /// records, roots}, and this method reads 12m, records and roots back in that order.
    /// </summary>
    private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
      decimal vFlightSalesId = ((decimal)(inValues[0]));
      System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales> vTrmFlightsSalesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales>)(inValues[1]));
      System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(inValues[2]));
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginSave(vFlightSalesId, vTrmFlightsSalesRecords, vArrPlaneFlightRootId, callback, asyncState);
    }
    
    /// <summary>
    /// A null reply is kept as a null element, so Results becomes {null}, not an empty array.
    /// </summary>
    private object[] OnEndSave(System.IAsyncResult result) {
      System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndSave(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Completion stage for Save, raising SaveCompleted with typed args.
    /// </summary>
    private void OnSaveCompleted(object state) {
      if ((this.SaveCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.SaveCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Starts Save with no user state.
    /// </summary>
    public void SaveAsync(decimal vFlightSalesId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales> vTrmFlightsSalesRecords, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId) {
      this.SaveAsync(vFlightSalesId, vTrmFlightsSalesRecords, vArrPlaneFlightRootId, null);
    }
    
    /// <summary>
    /// Creates the Save delegates on first use, then starts the call.
    /// </summary>
    public void SaveAsync(decimal vFlightSalesId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales> vTrmFlightsSalesRecords, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, object userState) {
      if ((this.onBeginSaveDelegate == null)) {
        this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
      }
      if ((this.onEndSaveDelegate == null)) {
        this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
      }
      if ((this.onSaveCompletedDelegate == null)) {
        this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
      }
      // The array order vFlightSalesId, vTrmFlightsSalesRecords, vArrPlaneFlightRootId matches
      // indexes 0, 1 and 2 in OnBeginSave and the order the channel writes its own arguments.
      // Reordering one without the others breaks the cast at the begin stage or sends values to
      // the wrong parameters.
      base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
              vFlightSalesId,
              vTrmFlightsSalesRecords,
              vArrPlaneFlightRootId}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
    }

    /// <summary>
    /// Takes a plane flight id and a collection of nullable ids and asks the service for an int
    /// result.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginGetPlaneFlightRootSeatsNum(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrTrmFlightsSalesRoots, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetPlaneFlightRootSeatsNum(vPlaneFlightId, vArrTrmFlightsSalesRoots, callback, asyncState);
    }
    
    /// <summary>
    /// The int comes from unboxing the reply in the channel's End method.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndGetPlaneFlightRootSeatsNum(System.IAsyncResult result) {
      return base.Channel.EndGetPlaneFlightRootSeatsNum(result);
    }
    
    /// <summary>
    /// Slot 0 is unboxed as decimal and slot 1 is cast to the collection type. A null collection in
    /// slot 1 casts to null without error and is forwarded as null.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlaneFlightRootSeatsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
      decimal vPlaneFlightId = ((decimal)(inValues[0]));
      System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrTrmFlightsSalesRoots = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(inValues[1]));
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginGetPlaneFlightRootSeatsNum(vPlaneFlightId, vArrTrmFlightsSalesRoots, callback, asyncState);
    }
    
    /// <summary>
    /// The int is boxed into the one-element Results array.
    /// </summary>
    private object[] OnEndGetPlaneFlightRootSeatsNum(System.IAsyncResult result) {
      int retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndGetPlaneFlightRootSeatsNum(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Completion stage raising GetPlaneFlightRootSeatsNumCompleted.
    /// </summary>
    private void OnGetPlaneFlightRootSeatsNumCompleted(object state) {
      if ((this.GetPlaneFlightRootSeatsNumCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.GetPlaneFlightRootSeatsNumCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.GetPlaneFlightRootSeatsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Starts the call with no user state.
    /// </summary>
    public void GetPlaneFlightRootSeatsNumAsync(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrTrmFlightsSalesRoots) {
      this.GetPlaneFlightRootSeatsNumAsync(vPlaneFlightId, vArrTrmFlightsSalesRoots, null);
    }
    
    /// <summary>
    /// Builds this operation's delegates once, then starts the call.
    /// </summary>
    public void GetPlaneFlightRootSeatsNumAsync(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrTrmFlightsSalesRoots, object userState) {
      if ((this.onBeginGetPlaneFlightRootSeatsNumDelegate == null)) {
        this.onBeginGetPlaneFlightRootSeatsNumDelegate = new BeginOperationDelegate(this.OnBeginGetPlaneFlightRootSeatsNum);
      }
      if ((this.onEndGetPlaneFlightRootSeatsNumDelegate == null)) {
        this.onEndGetPlaneFlightRootSeatsNumDelegate = new EndOperationDelegate(this.OnEndGetPlaneFlightRootSeatsNum);
      }
      if ((this.onGetPlaneFlightRootSeatsNumCompletedDelegate == null)) {
        this.onGetPlaneFlightRootSeatsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaneFlightRootSeatsNumCompleted);
      }
      // vPlaneFlightId goes to slot 0 and vArrTrmFlightsSalesRoots to slot 1, matching the reads
      // in OnBeginGetPlaneFlightRootSeatsNum.
      base.InvokeAsync(this.onBeginGetPlaneFlightRootSeatsNumDelegate, new object[] {
              vPlaneFlightId,
              vArrTrmFlightsSalesRoots}, this.onEndGetPlaneFlightRootSeatsNumDelegate, this.onGetPlaneFlightRootSeatsNumCompletedDelegate, userState);
    }

    /// <summary>
    /// Sends a collection of DeletedEntityInfo items to the service's Delete operation.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
    }
    
    /// <summary>
    /// Nullable reply, like Save.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Nullable<decimal> RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndDelete(System.IAsyncResult result) {
      return base.Channel.EndDelete(result);
    }
    
    /// <summary>
    /// The only argument is read from slot 0 and cast to the DeletedEntityInfo collection type; a
    /// null collection passes through as null.
    /// </summary>
    private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
      System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
    }
    
    /// <summary>
    /// A null reply still yields a one-element array, {null}.
    /// </summary>
    private object[] OnEndDelete(System.IAsyncResult result) {
      System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndDelete(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Completion stage raising DeleteCompleted.
    /// </summary>
    private void OnDeleteCompleted(object state) {
      if ((this.DeleteCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.DeleteCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Starts Delete with no user state.
    /// </summary>
    public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
      this.DeleteAsync(vDeletedEntitiesInfo, null);
    }
    
    /// <summary>
    /// Lazily creates the Delete delegates, then starts the call.
    /// </summary>
    public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
      if ((this.onBeginDeleteDelegate == null)) {
        this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
      }
      if ((this.onEndDeleteDelegate == null)) {
        this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
      }
      if ((this.onDeleteCompletedDelegate == null)) {
        this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
      }
      // One argument, packed into slot 0 as OnBeginDelete expects.
      base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
              vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
    }

    /// <summary>
    /// Asks the service for the collection of nullable ids linked to a plane flight id.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginGetPlaneFlightsRoots(decimal vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetPlaneFlightsRoots(vPlaneFlightId, callback, asyncState);
    }
    
    /// <summary>
    /// The channel casts the reply to the declared collection type before it reaches this method.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndGetPlaneFlightsRoots(System.IAsyncResult result) {
      return base.Channel.EndGetPlaneFlightsRoots(result);
    }
    
    /// <summary>
    /// Slot 0 must hold a boxed decimal; GetPlaneFlightsRootsAsync guarantees this through its
    /// parameter type.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlaneFlightsRoots(object[] inValues, System.AsyncCallback callback, object asyncState) {
      decimal vPlaneFlightId = ((decimal)(inValues[0]));
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginGetPlaneFlightsRoots(vPlaneFlightId, callback, asyncState);
    }
    
    /// <summary>
    /// The returned collection is placed at Results[0].
    /// </summary>
    private object[] OnEndGetPlaneFlightsRoots(System.IAsyncResult result) {
      System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndGetPlaneFlightsRoots(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Completion stage raising GetPlaneFlightsRootsCompleted.
    /// </summary>
    private void OnGetPlaneFlightsRootsCompleted(object state) {
      if ((this.GetPlaneFlightsRootsCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.GetPlaneFlightsRootsCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.GetPlaneFlightsRootsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Starts the call with no user state.
    /// </summary>
    public void GetPlaneFlightsRootsAsync(decimal vPlaneFlightId) {
      this.GetPlaneFlightsRootsAsync(vPlaneFlightId, null);
    }
    
    /// <summary>
    /// Creates the delegates on first use, then starts the call.
    /// </summary>
    public void GetPlaneFlightsRootsAsync(decimal vPlaneFlightId, object userState) {
      if ((this.onBeginGetPlaneFlightsRootsDelegate == null)) {
        this.onBeginGetPlaneFlightsRootsDelegate = new BeginOperationDelegate(this.OnBeginGetPlaneFlightsRoots);
      }
      if ((this.onEndGetPlaneFlightsRootsDelegate == null)) {
        this.onEndGetPlaneFlightsRootsDelegate = new EndOperationDelegate(this.OnEndGetPlaneFlightsRoots);
      }
      if ((this.onGetPlaneFlightsRootsCompletedDelegate == null)) {
        this.onGetPlaneFlightsRootsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaneFlightsRootsCompleted);
      }
      // Packs the single id into slot 0.
      base.InvokeAsync(this.onBeginGetPlaneFlightsRootsDelegate, new object[] {
              vPlaneFlightId}, this.onEndGetPlaneFlightsRootsDelegate, this.onGetPlaneFlightsRootsCompletedDelegate, userState);
    }

    /// <summary>
    /// Sends a plane flight id and a collection of nullable ids, and receives an int.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.BeginGetFlightSalesSeatsNumReserved(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetFlightSalesSeatsNumReserved(vPlaneFlightId, vArrPlaneFlightRootId, callback, asyncState);
    }
    
    /// <summary>
    /// The int is unboxed by the channel's End method.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    int RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales.EndGetFlightSalesSeatsNumReserved(System.IAsyncResult result) {
      return base.Channel.EndGetFlightSalesSeatsNumReserved(result);
    }
    
    /// <summary>
    /// Same two-slot layout as OnBeginGetPlaneFlightRootSeatsNum: a decimal in slot 0 and the
    /// nullable-id collection in slot 1.
    /// </summary>
    private System.IAsyncResult OnBeginGetFlightSalesSeatsNumReserved(object[] inValues, System.AsyncCallback callback, object asyncState) {
      decimal vPlaneFlightId = ((decimal)(inValues[0]));
      System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(inValues[1]));
      return ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).BeginGetFlightSalesSeatsNumReserved(vPlaneFlightId, vArrPlaneFlightRootId, callback, asyncState);
    }
    
    /// <summary>
    /// The int result is boxed into Results[0].
    /// </summary>
    private object[] OnEndGetFlightSalesSeatsNumReserved(System.IAsyncResult result) {
      int retVal = ((RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales)(this)).EndGetFlightSalesSeatsNumReserved(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Completion stage raising GetFlightSalesSeatsNumReservedCompleted.
    /// </summary>
    private void OnGetFlightSalesSeatsNumReservedCompleted(object state) {
      if ((this.GetFlightSalesSeatsNumReservedCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.GetFlightSalesSeatsNumReservedCompleted(this, new RENVAREX.Silverlight.TtmFlightsSalesService.GetFlightSalesSeatsNumReservedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Starts the call with no user state.
    /// </summary>
    public void GetFlightSalesSeatsNumReservedAsync(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId) {
      this.GetFlightSalesSeatsNumReservedAsync(vPlaneFlightId, vArrPlaneFlightRootId, null);
    }
    
    /// <summary>
    /// Creates the delegates on first use, then starts the call.
    /// </summary>
    public void GetFlightSalesSeatsNumReservedAsync(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, object userState) {
      if ((this.onBeginGetFlightSalesSeatsNumReservedDelegate == null)) {
        this.onBeginGetFlightSalesSeatsNumReservedDelegate = new BeginOperationDelegate(this.OnBeginGetFlightSalesSeatsNumReserved);
      }
      if ((this.onEndGetFlightSalesSeatsNumReservedDelegate == null)) {
        this.onEndGetFlightSalesSeatsNumReservedDelegate = new EndOperationDelegate(this.OnEndGetFlightSalesSeatsNumReserved);
      }
      if ((this.onGetFlightSalesSeatsNumReservedCompletedDelegate == null)) {
        this.onGetFlightSalesSeatsNumReservedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightSalesSeatsNumReservedCompleted);
      }
      // Slot order must match the reads in OnBeginGetFlightSalesSeatsNumReserved.
      base.InvokeAsync(this.onBeginGetFlightSalesSeatsNumReservedDelegate, new object[] {
              vPlaneFlightId,
              vArrPlaneFlightRootId}, this.onEndGetFlightSalesSeatsNumReservedDelegate, this.onGetFlightSalesSeatsNumReservedCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Begin stage for OpenAsync. It goes through ICommunicationObject so the client's own
    /// asynchronous open runs instead of a service operation; inValues is unused.
    /// </summary>
    private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
      return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
    }
    
    /// <summary>
    /// EndOpen throws if the open failed, and InvokeAsync reports that in Error. Returning null
    /// means the completion carries no results.
    /// </summary>
    private object[] OnEndOpen(System.IAsyncResult result) {
      ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
      return null;
    }
    
    /// <summary>
    /// Builds plain AsyncCompletedEventArgs from the error, the cancel flag and the user state;
    /// there are no results to pass.
    /// </summary>
    private void OnOpenCompleted(object state) {
      if ((this.OpenCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Opens without user state.
    /// </summary>
    public void OpenAsync() {
      this.OpenAsync(null);
    }
    
    /// <summary>
    /// Lets the connection be opened ahead of the first operation, without blocking the calling
    /// thread.
    /// </summary>
    public void OpenAsync(object userState) {
      if ((this.onBeginOpenDelegate == null)) {
        this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
      }
      if ((this.onEndOpenDelegate == null)) {
        this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
      }
      if ((this.onOpenCompletedDelegate == null)) {
        this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
      }
      // null inValues, because opening takes no arguments.
      base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Begin stage for CloseAsync, using the client's own asynchronous close through
    /// ICommunicationObject.
    /// </summary>
    private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
      return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
    }
    
    /// <summary>
    /// A failed close surfaces here and ends up in the completion's Error; null means no results.
    /// </summary>
    private object[] OnEndClose(System.IAsyncResult result) {
      ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
      return null;
    }
    
    /// <summary>
    /// Raises CloseCompleted with plain AsyncCompletedEventArgs.
    /// </summary>
    private void OnCloseCompleted(object state) {
      if ((this.CloseCompleted != null)) {
        System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.InvokeAsyncCompletedEventArgs)(state));
        this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Closes without user state.
    /// </summary>
    public void CloseAsync() {
      this.CloseAsync(null);
    }
    
    /// <summary>
    /// Closes the connection without blocking; after it completes, this client cannot run further
    /// operations.
    /// </summary>
    public void CloseAsync(object userState) {
      if ((this.onBeginCloseDelegate == null)) {
        this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
      }
      if ((this.onEndCloseDelegate == null)) {
        this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
      }
      if ((this.onCloseCompletedDelegate == null)) {
        this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
      }
      // null inValues, because closing takes no arguments.
      base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
    }
    
    /// <summary>
    /// ClientBase calls this to obtain the object behind Channel. Returning the nested class sends
    /// every Begin/End call through the name-based wrappers below.
    /// </summary>
    protected override RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales CreateChannel() {
      return new svcFlightsSalesClientChannel(this);
    }
    
    /// <summary>
    /// Maps each contract method onto ChannelBase.BeginInvoke/EndInvoke, naming the operation with
    /// a string. These strings must equal the contract's operation names, or the call cannot be
    /// matched to an operation.
    /// </summary>
    private class svcFlightsSalesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>.ChannelBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales>, RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales {
      
      /// <summary>
      /// Binds the channel to its owning client, from which ChannelBase takes its underlying
      /// channel.
      /// </summary>
      public svcFlightsSalesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TtmFlightsSalesService.svcFlightsSales> client) : 
          base(client) {
      }
      
      /// <summary>
      /// FillComboes has no parameters, so an empty argument array is sent.
      /// </summary>
      public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[0];
        System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The empty _args array is needed because the operation has no out or ref parameters to
      /// fill. EndInvoke returns object, which is then cast to the declared collection type.
      /// </summary>
      public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
        object[] _args = new object[0];
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
        return _result;
      }
      
      /// <summary>
      /// The nullable id is boxed into slot 0; a null id becomes a null element.
      /// </summary>
      public System.IAsyncResult BeginGetFlightSalesFromPlaneFlightId(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = vPlaneFlightId;
        System.IAsyncResult _result = base.BeginInvoke("GetFlightSalesFromPlaneFlightId", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Casts the reply to the Flight_Source_Acc collection type.
      /// </summary>
      public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc> EndGetFlightSalesFromPlaneFlightId(System.IAsyncResult result) {
        object[] _args = new object[0];
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc>)(base.EndInvoke("GetFlightSalesFromPlaneFlightId", _args, result)));
        return _result;
      }
      
      /// <summary>
      /// The order of _args follows the contract's parameter order for Save.
      /// </summary>
      public System.IAsyncResult BeginSave(decimal vFlightSalesId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales> vTrmFlightsSalesRecords, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = vFlightSalesId;
        _args[1] = vTrmFlightsSalesRecords;
        _args[2] = vArrPlaneFlightRootId;
        System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
        return _result;
      }
      
      public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
        object[] _args = new object[0];
        // Casting the reply to decimal? accepts either a boxed decimal or null.
        System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
        return _result;
      }
      
      /// <summary>
      /// The two arguments go in contract order: the id, then the nullable-id collection.
      /// </summary>
      public System.IAsyncResult BeginGetPlaneFlightRootSeatsNum(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrTrmFlightsSalesRoots, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = vPlaneFlightId;
        _args[1] = vArrTrmFlightsSalesRoots;
        System.IAsyncResult _result = base.BeginInvoke("GetPlaneFlightRootSeatsNum", _args, callback, asyncState);
        return _result;
      }
      
      public int EndGetPlaneFlightRootSeatsNum(System.IAsyncResult result) {
        object[] _args = new object[0];
        // The reply must be a boxed int, because unboxing a null reference to int would throw.
        int _result = ((int)(base.EndInvoke("GetPlaneFlightRootSeatsNum", _args, result)));
        return _result;
      }
      
      /// <summary>
      /// The deleted-entity collection is the only argument.
      /// </summary>
      public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = vDeletedEntitiesInfo;
        System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
        return _result;
      }
      
      public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
        object[] _args = new object[0];
        // As with Save, a null reply becomes a null decimal?.
        System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
        return _result;
      }
      
      /// <summary>
      /// The plane flight id is the only argument.
      /// </summary>
      public System.IAsyncResult BeginGetPlaneFlightsRoots(decimal vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = vPlaneFlightId;
        System.IAsyncResult _result = base.BeginInvoke("GetPlaneFlightsRoots", _args, callback, asyncState);
        return _result;
      }
      
      public System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> EndGetPlaneFlightsRoots(System.IAsyncResult result) {
        object[] _args = new object[0];
        // Casts the reply to the collection of nullable decimals; a null reply stays null.
        System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(base.EndInvoke("GetPlaneFlightsRoots", _args, result)));
        return _result;
      }
      
      /// <summary>
      /// The id goes in slot 0 and the nullable-id collection in slot 1, in contract order.
      /// </summary>
      public System.IAsyncResult BeginGetFlightSalesSeatsNumReserved(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = vPlaneFlightId;
        _args[1] = vArrPlaneFlightRootId;
        System.IAsyncResult _result = base.BeginInvoke("GetFlightSalesSeatsNumReserved", _args, callback, asyncState);
        return _result;
      }
      
      public int EndGetFlightSalesSeatsNumReserved(System.IAsyncResult result) {
        object[] _args = new object[0];
        // Same rule as the other int reply: the value must be a boxed int for this unboxing to
        // succeed.
        int _result = ((int)(base.EndInvoke("GetFlightSalesSeatsNumReserved", _args, result)));
        return _result;
      }
    }
  }
}
