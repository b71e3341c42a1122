/*
 * Holds a cheque drawer record of seven nullable values and raises notifications whenever a setter
 * stores a different value. Listeners on PropertyChanging learn that an edit is coming but get an
 * empty property name. Listeners on PropertyChanged receive the property's name after the field is
 * written. The number and enabled-flag getters hand their field to ToolsShare.Nvl with 0. The
 * identifier, the names and both date strings are returned unchanged.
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
    // Class : GenChequesDrawers
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 05/03/2015 00:17:59
    // Description : Table "Gen_Cheques_Drawers" Bind to "GenChequesDrawers" Business Object
    // ======================================================================


    public class GenChequesDrawers : INotifyPropertyChanged
    {
        #region Class Attributes
        private decimal? _ChqDrawerId;
        private string _ChqDrawerNameA;
        private string _ChqDrawerNameE;
        private int? _ChqDrawerNum;
        private int? _EnabledFlag;
        private string _CreationDate;
        private string _LastModifiedDate;
        /// <summary>
        /// Not part of the implemented interface, so callers subscribe through the concrete type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region PublicMethods


        /// <summary>
        /// The null check matters: raising an event with no handlers attached would invoke a null
        /// delegate.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {

                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Each call builds new PropertyChangedEventArgs. A subclass override still receives the
        /// exact name literal from the setter.
        /// </summary>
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


        public decimal? Chq_Drawer_Id
        {
            get
            {
                return this._ChqDrawerId;
            }
            set
            {
                // Assigning the same identifier again returns without raising any event.
                if ((this._ChqDrawerId != value))
                {
                    this.SendPropertyChanging();
                    this._ChqDrawerId = value;
                    this.SendPropertyChanged("Chq_Drawer_Id");
                }
            }
        }

        public string Chq_Drawer_Name_A
        {
            get
            {
                return this._ChqDrawerNameA;
            }
            set
            {
                if ((this._ChqDrawerNameA != value))
                {
                    this.SendPropertyChanging();
                    this._ChqDrawerNameA = value;
                    this.SendPropertyChanged("Chq_Drawer_Name_A");
                }
            }
        }

        public string Chq_Drawer_Name_E
        {
            get
            {
                return this._ChqDrawerNameE;
            }
            set
            {
                if ((this._ChqDrawerNameE != value))
                {
                    this.SendPropertyChanging();
                    this._ChqDrawerNameE = value;
                    this.SendPropertyChanged("Chq_Drawer_Name_E");
                }
            }
        }

        public int? Chq_Drawer_Num
        {
            get
            {
                return ToolsShare.Nvl(this._ChqDrawerNum, 0);
            }
            set
            {
                // A stored 3 and an incoming 3 compare equal. A stored null and an incoming 3
                // differ, so the first non-null assignment fires both events.
                if ((this._ChqDrawerNum != value))
                {
                    this.SendPropertyChanging();
                    this._ChqDrawerNum = value;
                    this.SendPropertyChanged("Chq_Drawer_Num");
                }
            }
        }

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
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public int? Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set
            {
                // Any int is accepted; nothing restricts the flag to particular values.
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public string Last_Modified_Date
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                if ((this._LastModifiedDate != value))
                {
                    // Like Creation_Date, this date is free text with no parsing, and it changes
                    // only when a caller sets it.
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }

        #endregion

    }

}
