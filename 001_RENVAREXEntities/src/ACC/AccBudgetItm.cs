/*
 * Holds an item budget row as a change-notifying object: an id, a number string, a quantity, and
 * cost center, item and unit ids. Each setter writes its private field only when the new value
 * differs, raising PropertyChanging before the write and PropertyChanged with the property's name
 * after it. The quantity getter returns its field through ToolsShare.Nvl with 0, and the other
 * getters return the raw field.
 */
using System.ComponentModel;
using RENVAREX;

namespace RENVAREX.Entities.ACC
{
    public class AccBudgetItm : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// Unlike every other id field in this namespace, this one is a non-nullable decimal. It
        /// starts at 0 and can never be null.
        /// </summary>
        private decimal _BdgItmId;
        private string _BdgItmNum;
        private int? _BdgItmQuantity;
        private decimal? _CostCenterId;
        private decimal? _ItmId;
        private decimal? _UnitId;
        #endregion

        #region Properties

        /// <summary>
        /// Because the type is non-nullable, the != comparison is a plain decimal comparison.
        /// Assigning 0 to a new object raises no events, since the field already holds 0.
        /// </summary>
        public decimal Bdg_Itm_Id
        {
            get
            {
                return _BdgItmId;
            }
            set
            {
                if (_BdgItmId != value)
                {
                    SendPropertyChanging();
                    _BdgItmId = value;
                    SendPropertyChanged("Bdg_Itm_Id");
                }
            }
        }

        /// <summary>
        /// This number is kept as a string and compared as text.
        /// </summary>
        public string Bdg_Itm_Num
        {
            get
            {
                return _BdgItmNum;
            }
            set
            {
                if (_BdgItmNum != value)
                {
                    SendPropertyChanging();
                    _BdgItmNum = value;
                    SendPropertyChanged("Bdg_Itm_Num");
                }
            }
        }

        /// <summary>
        /// The quantity is read through Nvl with 0, while the setter compares against the raw int?
        /// field. No sign or range check is made, so negative quantities are stored as given.
        /// </summary>
        public int? Bdg_Itm_Quantity
        {
            get
            {
                return ToolsShare.Nvl(_BdgItmQuantity, 0);
            }
            set
            {
                if (_BdgItmQuantity != value)
                {
                    SendPropertyChanging();
                    _BdgItmQuantity = value;
                    SendPropertyChanged("Bdg_Itm_Quantity");
                }
            }
        }

        public decimal? Cost_Center_Id
        {
            get
            {
                return _CostCenterId;
            }
            set
            {
                if (_CostCenterId != value)
                {
                    SendPropertyChanging();
                    _CostCenterId = value;
                    SendPropertyChanged("Cost_Center_Id");
                }
            }
        }

        /// <summary>
        /// The item id, unit id and cost center id are independent nullable values. No pairing
        /// between an item and its unit is checked here.
        /// </summary>
        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                if (_ItmId != value)
                {
                    SendPropertyChanging();
                    _ItmId = value;
                    SendPropertyChanged("Itm_Id");
                }
            }
        }

        public decimal? Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                if (_UnitId != value)
                {
                    SendPropertyChanging();
                    _UnitId = value;
                    SendPropertyChanged("Unit_Id");
                }
            }
        }
        #endregion

        #region Methods and Events
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This args object is shared by every instance, so PropertyChanging handlers see
        /// string.Empty as the name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This fires before the field is written and is skipped when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This fires after the write with the setter's literal name, so a handler reading the
        /// property gets the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }


        #endregion
        #endregion
    }
}
