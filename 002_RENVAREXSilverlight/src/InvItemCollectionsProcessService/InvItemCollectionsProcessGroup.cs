namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsProcessGroup", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsProcessGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Clct_Prc_Grp_IdField;
        
        private string Clct_Prc_Grp_Name_AField;
        
        private string Clct_Prc_Grp_Name_EField;
        
        private string Clct_Prc_Grp_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Clct_Prc_Grp_Id {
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
        public string Clct_Prc_Grp_Name_A {
            get {
                return this.Clct_Prc_Grp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_Grp_Name_AField, value) != true)) {
                    this.Clct_Prc_Grp_Name_AField = value;
                    this.RaisePropertyChanged("Clct_Prc_Grp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Grp_Name_E {
            get {
                return this.Clct_Prc_Grp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_Grp_Name_EField, value) != true)) {
                    this.Clct_Prc_Grp_Name_EField = value;
                    this.RaisePropertyChanged("Clct_Prc_Grp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Grp_Num {
            get {
                return this.Clct_Prc_Grp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_Grp_NumField, value) != true)) {
                    this.Clct_Prc_Grp_NumField = value;
                    this.RaisePropertyChanged("Clct_Prc_Grp_Num");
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
