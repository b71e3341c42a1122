using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using RENVAREX.Silverlight.RefAirPortsService;


namespace RENVAREX.Silverlight.RefAirPortsService
{
   [DebuggerStepThroughAttribute()]
   [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
   [DataContractAttribute(Name="TrmAirPorts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class TrmAirPorts : object, System.ComponentModel.INotifyPropertyChanged {
       
       private System.Nullable<decimal> Air_Port_IdField;
       
       private string Air_Port_Name_AField;
       
       private string Air_Port_Name_EField;
       
       private System.Nullable<int> Air_Port_NumField;
       
       private string Creation_DateField;
       
       private System.Nullable<int> Enabled_FlagField;
       
       [DataMemberAttribute()]
       public System.Nullable<decimal> Air_Port_Id {
           get {
               return this.Air_Port_IdField;
           }
           set {
               if ((this.Air_Port_IdField.Equals(value) != true)) {
                   this.Air_Port_IdField = value;
                   this.RaisePropertyChanged("Air_Port_Id");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Port_Name_A {
           get {
               return this.Air_Port_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Port_Name_AField, value) != true)) {
                   this.Air_Port_Name_AField = value;
                   this.RaisePropertyChanged("Air_Port_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Air_Port_Name_E {
           get {
               return this.Air_Port_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Air_Port_Name_EField, value) != true)) {
                   this.Air_Port_Name_EField = value;
                   this.RaisePropertyChanged("Air_Port_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Air_Port_Num {
           get {
               return this.Air_Port_NumField;
           }
           set {
               if ((this.Air_Port_NumField.Equals(value) != true)) {
                   this.Air_Port_NumField = value;
                   this.RaisePropertyChanged("Air_Port_Num");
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
