using System.ComponentModel;
namespace RENVAREX.Entities.FAM
{
    #region FamEquipmentTypes Class
    /// <summary>
    /// A named kind of household equipment, referred to by FamFamilyEquipments.Equipment_Id.
    /// </summary>
    public class FamEquipmentTypes : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties

        private decimal? _EquipmentId;
        private string _EquipmentName;

        #region PrimaryKey
        public decimal? Equipment_Id
        {
            get
            {
                return _EquipmentId;
            }

            set
            {
                this.SetProperty(ref _EquipmentId, value, "Equipment_Id", null);
            }
        }
        #endregion PrimaryKey

        #region NonPrimaryKey
        public string Equipment_Name
        {
            get { return _EquipmentName; }
            set
            {
                this.SetProperty(ref _EquipmentName, value, "Equipment_Name", null);
            }
        }
        #endregion NonPrimaryKey

        #endregion Properties

        #region INotifyPropertyChanging Members

        /// <summary>
        /// This event is declared on this class itself; SetProperty in the setters does not use
        /// it, so handlers attached here are never called by the code shown.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        // Handlers go to the base class's event, which SetProperty raises.
        public new event PropertyChangedEventHandler PropertyChanged { add { base.PropertyChanged += value; } remove { base.PropertyChanged -= value; } }

        #endregion
    }
    #endregion FamEquipmentTypes Class
}
