/*
 * Holds one phone cell expense row as an object that raises change notifications. Each setter
 * compares the new value with its backing field. Only when they differ does it raise
 * PropertyChanging, store the value and raise PropertyChanged with the property name. The price
 * and quantity getters pass their field through ToolsShare.Nvl with a zero default, while the
 * other getters return the field exactly as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.PH
{
    /// <summary>
    /// Table Phone_Cell_Expenses
    /// </summary>
    public class PhoneCellExpenses : INotifyPropertyChanged
    {
        /// <summary>
        /// Date columns are held as text, so equality is an ordinal string comparison: two
        /// spellings of the same moment count as a change and raise both events.
        /// </summary>
        private String _CreationDate ;

        /// <summary>
        /// Creation_Date: Datetime
        /// </summary>
        public String Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();

                    _CreationDate = value;

                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        private Decimal? _ItmId ;

        /// <summary>
        /// Itm_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                // For Nullable<Decimal>, null equals null and differs from any number, and decimal
                // equality ignores scale, so assigning 4 and then 4.00 raises no events.
                if (_ItmId != value)
                {
                    SendPropertyChanging();

                    _ItmId = value;

                    SendPropertyChanged("Itm_Id");
                }
            }
        }

        private String _PhCellExpDate ;

        /// <summary>
        /// Ph_Cell_Exp_Date: Datetime
        /// </summary>
        public String Ph_Cell_Exp_Date
        {
            get { return _PhCellExpDate; }
            set
            {
                if (_PhCellExpDate != value)
                {
                    SendPropertyChanging();

                    _PhCellExpDate = value;

                    SendPropertyChanged("Ph_Cell_Exp_Date");
                }
            }
        }

        private Decimal? _PhCellExpId ;

        /// <summary>
        /// Ph_Cell_Exp_Id: Numeric
        /// </summary>
        public Decimal? Ph_Cell_Exp_Id
        {
            get { return _PhCellExpId; }
            set
            {
                if (_PhCellExpId != value)
                {
                    SendPropertyChanging();

                    _PhCellExpId = value;

                    SendPropertyChanged("Ph_Cell_Exp_Id");
                }
            }
        }

        private Double? _PhCellExpPrice ;

        /// <summary>
        /// Ph_Cell_Exp_Price: Float
        /// </summary>
        public Double? Ph_Cell_Exp_Price
        {
            // The getter returns ToolsShare.Nvl of the field with a 0d default, but the setter
            // below compares against the raw field, not this result.
            get { return ToolsShare .Nvl(_PhCellExpPrice,0d);}
            set
            {
                // Double equality makes NaN unequal to itself, so assigning NaN again raises both
                // events every time.
                if (_PhCellExpPrice != value)
                {
                    SendPropertyChanging();

                    _PhCellExpPrice = value;

                    SendPropertyChanged("Ph_Cell_Exp_Price");
                }
            }
        }

        private Double? _PhCellExpQty ;

        /// <summary>
        /// Ph_Cell_Exp_Qty: Float
        /// </summary>
        public Double? Ph_Cell_Exp_Qty
        {
            get { return ToolsShare .Nvl(_PhCellExpQty,0d);}
            set
            {
                if (_PhCellExpQty != value)
                {
                    SendPropertyChanging();

                    _PhCellExpQty = value;

                    SendPropertyChanged("Ph_Cell_Exp_Qty");
                }
            }
        }

        private Decimal? _PhLocId ;

        /// <summary>
        /// Ph_Loc_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Ph_Loc_Id
        {
            get { return _PhLocId; }
            set
            {
                if (_PhLocId != value)
                {
                    SendPropertyChanging();

                    _PhLocId = value;

                    SendPropertyChanged("Ph_Loc_Id");
                }
            }
        }

        /// <summary>
        /// Only INotifyPropertyChanged is implemented, so this event is reachable just through the
        /// concrete class type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // Every changing notice reuses the static emptychanging argument, so handlers get
                // an empty PropertyName and cannot tell which property is about to change.
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    }
}
