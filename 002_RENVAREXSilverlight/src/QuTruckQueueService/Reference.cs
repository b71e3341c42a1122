namespace RENVAREX.Silverlight.QuTruckQueueService {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QuTruckQueueService.svcTruckQueue")]
    public interface svcTruckQueue {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/DoWork", ReplyAction="http://tempuri.org/IQuTruckQueueService/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/Save", ReplyAction="http://tempuri.org/IQuTruckQueueService/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue, RENVAREX.Entities.Reference.GenDrivers vGenDrivers, RENVAREX.Entities.Reference.GenTrucks vGenTrucks, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetGenTrucks_Validat_CountFromTrckId" +
            "", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetGenTrucks_Validat_CountFromTrckIdResp" +
            "onse")]
        System.IAsyncResult BeginGetGenTrucks_Validat_CountFromTrckId(System.Nullable<decimal> vTrckId, decimal vTrckQuType, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count EndGetGenTrucks_Validat_CountFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetQuTruckQueueFromTrckQuId", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetQuTruckQueueFromTrckQuIdResponse")]
        System.IAsyncResult BeginGetQuTruckQueueFromTrckQuId(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue> EndGetQuTruckQueueFromTrckQuId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetGenDriversFromTrckId", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetGenDriversFromTrckIdResponse")]
        System.IAsyncResult BeginGetGenDriversFromTrckId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> EndGetGenDriversFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetGenDriversFromDriverId", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetGenDriversFromDriverIdResponse")]
        System.IAsyncResult BeginGetGenDriversFromDriverId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> EndGetGenDriversFromDriverId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetGenTrucksFromTrckId", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetGenTrucksFromTrckIdResponse")]
        System.IAsyncResult BeginGetGenTrucksFromTrckId(System.Nullable<decimal> vTrckId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> EndGetGenTrucksFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/Delete", ReplyAction="http://tempuri.org/IQuTruckQueueService/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/DeleteRunOutTimeQu", ReplyAction="http://tempuri.org/IQuTruckQueueService/DeleteRunOutTimeQuResponse")]
        System.IAsyncResult BeginDeleteRunOutTimeQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteRunOutTimeQu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/ReturnQu", ReplyAction="http://tempuri.org/IQuTruckQueueService/ReturnQuResponse")]
        System.IAsyncResult BeginReturnQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndReturnQu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/DeleteAllRunOutTimeQu", ReplyAction="http://tempuri.org/IQuTruckQueueService/DeleteAllRunOutTimeQuResponse")]
        System.IAsyncResult BeginDeleteAllRunOutTimeQu(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAllRunOutTimeQu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/FillComboes", ReplyAction="http://tempuri.org/IQuTruckQueueService/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetMaxQuTruckQueueNum", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetMaxQuTruckQueueNumResponse")]
        System.IAsyncResult BeginGetMaxQuTruckQueueNum(decimal vTrckQuType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetMaxQuTruckQueueNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetTrckReq_TrckQu_Clr_ComFromTrckReqI" +
            "d", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetTrckReq_TrckQu_Clr_ComFromTrckReqI" +
            "dResponse")]
        System.IAsyncResult BeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com> EndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetMaxGenDriversNum", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetMaxGenDriversNumResponse")]
        System.IAsyncResult BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxGenDriversNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetCountTrucks", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetCountTrucksResponse")]
        System.IAsyncResult BeginGetCountTrucks(string trckNum, decimal comIdTruckQuType, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountTrucks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetCountDriver", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetCountDriverResponse")]
        System.IAsyncResult BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IQuTruckQueueService/GetTime", ReplyAction="http://tempuri.org/IQuTruckQueueService/GetTimeResponse")]
        System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState);
        
        string EndGetTime(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcTruckQueueChannel : RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcTruckQueueClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue>, RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue {
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetGenTrucks_Validat_CountFromTrckIdDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetGenTrucks_Validat_CountFromTrckIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenTrucks_Validat_CountFromTrckIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetQuTruckQueueFromTrckQuIdDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetQuTruckQueueFromTrckQuIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetQuTruckQueueFromTrckQuIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetGenDriversFromTrckIdDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetGenDriversFromTrckIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenDriversFromTrckIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetGenDriversFromDriverIdDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetGenDriversFromDriverIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenDriversFromDriverIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetGenTrucksFromTrckIdDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetGenTrucksFromTrckIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenTrucksFromTrckIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginDeleteRunOutTimeQuDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndDeleteRunOutTimeQuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRunOutTimeQuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginReturnQuDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndReturnQuDelegate;
        
        private System.Threading.SendOrPostCallback onReturnQuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginDeleteAllRunOutTimeQuDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndDeleteAllRunOutTimeQuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAllRunOutTimeQuCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetMaxQuTruckQueueNumDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetMaxQuTruckQueueNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxQuTruckQueueNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetMaxGenDriversNumDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetMaxGenDriversNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxGenDriversNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetCountTrucksDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetCountTrucksDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountTrucksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetCountDriverDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetCountDriverDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginGetTimeDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndGetTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcTruckQueue>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcTruckQueueClient() {
        }
        
        public svcTruckQueueClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcTruckQueueClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTruckQueueClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTruckQueueClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetGenTrucks_Validat_CountFromTrckIdCompletedEventArgs> GetGenTrucks_Validat_CountFromTrckIdCompleted;
        
        public event System.EventHandler<GetQuTruckQueueFromTrckQuIdCompletedEventArgs> GetQuTruckQueueFromTrckQuIdCompleted;
        
        public event System.EventHandler<GetGenDriversFromTrckIdCompletedEventArgs> GetGenDriversFromTrckIdCompleted;
        
        public event System.EventHandler<GetGenDriversFromDriverIdCompletedEventArgs> GetGenDriversFromDriverIdCompleted;
        
        public event System.EventHandler<GetGenTrucksFromTrckIdCompletedEventArgs> GetGenTrucksFromTrckIdCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<DeleteRunOutTimeQuCompletedEventArgs> DeleteRunOutTimeQuCompleted;
        
        public event System.EventHandler<ReturnQuCompletedEventArgs> ReturnQuCompleted;
        
        public event System.EventHandler<DeleteAllRunOutTimeQuCompletedEventArgs> DeleteAllRunOutTimeQuCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetMaxQuTruckQueueNumCompletedEventArgs> GetMaxQuTruckQueueNumCompleted;
        
        public event System.EventHandler<GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedEventArgs> GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompleted;
        
        public event System.EventHandler<GetMaxGenDriversNumCompletedEventArgs> GetMaxGenDriversNumCompleted;
        
        public event System.EventHandler<GetCountTrucksCompletedEventArgs> GetCountTrucksCompleted;
        
        public event System.EventHandler<GetCountDriverCompletedEventArgs> GetCountDriverCompleted;
        
        public event System.EventHandler<GetTimeCompletedEventArgs> GetTimeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginSave(RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue, RENVAREX.Entities.Reference.GenDrivers vGenDrivers, RENVAREX.Entities.Reference.GenTrucks vGenTrucks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vQuTruckQueue, vGenDrivers, vGenTrucks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue = ((RENVAREX.Entities.QU.QuTruckQueue)(inValues[0]));
            RENVAREX.Entities.Reference.GenDrivers vGenDrivers = ((RENVAREX.Entities.Reference.GenDrivers)(inValues[1]));
            RENVAREX.Entities.Reference.GenTrucks vGenTrucks = ((RENVAREX.Entities.Reference.GenTrucks)(inValues[2]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginSave(vQuTruckQueue, vGenDrivers, vGenTrucks, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue, RENVAREX.Entities.Reference.GenDrivers vGenDrivers, RENVAREX.Entities.Reference.GenTrucks vGenTrucks) {
            this.SaveAsync(vQuTruckQueue, vGenDrivers, vGenTrucks, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue, RENVAREX.Entities.Reference.GenDrivers vGenDrivers, RENVAREX.Entities.Reference.GenTrucks vGenTrucks, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vQuTruckQueue,
                        vGenDrivers,
                        vGenTrucks}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetGenTrucks_Validat_CountFromTrckId(System.Nullable<decimal> vTrckId, decimal vTrckQuType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenTrucks_Validat_CountFromTrckId(vTrckId, vTrckQuType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetGenTrucks_Validat_CountFromTrckId(System.IAsyncResult result) {
            return base.Channel.EndGetGenTrucks_Validat_CountFromTrckId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenTrucks_Validat_CountFromTrckId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckId = ((System.Nullable<decimal>)(inValues[0]));
            decimal vTrckQuType = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetGenTrucks_Validat_CountFromTrckId(vTrckId, vTrckQuType, callback, asyncState);
        }
        
        private object[] OnEndGetGenTrucks_Validat_CountFromTrckId(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetGenTrucks_Validat_CountFromTrckId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenTrucks_Validat_CountFromTrckIdCompleted(object state) {
            if ((this.GetGenTrucks_Validat_CountFromTrckIdCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenTrucks_Validat_CountFromTrckIdCompleted(this, new GetGenTrucks_Validat_CountFromTrckIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenTrucks_Validat_CountFromTrckIdAsync(System.Nullable<decimal> vTrckId, decimal vTrckQuType) {
            this.GetGenTrucks_Validat_CountFromTrckIdAsync(vTrckId, vTrckQuType, null);
        }
        
        public void GetGenTrucks_Validat_CountFromTrckIdAsync(System.Nullable<decimal> vTrckId, decimal vTrckQuType, object userState) {
            if ((this.onBeginGetGenTrucks_Validat_CountFromTrckIdDelegate == null)) {
                this.onBeginGetGenTrucks_Validat_CountFromTrckIdDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetGenTrucks_Validat_CountFromTrckId);
            }
            if ((this.onEndGetGenTrucks_Validat_CountFromTrckIdDelegate == null)) {
                this.onEndGetGenTrucks_Validat_CountFromTrckIdDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetGenTrucks_Validat_CountFromTrckId);
            }
            if ((this.onGetGenTrucks_Validat_CountFromTrckIdCompletedDelegate == null)) {
                this.onGetGenTrucks_Validat_CountFromTrckIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenTrucks_Validat_CountFromTrckIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenTrucks_Validat_CountFromTrckIdDelegate, new object[] {
                        vTrckId,
                        vTrckQuType}, this.onEndGetGenTrucks_Validat_CountFromTrckIdDelegate, this.onGetGenTrucks_Validat_CountFromTrckIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetQuTruckQueueFromTrckQuId(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQuTruckQueueFromTrckQuId(vTrckQuId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetQuTruckQueueFromTrckQuId(System.IAsyncResult result) {
            return base.Channel.EndGetQuTruckQueueFromTrckQuId(result);
        }
        
        private System.IAsyncResult OnBeginGetQuTruckQueueFromTrckQuId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckQuId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetQuTruckQueueFromTrckQuId(vTrckQuId, callback, asyncState);
        }
        
        private object[] OnEndGetQuTruckQueueFromTrckQuId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetQuTruckQueueFromTrckQuId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetQuTruckQueueFromTrckQuIdCompleted(object state) {
            if ((this.GetQuTruckQueueFromTrckQuIdCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQuTruckQueueFromTrckQuIdCompleted(this, new GetQuTruckQueueFromTrckQuIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetQuTruckQueueFromTrckQuIdAsync(System.Nullable<decimal> vTrckQuId) {
            this.GetQuTruckQueueFromTrckQuIdAsync(vTrckQuId, null);
        }
        
        public void GetQuTruckQueueFromTrckQuIdAsync(System.Nullable<decimal> vTrckQuId, object userState) {
            if ((this.onBeginGetQuTruckQueueFromTrckQuIdDelegate == null)) {
                this.onBeginGetQuTruckQueueFromTrckQuIdDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetQuTruckQueueFromTrckQuId);
            }
            if ((this.onEndGetQuTruckQueueFromTrckQuIdDelegate == null)) {
                this.onEndGetQuTruckQueueFromTrckQuIdDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetQuTruckQueueFromTrckQuId);
            }
            if ((this.onGetQuTruckQueueFromTrckQuIdCompletedDelegate == null)) {
                this.onGetQuTruckQueueFromTrckQuIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQuTruckQueueFromTrckQuIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetQuTruckQueueFromTrckQuIdDelegate, new object[] {
                        vTrckQuId}, this.onEndGetQuTruckQueueFromTrckQuIdDelegate, this.onGetQuTruckQueueFromTrckQuIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetGenDriversFromTrckId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenDriversFromTrckId(vDriverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetGenDriversFromTrckId(System.IAsyncResult result) {
            return base.Channel.EndGetGenDriversFromTrckId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenDriversFromTrckId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDriverId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetGenDriversFromTrckId(vDriverId, callback, asyncState);
        }
        
        private object[] OnEndGetGenDriversFromTrckId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetGenDriversFromTrckId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenDriversFromTrckIdCompleted(object state) {
            if ((this.GetGenDriversFromTrckIdCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenDriversFromTrckIdCompleted(this, new GetGenDriversFromTrckIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenDriversFromTrckIdAsync(System.Nullable<decimal> vDriverId) {
            this.GetGenDriversFromTrckIdAsync(vDriverId, null);
        }
        
        public void GetGenDriversFromTrckIdAsync(System.Nullable<decimal> vDriverId, object userState) {
            if ((this.onBeginGetGenDriversFromTrckIdDelegate == null)) {
                this.onBeginGetGenDriversFromTrckIdDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetGenDriversFromTrckId);
            }
            if ((this.onEndGetGenDriversFromTrckIdDelegate == null)) {
                this.onEndGetGenDriversFromTrckIdDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetGenDriversFromTrckId);
            }
            if ((this.onGetGenDriversFromTrckIdCompletedDelegate == null)) {
                this.onGetGenDriversFromTrckIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenDriversFromTrckIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenDriversFromTrckIdDelegate, new object[] {
                        vDriverId}, this.onEndGetGenDriversFromTrckIdDelegate, this.onGetGenDriversFromTrckIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetGenDriversFromDriverId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenDriversFromDriverId(vDriverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetGenDriversFromDriverId(System.IAsyncResult result) {
            return base.Channel.EndGetGenDriversFromDriverId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenDriversFromDriverId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDriverId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetGenDriversFromDriverId(vDriverId, callback, asyncState);
        }
        
        private object[] OnEndGetGenDriversFromDriverId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetGenDriversFromDriverId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenDriversFromDriverIdCompleted(object state) {
            if ((this.GetGenDriversFromDriverIdCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenDriversFromDriverIdCompleted(this, new GetGenDriversFromDriverIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenDriversFromDriverIdAsync(System.Nullable<decimal> vDriverId) {
            this.GetGenDriversFromDriverIdAsync(vDriverId, null);
        }
        
        public void GetGenDriversFromDriverIdAsync(System.Nullable<decimal> vDriverId, object userState) {
            if ((this.onBeginGetGenDriversFromDriverIdDelegate == null)) {
                this.onBeginGetGenDriversFromDriverIdDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetGenDriversFromDriverId);
            }
            if ((this.onEndGetGenDriversFromDriverIdDelegate == null)) {
                this.onEndGetGenDriversFromDriverIdDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetGenDriversFromDriverId);
            }
            if ((this.onGetGenDriversFromDriverIdCompletedDelegate == null)) {
                this.onGetGenDriversFromDriverIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenDriversFromDriverIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenDriversFromDriverIdDelegate, new object[] {
                        vDriverId}, this.onEndGetGenDriversFromDriverIdDelegate, this.onGetGenDriversFromDriverIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetGenTrucksFromTrckId(System.Nullable<decimal> vTrckId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenTrucksFromTrckId(vTrckId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetGenTrucksFromTrckId(System.IAsyncResult result) {
            return base.Channel.EndGetGenTrucksFromTrckId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenTrucksFromTrckId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetGenTrucksFromTrckId(vTrckId, callback, asyncState);
        }
        
        private object[] OnEndGetGenTrucksFromTrckId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetGenTrucksFromTrckId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenTrucksFromTrckIdCompleted(object state) {
            if ((this.GetGenTrucksFromTrckIdCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenTrucksFromTrckIdCompleted(this, new GetGenTrucksFromTrckIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenTrucksFromTrckIdAsync(System.Nullable<decimal> vTrckId) {
            this.GetGenTrucksFromTrckIdAsync(vTrckId, null);
        }
        
        public void GetGenTrucksFromTrckIdAsync(System.Nullable<decimal> vTrckId, object userState) {
            if ((this.onBeginGetGenTrucksFromTrckIdDelegate == null)) {
                this.onBeginGetGenTrucksFromTrckIdDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetGenTrucksFromTrckId);
            }
            if ((this.onEndGetGenTrucksFromTrckIdDelegate == null)) {
                this.onEndGetGenTrucksFromTrckIdDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetGenTrucksFromTrckId);
            }
            if ((this.onGetGenTrucksFromTrckIdCompletedDelegate == null)) {
                this.onGetGenTrucksFromTrckIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenTrucksFromTrckIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenTrucksFromTrckIdDelegate, new object[] {
                        vTrckId}, this.onEndGetGenTrucksFromTrckIdDelegate, this.onGetGenTrucksFromTrckIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginDelete(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vTrckQuId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckQuId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginDelete(vTrckQuId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Nullable<decimal> vTrckQuId) {
            this.DeleteAsync(vTrckQuId, null);
        }
        
        public void DeleteAsync(System.Nullable<decimal> vTrckQuId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vTrckQuId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginDeleteRunOutTimeQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRunOutTimeQu(vTrckQuId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndDeleteRunOutTimeQu(System.IAsyncResult result) {
            return base.Channel.EndDeleteRunOutTimeQu(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRunOutTimeQu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckQuId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginDeleteRunOutTimeQu(vTrckQuId, callback, asyncState);
        }
        
        private object[] OnEndDeleteRunOutTimeQu(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndDeleteRunOutTimeQu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRunOutTimeQuCompleted(object state) {
            if ((this.DeleteRunOutTimeQuCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRunOutTimeQuCompleted(this, new DeleteRunOutTimeQuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRunOutTimeQuAsync(System.Nullable<decimal> vTrckQuId) {
            this.DeleteRunOutTimeQuAsync(vTrckQuId, null);
        }
        
        public void DeleteRunOutTimeQuAsync(System.Nullable<decimal> vTrckQuId, object userState) {
            if ((this.onBeginDeleteRunOutTimeQuDelegate == null)) {
                this.onBeginDeleteRunOutTimeQuDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginDeleteRunOutTimeQu);
            }
            if ((this.onEndDeleteRunOutTimeQuDelegate == null)) {
                this.onEndDeleteRunOutTimeQuDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndDeleteRunOutTimeQu);
            }
            if ((this.onDeleteRunOutTimeQuCompletedDelegate == null)) {
                this.onDeleteRunOutTimeQuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRunOutTimeQuCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRunOutTimeQuDelegate, new object[] {
                        vTrckQuId}, this.onEndDeleteRunOutTimeQuDelegate, this.onDeleteRunOutTimeQuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginReturnQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReturnQu(vTrckQuId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndReturnQu(System.IAsyncResult result) {
            return base.Channel.EndReturnQu(result);
        }
        
        private System.IAsyncResult OnBeginReturnQu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckQuId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginReturnQu(vTrckQuId, callback, asyncState);
        }
        
        private object[] OnEndReturnQu(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndReturnQu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReturnQuCompleted(object state) {
            if ((this.ReturnQuCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.ReturnQuCompleted(this, new ReturnQuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReturnQuAsync(System.Nullable<decimal> vTrckQuId) {
            this.ReturnQuAsync(vTrckQuId, null);
        }
        
        public void ReturnQuAsync(System.Nullable<decimal> vTrckQuId, object userState) {
            if ((this.onBeginReturnQuDelegate == null)) {
                this.onBeginReturnQuDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginReturnQu);
            }
            if ((this.onEndReturnQuDelegate == null)) {
                this.onEndReturnQuDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndReturnQu);
            }
            if ((this.onReturnQuCompletedDelegate == null)) {
                this.onReturnQuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReturnQuCompleted);
            }
            base.InvokeAsync(this.onBeginReturnQuDelegate, new object[] {
                        vTrckQuId}, this.onEndReturnQuDelegate, this.onReturnQuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginDeleteAllRunOutTimeQu(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAllRunOutTimeQu(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndDeleteAllRunOutTimeQu(System.IAsyncResult result) {
            return base.Channel.EndDeleteAllRunOutTimeQu(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAllRunOutTimeQu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginDeleteAllRunOutTimeQu(callback, asyncState);
        }
        
        private object[] OnEndDeleteAllRunOutTimeQu(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndDeleteAllRunOutTimeQu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAllRunOutTimeQuCompleted(object state) {
            if ((this.DeleteAllRunOutTimeQuCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAllRunOutTimeQuCompleted(this, new DeleteAllRunOutTimeQuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAllRunOutTimeQuAsync() {
            this.DeleteAllRunOutTimeQuAsync(null);
        }
        
        public void DeleteAllRunOutTimeQuAsync(object userState) {
            if ((this.onBeginDeleteAllRunOutTimeQuDelegate == null)) {
                this.onBeginDeleteAllRunOutTimeQuDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginDeleteAllRunOutTimeQu);
            }
            if ((this.onEndDeleteAllRunOutTimeQuDelegate == null)) {
                this.onEndDeleteAllRunOutTimeQuDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndDeleteAllRunOutTimeQu);
            }
            if ((this.onDeleteAllRunOutTimeQuCompletedDelegate == null)) {
                this.onDeleteAllRunOutTimeQuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAllRunOutTimeQuCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAllRunOutTimeQuDelegate, null, this.onEndDeleteAllRunOutTimeQuDelegate, this.onDeleteAllRunOutTimeQuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetMaxQuTruckQueueNum(decimal vTrckQuType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxQuTruckQueueNum(vTrckQuType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetMaxQuTruckQueueNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxQuTruckQueueNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxQuTruckQueueNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTrckQuType = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetMaxQuTruckQueueNum(vTrckQuType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxQuTruckQueueNum(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetMaxQuTruckQueueNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxQuTruckQueueNumCompleted(object state) {
            if ((this.GetMaxQuTruckQueueNumCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxQuTruckQueueNumCompleted(this, new GetMaxQuTruckQueueNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxQuTruckQueueNumAsync(decimal vTrckQuType) {
            this.GetMaxQuTruckQueueNumAsync(vTrckQuType, null);
        }
        
        public void GetMaxQuTruckQueueNumAsync(decimal vTrckQuType, object userState) {
            if ((this.onBeginGetMaxQuTruckQueueNumDelegate == null)) {
                this.onBeginGetMaxQuTruckQueueNumDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetMaxQuTruckQueueNum);
            }
            if ((this.onEndGetMaxQuTruckQueueNumDelegate == null)) {
                this.onEndGetMaxQuTruckQueueNumDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetMaxQuTruckQueueNum);
            }
            if ((this.onGetMaxQuTruckQueueNumCompletedDelegate == null)) {
                this.onGetMaxQuTruckQueueNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxQuTruckQueueNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxQuTruckQueueNumDelegate, new object[] {
                        vTrckQuType}, this.onEndGetMaxQuTruckQueueNumDelegate, this.onGetMaxQuTruckQueueNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(vTrckReqId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com> RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(System.IAsyncResult result) {
            return base.Channel.EndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTrckReqId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(vTrckReqId, callback, asyncState);
        }
        
        private object[] OnEndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com> retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompleted(object state) {
            if ((this.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompleted(this, new GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrckReq_TrckQu_Clr_ComFromTrckReqIdAsync(decimal vTrckReqId) {
            this.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdAsync(vTrckReqId, null);
        }
        
        public void GetTrckReq_TrckQu_Clr_ComFromTrckReqIdAsync(decimal vTrckReqId, object userState) {
            if ((this.onBeginGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate == null)) {
                this.onBeginGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId);
            }
            if ((this.onEndGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate == null)) {
                this.onEndGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetTrckReq_TrckQu_Clr_ComFromTrckReqId);
            }
            if ((this.onGetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedDelegate == null)) {
                this.onGetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate, new object[] {
                        vTrckReqId}, this.onEndGetTrckReq_TrckQu_Clr_ComFromTrckReqIdDelegate, this.onGetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxGenDriversNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetMaxGenDriversNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxGenDriversNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxGenDriversNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetMaxGenDriversNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxGenDriversNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetMaxGenDriversNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxGenDriversNumCompleted(object state) {
            if ((this.GetMaxGenDriversNumCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxGenDriversNumCompleted(this, new GetMaxGenDriversNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxGenDriversNumAsync() {
            this.GetMaxGenDriversNumAsync(null);
        }
        
        public void GetMaxGenDriversNumAsync(object userState) {
            if ((this.onBeginGetMaxGenDriversNumDelegate == null)) {
                this.onBeginGetMaxGenDriversNumDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetMaxGenDriversNum);
            }
            if ((this.onEndGetMaxGenDriversNumDelegate == null)) {
                this.onEndGetMaxGenDriversNumDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetMaxGenDriversNum);
            }
            if ((this.onGetMaxGenDriversNumCompletedDelegate == null)) {
                this.onGetMaxGenDriversNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxGenDriversNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxGenDriversNumDelegate, null, this.onEndGetMaxGenDriversNumDelegate, this.onGetMaxGenDriversNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetCountTrucks(string trckNum, decimal comIdTruckQuType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountTrucks(trckNum, comIdTruckQuType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetCountTrucks(System.IAsyncResult result) {
            return base.Channel.EndGetCountTrucks(result);
        }
        
        private System.IAsyncResult OnBeginGetCountTrucks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trckNum = ((string)(inValues[0]));
            decimal comIdTruckQuType = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetCountTrucks(trckNum, comIdTruckQuType, callback, asyncState);
        }
        
        private object[] OnEndGetCountTrucks(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetCountTrucks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountTrucksCompleted(object state) {
            if ((this.GetCountTrucksCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountTrucksCompleted(this, new GetCountTrucksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountTrucksAsync(string trckNum, decimal comIdTruckQuType) {
            this.GetCountTrucksAsync(trckNum, comIdTruckQuType, null);
        }
        
        public void GetCountTrucksAsync(string trckNum, decimal comIdTruckQuType, object userState) {
            if ((this.onBeginGetCountTrucksDelegate == null)) {
                this.onBeginGetCountTrucksDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetCountTrucks);
            }
            if ((this.onEndGetCountTrucksDelegate == null)) {
                this.onEndGetCountTrucksDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetCountTrucks);
            }
            if ((this.onGetCountTrucksCompletedDelegate == null)) {
                this.onGetCountTrucksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountTrucksCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountTrucksDelegate, new object[] {
                        trckNum,
                        comIdTruckQuType}, this.onEndGetCountTrucksDelegate, this.onGetCountTrucksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountDriver(vDriverNtNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetCountDriver(System.IAsyncResult result) {
            return base.Channel.EndGetCountDriver(result);
        }
        
        private System.IAsyncResult OnBeginGetCountDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDriverNtNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetCountDriver(vDriverNtNum, callback, asyncState);
        }
        
        private object[] OnEndGetCountDriver(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetCountDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountDriverCompleted(object state) {
            if ((this.GetCountDriverCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountDriverCompleted(this, new GetCountDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountDriverAsync(string vDriverNtNum) {
            this.GetCountDriverAsync(vDriverNtNum, null);
        }
        
        public void GetCountDriverAsync(string vDriverNtNum, object userState) {
            if ((this.onBeginGetCountDriverDelegate == null)) {
                this.onBeginGetCountDriverDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetCountDriver);
            }
            if ((this.onEndGetCountDriverDelegate == null)) {
                this.onEndGetCountDriverDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetCountDriver);
            }
            if ((this.onGetCountDriverCompletedDelegate == null)) {
                this.onGetCountDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountDriverCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountDriverDelegate, new object[] {
                        vDriverNtNum}, this.onEndGetCountDriverDelegate, this.onGetCountDriverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.BeginGetTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTime(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue.EndGetTime(System.IAsyncResult result) {
            return base.Channel.EndGetTime(result);
        }
        
        private System.IAsyncResult OnBeginGetTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).BeginGetTime(callback, asyncState);
        }
        
        private object[] OnEndGetTime(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue)(this)).EndGetTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimeCompleted(object state) {
            if ((this.GetTimeCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeCompleted(this, new GetTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeAsync() {
            this.GetTimeAsync(null);
        }
        
        public void GetTimeAsync(object userState) {
            if ((this.onBeginGetTimeDelegate == null)) {
                this.onBeginGetTimeDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginGetTime);
            }
            if ((this.onEndGetTimeDelegate == null)) {
                this.onEndGetTimeDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndGetTime);
            }
            if ((this.onGetTimeCompletedDelegate == null)) {
                this.onGetTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeDelegate, null, this.onEndGetTimeDelegate, this.onGetTimeCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcTruckQueue>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new ClientBase<svcTruckQueue>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new ClientBase<svcTruckQueue>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcTruckQueue CreateChannel() {
            return new svcTruckQueueClientChannel(this);
        }
        
        private class svcTruckQueueClientChannel : ClientBase<svcTruckQueue>.ChannelBase<svcTruckQueue>, RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue {
            
            public svcTruckQueueClientChannel(ClientBase<RENVAREX.Silverlight.QuTruckQueueService.svcTruckQueue> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue, RENVAREX.Entities.Reference.GenDrivers vGenDrivers, RENVAREX.Entities.Reference.GenTrucks vGenTrucks, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vQuTruckQueue;
                _args[1] = vGenDrivers;
                _args[2] = vGenTrucks;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenTrucks_Validat_CountFromTrckId(System.Nullable<decimal> vTrckId, decimal vTrckQuType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTrckId;
                _args[1] = vTrckQuType;
                System.IAsyncResult _result = base.BeginInvoke("GetGenTrucks_Validat_CountFromTrckId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count EndGetGenTrucks_Validat_CountFromTrckId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count _result = ((RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count)(base.EndInvoke("GetGenTrucks_Validat_CountFromTrckId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetQuTruckQueueFromTrckQuId(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckQuId;
                System.IAsyncResult _result = base.BeginInvoke("GetQuTruckQueueFromTrckQuId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue> EndGetQuTruckQueueFromTrckQuId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue>)(base.EndInvoke("GetQuTruckQueueFromTrckQuId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenDriversFromTrckId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenDriversFromTrckId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> EndGetGenDriversFromTrckId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers>)(base.EndInvoke("GetGenDriversFromTrckId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenDriversFromDriverId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenDriversFromDriverId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> EndGetGenDriversFromDriverId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers>)(base.EndInvoke("GetGenDriversFromDriverId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenTrucksFromTrckId(System.Nullable<decimal> vTrckId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenTrucksFromTrckId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> EndGetGenTrucksFromTrckId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks>)(base.EndInvoke("GetGenTrucksFromTrckId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckQuId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteRunOutTimeQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckQuId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRunOutTimeQu", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteRunOutTimeQu(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteRunOutTimeQu", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReturnQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckQuId;
                System.IAsyncResult _result = base.BeginInvoke("ReturnQu", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndReturnQu(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("ReturnQu", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAllRunOutTimeQu(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DeleteAllRunOutTimeQu", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteAllRunOutTimeQu(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteAllRunOutTimeQu", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxQuTruckQueueNum(decimal vTrckQuType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckQuType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxQuTruckQueueNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetMaxQuTruckQueueNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetMaxQuTruckQueueNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckReqId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrckReq_TrckQu_Clr_ComFromTrckReqId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com> EndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com>)(base.EndInvoke("GetTrckReq_TrckQu_Clr_ComFromTrckReqId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxGenDriversNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxGenDriversNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxGenDriversNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCountTrucks(string trckNum, decimal comIdTruckQuType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = trckNum;
                _args[1] = comIdTruckQuType;
                System.IAsyncResult _result = base.BeginInvoke("GetCountTrucks", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetCountTrucks(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetCountTrucks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverNtNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCountDriver", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetCountDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetCountDriver", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTime", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetTime", _args, result)));
                return _result;
            }
        }
    }
}
