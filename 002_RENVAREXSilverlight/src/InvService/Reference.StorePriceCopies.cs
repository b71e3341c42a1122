namespace RENVAREX.Silverlight.InvService {
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
	public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string EntityNameField;
		
		private System.Nullable<decimal> IdField;
		
		private string IdNameField;
		
		private string NameAField;
		
		private string NameEField;
		
		private System.Nullable<int> NumField;
		
		private System.Collections.Generic.Dictionary<string, string> OtherField;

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
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> Id {
			get {
				return this.IdField;
			}
			set {
				if ((this.IdField.Equals(value) != true)) {
					this.IdField = value;
					this.RaisePropertyChanged("Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IdName {
			get {
				return this.IdNameField;
			}
			set {
				if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
					this.IdNameField = value;
					this.RaisePropertyChanged("IdName");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NameA {
			get {
				return this.NameAField;
			}
			set {
				if ((object.ReferenceEquals(this.NameAField, value) != true)) {
					this.NameAField = value;
					this.RaisePropertyChanged("NameA");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NameE {
			get {
				return this.NameEField;
			}
			set {
				if ((object.ReferenceEquals(this.NameEField, value) != true)) {
					this.NameEField = value;
					this.RaisePropertyChanged("NameE");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> Num {
			get {
				return this.NumField;
			}
			set {
				if ((this.NumField.Equals(value) != true)) {
					this.NumField = value;
					this.RaisePropertyChanged("Num");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.Dictionary<string, string> Other {
			get {
				return this.OtherField;
			}
			set {
				if ((object.ReferenceEquals(this.OtherField, value) != true)) {
					this.OtherField = value;
					this.RaisePropertyChanged("Other");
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
	[System.Runtime.Serialization.DataContractAttribute(Name="InvItemStorePrices", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
	public partial class InvItemStorePrices : object, System.ComponentModel.INotifyPropertyChanged {
		
		private System.Nullable<decimal> IISP_IdField;
		
		private string Item_NameField;
		
		private string Item_NumField;
		
		private System.Nullable<decimal> Itm_IdField;
		
		private string Itm_OrderkeyField;
		
		private decimal Itm_Unit_IdField;
		
		private System.Nullable<int> Itm_Unit_Is_DefaultField;
		
		private string Itm_Unit_KeyField;
		
		private string Itm_Unit_NoteField;
		
		private System.Nullable<double> Itm_Unit_PacketField;
		
		private System.Nullable<double> Itm_Unit_Price1Field;
		
		private System.Nullable<double> Itm_Unit_Price2Field;
		
		private System.Nullable<double> Itm_Unit_Price3Field;
		
		private System.Nullable<double> Itm_Unit_Price4Field;
		
		private string Last_Modified_DateField;
		
		private System.Nullable<decimal> Stor_IdField;
		
		private string Stor_Name_AField;
		
		private string Stor_Name_EField;
		
		private System.Nullable<decimal> Unit_IdField;
		
		private string Unit_NameField;
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> IISP_Id {
			get {
				return this.IISP_IdField;
			}
			set {
				if ((this.IISP_IdField.Equals(value) != true)) {
					this.IISP_IdField = value;
					this.RaisePropertyChanged("IISP_Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Item_Name {
			get {
				return this.Item_NameField;
			}
			set {
				if ((object.ReferenceEquals(this.Item_NameField, value) != true)) {
					this.Item_NameField = value;
					this.RaisePropertyChanged("Item_Name");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Item_Num {
			get {
				return this.Item_NumField;
			}
			set {
				if ((object.ReferenceEquals(this.Item_NumField, value) != true)) {
					this.Item_NumField = value;
					this.RaisePropertyChanged("Item_Num");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Itm_Orderkey {
			get {
				return this.Itm_OrderkeyField;
			}
			set {
				if ((object.ReferenceEquals(this.Itm_OrderkeyField, value) != true)) {
					this.Itm_OrderkeyField = value;
					this.RaisePropertyChanged("Itm_Orderkey");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal Itm_Unit_Id {
			get {
				return this.Itm_Unit_IdField;
			}
			set {
				if ((this.Itm_Unit_IdField.Equals(value) != true)) {
					this.Itm_Unit_IdField = value;
					this.RaisePropertyChanged("Itm_Unit_Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> Itm_Unit_Is_Default {
			get {
				return this.Itm_Unit_Is_DefaultField;
			}
			set {
				if ((this.Itm_Unit_Is_DefaultField.Equals(value) != true)) {
					this.Itm_Unit_Is_DefaultField = value;
					this.RaisePropertyChanged("Itm_Unit_Is_Default");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Itm_Unit_Key {
			get {
				return this.Itm_Unit_KeyField;
			}
			set {
				if ((object.ReferenceEquals(this.Itm_Unit_KeyField, value) != true)) {
					this.Itm_Unit_KeyField = value;
					this.RaisePropertyChanged("Itm_Unit_Key");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Itm_Unit_Note {
			get {
				return this.Itm_Unit_NoteField;
			}
			set {
				if ((object.ReferenceEquals(this.Itm_Unit_NoteField, value) != true)) {
					this.Itm_Unit_NoteField = value;
					this.RaisePropertyChanged("Itm_Unit_Note");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> Itm_Unit_Packet {
			get {
				return this.Itm_Unit_PacketField;
			}
			set {
				if ((this.Itm_Unit_PacketField.Equals(value) != true)) {
					this.Itm_Unit_PacketField = value;
					this.RaisePropertyChanged("Itm_Unit_Packet");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> Itm_Unit_Price1 {
			get {
				return this.Itm_Unit_Price1Field;
			}
			set {
				if ((this.Itm_Unit_Price1Field.Equals(value) != true)) {
					this.Itm_Unit_Price1Field = value;
					this.RaisePropertyChanged("Itm_Unit_Price1");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> Itm_Unit_Price2 {
			get {
				return this.Itm_Unit_Price2Field;
			}
			set {
				if ((this.Itm_Unit_Price2Field.Equals(value) != true)) {
					this.Itm_Unit_Price2Field = value;
					this.RaisePropertyChanged("Itm_Unit_Price2");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> Itm_Unit_Price3 {
			get {
				return this.Itm_Unit_Price3Field;
			}
			set {
				if ((this.Itm_Unit_Price3Field.Equals(value) != true)) {
					this.Itm_Unit_Price3Field = value;
					this.RaisePropertyChanged("Itm_Unit_Price3");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> Itm_Unit_Price4 {
			get {
				return this.Itm_Unit_Price4Field;
			}
			set {
				if ((this.Itm_Unit_Price4Field.Equals(value) != true)) {
					this.Itm_Unit_Price4Field = value;
					this.RaisePropertyChanged("Itm_Unit_Price4");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Last_Modified_Date {
			get {
				return this.Last_Modified_DateField;
			}
			set {
				if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
					this.Last_Modified_DateField = value;
					this.RaisePropertyChanged("Last_Modified_Date");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> Stor_Id {
			get {
				return this.Stor_IdField;
			}
			set {
				if ((this.Stor_IdField.Equals(value) != true)) {
					this.Stor_IdField = value;
					this.RaisePropertyChanged("Stor_Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Stor_Name_A {
			get {
				return this.Stor_Name_AField;
			}
			set {
				if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true)) {
					this.Stor_Name_AField = value;
					this.RaisePropertyChanged("Stor_Name_A");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Stor_Name_E {
			get {
				return this.Stor_Name_EField;
			}
			set {
				if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true)) {
					this.Stor_Name_EField = value;
					this.RaisePropertyChanged("Stor_Name_E");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> Unit_Id {
			get {
				return this.Unit_IdField;
			}
			set {
				if ((this.Unit_IdField.Equals(value) != true)) {
					this.Unit_IdField = value;
					this.RaisePropertyChanged("Unit_Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Unit_Name {
			get {
				return this.Unit_NameField;
			}
			set {
				if ((object.ReferenceEquals(this.Unit_NameField, value) != true)) {
					this.Unit_NameField = value;
					this.RaisePropertyChanged("Unit_Name");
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
	[System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(OperationReValOfNullableOfdecimal5F2dSckg))]
	public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
		
		private bool IsSuccessField;
		
		private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvService.ErrorItem> LstErrorItemField;
		
		private System.Collections.Generic.Dictionary<string, string> OtherField;
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsSuccess {
			get {
				return this.IsSuccessField;
			}
			set {
				if ((this.IsSuccessField.Equals(value) != true)) {
					this.IsSuccessField = value;
					this.RaisePropertyChanged("IsSuccess");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvService.ErrorItem> LstErrorItem {
			get {
				return this.LstErrorItemField;
			}
			set {
				if ((object.ReferenceEquals(this.LstErrorItemField, value) != true)) {
					this.LstErrorItemField = value;
					this.RaisePropertyChanged("LstErrorItem");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.Dictionary<string, string> Other {
			get {
				return this.OtherField;
			}
			set {
				if ((object.ReferenceEquals(this.OtherField, value) != true)) {
					this.OtherField = value;
					this.RaisePropertyChanged("Other");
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
	[System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfNullableOfdecimal5F2dSckg", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
	public partial class OperationReValOfNullableOfdecimal5F2dSckg : RENVAREX.Silverlight.InvService.OperationReVal {
		
		private System.Nullable<decimal> ValField;
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> Val {
			get {
				return this.ValField;
			}
			set {
				if ((this.ValField.Equals(value) != true)) {
					this.ValField = value;
					this.RaisePropertyChanged("Val");
				}
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ErrorItem", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
	public partial class ErrorItem : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string DescriptionField;
		
		private int NumField;
		
		private int NumSub1Field;
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Description {
			get {
				return this.DescriptionField;
			}
			set {
				if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
					this.DescriptionField = value;
					this.RaisePropertyChanged("Description");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Num {
			get {
				return this.NumField;
			}
			set {
				if ((this.NumField.Equals(value) != true)) {
					this.NumField = value;
					this.RaisePropertyChanged("Num");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int NumSub1 {
			get {
				return this.NumSub1Field;
			}
			set {
				if ((this.NumSub1Field.Equals(value) != true)) {
					this.NumSub1Field = value;
					this.RaisePropertyChanged("NumSub1");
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
