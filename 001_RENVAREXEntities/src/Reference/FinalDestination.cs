/*
 * Stores six values: an enabled flag, a destination text, an id, a number string and two integer
 * flags. Each sits behind a setter that acts only when != finds the new value differs from its
 * field. It raises PropertyChanging, writes the field and raises PropertyChanged with the
 * property's own name. The three integer flags are read through ToolsShare.Nvl with 0, while the
 * destination text, id and number getters return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class FinalDestination : INotifyPropertyChanged
    {
        /// <summary>
        /// A single empty-name args object is shared across all instances. PropertyChanging
        /// therefore never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<int> _EnabledFlag;
        private string _FnlDestFinaleDest;
        private Nullable<int> _FnlDestBlNatural;
        private Nullable<int> _FnlDestBlNaturalExport;
        private Nullable<decimal> _FnlDestId;
        private string _FnlDestNum;
        /// <summary>
        /// The getter returns ToolsShare.Nvl of the field and 0, but the setter's test uses the raw
        /// nullable field, so a change is judged against what is stored, not what was read.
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
        public string Fnl_Dest_Finale_Dest
        {
            get
            {
                return this._FnlDestFinaleDest;
            }
            set
            {
                if ((this._FnlDestFinaleDest != value))
                {
                    this.SendPropertyChanging();
                    this._FnlDestFinaleDest = value;
                    this.SendPropertyChanged("Fnl_Dest_Finale_Dest");
                }
            }
        }
        /// <summary>
        /// Lifted comparison: null over null is no change, and 0 over null is a change that raises
        /// both events.
        /// </summary>
        public Nullable<decimal> Fnl_Dest_Id
        {
            get
            {
                return this._FnlDestId;
            }
            set
            {
                if ((this._FnlDestId != value))
                {
                    this.SendPropertyChanging();
                    this._FnlDestId = value;
                    this.SendPropertyChanged("Fnl_Dest_Id");
                }
            }
        }
        /// <summary>
        /// The number is kept as a string, so 5 and 05 differ and switching between them raises
        /// both events.
        /// </summary>
        public string Fnl_Dest_Num
        {
            get
            {
                return this._FnlDestNum;
            }
            set
            {
                if ((this._FnlDestNum != value))
                {
                    this.SendPropertyChanging();
                    this._FnlDestNum = value;
                    this.SendPropertyChanged("Fnl_Dest_Num");
                }
            }
        }
        /// <summary>
        /// The Bl_Natural flag and its _Export counterpart have separate fields and notices.
        /// Setting one leaves the other as it was.
        /// </summary>
        public Nullable<int> Fnl_Dest_Bl_Natural
        {
            get
            {
                return ToolsShare.Nvl(this._FnlDestBlNatural,0);
            }
            set
            {
                if ((this._FnlDestBlNatural != value))
                {
                    this.SendPropertyChanging();
                    this._FnlDestBlNatural = value;
                    this.SendPropertyChanged("Fnl_Dest_Bl_Natural");
                }
            }
        }
        /// <summary>
        /// Read through ToolsShare.Nvl with 0 like the other two flags, with the raw field used for
        /// the change test.
        /// </summary>
        public Nullable<int> Fnl_Dest_Bl_Natural_Export
        {
            get
            {
                return ToolsShare.Nvl(this._FnlDestBlNaturalExport,0);
            }
            set
            {
                if ((this._FnlDestBlNaturalExport != value))
                {
                    this.SendPropertyChanging();
                    this._FnlDestBlNaturalExport = value;
                    this.SendPropertyChanged("Fnl_Dest_Bl_Natural_Export");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before each write, so handlers still see the old value. It does nothing without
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
        /// Runs after each write with the name the setter passed. It allocates a new args object
        /// per call only when a handler is attached.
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
