namespace RENVAREX.Silverlight.RefSalesManService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RefSalesManService.svcSalesMan")]
    public interface svcSalesMan {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/FillComboes", ReplyAction="http://tempuri.org/svcSalesMan/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/ListInvSalesMan", ReplyAction="http://tempuri.org/svcSalesMan/ListInvSalesManResponse")]
        System.IAsyncResult BeginListInvSalesMan(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndListInvSalesMan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/ListEnabledSalesMan", ReplyAction="http://tempuri.org/svcSalesMan/ListEnabledSalesManResponse")]
        System.IAsyncResult BeginListEnabledSalesMan(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndListEnabledSalesMan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/ListEnabledSalesManWithSetting", ReplyAction="http://tempuri.org/svcSalesMan/ListEnabledSalesManWithSettingResponse")]
        System.IAsyncResult BeginListEnabledSalesManWithSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> EndListEnabledSalesManWithSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/GetRowOfSalesMan", ReplyAction="http://tempuri.org/svcSalesMan/GetRowOfSalesManResponse")]
        System.IAsyncResult BeginGetRowOfSalesMan(decimal vSalesManId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> EndGetRowOfSalesMan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/Save", ReplyAction="http://tempuri.org/svcSalesMan/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvSalesMan invSalesManRecord, RENVAREX.Entities.Reference.InvSalesManSet invSalesManSetRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions> obsInvSalesManCommissions, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/Delete", ReplyAction="http://tempuri.org/svcSalesMan/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vSalesManId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/ListAreasOfSalesMan", ReplyAction="http://tempuri.org/svcSalesMan/ListAreasOfSalesManResponse")]
        System.IAsyncResult BeginListAreasOfSalesMan(decimal vSaleManId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListAreasOfSalesMan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/ListAllAreas", ReplyAction="http://tempuri.org/svcSalesMan/ListAllAreasResponse")]
        System.IAsyncResult BeginListAllAreas(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListAllAreas(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/ListSalesManVisits", ReplyAction="http://tempuri.org/svcSalesMan/ListSalesManVisitsResponse")]
        System.IAsyncResult BeginListSalesManVisits(decimal vSalesManId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits> EndListSalesManVisits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/SaveSalesManVisits", ReplyAction="http://tempuri.org/svcSalesMan/SaveSalesManVisitsResponse")]
        System.IAsyncResult BeginSaveSalesManVisits(RENVAREX.Entities.INV.InvSalesManVisits vVisit, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSalesManVisits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/DeleteSalesManVisits", ReplyAction="http://tempuri.org/svcSalesMan/DeleteSalesManVisitsResponse")]
        System.IAsyncResult BeginDeleteSalesManVisits(RENVAREX.Entities.INV.InvSalesManVisits vVisit, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteSalesManVisits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/GetInvSalesManWeeklyVisits", ReplyAction="http://tempuri.org/svcSalesMan/GetInvSalesManWeeklyVisitsResponse")]
        System.IAsyncResult BeginGetInvSalesManWeeklyVisits(System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> EndGetInvSalesManWeeklyVisits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/SaveInvSalesManWeeklyVisits", ReplyAction="http://tempuri.org/svcSalesMan/SaveInvSalesManWeeklyVisitsResponse")]
        System.IAsyncResult BeginSaveInvSalesManWeeklyVisits(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> vList, System.AsyncCallback callback, object asyncState);
        
        string EndSaveInvSalesManWeeklyVisits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/GetListInvSalesManRoundPositions", ReplyAction="http://tempuri.org/svcSalesMan/GetListInvSalesManRoundPositionsResponse")]
        System.IAsyncResult BeginGetListInvSalesManRoundPositions(System.Nullable<decimal> vSalesManId, string vDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions> EndGetListInvSalesManRoundPositions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/GetInvSalesManRoundPositionsDates", ReplyAction="http://tempuri.org/svcSalesMan/GetInvSalesManRoundPositionsDatesResponse")]
        System.IAsyncResult BeginGetInvSalesManRoundPositionsDates(System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetInvSalesManRoundPositionsDates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/GetInvSalesManRound", ReplyAction="http://tempuri.org/svcSalesMan/GetInvSalesManRoundResponse")]
        System.IAsyncResult BeginGetInvSalesManRound(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> EndGetInvSalesManRound(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/GetInvSalesManTransAccs", ReplyAction="http://tempuri.org/svcSalesMan/GetInvSalesManTransAccsResponse")]
        System.IAsyncResult BeginGetInvSalesManTransAccs(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> EndGetInvSalesManTransAccs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/SaveInvSalesManTransAccs", ReplyAction="http://tempuri.org/svcSalesMan/SaveInvSalesManTransAccsResponse")]
        System.IAsyncResult BeginSaveInvSalesManTransAccs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, int vAccFlag, System.AsyncCallback callback, object asyncState);
        
        string EndSaveInvSalesManTransAccs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcSalesMan/CanceledInvSalesManTransAccs", ReplyAction="http://tempuri.org/svcSalesMan/CanceledInvSalesManTransAccsResponse")]
        System.IAsyncResult BeginCanceledInvSalesManTransAccs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, System.AsyncCallback callback, object asyncState);
        
        string EndCanceledInvSalesManTransAccs(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcSalesManChannel : RENVAREX.Silverlight.RefSalesManService.svcSalesMan, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListInvSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListInvSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListEnabledSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListEnabledSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListEnabledSalesManWithSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListEnabledSalesManWithSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRowOfSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRowOfSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListAreasOfSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListAreasOfSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListAllAreasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListAllAreasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListSalesManVisitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListSalesManVisitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveSalesManVisitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveSalesManVisitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteSalesManVisitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteSalesManVisitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInvSalesManWeeklyVisitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInvSalesManWeeklyVisitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveInvSalesManWeeklyVisitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveInvSalesManWeeklyVisitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetListInvSalesManRoundPositionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetListInvSalesManRoundPositionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInvSalesManRoundPositionsDatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInvSalesManRoundPositionsDatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<string> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<string>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInvSalesManRoundCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInvSalesManRoundCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInvSalesManTransAccsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInvSalesManTransAccsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveInvSalesManTransAccsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveInvSalesManTransAccsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CanceledInvSalesManTransAccsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CanceledInvSalesManTransAccsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcSalesManClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSalesManService.svcSalesMan>, RENVAREX.Silverlight.RefSalesManService.svcSalesMan {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListInvSalesManDelegate;
        
        private EndOperationDelegate onEndListInvSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onListInvSalesManCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledSalesManDelegate;
        
        private EndOperationDelegate onEndListEnabledSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledSalesManCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledSalesManWithSettingDelegate;
        
        private EndOperationDelegate onEndListEnabledSalesManWithSettingDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledSalesManWithSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfSalesManDelegate;
        
        private EndOperationDelegate onEndGetRowOfSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfSalesManCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAreasOfSalesManDelegate;
        
        private EndOperationDelegate onEndListAreasOfSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onListAreasOfSalesManCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllAreasDelegate;
        
        private EndOperationDelegate onEndListAllAreasDelegate;
        
        private System.Threading.SendOrPostCallback onListAllAreasCompletedDelegate;
        
        private BeginOperationDelegate onBeginListSalesManVisitsDelegate;
        
        private EndOperationDelegate onEndListSalesManVisitsDelegate;
        
        private System.Threading.SendOrPostCallback onListSalesManVisitsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveSalesManVisitsDelegate;
        
        private EndOperationDelegate onEndSaveSalesManVisitsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalesManVisitsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteSalesManVisitsDelegate;
        
        private EndOperationDelegate onEndDeleteSalesManVisitsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalesManVisitsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvSalesManWeeklyVisitsDelegate;
        
        private EndOperationDelegate onEndGetInvSalesManWeeklyVisitsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvSalesManWeeklyVisitsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveInvSalesManWeeklyVisitsDelegate;
        
        private EndOperationDelegate onEndSaveInvSalesManWeeklyVisitsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvSalesManWeeklyVisitsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListInvSalesManRoundPositionsDelegate;
        
        private EndOperationDelegate onEndGetListInvSalesManRoundPositionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetListInvSalesManRoundPositionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvSalesManRoundPositionsDatesDelegate;
        
        private EndOperationDelegate onEndGetInvSalesManRoundPositionsDatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvSalesManRoundPositionsDatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvSalesManRoundDelegate;
        
        private EndOperationDelegate onEndGetInvSalesManRoundDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvSalesManRoundCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvSalesManTransAccsDelegate;
        
        private EndOperationDelegate onEndGetInvSalesManTransAccsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvSalesManTransAccsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveInvSalesManTransAccsDelegate;
        
        private EndOperationDelegate onEndSaveInvSalesManTransAccsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvSalesManTransAccsCompletedDelegate;
        
        private BeginOperationDelegate onBeginCanceledInvSalesManTransAccsDelegate;
        
        private EndOperationDelegate onEndCanceledInvSalesManTransAccsDelegate;
        
        private System.Threading.SendOrPostCallback onCanceledInvSalesManTransAccsCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSalesManClient() {
        }
        
        public svcSalesManClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSalesManClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSalesManClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSalesManClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<ListInvSalesManCompletedEventArgs> ListInvSalesManCompleted;
        
        public event System.EventHandler<ListEnabledSalesManCompletedEventArgs> ListEnabledSalesManCompleted;
        
        public event System.EventHandler<ListEnabledSalesManWithSettingCompletedEventArgs> ListEnabledSalesManWithSettingCompleted;
        
        public event System.EventHandler<GetRowOfSalesManCompletedEventArgs> GetRowOfSalesManCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<ListAreasOfSalesManCompletedEventArgs> ListAreasOfSalesManCompleted;
        
        public event System.EventHandler<ListAllAreasCompletedEventArgs> ListAllAreasCompleted;
        
        public event System.EventHandler<ListSalesManVisitsCompletedEventArgs> ListSalesManVisitsCompleted;
        
        public event System.EventHandler<SaveSalesManVisitsCompletedEventArgs> SaveSalesManVisitsCompleted;
        
        public event System.EventHandler<DeleteSalesManVisitsCompletedEventArgs> DeleteSalesManVisitsCompleted;
        
        public event System.EventHandler<GetInvSalesManWeeklyVisitsCompletedEventArgs> GetInvSalesManWeeklyVisitsCompleted;
        
        public event System.EventHandler<SaveInvSalesManWeeklyVisitsCompletedEventArgs> SaveInvSalesManWeeklyVisitsCompleted;
        
        public event System.EventHandler<GetListInvSalesManRoundPositionsCompletedEventArgs> GetListInvSalesManRoundPositionsCompleted;
        
        public event System.EventHandler<GetInvSalesManRoundPositionsDatesCompletedEventArgs> GetInvSalesManRoundPositionsDatesCompleted;
        
        public event System.EventHandler<GetInvSalesManRoundCompletedEventArgs> GetInvSalesManRoundCompleted;
        
        public event System.EventHandler<GetInvSalesManTransAccsCompletedEventArgs> GetInvSalesManTransAccsCompleted;
        
        public event System.EventHandler<SaveInvSalesManTransAccsCompletedEventArgs> SaveInvSalesManTransAccsCompleted;
        
        public event System.EventHandler<CanceledInvSalesManTransAccsCompletedEventArgs> CanceledInvSalesManTransAccsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginListInvSalesMan(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvSalesMan(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndListInvSalesMan(System.IAsyncResult result) {
            return base.Channel.EndListInvSalesMan(result);
        }
        
        private System.IAsyncResult OnBeginListInvSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginListInvSalesMan(callback, asyncState);
        }
        
        private object[] OnEndListInvSalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndListInvSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvSalesManCompleted(object state) {
            if ((this.ListInvSalesManCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvSalesManCompleted(this, new ListInvSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvSalesManAsync() {
            this.ListInvSalesManAsync(null);
        }
        
        public void ListInvSalesManAsync(object userState) {
            if ((this.onBeginListInvSalesManDelegate == null)) {
                this.onBeginListInvSalesManDelegate = new BeginOperationDelegate(this.OnBeginListInvSalesMan);
            }
            if ((this.onEndListInvSalesManDelegate == null)) {
                this.onEndListInvSalesManDelegate = new EndOperationDelegate(this.OnEndListInvSalesMan);
            }
            if ((this.onListInvSalesManCompletedDelegate == null)) {
                this.onListInvSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvSalesManCompleted);
            }
            base.InvokeAsync(this.onBeginListInvSalesManDelegate, null, this.onEndListInvSalesManDelegate, this.onListInvSalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginListEnabledSalesMan(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledSalesMan(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndListEnabledSalesMan(System.IAsyncResult result) {
            return base.Channel.EndListEnabledSalesMan(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginListEnabledSalesMan(callback, asyncState);
        }
        
        private object[] OnEndListEnabledSalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndListEnabledSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledSalesManCompleted(object state) {
            if ((this.ListEnabledSalesManCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledSalesManCompleted(this, new ListEnabledSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledSalesManAsync() {
            this.ListEnabledSalesManAsync(null);
        }
        
        public void ListEnabledSalesManAsync(object userState) {
            if ((this.onBeginListEnabledSalesManDelegate == null)) {
                this.onBeginListEnabledSalesManDelegate = new BeginOperationDelegate(this.OnBeginListEnabledSalesMan);
            }
            if ((this.onEndListEnabledSalesManDelegate == null)) {
                this.onEndListEnabledSalesManDelegate = new EndOperationDelegate(this.OnEndListEnabledSalesMan);
            }
            if ((this.onListEnabledSalesManCompletedDelegate == null)) {
                this.onListEnabledSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledSalesManCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledSalesManDelegate, null, this.onEndListEnabledSalesManDelegate, this.onListEnabledSalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginListEnabledSalesManWithSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledSalesManWithSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndListEnabledSalesManWithSetting(System.IAsyncResult result) {
            return base.Channel.EndListEnabledSalesManWithSetting(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledSalesManWithSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginListEnabledSalesManWithSetting(callback, asyncState);
        }
        
        private object[] OnEndListEnabledSalesManWithSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndListEnabledSalesManWithSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledSalesManWithSettingCompleted(object state) {
            if ((this.ListEnabledSalesManWithSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledSalesManWithSettingCompleted(this, new ListEnabledSalesManWithSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledSalesManWithSettingAsync() {
            this.ListEnabledSalesManWithSettingAsync(null);
        }
        
        public void ListEnabledSalesManWithSettingAsync(object userState) {
            if ((this.onBeginListEnabledSalesManWithSettingDelegate == null)) {
                this.onBeginListEnabledSalesManWithSettingDelegate = new BeginOperationDelegate(this.OnBeginListEnabledSalesManWithSetting);
            }
            if ((this.onEndListEnabledSalesManWithSettingDelegate == null)) {
                this.onEndListEnabledSalesManWithSettingDelegate = new EndOperationDelegate(this.OnEndListEnabledSalesManWithSetting);
            }
            if ((this.onListEnabledSalesManWithSettingCompletedDelegate == null)) {
                this.onListEnabledSalesManWithSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledSalesManWithSettingCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledSalesManWithSettingDelegate, null, this.onEndListEnabledSalesManWithSettingDelegate, this.onListEnabledSalesManWithSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginGetRowOfSalesMan(decimal vSalesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfSalesMan(vSalesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndGetRowOfSalesMan(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfSalesMan(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSalesManId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginGetRowOfSalesMan(vSalesManId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfSalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndGetRowOfSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfSalesManCompleted(object state) {
            if ((this.GetRowOfSalesManCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfSalesManCompleted(this, new GetRowOfSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfSalesManAsync(decimal vSalesManId) {
            this.GetRowOfSalesManAsync(vSalesManId, null);
        }
        
        public void GetRowOfSalesManAsync(decimal vSalesManId, object userState) {
            if ((this.onBeginGetRowOfSalesManDelegate == null)) {
                this.onBeginGetRowOfSalesManDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfSalesMan);
            }
            if ((this.onEndGetRowOfSalesManDelegate == null)) {
                this.onEndGetRowOfSalesManDelegate = new EndOperationDelegate(this.OnEndGetRowOfSalesMan);
            }
            if ((this.onGetRowOfSalesManCompletedDelegate == null)) {
                this.onGetRowOfSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfSalesManCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfSalesManDelegate, new object[] {
                        vSalesManId}, this.onEndGetRowOfSalesManDelegate, this.onGetRowOfSalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginSave(RENVAREX.Entities.Reference.InvSalesMan invSalesManRecord, RENVAREX.Entities.Reference.InvSalesManSet invSalesManSetRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions> obsInvSalesManCommissions, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(invSalesManRecord, invSalesManSetRecord, obsInvSalesManCommissions, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvSalesMan invSalesManRecord = ((RENVAREX.Entities.Reference.InvSalesMan)(inValues[0]));
            RENVAREX.Entities.Reference.InvSalesManSet invSalesManSetRecord = ((RENVAREX.Entities.Reference.InvSalesManSet)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions> obsInvSalesManCommissions = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginSave(invSalesManRecord, invSalesManSetRecord, obsInvSalesManCommissions, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.InvSalesMan invSalesManRecord, RENVAREX.Entities.Reference.InvSalesManSet invSalesManSetRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions> obsInvSalesManCommissions, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.SaveAsync(invSalesManRecord, invSalesManSetRecord, obsInvSalesManCommissions, obsDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.InvSalesMan invSalesManRecord, RENVAREX.Entities.Reference.InvSalesManSet invSalesManSetRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions> obsInvSalesManCommissions, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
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
                        invSalesManRecord,
                        invSalesManSetRecord,
                        obsInvSalesManCommissions,
                        obsDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginDelete(decimal vSalesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vSalesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSalesManId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginDelete(vSalesManId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vSalesManId) {
            this.DeleteAsync(vSalesManId, null);
        }
        
        public void DeleteAsync(decimal vSalesManId, object userState) {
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
                        vSalesManId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginListAreasOfSalesMan(decimal vSaleManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAreasOfSalesMan(vSaleManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndListAreasOfSalesMan(System.IAsyncResult result) {
            return base.Channel.EndListAreasOfSalesMan(result);
        }
        
        private System.IAsyncResult OnBeginListAreasOfSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSaleManId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginListAreasOfSalesMan(vSaleManId, callback, asyncState);
        }
        
        private object[] OnEndListAreasOfSalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndListAreasOfSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAreasOfSalesManCompleted(object state) {
            if ((this.ListAreasOfSalesManCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAreasOfSalesManCompleted(this, new ListAreasOfSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAreasOfSalesManAsync(decimal vSaleManId) {
            this.ListAreasOfSalesManAsync(vSaleManId, null);
        }
        
        public void ListAreasOfSalesManAsync(decimal vSaleManId, object userState) {
            if ((this.onBeginListAreasOfSalesManDelegate == null)) {
                this.onBeginListAreasOfSalesManDelegate = new BeginOperationDelegate(this.OnBeginListAreasOfSalesMan);
            }
            if ((this.onEndListAreasOfSalesManDelegate == null)) {
                this.onEndListAreasOfSalesManDelegate = new EndOperationDelegate(this.OnEndListAreasOfSalesMan);
            }
            if ((this.onListAreasOfSalesManCompletedDelegate == null)) {
                this.onListAreasOfSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAreasOfSalesManCompleted);
            }
            base.InvokeAsync(this.onBeginListAreasOfSalesManDelegate, new object[] {
                        vSaleManId}, this.onEndListAreasOfSalesManDelegate, this.onListAreasOfSalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginListAllAreas(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllAreas(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndListAllAreas(System.IAsyncResult result) {
            return base.Channel.EndListAllAreas(result);
        }
        
        private System.IAsyncResult OnBeginListAllAreas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginListAllAreas(callback, asyncState);
        }
        
        private object[] OnEndListAllAreas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndListAllAreas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAllAreasCompleted(object state) {
            if ((this.ListAllAreasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAllAreasCompleted(this, new ListAllAreasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAllAreasAsync() {
            this.ListAllAreasAsync(null);
        }
        
        public void ListAllAreasAsync(object userState) {
            if ((this.onBeginListAllAreasDelegate == null)) {
                this.onBeginListAllAreasDelegate = new BeginOperationDelegate(this.OnBeginListAllAreas);
            }
            if ((this.onEndListAllAreasDelegate == null)) {
                this.onEndListAllAreasDelegate = new EndOperationDelegate(this.OnEndListAllAreas);
            }
            if ((this.onListAllAreasCompletedDelegate == null)) {
                this.onListAllAreasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllAreasCompleted);
            }
            base.InvokeAsync(this.onBeginListAllAreasDelegate, null, this.onEndListAllAreasDelegate, this.onListAllAreasCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginListSalesManVisits(decimal vSalesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalesManVisits(vSalesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndListSalesManVisits(System.IAsyncResult result) {
            return base.Channel.EndListSalesManVisits(result);
        }
        
        private System.IAsyncResult OnBeginListSalesManVisits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSalesManId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginListSalesManVisits(vSalesManId, callback, asyncState);
        }
        
        private object[] OnEndListSalesManVisits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndListSalesManVisits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListSalesManVisitsCompleted(object state) {
            if ((this.ListSalesManVisitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListSalesManVisitsCompleted(this, new ListSalesManVisitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSalesManVisitsAsync(decimal vSalesManId) {
            this.ListSalesManVisitsAsync(vSalesManId, null);
        }
        
        public void ListSalesManVisitsAsync(decimal vSalesManId, object userState) {
            if ((this.onBeginListSalesManVisitsDelegate == null)) {
                this.onBeginListSalesManVisitsDelegate = new BeginOperationDelegate(this.OnBeginListSalesManVisits);
            }
            if ((this.onEndListSalesManVisitsDelegate == null)) {
                this.onEndListSalesManVisitsDelegate = new EndOperationDelegate(this.OnEndListSalesManVisits);
            }
            if ((this.onListSalesManVisitsCompletedDelegate == null)) {
                this.onListSalesManVisitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalesManVisitsCompleted);
            }
            base.InvokeAsync(this.onBeginListSalesManVisitsDelegate, new object[] {
                        vSalesManId}, this.onEndListSalesManVisitsDelegate, this.onListSalesManVisitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginSaveSalesManVisits(RENVAREX.Entities.INV.InvSalesManVisits vVisit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalesManVisits(vVisit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndSaveSalesManVisits(System.IAsyncResult result) {
            return base.Channel.EndSaveSalesManVisits(result);
        }
        
        private System.IAsyncResult OnBeginSaveSalesManVisits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvSalesManVisits vVisit = ((RENVAREX.Entities.INV.InvSalesManVisits)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginSaveSalesManVisits(vVisit, callback, asyncState);
        }
        
        private object[] OnEndSaveSalesManVisits(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndSaveSalesManVisits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveSalesManVisitsCompleted(object state) {
            if ((this.SaveSalesManVisitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalesManVisitsCompleted(this, new SaveSalesManVisitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSalesManVisitsAsync(RENVAREX.Entities.INV.InvSalesManVisits vVisit) {
            this.SaveSalesManVisitsAsync(vVisit, null);
        }
        
        public void SaveSalesManVisitsAsync(RENVAREX.Entities.INV.InvSalesManVisits vVisit, object userState) {
            if ((this.onBeginSaveSalesManVisitsDelegate == null)) {
                this.onBeginSaveSalesManVisitsDelegate = new BeginOperationDelegate(this.OnBeginSaveSalesManVisits);
            }
            if ((this.onEndSaveSalesManVisitsDelegate == null)) {
                this.onEndSaveSalesManVisitsDelegate = new EndOperationDelegate(this.OnEndSaveSalesManVisits);
            }
            if ((this.onSaveSalesManVisitsCompletedDelegate == null)) {
                this.onSaveSalesManVisitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalesManVisitsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSalesManVisitsDelegate, new object[] {
                        vVisit}, this.onEndSaveSalesManVisitsDelegate, this.onSaveSalesManVisitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginDeleteSalesManVisits(RENVAREX.Entities.INV.InvSalesManVisits vVisit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalesManVisits(vVisit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndDeleteSalesManVisits(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalesManVisits(result);
        }
        
        private System.IAsyncResult OnBeginDeleteSalesManVisits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvSalesManVisits vVisit = ((RENVAREX.Entities.INV.InvSalesManVisits)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginDeleteSalesManVisits(vVisit, callback, asyncState);
        }
        
        private object[] OnEndDeleteSalesManVisits(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndDeleteSalesManVisits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteSalesManVisitsCompleted(object state) {
            if ((this.DeleteSalesManVisitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalesManVisitsCompleted(this, new DeleteSalesManVisitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteSalesManVisitsAsync(RENVAREX.Entities.INV.InvSalesManVisits vVisit) {
            this.DeleteSalesManVisitsAsync(vVisit, null);
        }
        
        public void DeleteSalesManVisitsAsync(RENVAREX.Entities.INV.InvSalesManVisits vVisit, object userState) {
            if ((this.onBeginDeleteSalesManVisitsDelegate == null)) {
                this.onBeginDeleteSalesManVisitsDelegate = new BeginOperationDelegate(this.OnBeginDeleteSalesManVisits);
            }
            if ((this.onEndDeleteSalesManVisitsDelegate == null)) {
                this.onEndDeleteSalesManVisitsDelegate = new EndOperationDelegate(this.OnEndDeleteSalesManVisits);
            }
            if ((this.onDeleteSalesManVisitsCompletedDelegate == null)) {
                this.onDeleteSalesManVisitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalesManVisitsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSalesManVisitsDelegate, new object[] {
                        vVisit}, this.onEndDeleteSalesManVisitsDelegate, this.onDeleteSalesManVisitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginGetInvSalesManWeeklyVisits(System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvSalesManWeeklyVisits(vSalesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndGetInvSalesManWeeklyVisits(System.IAsyncResult result) {
            return base.Channel.EndGetInvSalesManWeeklyVisits(result);
        }
        
        private System.IAsyncResult OnBeginGetInvSalesManWeeklyVisits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginGetInvSalesManWeeklyVisits(vSalesManId, callback, asyncState);
        }
        
        private object[] OnEndGetInvSalesManWeeklyVisits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndGetInvSalesManWeeklyVisits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvSalesManWeeklyVisitsCompleted(object state) {
            if ((this.GetInvSalesManWeeklyVisitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvSalesManWeeklyVisitsCompleted(this, new GetInvSalesManWeeklyVisitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvSalesManWeeklyVisitsAsync(System.Nullable<decimal> vSalesManId) {
            this.GetInvSalesManWeeklyVisitsAsync(vSalesManId, null);
        }
        
        public void GetInvSalesManWeeklyVisitsAsync(System.Nullable<decimal> vSalesManId, object userState) {
            if ((this.onBeginGetInvSalesManWeeklyVisitsDelegate == null)) {
                this.onBeginGetInvSalesManWeeklyVisitsDelegate = new BeginOperationDelegate(this.OnBeginGetInvSalesManWeeklyVisits);
            }
            if ((this.onEndGetInvSalesManWeeklyVisitsDelegate == null)) {
                this.onEndGetInvSalesManWeeklyVisitsDelegate = new EndOperationDelegate(this.OnEndGetInvSalesManWeeklyVisits);
            }
            if ((this.onGetInvSalesManWeeklyVisitsCompletedDelegate == null)) {
                this.onGetInvSalesManWeeklyVisitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvSalesManWeeklyVisitsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvSalesManWeeklyVisitsDelegate, new object[] {
                        vSalesManId}, this.onEndGetInvSalesManWeeklyVisitsDelegate, this.onGetInvSalesManWeeklyVisitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginSaveInvSalesManWeeklyVisits(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvSalesManWeeklyVisits(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndSaveInvSalesManWeeklyVisits(System.IAsyncResult result) {
            return base.Channel.EndSaveInvSalesManWeeklyVisits(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvSalesManWeeklyVisits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginSaveInvSalesManWeeklyVisits(vList, callback, asyncState);
        }
        
        private object[] OnEndSaveInvSalesManWeeklyVisits(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndSaveInvSalesManWeeklyVisits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInvSalesManWeeklyVisitsCompleted(object state) {
            if ((this.SaveInvSalesManWeeklyVisitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvSalesManWeeklyVisitsCompleted(this, new SaveInvSalesManWeeklyVisitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveInvSalesManWeeklyVisitsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> vList) {
            this.SaveInvSalesManWeeklyVisitsAsync(vList, null);
        }
        
        public void SaveInvSalesManWeeklyVisitsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> vList, object userState) {
            if ((this.onBeginSaveInvSalesManWeeklyVisitsDelegate == null)) {
                this.onBeginSaveInvSalesManWeeklyVisitsDelegate = new BeginOperationDelegate(this.OnBeginSaveInvSalesManWeeklyVisits);
            }
            if ((this.onEndSaveInvSalesManWeeklyVisitsDelegate == null)) {
                this.onEndSaveInvSalesManWeeklyVisitsDelegate = new EndOperationDelegate(this.OnEndSaveInvSalesManWeeklyVisits);
            }
            if ((this.onSaveInvSalesManWeeklyVisitsCompletedDelegate == null)) {
                this.onSaveInvSalesManWeeklyVisitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvSalesManWeeklyVisitsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInvSalesManWeeklyVisitsDelegate, new object[] {
                        vList}, this.onEndSaveInvSalesManWeeklyVisitsDelegate, this.onSaveInvSalesManWeeklyVisitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginGetListInvSalesManRoundPositions(System.Nullable<decimal> vSalesManId, string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListInvSalesManRoundPositions(vSalesManId, vDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndGetListInvSalesManRoundPositions(System.IAsyncResult result) {
            return base.Channel.EndGetListInvSalesManRoundPositions(result);
        }
        
        private System.IAsyncResult OnBeginGetListInvSalesManRoundPositions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            string vDate = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginGetListInvSalesManRoundPositions(vSalesManId, vDate, callback, asyncState);
        }
        
        private object[] OnEndGetListInvSalesManRoundPositions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndGetListInvSalesManRoundPositions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListInvSalesManRoundPositionsCompleted(object state) {
            if ((this.GetListInvSalesManRoundPositionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListInvSalesManRoundPositionsCompleted(this, new GetListInvSalesManRoundPositionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListInvSalesManRoundPositionsAsync(System.Nullable<decimal> vSalesManId, string vDate) {
            this.GetListInvSalesManRoundPositionsAsync(vSalesManId, vDate, null);
        }
        
        public void GetListInvSalesManRoundPositionsAsync(System.Nullable<decimal> vSalesManId, string vDate, object userState) {
            if ((this.onBeginGetListInvSalesManRoundPositionsDelegate == null)) {
                this.onBeginGetListInvSalesManRoundPositionsDelegate = new BeginOperationDelegate(this.OnBeginGetListInvSalesManRoundPositions);
            }
            if ((this.onEndGetListInvSalesManRoundPositionsDelegate == null)) {
                this.onEndGetListInvSalesManRoundPositionsDelegate = new EndOperationDelegate(this.OnEndGetListInvSalesManRoundPositions);
            }
            if ((this.onGetListInvSalesManRoundPositionsCompletedDelegate == null)) {
                this.onGetListInvSalesManRoundPositionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListInvSalesManRoundPositionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetListInvSalesManRoundPositionsDelegate, new object[] {
                        vSalesManId,
                        vDate}, this.onEndGetListInvSalesManRoundPositionsDelegate, this.onGetListInvSalesManRoundPositionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginGetInvSalesManRoundPositionsDates(System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvSalesManRoundPositionsDates(vSalesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndGetInvSalesManRoundPositionsDates(System.IAsyncResult result) {
            return base.Channel.EndGetInvSalesManRoundPositionsDates(result);
        }
        
        private System.IAsyncResult OnBeginGetInvSalesManRoundPositionsDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginGetInvSalesManRoundPositionsDates(vSalesManId, callback, asyncState);
        }
        
        private object[] OnEndGetInvSalesManRoundPositionsDates(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndGetInvSalesManRoundPositionsDates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvSalesManRoundPositionsDatesCompleted(object state) {
            if ((this.GetInvSalesManRoundPositionsDatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvSalesManRoundPositionsDatesCompleted(this, new GetInvSalesManRoundPositionsDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvSalesManRoundPositionsDatesAsync(System.Nullable<decimal> vSalesManId) {
            this.GetInvSalesManRoundPositionsDatesAsync(vSalesManId, null);
        }
        
        public void GetInvSalesManRoundPositionsDatesAsync(System.Nullable<decimal> vSalesManId, object userState) {
            if ((this.onBeginGetInvSalesManRoundPositionsDatesDelegate == null)) {
                this.onBeginGetInvSalesManRoundPositionsDatesDelegate = new BeginOperationDelegate(this.OnBeginGetInvSalesManRoundPositionsDates);
            }
            if ((this.onEndGetInvSalesManRoundPositionsDatesDelegate == null)) {
                this.onEndGetInvSalesManRoundPositionsDatesDelegate = new EndOperationDelegate(this.OnEndGetInvSalesManRoundPositionsDates);
            }
            if ((this.onGetInvSalesManRoundPositionsDatesCompletedDelegate == null)) {
                this.onGetInvSalesManRoundPositionsDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvSalesManRoundPositionsDatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvSalesManRoundPositionsDatesDelegate, new object[] {
                        vSalesManId}, this.onEndGetInvSalesManRoundPositionsDatesDelegate, this.onGetInvSalesManRoundPositionsDatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginGetInvSalesManRound(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvSalesManRound(vSalesManId, vRoundDate, vAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndGetInvSalesManRound(System.IAsyncResult result) {
            return base.Channel.EndGetInvSalesManRound(result);
        }
        
        private System.IAsyncResult OnBeginGetInvSalesManRound(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            string vRoundDate = ((string)(inValues[1]));
            System.Nullable<decimal> vAreaId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginGetInvSalesManRound(vSalesManId, vRoundDate, vAreaId, callback, asyncState);
        }
        
        private object[] OnEndGetInvSalesManRound(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndGetInvSalesManRound(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvSalesManRoundCompleted(object state) {
            if ((this.GetInvSalesManRoundCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvSalesManRoundCompleted(this, new GetInvSalesManRoundCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvSalesManRoundAsync(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId) {
            this.GetInvSalesManRoundAsync(vSalesManId, vRoundDate, vAreaId, null);
        }
        
        public void GetInvSalesManRoundAsync(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, object userState) {
            if ((this.onBeginGetInvSalesManRoundDelegate == null)) {
                this.onBeginGetInvSalesManRoundDelegate = new BeginOperationDelegate(this.OnBeginGetInvSalesManRound);
            }
            if ((this.onEndGetInvSalesManRoundDelegate == null)) {
                this.onEndGetInvSalesManRoundDelegate = new EndOperationDelegate(this.OnEndGetInvSalesManRound);
            }
            if ((this.onGetInvSalesManRoundCompletedDelegate == null)) {
                this.onGetInvSalesManRoundCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvSalesManRoundCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvSalesManRoundDelegate, new object[] {
                        vSalesManId,
                        vRoundDate,
                        vAreaId}, this.onEndGetInvSalesManRoundDelegate, this.onGetInvSalesManRoundCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginGetInvSalesManTransAccs(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvSalesManTransAccs(vSalesManId, vRoundDate, vAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndGetInvSalesManTransAccs(System.IAsyncResult result) {
            return base.Channel.EndGetInvSalesManTransAccs(result);
        }
        
        private System.IAsyncResult OnBeginGetInvSalesManTransAccs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalesManId = ((System.Nullable<decimal>)(inValues[0]));
            string vRoundDate = ((string)(inValues[1]));
            System.Nullable<decimal> vAreaId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginGetInvSalesManTransAccs(vSalesManId, vRoundDate, vAreaId, callback, asyncState);
        }
        
        private object[] OnEndGetInvSalesManTransAccs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndGetInvSalesManTransAccs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvSalesManTransAccsCompleted(object state) {
            if ((this.GetInvSalesManTransAccsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvSalesManTransAccsCompleted(this, new GetInvSalesManTransAccsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvSalesManTransAccsAsync(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId) {
            this.GetInvSalesManTransAccsAsync(vSalesManId, vRoundDate, vAreaId, null);
        }
        
        public void GetInvSalesManTransAccsAsync(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, object userState) {
            if ((this.onBeginGetInvSalesManTransAccsDelegate == null)) {
                this.onBeginGetInvSalesManTransAccsDelegate = new BeginOperationDelegate(this.OnBeginGetInvSalesManTransAccs);
            }
            if ((this.onEndGetInvSalesManTransAccsDelegate == null)) {
                this.onEndGetInvSalesManTransAccsDelegate = new EndOperationDelegate(this.OnEndGetInvSalesManTransAccs);
            }
            if ((this.onGetInvSalesManTransAccsCompletedDelegate == null)) {
                this.onGetInvSalesManTransAccsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvSalesManTransAccsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvSalesManTransAccsDelegate, new object[] {
                        vSalesManId,
                        vRoundDate,
                        vAreaId}, this.onEndGetInvSalesManTransAccsDelegate, this.onGetInvSalesManTransAccsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginSaveInvSalesManTransAccs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, int vAccFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvSalesManTransAccs(vList, vAccFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndSaveInvSalesManTransAccs(System.IAsyncResult result) {
            return base.Channel.EndSaveInvSalesManTransAccs(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvSalesManTransAccs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs>)(inValues[0]));
            int vAccFlag = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginSaveInvSalesManTransAccs(vList, vAccFlag, callback, asyncState);
        }
        
        private object[] OnEndSaveInvSalesManTransAccs(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndSaveInvSalesManTransAccs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInvSalesManTransAccsCompleted(object state) {
            if ((this.SaveInvSalesManTransAccsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvSalesManTransAccsCompleted(this, new SaveInvSalesManTransAccsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveInvSalesManTransAccsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, int vAccFlag) {
            this.SaveInvSalesManTransAccsAsync(vList, vAccFlag, null);
        }
        
        public void SaveInvSalesManTransAccsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, int vAccFlag, object userState) {
            if ((this.onBeginSaveInvSalesManTransAccsDelegate == null)) {
                this.onBeginSaveInvSalesManTransAccsDelegate = new BeginOperationDelegate(this.OnBeginSaveInvSalesManTransAccs);
            }
            if ((this.onEndSaveInvSalesManTransAccsDelegate == null)) {
                this.onEndSaveInvSalesManTransAccsDelegate = new EndOperationDelegate(this.OnEndSaveInvSalesManTransAccs);
            }
            if ((this.onSaveInvSalesManTransAccsCompletedDelegate == null)) {
                this.onSaveInvSalesManTransAccsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvSalesManTransAccsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInvSalesManTransAccsDelegate, new object[] {
                        vList,
                        vAccFlag}, this.onEndSaveInvSalesManTransAccsDelegate, this.onSaveInvSalesManTransAccsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSalesManService.svcSalesMan.BeginCanceledInvSalesManTransAccs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanceledInvSalesManTransAccs(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefSalesManService.svcSalesMan.EndCanceledInvSalesManTransAccs(System.IAsyncResult result) {
            return base.Channel.EndCanceledInvSalesManTransAccs(result);
        }
        
        private System.IAsyncResult OnBeginCanceledInvSalesManTransAccs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).BeginCanceledInvSalesManTransAccs(vList, callback, asyncState);
        }
        
        private object[] OnEndCanceledInvSalesManTransAccs(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefSalesManService.svcSalesMan)(this)).EndCanceledInvSalesManTransAccs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCanceledInvSalesManTransAccsCompleted(object state) {
            if ((this.CanceledInvSalesManTransAccsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CanceledInvSalesManTransAccsCompleted(this, new CanceledInvSalesManTransAccsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CanceledInvSalesManTransAccsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList) {
            this.CanceledInvSalesManTransAccsAsync(vList, null);
        }
        
        public void CanceledInvSalesManTransAccsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, object userState) {
            if ((this.onBeginCanceledInvSalesManTransAccsDelegate == null)) {
                this.onBeginCanceledInvSalesManTransAccsDelegate = new BeginOperationDelegate(this.OnBeginCanceledInvSalesManTransAccs);
            }
            if ((this.onEndCanceledInvSalesManTransAccsDelegate == null)) {
                this.onEndCanceledInvSalesManTransAccsDelegate = new EndOperationDelegate(this.OnEndCanceledInvSalesManTransAccs);
            }
            if ((this.onCanceledInvSalesManTransAccsCompletedDelegate == null)) {
                this.onCanceledInvSalesManTransAccsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanceledInvSalesManTransAccsCompleted);
            }
            base.InvokeAsync(this.onBeginCanceledInvSalesManTransAccsDelegate, new object[] {
                        vList}, this.onEndCanceledInvSalesManTransAccsDelegate, this.onCanceledInvSalesManTransAccsCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefSalesManService.svcSalesMan CreateChannel() {
            return new svcSalesManClientChannel(this);
        }
        
        private class svcSalesManClientChannel : ChannelBase<RENVAREX.Silverlight.RefSalesManService.svcSalesMan>, RENVAREX.Silverlight.RefSalesManService.svcSalesMan {
            
            public svcSalesManClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSalesManService.svcSalesMan> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeNames;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListInvSalesMan(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListInvSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndListInvSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan>)(base.EndInvoke("ListInvSalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledSalesMan(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndListEnabledSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan>)(base.EndInvoke("ListEnabledSalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledSalesManWithSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledSalesManWithSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> EndListEnabledSalesManWithSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet>)(base.EndInvoke("ListEnabledSalesManWithSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfSalesMan(decimal vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> EndGetRowOfSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvSalesMan_InvSalesManSet>)(base.EndInvoke("GetRowOfSalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvSalesMan invSalesManRecord, RENVAREX.Entities.Reference.InvSalesManSet invSalesManSetRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesManCommissions> obsInvSalesManCommissions, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = invSalesManRecord;
                _args[1] = invSalesManSetRecord;
                _args[2] = obsInvSalesManCommissions;
                _args[3] = obsDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> _result = ((RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAreasOfSalesMan(decimal vSaleManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSaleManId;
                System.IAsyncResult _result = base.BeginInvoke("ListAreasOfSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListAreasOfSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("ListAreasOfSalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAllAreas(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListAllAreas", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListAllAreas(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("ListAllAreas", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListSalesManVisits(decimal vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("ListSalesManVisits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits> EndListSalesManVisits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManVisits>)(base.EndInvoke("ListSalesManVisits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSalesManVisits(RENVAREX.Entities.INV.InvSalesManVisits vVisit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVisit;
                System.IAsyncResult _result = base.BeginInvoke("SaveSalesManVisits", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveSalesManVisits(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveSalesManVisits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteSalesManVisits(RENVAREX.Entities.INV.InvSalesManVisits vVisit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVisit;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSalesManVisits", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteSalesManVisits(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteSalesManVisits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvSalesManWeeklyVisits(System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvSalesManWeeklyVisits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> EndGetInvSalesManWeeklyVisits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits>)(base.EndInvoke("GetInvSalesManWeeklyVisits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvSalesManWeeklyVisits(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManWeeklyVisits> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvSalesManWeeklyVisits", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveInvSalesManWeeklyVisits(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveInvSalesManWeeklyVisits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListInvSalesManRoundPositions(System.Nullable<decimal> vSalesManId, string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vSalesManId;
                _args[1] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("GetListInvSalesManRoundPositions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions> EndGetListInvSalesManRoundPositions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRoundPositions>)(base.EndInvoke("GetListInvSalesManRoundPositions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvSalesManRoundPositionsDates(System.Nullable<decimal> vSalesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSalesManId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvSalesManRoundPositionsDates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetInvSalesManRoundPositionsDates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetInvSalesManRoundPositionsDates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvSalesManRound(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vSalesManId;
                _args[1] = vRoundDate;
                _args[2] = vAreaId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvSalesManRound", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> EndGetInvSalesManRound(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound>)(base.EndInvoke("GetInvSalesManRound", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvSalesManTransAccs(System.Nullable<decimal> vSalesManId, string vRoundDate, System.Nullable<decimal> vAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vSalesManId;
                _args[1] = vRoundDate;
                _args[2] = vAreaId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvSalesManTransAccs", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> EndGetInvSalesManTransAccs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManRound>)(base.EndInvoke("GetInvSalesManTransAccs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvSalesManTransAccs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, int vAccFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vAccFlag;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvSalesManTransAccs", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveInvSalesManTransAccs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveInvSalesManTransAccs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanceledInvSalesManTransAccs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvSalesManTransAccs> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("CanceledInvSalesManTransAccs", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCanceledInvSalesManTransAccs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CanceledInvSalesManTransAccs", _args, result)));
                return _result;
            }
        }
    }
}
