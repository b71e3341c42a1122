/*
 * Holds one car reference record: an id, Arabic and English names, a number, a creation date and
 * an enabled flag. Every setter checks the new value against its backing field and, when they
 * differ, raises PropertyChanging, stores it, then raises PropertyChanged naming the property.
 * Car_Num and Enabled_Flag return ToolsShare.Nvl of their field with 0. The other getters hand
 * back the stored field.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.Reference
{
    public class TrmCars:INotifyPropertyChanged  
    {
        private decimal? _CarId;

        public decimal? Car_Id
        {
            get { return _CarId; }
            set
            {
                // Decimal comparison is by value, so 4m and 4.00m count as equal. Null against any
                // value counts as a change.
                if (_CarId != value)
                {
                    this.SendPropertyChanging();
                    _CarId = value;
                    this.SendPropertyChanged("Car_Id");
                }
            }
        }

        private string _CarNameA;

        public string Car_Name_A
        {
            get { return _CarNameA; }
            set
            {
                if (_CarNameA != value)
                {
                    // The old name is still in the field when PropertyChanging runs. The new one
                    // is in place when PropertyChanged runs.
                    this.SendPropertyChanging();
                    _CarNameA = value;
                    this.SendPropertyChanged("Car_Name_A");
                }
            }
        }

        private string _CarNameE;

        public string Car_Name_E
        {
            get { return _CarNameE; }
            set
            {
                if (_CarNameE != value)
                {
                    this.SendPropertyChanging();
                    _CarNameE = value;
                    this.SendPropertyChanged("Car_Name_E");
                }
            }
        }

        private int? _CarNum;

        public int? Car_Num
        {
            // The setter compares the raw field, not this Nvl result. With _CarNum null, assigning
            // 0 raises both events and stores 0.
            get { return ToolsShare.Nvl(_CarNum, 0); }
            set
            {
                if (_CarNum != value)
                {
                    this.SendPropertyChanging();
                    _CarNum = value;
                    this.SendPropertyChanged("Car_Num");
                }
            }
        }

        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    // Creation_Date is plain text, so equal dates written differently still count
                    // as a change.
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }


             #region "INotifyPropertyChanged "

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event is null, so the setter skips notifying and only
            // assigns.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The name passed in is a string literal from each setter and must match the
                // property for name-based listeners to react.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
        /// <summary>
        /// This single static args object with an empty name is shared by every instance and every
        /// setter's changing notification.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

    }
}
