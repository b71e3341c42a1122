/*
 * Holds three nullable decimal ids and two nullable double amounts. Each property raises
 * PropertyChanging, stores the value, then raises PropertyChanged with its name, but only when the
 * new value differs from the stored one. The two double getters return ToolsShare.Nvl of their
 * field with 0d, and the decimal ids come back as stored, null included.
 */
namespace RENVAREX.Entities.EDU
{
    public class EduCoursesBrothersDiscount : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _BrthrDisId;
        /// <summary>
        /// Brthr_Dis_Percent and Brthr_Dis_Total are stored side by side with no rule between them.
        /// Setting one leaves the other unchanged, so nothing here derives the total from the
        /// percent or the reverse.
        /// </summary>
        private double? _BrthrDisPercent;
        private double? _BrthrDisTotal;
        private decimal? _ComIdBrthrCensus;
        private decimal? _CrsId;

        public decimal? Brthr_Dis_Id
        {
            get { return _BrthrDisId; }
            set
            {
                if (_BrthrDisId != value)
                {
                    this.SendPropertyChanging();
                    this._BrthrDisId = value;
                    this.SendPropertyChanged("Brthr_Dis_Id");
                }
            }
        }

        public double? Brthr_Dis_Percent
        {
            get { return ToolsShare.Nvl(_BrthrDisPercent, 0d); }
            set
            {
                if (_BrthrDisPercent != value)
                {
                    this.SendPropertyChanging();
                    this._BrthrDisPercent = value;
                    this.SendPropertyChanged("Brthr_Dis_Percent");
                }
            }
        }

        public double? Brthr_Dis_Total
        {
            get { return ToolsShare.Nvl(_BrthrDisTotal, 0d); }
            set
            {
                if (_BrthrDisTotal != value)
                {
                    this.SendPropertyChanging();
                    this._BrthrDisTotal = value;
                    this.SendPropertyChanged("Brthr_Dis_Total");
                }
            }
        }

        public decimal? Com_Id_Brthr_Census
        {
            get { return _ComIdBrthrCensus; }
            set
            {
                // This is a decimal? compare: changing 7 to 7.0 is equal and raises nothing, while
                // changing 7 to null is a change and raises both events.
                if (_ComIdBrthrCensus != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdBrthrCensus = value;
                    this.SendPropertyChanged("Com_Id_Brthr_Census");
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

        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can override it to add work on each change. An override that
        /// skips the base call silences PropertyChanged for every property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
