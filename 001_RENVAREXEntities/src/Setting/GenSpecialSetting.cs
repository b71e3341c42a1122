/*
 * Holds one special-setting row: an id, field name, two descriptions, main, number and value
 * strings, a user value, a string creation date and two integer flags. Each property setter
 * compares the new value with its own field and, only on a difference, raises PropertyChanging
 * with a shared empty-name args object, stores the value and raises PropertyChanged with the
 * property's name. The integer flags read back through ToolsShare.Nvl with 0; all other getters
 * return the field as stored.
 */
namespace RENVAREX.Entities.Setting
{
    using System;
    using System.ComponentModel;

    public class GenSpecialSetting : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A single static instance with an empty name, shared by every property of every object.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Stored as a string, so the setter compares text: "2020-01-01" and "2020-1-1" count as
        /// different values and raise events.
        /// </summary>
        private string _CreationDate;

        private Nullable<Int32> _EnabledFlag;

        /// <summary>
        /// Enabled_Flag and Spcl_Set_Enabled_Flag have separate fields and notifications; setting
        /// one never changes or announces the other.
        /// </summary>
        private Nullable<Int32> _SpclSetEnabledFlag;

        private string _SpclSetFieldDescriptionA;

        private string _SpclSetFieldDescriptionE;

        private string _SpclSetFieldName;

        private Nullable<Decimal> _SpclSetId;

        private string _SpclSetMain;

        /// <summary>
        /// Spcl_Set_Num is a string, so "01" and "1" compare unequal and either assignment after
        /// the other raises both events.
        /// </summary>
        private string _SpclSetNum;

        private string _SpclSetValue;

        /// <summary>
        /// Set_User_Value is its own field here, and nothing in this class copies it to or from
        /// Spcl_Set_Value.
        /// </summary>
        private string _SetUserValue;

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
                // The getter applies ToolsShare.Nvl with 0 to the field, whereas the setter's
                // comparison uses the raw field.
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

        public Nullable<int> Spcl_Set_Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._SpclSetEnabledFlag, (int)0);
            }
            set
            {
                // Lifted comparison: null to 1 differs and fires both events, while 1 to 1 fires
                // none.
                if ((this._SpclSetEnabledFlag != value))
                {
                    SendPropertyChanging();
                    this._SpclSetEnabledFlag = value;
                    SendPropertyChanged("Spcl_Set_Enabled_Flag");
                }
            }
        }

        public string Spcl_Set_Field_Description_A
        {
            get
            {
                return this._SpclSetFieldDescriptionA;
            }
            set
            {
                if ((this._SpclSetFieldDescriptionA != value))
                {
                    SendPropertyChanging();
                    this._SpclSetFieldDescriptionA = value;
                    SendPropertyChanged("Spcl_Set_Field_Description_A");
                }
            }
        }

        public string Spcl_Set_Field_Description_E
        {
            get
            {
                return this._SpclSetFieldDescriptionE;
            }
            set
            {
                if ((this._SpclSetFieldDescriptionE != value))
                {
                    SendPropertyChanging();
                    this._SpclSetFieldDescriptionE = value;
                    SendPropertyChanged("Spcl_Set_Field_Description_E");
                }
            }
        }

        public string Spcl_Set_Field_Name
        {
            get
            {
                return this._SpclSetFieldName;
            }
            set
            {
                if ((this._SpclSetFieldName != value))
                {
                    SendPropertyChanging();
                    this._SpclSetFieldName = value;
                    SendPropertyChanged("Spcl_Set_Field_Name");
                }
            }
        }

        public Nullable<decimal> Spcl_Set_Id
        {
            get
            {
                return this._SpclSetId;
            }
            set
            {
                // Spcl_Set_Id has no Nvl wrapper, so its getter can return null.
                if ((this._SpclSetId != value))
                {
                    SendPropertyChanging();
                    this._SpclSetId = value;
                    SendPropertyChanged("Spcl_Set_Id");
                }
            }
        }

        public string Spcl_Set_Main
        {
            get
            {
                return this._SpclSetMain;
            }
            set
            {
                if ((this._SpclSetMain != value))
                {
                    SendPropertyChanging();
                    this._SpclSetMain = value;
                    SendPropertyChanged("Spcl_Set_Main");
                }
            }
        }

        public string Spcl_Set_Num
        {
            get
            {
                return this._SpclSetNum;
            }
            set
            {
                if ((this._SpclSetNum != value))
                {
                    SendPropertyChanging();
                    this._SpclSetNum = value;
                    SendPropertyChanged("Spcl_Set_Num");
                }
            }
        }

        public string Spcl_Set_Value
        {
            get
            {
                return this._SpclSetValue;
            }
            set
            {
                // String equality by content: the same text in a new instance raises nothing,
                // while null to empty string raises both events.
                if ((this._SpclSetValue != value))
                {
                    SendPropertyChanging();
                    this._SpclSetValue = value;
                    SendPropertyChanged("Spcl_Set_Value");
                }
            }
        }

        public string Set_User_Value
        {
            get
            {
                return this._SetUserValue;
            }
            set
            {
                if ((this._SetUserValue != value))
                {
                    SendPropertyChanging();
                    this._SetUserValue = value;
                    SendPropertyChanged("Set_User_Value");
                }
            }
        }

        /// <summary>
        /// Called before the assignment, so a handler reading the property sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the assignment with the property name literal, which must stay in step with
        /// the property's actual name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
