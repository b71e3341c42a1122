/*
 * Represents one extra-service reference record whose properties report edits to listeners.
 * Assigning a property first checks the stored field against the value with !=, where for the
 * nullable numbers null equals only null. On a difference it fires PropertyChanging, writes the
 * field, and fires PropertyChanged carrying the public property name, such as "Extra_Service_Id".
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// الخدمات الإضافية
    /// </summary>
    public class TrmExtraServices : INotifyPropertyChanged
    {
        
        #region Fields

        private string _CreationDate;

        private int? _EnabledFlag;

        private decimal? _ExtraServiceId;

        private string _ExtraServiceNameA;

        private string _ExtraServiceNameE;

        private int? _ExtraServiceNum;

        #endregion

        public string Creation_Date { get { return _CreationDate; } set { if (_CreationDate != value) { SendPropertyChanging(); _CreationDate = value; SendPropertyChanged("Creation_Date"); } } }

        /// <summary>
        /// Enabled_Flag and Extra_Service_Num read through ToolsShare.Nvl with a default of 0.
        /// Setting null while the field is already null raises no events, because the check uses
        /// the field and not the getter.
        /// </summary>
        public int? Enabled_Flag { get { return ToolsShare.Nvl(_EnabledFlag, 0); } set { if (_EnabledFlag != value) { SendPropertyChanging(); _EnabledFlag = value; SendPropertyChanged("Enabled_Flag"); } } }

        public decimal? Extra_Service_Id { get { return _ExtraServiceId; } set { if (_ExtraServiceId != value) { SendPropertyChanging(); _ExtraServiceId = value; SendPropertyChanged("Extra_Service_Id"); } } }

        public string Extra_Service_Name_A { get { return _ExtraServiceNameA; } set { if (_ExtraServiceNameA != value) { SendPropertyChanging(); _ExtraServiceNameA = value; SendPropertyChanged("Extra_Service_Name_A"); } } }

        public string Extra_Service_Name_E { get { return _ExtraServiceNameE; } set { if (_ExtraServiceNameE != value) { SendPropertyChanging(); _ExtraServiceNameE = value; SendPropertyChanged("Extra_Service_Name_E"); } } }

        public int? Extra_Service_Num { get { return ToolsShare.Nvl(_ExtraServiceNum, 0); } set { if (_ExtraServiceNum != value) { SendPropertyChanging(); _ExtraServiceNum = value; SendPropertyChanged("Extra_Service_Num"); } } }

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the one shared args object whose property name is empty, so a PropertyChanging
        /// handler cannot tell from it which property is about to change.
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
    
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

    }
}
