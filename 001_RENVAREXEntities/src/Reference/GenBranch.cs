/*
 * Keeps nine branch values in nullable private fields and exposes each through a property whose
 * setter raises change notifications, so a bound view or other listener can follow edits. Each
 * setter runs the same sequence. It compares the incoming value with the stored field. Only when
 * they differ does it call SendPropertyChanging, store the value, then call SendPropertyChanged
 * with the property's name. Four getters pass their field to ToolsShare.Nvl with a zero argument,
 * and the rest return the field as stored. No constructor sets anything, so every field starts
 * null.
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
    // Class : GenBranch
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 16/03/2015 02:11:43
    // Description : Table "Gen_Branches" Bind to "GenBranches" Business Object
    // ======================================================================


    public class GenBranch : INotifyPropertyChanged
    {
        #region Parameterized Constructor

        #endregion

        #region Fields

        private decimal? _BrnchId;
        private string _BrnchNameA;
        private string _BrnchSymb;
        private decimal? _StorId;
        private string _BrnchNameE;
        private int? _BrnchNum;
        private int? _EnabledFlag;
        private string _CreationDate;
        private int? _BrnchDighitLen;
        /// <summary>
        /// Not a member of INotifyPropertyChanged, so listeners must hold a GenBranch reference to
        /// subscribe. It fires while the old value is still stored.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region PublicMethods


        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments, so a handler learns that
        /// some property is about to change but not which one. Because it is protected and virtual,
        /// a subclass override changes the behaviour of every setter at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {

                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds new arguments on each call, carrying the name passed in. That name must match the
        /// property exactly, since binding listeners match on it.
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
        /// <summary>
        /// One instance is shared by all GenBranch objects and all properties. It is created once
        /// when the type initializes, so raising PropertyChanging allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);


        public int? Brnch_Dighit_Len
        {
            get
            {
                // Passes the raw field and 0 to ToolsShare.Nvl and returns its result. The setter
                // still compares against the raw field, not against this result.
                return ToolsShare.Nvl(this._BrnchDighitLen, 0);
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and raises
                // nothing, while null against 0 counts as a change. So assigning 0 on a fresh
                // object fires both events and stores 0.
                if ((this._BrnchDighitLen != value))
                {
                    // If a PropertyChanging handler throws, the assignment below never happens and
                    // the field keeps its old value.
                    this.SendPropertyChanging();
                    this._BrnchDighitLen = value;
                    this.SendPropertyChanged("Brnch_Dighit_Len");
                }
            }
        }

        public decimal? Brnch_Id
        {
            get
            {
                // No Nvl here, so the identifier reads null until it is assigned.
                return this._BrnchId;
            }
            set
            {
                // Decimal equality ignores scale. With 5.0 stored, assigning 5.00 compares equal,
                // so no event fires and the stored value keeps its one-digit scale.
                if ((this._BrnchId != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
        }

        public string Brnch_Name_A
        {
            get
            {
                return this._BrnchNameA;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively, so "a" to "A" is a
                // change, and so is null to an empty string.
                if ((this._BrnchNameA != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchNameA = value;
                    this.SendPropertyChanged("Brnch_Name_A");
                }
            }
        }

        public string Brnch_Name_E
        {
            get
            {
                return this._BrnchNameE;
            }
            set
            {
                if ((this._BrnchNameE != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchNameE = value;
                    this.SendPropertyChanged("Brnch_Name_E");
                }
            }
        }

        public int? Brnch_Num
        {
            get
            {
                return ToolsShare.Nvl(this._BrnchNum, 0);
            }

            set
            {
                if ((this._BrnchNum != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchNum = value;
                    this.SendPropertyChanged("Brnch_Num");
                }
            }
        }

        public string Brnch_Symb
        {
            get
            {
                return this._BrnchSymb;
            }
            set
            {
                if ((this._BrnchSymb != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchSymb = value;
                    this.SendPropertyChanged("Brnch_Symb");
                }
            }
        }

        public string Creation_Date
        {
            get
            {
                // Kept as plain text; nothing here parses or validates the date.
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
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public decimal? Stor_Id
        {
            get
            {
                // The (decimal) cast makes the second argument a decimal, matching the decimal?
                // field, unlike the int 0 used by the int? getters.
                return ToolsShare.Nvl(this._StorId, (decimal)0);
            }
            set
            {
                if ((this._StorId != value))
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }

        #endregion



    }

}
