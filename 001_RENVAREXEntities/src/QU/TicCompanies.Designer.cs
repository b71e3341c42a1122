namespace RENVAREX.Entities.QU
{
    using System;
    using System.ComponentModel;

    public class TicCompanies : INotifyPropertyChanged
    {
        #region Private Fields
        private decimal? _AccId1;
        private decimal? _AccId2;
        private decimal? _CmpId;
        private string _CmpNameA;
        private string _CmpNameE;
        private double? _CmpPer1;
        private double? _CmpPer2;
        #endregion //Private Fields

        #region Public Properties
        public decimal? Acc_Id1
        {
            get
            {
                return _AccId1;
            }
            set
            {
                if ((_AccId1 != value))
                {
                    SendPropertyChanging();
                    this._AccId1 = value;
                    SendPropertyChanged("Acc_Id1");
                }
            }
        }

        public decimal? Acc_Id2
        {
            get
            {
                return _AccId2;
            }
            set
            {
                if ((_AccId2 != value))
                {
                    SendPropertyChanging();
                    this._AccId2 = value;
                    SendPropertyChanged("Acc_Id2");
                }
            }
        }

        public decimal? Cmp_Id
        {
            get
            {
                return _CmpId;
            }
            set
            {
                if ((_CmpId != value))
                {
                    SendPropertyChanging();
                    this._CmpId = value;
                    SendPropertyChanged("Cmp_Id");
                }
            }
        }

        public string Cmp_Name_A
        {
            get
            {
                return _CmpNameA;
            }
            set
            {
                if ((_CmpNameA != value))
                {
                    SendPropertyChanging();
                    this._CmpNameA = value;
                    SendPropertyChanged("Cmp_Name_A");
                }
            }
        }

        public string Cmp_Name_E
        {
            get
            {
                return _CmpNameE;
            }
            set
            {
                if ((_CmpNameE != value))
                {
                    SendPropertyChanging();
                    this._CmpNameE = value;
                    SendPropertyChanged("Cmp_Name_E");
                }
            }
        }

        public double? Cmp_Per1
        {
            get
            {
                 return ToolsShare.Nvl(this._CmpPer1, 0d); 
            }
            set
            {
                if ((_CmpPer1 != value))
                {
                    SendPropertyChanging();
                    this._CmpPer1 = value;
                    SendPropertyChanged("Cmp_Per1");
                }
            }
        }

        public double? Cmp_Per2
        {
            get
            {
                 return ToolsShare.Nvl(this._CmpPer2, 0d); 
            }
            set
            {
                if ((_CmpPer2 != value))
                {
                    SendPropertyChanging();
                    this._CmpPer2 = value;
                    SendPropertyChanged("Cmp_Per2");
                }
            }
        }
        #endregion
    
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
         PropertyChangingEventHandler emptyEvent = PropertyChanging;  
         if (emptyEvent!= null)
         {
            PropertyChanging(this, emptychanging);                                    
         }

        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
         PropertyChangedEventHandler emptyEvent = PropertyChanged;  
         if (emptyEvent!= null)
         {
             PropertyChanged(this, new PropertyChangedEventArgs(propertyname));                                   
         }

        }
        #endregion
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

    }
}
