using System;
using System.Windows;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using RENVAREX.Silverlight.RefCitiesService;


namespace RENVAREX.Silverlight.RefCitiesService
{
   [DebuggerStepThroughAttribute()]
   [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
   [DataContractAttribute(Name="GenCities", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
   public class GenCities : object, System.ComponentModel.INotifyPropertyChanged {
       
       private System.Nullable<decimal> Country_IdField;
       
       private string Creation_DateField;
       
       private System.Nullable<decimal> Cty_IdField;
       
       private string Cty_Name_AField;
       
       private string Cty_Name_EField;
       
       private System.Nullable<int> Cty_NumField;
       
       private System.Nullable<int> Enabled_FlagField;
       
       private string Last_Modified_DateField;
       
       [DataMemberAttribute()]
       public System.Nullable<decimal> Country_Id {
           get {
               return this.Country_IdField;
           }
           set {
               if ((this.Country_IdField.Equals(value) != true)) {
                   this.Country_IdField = value;
                   this.RaisePropertyChanged("Country_Id");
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
       public System.Nullable<decimal> Cty_Id {
           get {
               return this.Cty_IdField;
           }
           set {
               if ((this.Cty_IdField.Equals(value) != true)) {
                   this.Cty_IdField = value;
                   this.RaisePropertyChanged("Cty_Id");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Cty_Name_A {
           get {
               return this.Cty_Name_AField;
           }
           set {
               if ((object.ReferenceEquals(this.Cty_Name_AField, value) != true)) {
                   this.Cty_Name_AField = value;
                   this.RaisePropertyChanged("Cty_Name_A");
               }
           }
       }
       
       [DataMemberAttribute()]
       public string Cty_Name_E {
           get {
               return this.Cty_Name_EField;
           }
           set {
               if ((object.ReferenceEquals(this.Cty_Name_EField, value) != true)) {
                   this.Cty_Name_EField = value;
                   this.RaisePropertyChanged("Cty_Name_E");
               }
           }
       }
       
       [DataMemberAttribute()]
       public System.Nullable<int> Cty_Num {
           get {
               return this.Cty_NumField;
           }
           set {
               if ((this.Cty_NumField.Equals(value) != true)) {
                   this.Cty_NumField = value;
                   this.RaisePropertyChanged("Cty_Num");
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
