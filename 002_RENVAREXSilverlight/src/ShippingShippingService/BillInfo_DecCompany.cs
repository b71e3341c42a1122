using System.ComponentModel;
using System.Data.Services.Client;
using System.Runtime.Serialization;

namespace RENVAREX.Silverlight.ShippingShippingService
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "BillInfo_DecCompany", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class BillInfo_DecCompany : INotifyPropertyChanged
    {
        private BillInfo _BillInfo;
        private string _Dec_Name;
        private string _Dec_Num;

        [DataMember]
        public BillInfo BillInfo
        {
            get
            {
                return _BillInfo;
            }
            set
            {
                if (!object.ReferenceEquals(_BillInfo, value))
                {
                    _BillInfo = value;
                    RaisePropertyChanged("BillInfo");
                }
            }
        }
        [DataMember]
        public string Dec_Name
        {
            get
            {
                return _Dec_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Dec_Name, value))
                {
                    _Dec_Name = value;
                    RaisePropertyChanged("Dec_Name");
                }
            }
        }
        [DataMember]
        public string Dec_Num
        {
            get
            {
                return _Dec_Num;
            }
            set
            {
                if (!object.ReferenceEquals(_Dec_Num, value))
                {
                    _Dec_Num = value;
                    RaisePropertyChanged("Dec_Num");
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
