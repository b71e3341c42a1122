using System.ComponentModel;
using System.Data.Services.Client;
using System.Runtime.Serialization;

namespace RENVAREX.Silverlight.ShippingShippingService
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Containers_Place", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class Containers_Place : INotifyPropertyChanged
    {
        private string _Cnt_End_Date;
        private Containers _Containers;
        private string _Days;
        private bool _Has_History;
        private string _Place_E_Name;
        private string _Place_Name;

        [DataMember]
        public string Cnt_End_Date
        {
            get
            {
                return _Cnt_End_Date;
            }
            set
            {
                if (!object.ReferenceEquals(_Cnt_End_Date, value))
                {
                    _Cnt_End_Date = value;
                    RaisePropertyChanged("Cnt_End_Date");
                }
            }
        }
        [DataMember]
        public Containers Containers
        {
            get
            {
                return _Containers;
            }
            set
            {
                if (!object.ReferenceEquals(_Containers, value))
                {
                    _Containers = value;
                    RaisePropertyChanged("Containers");
                }
            }
        }
        [DataMember]
        public string Days
        {
            get
            {
                return _Days;
            }
            set
            {
                if (!object.ReferenceEquals(_Days, value))
                {
                    _Days = value;
                    RaisePropertyChanged("Days");
                }
            }
        }
        [DataMember]
        public bool Has_History
        {
            get
            {
                return _Has_History;
            }
            set
            {
                if (_Has_History != value)
                {
                    _Has_History = value;
                    RaisePropertyChanged("Has_History");
                }
            }
        }
        [DataMember]
        public string Place_E_Name
        {
            get
            {
                return _Place_E_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Place_E_Name, value))
                {
                    _Place_E_Name = value;
                    RaisePropertyChanged("Place_E_Name");
                }
            }
        }
        [DataMember]
        public string Place_Name
        {
            get
            {
                return _Place_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Place_Name, value))
                {
                    _Place_Name = value;
                    RaisePropertyChanged("Place_Name");
                }
            }
        }
    
        #region INotifyPropertyChanged Members
    
            public event PropertyChangedEventHandler PropertyChanged;
            protected void RaisePropertyChanged(string propertyName)
            {
                if(PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        #endregion
    }
}
