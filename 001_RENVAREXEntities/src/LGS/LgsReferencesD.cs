/*
 * Holds one detail line under a reference record: its own key, a link to the parent key,
 * declaration, invoice, origin-certificate and bill-of-lading text, and three numeric measures
 * with their unit keys. Every setter raises PropertyChanging, writes the field and then raises
 * PropertyChanged with the property's name, but only when the new value differs from the stored
 * one. The three measures read through ToolsShare.Nvl with a zero default, and all other getters
 * return their fields directly.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    public class LgsReferencesD : INotifyPropertyChanged
    {
        private decimal? _LgsRefId;
        /// <summary>
        /// The parent link is a nullable decimal, so a detail line can exist with no parent set.
        /// Assigning null over null raises nothing.
        /// </summary>
        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set
            {
                if (_LgsRefId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }

        private string _LgsRefdCrtfctOrgn;
        public string Lgs_Refd_Crtfct_Orgn
        {
            get { return _LgsRefdCrtfctOrgn; }
            set
            {
                if (_LgsRefdCrtfctOrgn != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdCrtfctOrgn = value;
                    this.SendPropertyChanged("Lgs_Refd_Crtfct_Orgn");
                }
            }
        }

        private string _LgsRefdDecDate;
        /// <summary>
        /// Kept as text and compared by exact characters, so reformatting the same date counts as a
        /// change.
        /// </summary>
        public string Lgs_Refd_Dec_Date
        {
            get { return _LgsRefdDecDate; }
            set
            {
                if (_LgsRefdDecDate != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdDecDate = value;
                    this.SendPropertyChanged("Lgs_Refd_Dec_Date");
                }
            }
        }

        private string _LgsRefdDecNum;
        public string Lgs_Refd_Dec_Num
        {
            get { return _LgsRefdDecNum; }
            set
            {
                if (_LgsRefdDecNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdDecNum = value;
                    this.SendPropertyChanged("Lgs_Refd_Dec_Num");
                }
            }
        }

        private string _LgsRefdExprtInv;
        public string Lgs_Refd_Exprt_Inv
        {
            get { return _LgsRefdExprtInv; }
            set
            {
                if (_LgsRefdExprtInv != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdExprtInv = value;
                    this.SendPropertyChanged("Lgs_Refd_Exprt_Inv");
                }
            }
        }

        private decimal _LgsRefdId;
        /// <summary>
        /// The line's own key is non-nullable and starts at 0. Equality ignores decimal scale, so
        /// assigning 3.0m over 3m is silent.
        /// </summary>
        public decimal Lgs_Refd_Id
        {
            get { return _LgsRefdId; }
            set
            {
                if (_LgsRefdId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdId = value;
                    this.SendPropertyChanged("Lgs_Refd_Id");
                }
            }
        }

        private double? _LgsRefdNetWeight;
        public double? Lgs_Refd_Net_Weight
        {
            // The getter passes the nullable field with a double zero default. The setter still
            // compares the raw field, so assigning 0 over null fires both events.
            get { return ToolsShare.Nvl(_LgsRefdNetWeight, (double)0); }
            set
            {
                if (_LgsRefdNetWeight != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdNetWeight = value;
                    this.SendPropertyChanged("Lgs_Refd_Net_Weight");
                }
            }
        }

        private double? _LgsRefdQuantity;
        public double? Lgs_Refd_Quantity
        {
            // Assigning double.NaN always raises both events, even when the field already holds
            // NaN, because NaN never compares equal.
            get { return ToolsShare.Nvl(_LgsRefdQuantity, (double)0); }
            set
            {
                if (_LgsRefdQuantity != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdQuantity = value;
                    this.SendPropertyChanged("Lgs_Refd_Quantity");
                }
            }
        }

        private double? _LgsRefdUprightWeight;
        public double? Lgs_Refd_Upright_Weight
        {
            get { return ToolsShare.Nvl(_LgsRefdUprightWeight, (double)0); }
            set
            {
                if (_LgsRefdUprightWeight != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdUprightWeight = value;
                    this.SendPropertyChanged("Lgs_Refd_Upright_Weight");
                }
            }
        }

        private decimal? _UnitIdWeight;
        /// <summary>
        /// This unit key is stored independently of the weight properties. Nothing here converts or
        /// checks the weights against it.
        /// </summary>
        public decimal? Unit_Id_Weight
        {
            get { return _UnitIdWeight; }
            set
            {
                if (_UnitIdWeight != value)
                {
                    this.SendPropertyChanging();
                    this._UnitIdWeight = value;
                    this.SendPropertyChanged("Unit_Id_Weight");
                }
            }
        }

        private decimal? _UnitIdQuantity;
        /// <summary>
        /// Like the weight unit, this key is only stored and announced. Changing it leaves the
        /// quantity value untouched.
        /// </summary>
        public decimal? Unit_Id_Quantity
        {
            get { return _UnitIdQuantity; }
            set
            {
                if (_UnitIdQuantity != value)
                {
                    this.SendPropertyChanging();
                    this._UnitIdQuantity = value;
                    this.SendPropertyChanged("Unit_Id_Quantity");
                }
            }
        }

        private string _LgsRefdBillOfLading;
        /// <summary>
        /// This field and the next are separate strings with separate notifications. Setting one
        /// never touches the other.
        /// </summary>
        public string Lgs_Refd_Bill_Of_Lading
        {
            get { return _LgsRefdBillOfLading; }
            set
            {
                if (_LgsRefdBillOfLading != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdBillOfLading = value;
                    this.SendPropertyChanged("Lgs_Refd_Bill_Of_Lading");
                }
            }
        }

        private string _LgsRefdBillOfLadingSub;
        public string Lgs_Refd_Bill_Of_Lading_Sub
        {
            get { return _LgsRefdBillOfLadingSub; }
            set
            {
                if (_LgsRefdBillOfLadingSub != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdBillOfLadingSub = value;
                    this.SendPropertyChanged("Lgs_Refd_Bill_Of_Lading_Sub");
                }
            }
        }
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// A single static instance with an empty name is shared across all detail lines, so a
        /// PropertyChanging handler only learns that something on the sender is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #endregion INotifyPropertyChanging Members

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A new argument object is created per change. The name each setter passes must match its
        /// property, or name-filtering listeners will ignore the update.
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
