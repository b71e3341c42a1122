/*
 * Holds a small record of an enabled flag, a code, a decimal id and a name, with setters that
 * raise PropertyChanging, write the field and raise PropertyChanged only when the value actually
 * changes. The flag's getter passes its field through ToolsShare.Nvl with 0, while the id and both
 * strings return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class ImportManifest : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The shared empty-name args mean PropertyChanging handlers cannot tell which of the four
        /// properties is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        private System.Nullable<int> _EnabledFlag;

        private string _ImpMnfstCode;

        private System.Nullable<decimal> _ImpMnfstId;

        private string _ImpMnfstName;

        public System.Nullable<int> Enabled_Flag
        {
            get
            {
                // The setter compares against the raw field, not this Nvl result, so assigning 0
                // to a never-set flag still raises both events.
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

        public string Imp_Mnfst_Code
        {
            get
            {
                return this._ImpMnfstCode;
            }
            set
            {
                // String != is an ordinal content comparison, so a code that differs only in
                // letter case is stored and announced as a change.
                if ((this._ImpMnfstCode != value))
                {
                    this.SendPropertyChanging();
                    this._ImpMnfstCode = value;
                    this.SendPropertyChanged("Imp_Mnfst_Code");
                }
            }
        }

        public System.Nullable<decimal> Imp_Mnfst_Id
        {
            get
            {
                // Returned as stored, so an instance without an id reads null rather than 0.
                return this._ImpMnfstId;
            }
            set
            {
                if ((this._ImpMnfstId != value))
                {
                    this.SendPropertyChanging();
                    this._ImpMnfstId = value;
                    this.SendPropertyChanged("Imp_Mnfst_Id");
                }
            }
        }

        public string Imp_Mnfst_Name
        {
            get
            {
                return this._ImpMnfstName;
            }
            set
            {
                if ((this._ImpMnfstName != value))
                {
                    this.SendPropertyChanging();
                    this._ImpMnfstName = value;
                    this.SendPropertyChanged("Imp_Mnfst_Name");
                }
            }
        }
    }
}
