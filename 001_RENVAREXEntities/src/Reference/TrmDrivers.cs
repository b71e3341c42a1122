/*
 * Holds one driver reference record as nullable fields behind properties that report edits. Each
 * setter compares the new value with the stored field. Only when they differ does it raise
 * PropertyChanging, store the value, and then raise PropertyChanged with the property's name, so
 * assigning an equal value raises nothing.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// السيارة والسائق
    /// </summary>
    public class TrmDrivers : INotifyPropertyChanged
    {
        
        #region Fields

        private string _CreationDate;

        private decimal? _DriverId;

        private string _DriverNameA;

        private string _DriverNameE;

        private int? _DriverNum;

        private int? _EnabledFlag;

        #endregion

        /// <summary>
        /// The creation date is kept as plain text, and nothing here parses or checks its format.
        /// </summary>
        public string Creation_Date { get { return _CreationDate; } set { if (_CreationDate != value) { SendPropertyChanging(); _CreationDate = value; SendPropertyChanged("Creation_Date"); } } }

        public decimal? Driver_Id { get { return _DriverId; } set { if (_DriverId != value) { SendPropertyChanging(); _DriverId = value; SendPropertyChanged("Driver_Id"); } } }

        public string Driver_Name_A { get { return _DriverNameA; } set { if (_DriverNameA != value) { SendPropertyChanging(); _DriverNameA = value; SendPropertyChanged("Driver_Name_A"); } } }

        public string Driver_Name_E { get { return _DriverNameE; } set { if (_DriverNameE != value) { SendPropertyChanging(); _DriverNameE = value; SendPropertyChanged("Driver_Name_E"); } } }

        /// <summary>
        /// The getter passes the raw field and 0 to ToolsShare.Nvl and returns that result, while
        /// the setter compares against the raw field, so what a reader sees may differ from what
        /// the equality check uses.
        /// </summary>
        public int? Driver_Num { get { return ToolsShare.Nvl(_DriverNum, 0); } set { if (_DriverNum != value) { SendPropertyChanging(); _DriverNum = value; SendPropertyChanged("Driver_Num"); } } }

        public int? Enabled_Flag { get { return ToolsShare.Nvl(_EnabledFlag, 0); } set { if (_EnabledFlag != value) { SendPropertyChanging(); _EnabledFlag = value; SendPropertyChanged("Enabled_Flag"); } } }

        #region Events
        /// <summary>
        /// This is a plain public event rather than an interface member, because the class lists
        /// only INotifyPropertyChanged.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
    
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

    }
}
