using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using RENVAREX.Silverlight.RefBanksService;


namespace RENVAREX.Silverlight.RefBanksService
{
   [DebuggerStepThroughAttribute()]
   [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
   [DataContractAttribute(Name="GenBanks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class GenBanks : object, System.ComponentModel.INotifyPropertyChanged {
       
       private string Bank_AddressField;
       
       private string Bank_CommentsField;
       
       private string Bank_DescriptionField;
       
       private System.Nullable<decimal> Bank_IdField;
       
       private string Bank_Main_BranchField;
       
       private string Bank_Name_AField;
       
       private string Bank_Name_EField;
       
       private System.Nullable<int> Bank_NumField;
       
       private string Bank_PhoneField;
       
       private string Creation_DateField;
       
       private System.Nullable<int> Enabled_FlagField;
       
       private string Last_Modified_DateField;
       
       [DataMemberAttribute()]
       public string Bank_Address {
           get {
               return this.Bank_AddressField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_AddressField, value) != true)) {
                   this.Bank_AddressField = value;
                   this.RaisePropertyChanged("Bank_Address");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Comments {
           get {
               return this.Bank_CommentsField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_CommentsField, value) != true)) {
                   this.Bank_CommentsField = value;
                   this.RaisePropertyChanged("Bank_Comments");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Description {
           get {
               return this.Bank_DescriptionField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_DescriptionField, value) != true)) {
                   this.Bank_DescriptionField = value;
                   this.RaisePropertyChanged("Bank_Description");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<decimal> Bank_Id {
           get {
               return this.Bank_IdField;
           }
           set {
               if ((this.Bank_IdField.Equals(value) != true)) {
                   this.Bank_IdField = value;
                   this.RaisePropertyChanged("Bank_Id");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Main_Branch {
           get {
               return this.Bank_Main_BranchField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Main_BranchField, value) != true)) {
                   this.Bank_Main_BranchField = value;
                   this.RaisePropertyChanged("Bank_Main_Branch");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Name_A {
           get {
               return this.Bank_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Name_AField, value) != true)) {
                   this.Bank_Name_AField = value;
                   this.RaisePropertyChanged("Bank_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Name_E {
           get {
               return this.Bank_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Name_EField, value) != true)) {
                   this.Bank_Name_EField = value;
                   this.RaisePropertyChanged("Bank_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Bank_Num {
           get {
               return this.Bank_NumField;
           }
           set {
               if ((this.Bank_NumField.Equals(value) != true)) {
                   this.Bank_NumField = value;
                   this.RaisePropertyChanged("Bank_Num");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Phone {
           get {
               return this.Bank_PhoneField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_PhoneField, value) != true)) {
                   this.Bank_PhoneField = value;
                   this.RaisePropertyChanged("Bank_Phone");
               }
           }
       }
       
       [DataMemberAttribute()]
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
       
       [DataMemberAttribute()]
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
       
       [DataMemberAttribute()]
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
       
       public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
       
       protected void RaisePropertyChanged(string propertyName) {
           System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
           if ((propertyChanged != null)) {
               propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
       }
   }
}
