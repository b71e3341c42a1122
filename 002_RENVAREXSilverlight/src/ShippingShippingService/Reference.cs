#pragma warning disable 1591

namespace RENVAREX.Silverlight.ShippingShippingService {
    
    
    /// <summary>
    /// Provides methods to begin and end asynchronous operations to access the Web service by using messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="svcShipping")]
    public partial interface svcShipping {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllChangeEndDate(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> EndGetAllChangeEndDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSaveObsChangeTerminal(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> vObsChangeTerminal, string vEndDate, System.Nullable<decimal> vFnlDestId, string vPageType, string vMnfstYear, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveObsChangeTerminal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSaveAllBillsChangeTerminal(System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, System.Nullable<decimal> vPlaceIdFrom, System.Nullable<decimal> vPlaceIdTo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAllBillsChangeTerminal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadCMAExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Shipping.Manifest EndReadCMAExcelFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadCMAEDIFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Shipping.Manifest EndReadCMAEDIFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBillsNumber(RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        int EndGetBillsNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadCMAExcelControlFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        string EndReadCMAExcelControlFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReadCMAExcelContainerPart(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, System.AsyncCallback callback, object asyncState);
        
        string EndReadCMAExcelContainerPart(System.IAsyncResult result);
    }
    
    /// <summary>
    /// Provides methods to begin and end asynchronous operations to access the Web service by using messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcShippingChannel : RENVAREX.Silverlight.ShippingShippingService.svcShipping, System.ServiceModel.IClientChannel {
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllChangeEndDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllChangeEndDateCompletedEventArgs"/> class.
        /// </summary>
        public GetAllChangeEndDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveObsChangeTerminalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SaveObsChangeTerminalCompletedEventArgs"/> class.
        /// </summary>
        public SaveObsChangeTerminalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveAllBillsChangeTerminalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SaveAllBillsChangeTerminalCompletedEventArgs"/> class.
        /// </summary>
        public SaveAllBillsChangeTerminalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReadCMAExcelFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadCMAExcelFileCompletedEventArgs"/> class.
        /// </summary>
        public ReadCMAExcelFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public RENVAREX.Entities.Shipping.Manifest Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Shipping.Manifest)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReadCMAEDIFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadCMAEDIFileCompletedEventArgs"/> class.
        /// </summary>
        public ReadCMAEDIFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public RENVAREX.Entities.Shipping.Manifest Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Shipping.Manifest)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBillsNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetBillsNumberCompletedEventArgs"/> class.
        /// </summary>
        public GetBillsNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReadCMAExcelControlFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadCMAExcelControlFileCompletedEventArgs"/> class.
        /// </summary>
        public ReadCMAExcelControlFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Represents the result of an asynchronous operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReadCMAExcelContainerPartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadCMAExcelContainerPartCompletedEventArgs"/> class.
        /// </summary>
        public ReadCMAExcelContainerPartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// <remarks/>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDataCntConsigneeChangeEndDateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public GetDataCntConsigneeChangeEndDateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// <remarks/>
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class svcShippingClient : global::System.ServiceModel.ClientBase<svcShipping>, svcShipping
    {
        private void OnGetDataCntConsigneeChangeEndDateCompleted(object state)
        {
            if ((this.GetDataCntConsigneeChangeEndDateCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataCntConsigneeChangeEndDateCompleted(this, new GetDataCntConsigneeChangeEndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDataCntConsigneeChangeEndDateAsync(global::System.Nullable<decimal> vMnfstId, string vConsignee)
        {
            this.GetDataCntConsigneeChangeEndDateAsync(vMnfstId, vConsignee, null);
        }

        public void GetDataCntConsigneeChangeEndDateAsync(global::System.Nullable<decimal> vMnfstId, string vConsignee, object userState)
        {
            if ((this.onBeginGetDataCntConsigneeChangeEndDateDelegate == null))
            {
                this.onBeginGetDataCntConsigneeChangeEndDateDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginGetDataCntConsigneeChangeEndDate);
            }
            if ((this.onEndGetDataCntConsigneeChangeEndDateDelegate == null))
            {
                this.onEndGetDataCntConsigneeChangeEndDateDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndGetDataCntConsigneeChangeEndDate);
            }
            if ((this.onGetDataCntConsigneeChangeEndDateCompletedDelegate == null))
            {
                this.onGetDataCntConsigneeChangeEndDateCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetDataCntConsigneeChangeEndDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataCntConsigneeChangeEndDateDelegate, new object[] {
                        vMnfstId,
                        vConsignee}, this.onEndGetDataCntConsigneeChangeEndDateDelegate, this.onGetDataCntConsigneeChangeEndDateCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginGetAllChangeEndDate(global::System.Nullable<decimal> vMnfstId, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllChangeEndDate(vMnfstId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> svcShipping.EndGetAllChangeEndDate(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetAllChangeEndDate(result);
        }

        private global::System.IAsyncResult OnBeginGetAllChangeEndDate(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Nullable<decimal> vMnfstId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((svcShipping)(this)).BeginGetAllChangeEndDate(vMnfstId, callback, asyncState);
        }

        private object[] OnEndGetAllChangeEndDate(global::System.IAsyncResult result)
        {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> retVal = ((svcShipping)(this)).EndGetAllChangeEndDate(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllChangeEndDateCompleted(object state)
        {
            if ((this.GetAllChangeEndDateCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllChangeEndDateCompleted(this, new GetAllChangeEndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllChangeEndDateAsync(global::System.Nullable<decimal> vMnfstId)
        {
            this.GetAllChangeEndDateAsync(vMnfstId, null);
        }

        public void GetAllChangeEndDateAsync(global::System.Nullable<decimal> vMnfstId, object userState)
        {
            if ((this.onBeginGetAllChangeEndDateDelegate == null))
            {
                this.onBeginGetAllChangeEndDateDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginGetAllChangeEndDate);
            }
            if ((this.onEndGetAllChangeEndDateDelegate == null))
            {
                this.onEndGetAllChangeEndDateDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndGetAllChangeEndDate);
            }
            if ((this.onGetAllChangeEndDateCompletedDelegate == null))
            {
                this.onGetAllChangeEndDateCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetAllChangeEndDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllChangeEndDateDelegate, new object[] {
                        vMnfstId}, this.onEndGetAllChangeEndDateDelegate, this.onGetAllChangeEndDateCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginSaveObsChangeTerminal(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> vObsChangeTerminal, string vEndDate, global::System.Nullable<decimal> vFnlDestId, string vPageType, string vMnfstYear, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveObsChangeTerminal(vObsChangeTerminal, vEndDate, vFnlDestId, vPageType, vMnfstYear, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> svcShipping.EndSaveObsChangeTerminal(global::System.IAsyncResult result)
        {
            return base.Channel.EndSaveObsChangeTerminal(result);
        }

        private global::System.IAsyncResult OnBeginSaveObsChangeTerminal(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> vObsChangeTerminal = ((global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal>)(inValues[0]));
            string vEndDate = ((string)(inValues[1]));
            global::System.Nullable<decimal> vFnlDestId = ((global::System.Nullable<decimal>)(inValues[2]));
            string vPageType = ((string)(inValues[3]));
            string vMnfstYear = ((string)(inValues[4]));
            return ((svcShipping)(this)).BeginSaveObsChangeTerminal(vObsChangeTerminal, vEndDate, vFnlDestId, vPageType, vMnfstYear, callback, asyncState);
        }

        private object[] OnEndSaveObsChangeTerminal(global::System.IAsyncResult result)
        {
            global::System.Nullable<decimal> retVal = ((svcShipping)(this)).EndSaveObsChangeTerminal(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveObsChangeTerminalCompleted(object state)
        {
            if ((this.SaveObsChangeTerminalCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveObsChangeTerminalCompleted(this, new SaveObsChangeTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveObsChangeTerminalAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> vObsChangeTerminal, string vEndDate, global::System.Nullable<decimal> vFnlDestId, string vPageType, string vMnfstYear)
        {
            this.SaveObsChangeTerminalAsync(vObsChangeTerminal, vEndDate, vFnlDestId, vPageType, vMnfstYear, null);
        }

        public void SaveObsChangeTerminalAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ChangeTerminal> vObsChangeTerminal, string vEndDate, global::System.Nullable<decimal> vFnlDestId, string vPageType, string vMnfstYear, object userState)
        {
            if ((this.onBeginSaveObsChangeTerminalDelegate == null))
            {
                this.onBeginSaveObsChangeTerminalDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginSaveObsChangeTerminal);
            }
            if ((this.onEndSaveObsChangeTerminalDelegate == null))
            {
                this.onEndSaveObsChangeTerminalDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndSaveObsChangeTerminal);
            }
            if ((this.onSaveObsChangeTerminalCompletedDelegate == null))
            {
                this.onSaveObsChangeTerminalCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveObsChangeTerminalCompleted);
            }
            base.InvokeAsync(this.onBeginSaveObsChangeTerminalDelegate, new object[] {
                        vObsChangeTerminal,
                        vEndDate,
                        vFnlDestId,
                        vPageType,
                        vMnfstYear}, this.onEndSaveObsChangeTerminalDelegate, this.onSaveObsChangeTerminalCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginSaveAllBillsChangeTerminal(global::System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, global::System.Nullable<decimal> vPlaceIdFrom, global::System.Nullable<decimal> vPlaceIdTo, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveAllBillsChangeTerminal(vMnfstId, vTypeCodes, vSizeCodes, vPlaceIdFrom, vPlaceIdTo, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> svcShipping.EndSaveAllBillsChangeTerminal(global::System.IAsyncResult result)
        {
            return base.Channel.EndSaveAllBillsChangeTerminal(result);
        }

        private global::System.IAsyncResult OnBeginSaveAllBillsChangeTerminal(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Nullable<decimal> vMnfstId = ((global::System.Nullable<decimal>)(inValues[0]));
            string vTypeCodes = ((string)(inValues[1]));
            string vSizeCodes = ((string)(inValues[2]));
            global::System.Nullable<decimal> vPlaceIdFrom = ((global::System.Nullable<decimal>)(inValues[3]));
            global::System.Nullable<decimal> vPlaceIdTo = ((global::System.Nullable<decimal>)(inValues[4]));
            return ((svcShipping)(this)).BeginSaveAllBillsChangeTerminal(vMnfstId, vTypeCodes, vSizeCodes, vPlaceIdFrom, vPlaceIdTo, callback, asyncState);
        }

        private object[] OnEndSaveAllBillsChangeTerminal(global::System.IAsyncResult result)
        {
            global::System.Nullable<decimal> retVal = ((svcShipping)(this)).EndSaveAllBillsChangeTerminal(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveAllBillsChangeTerminalCompleted(object state)
        {
            if ((this.SaveAllBillsChangeTerminalCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAllBillsChangeTerminalCompleted(this, new SaveAllBillsChangeTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveAllBillsChangeTerminalAsync(global::System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, global::System.Nullable<decimal> vPlaceIdFrom, global::System.Nullable<decimal> vPlaceIdTo)
        {
            this.SaveAllBillsChangeTerminalAsync(vMnfstId, vTypeCodes, vSizeCodes, vPlaceIdFrom, vPlaceIdTo, null);
        }

        public void SaveAllBillsChangeTerminalAsync(global::System.Nullable<decimal> vMnfstId, string vTypeCodes, string vSizeCodes, global::System.Nullable<decimal> vPlaceIdFrom, global::System.Nullable<decimal> vPlaceIdTo, object userState)
        {
            if ((this.onBeginSaveAllBillsChangeTerminalDelegate == null))
            {
                this.onBeginSaveAllBillsChangeTerminalDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginSaveAllBillsChangeTerminal);
            }
            if ((this.onEndSaveAllBillsChangeTerminalDelegate == null))
            {
                this.onEndSaveAllBillsChangeTerminalDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndSaveAllBillsChangeTerminal);
            }
            if ((this.onSaveAllBillsChangeTerminalCompletedDelegate == null))
            {
                this.onSaveAllBillsChangeTerminalCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveAllBillsChangeTerminalCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAllBillsChangeTerminalDelegate, new object[] {
                        vMnfstId,
                        vTypeCodes,
                        vSizeCodes,
                        vPlaceIdFrom,
                        vPlaceIdTo}, this.onEndSaveAllBillsChangeTerminalDelegate, this.onSaveAllBillsChangeTerminalCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginReadCMAExcelFile(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadCMAExcelFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Shipping.Manifest svcShipping.EndReadCMAExcelFile(global::System.IAsyncResult result)
        {
            return base.Channel.EndReadCMAExcelFile(result);
        }

        private global::System.IAsyncResult OnBeginReadCMAExcelFile(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((global::System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[1]));
            return ((svcShipping)(this)).BeginReadCMAExcelFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        private object[] OnEndReadCMAExcelFile(global::System.IAsyncResult result)
        {
            RENVAREX.Entities.Shipping.Manifest retVal = ((svcShipping)(this)).EndReadCMAExcelFile(result);
            return new object[] {
                    retVal};
        }

        private void OnReadCMAExcelFileCompleted(object state)
        {
            if ((this.ReadCMAExcelFileCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadCMAExcelFileCompleted(this, new ReadCMAExcelFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadCMAExcelFileAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest)
        {
            this.ReadCMAExcelFileAsync(vGetExcelOption, vManifest, null);
        }

        public void ReadCMAExcelFileAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, object userState)
        {
            if ((this.onBeginReadCMAExcelFileDelegate == null))
            {
                this.onBeginReadCMAExcelFileDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginReadCMAExcelFile);
            }
            if ((this.onEndReadCMAExcelFileDelegate == null))
            {
                this.onEndReadCMAExcelFileDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndReadCMAExcelFile);
            }
            if ((this.onReadCMAExcelFileCompletedDelegate == null))
            {
                this.onReadCMAExcelFileCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnReadCMAExcelFileCompleted);
            }
            base.InvokeAsync(this.onBeginReadCMAExcelFileDelegate, new object[] {
                        vGetExcelOption,
                        vManifest}, this.onEndReadCMAExcelFileDelegate, this.onReadCMAExcelFileCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginReadCMAEDIFile(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadCMAEDIFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Shipping.Manifest svcShipping.EndReadCMAEDIFile(global::System.IAsyncResult result)
        {
            return base.Channel.EndReadCMAEDIFile(result);
        }

        private global::System.IAsyncResult OnBeginReadCMAEDIFile(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((global::System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[1]));
            return ((svcShipping)(this)).BeginReadCMAEDIFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        private object[] OnEndReadCMAEDIFile(global::System.IAsyncResult result)
        {
            RENVAREX.Entities.Shipping.Manifest retVal = ((svcShipping)(this)).EndReadCMAEDIFile(result);
            return new object[] {
                    retVal};
        }

        private void OnReadCMAEDIFileCompleted(object state)
        {
            if ((this.ReadCMAEDIFileCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadCMAEDIFileCompleted(this, new ReadCMAEDIFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadCMAEDIFileAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest)
        {
            this.ReadCMAEDIFileAsync(vGetExcelOption, vManifest, null);
        }

        public void ReadCMAEDIFileAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, object userState)
        {
            if ((this.onBeginReadCMAEDIFileDelegate == null))
            {
                this.onBeginReadCMAEDIFileDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginReadCMAEDIFile);
            }
            if ((this.onEndReadCMAEDIFileDelegate == null))
            {
                this.onEndReadCMAEDIFileDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndReadCMAEDIFile);
            }
            if ((this.onReadCMAEDIFileCompletedDelegate == null))
            {
                this.onReadCMAEDIFileCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnReadCMAEDIFileCompleted);
            }
            base.InvokeAsync(this.onBeginReadCMAEDIFileDelegate, new object[] {
                        vGetExcelOption,
                        vManifest}, this.onEndReadCMAEDIFileDelegate, this.onReadCMAEDIFileCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginGetBillsNumber(RENVAREX.Entities.Shipping.Manifest vManifest, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetBillsNumber(vManifest, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcShipping.EndGetBillsNumber(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetBillsNumber(result);
        }

        private global::System.IAsyncResult OnBeginGetBillsNumber(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[0]));
            return ((svcShipping)(this)).BeginGetBillsNumber(vManifest, callback, asyncState);
        }

        private object[] OnEndGetBillsNumber(global::System.IAsyncResult result)
        {
            int retVal = ((svcShipping)(this)).EndGetBillsNumber(result);
            return new object[] {
                    retVal};
        }

        private void OnGetBillsNumberCompleted(object state)
        {
            if ((this.GetBillsNumberCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBillsNumberCompleted(this, new GetBillsNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetBillsNumberAsync(RENVAREX.Entities.Shipping.Manifest vManifest)
        {
            this.GetBillsNumberAsync(vManifest, null);
        }

        public void GetBillsNumberAsync(RENVAREX.Entities.Shipping.Manifest vManifest, object userState)
        {
            if ((this.onBeginGetBillsNumberDelegate == null))
            {
                this.onBeginGetBillsNumberDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginGetBillsNumber);
            }
            if ((this.onEndGetBillsNumberDelegate == null))
            {
                this.onEndGetBillsNumberDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndGetBillsNumber);
            }
            if ((this.onGetBillsNumberCompletedDelegate == null))
            {
                this.onGetBillsNumberCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetBillsNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetBillsNumberDelegate, new object[] {
                        vManifest}, this.onEndGetBillsNumberDelegate, this.onGetBillsNumberCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginReadCMAExcelControlFile(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadCMAExcelControlFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcShipping.EndReadCMAExcelControlFile(global::System.IAsyncResult result)
        {
            return base.Channel.EndReadCMAExcelControlFile(result);
        }

        private global::System.IAsyncResult OnBeginReadCMAExcelControlFile(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((global::System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[1]));
            return ((svcShipping)(this)).BeginReadCMAExcelControlFile(vGetExcelOption, vManifest, callback, asyncState);
        }

        private object[] OnEndReadCMAExcelControlFile(global::System.IAsyncResult result)
        {
            string retVal = ((svcShipping)(this)).EndReadCMAExcelControlFile(result);
            return new object[] {
                    retVal};
        }

        private void OnReadCMAExcelControlFileCompleted(object state)
        {
            if ((this.ReadCMAExcelControlFileCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadCMAExcelControlFileCompleted(this, new ReadCMAExcelControlFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadCMAExcelControlFileAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest)
        {
            this.ReadCMAExcelControlFileAsync(vGetExcelOption, vManifest, null);
        }

        public void ReadCMAExcelControlFileAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, object userState)
        {
            if ((this.onBeginReadCMAExcelControlFileDelegate == null))
            {
                this.onBeginReadCMAExcelControlFileDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginReadCMAExcelControlFile);
            }
            if ((this.onEndReadCMAExcelControlFileDelegate == null))
            {
                this.onEndReadCMAExcelControlFileDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndReadCMAExcelControlFile);
            }
            if ((this.onReadCMAExcelControlFileCompletedDelegate == null))
            {
                this.onReadCMAExcelControlFileCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnReadCMAExcelControlFileCompleted);
            }
            base.InvokeAsync(this.onBeginReadCMAExcelControlFileDelegate, new object[] {
                        vGetExcelOption,
                        vManifest}, this.onEndReadCMAExcelControlFileDelegate, this.onReadCMAExcelControlFileCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult svcShipping.BeginReadCMAExcelContainerPart(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, global::System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadCMAExcelContainerPart(vGetExcelOption, vManifest, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcShipping.EndReadCMAExcelContainerPart(global::System.IAsyncResult result)
        {
            return base.Channel.EndReadCMAExcelContainerPart(result);
        }

        private global::System.IAsyncResult OnBeginReadCMAExcelContainerPart(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((global::System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[1]));
            return ((svcShipping)(this)).BeginReadCMAExcelContainerPart(vGetExcelOption, vManifest, callback, asyncState);
        }

        private object[] OnEndReadCMAExcelContainerPart(global::System.IAsyncResult result)
        {
            string retVal = ((svcShipping)(this)).EndReadCMAExcelContainerPart(result);
            return new object[] {
                    retVal};
        }

        private void OnReadCMAExcelContainerPartCompleted(object state)
        {
            if ((this.ReadCMAExcelContainerPartCompleted != null))
            {
                global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadCMAExcelContainerPartCompleted(this, new ReadCMAExcelContainerPartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadCMAExcelContainerPartAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest)
        {
            this.ReadCMAExcelContainerPartAsync(vGetExcelOption, vManifest, null);
        }

        public void ReadCMAExcelContainerPartAsync(global::System.Collections.Generic.Dictionary<string, string> vGetExcelOption, RENVAREX.Entities.Shipping.Manifest vManifest, object userState)
        {
            if ((this.onBeginReadCMAExcelContainerPartDelegate == null))
            {
                this.onBeginReadCMAExcelContainerPartDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.BeginOperationDelegate(this.OnBeginReadCMAExcelContainerPart);
            }
            if ((this.onEndReadCMAExcelContainerPartDelegate == null))
            {
                this.onEndReadCMAExcelContainerPartDelegate = new global::System.ServiceModel.ClientBase<svcShipping>.EndOperationDelegate(this.OnEndReadCMAExcelContainerPart);
            }
            if ((this.onReadCMAExcelContainerPartCompletedDelegate == null))
            {
                this.onReadCMAExcelContainerPartCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnReadCMAExcelContainerPartCompleted);
            }
            base.InvokeAsync(this.onBeginReadCMAExcelContainerPartDelegate, new object[] {
                        vGetExcelOption,
                        vManifest}, this.onEndReadCMAExcelContainerPartDelegate, this.onReadCMAExcelContainerPartCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
