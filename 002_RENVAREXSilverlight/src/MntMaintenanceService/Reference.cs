#pragma warning disable 1591

namespace RENVAREX.Silverlight.MntMaintenanceService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="prcInstCategoryInfo_GetInstCategoryInfoResult", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.DtoModels")]
    public class prcInstCategoryInfo_GetInstCategoryInfoResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Entities.MNT.InstCategoryInfo InstCategoryInfoField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDDiscountField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDSectionsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDStatementField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.MNT.InstCategoryInfo InstCategoryInfo {
            get {
                return this.InstCategoryInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.InstCategoryInfoField, value) != true)) {
                    this.InstCategoryInfoField = value;
                    this.RaisePropertyChanged("InstCategoryInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDDiscount {
            get {
                return this.ObsInstCategoryInfoDDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInstCategoryInfoDDiscountField, value) != true)) {
                    this.ObsInstCategoryInfoDDiscountField = value;
                    this.RaisePropertyChanged("ObsInstCategoryInfoDDiscount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDSections {
            get {
                return this.ObsInstCategoryInfoDSectionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInstCategoryInfoDSectionsField, value) != true)) {
                    this.ObsInstCategoryInfoDSectionsField = value;
                    this.RaisePropertyChanged("ObsInstCategoryInfoDSections");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDStatement {
            get {
                return this.ObsInstCategoryInfoDStatementField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInstCategoryInfoDStatementField, value) != true)) {
                    this.ObsInstCategoryInfoDStatementField = value;
                    this.RaisePropertyChanged("ObsInstCategoryInfoDStatement");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="prcInstCategoryInfo_SaveInstCategoryInfoEntityArg", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.DtoModels")]
    public class prcInstCategoryInfo_SaveInstCategoryInfoEntityArg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Entities.MNT.InstCategoryInfo InstCategoryInfoField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> ObsDeletedEntitiesInfoField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDAllField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.MNT.InstCategoryInfo InstCategoryInfo {
            get {
                return this.InstCategoryInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.InstCategoryInfoField, value) != true)) {
                    this.InstCategoryInfoField = value;
                    this.RaisePropertyChanged("InstCategoryInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> ObsDeletedEntitiesInfo {
            get {
                return this.ObsDeletedEntitiesInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsDeletedEntitiesInfoField, value) != true)) {
                    this.ObsDeletedEntitiesInfoField = value;
                    this.RaisePropertyChanged("ObsDeletedEntitiesInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstCategoryInfoD> ObsInstCategoryInfoDAll {
            get {
                return this.ObsInstCategoryInfoDAllField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInstCategoryInfoDAllField, value) != true)) {
                    this.ObsInstCategoryInfoDAllField = value;
                    this.RaisePropertyChanged("ObsInstCategoryInfoDAll");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
