/*
 * Pairs an account id with a user id under a record id and a serial, and raises PropertyChanging
 * then PropertyChanged only when a setter receives a value different from the stored one.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenAccountsGuidesUser : INotifyPropertyChanged
    {
        private decimal _AccGuidesUserId;
        /// <summary>
        /// Unlike the other members, this id is a plain decimal, so a new instance starts at 0, and
        /// assigning 0 raises no events: only a different number does.
        /// </summary>
        public decimal Acc_Guides_User_Id
        {
            get { return this._AccGuidesUserId; }
            set
            {
                if ((this._AccGuidesUserId != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuidesUserId = value;
                    this.SendPropertyChanged("Acc_Guides_User_Id");
                }
            }
        }

        private int? _AccGuidesUserSymSerial;
        public int? Acc_Guides_User_Sym_Serial
        {
            // The read goes through ToolsShare.Nvl with 0, while the setter compares the raw
            // field, so assigning 0 over a null field counts as a change.
            get { return ToolsShare.Nvl(this._AccGuidesUserSymSerial, 0); }
            set
            {
                if ((this._AccGuidesUserSymSerial != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuidesUserSymSerial = value;
                    this.SendPropertyChanged("Acc_Guides_User_Sym_Serial");
                }
            }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return this._AccId; }
            set
            {
                // Lifted comparison on decimal?: setting null over null, or 5.0 over 5, fires
                // nothing and leaves the field untouched.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        private decimal? _UserId;
        public decimal? User_Id
        {
            get { return this._UserId; }
            set
            {
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("User_Id");
                }
            }
        }
        #region iNotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Shared by all instances, with an empty property name, so PropertyChanging handlers learn
        /// only that something on the object is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Called by every setter before the field is written; protected and virtual so a subclass
        /// can change that behaviour.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region iNotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // A new args object is built on each call with the setter's literal property name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion


    }


}
