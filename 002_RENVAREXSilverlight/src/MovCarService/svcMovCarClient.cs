namespace RENVAREX.Silverlight.MovCarService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcMovCarClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MovCarService.svcMovCar>, RENVAREX.Silverlight.MovCarService.svcMovCar {
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginSaveMovCarInfoDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndSaveMovCarInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMovCarInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetMovCarInfoDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetMovCarInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetMovCarInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetMovFuelDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetMovFuelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMovFuelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetMovCarMovingDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetMovCarMovingDelegate;
        
        private System.Threading.SendOrPostCallback onGetMovCarMovingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetLastMovFuelDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetLastMovFuelDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastMovFuelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginSaveMovCarTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndSaveMovCarTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMovCarTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginSaveMovFuelDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndSaveMovFuelDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMovFuelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginSaveMovCarMovingDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndSaveMovCarMovingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMovCarMovingCompletedDelegate;

        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetMovCarTypeDelegate;

        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetMovCarTypeDelegate;

        private System.Threading.SendOrPostCallback onGetMovCarTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginFindMovCarInfoByNumDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndFindMovCarInfoByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindMovCarInfoByNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetMovCarTypesListDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetMovCarTypesListDelegate;
        
        private System.Threading.SendOrPostCallback onGetMovCarTypesListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginDeleteMovCarTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndDeleteMovCarTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMovCarTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginDeleteMovFuelDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndDeleteMovFuelDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMovFuelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetListMovFuelDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetListMovFuelDelegate;
        
        private System.Threading.SendOrPostCallback onGetListMovFuelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetListMovCarMovingDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetListMovCarMovingDelegate;
        
        private System.Threading.SendOrPostCallback onGetListMovCarMovingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginSaveMovCarDriverDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndSaveMovCarDriverDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMovCarDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetListMovCarDriverDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetListMovCarDriverDelegate;
        
        private System.Threading.SendOrPostCallback onGetListMovCarDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginGetListMovCarInfoDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndGetListMovCarInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetListMovCarInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginDeleteMovCarMovingDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndDeleteMovCarMovingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMovCarMovingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginDeleteMovCarInfoDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndDeleteMovCarInfoDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMovCarInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// 用设计器创建的默认构造函数
        /// </summary>
        public svcMovCarClient() {
        }
        
        /// <summary>
        /// 用指定的端点配置初始化
        /// </summary>
        public svcMovCarClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// 用指定的端点配置和终结点地址初始化
        /// </summary>
        public svcMovCarClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// 用指定的端点配置和终结点地址初始化
        /// </summary>
        public svcMovCarClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// 使用指定的绑定和远程地址初始化
        /// </summary>
        public svcMovCarClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// 获取/设置请求的cookie容器
        /// </summary>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding conta" +
                            "ins an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// 发生与 svcMovCar.SaveMovCarInfo 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<SaveMovCarInfoCompletedEventArgs> SaveMovCarInfoCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetMovCarInfo 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetMovCarInfoCompletedEventArgs> GetMovCarInfoCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetMovFuel 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetMovFuelCompletedEventArgs> GetMovFuelCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetMovCarMoving 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetMovCarMovingCompletedEventArgs> GetMovCarMovingCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetLastMovFuel 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetLastMovFuelCompletedEventArgs> GetLastMovFuelCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.SaveMovCarType 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<SaveMovCarTypeCompletedEventArgs> SaveMovCarTypeCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.SaveMovFuel 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<SaveMovFuelCompletedEventArgs> SaveMovFuelCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.SaveMovCarMoving 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<SaveMovCarMovingCompletedEventArgs> SaveMovCarMovingCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetMovCarType 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetMovCarTypeCompletedEventArgs> GetMovCarTypeCompleted;

        /// <summary>
        /// 发生与 svcMovCar.FindMovCarInfoByNum 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<FindMovCarInfoByNumCompletedEventArgs> FindMovCarInfoByNumCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetMovCarTypesList 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetMovCarTypesListCompletedEventArgs> GetMovCarTypesListCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.DeleteMovCarType 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<DeleteMovCarTypeCompletedEventArgs> DeleteMovCarTypeCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.DeleteMovFuel 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<DeleteMovFuelCompletedEventArgs> DeleteMovFuelCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetListMovFuel 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetListMovFuelCompletedEventArgs> GetListMovFuelCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetListMovCarMoving 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetListMovCarMovingCompletedEventArgs> GetListMovCarMovingCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.SaveMovCarDriver 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<SaveMovCarDriverCompletedEventArgs> SaveMovCarDriverCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetListMovCarDriver 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetListMovCarDriverCompletedEventArgs> GetListMovCarDriverCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.GetListMovCarInfo 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<GetListMovCarInfoCompletedEventArgs> GetListMovCarInfoCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.DeleteMovCarMoving 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<DeleteMovCarMovingCompletedEventArgs> DeleteMovCarMovingCompleted;
        
        /// <summary>
        /// 发生与 svcMovCar.DeleteMovCarInfo 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<DeleteMovCarInfoCompletedEventArgs> DeleteMovCarInfoCompleted;
        
        /// <summary>
        /// 发生与 ICommunicationObject.Open() 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// 发生与 ICommunicationObject.Close() 操作完成时发生的事件
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginSaveMovCarInfo(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMovCarInfo(vMovCarInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MovCarService.svcMovCar.EndSaveMovCarInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveMovCarInfo(result);
        }
        
        private System.IAsyncResult OnBeginSaveMovCarInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo = ((RENVAREX.Entities.MOV.MovCarInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginSaveMovCarInfo(vMovCarInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveMovCarInfo(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndSaveMovCarInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMovCarInfoCompleted(object state) {
            if ((this.SaveMovCarInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMovCarInfoCompleted(this, new SaveMovCarInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMovCarInfoAsync(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo) {
            this.SaveMovCarInfoAsync(vMovCarInfo, null);
        }
        
        public void SaveMovCarInfoAsync(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, object userState) {
            if ((this.onBeginSaveMovCarInfoDelegate == null)) {
                this.onBeginSaveMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginSaveMovCarInfo);
            }
            if ((this.onEndSaveMovCarInfoDelegate == null)) {
                this.onEndSaveMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndSaveMovCarInfo);
            }
            if ((this.onSaveMovCarInfoCompletedDelegate == null)) {
                this.onSaveMovCarInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMovCarInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMovCarInfoDelegate, new object[] {
                        vMovCarInfo}, this.onEndSaveMovCarInfoDelegate, this.onSaveMovCarInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetMovCarInfo(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMovCarInfo(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MOV.MovCarInfo RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetMovCarInfo(System.IAsyncResult result) {
            return base.Channel.EndGetMovCarInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetMovCarInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetMovCarInfo(vId, callback, asyncState);
        }
        
        private object[] OnEndGetMovCarInfo(System.IAsyncResult result) {
            RENVAREX.Entities.MOV.MovCarInfo retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetMovCarInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMovCarInfoCompleted(object state) {
            if ((this.GetMovCarInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMovCarInfoCompleted(this, new GetMovCarInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMovCarInfoAsync(System.Nullable<decimal> vId) {
            this.GetMovCarInfoAsync(vId, null);
        }
        
        public void GetMovCarInfoAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetMovCarInfoDelegate == null)) {
                this.onBeginGetMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetMovCarInfo);
            }
            if ((this.onEndGetMovCarInfoDelegate == null)) {
                this.onEndGetMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetMovCarInfo);
            }
            if ((this.onGetMovCarInfoCompletedDelegate == null)) {
                this.onGetMovCarInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMovCarInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetMovCarInfoDelegate, new object[] {
                        vId}, this.onEndGetMovCarInfoDelegate, this.onGetMovCarInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetMovFuel(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMovFuel(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MOV.MovFuel RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetMovFuel(System.IAsyncResult result) {
            return base.Channel.EndGetMovFuel(result);
        }
        
        private System.IAsyncResult OnBeginGetMovFuel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetMovFuel(vId, callback, asyncState);
        }
        
        private object[] OnEndGetMovFuel(System.IAsyncResult result) {
            RENVAREX.Entities.MOV.MovFuel retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetMovFuel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMovFuelCompleted(object state) {
            if ((this.GetMovFuelCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMovFuelCompleted(this, new GetMovFuelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMovFuelAsync(System.Nullable<decimal> vId) {
            this.GetMovFuelAsync(vId, null);
        }
        
        public void GetMovFuelAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetMovFuelDelegate == null)) {
                this.onBeginGetMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetMovFuel);
            }
            if ((this.onEndGetMovFuelDelegate == null)) {
                this.onEndGetMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetMovFuel);
            }
            if ((this.onGetMovFuelCompletedDelegate == null)) {
                this.onGetMovFuelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMovFuelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMovFuelDelegate, new object[] {
                        vId}, this.onEndGetMovFuelDelegate, this.onGetMovFuelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetMovCarMoving(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMovCarMoving(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MOV.MovCarMoving RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetMovCarMoving(System.IAsyncResult result) {
            return base.Channel.EndGetMovCarMoving(result);
        }
        
        private System.IAsyncResult OnBeginGetMovCarMoving(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetMovCarMoving(vId, callback, asyncState);
        }
        
        private object[] OnEndGetMovCarMoving(System.IAsyncResult result) {
            RENVAREX.Entities.MOV.MovCarMoving retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetMovCarMoving(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMovCarMovingCompleted(object state) {
            if ((this.GetMovCarMovingCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMovCarMovingCompleted(this, new GetMovCarMovingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMovCarMovingAsync(System.Nullable<decimal> vId) {
            this.GetMovCarMovingAsync(vId, null);
        }
        
        public void GetMovCarMovingAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetMovCarMovingDelegate == null)) {
                this.onBeginGetMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetMovCarMoving);
            }
            if ((this.onEndGetMovCarMovingDelegate == null)) {
                this.onEndGetMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetMovCarMoving);
            }
            if ((this.onGetMovCarMovingCompletedDelegate == null)) {
                this.onGetMovCarMovingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMovCarMovingCompleted);
            }
            base.InvokeAsync(this.onBeginGetMovCarMovingDelegate, new object[] {
                        vId}, this.onEndGetMovCarMovingDelegate, this.onGetMovCarMovingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetLastMovFuel(System.Nullable<decimal> vMovCarInfoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastMovFuel(vMovCarInfoId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MOV.MovFuel RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetLastMovFuel(System.IAsyncResult result) {
            return base.Channel.EndGetLastMovFuel(result);
        }
        
        private System.IAsyncResult OnBeginGetLastMovFuel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMovCarInfoId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetLastMovFuel(vMovCarInfoId, callback, asyncState);
        }
        
        private object[] OnEndGetLastMovFuel(System.IAsyncResult result) {
            RENVAREX.Entities.MOV.MovFuel retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetLastMovFuel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastMovFuelCompleted(object state) {
            if ((this.GetLastMovFuelCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastMovFuelCompleted(this, new GetLastMovFuelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastMovFuelAsync(System.Nullable<decimal> vMovCarInfoId) {
            this.GetLastMovFuelAsync(vMovCarInfoId, null);
        }
        
        public void GetLastMovFuelAsync(System.Nullable<decimal> vMovCarInfoId, object userState) {
            if ((this.onBeginGetLastMovFuelDelegate == null)) {
                this.onBeginGetLastMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetLastMovFuel);
            }
            if ((this.onEndGetLastMovFuelDelegate == null)) {
                this.onEndGetLastMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetLastMovFuel);
            }
            if ((this.onGetLastMovFuelCompletedDelegate == null)) {
                this.onGetLastMovFuelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastMovFuelCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastMovFuelDelegate, new object[] {
                        vMovCarInfoId}, this.onEndGetLastMovFuelDelegate, this.onGetLastMovFuelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginSaveMovCarType(RENVAREX.Entities.MOV.MovCarTypes vMovCarType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMovCarType(vMovCarType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MovCarService.svcMovCar.EndSaveMovCarType(System.IAsyncResult result) {
            return base.Channel.EndSaveMovCarType(result);
        }
        
        private System.IAsyncResult OnBeginSaveMovCarType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarTypes vMovCarType = ((RENVAREX.Entities.MOV.MovCarTypes)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginSaveMovCarType(vMovCarType, callback, asyncState);
        }
        
        private object[] OnEndSaveMovCarType(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndSaveMovCarType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMovCarTypeCompleted(object state) {
            if ((this.SaveMovCarTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMovCarTypeCompleted(this, new SaveMovCarTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMovCarTypeAsync(RENVAREX.Entities.MOV.MovCarTypes vMovCarType) {
            this.SaveMovCarTypeAsync(vMovCarType, null);
        }
        
        public void SaveMovCarTypeAsync(RENVAREX.Entities.MOV.MovCarTypes vMovCarType, object userState) {
            if ((this.onBeginSaveMovCarTypeDelegate == null)) {
                this.onBeginSaveMovCarTypeDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginSaveMovCarType);
            }
            if ((this.onEndSaveMovCarTypeDelegate == null)) {
                this.onEndSaveMovCarTypeDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndSaveMovCarType);
            }
            if ((this.onSaveMovCarTypeCompletedDelegate == null)) {
                this.onSaveMovCarTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMovCarTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMovCarTypeDelegate, new object[] {
                        vMovCarType}, this.onEndSaveMovCarTypeDelegate, this.onSaveMovCarTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginSaveMovFuel(RENVAREX.Entities.MOV.MovFuel vMovFuel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMovFuel(vMovFuel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MovCarService.svcMovCar.EndSaveMovFuel(System.IAsyncResult result) {
            return base.Channel.EndSaveMovFuel(result);
        }
        
        private System.IAsyncResult OnBeginSaveMovFuel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovFuel vMovFuel = ((RENVAREX.Entities.MOV.MovFuel)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginSaveMovFuel(vMovFuel, callback, asyncState);
        }
        
        private object[] OnEndSaveMovFuel(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndSaveMovFuel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMovFuelCompleted(object state) {
            if ((this.SaveMovFuelCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMovFuelCompleted(this, new SaveMovFuelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMovFuelAsync(RENVAREX.Entities.MOV.MovFuel vMovFuel) {
            this.SaveMovFuelAsync(vMovFuel, null);
        }
        
        public void SaveMovFuelAsync(RENVAREX.Entities.MOV.MovFuel vMovFuel, object userState) {
            if ((this.onBeginSaveMovFuelDelegate == null)) {
                this.onBeginSaveMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginSaveMovFuel);
            }
            if ((this.onEndSaveMovFuelDelegate == null)) {
                this.onEndSaveMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndSaveMovFuel);
            }
            if ((this.onSaveMovFuelCompletedDelegate == null)) {
                this.onSaveMovFuelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMovFuelCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMovFuelDelegate, new object[] {
                        vMovFuel}, this.onEndSaveMovFuelDelegate, this.onSaveMovFuelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginSaveMovCarMoving(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMovCarMoving(vMovCarMoving, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MovCarService.svcMovCar.EndSaveMovCarMoving(System.IAsyncResult result) {
            return base.Channel.EndSaveMovCarMoving(result);
        }
        
        private System.IAsyncResult OnBeginSaveMovCarMoving(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving = ((RENVAREX.Entities.MOV.MovCarMoving)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginSaveMovCarMoving(vMovCarMoving, callback, asyncState);
        }
        
        private object[] OnEndSaveMovCarMoving(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndSaveMovCarMoving(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMovCarMovingCompleted(object state) {
            if ((this.SaveMovCarMovingCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMovCarMovingCompleted(this, new SaveMovCarMovingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMovCarMovingAsync(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving) {
            this.SaveMovCarMovingAsync(vMovCarMoving, null);
        }
        
        public void SaveMovCarMovingAsync(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, object userState) {
            if ((this.onBeginSaveMovCarMovingDelegate == null)) {
                this.onBeginSaveMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginSaveMovCarMoving);
            }
            if ((this.onEndSaveMovCarMovingDelegate == null)) {
                this.onEndSaveMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndSaveMovCarMoving);
            }
            if ((this.onSaveMovCarMovingCompletedDelegate == null)) {
                this.onSaveMovCarMovingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMovCarMovingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMovCarMovingDelegate, new object[] {
                        vMovCarMoving}, this.onEndSaveMovCarMovingDelegate, this.onSaveMovCarMovingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetMovCarType(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMovCarType(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MOV.MovCarTypes RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetMovCarType(System.IAsyncResult result) {
            return base.Channel.EndGetMovCarType(result);
        }
        
        private System.IAsyncResult OnBeginGetMovCarType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetMovCarType(vId, callback, asyncState);
        }
        
        private object[] OnEndGetMovCarType(System.IAsyncResult result) {
            RENVAREX.Entities.MOV.MovCarTypes retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetMovCarType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMovCarTypeCompleted(object state) {
            if ((this.GetMovCarTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMovCarTypeCompleted(this, new GetMovCarTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMovCarTypeAsync(System.Nullable<decimal> vId) {
            this.GetMovCarTypeAsync(vId, null);
        }
        
        public void GetMovCarTypeAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetMovCarTypeDelegate == null)) {
                this.onBeginGetMovCarTypeDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetMovCarType);
            }
            if ((this.onEndGetMovCarTypeDelegate == null)) {
                this.onEndGetMovCarTypeDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetMovCarType);
            }
            if ((this.onGetMovCarTypeCompletedDelegate == null)) {
                this.onGetMovCarTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMovCarTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetMovCarTypeDelegate, new object[] {
                        vId}, this.onEndGetMovCarTypeDelegate, this.onGetMovCarTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginFindMovCarInfoByNum(string vCarNum, System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindMovCarInfoByNum(vCarNum, vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.MOV.MovCarInfo RENVAREX.Silverlight.MovCarService.svcMovCar.EndFindMovCarInfoByNum(System.IAsyncResult result) {
            return base.Channel.EndFindMovCarInfoByNum(result);
        }
        
        private System.IAsyncResult OnBeginFindMovCarInfoByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCarNum = ((string)(inValues[0]));
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginFindMovCarInfoByNum(vCarNum, vId, callback, asyncState);
        }
        
        private object[] OnEndFindMovCarInfoByNum(System.IAsyncResult result) {
            RENVAREX.Entities.MOV.MovCarInfo retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndFindMovCarInfoByNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindMovCarInfoByNumCompleted(object state) {
            if ((this.FindMovCarInfoByNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.FindMovCarInfoByNumCompleted(this, new FindMovCarInfoByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindMovCarInfoByNumAsync(string vCarNum, System.Nullable<decimal> vId) {
            this.FindMovCarInfoByNumAsync(vCarNum, vId, null);
        }
        
        public void FindMovCarInfoByNumAsync(string vCarNum, System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindMovCarInfoByNumDelegate == null)) {
                this.onBeginFindMovCarInfoByNumDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginFindMovCarInfoByNum);
            }
            if ((this.onEndFindMovCarInfoByNumDelegate == null)) {
                this.onEndFindMovCarInfoByNumDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndFindMovCarInfoByNum);
            }
            if ((this.onFindMovCarInfoByNumCompletedDelegate == null)) {
                this.onFindMovCarInfoByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindMovCarInfoByNumCompleted);
            }
            base.InvokeAsync(this.onBeginFindMovCarInfoByNumDelegate, new object[] {
                        vCarNum,
                        vId}, this.onEndFindMovCarInfoByNumDelegate, this.onFindMovCarInfoByNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetMovCarTypesList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMovCarTypesList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarTypes> RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetMovCarTypesList(System.IAsyncResult result) {
            return base.Channel.EndGetMovCarTypesList(result);
        }
        
        private System.IAsyncResult OnBeginGetMovCarTypesList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetMovCarTypesList(callback, asyncState);
        }
        
        private object[] OnEndGetMovCarTypesList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarTypes> retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetMovCarTypesList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMovCarTypesListCompleted(object state) {
            if ((this.GetMovCarTypesListCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMovCarTypesListCompleted(this, new GetMovCarTypesListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMovCarTypesListAsync() {
            this.GetMovCarTypesListAsync(null);
        }
        
        public void GetMovCarTypesListAsync(object userState) {
            if ((this.onBeginGetMovCarTypesListDelegate == null)) {
                this.onBeginGetMovCarTypesListDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetMovCarTypesList);
            }
            if ((this.onEndGetMovCarTypesListDelegate == null)) {
                this.onEndGetMovCarTypesListDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetMovCarTypesList);
            }
            if ((this.onGetMovCarTypesListCompletedDelegate == null)) {
                this.onGetMovCarTypesListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMovCarTypesListCompleted);
            }
            base.InvokeAsync(this.onBeginGetMovCarTypesListDelegate, null, this.onEndGetMovCarTypesListDelegate, this.onGetMovCarTypesListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginDeleteMovCarType(RENVAREX.Entities.MOV.MovCarTypes vMovCarTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMovCarType(vMovCarTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.MovCarService.svcMovCar.EndDeleteMovCarType(System.IAsyncResult result) {
            return base.Channel.EndDeleteMovCarType(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMovCarType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarTypes vMovCarTypes = ((RENVAREX.Entities.MOV.MovCarTypes)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginDeleteMovCarType(vMovCarTypes, callback, asyncState);
        }
        
        private object[] OnEndDeleteMovCarType(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndDeleteMovCarType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMovCarTypeCompleted(object state) {
            if ((this.DeleteMovCarTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMovCarTypeCompleted(this, new DeleteMovCarTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMovCarTypeAsync(RENVAREX.Entities.MOV.MovCarTypes vMovCarTypes) {
            this.DeleteMovCarTypeAsync(vMovCarTypes, null);
        }
        
        public void DeleteMovCarTypeAsync(RENVAREX.Entities.MOV.MovCarTypes vMovCarTypes, object userState) {
            if ((this.onBeginDeleteMovCarTypeDelegate == null)) {
                this.onBeginDeleteMovCarTypeDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginDeleteMovCarType);
            }
            if ((this.onEndDeleteMovCarTypeDelegate == null)) {
                this.onEndDeleteMovCarTypeDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndDeleteMovCarType);
            }
            if ((this.onDeleteMovCarTypeCompletedDelegate == null)) {
                this.onDeleteMovCarTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMovCarTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMovCarTypeDelegate, new object[] {
                        vMovCarTypes}, this.onEndDeleteMovCarTypeDelegate, this.onDeleteMovCarTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginDeleteMovFuel(RENVAREX.Entities.MOV.MovFuel vMovFuel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMovFuel(vMovFuel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.MovCarService.svcMovCar.EndDeleteMovFuel(System.IAsyncResult result) {
            return base.Channel.EndDeleteMovFuel(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMovFuel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovFuel vMovFuel = ((RENVAREX.Entities.MOV.MovFuel)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginDeleteMovFuel(vMovFuel, callback, asyncState);
        }
        
        private object[] OnEndDeleteMovFuel(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndDeleteMovFuel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMovFuelCompleted(object state) {
            if ((this.DeleteMovFuelCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMovFuelCompleted(this, new DeleteMovFuelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMovFuelAsync(RENVAREX.Entities.MOV.MovFuel vMovFuel) {
            this.DeleteMovFuelAsync(vMovFuel, null);
        }
        
        public void DeleteMovFuelAsync(RENVAREX.Entities.MOV.MovFuel vMovFuel, object userState) {
            if ((this.onBeginDeleteMovFuelDelegate == null)) {
                this.onBeginDeleteMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginDeleteMovFuel);
            }
            if ((this.onEndDeleteMovFuelDelegate == null)) {
                this.onEndDeleteMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndDeleteMovFuel);
            }
            if ((this.onDeleteMovFuelCompletedDelegate == null)) {
                this.onDeleteMovFuelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMovFuelCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMovFuelDelegate, new object[] {
                        vMovFuel}, this.onEndDeleteMovFuelDelegate, this.onDeleteMovFuelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetListMovFuel(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListMovFuel(vYear, vMonth, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovFuel> RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetListMovFuel(System.IAsyncResult result) {
            return base.Channel.EndGetListMovFuel(result);
        }
        
        private System.IAsyncResult OnBeginGetListMovFuel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetListMovFuel(vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndGetListMovFuel(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovFuel> retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetListMovFuel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListMovFuelCompleted(object state) {
            if ((this.GetListMovFuelCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListMovFuelCompleted(this, new GetListMovFuelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListMovFuelAsync(int vYear, int vMonth) {
            this.GetListMovFuelAsync(vYear, vMonth, null);
        }
        
        public void GetListMovFuelAsync(int vYear, int vMonth, object userState) {
            if ((this.onBeginGetListMovFuelDelegate == null)) {
                this.onBeginGetListMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetListMovFuel);
            }
            if ((this.onEndGetListMovFuelDelegate == null)) {
                this.onEndGetListMovFuelDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetListMovFuel);
            }
            if ((this.onGetListMovFuelCompletedDelegate == null)) {
                this.onGetListMovFuelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListMovFuelCompleted);
            }
            base.InvokeAsync(this.onBeginGetListMovFuelDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndGetListMovFuelDelegate, this.onGetListMovFuelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetListMovCarMoving(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListMovCarMoving(vYear, vMonth, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarMoving> RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetListMovCarMoving(System.IAsyncResult result) {
            return base.Channel.EndGetListMovCarMoving(result);
        }
        
        private System.IAsyncResult OnBeginGetListMovCarMoving(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetListMovCarMoving(vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndGetListMovCarMoving(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarMoving> retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetListMovCarMoving(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListMovCarMovingCompleted(object state) {
            if ((this.GetListMovCarMovingCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListMovCarMovingCompleted(this, new GetListMovCarMovingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListMovCarMovingAsync(int vYear, int vMonth) {
            this.GetListMovCarMovingAsync(vYear, vMonth, null);
        }
        
        public void GetListMovCarMovingAsync(int vYear, int vMonth, object userState) {
            if ((this.onBeginGetListMovCarMovingDelegate == null)) {
                this.onBeginGetListMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetListMovCarMoving);
            }
            if ((this.onEndGetListMovCarMovingDelegate == null)) {
                this.onEndGetListMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetListMovCarMoving);
            }
            if ((this.onGetListMovCarMovingCompletedDelegate == null)) {
                this.onGetListMovCarMovingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListMovCarMovingCompleted);
            }
            base.InvokeAsync(this.onBeginGetListMovCarMovingDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndGetListMovCarMovingDelegate, this.onGetListMovCarMovingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginSaveMovCarDriver(RENVAREX.Entities.MOV.MovCarDriver vMovCarDriver, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMovCarDriver(vMovCarDriver, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MovCarService.svcMovCar.EndSaveMovCarDriver(System.IAsyncResult result) {
            return base.Channel.EndSaveMovCarDriver(result);
        }
        
        private System.IAsyncResult OnBeginSaveMovCarDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarDriver vMovCarDriver = ((RENVAREX.Entities.MOV.MovCarDriver)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginSaveMovCarDriver(vMovCarDriver, callback, asyncState);
        }
        
        private object[] OnEndSaveMovCarDriver(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndSaveMovCarDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMovCarDriverCompleted(object state) {
            if ((this.SaveMovCarDriverCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMovCarDriverCompleted(this, new SaveMovCarDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMovCarDriverAsync(RENVAREX.Entities.MOV.MovCarDriver vMovCarDriver) {
            this.SaveMovCarDriverAsync(vMovCarDriver, null);
        }
        
        public void SaveMovCarDriverAsync(RENVAREX.Entities.MOV.MovCarDriver vMovCarDriver, object userState) {
            if ((this.onBeginSaveMovCarDriverDelegate == null)) {
                this.onBeginSaveMovCarDriverDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginSaveMovCarDriver);
            }
            if ((this.onEndSaveMovCarDriverDelegate == null)) {
                this.onEndSaveMovCarDriverDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndSaveMovCarDriver);
            }
            if ((this.onSaveMovCarDriverCompletedDelegate == null)) {
                this.onSaveMovCarDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMovCarDriverCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMovCarDriverDelegate, new object[] {
                        vMovCarDriver}, this.onEndSaveMovCarDriverDelegate, this.onSaveMovCarDriverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetListMovCarDriver(decimal vCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListMovCarDriver(vCarId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarDriver> RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetListMovCarDriver(System.IAsyncResult result) {
            return base.Channel.EndGetListMovCarDriver(result);
        }
        
        private System.IAsyncResult OnBeginGetListMovCarDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCarId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetListMovCarDriver(vCarId, callback, asyncState);
        }
        
        private object[] OnEndGetListMovCarDriver(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarDriver> retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetListMovCarDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListMovCarDriverCompleted(object state) {
            if ((this.GetListMovCarDriverCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListMovCarDriverCompleted(this, new GetListMovCarDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListMovCarDriverAsync(decimal vCarId) {
            this.GetListMovCarDriverAsync(vCarId, null);
        }
        
        public void GetListMovCarDriverAsync(decimal vCarId, object userState) {
            if ((this.onBeginGetListMovCarDriverDelegate == null)) {
                this.onBeginGetListMovCarDriverDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetListMovCarDriver);
            }
            if ((this.onEndGetListMovCarDriverDelegate == null)) {
                this.onEndGetListMovCarDriverDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetListMovCarDriver);
            }
            if ((this.onGetListMovCarDriverCompletedDelegate == null)) {
                this.onGetListMovCarDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListMovCarDriverCompleted);
            }
            base.InvokeAsync(this.onBeginGetListMovCarDriverDelegate, new object[] {
                        vCarId}, this.onEndGetListMovCarDriverDelegate, this.onGetListMovCarDriverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginGetListMovCarInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListMovCarInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarInfo> RENVAREX.Silverlight.MovCarService.svcMovCar.EndGetListMovCarInfo(System.IAsyncResult result) {
            return base.Channel.EndGetListMovCarInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetListMovCarInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginGetListMovCarInfo(callback, asyncState);
        }
        
        private object[] OnEndGetListMovCarInfo(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarInfo> retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndGetListMovCarInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListMovCarInfoCompleted(object state) {
            if ((this.GetListMovCarInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListMovCarInfoCompleted(this, new GetListMovCarInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListMovCarInfoAsync() {
            this.GetListMovCarInfoAsync(null);
        }
        
        public void GetListMovCarInfoAsync(object userState) {
            if ((this.onBeginGetListMovCarInfoDelegate == null)) {
                this.onBeginGetListMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginGetListMovCarInfo);
            }
            if ((this.onEndGetListMovCarInfoDelegate == null)) {
                this.onEndGetListMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndGetListMovCarInfo);
            }
            if ((this.onGetListMovCarInfoCompletedDelegate == null)) {
                this.onGetListMovCarInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListMovCarInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetListMovCarInfoDelegate, null, this.onEndGetListMovCarInfoDelegate, this.onGetListMovCarInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginDeleteMovCarMoving(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMovCarMoving(vMovCarMoving, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.MovCarService.svcMovCar.EndDeleteMovCarMoving(System.IAsyncResult result) {
            return base.Channel.EndDeleteMovCarMoving(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMovCarMoving(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving = ((RENVAREX.Entities.MOV.MovCarMoving)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginDeleteMovCarMoving(vMovCarMoving, callback, asyncState);
        }
        
        private object[] OnEndDeleteMovCarMoving(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndDeleteMovCarMoving(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMovCarMovingCompleted(object state) {
            if ((this.DeleteMovCarMovingCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMovCarMovingCompleted(this, new DeleteMovCarMovingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMovCarMovingAsync(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving) {
            this.DeleteMovCarMovingAsync(vMovCarMoving, null);
        }
        
        public void DeleteMovCarMovingAsync(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, object userState) {
            if ((this.onBeginDeleteMovCarMovingDelegate == null)) {
                this.onBeginDeleteMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginDeleteMovCarMoving);
            }
            if ((this.onEndDeleteMovCarMovingDelegate == null)) {
                this.onEndDeleteMovCarMovingDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndDeleteMovCarMoving);
            }
            if ((this.onDeleteMovCarMovingCompletedDelegate == null)) {
                this.onDeleteMovCarMovingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMovCarMovingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMovCarMovingDelegate, new object[] {
                        vMovCarMoving}, this.onEndDeleteMovCarMovingDelegate, this.onDeleteMovCarMovingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MovCarService.svcMovCar.BeginDeleteMovCarInfo(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMovCarInfo(vMovCarInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.MovCarService.svcMovCar.EndDeleteMovCarInfo(System.IAsyncResult result) {
            return base.Channel.EndDeleteMovCarInfo(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMovCarInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo = ((RENVAREX.Entities.MOV.MovCarInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).BeginDeleteMovCarInfo(vMovCarInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteMovCarInfo(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.MovCarService.svcMovCar)(this)).EndDeleteMovCarInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMovCarInfoCompleted(object state) {
            if ((this.DeleteMovCarInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMovCarInfoCompleted(this, new DeleteMovCarInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMovCarInfoAsync(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo) {
            this.DeleteMovCarInfoAsync(vMovCarInfo, null);
        }
        
        public void DeleteMovCarInfoAsync(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, object userState) {
            if ((this.onBeginDeleteMovCarInfoDelegate == null)) {
                this.onBeginDeleteMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginDeleteMovCarInfo);
            }
            if ((this.onEndDeleteMovCarInfoDelegate == null)) {
                this.onEndDeleteMovCarInfoDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndDeleteMovCarInfo);
            }
            if ((this.onDeleteMovCarInfoCompletedDelegate == null)) {
                this.onDeleteMovCarInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMovCarInfoCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMovCarInfoDelegate, new object[] {
                        vMovCarInfo}, this.onEndDeleteMovCarInfoDelegate, this.onDeleteMovCarInfoCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMovCar>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcMovCar>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcMovCar>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.MovCarService.svcMovCar CreateChannel() {
            return new svcMovCarClientChannel(this);
        }
        
        private class svcMovCarClientChannel : ChannelBase<RENVAREX.Silverlight.MovCarService.svcMovCar>, RENVAREX.Silverlight.MovCarService.svcMovCar {
            
            public svcMovCarClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.MovCarService.svcMovCar> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSaveMovCarInfo(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveMovCarInfo", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveMovCarInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveMovCarInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMovCarInfo(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetMovCarInfo", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.MOV.MovCarInfo EndGetMovCarInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MOV.MovCarInfo _result = ((RENVAREX.Entities.MOV.MovCarInfo)(base.EndInvoke("GetMovCarInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMovFuel(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetMovFuel", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.MOV.MovFuel EndGetMovFuel(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MOV.MovFuel _result = ((RENVAREX.Entities.MOV.MovFuel)(base.EndInvoke("GetMovFuel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMovCarMoving(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetMovCarMoving", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.MOV.MovCarMoving EndGetMovCarMoving(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MOV.MovCarMoving _result = ((RENVAREX.Entities.MOV.MovCarMoving)(base.EndInvoke("GetMovCarMoving", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLastMovFuel(System.Nullable<decimal> vMovCarInfoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarInfoId;
                System.IAsyncResult _result = base.BeginInvoke("GetLastMovFuel", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.MOV.MovFuel EndGetLastMovFuel(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MOV.MovFuel _result = ((RENVAREX.Entities.MOV.MovFuel)(base.EndInvoke("GetLastMovFuel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMovCarType(RENVAREX.Entities.MOV.MovCarTypes vMovCarType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarType;
                System.IAsyncResult _result = base.BeginInvoke("SaveMovCarType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveMovCarType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMovCarType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMovFuel(RENVAREX.Entities.MOV.MovFuel vMovFuel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovFuel;
                System.IAsyncResult _result = base.BeginInvoke("SaveMovFuel", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveMovFuel(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMovFuel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMovCarMoving(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarMoving;
                System.IAsyncResult _result = base.BeginInvoke("SaveMovCarMoving", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveMovCarMoving(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMovCarMoving", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMovCarType(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetMovCarType", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.MOV.MovCarTypes EndGetMovCarType(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MOV.MovCarTypes _result = ((RENVAREX.Entities.MOV.MovCarTypes)(base.EndInvoke("GetMovCarType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindMovCarInfoByNum(string vCarNum, System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vCarNum;
                _args[1] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindMovCarInfoByNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.MOV.MovCarInfo EndFindMovCarInfoByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.MOV.MovCarInfo _result = ((RENVAREX.Entities.MOV.MovCarInfo)(base.EndInvoke("FindMovCarInfoByNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMovCarTypesList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMovCarTypesList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarTypes> EndGetMovCarTypesList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarTypes>)(base.EndInvoke("GetMovCarTypesList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMovCarType(RENVAREX.Entities.MOV.MovCarTypes vMovCarTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarTypes;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMovCarType", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteMovCarType(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteMovCarType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMovFuel(RENVAREX.Entities.MOV.MovFuel vMovFuel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovFuel;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMovFuel", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteMovFuel(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteMovFuel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListMovFuel(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                System.IAsyncResult _result = base.BeginInvoke("GetListMovFuel", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovFuel> EndGetListMovFuel(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovFuel> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovFuel>)(base.EndInvoke("GetListMovFuel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListMovCarMoving(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                System.IAsyncResult _result = base.BeginInvoke("GetListMovCarMoving", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarMoving> EndGetListMovCarMoving(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarMoving> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarMoving>)(base.EndInvoke("GetListMovCarMoving", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMovCarDriver(RENVAREX.Entities.MOV.MovCarDriver vMovCarDriver, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarDriver;
                System.IAsyncResult _result = base.BeginInvoke("SaveMovCarDriver", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveMovCarDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMovCarDriver", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListMovCarDriver(decimal vCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCarId;
                System.IAsyncResult _result = base.BeginInvoke("GetListMovCarDriver", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarDriver> EndGetListMovCarDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarDriver> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarDriver>)(base.EndInvoke("GetListMovCarDriver", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListMovCarInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListMovCarInfo", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarInfo> EndGetListMovCarInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarInfo>)(base.EndInvoke("GetListMovCarInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMovCarMoving(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarMoving;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMovCarMoving", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteMovCarMoving(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteMovCarMoving", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMovCarInfo(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMovCarInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMovCarInfo", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteMovCarInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteMovCarInfo", _args, result)));
                return _result;
            }
        }
    }
}
