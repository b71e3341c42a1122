/*
 * Holds one unit record with names, a note, dates, a key, int flags and two double quantities, and
 * reports edits through change events. Every setter checks the new value against its field first.
 * On a difference, it raises PropertyChanging, writes the field, then raises PropertyChanged with
 * the property name. Int and double getters pass through ToolsShare.Nvl with a zero default, while
 * the id, names, note, dates and key return the raw field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvUnits : INotifyPropertyChanged
    {
        string _CreationDate;
        int? _EnabledFlag;
        decimal? _UnitId;
        string _UnitNameA;
        string _UnitNameE;
        string _UnitNote;
        int? _UnitNum;
        double? _UnitPacket;
        string _LastModifiedDate;
        string _UnitKey;
        double? _UnitDivideBy;
        int? _UnitNotActive;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // Date text is compared exactly, so the same moment written differently counts as
                // a change.
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = (string)value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }
        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, (int)0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = (int?)value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        public decimal? Unit_Id
        {
            // Unit_Id stays null until set; this getter supplies no default.
            get { return _UnitId; }
            set
            {
                if (_UnitId != value)
                {
                    SendPropertyChanging();
                    _UnitId = (decimal?)value;
                    SendPropertyChanged("Unit_Id");
                }
            }
        }
        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set
            {
                if (_UnitNameA != value)
                {
                    SendPropertyChanging();
                    _UnitNameA = (string)value;
                    SendPropertyChanged("Unit_Name_A");
                }
            }
        }
        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set
            {
                if (_UnitNameE != value)
                {
                    SendPropertyChanging();
                    _UnitNameE = (string)value;
                    SendPropertyChanged("Unit_Name_E");
                }
            }
        }
        public string Unit_Note
        {
            get { return _UnitNote; }
            set
            {
                if (_UnitNote != value)
                {
                    SendPropertyChanging();
                    _UnitNote = (string)value;
                    SendPropertyChanged("Unit_Note");
                }
            }
        }
        public int? Unit_Num
        {
            get { return ToolsShare.Nvl(_UnitNum, (int)0); }
            set
            {
                if (_UnitNum != value)
                {
                    SendPropertyChanging();
                    _UnitNum = (int?)value;
                    SendPropertyChanged("Unit_Num");
                }
            }
        }
        public double? Unit_Packet
        {
            // The getter passes the field and a 0.0 default to ToolsShare.Nvl. The setter compares
            // raw fields, so 0.0 assigned over a null field is treated as a change.
            get { return ToolsShare.Nvl(_UnitPacket, (double)0); }
            set
            {
                if (_UnitPacket != value)
                {
                    SendPropertyChanging();
                    _UnitPacket = (double?)value;
                    SendPropertyChanged("Unit_Packet");
                }
            }
        }
        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set
            {
                if (_LastModifiedDate != value)
                {
                    SendPropertyChanging();
                    _LastModifiedDate = (string)value;
                    SendPropertyChanged("Last_Modified_Date");
                }
            }
        }
        public string Unit_Key
        {
            get { return _UnitKey; }
            set
            {
                // Key comparison is ordinal and case-sensitive, so changing only the letter case
                // raises both events.
                if (_UnitKey != value)
                {
                    SendPropertyChanging();
                    _UnitKey = (string)value;
                    SendPropertyChanged("Unit_Key");
                }
            }
        }
        public double? Unit_Divide_By
        {
            // The setter accepts any value, including zero and negatives. The getter hands the
            // field and a zero default to ToolsShare.Nvl.
            get { return ToolsShare.Nvl(_UnitDivideBy, (double)0); }
            set
            {
                // Double comparison works on binary values. With 0.1 + 0.2 stored, assigning 0.3
                // compares unequal, so events fire even though the two look equal in decimal.
                if (_UnitDivideBy != value)
                {
                    SendPropertyChanging();
                    _UnitDivideBy = (double?)value;
                    SendPropertyChanged("Unit_Divide_By");
                }
            }
        }
        public int? Unit_Not_Active
        {
            // Unit_Not_Active and Enabled_Flag are stored separately, and neither setter adjusts
            // the other.
            get { return ToolsShare.Nvl(_UnitNotActive, (int)0); }
            set
            {
                if (_UnitNotActive != value)
                {
                    SendPropertyChanging();
                    _UnitNotActive = (int?)value;
                    SendPropertyChanged("Unit_Not_Active");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One static args object with an empty name is reused by every object of this class.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Fires only if a handler is attached, and always before the new value is written.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Fresh args on each call carry the exact name string that each setter passes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
