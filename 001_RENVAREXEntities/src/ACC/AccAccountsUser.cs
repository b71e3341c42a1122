/*
 * Holds a non-nullable id, nullable account and user ids, a type string, a string amount and two
 * double amounts as change-notifying properties. A setter compares the new value with its field
 * and returns silently when they are equal. Otherwise it raises PropertyChanging, stores the value
 * and raises PropertyChanged with the property's name. The From and To amounts are read through
 * ToolsShare.Nvl with a default of 0d.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAccountsUser : INotifyPropertyChanged
    {
        #region Properties

        private decimal? _AccId;

        private string _AccUserAmount;

        private double? _AccUserFromAmount;

        private decimal _AccUserId;

        private double? _AccUserToAmount;

        private string _AccUserType;

        private decimal? _UserId;

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public string Acc_User_Amount
        {
            get { return _AccUserAmount; }
            set
            {
                // Acc_User_Amount is a string, unlike the two double amount fields. It is stored
                // exactly as given, with no numeric conversion or comparison against them.
                if (_AccUserAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccUserAmount = value;
                    this.SendPropertyChanged("Acc_User_Amount");
                }
            }
        }

        public double? Acc_User_From_Amount
        {
            // From and To are stored separately, with no check that From is at most To. For
            // example, an instance with From 500 and To 100 is accepted as it is.
            get { return ToolsShare.Nvl(this._AccUserFromAmount, 0d); }
            set
            {
                if (this._AccUserFromAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccUserFromAmount = value;
                    this.SendPropertyChanged("Acc_User_From_Amount");
                }
            }
        }

        public decimal Acc_User_Id
        {
            get { return _AccUserId; }
            set
            {
                // A non-nullable decimal, so it defaults to 0. Decimal equality ignores scale, so
                // 5 and 5.00 count as the same value here.
                if (_AccUserId != value)
                {
                    this.SendPropertyChanging();
                    this._AccUserId = value;
                    this.SendPropertyChanged("Acc_User_Id");
                }
            }
        }

        public double? Acc_User_To_Amount
        {
            get { return ToolsShare.Nvl(this._AccUserToAmount, 0d); }
            set
            {
                if (this._AccUserToAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccUserToAmount = value;
                    this.SendPropertyChanged("Acc_User_To_Amount");
                }
            }
        }

        public string Acc_User_Type
        {
            get { return _AccUserType; }
            set
            {
                // Null and an empty string compare unequal here, so changing one to the other
                // raises both events.
                if (_AccUserType != value)
                {
                    this.SendPropertyChanging();
                    this._AccUserType = value;
                    this.SendPropertyChanged("Acc_User_Type");
                }
            }
        }

        public decimal? User_Id
        {
            get { return _UserId; }
            set
            {
                if (this._UserId != value)
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("User_Id");
                }
            }
        }

        #endregion Properties

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by setters before they assign, using the shared emptychanging args, which carry
        /// no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (null != this.PropertyChanging)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called by setters after they assign. The name argument is the literal from each setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Created once for the type and reused by every instance of AccAccountsUser.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
