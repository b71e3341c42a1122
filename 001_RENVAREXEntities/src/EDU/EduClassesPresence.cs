/*
 * Holds one row of nullable decimal ids and two nullable integer flags, and tells listeners about
 * each real change of a value. Every setter follows the same path: it compares the new value with
 * the stored field, and only when they differ does it call SendPropertyChanging, store the value,
 * then call SendPropertyChanged with the property's name. The two flag getters pass their field
 * and 0 to ToolsShare.Nvl and return that result instead of the raw field. The id getters return
 * the field as stored, null included.
 */
using System;

namespace RENVAREX.Entities.EDU
{
    public class EduClassesPresence : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _ClsDaysId;
        private decimal? _ClsId;
        private Int32? _ClsPresenceFlag;
        private decimal? _ClsPresenceId;
        private decimal? _StdId;
        private decimal? _TchrId;
        private Int32? _ClsPayFlag;

        public decimal? Cls_Days_Id
        {
            get { return _ClsDaysId; }
            set
            {
                // This is a lifted decimal? comparison. Null against null counts as equal and
                // raises nothing, while null against 5 counts as a change. 1.0 against 1.00 is
                // also equal, so the older scale is kept and no event fires.
                if (_ClsDaysId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsDaysId = value;
                    this.SendPropertyChanged("Cls_Days_Id");
                }
            }
        }

        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set
            {
                if (_ClsId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsId = value;
                    this.SendPropertyChanged("Cls_Id");
                }
            }
        }

        public Int32? Cls_Presence_Flag
        {
            // The setter below compares against the raw field, not this Nvl result. Whether events
            // fire therefore depends on what was stored, which can differ from what this getter
            // returns.
            get { return ToolsShare.Nvl(_ClsPresenceFlag, 0); }
            set
            {
                if (_ClsPresenceFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPresenceFlag = value;
                    this.SendPropertyChanged("Cls_Presence_Flag");
                }
            }
        }

        public Int32? Cls_Pay_Flag
        {
            get { return ToolsShare.Nvl(_ClsPayFlag, 0); }
            set
            {
                if (_ClsPayFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPayFlag = value;
                    this.SendPropertyChanged("Cls_Pay_Flag");
                }
            }
        }

        public decimal? Cls_Presence_Id
        {
            get { return _ClsPresenceId; }
            set
            {
                if (_ClsPresenceId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPresenceId = value;
                    this.SendPropertyChanged("Cls_Presence_Id");
                }
            }
        }

        public decimal? Std_Id
        {
            get { return _StdId; }
            set
            {
                if (_StdId != value)
                {
                    this.SendPropertyChanging();
                    this._StdId = value;
                    this.SendPropertyChanged("Std_Id");
                }
            }
        }

        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set
            {
                if (_TchrId != value)
                {
                    this.SendPropertyChanging();
                    this._TchrId = value;
                    this.SendPropertyChanged("Tchr_Id");
                }
            }
        }

        /// <summary>
        /// One args object with an empty property name is shared by every instance and every
        /// property. PropertyChanging listeners therefore can't tell which property is about to
        /// change; only PropertyChanged carries the name.
        /// </summary>
        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
