namespace RENVAREX.Silverlight.RefTrucksService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RefTrucksService.svcTrucks")]
    public interface svcTrucks {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/DoWork", ReplyAction="http://tempuri.org/IsvcTrucks/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/FillComboes", ReplyAction="http://tempuri.org/IsvcTrucks/FillComboesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/FillComboesOperationFaultContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FillComboesResult")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/SaveM", ReplyAction="http://tempuri.org/IsvcTrucks/SaveMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/SaveMOperationFaultContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SaveMResult")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.Reference.GenTrucks genTrucks, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment> obsGenTrucksPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> obsGenTrucksViolation, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        string EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/SaveD", ReplyAction="http://tempuri.org/IsvcTrucks/SaveDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/SaveDOperationFaultContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SaveDResult")]
        System.IAsyncResult BeginSaveD(RENVAREX.Entities.Reference.GenTrucksPayment genTrucksPayment, System.AsyncCallback callback, object asyncState);
        
        string EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/Delete", ReplyAction="http://tempuri.org/IsvcTrucks/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetGenTrucksFromTrckId", ReplyAction="http://tempuri.org/IsvcTrucks/GetGenTrucksFromTrckIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetGenTrucksFromTrckIdOperationFaultContractFaul" +
            "t", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetGenTrucksFromTrckIdResult")]
        System.IAsyncResult BeginGetGenTrucksFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> EndGetGenTrucksFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetGenTrucks_AccFromTrckId", ReplyAction="http://tempuri.org/IsvcTrucks/GetGenTrucks_AccFromTrckIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetGenTrucks_AccFromTrckIdOperationFaultContractF" +
            "ault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetGenTrucks_AccFromTrckIdResult")]
        System.IAsyncResult BeginGetGenTrucks_AccFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc> EndGetGenTrucks_AccFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetCountTrucks", ReplyAction="http://tempuri.org/IsvcTrucks/GetCountTrucksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetCountTrucksOperationFaultContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCountTrucksResult")]
        System.IAsyncResult BeginGetCountTrucks(string trckNum, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountTrucks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetTrucksPayment_VchrFromTrckId", ReplyAction="http://tempuri.org/IsvcTrucks/GetTrucksPayment_VchrFromTrckIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetTrucksPayment_VchrFromTrckIdOperationFaultContr" +
            "actFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetTrucksPayment_VchrFromTrckIdResult")]
        System.IAsyncResult BeginGetTrucksPayment_VchrFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr> EndGetTrucksPayment_VchrFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetGenTrucksViolationFromDriverId", ReplyAction="http://tempuri.org/IsvcTrucks/GetGenTrucksViolationFromDriverIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetGenTrucksViolationFromDriverIdOperationFau" +
            "ltContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetGenTrucksViolationFromDriverIdResult")]
        System.IAsyncResult BeginGetGenTrucksViolationFromDriverId(decimal trck_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> EndGetGenTrucksViolationFromDriverId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetMaxTrckEdition", ReplyAction="http://tempuri.org/IsvcTrucks/GetMaxTrckEditionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetMaxTrckEditionOperationFaultContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetMaxTrckEditionResult")]
        System.IAsyncResult BeginGetMaxTrckEdition(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxTrckEdition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTrucks/GetTrckEditionCount", ReplyAction="http://tempuri.org/IsvcTrucks/GetTrckEditionCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.RENVAREXServerExceptions), Action="http://tempuri.org/IsvcTrucks/GetTrckEditionCountOperationFaultContractFault", Name="OperationFaultContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.BasicEntities")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetTrckEditionCountResult")]
        System.IAsyncResult BeginGetTrckEditionCount(string trckEdition, decimal trckId, System.AsyncCallback callback, object asyncState);
        
        int EndGetTrckEditionCount(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcTrucksChannel : RENVAREX.Silverlight.RefTrucksService.svcTrucks, System.ServiceModel.IClientChannel {
    }
    
    public class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    public class SaveMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class SaveDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class DeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    public class GetGenTrucksFromTrckIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGenTrucksFromTrckIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks>)(this.results[0]));
            }
        }
    }
    
    public class GetGenTrucks_AccFromTrckIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGenTrucks_AccFromTrckIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc>)(this.results[0]));
            }
        }
    }
    
    public class GetCountTrucksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCountTrucksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public class GetTrucksPayment_VchrFromTrckIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTrucksPayment_VchrFromTrckIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr>)(this.results[0]));
            }
        }
    }
    
    public class GetGenTrucksViolationFromDriverIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGenTrucksViolationFromDriverIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation>)(this.results[0]));
            }
        }
    }
    
    public class GetMaxTrckEditionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMaxTrckEditionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetTrckEditionCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTrckEditionCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcTrucksClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>, RENVAREX.Silverlight.RefTrucksService.svcTrucks {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetGenTrucksFromTrckIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetGenTrucksFromTrckIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenTrucksFromTrckIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetGenTrucks_AccFromTrckIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetGenTrucks_AccFromTrckIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenTrucks_AccFromTrckIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetCountTrucksDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetCountTrucksDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountTrucksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetTrucksPayment_VchrFromTrckIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetTrucksPayment_VchrFromTrckIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrucksPayment_VchrFromTrckIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetGenTrucksViolationFromDriverIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetGenTrucksViolationFromDriverIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenTrucksViolationFromDriverIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetMaxTrckEditionDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetMaxTrckEditionDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxTrckEditionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginGetTrckEditionCountDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndGetTrckEditionCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrckEditionCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcTrucksClient() {
        }
        
        public svcTrucksClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcTrucksClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTrucksClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTrucksClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetGenTrucksFromTrckIdCompletedEventArgs> GetGenTrucksFromTrckIdCompleted;
        
        public event System.EventHandler<GetGenTrucks_AccFromTrckIdCompletedEventArgs> GetGenTrucks_AccFromTrckIdCompleted;
        
        public event System.EventHandler<GetCountTrucksCompletedEventArgs> GetCountTrucksCompleted;
        
        public event System.EventHandler<GetTrucksPayment_VchrFromTrckIdCompletedEventArgs> GetTrucksPayment_VchrFromTrckIdCompleted;
        
        public event System.EventHandler<GetGenTrucksViolationFromDriverIdCompletedEventArgs> GetGenTrucksViolationFromDriverIdCompleted;
        
        public event System.EventHandler<GetMaxTrckEditionCompletedEventArgs> GetMaxTrckEditionCompleted;
        
        public event System.EventHandler<GetTrckEditionCountCompletedEventArgs> GetTrckEditionCountCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginSaveM(RENVAREX.Entities.Reference.GenTrucks genTrucks, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment> obsGenTrucksPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> obsGenTrucksViolation, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(genTrucks, obsGenTrucksPayment, obsGenTrucksViolation, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenTrucks genTrucks = ((RENVAREX.Entities.Reference.GenTrucks)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment> obsGenTrucksPayment = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> obsGenTrucksViolation = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginSaveM(genTrucks, obsGenTrucksPayment, obsGenTrucksViolation, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(RENVAREX.Entities.Reference.GenTrucks genTrucks, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment> obsGenTrucksPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> obsGenTrucksViolation, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveMAsync(genTrucks, obsGenTrucksPayment, obsGenTrucksViolation, obsDeletedEntityInfo, null);
        }
        
        public void SaveMAsync(RENVAREX.Entities.Reference.GenTrucks genTrucks, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment> obsGenTrucksPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> obsGenTrucksViolation, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        genTrucks,
                        obsGenTrucksPayment,
                        obsGenTrucksViolation,
                        obsDeletedEntityInfo}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginSaveD(RENVAREX.Entities.Reference.GenTrucksPayment genTrucksPayment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(genTrucksPayment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenTrucksPayment genTrucksPayment = ((RENVAREX.Entities.Reference.GenTrucksPayment)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginSaveD(genTrucksPayment, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(RENVAREX.Entities.Reference.GenTrucksPayment genTrucksPayment) {
            this.SaveDAsync(genTrucksPayment, null);
        }
        
        public void SaveDAsync(RENVAREX.Entities.Reference.GenTrucksPayment genTrucksPayment, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        genTrucksPayment}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginDelete(obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.DeleteAsync(obsDeletedEntityInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        obsDeletedEntityInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetGenTrucksFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenTrucksFromTrckId(trckId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetGenTrucksFromTrckId(System.IAsyncResult result) {
            return base.Channel.EndGetGenTrucksFromTrckId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenTrucksFromTrckId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal trckId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetGenTrucksFromTrckId(trckId, callback, asyncState);
        }
        
        private object[] OnEndGetGenTrucksFromTrckId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetGenTrucksFromTrckId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenTrucksFromTrckIdCompleted(object state) {
            if ((this.GetGenTrucksFromTrckIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenTrucksFromTrckIdCompleted(this, new GetGenTrucksFromTrckIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenTrucksFromTrckIdAsync(decimal trckId) {
            this.GetGenTrucksFromTrckIdAsync(trckId, null);
        }
        
        public void GetGenTrucksFromTrckIdAsync(decimal trckId, object userState) {
            if ((this.onBeginGetGenTrucksFromTrckIdDelegate == null)) {
                this.onBeginGetGenTrucksFromTrckIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetGenTrucksFromTrckId);
            }
            if ((this.onEndGetGenTrucksFromTrckIdDelegate == null)) {
                this.onEndGetGenTrucksFromTrckIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetGenTrucksFromTrckId);
            }
            if ((this.onGetGenTrucksFromTrckIdCompletedDelegate == null)) {
                this.onGetGenTrucksFromTrckIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenTrucksFromTrckIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenTrucksFromTrckIdDelegate, new object[] {
                        trckId}, this.onEndGetGenTrucksFromTrckIdDelegate, this.onGetGenTrucksFromTrckIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetGenTrucks_AccFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenTrucks_AccFromTrckId(trckId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc> RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetGenTrucks_AccFromTrckId(System.IAsyncResult result) {
            return base.Channel.EndGetGenTrucks_AccFromTrckId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenTrucks_AccFromTrckId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal trckId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetGenTrucks_AccFromTrckId(trckId, callback, asyncState);
        }
        
        private object[] OnEndGetGenTrucks_AccFromTrckId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc> retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetGenTrucks_AccFromTrckId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenTrucks_AccFromTrckIdCompleted(object state) {
            if ((this.GetGenTrucks_AccFromTrckIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenTrucks_AccFromTrckIdCompleted(this, new GetGenTrucks_AccFromTrckIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenTrucks_AccFromTrckIdAsync(decimal trckId) {
            this.GetGenTrucks_AccFromTrckIdAsync(trckId, null);
        }
        
        public void GetGenTrucks_AccFromTrckIdAsync(decimal trckId, object userState) {
            if ((this.onBeginGetGenTrucks_AccFromTrckIdDelegate == null)) {
                this.onBeginGetGenTrucks_AccFromTrckIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetGenTrucks_AccFromTrckId);
            }
            if ((this.onEndGetGenTrucks_AccFromTrckIdDelegate == null)) {
                this.onEndGetGenTrucks_AccFromTrckIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetGenTrucks_AccFromTrckId);
            }
            if ((this.onGetGenTrucks_AccFromTrckIdCompletedDelegate == null)) {
                this.onGetGenTrucks_AccFromTrckIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenTrucks_AccFromTrckIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenTrucks_AccFromTrckIdDelegate, new object[] {
                        trckId}, this.onEndGetGenTrucks_AccFromTrckIdDelegate, this.onGetGenTrucks_AccFromTrckIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetCountTrucks(string trckNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountTrucks(trckNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetCountTrucks(System.IAsyncResult result) {
            return base.Channel.EndGetCountTrucks(result);
        }
        
        private System.IAsyncResult OnBeginGetCountTrucks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trckNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetCountTrucks(trckNum, callback, asyncState);
        }
        
        private object[] OnEndGetCountTrucks(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetCountTrucks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountTrucksCompleted(object state) {
            if ((this.GetCountTrucksCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountTrucksCompleted(this, new GetCountTrucksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountTrucksAsync(string trckNum) {
            this.GetCountTrucksAsync(trckNum, null);
        }
        
        public void GetCountTrucksAsync(string trckNum, object userState) {
            if ((this.onBeginGetCountTrucksDelegate == null)) {
                this.onBeginGetCountTrucksDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetCountTrucks);
            }
            if ((this.onEndGetCountTrucksDelegate == null)) {
                this.onEndGetCountTrucksDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetCountTrucks);
            }
            if ((this.onGetCountTrucksCompletedDelegate == null)) {
                this.onGetCountTrucksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountTrucksCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountTrucksDelegate, new object[] {
                        trckNum}, this.onEndGetCountTrucksDelegate, this.onGetCountTrucksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetTrucksPayment_VchrFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrucksPayment_VchrFromTrckId(trckId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr> RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetTrucksPayment_VchrFromTrckId(System.IAsyncResult result) {
            return base.Channel.EndGetTrucksPayment_VchrFromTrckId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrucksPayment_VchrFromTrckId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal trckId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetTrucksPayment_VchrFromTrckId(trckId, callback, asyncState);
        }
        
        private object[] OnEndGetTrucksPayment_VchrFromTrckId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr> retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetTrucksPayment_VchrFromTrckId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrucksPayment_VchrFromTrckIdCompleted(object state) {
            if ((this.GetTrucksPayment_VchrFromTrckIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrucksPayment_VchrFromTrckIdCompleted(this, new GetTrucksPayment_VchrFromTrckIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrucksPayment_VchrFromTrckIdAsync(decimal trckId) {
            this.GetTrucksPayment_VchrFromTrckIdAsync(trckId, null);
        }
        
        public void GetTrucksPayment_VchrFromTrckIdAsync(decimal trckId, object userState) {
            if ((this.onBeginGetTrucksPayment_VchrFromTrckIdDelegate == null)) {
                this.onBeginGetTrucksPayment_VchrFromTrckIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetTrucksPayment_VchrFromTrckId);
            }
            if ((this.onEndGetTrucksPayment_VchrFromTrckIdDelegate == null)) {
                this.onEndGetTrucksPayment_VchrFromTrckIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetTrucksPayment_VchrFromTrckId);
            }
            if ((this.onGetTrucksPayment_VchrFromTrckIdCompletedDelegate == null)) {
                this.onGetTrucksPayment_VchrFromTrckIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrucksPayment_VchrFromTrckIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrucksPayment_VchrFromTrckIdDelegate, new object[] {
                        trckId}, this.onEndGetTrucksPayment_VchrFromTrckIdDelegate, this.onGetTrucksPayment_VchrFromTrckIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetGenTrucksViolationFromDriverId(decimal trck_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenTrucksViolationFromDriverId(trck_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetGenTrucksViolationFromDriverId(System.IAsyncResult result) {
            return base.Channel.EndGetGenTrucksViolationFromDriverId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenTrucksViolationFromDriverId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal trck_Id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetGenTrucksViolationFromDriverId(trck_Id, callback, asyncState);
        }
        
        private object[] OnEndGetGenTrucksViolationFromDriverId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetGenTrucksViolationFromDriverId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenTrucksViolationFromDriverIdCompleted(object state) {
            if ((this.GetGenTrucksViolationFromDriverIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenTrucksViolationFromDriverIdCompleted(this, new GetGenTrucksViolationFromDriverIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenTrucksViolationFromDriverIdAsync(decimal trck_Id) {
            this.GetGenTrucksViolationFromDriverIdAsync(trck_Id, null);
        }
        
        public void GetGenTrucksViolationFromDriverIdAsync(decimal trck_Id, object userState) {
            if ((this.onBeginGetGenTrucksViolationFromDriverIdDelegate == null)) {
                this.onBeginGetGenTrucksViolationFromDriverIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetGenTrucksViolationFromDriverId);
            }
            if ((this.onEndGetGenTrucksViolationFromDriverIdDelegate == null)) {
                this.onEndGetGenTrucksViolationFromDriverIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetGenTrucksViolationFromDriverId);
            }
            if ((this.onGetGenTrucksViolationFromDriverIdCompletedDelegate == null)) {
                this.onGetGenTrucksViolationFromDriverIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenTrucksViolationFromDriverIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenTrucksViolationFromDriverIdDelegate, new object[] {
                        trck_Id}, this.onEndGetGenTrucksViolationFromDriverIdDelegate, this.onGetGenTrucksViolationFromDriverIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetMaxTrckEdition(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxTrckEdition(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetMaxTrckEdition(System.IAsyncResult result) {
            return base.Channel.EndGetMaxTrckEdition(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxTrckEdition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetMaxTrckEdition(callback, asyncState);
        }
        
        private object[] OnEndGetMaxTrckEdition(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetMaxTrckEdition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxTrckEditionCompleted(object state) {
            if ((this.GetMaxTrckEditionCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxTrckEditionCompleted(this, new GetMaxTrckEditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxTrckEditionAsync() {
            this.GetMaxTrckEditionAsync(null);
        }
        
        public void GetMaxTrckEditionAsync(object userState) {
            if ((this.onBeginGetMaxTrckEditionDelegate == null)) {
                this.onBeginGetMaxTrckEditionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetMaxTrckEdition);
            }
            if ((this.onEndGetMaxTrckEditionDelegate == null)) {
                this.onEndGetMaxTrckEditionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetMaxTrckEdition);
            }
            if ((this.onGetMaxTrckEditionCompletedDelegate == null)) {
                this.onGetMaxTrckEditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxTrckEditionCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxTrckEditionDelegate, null, this.onEndGetMaxTrckEditionDelegate, this.onGetMaxTrckEditionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTrucksService.svcTrucks.BeginGetTrckEditionCount(string trckEdition, decimal trckId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrckEditionCount(trckEdition, trckId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefTrucksService.svcTrucks.EndGetTrckEditionCount(System.IAsyncResult result) {
            return base.Channel.EndGetTrckEditionCount(result);
        }
        
        private System.IAsyncResult OnBeginGetTrckEditionCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trckEdition = ((string)(inValues[0]));
            decimal trckId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).BeginGetTrckEditionCount(trckEdition, trckId, callback, asyncState);
        }
        
        private object[] OnEndGetTrckEditionCount(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefTrucksService.svcTrucks)(this)).EndGetTrckEditionCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrckEditionCountCompleted(object state) {
            if ((this.GetTrckEditionCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrckEditionCountCompleted(this, new GetTrckEditionCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrckEditionCountAsync(string trckEdition, decimal trckId) {
            this.GetTrckEditionCountAsync(trckEdition, trckId, null);
        }
        
        public void GetTrckEditionCountAsync(string trckEdition, decimal trckId, object userState) {
            if ((this.onBeginGetTrckEditionCountDelegate == null)) {
                this.onBeginGetTrckEditionCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginGetTrckEditionCount);
            }
            if ((this.onEndGetTrckEditionCountDelegate == null)) {
                this.onEndGetTrckEditionCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndGetTrckEditionCount);
            }
            if ((this.onGetTrckEditionCountCompletedDelegate == null)) {
                this.onGetTrckEditionCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrckEditionCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrckEditionCountDelegate, new object[] {
                        trckEdition,
                        trckId}, this.onEndGetTrckEditionCountDelegate, this.onGetTrckEditionCountCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefTrucksService.svcTrucks CreateChannel() {
            return new svcTrucksClientChannel(this);
        }
        
        private class svcTrucksClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>.ChannelBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks>, RENVAREX.Silverlight.RefTrucksService.svcTrucks {
            
            public svcTrucksClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTrucksService.svcTrucks> client) : 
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
            
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.Reference.GenTrucks genTrucks, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksPayment> obsGenTrucksPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> obsGenTrucksViolation, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = genTrucks;
                _args[1] = obsGenTrucksPayment;
                _args[2] = obsGenTrucksViolation;
                _args[3] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(RENVAREX.Entities.Reference.GenTrucksPayment genTrucksPayment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genTrucksPayment;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenTrucksFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trckId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenTrucksFromTrckId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> EndGetGenTrucksFromTrckId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks>)(base.EndInvoke("GetGenTrucksFromTrckId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenTrucks_AccFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trckId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenTrucks_AccFromTrckId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc> EndGetGenTrucks_AccFromTrckId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenTrucks_Acc>)(base.EndInvoke("GetGenTrucks_AccFromTrckId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCountTrucks(string trckNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trckNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCountTrucks", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetCountTrucks(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetCountTrucks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrucksPayment_VchrFromTrckId(decimal trckId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trckId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrucksPayment_VchrFromTrckId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr> EndGetTrucksPayment_VchrFromTrckId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrucksPayment_Vchr>)(base.EndInvoke("GetTrucksPayment_VchrFromTrckId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenTrucksViolationFromDriverId(decimal trck_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trck_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetGenTrucksViolationFromDriverId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> EndGetGenTrucksViolationFromDriverId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucksViolation>)(base.EndInvoke("GetGenTrucksViolationFromDriverId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxTrckEdition(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxTrckEdition", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxTrckEdition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxTrckEdition", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrckEditionCount(string trckEdition, decimal trckId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = trckEdition;
                _args[1] = trckId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrckEditionCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetTrckEditionCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetTrckEditionCount", _args, result)));
                return _result;
            }
        }
    }
}
