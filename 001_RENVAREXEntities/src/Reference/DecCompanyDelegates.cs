/*
 * Stores six values: a delegate id, two name strings, a delegate number, a Dec_Id key and an
 * enabled flag. Each sits behind a setter that acts only when != finds the new value differs from
 * its field. It raises PropertyChanging before the write and PropertyChanged, carrying the
 * property's own name, after it. Dec_Dlgt_Num and Enabled_Flag are read through ToolsShare.Nvl
 * with 0, and the other four getters return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class DecCompanyDelegates : INotifyPropertyChanged
    {
        /// <summary>
        /// One empty-name args object is shared across instances, so PropertyChanging never says
        /// which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<decimal> _DecDlgtId;
        private string _DecDlgtNameA;
        private string _DecDlgtNameE;
        private Nullable<int> _DecDlgtNum;
        private Nullable<decimal> _DecId;
        private Nullable<int> _EnabledFlag;
        /// <summary>
        /// Lifted comparison: clearing an id that is already null raises nothing, while setting 0
        /// over null raises both events.
        /// </summary>
        public Nullable<decimal> Dec_Dlgt_Id
        {
            get
            {
                return this._DecDlgtId;
            }
            set
            {
                if ((this._DecDlgtId != value))
                {
                    this.SendPropertyChanging();
                    this._DecDlgtId = value;
                    this.SendPropertyChanged("Dec_Dlgt_Id");
                }
            }
        }
        /// <summary>
        /// The two name strings have separate fields and notices. Setting Name_A leaves Name_E as
        /// it was.
        /// </summary>
        public string Dec_Dlgt_Name_A
        {
            get
            {
                return this._DecDlgtNameA;
            }
            set
            {
                if ((this._DecDlgtNameA != value))
                {
                    this.SendPropertyChanging();
                    this._DecDlgtNameA = value;
                    this.SendPropertyChanged("Dec_Dlgt_Name_A");
                }
            }
        }
        public string Dec_Dlgt_Name_E
        {
            get
            {
                return this._DecDlgtNameE;
            }
            set
            {
                if ((this._DecDlgtNameE != value))
                {
                    this.SendPropertyChanging();
                    this._DecDlgtNameE = value;
                    this.SendPropertyChanged("Dec_Dlgt_Name_E");
                }
            }
        }
        /// <summary>
        /// The getter returns ToolsShare.Nvl of the field and 0, while the setter's != test uses
        /// the raw nullable field rather than the value the getter reported.
        /// </summary>
        public Nullable<int> Dec_Dlgt_Num
        {
            get
            {
                return ToolsShare.Nvl(this._DecDlgtNum,0);
            }
            set
            {
                if ((this._DecDlgtNum != value))
                {
                    this.SendPropertyChanging();
                    this._DecDlgtNum = value;
                    this.SendPropertyChanged("Dec_Dlgt_Num");
                }
            }
        }
        /// <summary>
        /// This is a plain stored key. Nothing in this class checks it against any other object.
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
        /// <summary>
        /// Reads the same way as Dec_Dlgt_Num, through ToolsShare.Nvl with 0, with the raw field
        /// used for the change test.
        /// </summary>
        public Nullable<int> Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag,0);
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
        /// Runs before the field is overwritten, so handlers still see the old value. It does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the write, with a new args object carrying the name the setter passed.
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
