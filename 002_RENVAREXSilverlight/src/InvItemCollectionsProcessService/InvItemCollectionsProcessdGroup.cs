namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsProcessdGroup", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsProcessdGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_Grp_IdField;
        
        private decimal Clct_Prcd_Grp_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_Grp_Id {
            get {
                return this.Clct_Prc_Grp_IdField;
            }
            set {
                if ((this.Clct_Prc_Grp_IdField.Equals(value) != true)) {
                    this.Clct_Prc_Grp_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_Grp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Clct_Prcd_Grp_Id {
            get {
                return this.Clct_Prcd_Grp_IdField;
            }
            set {
                if ((this.Clct_Prcd_Grp_IdField.Equals(value) != true)) {
                    this.Clct_Prcd_Grp_IdField = value;
                    this.RaisePropertyChanged("Clct_Prcd_Grp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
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
