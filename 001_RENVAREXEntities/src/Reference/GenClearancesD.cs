/*
 * Carries one detail line for a clearance: a Clr_Id of the same type as GenClearances.Clr_Id, its
 * own Clrd_Id, two names, a number and a phone value, all behind change-notifying properties.
 * Setters do nothing on an equal value. Otherwise they announce the change, write the field, and
 * announce it again with the property name. The number getter alone goes through ToolsShare.Nvl.
 */
namespace RENVAREX.Entities.Reference
{
    #region
    using RENVAREX.Entities;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    #endregion
	
	

    // ======================================================================
    // Class : GenClearancesD
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 09/04/2015 09:39:52
    // Description : Table "Gen_Clearances_Detail" Bind to accounts Business Object
    // ======================================================================

    public class GenClearancesD : INotifyPropertyChanged
    {
        #region Queries

        #endregion
        #region Fields
        /// <summary>
        /// Nothing here checks this identifier against any GenClearances object; the value is
        /// stored as given.
        /// </summary>
        private decimal? _ClrId;
        private decimal? _ClrdId;
        private string _ClrdNameA;
        private string _ClrdNameE;
        private int? _ClrdNum;
        private string _ClrdPhon1;
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region PublicMethods


        /// <summary>
        /// Called before the field write in each setter, with an empty property name in the
        /// arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
               
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // Receives the literal from the calling setter, so the event reports "Clrd_Num"
                // when the number changes.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

        #region Public Properties
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public decimal? Clr_Id
        {
            get
            {
                return this._ClrId;
            }
            set
            {
                // Changing Clr_Id is a plain field change: both events fire, and no other field in
                // the object is touched.
                if ((this._ClrId != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrId = value;
                    this.SendPropertyChanged("Clr_Id");

                }
            }
        }

        public decimal? Clrd_Id
        {
            get
            {
                return this._ClrdId;
            }
            set
            {
                if ((this._ClrdId != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrdId = value;
                    this.SendPropertyChanged("Clrd_Id");

                }
            }
        }

        public string Clrd_Name_A
        {
            get
            {
                return this._ClrdNameA;
            }
            set
            {
                if ((this._ClrdNameA != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrdNameA = value;
                    this.SendPropertyChanged("Clrd_Name_A");

                }
            }
        }

        public string Clrd_Name_E
        {
            get
            {
                return this._ClrdNameE;
            }
            set
            {
                if ((this._ClrdNameE != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrdNameE = value;
                    this.SendPropertyChanged("Clrd_Name_E");

                }
            }
        }

        public int? Clrd_Num
        {
            get
            {
                // Passes the field and 0 to ToolsShare.Nvl. Assigning 0 while the field is null
                // still registers as a change in the setter.
                return ToolsShare.Nvl(this._ClrdNum, 0);
            }
            set
            {
                if ((this._ClrdNum != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrdNum = value;
                    this.SendPropertyChanged("Clrd_Num");

                }
            }
        }

        public string Clrd_Phon1
        {
            get
            {
                return this._ClrdPhon1;
            }
            set
            {
                // Ordinal string comparison: "123" and "123 " differ, so a trailing space alone
                // triggers notifications.
                if ((this._ClrdPhon1 != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrdPhon1 = value;
                    this.SendPropertyChanged("Clrd_Phon1");

                }
            }
        }

        #endregion

    }

}
