/*
 * Holds one record of six values: an Id, an equipment id, an equipment state id and Fam_Ref_Id as
 * nullable decimals, plus Notes and an int Num. Each is written through the inherited SetProperty
 * with the property name as a string. Only Num reads through ToolsShare.Nvl with 0; the other
 * getters return their field as is.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamFamilyEquipments Class
    public class FamFamilyEquipments : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _EquipmentId;
        private decimal? _FamRefId;
        private decimal? _Id;
        private string _Notes;
        private int? _Num;
        private decimal? _EquipmentStateId;
        public decimal? Equipment_State_Id
        {
            get
            {
                return _EquipmentStateId;
            }

            set
            {
                this.SetProperty(ref _EquipmentStateId, value, "Equipment_State_Id", null);
            }
        }
        /// <summary>
        /// Has the same name and type as FamEquipmentTypes.Equipment_Id.
        /// </summary>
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
        public decimal? Fam_Ref_Id
        {
            get { return _FamRefId; }
            set
            {
                this.SetProperty(ref _FamRefId, value, "Fam_Ref_Id", null);
            }
        }
        public decimal? Id
        {
            get { return _Id; }
            set
            {
                this.SetProperty(ref _Id, value, "Id", null);
            }
        }
        public string Notes
        {
            get { return _Notes; }
            set
            {
                this.SetProperty(ref _Notes, value, "Notes", null);
            }
        }
        public int? Num
        {
            // The setter stores null as given and only this getter applies Nvl, so the field and
            // the property value can differ.
            get { return ToolsShare.Nvl(_Num, 0); }
            set
            {
                this.SetProperty(ref _Num, value, "Num", null);
            }
        }
        #endregion Properties
    }
    #endregion FamFamilyEquipments Class
}
