/*
 * Holds one login record: a nullable decimal identifier, a name, a nullable int number and a
 * password string. Setters raise PropertyChanging, store and raise PropertyChanged only when the
 * value differs from the field. Login_Num reads through ToolsShare.Nvl with 0 rather than
 * returning its field.
 */
namespace RENVAREX.Entities.Shipping
{
    using System.ComponentModel;

    public class Login : INotifyPropertyChanged
    {
        private decimal? _LoginId;
        private string _LoginName;
        private int? _LoginNum;
        private string _LoginPassword;
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public decimal? Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                if (this._LoginId != value)
                {
                    this.SendPropertyChanging();
                    this._LoginId = value;
                    this.SendPropertyChanged("Login_Id");
                }
            }
        }

        public string Login_Name
        {
            get
            {
                return this._LoginName;
            }
            set
            {
                if (this._LoginName != value)
                {
                    this.SendPropertyChanging();
                    this._LoginName = value;
                    this.SendPropertyChanged("Login_Name");
                }
            }
        }

        public int? Login_Num
        {
            get
            {
                // The getter passes the raw field and 0 to ToolsShare.Nvl. The setter's change
                // test still compares against the raw field, not this result.
                return ToolsShare.Nvl(this._LoginNum, 0);
            }
            set
            {
                if (this._LoginNum != value)
                {
                    this.SendPropertyChanging();
                    this._LoginNum = value;
                    this.SendPropertyChanged("Login_Num");
                }
            }
        }

        /// <summary>
        /// Stored and returned exactly as given, and its changes are reported by name like any
        /// other property; this class applies no transformation to the text.
        /// </summary>
        public string Login_Password
        {
            get
            {
                return this._LoginPassword;
            }
            set
            {
                if (this._LoginPassword != value)
                {
                    this.SendPropertyChanging();
                    this._LoginPassword = value;
                    this.SendPropertyChanged("Login_Password");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
    }
}
