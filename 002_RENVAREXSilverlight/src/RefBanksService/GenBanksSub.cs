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
   [DataContractAttribute(Name="GenBanksSub", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class GenBanksSub : object, System.ComponentModel.INotifyPropertyChanged {
       
       private string Bank_Sub_AddressField;
       
       private string Bank_Sub_CommentsField;
       
       private string Bank_Sub_DescriptionField;
       
       private System.Nullable<decimal> Bank_Sub_IdField;
       
       private string Bank_Sub_Main_BranchField;
       
       private string Bank_Sub_Name_AField;
       
       private string Bank_Sub_Name_EField;
       
       private System.Nullable<int> Bank_Sub_NumField;
       
       private string Bank_Sub_PhoneField;
       
       private string Creation_DateField;
       
       private System.Nullable<int> Enabled_Sub_FlagField;
       
       private string Last_Modified_DateField;
       
       [DataMemberAttribute()]
       public string Bank_Sub_Address {
           get {
               return this.Bank_Sub_AddressField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_AddressField, value) != true)) {
                   this.Bank_Sub_AddressField = value;
                   this.RaisePropertyChanged("Bank_Sub_Address");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Sub_Comments {
           get {
               return this.Bank_Sub_CommentsField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_CommentsField, value) != true)) {
                   this.Bank_Sub_CommentsField = value;
                   this.RaisePropertyChanged("Bank_Sub_Comments");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Sub_Description {
           get {
               return this.Bank_Sub_DescriptionField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_DescriptionField, value) != true)) {
                   this.Bank_Sub_DescriptionField = value;
                   this.RaisePropertyChanged("Bank_Sub_Description");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<decimal> Bank_Sub_Id {
           get {
               return this.Bank_Sub_IdField;
           }
           set {
               if ((this.Bank_Sub_IdField.Equals(value) != true)) {
                   this.Bank_Sub_IdField = value;
                   this.RaisePropertyChanged("Bank_Sub_Id");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Sub_Main_Branch {
           get {
               return this.Bank_Sub_Main_BranchField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_Main_BranchField, value) != true)) {
                   this.Bank_Sub_Main_BranchField = value;
                   this.RaisePropertyChanged("Bank_Sub_Main_Branch");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Sub_Name_A {
           get {
               return this.Bank_Sub_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_Name_AField, value) != true)) {
                   this.Bank_Sub_Name_AField = value;
                   this.RaisePropertyChanged("Bank_Sub_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Sub_Name_E {
           get {
               return this.Bank_Sub_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_Name_EField, value) != true)) {
                   this.Bank_Sub_Name_EField = value;
                   this.RaisePropertyChanged("Bank_Sub_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Bank_Sub_Num {
           get {
               return this.Bank_Sub_NumField;
           }
           set {
               if ((this.Bank_Sub_NumField.Equals(value) != true)) {
                   this.Bank_Sub_NumField = value;
                   this.RaisePropertyChanged("Bank_Sub_Num");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Bank_Sub_Phone {
           get {
               return this.Bank_Sub_PhoneField;
           }
           set {
               if ((object.ReferenceEquals(this.Bank_Sub_PhoneField, value) != true)) {
                   this.Bank_Sub_PhoneField = value;
                   this.RaisePropertyChanged("Bank_Sub_Phone");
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
       public System.Nullable<int> Enabled_Sub_Flag {
           get {
               return this.Enabled_Sub_FlagField;
           }
           set {
               if ((this.Enabled_Sub_FlagField.Equals(value) != true)) {
                   this.Enabled_Sub_FlagField = value;
                   this.RaisePropertyChanged("Enabled_Sub_Flag");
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
