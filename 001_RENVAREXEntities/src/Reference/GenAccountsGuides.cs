/*
 * Holds one account-guide record: two account ids, a guide id and a percentage as decimal?, flags,
 * serials and a type as int?, and names and a creation date as strings. Every setter follows the
 * same steps when the new value differs from the backing field: raise PropertyChanging, write the
 * field, then raise PropertyChanged with the property name. The int? getters return what
 * ToolsShare.Nvl gives for the stored value and 0, while the decimal? and string getters return
 * the field exactly as stored. Setters always compare against the raw field, never against what
 * the getter returns.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.Reference
{
    public class GenAccountsGuides : INotifyPropertyChanged
    {
        private int? _AccGuideFlag;
        public int? Acc_Guide_Flag
        {
            // The setter tests _AccGuideFlag, not this getter's result, so when the field is null,
            // assigning 0 is still a change (null != 0) and raises both events.
            get { return ToolsShare.Nvl(this._AccGuideFlag, 0); }
            set
            {
                if ((this._AccGuideFlag != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideFlag = value;
                    this.SendPropertyChanged("Acc_Guide_Flag");
                }
            }
        }

        private decimal? _AccGuideId;
        public decimal? Acc_Guide_Id
        {
            get { return this._AccGuideId; }
            set
            {
                if ((this._AccGuideId != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideId = value;
                    this.SendPropertyChanged("Acc_Guide_Id");
                }
            }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return this._AccId; }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        private decimal? _AccId2;
        public decimal? Acc_Id2
        {
            get { return this._AccId2; }
            set
            {
                if ((this._AccId2 != value))
                {
                    this.SendPropertyChanging();
                    this._AccId2 = value;
                    this.SendPropertyChanged("Acc_Id2");
                }
            }
        }

        private decimal? _AccId2Percent;
        /// <summary>
        /// The setter accepts any decimal, including null, negatives or values above 100, because
        /// its only check is whether the value differs from the stored one.
        /// </summary>
        public decimal? Acc_Id2_Percent
        {
            get { return this._AccId2Percent; }
            set
            {
                if ((this._AccId2Percent != value))
                {
                    this.SendPropertyChanging();
                    this._AccId2Percent = value;
                    this.SendPropertyChanged("Acc_Id2_Percent");
                }
            }
        }

        private string _CreationDate;
        /// <summary>
        /// The creation date is kept as text with no parsing, so the same date written in another
        /// format, or an empty string replacing null, counts as a change and raises events.
        /// </summary>
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                // String != compares content ordinally, so two separately built strings with equal
                // text are treated as the same value and fire nothing.
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;
        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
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

        private int? _SymSerial;
        public int? Sym_Serial
        {
            // Same pattern as Acc_Guide_Flag: the read goes through ToolsShare.Nvl with 0, while
            // the change test uses the raw _SymSerial.
            get { return ToolsShare.Nvl(this._SymSerial, 0); }
            set
            {
                if ((this._SymSerial != value))
                {
                    this.SendPropertyChanging();
                    this._SymSerial = value;
                    this.SendPropertyChanged("Sym_Serial");
                }
            }
        }

        private int? _AccGuideType;
        public int? Acc_Guide_Type
        {
            // The type is a bare int? with no set of allowed values enforced here, so any integer
            // or null is stored and reported.
            get { return ToolsShare.Nvl(this._AccGuideType, 0); }
            set
            {
                if ((this._AccGuideType != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideType = value;
                    this.SendPropertyChanged("Acc_Guide_Type");
                }
            }
        }

        private string _AccGuideNameA;
        public string Acc_Guide_Name_A
        {
            get { return this._AccGuideNameA; }
            set
            {
                if ((this._AccGuideNameA != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideNameA = value;
                    this.SendPropertyChanged("Acc_Guide_Name_A");
                }
            }
        }

        private string _AccGuideNameE;
        public string Acc_Guide_Name_E
        {
            get { return this._AccGuideNameE; }
            set
            {
                if ((this._AccGuideNameE != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideNameE = value;
                    this.SendPropertyChanged("Acc_Guide_Name_E");
                }
            }
        }

        private int? _AccGuideSerial;
        public int? Acc_Guide_Serial
        {
            // Like the other int? getters, this passes the raw field and 0 to ToolsShare.Nvl, so
            // what a caller reads may differ from the null it stored.
            get { return ToolsShare.Nvl(this._AccGuideSerial, 0); }
            set
            {
                if ((this._AccGuideSerial != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideSerial = value;
                    this.SendPropertyChanged("Acc_Guide_Serial");
                }
            }
        }

        private int? _AccGuideNotActiveFlag;
        public int? Acc_Guide_Not_Active_Flag
        {
            // Nothing in this class ties this value to Enabled_Flag, so each is stored and
            // reported on its own, and callers must keep them consistent.
            get { return ToolsShare.Nvl(this._AccGuideNotActiveFlag, 0); }
            set
            {
                if ((this._AccGuideNotActiveFlag != value))
                {
                    this.SendPropertyChanging();
                    this._AccGuideNotActiveFlag = value;
                    this.SendPropertyChanged("Acc_Guide_Not_Active_Flag");
                }
            }
        }
        #region iNotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static, so every GenAccountsGuides instance hands the same empty-name args object to its
        /// PropertyChanging handlers.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Every setter calls this before it writes the field, and a subclass may override it to
        /// change or suppress the notice.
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
        /// <summary>
        /// Only INotifyPropertyChanged is in the base list, so PropertyChanged is reachable through
        /// the interface, while PropertyChanging can only be reached through the class type.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // The args carry the exact string passed by the setter, so renaming a property
                // without changing that literal breaks listeners that filter by name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion


    }


}
