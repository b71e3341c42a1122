/*
 * Holds one user-setting definition: an id, a field name, two description strings, and integer
 * creation-date and enabled values. Every setter returns without effect when the value equals the
 * stored field. Otherwise it raises PropertyChanging with a shared empty-name args object, writes
 * the field and raises PropertyChanged naming the property. The two int? properties read back
 * through ToolsShare.Nvl with 0, while the rest return their fields directly.
 */
namespace RENVAREX.Entities.Setting
{
    using System;
    using System.ComponentModel;

    public class GenSettingUserDeffintion : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static and shared across all instances and properties, carrying an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Creation_Date is an int? here, while GenSpecialSetting and GenYears store their
        /// Creation_Date as a string.
        /// </summary>
        private Nullable<Int32> _CreationDate;

        private Nullable<Int32> _EnabledFlag;

        private string _SetUserDefFieldDescriptionA;

        private string _SetUserDefFieldDescriptionE;

        private string _SetUserDefFieldName;

        /// <summary>
        /// Non-nullable, so it starts at 0; assigning 0 to a fresh instance matches the field and
        /// raises no events.
        /// </summary>
        private decimal _SetUserDefId;

        public Nullable<int> Creation_Date
        {
            get
            {
                // Returned through ToolsShare.Nvl with 0; the setter below still compares and
                // stores the raw nullable field.
                return ToolsShare.Nvl(this._CreationDate, (int)0);
            }
            set
            {
                // Lifted comparison: 3 to null differs and raises both events, while null to null
                // raises none.
                if ((this._CreationDate != value))
                {
                    SendPropertyChanging();
                    this._CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public Nullable<int> Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag, (int)0);
            }
            set
            {
                if ((this._EnabledFlag != value))
                {
                    SendPropertyChanging();
                    this._EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public string Set_User_Def_Field_Description_A
        {
            get
            {
                return this._SetUserDefFieldDescriptionA;
            }
            set
            {
                // Description_A and Description_E are independent fields, and setting one neither
                // touches nor notifies the other.
                if ((this._SetUserDefFieldDescriptionA != value))
                {
                    SendPropertyChanging();
                    this._SetUserDefFieldDescriptionA = value;
                    SendPropertyChanged("Set_User_Def_Field_Description_A");
                }
            }
        }

        public string Set_User_Def_Field_Description_E
        {
            get
            {
                return this._SetUserDefFieldDescriptionE;
            }
            set
            {
                if ((this._SetUserDefFieldDescriptionE != value))
                {
                    SendPropertyChanging();
                    this._SetUserDefFieldDescriptionE = value;
                    SendPropertyChanged("Set_User_Def_Field_Description_E");
                }
            }
        }

        public string Set_User_Def_Field_Name
        {
            get
            {
                return this._SetUserDefFieldName;
            }
            set
            {
                if ((this._SetUserDefFieldName != value))
                {
                    SendPropertyChanging();
                    this._SetUserDefFieldName = value;
                    SendPropertyChanged("Set_User_Def_Field_Name");
                }
            }
        }

        public decimal Set_User_Def_Id
        {
            get
            {
                return this._SetUserDefId;
            }
            set
            {
                // Plain decimal equality, so 1.0m and 1m compare equal and raise nothing.
                if ((this._SetUserDefId != value))
                {
                    SendPropertyChanging();
                    this._SetUserDefId = value;
                    SendPropertyChanged("Set_User_Def_Id");
                }
            }
        }

        /// <summary>
        /// Virtual, so a subclass can override it to intercept or suppress the pre-change
        /// notification for every property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
