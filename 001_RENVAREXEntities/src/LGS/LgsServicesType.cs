/*
 * Holds one service type: branch key, a non-nullable type key, names in two text fields, and three
 * integer fields for number, ordering and a price flag. Each setter checks whether the value
 * differs from the backing field. Only then does it raise PropertyChanging, assign the field and
 * raise PropertyChanged with the property's name. The three integer getters pass their fields
 * through ToolsShare.Nvl with a zero default, while keys and names are returned as stored.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    public class LgsServicesType : INotifyPropertyChanged
    {
        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set
            {
                if (_BrnchId != value)
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
        }

        private decimal _LgsSrvTypeId;
        /// <summary>
        /// Non-nullable, so a new instance starts at 0. Assigning 0 raises nothing, and equality
        /// ignores decimal scale, so 2.0m over 2m is also silent.
        /// </summary>
        public decimal Lgs_Srv_Type_Id
        {
            get { return _LgsSrvTypeId; }
            set
            {
                if (_LgsSrvTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvTypeId = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Id");
                }
            }
        }

        private string _LgsSrvTypeNameA;
        /// <summary>
        /// String comparison is ordinal and case-sensitive, so changing only the letter case counts
        /// as a change and notifies listeners.
        /// </summary>
        public string Lgs_Srv_Type_Name_A
        {
            get { return _LgsSrvTypeNameA; }
            set
            {
                if (_LgsSrvTypeNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvTypeNameA = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Name_A");
                }
            }
        }

        private string _LgsSrvTypeNameE;
        public string Lgs_Srv_Type_Name_E
        {
            get { return _LgsSrvTypeNameE; }
            set
            {
                if (_LgsSrvTypeNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvTypeNameE = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Name_E");
                }
            }
        }

        private int? _LgsSrvTypeNum;
        public int? Lgs_Srv_Type_Num
        {
            // The getter returns Nvl's result while the setter tests the raw field. Assigning 0
            // over a null field therefore fires both events even though the value read back stays
            // the same.
            get { return ToolsShare.Nvl(_LgsSrvTypeNum, (int)0); }
            set
            {
                if (_LgsSrvTypeNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvTypeNum = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Num");
                }
            }
        }

        private int? _LgsSrvTypeOrder;
        public int? Lgs_Srv_Type_Order
        {
            get { return ToolsShare.Nvl(_LgsSrvTypeOrder, (int)0); }
            set
            {
                if (_LgsSrvTypeOrder != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvTypeOrder = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Order");
                }
            }
        }

        private int? _LgsSrvTypePriceFlag;
        /// <summary>
        /// A flag stored as a nullable int. The setter accepts any integer, so nothing here
        /// restricts it to particular values.
        /// </summary>
        public int? Lgs_Srv_Type_Price_Flag
        {
            get { return ToolsShare.Nvl(_LgsSrvTypePriceFlag, (int)0); }
            set
            {
                if (_LgsSrvTypePriceFlag != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvTypePriceFlag = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Price_Flag");
                }
            }
        }
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One static, shared argument object with an empty name is used for every PropertyChanging
        /// call on every service type.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #endregion INotifyPropertyChanging Members

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members
        /// <summary>
        /// The null check skips raising when no handler is attached, so changes on an unobserved
        /// object cost only the comparison and assignment.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// It is called after the field changes and builds new arguments each time. The passed name
        /// must match the property, or name-filtering listeners will skip the update.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
