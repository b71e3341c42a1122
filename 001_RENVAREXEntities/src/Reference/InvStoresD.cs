/*
 * Holds one row of store detail fields as nullable values and reports edits through change events.
 * Each public property writes its backing field only when the new value differs, raising
 * PropertyChanging before the write and PropertyChanged with the property name after it. Both
 * events go through the two protected helpers at the bottom. The int properties read through
 * ToolsShare.Nvl with a zero default, while the decimal and string ones return the stored field as
 * is.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvStoresD : INotifyPropertyChanged
    {
        decimal? _StorId;
        int? _StordEnableFlag;
        decimal? _StordId;
        string _StordNameA;
        string _StordNameE;
        int? _StordNum;

        public decimal? Stor_Id
        {
            get { return _StorId; }
            set
            {
                // This is a lifted comparison. With the field null and a value of 5 assigned, the
                // two differ, so both events fire. Assigning 5 again compares equal, and nothing
                // is raised.
                if (_StorId != value)
                {
                    SendPropertyChanging();
                    _StorId = (decimal?)value;
                    SendPropertyChanged("Stor_Id");
                }
            }
        }
        public int? Stord_Enable_Flag
        {
            // The getter hands the field to ToolsShare.Nvl with a zero default, but the setter
            // compares against the raw field. Assigning 0 over a null field therefore still counts
            // as a change and raises both events.
            get { return ToolsShare.Nvl(_StordEnableFlag, (int)0); }
            set
            {
                if (_StordEnableFlag != value)
                {
                    SendPropertyChanging();
                    _StordEnableFlag = (int?)value;
                    SendPropertyChanged("Stord_Enable_Flag");
                }
            }
        }
        public decimal? Stord_Id
        {
            get { return _StordId; }
            set
            {
                if (_StordId != value)
                {
                    SendPropertyChanging();
                    _StordId = (decimal?)value;
                    SendPropertyChanged("Stord_Id");
                }
            }
        }
        public string Stord_Name_A
        {
            get { return _StordNameA; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing.
                if (_StordNameA != value)
                {
                    SendPropertyChanging();
                    _StordNameA = (string)value;
                    SendPropertyChanged("Stord_Name_A");
                }
            }
        }
        public string Stord_Name_E
        {
            get { return _StordNameE; }
            set
            {
                if (_StordNameE != value)
                {
                    SendPropertyChanging();
                    _StordNameE = (string)value;
                    SendPropertyChanged("Stord_Name_E");
                }
            }
        }
        public int? Stord_Num
        {
            get { return ToolsShare.Nvl(_StordNum, (int)0); }
            set
            {
                if (_StordNum != value)
                {
                    SendPropertyChanging();
                    _StordNum = (int?)value;
                    SendPropertyChanged("Stord_Num");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared instance with an empty property name serves every object of the class, so
        /// PropertyChanging handlers are not told which property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Each setter calls this before the field is written, so handlers still read the old
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Builds fresh event args on each call, carrying the name string the setter passes, which
        /// matches the public property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
