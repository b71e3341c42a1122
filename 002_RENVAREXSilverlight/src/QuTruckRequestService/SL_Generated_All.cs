using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.QU;
using RENVAREX.Entities.Reference;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.QuTruckRequestService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="svcTruckRequest")]
    public interface svcTruckRequest {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/DoWork", ReplyAction="http://tempuri.org/IsvcTruckRequest/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/Save", ReplyAction="http://tempuri.org/IsvcTruckRequest/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/SaveHIT.Service.ADOTemplates.FaultException_ADOTemplatesF" +
            "ault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/SaveHIT.Service.ADOTemplates.Reference.Fault" +
            "Exception_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/SaveHIT.Service.ADOTemplates.FaultException_ADOFaul" +
            "t", Name="FaultException_ADO")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD, RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Nullable<decimal> vTrckQuStatus, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuId", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuIdHIT.Service.ADOTempl" +
            "ates.FaultException_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuIdHIT.Service.ADOTempl" +
            "ates.Reference.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuIdHIT.Service.ADOTempl" +
            "ates.FaultException_ADOFault", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetTrckQu_Drv_TrckFromTrckQuId(decimal vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck> EndGetTrckQu_Drv_TrckFromTrckQuId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqId", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqIdHIT.Service.ADOT" +
            "emplates.FaultException_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqIdHIT.Service.ADOT" +
            "emplates.Reference.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqIdHIT.Service.ADOT" +
            "emplates.FaultException_ADOFault", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetTrckReq_Clr_ClrdFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd> EndGetTrckReq_Clr_ClrdFromTrckReqId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetQuTruckRequestDFromReqId", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetQuTruckRequestDFromReqIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetQuTruckRequestDFromReqIdHIT.Service.ADOTemplates" +
            ".FaultException_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetQuTruckRequestDFromReqIdHIT.Service.ADOTemplates" +
            ".Reference.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetQuTruckRequestDFromReqIdHIT.Service.ADOTemplates" +
            ".FaultException_ADOFault", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetQuTruckRequestDFromReqId(System.Nullable<decimal> vTrckReqId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> EndGetQuTruckRequestDFromReqId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetClearancesDFromClrId", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetClearancesDFromClrIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetClearancesDFromClrIdHIT.Service.ADOTemplates.F" +
            "aultException_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetClearancesDFromClrIdHIT.Service.ADOTemplates.R" +
            "eference.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetClearancesDFromClrIdHIT.Service.ADOTemplates.FaultException_ADO" +
            "Fault", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> EndGetClearancesDFromClrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/Delete", ReplyAction="http://tempuri.org/IsvcTruckRequest/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/DeleteHIT.Service.ADOTemplates.FaultException_ADO" +
            "TemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/DeleteHIT.Service.ADOTemplates.Reference.F" +
            "aultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/DeleteHIT.Service.ADOTemplates.FaultException_ADOFault" +
            "", Name="FaultException_ADO")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/FillComboes", ReplyAction="http://tempuri.org/IsvcTruckRequest/FillComboesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/FillComboesHIT.Service.ADOTemplates.FaultException_" +
            "ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/FillComboesHIT.Service.ADOTemplates.Reference.F" +
            "aultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/FillComboesHIT.Service.ADOTemplates.FaultException_ADOFault" +
            "", Name="FaultException_ADO")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetMaxQuTruckRequestNum", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetMaxQuTruckRequestNumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetMaxQuTruckRequestNumHIT.Service.ADOTemplates.Fa" +
            "ultException_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetMaxQuTruckRequestNumHIT.Service.ADOTemplates.Re" +
            "ference.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetMaxQuTruckRequestNumHIT.Service.ADOTemplates.Fa" +
            "ultException_ADOFault", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetMaxQuTruckRequestNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxQuTruckRequestNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetClearances", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetClearancesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetClearancesHIT.Service.ADOTemplates.FaultExceptio" +
            "n_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetClearancesHIT.Service.ADOTemplates.Referen" +
            "ce.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetClearancesHIT.Service.ADOTemplates.FaultException_ADOF" +
            "ault", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetClearances(string vClrNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenClearances EndGetClearances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/Navigation", ReplyAction="http://tempuri.org/IsvcTruckRequest/NavigationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/NavigationHIT.Service.ADOTemplates.FaultExcepti" +
            "on_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/NavigationHIT.Service.ADOTemplates.Referenc" +
            "e.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/NavigationHIT.Service.ADOTemplates.FaultException_ADOFa" +
            "ult", Name="FaultException_ADO")]
        System.IAsyncResult BeginNavigation(string vTrckReqNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/UpdateReq", ReplyAction="http://tempuri.org/IsvcTruckRequest/UpdateReqResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/UpdateReqHIT.Service.ADOTemplates.FaultExceptio" +
            "n_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/UpdateReqHIT.Service.ADOTemplates.Referen" +
            "ce.FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/UpdateReqHIT.Service.ADOTemplates.FaultException_ADOF" +
            "ault", Name="FaultException_ADO")]
        System.IAsyncResult BeginUpdateReq(System.Nullable<decimal> vTrckReqId, System.Nullable<decimal> vTrckQuId, System.Nullable<decimal> vOldTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/GetCount", ReplyAction="http://tempuri.org/IsvcTruckRequest/GetCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADOTemplates), Action="http://tempuri.org/IsvcTruckRequest/GetCountHIT.Service.ADOTemplates.FaultException" +
            "_ADOTemplatesFault", Name="FaultException_ADOTemplates")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.Reference.FaultException_RefValidator), Action="http://tempuri.org/IsvcTruckRequest/GetCountHIT.Service.ADOTemplates.Reference" +
            ".FaultException_RefValidatorFault", Name="FaultException_RefValidator")]
        [System.ServiceModel.FaultContractAttribute(typeof(RENVAREX.Service.ADOTemplates.FaultException_ADO), Action="http://tempuri.org/IsvcTruckRequest/GetCountHIT.Service.ADOTemplates.FaultException_ADOFault"+
            "", Name="FaultException_ADO")]
        System.IAsyncResult BeginGetCount(string vWhereStatmen, System.AsyncCallback callback, object asyncState);
        
        string EndGetCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/IsFoundTrckReqDRlsNum", ReplyAction="http://tempuri.org/IsvcTruckRequest/IsFoundTrckReqDRlsNumResponse")]
        System.IAsyncResult BeginIsFoundTrckReqDRlsNum(string trckReqDRlsNum, System.AsyncCallback callback, object asyncState);
        
        string EndIsFoundTrckReqDRlsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsvcTruckRequest/IsFoundTrckReqDDecNum", ReplyAction="http://tempuri.org/IsvcTruckRequest/IsFoundTrckReqDDecNumResponse")]
        System.IAsyncResult BeginIsFoundTrckReqDDecNum(string trckReqDDecNum, System.AsyncCallback callback, object asyncState);
        
        string EndIsFoundTrckReqDDecNum(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcTruckRequestChannel : RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcTruckRequestClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest>, RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTrckQu_Drv_TrckFromTrckQuIdDelegate;
        
        private EndOperationDelegate onEndGetTrckQu_Drv_TrckFromTrckQuIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrckQu_Drv_TrckFromTrckQuIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTrckReq_Clr_ClrdFromTrckReqIdDelegate;
        
        private EndOperationDelegate onEndGetTrckReq_Clr_ClrdFromTrckReqIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrckReq_Clr_ClrdFromTrckReqIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetQuTruckRequestDFromReqIdDelegate;
        
        private EndOperationDelegate onEndGetQuTruckRequestDFromReqIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetQuTruckRequestDFromReqIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClearancesDFromClrIdDelegate;
        
        private EndOperationDelegate onEndGetClearancesDFromClrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClearancesDFromClrIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxQuTruckRequestNumDelegate;
        
        private EndOperationDelegate onEndGetMaxQuTruckRequestNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxQuTruckRequestNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClearancesDelegate;
        
        private EndOperationDelegate onEndGetClearancesDelegate;
        
        private System.Threading.SendOrPostCallback onGetClearancesCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationDelegate;
        
        private EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateReqDelegate;
        
        private EndOperationDelegate onEndUpdateReqDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateReqCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCountDelegate;
        
        private EndOperationDelegate onEndGetCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsFoundTrckReqDRlsNumDelegate;
        
        private EndOperationDelegate onEndIsFoundTrckReqDRlsNumDelegate;
        
        private System.Threading.SendOrPostCallback onIsFoundTrckReqDRlsNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsFoundTrckReqDDecNumDelegate;
        
        private EndOperationDelegate onEndIsFoundTrckReqDDecNumDelegate;
        
        private System.Threading.SendOrPostCallback onIsFoundTrckReqDDecNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcTruckRequestClient() {
        }
        
        public svcTruckRequestClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcTruckRequestClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTruckRequestClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTruckRequestClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetTrckQu_Drv_TrckFromTrckQuIdCompletedEventArgs> GetTrckQu_Drv_TrckFromTrckQuIdCompleted;
        
        public event System.EventHandler<GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs> GetTrckReq_Clr_ClrdFromTrckReqIdCompleted;
        
        public event System.EventHandler<GetQuTruckRequestDFromReqIdCompletedEventArgs> GetQuTruckRequestDFromReqIdCompleted;
        
        public event System.EventHandler<GetClearancesDFromClrIdCompletedEventArgs> GetClearancesDFromClrIdCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetMaxQuTruckRequestNumCompletedEventArgs> GetMaxQuTruckRequestNumCompleted;
        
        public event System.EventHandler<GetClearancesCompletedEventArgs> GetClearancesCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<UpdateReqCompletedEventArgs> UpdateReqCompleted;
        
        public event System.EventHandler<GetCountCompletedEventArgs> GetCountCompleted;
        
        public event System.EventHandler<IsFoundTrckReqDRlsNumCompletedEventArgs> IsFoundTrckReqDRlsNumCompleted;
        
        public event System.EventHandler<IsFoundTrckReqDDecNumCompletedEventArgs> IsFoundTrckReqDDecNumCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginSave(RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD, RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Nullable<decimal> vTrckQuStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vQuTruckRequest, vObsQuTruckRequestD, vGenClearances, vObsDeletedEntityInfo, vTrckQuStatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest = ((RENVAREX.Entities.QU.QuTruckRequest)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD>)(inValues[1]));
            RENVAREX.Entities.Reference.GenClearances vGenClearances = ((RENVAREX.Entities.Reference.GenClearances)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            System.Nullable<decimal> vTrckQuStatus = ((System.Nullable<decimal>)(inValues[4]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginSave(vQuTruckRequest, vObsQuTruckRequestD, vGenClearances, vObsDeletedEntityInfo, vTrckQuStatus, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD, RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Nullable<decimal> vTrckQuStatus) {
            this.SaveAsync(vQuTruckRequest, vObsQuTruckRequestD, vGenClearances, vObsDeletedEntityInfo, vTrckQuStatus, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD, RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Nullable<decimal> vTrckQuStatus, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vQuTruckRequest,
                        vObsQuTruckRequestD,
                        vGenClearances,
                        vObsDeletedEntityInfo,
                        vTrckQuStatus}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetTrckQu_Drv_TrckFromTrckQuId(decimal vTrckQuId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrckQu_Drv_TrckFromTrckQuId(vTrckQuId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetTrckQu_Drv_TrckFromTrckQuId(System.IAsyncResult result) {
            return base.Channel.EndGetTrckQu_Drv_TrckFromTrckQuId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrckQu_Drv_TrckFromTrckQuId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTrckQuId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetTrckQu_Drv_TrckFromTrckQuId(vTrckQuId, callback, asyncState);
        }
        
        private object[] OnEndGetTrckQu_Drv_TrckFromTrckQuId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetTrckQu_Drv_TrckFromTrckQuId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrckQu_Drv_TrckFromTrckQuIdCompleted(object state) {
            if ((this.GetTrckQu_Drv_TrckFromTrckQuIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrckQu_Drv_TrckFromTrckQuIdCompleted(this, new GetTrckQu_Drv_TrckFromTrckQuIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrckQu_Drv_TrckFromTrckQuIdAsync(decimal vTrckQuId) {
            this.GetTrckQu_Drv_TrckFromTrckQuIdAsync(vTrckQuId, null);
        }
        
        public void GetTrckQu_Drv_TrckFromTrckQuIdAsync(decimal vTrckQuId, object userState) {
            if ((this.onBeginGetTrckQu_Drv_TrckFromTrckQuIdDelegate == null)) {
                this.onBeginGetTrckQu_Drv_TrckFromTrckQuIdDelegate = new BeginOperationDelegate(this.OnBeginGetTrckQu_Drv_TrckFromTrckQuId);
            }
            if ((this.onEndGetTrckQu_Drv_TrckFromTrckQuIdDelegate == null)) {
                this.onEndGetTrckQu_Drv_TrckFromTrckQuIdDelegate = new EndOperationDelegate(this.OnEndGetTrckQu_Drv_TrckFromTrckQuId);
            }
            if ((this.onGetTrckQu_Drv_TrckFromTrckQuIdCompletedDelegate == null)) {
                this.onGetTrckQu_Drv_TrckFromTrckQuIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrckQu_Drv_TrckFromTrckQuIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrckQu_Drv_TrckFromTrckQuIdDelegate, new object[] {
                        vTrckQuId}, this.onEndGetTrckQu_Drv_TrckFromTrckQuIdDelegate, this.onGetTrckQu_Drv_TrckFromTrckQuIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetTrckReq_Clr_ClrdFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrckReq_Clr_ClrdFromTrckReqId(vTrckReqId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetTrckReq_Clr_ClrdFromTrckReqId(System.IAsyncResult result) {
            return base.Channel.EndGetTrckReq_Clr_ClrdFromTrckReqId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrckReq_Clr_ClrdFromTrckReqId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTrckReqId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetTrckReq_Clr_ClrdFromTrckReqId(vTrckReqId, callback, asyncState);
        }
        
        private object[] OnEndGetTrckReq_Clr_ClrdFromTrckReqId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetTrckReq_Clr_ClrdFromTrckReqId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrckReq_Clr_ClrdFromTrckReqIdCompleted(object state) {
            if ((this.GetTrckReq_Clr_ClrdFromTrckReqIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrckReq_Clr_ClrdFromTrckReqIdCompleted(this, new GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrckReq_Clr_ClrdFromTrckReqIdAsync(decimal vTrckReqId) {
            this.GetTrckReq_Clr_ClrdFromTrckReqIdAsync(vTrckReqId, null);
        }
        
        public void GetTrckReq_Clr_ClrdFromTrckReqIdAsync(decimal vTrckReqId, object userState) {
            if ((this.onBeginGetTrckReq_Clr_ClrdFromTrckReqIdDelegate == null)) {
                this.onBeginGetTrckReq_Clr_ClrdFromTrckReqIdDelegate = new BeginOperationDelegate(this.OnBeginGetTrckReq_Clr_ClrdFromTrckReqId);
            }
            if ((this.onEndGetTrckReq_Clr_ClrdFromTrckReqIdDelegate == null)) {
                this.onEndGetTrckReq_Clr_ClrdFromTrckReqIdDelegate = new EndOperationDelegate(this.OnEndGetTrckReq_Clr_ClrdFromTrckReqId);
            }
            if ((this.onGetTrckReq_Clr_ClrdFromTrckReqIdCompletedDelegate == null)) {
                this.onGetTrckReq_Clr_ClrdFromTrckReqIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrckReq_Clr_ClrdFromTrckReqIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrckReq_Clr_ClrdFromTrckReqIdDelegate, new object[] {
                        vTrckReqId}, this.onEndGetTrckReq_Clr_ClrdFromTrckReqIdDelegate, this.onGetTrckReq_Clr_ClrdFromTrckReqIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetQuTruckRequestDFromReqId(System.Nullable<decimal> vTrckReqId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQuTruckRequestDFromReqId(vTrckReqId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetQuTruckRequestDFromReqId(System.IAsyncResult result) {
            return base.Channel.EndGetQuTruckRequestDFromReqId(result);
        }
        
        private System.IAsyncResult OnBeginGetQuTruckRequestDFromReqId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckReqId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetQuTruckRequestDFromReqId(vTrckReqId, callback, asyncState);
        }
        
        private object[] OnEndGetQuTruckRequestDFromReqId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetQuTruckRequestDFromReqId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetQuTruckRequestDFromReqIdCompleted(object state) {
            if ((this.GetQuTruckRequestDFromReqIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetQuTruckRequestDFromReqIdCompleted(this, new GetQuTruckRequestDFromReqIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetQuTruckRequestDFromReqIdAsync(System.Nullable<decimal> vTrckReqId) {
            this.GetQuTruckRequestDFromReqIdAsync(vTrckReqId, null);
        }
        
        public void GetQuTruckRequestDFromReqIdAsync(System.Nullable<decimal> vTrckReqId, object userState) {
            if ((this.onBeginGetQuTruckRequestDFromReqIdDelegate == null)) {
                this.onBeginGetQuTruckRequestDFromReqIdDelegate = new BeginOperationDelegate(this.OnBeginGetQuTruckRequestDFromReqId);
            }
            if ((this.onEndGetQuTruckRequestDFromReqIdDelegate == null)) {
                this.onEndGetQuTruckRequestDFromReqIdDelegate = new EndOperationDelegate(this.OnEndGetQuTruckRequestDFromReqId);
            }
            if ((this.onGetQuTruckRequestDFromReqIdCompletedDelegate == null)) {
                this.onGetQuTruckRequestDFromReqIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQuTruckRequestDFromReqIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetQuTruckRequestDFromReqIdDelegate, new object[] {
                        vTrckReqId}, this.onEndGetQuTruckRequestDFromReqIdDelegate, this.onGetQuTruckRequestDFromReqIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClearancesDFromClrId(vClrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetClearancesDFromClrId(System.IAsyncResult result) {
            return base.Channel.EndGetClearancesDFromClrId(result);
        }
        
        private System.IAsyncResult OnBeginGetClearancesDFromClrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetClearancesDFromClrId(vClrId, callback, asyncState);
        }
        
        private object[] OnEndGetClearancesDFromClrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetClearancesDFromClrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClearancesDFromClrIdCompleted(object state) {
            if ((this.GetClearancesDFromClrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClearancesDFromClrIdCompleted(this, new GetClearancesDFromClrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClearancesDFromClrIdAsync(System.Nullable<decimal> vClrId) {
            this.GetClearancesDFromClrIdAsync(vClrId, null);
        }
        
        public void GetClearancesDFromClrIdAsync(System.Nullable<decimal> vClrId, object userState) {
            if ((this.onBeginGetClearancesDFromClrIdDelegate == null)) {
                this.onBeginGetClearancesDFromClrIdDelegate = new BeginOperationDelegate(this.OnBeginGetClearancesDFromClrId);
            }
            if ((this.onEndGetClearancesDFromClrIdDelegate == null)) {
                this.onEndGetClearancesDFromClrIdDelegate = new EndOperationDelegate(this.OnEndGetClearancesDFromClrId);
            }
            if ((this.onGetClearancesDFromClrIdCompletedDelegate == null)) {
                this.onGetClearancesDFromClrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClearancesDFromClrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClearancesDFromClrIdDelegate, new object[] {
                        vClrId}, this.onEndGetClearancesDFromClrIdDelegate, this.onGetClearancesDFromClrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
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
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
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
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetMaxQuTruckRequestNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxQuTruckRequestNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetMaxQuTruckRequestNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxQuTruckRequestNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxQuTruckRequestNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetMaxQuTruckRequestNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxQuTruckRequestNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetMaxQuTruckRequestNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxQuTruckRequestNumCompleted(object state) {
            if ((this.GetMaxQuTruckRequestNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxQuTruckRequestNumCompleted(this, new GetMaxQuTruckRequestNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxQuTruckRequestNumAsync() {
            this.GetMaxQuTruckRequestNumAsync(null);
        }
        
        public void GetMaxQuTruckRequestNumAsync(object userState) {
            if ((this.onBeginGetMaxQuTruckRequestNumDelegate == null)) {
                this.onBeginGetMaxQuTruckRequestNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxQuTruckRequestNum);
            }
            if ((this.onEndGetMaxQuTruckRequestNumDelegate == null)) {
                this.onEndGetMaxQuTruckRequestNumDelegate = new EndOperationDelegate(this.OnEndGetMaxQuTruckRequestNum);
            }
            if ((this.onGetMaxQuTruckRequestNumCompletedDelegate == null)) {
                this.onGetMaxQuTruckRequestNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxQuTruckRequestNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxQuTruckRequestNumDelegate, null, this.onEndGetMaxQuTruckRequestNumDelegate, this.onGetMaxQuTruckRequestNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetClearances(string vClrNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClearances(vClrNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenClearances RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetClearances(System.IAsyncResult result) {
            return base.Channel.EndGetClearances(result);
        }
        
        private System.IAsyncResult OnBeginGetClearances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vClrNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetClearances(vClrNum, callback, asyncState);
        }
        
        private object[] OnEndGetClearances(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenClearances retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetClearances(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClearancesCompleted(object state) {
            if ((this.GetClearancesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClearancesCompleted(this, new GetClearancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClearancesAsync(string vClrNum) {
            this.GetClearancesAsync(vClrNum, null);
        }
        
        public void GetClearancesAsync(string vClrNum, object userState) {
            if ((this.onBeginGetClearancesDelegate == null)) {
                this.onBeginGetClearancesDelegate = new BeginOperationDelegate(this.OnBeginGetClearances);
            }
            if ((this.onEndGetClearancesDelegate == null)) {
                this.onEndGetClearancesDelegate = new EndOperationDelegate(this.OnEndGetClearances);
            }
            if ((this.onGetClearancesCompletedDelegate == null)) {
                this.onGetClearancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClearancesCompleted);
            }
            base.InvokeAsync(this.onBeginGetClearancesDelegate, new object[] {
                        vClrNum}, this.onEndGetClearancesDelegate, this.onGetClearancesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginNavigation(string vTrckReqNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vTrckReqNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vTrckReqNum = ((string)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginNavigation(vTrckReqNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string vTrckReqNum, string vNvValue) {
            this.NavigationAsync(vTrckReqNum, vNvValue, null);
        }
        
        public void NavigationAsync(string vTrckReqNum, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vTrckReqNum,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginUpdateReq(System.Nullable<decimal> vTrckReqId, System.Nullable<decimal> vTrckQuId, System.Nullable<decimal> vOldTrckQuId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateReq(vTrckReqId, vTrckQuId, vOldTrckQuId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndUpdateReq(System.IAsyncResult result) {
            return base.Channel.EndUpdateReq(result);
        }
        
        private System.IAsyncResult OnBeginUpdateReq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrckReqId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vTrckQuId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vOldTrckQuId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginUpdateReq(vTrckReqId, vTrckQuId, vOldTrckQuId, callback, asyncState);
        }
        
        private object[] OnEndUpdateReq(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndUpdateReq(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateReqCompleted(object state) {
            if ((this.UpdateReqCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateReqCompleted(this, new UpdateReqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateReqAsync(System.Nullable<decimal> vTrckReqId, System.Nullable<decimal> vTrckQuId, System.Nullable<decimal> vOldTrckQuId) {
            this.UpdateReqAsync(vTrckReqId, vTrckQuId, vOldTrckQuId, null);
        }
        
        public void UpdateReqAsync(System.Nullable<decimal> vTrckReqId, System.Nullable<decimal> vTrckQuId, System.Nullable<decimal> vOldTrckQuId, object userState) {
            if ((this.onBeginUpdateReqDelegate == null)) {
                this.onBeginUpdateReqDelegate = new BeginOperationDelegate(this.OnBeginUpdateReq);
            }
            if ((this.onEndUpdateReqDelegate == null)) {
                this.onEndUpdateReqDelegate = new EndOperationDelegate(this.OnEndUpdateReq);
            }
            if ((this.onUpdateReqCompletedDelegate == null)) {
                this.onUpdateReqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateReqCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateReqDelegate, new object[] {
                        vTrckReqId,
                        vTrckQuId,
                        vOldTrckQuId}, this.onEndUpdateReqDelegate, this.onUpdateReqCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginGetCount(string vWhereStatmen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCount(vWhereStatmen, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndGetCount(System.IAsyncResult result) {
            return base.Channel.EndGetCount(result);
        }
        
        private System.IAsyncResult OnBeginGetCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhereStatmen = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginGetCount(vWhereStatmen, callback, asyncState);
        }
        
        private object[] OnEndGetCount(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndGetCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountCompleted(object state) {
            if ((this.GetCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountCompleted(this, new GetCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountAsync(string vWhereStatmen) {
            this.GetCountAsync(vWhereStatmen, null);
        }
        
        public void GetCountAsync(string vWhereStatmen, object userState) {
            if ((this.onBeginGetCountDelegate == null)) {
                this.onBeginGetCountDelegate = new BeginOperationDelegate(this.OnBeginGetCount);
            }
            if ((this.onEndGetCountDelegate == null)) {
                this.onEndGetCountDelegate = new EndOperationDelegate(this.OnEndGetCount);
            }
            if ((this.onGetCountCompletedDelegate == null)) {
                this.onGetCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountDelegate, new object[] {
                        vWhereStatmen}, this.onEndGetCountDelegate, this.onGetCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginIsFoundTrckReqDRlsNum(string trckReqDRlsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsFoundTrckReqDRlsNum(trckReqDRlsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndIsFoundTrckReqDRlsNum(System.IAsyncResult result) {
            return base.Channel.EndIsFoundTrckReqDRlsNum(result);
        }
        
        private System.IAsyncResult OnBeginIsFoundTrckReqDRlsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trckReqDRlsNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginIsFoundTrckReqDRlsNum(trckReqDRlsNum, callback, asyncState);
        }
        
        private object[] OnEndIsFoundTrckReqDRlsNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndIsFoundTrckReqDRlsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsFoundTrckReqDRlsNumCompleted(object state) {
            if ((this.IsFoundTrckReqDRlsNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsFoundTrckReqDRlsNumCompleted(this, new IsFoundTrckReqDRlsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsFoundTrckReqDRlsNumAsync(string trckReqDRlsNum) {
            this.IsFoundTrckReqDRlsNumAsync(trckReqDRlsNum, null);
        }
        
        public void IsFoundTrckReqDRlsNumAsync(string trckReqDRlsNum, object userState) {
            if ((this.onBeginIsFoundTrckReqDRlsNumDelegate == null)) {
                this.onBeginIsFoundTrckReqDRlsNumDelegate = new BeginOperationDelegate(this.OnBeginIsFoundTrckReqDRlsNum);
            }
            if ((this.onEndIsFoundTrckReqDRlsNumDelegate == null)) {
                this.onEndIsFoundTrckReqDRlsNumDelegate = new EndOperationDelegate(this.OnEndIsFoundTrckReqDRlsNum);
            }
            if ((this.onIsFoundTrckReqDRlsNumCompletedDelegate == null)) {
                this.onIsFoundTrckReqDRlsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsFoundTrckReqDRlsNumCompleted);
            }
            base.InvokeAsync(this.onBeginIsFoundTrckReqDRlsNumDelegate, new object[] {
                        trckReqDRlsNum}, this.onEndIsFoundTrckReqDRlsNumDelegate, this.onIsFoundTrckReqDRlsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.BeginIsFoundTrckReqDDecNum(string trckReqDDecNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsFoundTrckReqDDecNum(trckReqDDecNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest.EndIsFoundTrckReqDDecNum(System.IAsyncResult result) {
            return base.Channel.EndIsFoundTrckReqDDecNum(result);
        }
        
        private System.IAsyncResult OnBeginIsFoundTrckReqDDecNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string trckReqDDecNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).BeginIsFoundTrckReqDDecNum(trckReqDDecNum, callback, asyncState);
        }
        
        private object[] OnEndIsFoundTrckReqDDecNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest)(this)).EndIsFoundTrckReqDDecNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsFoundTrckReqDDecNumCompleted(object state) {
            if ((this.IsFoundTrckReqDDecNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsFoundTrckReqDDecNumCompleted(this, new IsFoundTrckReqDDecNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsFoundTrckReqDDecNumAsync(string trckReqDDecNum) {
            this.IsFoundTrckReqDDecNumAsync(trckReqDDecNum, null);
        }
        
        public void IsFoundTrckReqDDecNumAsync(string trckReqDDecNum, object userState) {
            if ((this.onBeginIsFoundTrckReqDDecNumDelegate == null)) {
                this.onBeginIsFoundTrckReqDDecNumDelegate = new BeginOperationDelegate(this.OnBeginIsFoundTrckReqDDecNum);
            }
            if ((this.onEndIsFoundTrckReqDDecNumDelegate == null)) {
                this.onEndIsFoundTrckReqDDecNumDelegate = new EndOperationDelegate(this.OnEndIsFoundTrckReqDDecNum);
            }
            if ((this.onIsFoundTrckReqDDecNumCompletedDelegate == null)) {
                this.onIsFoundTrckReqDDecNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsFoundTrckReqDDecNumCompleted);
            }
            base.InvokeAsync(this.onBeginIsFoundTrckReqDDecNumDelegate, new object[] {
                        trckReqDDecNum}, this.onEndIsFoundTrckReqDDecNumDelegate, this.onIsFoundTrckReqDDecNumCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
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
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest CreateChannel() {
            return new svcTruckRequestClientChannel(this);
        }
        
        private class svcTruckRequestClientChannel : ChannelBase<RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest>, RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest {
            
            public svcTruckRequestClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.QuTruckRequestService.svcTruckRequest> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD, RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Nullable<decimal> vTrckQuStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vQuTruckRequest;
                _args[1] = vObsQuTruckRequestD;
                _args[2] = vGenClearances;
                _args[3] = vObsDeletedEntityInfo;
                _args[4] = vTrckQuStatus;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrckQu_Drv_TrckFromTrckQuId(decimal vTrckQuId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckQuId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrckQu_Drv_TrckFromTrckQuId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck> EndGetTrckQu_Drv_TrckFromTrckQuId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck>)(base.EndInvoke("GetTrckQu_Drv_TrckFromTrckQuId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrckReq_Clr_ClrdFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckReqId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrckReq_Clr_ClrdFromTrckReqId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd> EndGetTrckReq_Clr_ClrdFromTrckReqId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd>)(base.EndInvoke("GetTrckReq_Clr_ClrdFromTrckReqId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetQuTruckRequestDFromReqId(System.Nullable<decimal> vTrckReqId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrckReqId;
                System.IAsyncResult _result = base.BeginInvoke("GetQuTruckRequestDFromReqId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> EndGetQuTruckRequestDFromReqId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD>)(base.EndInvoke("GetQuTruckRequestDFromReqId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrId;
                System.IAsyncResult _result = base.BeginInvoke("GetClearancesDFromClrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> EndGetClearancesDFromClrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD>)(base.EndInvoke("GetClearancesDFromClrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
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
            
            public System.IAsyncResult BeginGetMaxQuTruckRequestNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxQuTruckRequestNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxQuTruckRequestNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxQuTruckRequestNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClearances(string vClrNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrNum;
                System.IAsyncResult _result = base.BeginInvoke("GetClearances", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenClearances EndGetClearances(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenClearances _result = ((RENVAREX.Entities.Reference.GenClearances)(base.EndInvoke("GetClearances", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(string vTrckReqNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTrckReqNum;
                _args[1] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateReq(System.Nullable<decimal> vTrckReqId, System.Nullable<decimal> vTrckQuId, System.Nullable<decimal> vOldTrckQuId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vTrckReqId;
                _args[1] = vTrckQuId;
                _args[2] = vOldTrckQuId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateReq", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndUpdateReq(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("UpdateReq", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCount(string vWhereStatmen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhereStatmen;
                System.IAsyncResult _result = base.BeginInvoke("GetCount", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsFoundTrckReqDRlsNum(string trckReqDRlsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trckReqDRlsNum;
                System.IAsyncResult _result = base.BeginInvoke("IsFoundTrckReqDRlsNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndIsFoundTrckReqDRlsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("IsFoundTrckReqDRlsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsFoundTrckReqDDecNum(string trckReqDDecNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trckReqDDecNum;
                System.IAsyncResult _result = base.BeginInvoke("IsFoundTrckReqDDecNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndIsFoundTrckReqDDecNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("IsFoundTrckReqDDecNum", _args, result)));
                return _result;
            }
        }
    }
}
