/*
 * Two data contracts, a restaurant table record and a record describing a deleted entity, built
 * with the same change-notifying property pattern. They sit under different contract namespaces,
 * and the serializer matches on both the contract name and the namespace. Setters raise
 * PropertyChanged only when Equals (for numbers) or reference identity (for strings) reports a
 * difference.
 */
namespace RENVAREX.Silverlight.InvRestaurantsService {
    /// <summary>
    /// جدول طاولات المطعم
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvRestaurantTables", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvRestaurantTables : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Table record with nullable ids and a customer count, plus one non-nullable id.
        /// </summary>
        private System.Nullable<decimal> Com_Id_Table_StateField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Pos_Center_IdField;
        
        /// <summary>
        /// Rst_Tbl_Id is a plain decimal, so it cannot express "no id": it starts at 0 and stays 0
        /// when the message omits it.
        /// </summary>
        private decimal Rst_Tbl_IdField;
        
        private string Rst_Tbl_NumField;
        
        /// <summary>
        /// The customer count is int? with no range check, so negative numbers are stored as given.
        /// </summary>
        private System.Nullable<int> Rst_Tbl_Num_Of_CustomerField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Table_State {
            get {
                return this.Com_Id_Table_StateField;
            }
            set {
                // Nullable<decimal>.Equals: null over null, or 4m over 4.0m, raises nothing.
                if ((this.Com_Id_Table_StateField.Equals(value) != true)) {
                    this.Com_Id_Table_StateField = value;
                    this.RaisePropertyChanged("Com_Id_Table_State");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pos_Center_Id {
            get {
                return this.Pos_Center_IdField;
            }
            set {
                if ((this.Pos_Center_IdField.Equals(value) != true)) {
                    this.Pos_Center_IdField = value;
                    this.RaisePropertyChanged("Pos_Center_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Rst_Tbl_Id {
            get {
                return this.Rst_Tbl_IdField;
            }
            set {
                // On a fresh instance, assigning 0 leaves the default 0 in place and raises no
                // event; assigning 2.0m over 2m raises nothing either.
                if ((this.Rst_Tbl_IdField.Equals(value) != true)) {
                    this.Rst_Tbl_IdField = value;
                    this.RaisePropertyChanged("Rst_Tbl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rst_Tbl_Num {
            get {
                return this.Rst_Tbl_NumField;
            }
            set {
                // Reference comparison: an equal table number held in a different string instance
                // still counts as a change.
                if ((object.ReferenceEquals(this.Rst_Tbl_NumField, value) != true)) {
                    this.Rst_Tbl_NumField = value;
                    this.RaisePropertyChanged("Rst_Tbl_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rst_Tbl_Num_Of_Customer {
            get {
                return this.Rst_Tbl_Num_Of_CustomerField;
            }
            set {
                if ((this.Rst_Tbl_Num_Of_CustomerField.Equals(value) != true)) {
                    this.Rst_Tbl_Num_Of_CustomerField = value;
                    this.RaisePropertyChanged("Rst_Tbl_Num_Of_Customer");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Listeners are called synchronously with the property name only.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Deleted item's info
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Describes a deleted row by entity name, column name and a decimal value. Because
        /// ColumnData is non-nullable and starts at 0, only numeric values fit, and an omitted
        /// value reads as 0. Nothing here checks that the names match a real entity or column.
        /// </summary>
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                // decimal.Equals compares by value, so 7.00m over 7m raises nothing.
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                // Assigning the same string instance raises nothing; an equal text in a new
                // instance raises ColumnName.
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            // The handler is copied to a local before the null check so that a concurrent
            // unsubscribe cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
