/*
 * Holds one row of quantity data that ties a reference record to a truck specification, as
 * properties that announce each change. Each setter compares the incoming value with its backing
 * field. Only when they differ does it raise PropertyChanging, store the value and then raise
 * PropertyChanged with the property's name, so listeners get one notification before the
 * assignment and one after it. The quantity getter passes its field through ToolsShare.Nvl with a
 * zero default, while the identifier getters return their fields unchanged.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    public class LgsRefdTruckSpecs : INotifyPropertyChanged
    {
        private decimal? _LgsRefId;
        /// <summary>
        /// Nullable decimals are compared with lifted operators: null against null counts as equal
        /// and raises nothing, while null against 5 counts as a change.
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

        private decimal _LgsRefdTrckSpsId;
        /// <summary>
        /// This is a non-nullable decimal, so a new instance starts at 0 and assigning 0 to it
        /// raises no events. Decimal equality ignores scale, so assigning 1.00m over 1.0m also
        /// raises nothing and keeps the old scale.
        /// </summary>
        public decimal Lgs_Refd_Trck_Sps_Id
        {
            get { return _LgsRefdTrckSpsId; }
            set
            {
                if (_LgsRefdTrckSpsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrckSpsId = value;
                    this.SendPropertyChanged("Lgs_Refd_Trck_Sps_Id");
                }
            }
        }

        private decimal? _LgsTrckSpsId;
        public decimal? Lgs_Trck_Sps_Id
        {
            get { return _LgsTrckSpsId; }
            set
            {
                if (_LgsTrckSpsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsId = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Id");
                }
            }
        }

        private double? _LgsRefdTrckSpsQuantity;
        public double? Lgs_Refd_Trck_Sps_Quantity
        {
            // The setter compares with the raw field, not with what this getter returns. With the
            // field null, assigning 0 counts as a change, fires both events and stores 0.
            get { return ToolsShare.Nvl(_LgsRefdTrckSpsQuantity, (double)0); }
            set
            {
                if (_LgsRefdTrckSpsQuantity != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrckSpsQuantity = value;
                    this.SendPropertyChanged("Lgs_Refd_Trck_Sps_Quantity");
                }
            }
        }
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One shared argument object with an empty property name serves every PropertyChanging
        /// call, so handlers cannot tell which property is about to change.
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
        /// Fresh arguments are built on each call. The name each setter passes must match its
        /// property name exactly, or listeners that filter by name will miss the change.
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
