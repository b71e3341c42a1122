using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using RENVAREX.Silverlight.RefAirLinesService;


namespace RENVAREX.Silverlight.RefAirLinesService
{
   [DebuggerStepThroughAttribute()]
   [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
   [DataContractAttribute(Name="TrmAirLines", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class TrmAirLines : object, System.ComponentModel.INotifyPropertyChanged {
       
       private string Air_Line_AddressField;
       
       private string Air_Line_EmailField;
       
       private string Air_Line_FaxField;
       
       private System.Nullable<decimal> Air_Line_IdField;
       
       private string Air_Line_Name_AField;
       
       private string Air_Line_Name_EField;
       
       private System.Nullable<int> Air_Line_NumField;
       
       private string Air_Line_Phone1Field;
       
       private string Air_Line_Phone2Field;
       
       private string Creation_DateField;
       
       private System.Nullable<int> Enabled_FlagField;
       
       [DataMemberAttribute()]
       public string Air_Line_Address {
           get {
               return this.Air_Line_AddressField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_AddressField, value) != true)) {
                   this.Air_Line_AddressField = value;
                   this.RaisePropertyChanged("Air_Line_Address");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Line_Email {
           get {
               return this.Air_Line_EmailField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_EmailField, value) != true)) {
                   this.Air_Line_EmailField = value;
                   this.RaisePropertyChanged("Air_Line_Email");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Line_Fax {
           get {
               return this.Air_Line_FaxField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_FaxField, value) != true)) {
                   this.Air_Line_FaxField = value;
                   this.RaisePropertyChanged("Air_Line_Fax");
               }
           }
       }
       
       [DataMemberAttribute()]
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
       
       [DataMemberAttribute()]
       public string Air_Line_Name_A {
           get {
               return this.Air_Line_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_Name_AField, value) != true)) {
                   this.Air_Line_Name_AField = value;
                   this.RaisePropertyChanged("Air_Line_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Line_Name_E {
           get {
               return this.Air_Line_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_Name_EField, value) != true)) {
                   this.Air_Line_Name_EField = value;
                   this.RaisePropertyChanged("Air_Line_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Air_Line_Num {
           get {
               return this.Air_Line_NumField;
           }
           set {
               if ((this.Air_Line_NumField.Equals(value) != true)) {
                   this.Air_Line_NumField = value;
                   this.RaisePropertyChanged("Air_Line_Num");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Line_Phone1 {
           get {
               return this.Air_Line_Phone1Field;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_Phone1Field, value) != true)) {
                   this.Air_Line_Phone1Field = value;
                   this.RaisePropertyChanged("Air_Line_Phone1");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Line_Phone2 {
           get {
               return this.Air_Line_Phone2Field;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Line_Phone2Field, value) != true)) {
                   this.Air_Line_Phone2Field = value;
                   this.RaisePropertyChanged("Air_Line_Phone2");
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
