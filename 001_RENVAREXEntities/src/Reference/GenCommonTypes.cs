/*
 * Models one entry of a type list: a nullable id, a name, a number, a creation timestamp string
 * and an enabled flag. Each setter compares the incoming value with its field. Only when they
 * differ does it raise PropertyChanging with a shared empty-name args object, assign, and then
 * raise PropertyChanged naming the property. Com_Type_Num and Enabled_Flag read through
 * ToolsShare.Nvl with a default of 0, while their setters still compare the raw nullable field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenCommonTypes : INotifyPropertyChanged
    {
        /// <summary>
        /// This is static and reused by every instance, so no allocation happens per change, but
        /// PropertyChanging never identifies a property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _ComTypeId;

        private string _ComTypeName;

        private int? _ComTypeNum;

        private string _CreationDate;

        private int? _EnabledFlag;

        public decimal? Com_Type_Id
        {
            get
            {
                return this._ComTypeId;
            }
            set
            {
                if ((this._ComTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._ComTypeId = value;
                    this.SendPropertyChanged("Com_Type_Id");
                }
            }
        }

        public string Com_Type_Name
        {
            get
            {
                return this._ComTypeName;
            }
            set
            {
                if ((this._ComTypeName != value))
                {
                    this.SendPropertyChanging();
                    this._ComTypeName = value;
                    this.SendPropertyChanged("Com_Type_Name");
                }
            }
        }

        public int? Com_Type_Num
        {
            get
            {
                // The value read here comes from ToolsShare.Nvl with 0. Assigning null when the
                // field is already null raises nothing, whatever this getter reports.
                return ToolsShare.Nvl(this._ComTypeNum, 0);
            }
            set
            {
                // This is a lifted comparison: null versus 3 differs and raises events, and 3
                // versus 3 does not.
                if ((this._ComTypeNum != value))
                {
                    this.SendPropertyChanging();
                    this._ComTypeNum = value;
                    this.SendPropertyChanged("Com_Type_Num");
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
                // Like the number property above, the enabled flag reads through ToolsShare.Nvl
                // with 0 as the fallback.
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // Because no subscriber means a null event field, this guard is what lets setters
                // run on an object nobody listens to.
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
