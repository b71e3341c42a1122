/*
 * Holds one detail row of the reference record: nullable ids, document strings, weights, a
 * quantity and the ids and names of their units. Every setter goes through the base class's
 * SetProperty with its own name as a string, and no property computes, converts or checks a value.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Row type of the ObsLgsRefdCommon list on LgsRefAccounts. An instance starts with every field
    /// null.
    /// </summary>
    public class LgsRefdCommon : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Id of this detail row. Nothing here generates it, so it stays null until assigned.
        /// </summary>
        private decimal? _LgsRefdId;
        public decimal? Lgs_Refd_Id
        {
            get { return _LgsRefdId; }set  { SetProperty(ref _LgsRefdId, value, "Lgs_Refd_Id"); }
        }
        /// <summary>
        /// Same name and type as the parent's Lgs_Ref_Id, but nothing in these classes fills it.
        /// Adding a row to the parent's list leaves it null unless the caller sets it.
        /// </summary>
        private decimal? _LgsRefId;
        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }set  { SetProperty(ref _LgsRefId, value, "Lgs_Ref_Id"); }
        }
        private string _LgsRefdDecNum;
        public string Lgs_Refd_Dec_Num
        {
            get { return _LgsRefdDecNum; }
            set { SetProperty(ref _LgsRefdDecNum, value, "Lgs_Refd_Dec_Num"); }
        }
        /// <summary>
        /// The date is stored as text and is not parsed, so its format depends on the caller.
        /// </summary>
        private string _LgsRefdDecDate;
        public string Lgs_Refd_Dec_Date
        {
            get { return _LgsRefdDecDate; }
            set { SetProperty(ref _LgsRefdDecDate, value, "Lgs_Refd_Dec_Date"); }
        }
        private string _LgsRefdExprtInv;
        public string Lgs_Refd_Exprt_Inv
        {
            get { return _LgsRefdExprtInv; }
            set { SetProperty(ref _LgsRefdExprtInv, value, "Lgs_Refd_Exprt_Inv"); }
        }
        private string _LgsRefdCrtfctOrgn;
        public string Lgs_Refd_Crtfct_Orgn
        {
            get { return _LgsRefdCrtfctOrgn; }
            set { SetProperty(ref _LgsRefdCrtfctOrgn, value, "Lgs_Refd_Crtfct_Orgn"); }
        }
        /// <summary>
        /// Weights are double? and kept separate from their unit. The unit is given by
        /// Unit_Id_Weight and its names, and no conversion happens here.
        /// </summary>
        private double? _LgsRefdNetWeight;
        public double? Lgs_Refd_Net_Weight
        {
            get { return _LgsRefdNetWeight; }set  { SetProperty(ref _LgsRefdNetWeight, value, "Lgs_Refd_Net_Weight"); }
        }
        private double? _LgsRefdUprightWeight;
        public double? Lgs_Refd_Upright_Weight
        {
            get { return _LgsRefdUprightWeight; }set  { SetProperty(ref _LgsRefdUprightWeight, value, "Lgs_Refd_Upright_Weight"); }
        }
        /// <summary>
        /// The quantity is a double? and can hold fractions. Its unit is in the three
        /// Unit_*_Quantity fields below, which are not kept in step with it.
        /// </summary>
        private double? _LgsRefdQuantity;
        public double? Lgs_Refd_Quantity
        {
            get { return _LgsRefdQuantity; }set  { SetProperty(ref _LgsRefdQuantity, value, "Lgs_Refd_Quantity"); }
        }
        private decimal? _UnitIdQuantity;
        public decimal? Unit_Id_Quantity
        {
            get { return _UnitIdQuantity; }set  { SetProperty(ref _UnitIdQuantity, value, "Unit_Id_Quantity"); }
        }
        private string _UnitNameAQuantity;
        public string Unit_Name_A_Quantity
        {
            get { return _UnitNameAQuantity; }
            set { SetProperty(ref _UnitNameAQuantity, value, "Unit_Name_A_Quantity"); }
        }
        private string _UnitNameEQuantity;
        public string Unit_Name_E_Quantity
        {
            get { return _UnitNameEQuantity; }
            set { SetProperty(ref _UnitNameEQuantity, value, "Unit_Name_E_Quantity"); }
        }
        /// <summary>
        /// The main and sub bill-of-lading values are two independent strings, and neither is built
        /// from the other.
        /// </summary>
        private string _LgsRefdBillOfLading;
        public string Lgs_Refd_Bill_Of_Lading
        {
            get { return _LgsRefdBillOfLading; }
            set { SetProperty(ref _LgsRefdBillOfLading, value, "Lgs_Refd_Bill_Of_Lading"); }
        }
        private string _LgsRefdBillOfLadingSub;
        public string Lgs_Refd_Bill_Of_Lading_Sub
        {
            get { return _LgsRefdBillOfLadingSub; }
            set { SetProperty(ref _LgsRefdBillOfLadingSub, value, "Lgs_Refd_Bill_Of_Lading_Sub"); }
        }
        /// <summary>
        /// The weight unit has the same id and two-name pattern as the quantity unit, but it has
        /// its own fields. Setting one unit does not change the other.
        /// </summary>
        private decimal? _UnitIdWeight;
        public decimal? Unit_Id_Weight
        {
            get { return _UnitIdWeight; }set  { SetProperty(ref _UnitIdWeight, value, "Unit_Id_Weight"); }
        }
        private string _UnitNameAWeight;
        public string Unit_Name_A_Weight
        {
            get { return _UnitNameAWeight; }
            set { SetProperty(ref _UnitNameAWeight, value, "Unit_Name_A_Weight"); }
        }
        private string _UnitNameEWeight;
        public string Unit_Name_E_Weight
        {
            get { return _UnitNameEWeight; }
            set { SetProperty(ref _UnitNameEWeight, value, "Unit_Name_E_Weight"); }
        }
        #region constructor
        /// <summary>
        /// Empty constructor: every field, including both unit ids, stays null until a caller sets
        /// it.
        /// </summary>
        public LgsRefdCommon()
        {
        }
        #endregion
    }
}
