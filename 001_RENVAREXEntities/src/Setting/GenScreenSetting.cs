/*
 * Holds one screen-setting row in five private fields, each behind a public property. Every setter
 * follows the same sequence: compare the incoming value with the stored field, and only if they
 * differ raise PropertyChanging, assign the field, then raise PropertyChanged with the property's
 * own name. Subscribers to the two events are the only outside party involved.
 */
namespace RENVAREX.Entities.Setting
{
    using System;
    using System.ComponentModel;

    public class GenScreenSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// PropertyChanging is a plain public event, since the class lists only
        /// INotifyPropertyChanged, so listeners must subscribe through this type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static, so one args object with an empty property name is shared by every instance and
        /// every property; a PropertyChanging handler cannot tell from it which property is about
        /// to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        private Nullable<Decimal> _LogUserId;

        private string _ScrnSetFieldName;

        private Nullable<Int32> _ScrnSetFieldWidth;

        private Nullable<Decimal> _ScrnSetId;

        private string _ScrnSetScreenName;

        public Nullable<decimal> Log_User_Id
        {
            get
            {
                return this._LogUserId;
            }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and raises nothing.
                // Null to 5 differs, so it raises PropertyChanging with the empty name, stores 5,
                // then raises PropertyChanged with "Log_User_Id". Assigning 5 again raises
                // nothing.
                if ((this._LogUserId != value))
                {
                    SendPropertyChanging();
                    this._LogUserId = value;
                    SendPropertyChanged("Log_User_Id");
                }
            }
        }

        public string Scrn_Set_Field_Name
        {
            get
            {
                return this._ScrnSetFieldName;
            }
            set
            {
                if ((this._ScrnSetFieldName != value))
                {
                    SendPropertyChanging();
                    this._ScrnSetFieldName = value;
                    SendPropertyChanged("Scrn_Set_Field_Name");
                }
            }
        }

        public Nullable<int> Scrn_Set_Field_Width
        {
            get
            {
                // The getter passes the field through ToolsShare.Nvl with 0, while the setter's
                // check compares against the raw field rather than what the getter returns.
                return ToolsShare.Nvl(this._ScrnSetFieldWidth, (int)0);
            }
            set
            {
                if ((this._ScrnSetFieldWidth != value))
                {
                    SendPropertyChanging();
                    this._ScrnSetFieldWidth = value;
                    SendPropertyChanged("Scrn_Set_Field_Width");
                }
            }
        }

        public Nullable<decimal> Scrn_Set_Id
        {
            get
            {
                return this._ScrnSetId;
            }
            set
            {
                if ((this._ScrnSetId != value))
                {
                    SendPropertyChanging();
                    this._ScrnSetId = value;
                    SendPropertyChanged("Scrn_Set_Id");
                }
            }
        }

        public string Scrn_Set_Screen_Name
        {
            get
            {
                return this._ScrnSetScreenName;
            }
            set
            {
                if ((this._ScrnSetScreenName != value))
                {
                    SendPropertyChanging();
                    this._ScrnSetScreenName = value;
                    SendPropertyChanged("Scrn_Set_Screen_Name");
                }
            }
        }

        /// <summary>
        /// Runs before the field is written, so a handler that reads the property still sees the
        /// old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The literal each setter passes is the only name handlers receive, so it must match the
        /// property name; renaming a property means updating its string too.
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
