namespace RENVAREX.Silverlight.TrmPassengersPermService {

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Name="TrmPermSources", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
public class TrmPermSources : object, System.ComponentModel.INotifyPropertyChanged {
    
    private System.Nullable<decimal> Log_User_IdField;
    
    private System.Nullable<decimal> Perm_Source_IdField;
    
    private System.Nullable<decimal> Source_Attach_IdField;
    
    private System.Nullable<decimal> Source_IdField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Log_User_Id {
        get {
            return this.Log_User_IdField;
        }
        set {
            if ((this.Log_User_IdField.Equals(value) != true)) {
                this.Log_User_IdField = value;
                this.RaisePropertyChanged("Log_User_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Perm_Source_Id {
        get {
            return this.Perm_Source_IdField;
        }
        set {
            if ((this.Perm_Source_IdField.Equals(value) != true)) {
                this.Perm_Source_IdField = value;
                this.RaisePropertyChanged("Perm_Source_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Source_Attach_Id {
        get {
            return this.Source_Attach_IdField;
        }
        set {
            if ((this.Source_Attach_IdField.Equals(value) != true)) {
                this.Source_Attach_IdField = value;
                this.RaisePropertyChanged("Source_Attach_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Source_Id {
        get {
            return this.Source_IdField;
        }
        set {
            if ((this.Source_IdField.Equals(value) != true)) {
                this.Source_IdField = value;
                this.RaisePropertyChanged("Source_Id");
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
[System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
    
    private decimal ColumnDataField;
    
    private string ColumnNameField;
    
    private string EntityNameField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public decimal ColumnData {
        get {
            return this.ColumnDataField;
        }
        set {
            if ((this.ColumnDataField.Equals(value) != true)) {
                this.ColumnDataField = value;
                this.RaisePropertyChanged("ColumnData");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ColumnName {
        get {
            return this.ColumnNameField;
        }
        set {
            if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                this.ColumnNameField = value;
                this.RaisePropertyChanged("ColumnName");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string EntityName {
        get {
            return this.EntityNameField;
        }
        set {
            if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                this.EntityNameField = value;
                this.RaisePropertyChanged("EntityName");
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
