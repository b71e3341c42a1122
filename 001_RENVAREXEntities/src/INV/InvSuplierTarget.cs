/*
 * Holds a supplier target: an account, an item, a creation date string, a target amount and the
 * row id. Setters notify only on a real change. The amount getter passes the stored value and 0d
 * through ToolsShare.Nvl instead of returning the field directly.
 */
using RENVAREX;

namespace RENVAREX.Entities.INV
{
    public class InvSuplierTarget : System.ComponentModel.INotifyPropertyChanged
    {
        public decimal? Acc_Id
        {
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
            get
            {
                return this._AccId;
            }
        }

        /// <summary>
        /// The creation date is stored as a string, with no parsing or format check here.
        /// </summary>
        public string Creation_Date
        {
            set
            {
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
            get
            {
                return this._CreationDate;
            }
        }

        /// <summary>
        /// The setter compares against the raw _InvSplrAmount field, not against what the getter
        /// returns after ToolsShare.Nvl. Where Nvl alters the stored value, the change test and the
        /// value readers see can disagree. Double comparison is exact, so a value that differs only
        /// by rounding counts as a change.
        /// </summary>
        public double? Inv_Splr_Amount
        {
            set
            {
                if (_InvSplrAmount != value)
                {
                    this.SendPropertyChanging();
                    this._InvSplrAmount = value;
                    this.SendPropertyChanged("Inv_Splr_Amount");
                }
            }
            // Readers get the result of ToolsShare.Nvl with a fallback of 0d, not the raw nullable
            // field.
            get
            {
                return ToolsShare.Nvl(this._InvSplrAmount, 0d);
            }
        }

        public decimal? Inv_Splr_Id
        {
            set
            {
                if (_InvSplrId != value)
                {
                    this.SendPropertyChanging();
                    this._InvSplrId = value;
                    this.SendPropertyChanged("Inv_Splr_Id");
                }
            }
            get
            {
                return this._InvSplrId;
            }
        }

        public decimal? Itm_Id
        {
            set
            {
                if (_ItmId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
            get
            {
                return this._ItmId;
            }
        }

        private decimal? _AccId;

        private string _CreationDate;

        /// <summary>
        /// The raw amount as last assigned. Null stays here even when the getter reports something
        /// else.
        /// </summary>
        private double? _InvSplrAmount;

        private decimal? _InvSplrId;

        private decimal? _ItmId;

        /// <summary>
        /// Uses the shared empty-name argument, so a handler can't tell which of the five
        /// properties is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The name passed in must match the public property name for bindings to pick up the
        /// change.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created once for the class and reused on every PropertyChanging raise.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
