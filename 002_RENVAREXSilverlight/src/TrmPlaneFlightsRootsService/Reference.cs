namespace RENVAREX.Silverlight.TrmPlaneFlightsRootsService {

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Name="TrmPlaneFlightsRoots", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
public class TrmPlaneFlightsRoots : object, System.ComponentModel.INotifyPropertyChanged {
    
    private System.Nullable<decimal> Acc_IdField;
    
    private System.Nullable<decimal> Agent_IdField;
    
    private System.Nullable<decimal> Air_Line_IdField;
    
    private System.Nullable<decimal> Air_Port_Id_FromField;
    
    private System.Nullable<decimal> Air_Port_Id_ToField;
    
    private System.Nullable<decimal> Com_Id_Credit_TypeField;
    
    private string Creation_DateField;
    
    private System.Nullable<int> Enabled_FlagField;
    
    private System.Nullable<double> Plane_Flight_Root_Adl_CostField;
    
    private System.Nullable<double> Plane_Flight_Root_Adl_Cost_TotalField;
    
    private System.Nullable<double> Plane_Flight_Root_Adl_PriceField;
    
    private System.Nullable<double> Plane_Flight_Root_Adl_Price_TotalField;
    
    private string Plane_Flight_Root_ArrField;
    
    private string Plane_Flight_Root_Arr_DateField;
    
    private string Plane_Flight_Root_Arr_TimeField;
    
    private string Plane_Flight_Root_DepField;
    
    private string Plane_Flight_Root_Dep_DateField;
    
    private string Plane_Flight_Root_Dep_TimeField;
    
    private string Plane_Flight_Root_DescField;
    
    private System.Nullable<decimal> Plane_Flight_Root_IdField;
    
    private System.Nullable<double> Plane_Flight_Root_Inf_CostField;
    
    private System.Nullable<double> Plane_Flight_Root_Inf_PriceField;
    
    private System.Nullable<int> Plane_Flight_Root_NumField;
    
    private string Plane_Flight_Root_PeriodField;
    
    private System.Nullable<int> Plane_Flight_Root_Seats_NumField;
    
    private System.Nullable<decimal> Plane_Rsrv_IdField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Acc_Id {
        get {
            return this.Acc_IdField;
        }
        set {
            if ((this.Acc_IdField.Equals(value) != true)) {
                this.Acc_IdField = value;
                this.RaisePropertyChanged("Acc_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Agent_Id {
        get {
            return this.Agent_IdField;
        }
        set {
            if ((this.Agent_IdField.Equals(value) != true)) {
                this.Agent_IdField = value;
                this.RaisePropertyChanged("Agent_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Air_Line_Id {
        get {
            return this.Air_Line_IdField;
        }
        set {
            if ((this.Air_Line_IdField.Equals(value) != true)) {
                this.Air_Line_IdField = value;
                this.RaisePropertyChanged("Air_Line_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Air_Port_Id_From {
        get {
            return this.Air_Port_Id_FromField;
        }
        set {
            if ((this.Air_Port_Id_FromField.Equals(value) != true)) {
                this.Air_Port_Id_FromField = value;
                this.RaisePropertyChanged("Air_Port_Id_From");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Air_Port_Id_To {
        get {
            return this.Air_Port_Id_ToField;
        }
        set {
            if ((this.Air_Port_Id_ToField.Equals(value) != true)) {
                this.Air_Port_Id_ToField = value;
                this.RaisePropertyChanged("Air_Port_Id_To");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Com_Id_Credit_Type {
        get {
            return this.Com_Id_Credit_TypeField;
        }
        set {
            if ((this.Com_Id_Credit_TypeField.Equals(value) != true)) {
                this.Com_Id_Credit_TypeField = value;
                this.RaisePropertyChanged("Com_Id_Credit_Type");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Creation_Date {
        get {
            return this.Creation_DateField;
        }
        set {
            if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                this.Creation_DateField = value;
                this.RaisePropertyChanged("Creation_Date");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<int> Enabled_Flag {
        get {
            return this.Enabled_FlagField;
        }
        set {
            if ((this.Enabled_FlagField.Equals(value) != true)) {
                this.Enabled_FlagField = value;
                this.RaisePropertyChanged("Enabled_Flag");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<double> Plane_Flight_Root_Adl_Cost {
        get {
            return this.Plane_Flight_Root_Adl_CostField;
        }
        set {
            if ((this.Plane_Flight_Root_Adl_CostField.Equals(value) != true)) {
                this.Plane_Flight_Root_Adl_CostField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Adl_Cost");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<double> Plane_Flight_Root_Adl_Cost_Total {
        get {
            return this.Plane_Flight_Root_Adl_Cost_TotalField;
        }
        set {
            if ((this.Plane_Flight_Root_Adl_Cost_TotalField.Equals(value) != true)) {
                this.Plane_Flight_Root_Adl_Cost_TotalField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Adl_Cost_Total");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<double> Plane_Flight_Root_Adl_Price {
        get {
            return this.Plane_Flight_Root_Adl_PriceField;
        }
        set {
            if ((this.Plane_Flight_Root_Adl_PriceField.Equals(value) != true)) {
                this.Plane_Flight_Root_Adl_PriceField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Adl_Price");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<double> Plane_Flight_Root_Adl_Price_Total {
        get {
            return this.Plane_Flight_Root_Adl_Price_TotalField;
        }
        set {
            if ((this.Plane_Flight_Root_Adl_Price_TotalField.Equals(value) != true)) {
                this.Plane_Flight_Root_Adl_Price_TotalField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Adl_Price_Total");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Arr {
        get {
            return this.Plane_Flight_Root_ArrField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_ArrField, value) != true)) {
                this.Plane_Flight_Root_ArrField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Arr");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Arr_Date {
        get {
            return this.Plane_Flight_Root_Arr_DateField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_Arr_DateField, value) != true)) {
                this.Plane_Flight_Root_Arr_DateField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Arr_Date");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Arr_Time {
        get {
            return this.Plane_Flight_Root_Arr_TimeField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_Arr_TimeField, value) != true)) {
                this.Plane_Flight_Root_Arr_TimeField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Arr_Time");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Dep {
        get {
            return this.Plane_Flight_Root_DepField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_DepField, value) != true)) {
                this.Plane_Flight_Root_DepField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Dep");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Dep_Date {
        get {
            return this.Plane_Flight_Root_Dep_DateField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_Dep_DateField, value) != true)) {
                this.Plane_Flight_Root_Dep_DateField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Dep_Date");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Dep_Time {
        get {
            return this.Plane_Flight_Root_Dep_TimeField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_Dep_TimeField, value) != true)) {
                this.Plane_Flight_Root_Dep_TimeField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Dep_Time");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Desc {
        get {
            return this.Plane_Flight_Root_DescField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_DescField, value) != true)) {
                this.Plane_Flight_Root_DescField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Desc");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Plane_Flight_Root_Id {
        get {
            return this.Plane_Flight_Root_IdField;
        }
        set {
            if ((this.Plane_Flight_Root_IdField.Equals(value) != true)) {
                this.Plane_Flight_Root_IdField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Id");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<double> Plane_Flight_Root_Inf_Cost {
        get {
            return this.Plane_Flight_Root_Inf_CostField;
        }
        set {
            if ((this.Plane_Flight_Root_Inf_CostField.Equals(value) != true)) {
                this.Plane_Flight_Root_Inf_CostField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Inf_Cost");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<double> Plane_Flight_Root_Inf_Price {
        get {
            return this.Plane_Flight_Root_Inf_PriceField;
        }
        set {
            if ((this.Plane_Flight_Root_Inf_PriceField.Equals(value) != true)) {
                this.Plane_Flight_Root_Inf_PriceField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Inf_Price");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<int> Plane_Flight_Root_Num {
        get {
            return this.Plane_Flight_Root_NumField;
        }
        set {
            if ((this.Plane_Flight_Root_NumField.Equals(value) != true)) {
                this.Plane_Flight_Root_NumField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Num");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Plane_Flight_Root_Period {
        get {
            return this.Plane_Flight_Root_PeriodField;
        }
        set {
            if ((object.ReferenceEquals(this.Plane_Flight_Root_PeriodField, value) != true)) {
                this.Plane_Flight_Root_PeriodField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Period");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<int> Plane_Flight_Root_Seats_Num {
        get {
            return this.Plane_Flight_Root_Seats_NumField;
        }
        set {
            if ((this.Plane_Flight_Root_Seats_NumField.Equals(value) != true)) {
                this.Plane_Flight_Root_Seats_NumField = value;
                this.RaisePropertyChanged("Plane_Flight_Root_Seats_Num");
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Plane_Rsrv_Id {
        get {
            return this.Plane_Rsrv_IdField;
        }
        set {
            if ((this.Plane_Rsrv_IdField.Equals(value) != true)) {
                this.Plane_Rsrv_IdField = value;
                this.RaisePropertyChanged("Plane_Rsrv_Id");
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
