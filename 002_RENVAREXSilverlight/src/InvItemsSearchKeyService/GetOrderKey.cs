namespace RENVAREX.Silverlight.InvItemsSearchKeyService {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetOrderKey : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orderKeyField;
        
        private string itmKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderKey {
            get {
                return this.orderKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.orderKeyField, value) != true)) {
                    this.orderKeyField = value;
                    this.RaisePropertyChanged("OrderKey");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItmKey {
            get {
                return this.itmKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.itmKeyField, value) != true)) {
                    this.itmKeyField = value;
                    this.RaisePropertyChanged("ItmKey");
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
