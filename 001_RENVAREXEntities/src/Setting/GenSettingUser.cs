/*
 * Holds one user-setting row: a definition field name, two nullable decimal ids and a string
 * value. Each sits behind a property whose setter acts only when the new value differs from the
 * stored one. In that case it raises PropertyChanging with an empty name, stores the value, then
 * raises PropertyChanged with the property name.
 */
namespace RENVAREX.Entities.Setting
{
    using System;
    using System.ComponentModel;

    public class GenSettingUser : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One static args object with an empty name, reused for every property of every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        private string _SetUserDefFieldName;

        private Nullable<Decimal> _SetUserId;

        private string _SetUserValue;

        private Nullable<Decimal> _UserId;

        public string Set_User_Def_Field_Name
        {
            get
            {
                return this._SetUserDefFieldName;
            }
            set
            {
                // String != compares contents, so assigning a different string instance with the
                // same text raises no events. Going from null to an empty string does count as a
                // change.
                if ((this._SetUserDefFieldName != value))
                {
                    SendPropertyChanging();
                    this._SetUserDefFieldName = value;
                    SendPropertyChanged("Set_User_Def_Field_Name");
                }
            }
        }

        public Nullable<decimal> Set_User_Id
        {
            get
            {
                return this._SetUserId;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so clearing an already-null
                // id raises nothing.
                if ((this._SetUserId != value))
                {
                    SendPropertyChanging();
                    this._SetUserId = value;
                    SendPropertyChanged("Set_User_Id");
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

        public Nullable<decimal> User_Id
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if ((this._UserId != value))
                {
                    SendPropertyChanging();
                    this._UserId = value;
                    SendPropertyChanged("User_Id");
                }
            }
        }

        /// <summary>
        /// Invoked before assignment, so handlers observe the previous value; with no subscribers
        /// it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Invoked after assignment, so handlers reading the property see the new value; a new args
        /// object is created only when someone is subscribed.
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
