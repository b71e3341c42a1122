/*
 * Holds three nullable decimal ids and a nullable double percentage, raising PropertyChanging then
 * PropertyChanged around each real change. Setters do nothing when the value equals the stored
 * one. The percentage getter returns ToolsShare.Nvl of its field with 0d, and the ids are returned
 * as stored.
 */
namespace RENVAREX.Entities.EDU
{
    public class EduCoursesAcc : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _AccId;
        private decimal? _CrsAccId;
        /// <summary>
        /// The percentage is not range-checked here; 150 or -5 is stored like any other value.
        /// </summary>
        private double? _CrsAccPercentage;
        private decimal? _CrsId;

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal? Crs_Acc_Id
        {
            get { return _CrsAccId; }
            set
            {
                if (_CrsAccId != value)
                {
                    this.SendPropertyChanging();
                    this._CrsAccId = value;
                    this.SendPropertyChanged("Crs_Acc_Id");
                }
            }
        }

        public double? Crs_Acc_Percentage
        {
            get { return ToolsShare.Nvl(_CrsAccPercentage, 0d); }
            set
            {
                // This is a lifted double comparison. NaN never equals itself, so assigning NaN
                // over a stored NaN raises both events on every assignment, while null over null
                // raises nothing.
                if (_CrsAccPercentage != value)
                {
                    this.SendPropertyChanging();
                    this._CrsAccPercentage = value;
                    this.SendPropertyChanged("Crs_Acc_Percentage");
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

        /// <summary>
        /// Raised before the field changes, with the shared empty-name args, so the handler learns
        /// that something is about to change but not what.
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
