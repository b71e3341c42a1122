/*
 * Holds one record's fields as nullable properties and reports each change through the
 * PropertyChanging and PropertyChanged events. Every setter compares the new value to the backing
 * field. Only when they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's own name. The four int? getters pass their fields to
 * ToolsShare.Nvl with 0 instead of returning them directly, while the string and decimal? getters
 * return the field as stored.
 */
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
    public class LogPermSettingHit : INotifyPropertyChanged
    {
        /// <summary>
        /// Creation_Date is kept as text, so the setter's inequality check is an ordinal string
        /// comparison and no date parsing happens in this class.
        /// </summary>
        private string _CreationDate;
        private int? _EnabledFlag;
        private int? _LpHidden;
        private decimal? _LpHitId;
        private decimal? _LpId;
        private string _LpMainName;
        private string _LpName;
        private int? _LpReadOnly;
        private int? _LpVersion;
        public string Creation_Date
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

        public int? Enabled_Flag
        {
            // The setter below compares against the raw field, not this getter's result. So when
            // the field is null, assigning the value this getter returned can still count as a
            // change and raise both events.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public int? Lp_Hidden
        {
            get { return ToolsShare.Nvl(_LpHidden, 0); }
            set
            {
                if (_LpHidden != value)
                {
                    SendPropertyChanging();
                    _LpHidden = value;
                    SendPropertyChanged("Lp_Hidden");
                }
            }
        }

        public decimal? Lp_Hit_Id
        {
            get { return _LpHitId; }
            set
            {
                if (_LpHitId != value)
                {
                    SendPropertyChanging();
                    _LpHitId = value;
                    SendPropertyChanged("Lp_Hit_Id");
                }
            }
        }

        public decimal? Lp_Id
        {
            get { return _LpId; }
            set
            {
                if (_LpId != value)
                {
                    SendPropertyChanging();
                    _LpId = value;
                    SendPropertyChanged("Lp_Id");
                }
            }
        }

        public string Lp_Main_Name
        {
            get { return _LpMainName; }
            set
            {
                if (_LpMainName != value)
                {
                    SendPropertyChanging();
                    _LpMainName = value;
                    SendPropertyChanged("Lp_Main_Name");
                }
            }
        }

        public string Lp_Name
        {
            get { return _LpName; }
            set
            {
                if (_LpName != value)
                {
                    SendPropertyChanging();
                    _LpName = value;
                    SendPropertyChanged("Lp_Name");
                }
            }
        }

        public int? Lp_Read_Only
        {
            get { return ToolsShare.Nvl(_LpReadOnly, 0); }
            set
            {
                if (_LpReadOnly != value)
                {
                    SendPropertyChanging();
                    _LpReadOnly = value;
                    SendPropertyChanged("Lp_Read_Only");
                }
            }
        }

        public int? Lp_Version
        {
            get { return ToolsShare.Nvl(_LpVersion, 0); }
            set
            {
                if (_LpVersion != value)
                {
                    SendPropertyChanging();
                    _LpVersion = value;
                    SendPropertyChanged("Lp_Version");
                }
            }
        }
        /// <summary>
        /// One static event-args instance with an empty property name serves every PropertyChanging
        /// raise on every instance, so a listener cannot tell from it which property is about to
        /// change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this before writing the field, so a listener still sees the old value.
        /// When no handler is subscribed it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the field is written. A new args object carries the exact name string
        /// passed in, which must match the property's name for listeners that filter on it.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
