/*
 * Holds three nullable decimal ids and a nullable double price with change notification. Each
 * setter returns early when the value is unchanged. Otherwise it raises PropertyChanging with
 * shared empty-name args, writes the field, and raises PropertyChanged naming the property.
 * Extra_Fees_Price is the one getter passing through ToolsShare.Nvl, with 0d.
 */
namespace RENVAREX.Entities.EDU
{
    public class EduCoursesExtraFees : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _CrsExtraId;
        private decimal? _CrsId;
        private decimal? _ExtraFeesId;
        /// <summary>
        /// The price is a double, unlike the decimal ids, so binary rounding applies: 0.1 + 0.2 is
        /// stored as 0.30000000000000004 and compares unequal to 0.3.
        /// </summary>
        private double? _ExtraFeesPrice;

        public decimal? Crs_Extra_Id
        {
            get { return _CrsExtraId; }
            set
            {
                if (_CrsExtraId != value)
                {
                    this.SendPropertyChanging();
                    this._CrsExtraId = value;
                    this.SendPropertyChanged("Crs_Extra_Id");
                }
            }
        }

        public decimal? Crs_Id
        {
            get { return _CrsId; }
            set
            {
                if (_CrsId != value)
                {
                    this.SendPropertyChanging();
                    this._CrsId = value;
                    this.SendPropertyChanged("Crs_Id");
                }
            }
        }

        public decimal? Extra_Fees_Id
        {
            get { return _ExtraFeesId; }
            set
            {
                if (_ExtraFeesId != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesId = value;
                    this.SendPropertyChanged("Extra_Fees_Id");
                }
            }
        }

        public double? Extra_Fees_Price
        {
            get { return ToolsShare.Nvl(_ExtraFeesPrice, 0d); }
            set
            {
                // Setting the price to null when a number is stored counts as a change and raises
                // both events; setting null again afterwards raises nothing.
                if (_ExtraFeesPrice != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesPrice = value;
                    this.SendPropertyChanged("Extra_Fees_Price");
                }
            }
        }

        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual, so subclasses may raise or reshape the changing notice. Listeners
        /// added to PropertyChanging run inside the setter, before the new value is written.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
