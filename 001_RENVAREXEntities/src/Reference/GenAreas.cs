/*
 * Describes one area, linked through Cty_Id, with nullable decimal ids, an int? number and enabled
 * flag, and string names and creation date. The int? getters return ToolsShare.Nvl of the stored
 * value and 0, while the other getters return the field as stored. Each setter raises
 * PropertyChanging, writes the field, and raises PropertyChanged with the property name, but only
 * when the new value differs from the raw field.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.Reference
{
    public class GenAreas : INotifyPropertyChanged
    {
        private decimal? _AreaId;
        public decimal? Area_Id
        {
            // Returned raw, so a new instance reports null here until an id is assigned.
            get { return this._AreaId; }
            set
            {
                if ((this._AreaId != value))
                {
                    this.SendPropertyChanging();
                    this._AreaId = value;
                    this.SendPropertyChanged("Area_Id");
                }
            }
        }

        private string _AreaNameA;
        public string Area_Name_A
        {
            get { return this._AreaNameA; }
            set
            {
                if ((this._AreaNameA != value))
                {
                    this.SendPropertyChanging();
                    this._AreaNameA = value;
                    this.SendPropertyChanged("Area_Name_A");
                }
            }
        }

        private string _AreaNameE;
        public string Area_Name_E
        {
            get { return this._AreaNameE; }
            set
            {
                if ((this._AreaNameE != value))
                {
                    this.SendPropertyChanging();
                    this._AreaNameE = value;
                    this.SendPropertyChanged("Area_Name_E");
                }
            }
        }

        private int? _AreaNum;
        public int? Area_Num
        {
            // The read goes through ToolsShare.Nvl with 0, but the setter tests _AreaNum itself,
            // so a null field and an assigned 0 are different values to the setter.
            get { return ToolsShare.Nvl(this._AreaNum, 0); }
            set
            {
                if ((this._AreaNum != value))
                {
                    this.SendPropertyChanging();
                    this._AreaNum = value;
                    this.SendPropertyChanged("Area_Num");
                }
            }
        }

        private string _CreationDate;
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                // The creation date is plain text with no parsing; any string differing ordinally
                // from the stored one, including "" over null, raises both events.
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private decimal? _CtyId;
        /// <summary>
        /// Cty_Id is just a stored number: nothing here checks that it refers to an existing
        /// record, and changing it raises the usual two events.
        /// </summary>
        public decimal? Cty_Id
        {
            get { return this._CtyId; }
            set
            {
                if ((this._CtyId != value))
                {
                    this.SendPropertyChanging();
                    this._CtyId = value;
                    this.SendPropertyChanged("Cty_Id");
                }
            }
        }

        private int? _EnabledFlag;
        public int? Enabled_Flag
        {
            // Same read pattern as Area_Num; the setter's comparison uses the raw _EnabledFlag.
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
        #region iNotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One args object with an empty name, shared by all GenAreas instances.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Every setter calls this before writing, and subclasses may override it.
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
                // The setter's name string is passed through unchanged in a fresh args object.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
