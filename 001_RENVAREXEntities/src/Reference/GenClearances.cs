/*
 * Represents one clearance entry with names, a number, an address, one phone value and an account
 * identifier, each held in a nullable field behind a notifying property. Setters raise
 * PropertyChanging, store the value, then raise PropertyChanged carrying the property name, but
 * only when the new value is unequal to the stored one. Only the number getter goes through
 * ToolsShare.Nvl. The account and clearance identifiers and all strings come back exactly as
 * stored, null included.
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
    // Class : GenClearances
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 09/04/2015 10:24:24
    // Description : Table "Gen_Clearances" Bind to accounts Business Object
    // ======================================================================

    public class GenClearances : INotifyPropertyChanged
    {
        #region Queries

        #endregion
        #region Fields
        private string _ClrAddress;
        private decimal? _ClrId;
        private string _ClrNameA;
        private string _ClrNameE;
        private int? _ClrNum;
        private string _ClrPhon1;
        /// <summary>
        /// Declared last but exposed through the second property; field order has no effect on
        /// behaviour.
        /// </summary>
        private decimal? _AccId;
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region PublicMethods


        /// <summary>
        /// Shared by all seven setters, and it always passes the same empty-name arguments.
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
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Created once for the type and reused by every instance and every setter.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public string Clr_Address
        {
            get
            {
                return this._ClrAddress;
            }
            set
            {
                // Address text compares by content. Replacing an address with an equal string
                // raises nothing, but changing only the case of one letter does.
                if ((this._ClrAddress != value))
                {
                     
                    this.SendPropertyChanging();
                    this._ClrAddress = value;
                    this.SendPropertyChanged("Clr_Address");

                }
            }
        }

        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // Assigning null to clear the account identifier counts as a change when a value
                // is stored, so both events fire.
                if ((this._AccId != value))
                {
                 
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");

                }
            }
        }

        public decimal? Clr_Id
        {
            get
            {
                return this._ClrId;
            }
            set
            {
                if ((this._ClrId != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrId = value;
                    this.SendPropertyChanged("Clr_Id");

                }
            }
        }

        public string Clr_Name_A
        {
            get
            {
                return this._ClrNameA;
            }
            set
            {
                if ((this._ClrNameA != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrNameA = value;
                    this.SendPropertyChanged("Clr_Name_A");

                }
            }
        }

        public string Clr_Name_E
        {
            get
            {
                return this._ClrNameE;
            }
            set
            {
                if ((this._ClrNameE != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrNameE = value;
                    this.SendPropertyChanged("Clr_Name_E");

                }
            }
        }

        public int? Clr_Num
        {
            get
            {
                // Returns the result of ToolsShare.Nvl over the field with int 0. The setter below
                // compares against the unprocessed field.
                return ToolsShare.Nvl(this._ClrNum, 0);
            }
            set
            {
                if ((this._ClrNum != value))
                {
                    
                    this.SendPropertyChanging();
                    this._ClrNum = value;
                    this.SendPropertyChanged("Clr_Num");

                }
            }
        }

        public string Clr_Phon1
        {
            get
            {
                return this._ClrPhon1;
            }
            set
            {
                // No format or length check, so any string, empty or null, is accepted as the
                // phone value.
                if ((this._ClrPhon1 != value))
                {
                 
                    this.SendPropertyChanging();
                    this._ClrPhon1 = value;
                    this.SendPropertyChanged("Clr_Phon1");

                }
            }
        }

        #endregion

    }

}
