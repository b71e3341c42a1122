/*
 * Stores seven values: a Dec_Id key, a sales-man id, two name strings, a key string, a number and
 * an enabled flag. Every setter writes only after != finds a difference from its field, wrapping
 * the write in PropertyChanging before and PropertyChanged after. Notice names equal the property
 * names. Dec_Sales_Man_Num and Enabled_Flag are read through ToolsShare.Nvl with 0; the other five
 * getters return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class DecCompanySalesMan : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance, with an empty property name. PropertyChanging handlers cannot
        /// tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<decimal> _DecId;
        private Nullable<decimal> _DecSalesManId;
        private string _DecSalesManNameA;
        private string _DecSalesManNameE;
        private string _DecSalesManKey;
        private Nullable<int> _DecSalesManNum;
        private Nullable<int> _EnabledFlag;
        /// <summary>
        /// Lifted nullable test: null over null raises nothing, and 0 over null raises both events.
        /// </summary>
        public Nullable<decimal> Dec_Id
        {
            get
            {
                return this._DecId;
            }
            set
            {
                if ((this._DecId != value))
                {
                    this.SendPropertyChanging();
                    this._DecId = value;
                    this.SendPropertyChanged("Dec_Id");
                }
            }
        }
        public Nullable<decimal> Dec_Sales_Man_Id
        {
            get
            {
                return this._DecSalesManId;
            }
            set
            {
                if ((this._DecSalesManId != value))
                {
                    this.SendPropertyChanging();
                    this._DecSalesManId = value;
                    this.SendPropertyChanged("Dec_Sales_Man_Id");
                }
            }
        }
        /// <summary>
        /// Name_A and Name_E are independent. Setting one does not touch the other or raise its
        /// notice.
        /// </summary>
        public string Dec_Sales_Man_Name_A
        {
            get
            {
                return this._DecSalesManNameA;
            }
            set
            {
                if ((this._DecSalesManNameA != value))
                {
                    this.SendPropertyChanging();
                    this._DecSalesManNameA = value;
                    this.SendPropertyChanged("Dec_Sales_Man_Name_A");
                }
            }
        }
        public string Dec_Sales_Man_Name_E
        {
            get
            {
                return this._DecSalesManNameE;
            }
            set
            {
                if ((this._DecSalesManNameE != value))
                {
                    this.SendPropertyChanging();
                    this._DecSalesManNameE = value;
                    this.SendPropertyChanged("Dec_Sales_Man_Name_E");
                }
            }
        }
        /// <summary>
        /// The key is a string compared by content. Null over an empty string counts as a change,
        /// as does any difference in letter case.
        /// </summary>
        public string Dec_Sales_Man_Key
        {
            get
            {
                return this._DecSalesManKey;
            }
            set
            {
                if ((this._DecSalesManKey != value))
                {
                    this.SendPropertyChanging();
                    this._DecSalesManKey = value;
                    this.SendPropertyChanged("Dec_Sales_Man_Key");
                }
            }
        }
        /// <summary>
        /// The getter returns ToolsShare.Nvl of the field and 0, but the setter compares the raw
        /// field. The change test looks at the stored nullable, not at what a read returned.
        /// </summary>
        public Nullable<int> Dec_Sales_Man_Num
        {
            get
            {
                return ToolsShare.Nvl(this._DecSalesManNum,0);
            }
            set
            {
                if ((this._DecSalesManNum != value))
                {
                    this.SendPropertyChanging();
                    this._DecSalesManNum = value;
                    this.SendPropertyChanged("Dec_Sales_Man_Num");
                }
            }
        }
        /// <summary>
        /// Same read path as Dec_Sales_Man_Num: ToolsShare.Nvl with 0 on read, and the raw field on
        /// the change test.
        /// </summary>
        public Nullable<int> Enabled_Flag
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the write so handlers can still read the old value. It is a no-op without
        /// subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the write. It builds a new args object with the setter's literal name, or
        /// does nothing if nobody is listening.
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
