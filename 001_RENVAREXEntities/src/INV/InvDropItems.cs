/*
 * Carries a drop-items record made of an id, a number, and several dates held as plain strings,
 * including two from/to pairs. Every setter follows the same guarded sequence: compare with the
 * stored field, and on a difference raise PropertyChanging, store the value, then raise
 * PropertyChanged naming the property. Only Drop_Itm_Num is read through ToolsShare.Nvl. The
 * string and id properties return exactly what was stored, null included.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvDropItems : INotifyPropertyChanged
    {
        /// <summary>
        /// Static and shared by all instances, so every PropertyChanging raise sends the same empty
        /// property name whichever property is changing.
        /// </summary>
        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The date fields are strings, so this class never parses or checks them; whatever text a
        /// caller supplies is stored and compared as is.
        /// </summary>
        private string _DropItmDate;
        private string _DropItmFromDate;
        private string _DropItmGetSerialDateFrom;
        private string _DropItmGetSerialDateTo;
        private decimal? _DropItmId;
        private int? _DropItmNum;
        private string _DropItmToDate;

        public InvDropItems() { }

        public string Drop_Itm_Date
        {
            get { return this._DropItmDate; }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises no events, while the same date written in another format is seen as a
                // change.
                if ((this._DropItmDate != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmDate = value;
                    this.SendPropertyChanged("Drop_Itm_Date");
                }
            }
        }

        public string Drop_Itm_From_Date
        {
            get { return this._DropItmFromDate; }
            set
            {
                if ((this._DropItmFromDate != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmFromDate = value;
                    this.SendPropertyChanged("Drop_Itm_From_Date");
                }
            }
        }

        public string Drop_Itm_Get_Serial_Date_From
        {
            get { return this._DropItmGetSerialDateFrom; }
            set
            {
                if ((this._DropItmGetSerialDateFrom != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmGetSerialDateFrom = value;
                    this.SendPropertyChanged("Drop_Itm_Get_Serial_Date_From");
                }
            }
        }

        public string Drop_Itm_Get_Serial_Date_To
        {
            get { return this._DropItmGetSerialDateTo; }
            set
            {
                if ((this._DropItmGetSerialDateTo != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmGetSerialDateTo = value;
                    this.SendPropertyChanged("Drop_Itm_Get_Serial_Date_To");
                }
            }
        }

        public decimal? Drop_Itm_Id
        {
            get { return (this._DropItmId); }
            set
            {
                if ((this._DropItmId != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmId = value;
                    this.SendPropertyChanged("Drop_Itm_Id");
                }
            }
        }

        public int? Drop_Itm_Num
        {
            // The Nvl default here is the int 0, matching the int? type. The setter tests the raw
            // field, so assigning 0 to a null field still raises both events because null != 0 is
            // true.
            get { return (ToolsShare.Nvl(this._DropItmNum, 0)); }
            set
            {
                if ((this._DropItmNum != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmNum = value;
                    this.SendPropertyChanged("Drop_Itm_Num");
                }
            } 
        }

        public string Drop_Itm_To_Date
        {
            get { return this._DropItmToDate; }
            set
            {
                if ((this._DropItmToDate != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmToDate = value;
                    this.SendPropertyChanged("Drop_Itm_To_Date");
                }
            }
        }

        /// <summary>
        /// PropertyChanging fires before the field is written, so a handler reading the property at
        /// that moment still sees the previous value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Fires after the write, so handlers read the new value. The name passed in must match the
        /// property name exactly for listeners that filter by name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
