/*
 * Carries the closing figures of one cash box as bindable properties. These are its id, the
 * Csh_Box_Close_ amounts in plain, _Master and _Visa form, the matching Difference_ values, a
 * total difference, a required amount, and the Inv_Visa_Amount and Inv_Master_Amount values. Each
 * property stores its value through SetProperty from BaseNotifyPropertyChanged with a literal
 * name. Every field is nullable, so unset figures read null. No difference, total or required
 * amount is computed here; the object keeps exactly what is assigned.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class UpdateInvPosCashBoxEntity : BaseNotifyPropertyChanged
    {
        #region Fields
         private decimal? _CshBoxId;
        private double? _CshBoxCloseAmount;
        private double? _CshBoxCloseMaster;
        private double? _CshBoxCloseVisa;
        /// <summary>
        /// The three Difference_ fields and Difference_Total_Amount are independent. Changing one
        /// never updates the total, so whoever fills the object must keep them consistent.
        /// </summary>
        private double? _DifferenceAmount;
        private double? _DifferenceVisa;
        private double? _DifferenceMaster;
        private double? _DifferenceTotalAmount;
        /// <summary>
        /// The required amount is also stored as given, not derived from the invoice or close
        /// amounts.
        /// </summary>
        private double? _RequiredAmount;
        
        
        /// <summary>
        /// The invoice amounts sit apart from the Csh_Box_Close_ figures of the same kinds, and
        /// this class never compares or combines them.
        /// </summary>
        private double? _InvVisaAmount;
        private double? _InvMasterAmount;
        #endregion Fields
        #region Properties
        public double? Inv_Visa_Amount
        {
            get
            { return _InvVisaAmount; }
            set
            {
                SetProperty(ref _InvVisaAmount, value, "Inv_Visa_Amount");
            }
        }
        public double? Inv_Master_Amount
        {
            get { return _InvMasterAmount; }
            set
            {
                SetProperty(ref _InvMasterAmount, value, "Inv_Master_Amount");
            }
        }
        

        /// <summary>
        /// The box id is the only decimal? field; all the amounts are double?, so values converted
        /// from decimal sources can carry binary floating-point rounding.
        /// </summary>
        public decimal? Csh_Box_Id
        {
            get
            { return _CshBoxId; }
            set
            {
                SetProperty(ref _CshBoxId, value, "Csh_Box_Id");
            }
        }
        public double? Csh_Box_Close_Amount
        {
            get
            { return _CshBoxCloseAmount; }
            set
            {
                SetProperty(ref _CshBoxCloseAmount, value, "Csh_Box_Close_Amount");
            }
        }
        public double? Csh_Box_Close_Master
        {
            get
            { return _CshBoxCloseMaster; }
            set
            {
                SetProperty(ref _CshBoxCloseMaster, value, "Csh_Box_Close_Master");
            }
        }
        public double? Csh_Box_Close_Visa
        {
            get
            { return _CshBoxCloseVisa; }
            set
            {
                SetProperty(ref _CshBoxCloseVisa, value, "Csh_Box_Close_Visa");
            }
        }
        public double? Difference_Amount
        {
            get
            { return _DifferenceAmount; }
            set
            {
                SetProperty(ref _DifferenceAmount, value, "Difference_Amount");
            }
        }
        public double? Difference_Visa
        {
            get
            { return _DifferenceVisa; }
            set
            {
                SetProperty(ref _DifferenceVisa, value, "Difference_Visa");
            }
        }
        public double? Difference_Master
        {
            get
            { return _DifferenceMaster; }
            set
            {
                SetProperty(ref _DifferenceMaster, value, "Difference_Master");
            }
        }
        public double? Difference_Total_Amount
        {
            get
            { return _DifferenceTotalAmount; }
            set
            {
                SetProperty(ref _DifferenceTotalAmount, value, "Difference_Total_Amount");
            }
        }
        public double? Required_Amount
        {
            get
            { return _RequiredAmount; }
            set
            {
                SetProperty(ref _RequiredAmount, value, "Required_Amount");
            }
        }


        #endregion Properties

    }
}
