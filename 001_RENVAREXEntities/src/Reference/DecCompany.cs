/*
 * Stores six values: a black-list flag, an id, a name, a number, an email and an enabled flag.
 * Each setter first tests the new value against its field with != and acts only on a difference.
 * It raises PropertyChanging, writes the field, then raises PropertyChanged with the property's
 * own name. The two integer flags are read through ToolsShare.Nvl with 0, while the other four
 * getters return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class DecCompany : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances, with an empty name. PropertyChanging handlers learn that the
        /// object will change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<int> _DecBlackList;
        private Nullable<decimal> _DecId;
        private string _DecName;
        private string _DecNum;
        private string _DecEmail;
        private Nullable<int> _EnabledFlag;
        /// <summary>
        /// The getter returns ToolsShare.Nvl of the field and 0, but the setter compares the raw
        /// field. The change test is therefore against the stored value, which need not equal what
        /// the getter handed out.
        /// </summary>
        public Nullable<int> Dec_Black_List
        {
            get
            {
                return ToolsShare.Nvl(this._DecBlackList, 0);
            }
            set
            {
                if ((this._DecBlackList != value))
                {
                    this.SendPropertyChanging();
                    this._DecBlackList = value;
                    this.SendPropertyChanged("Dec_Black_List");
                }
            }
        }
        /// <summary>
        /// Lifted nullable comparison: null over null is no change, while 0 over null is a change
        /// that raises both events.
        /// </summary>
        public Nullable<decimal> Dec_Id
        {
            get
            {
                return this._DecId;
            }
            set
            {
                if ((this._DecId != value))
                {
                    this.SendPropertyChanging();
                    this._DecId = value;
                    this.SendPropertyChanged("Dec_Id");
                }
            }
        }
        public string Dec_Name
        {
            get
            {
                return this._DecName;
            }
            set
            {
                if ((this._DecName != value))
                {
                    this.SendPropertyChanging();
                    this._DecName = value;
                    this.SendPropertyChanged("Dec_Name");
                }
            }
        }
        /// <summary>
        /// The email is stored exactly as given; no format check is made. Null over an empty string
        /// counts as a change.
        /// </summary>
        public string Dec_Email
        {
            get
            {
                return this._DecEmail;
            }
            set
            {
                if ((this._DecEmail != value))
                {
                    this.SendPropertyChanging();
                    this._DecEmail = value;
                    this.SendPropertyChanged("Dec_Email");
                }
            }
        }
        public string Dec_Num
        {
            get
            {
                return this._DecNum;
            }
            set
            {
                if ((this._DecNum != value))
                {
                    this.SendPropertyChanging();
                    this._DecNum = value;
                    this.SendPropertyChanged("Dec_Num");
                }
            }
        }
        /// <summary>
        /// Reads the same way as Dec_Black_List: the getter goes through ToolsShare.Nvl with 0, and
        /// the setter tests the raw field.
        /// </summary>
        public Nullable<int> Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag,0);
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before each write so handlers can read the old value. It does nothing without
        /// subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Skips the work when no handler is attached. Otherwise it builds a new args object with
        /// the name the setter passed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
