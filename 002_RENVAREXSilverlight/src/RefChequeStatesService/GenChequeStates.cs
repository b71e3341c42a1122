using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using RENVAREX.Silverlight.RefChequeStatesService;


namespace RENVAREX.Silverlight.RefChequeStatesService
{
   [DebuggerStepThroughAttribute()]
   [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
   [DataContractAttribute(Name="GenChequeStates", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class GenChequeStates : object, System.ComponentModel.INotifyPropertyChanged {
       
       private string Chq_States_CommentsField;
       
       private string Chq_States_DescriptionField;
       
       private System.Nullable<decimal> Chq_States_IdField;
       
       private string Chq_States_Name_AField;
       
       private string Chq_States_Name_EField;
       
       private System.Nullable<int> Chq_States_NumField;
       
       private string Creation_DateField;
       
       private System.Nullable<int> Enabled_FlagField;
       
       [DataMemberAttribute()]
       public string Chq_States_Comments {
           get {
               return this.Chq_States_CommentsField;
           }
           set {
               if ((object.ReferenceEquals(this.Chq_States_CommentsField, value) != true)) {
                   this.Chq_States_CommentsField = value;
                   this.RaisePropertyChanged("Chq_States_Comments");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Chq_States_Description {
           get {
               return this.Chq_States_DescriptionField;
           }
           set {
               if ((object.ReferenceEquals(this.Chq_States_DescriptionField, value) != true)) {
                   this.Chq_States_DescriptionField = value;
                   this.RaisePropertyChanged("Chq_States_Description");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<decimal> Chq_States_Id {
           get {
               return this.Chq_States_IdField;
           }
           set {
               if ((this.Chq_States_IdField.Equals(value) != true)) {
                   this.Chq_States_IdField = value;
                   this.RaisePropertyChanged("Chq_States_Id");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Chq_States_Name_A {
           get {
               return this.Chq_States_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Chq_States_Name_AField, value) != true)) {
                   this.Chq_States_Name_AField = value;
                   this.RaisePropertyChanged("Chq_States_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Chq_States_Name_E {
           get {
               return this.Chq_States_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Chq_States_Name_EField, value) != true)) {
                   this.Chq_States_Name_EField = value;
                   this.RaisePropertyChanged("Chq_States_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Chq_States_Num {
           get {
               return this.Chq_States_NumField;
           }
           set {
               if ((this.Chq_States_NumField.Equals(value) != true)) {
                   this.Chq_States_NumField = value;
                   this.RaisePropertyChanged("Chq_States_Num");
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
       
       public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
       
       protected void RaisePropertyChanged(string propertyName) {
           System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
           if ((propertyChanged != null)) {
               propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
       }
   }
}
