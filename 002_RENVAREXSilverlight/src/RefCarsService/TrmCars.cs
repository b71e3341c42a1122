using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using RENVAREX.Silverlight.RefCarsService;


namespace RENVAREX.Silverlight.RefCarsService
{
   [DebuggerStepThroughAttribute()]
   [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
   [DataContractAttribute(Name="TrmCars", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class TrmCars : object, System.ComponentModel.INotifyPropertyChanged {
       
       private System.Nullable<decimal> Car_IdField;
       
       private string Car_Name_AField;
       
       private string Car_Name_EField;
       
       private System.Nullable<int> Car_NumField;
       
       private string Creation_DateField;
       
       private System.Nullable<int> Enabled_FlagField;
       
       [DataMemberAttribute()]
       public System.Nullable<decimal> Car_Id {
           get {
               return this.Car_IdField;
           }
           set {
               if ((this.Car_IdField.Equals(value) != true)) {
                   this.Car_IdField = value;
                   this.RaisePropertyChanged("Car_Id");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Car_Name_A {
           get {
               return this.Car_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Car_Name_AField, value) != true)) {
                   this.Car_Name_AField = value;
                   this.RaisePropertyChanged("Car_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Car_Name_E {
           get {
               return this.Car_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Car_Name_EField, value) != true)) {
                   this.Car_Name_EField = value;
                   this.RaisePropertyChanged("Car_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Car_Num {
           get {
               return this.Car_NumField;
           }
           set {
               if ((this.Car_NumField.Equals(value) != true)) {
                   this.Car_NumField = value;
                   this.RaisePropertyChanged("Car_Num");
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
