/*
 * Holds one record with a decimal id, two names, a number, a key, a creation date as text and an
 * enabled flag, each behind a property that announces real changes through PropertyChanging and
 * PropertyChanged. Setters compare with the backing field and do nothing on an equal value;
 * otherwise they raise PropertyChanging, assign, then raise PropertyChanged with the property's
 * name. Brnd_Num and Enabled_Flag read through ToolsShare.Nvl with 0; the rest return their fields
 * as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvBrands : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all instances; its empty name means PropertyChanging says only that some
        /// property will change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, since the event is then null.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        private System.Nullable<decimal> _BrndId;

        private string _BrndNameA;

        private string _BrndNameE;

        private System.Nullable<int> _BrndNum;
        
        private string _CreationDate;

        private System.Nullable<int> _EnabledFlag;

        private string _BrndKey;

        public System.Nullable<decimal> Brnd_Id
        {
            get
            {
                // Returned raw, so an unassigned id reads null; assigning null to it then raises
                // nothing because two nulls compare equal.
                return this._BrndId;
            }
            set
            {
                if ((this._BrndId != value))
                {
                    this.SendPropertyChanging();
                    this._BrndId = value;
                    this.SendPropertyChanged("Brnd_Id");
                }
            }
        }

        public string Brnd_Name_A
        {
            get
            {
                return this._BrndNameA;
            }
            set
            {
                if ((this._BrndNameA != value))
                {
                    this.SendPropertyChanging();
                    this._BrndNameA = value;
                    this.SendPropertyChanged("Brnd_Name_A");
                }
            }
        }

        public string Brnd_Name_E
        {
            get
            {
                return this._BrndNameE;
            }
            set
            {
                if ((this._BrndNameE != value))
                {
                    this.SendPropertyChanging();
                    this._BrndNameE = value;
                    this.SendPropertyChanged("Brnd_Name_E");
                }
            }
        }

        public System.Nullable<int> Brnd_Num
        {
            get
            {
                // The setter compares the raw _BrndNum, so a null-to-0 assignment is announced
                // even though reads are routed through Nvl.
                return ToolsShare.Nvl(this._BrndNum, 0);
            }
            set
            {
                if ((this._BrndNum != value))
                {
                    this.SendPropertyChanging();
                    this._BrndNum = value;
                    this.SendPropertyChanged("Brnd_Num");
                }
            }
        }

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public string Brnd_Key
        {
            get
            {
                return this._BrndKey;
            }
            set
            {
                // Ordinal string comparison: keys differing only in case are stored and announced
                // as different.
                if ((this._BrndKey != value))
                {
                    this.SendPropertyChanging();
                    this._BrndKey = value;
                    this.SendPropertyChanged("Brnd_Key");
                }
            }
        }
        public System.Nullable<int> Enabled_Flag
        {
            get
            {
                // Same Nvl read as Brnd_Num; an equal write, such as setting 1 when 1 is stored,
                // returns without raising either event.
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set
            {
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }
    }
}
