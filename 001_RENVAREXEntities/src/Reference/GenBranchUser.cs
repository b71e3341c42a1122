/*
 * Holds three decimal identifiers that pair a branch with a user. Each sits behind a property that
 * raises PropertyChanging and PropertyChanged only when the assigned value differs from the stored
 * one. None of the getters transform their field, so a value never set reads back as null.
 * Notifications go out in a fixed order: the changing event, then the assignment, then the changed
 * event naming the property.
 */
namespace RENVAREX.Entities.Reference
{
    using RENVAREX.Entities;
    #region

    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    #endregion


    // ======================================================================
    // Class : GenBranchUser
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 16/03/2015 02:38:35
    // Description : Table "Gen_Branches_Users" Bind to "GenBranchesUsers" Business Object
    // ======================================================================


    public class GenBranchUser : INotifyPropertyChanged
    {
        #region Queries

        #endregion
        #region Fields

        private decimal? _BrnchId;
        private decimal? _BrnchUserId;
        private decimal? _UserId;
        /// <summary>
        /// Declared alongside the interface's PropertyChanged but not required by it. Its handlers
        /// run while the old identifier is still stored.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region PublicMethods


        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {

                // Passes the static empty-name arguments, so a handler cannot tell which of the
                // three identifiers is changing.
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        #region Public Properties
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);


        public decimal? Brnch_Id
        {
            get
            {
                return this._BrnchId;
            }
            set
            {
                // With 7 stored, assigning 7.00 compares equal under decimal equality and raises
                // nothing. Assigning null where 7 is stored counts as a change and fires both
                // events.
                if ((this._BrnchId != value))
                {

                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");

                }
            }
        }

        public decimal? Brnch_User_Id
        {
            get
            {
                return this._BrnchUserId;
            }
            set
            {
                if ((this._BrnchUserId != value))
                {

                    this.SendPropertyChanging();
                    this._BrnchUserId = value;
                    this.SendPropertyChanged("Brnch_User_Id");

                }
            }
        }

        public decimal? User_Id
        {
            get
            {
                return this._UserId;
            }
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

        #endregion

    }

}
