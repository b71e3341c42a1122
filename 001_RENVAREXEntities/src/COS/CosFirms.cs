/*
 * Models one firm record under the namespace RENVAREX.Entities.Cos, whose casing differs from the
 * COS namespace of the sibling entities. C# namespaces are case-sensitive, so code using both
 * needs two using directives. Properties cover address, agreement text, string dates, name, number
 * and phone, each written through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Cos
{
    /// <summary>
    /// Class Name: CosFirms
    /// Class Description: To Handle Cos_Firms table
    /// </summary>
    public class CosFirms : BaseNotifyPropertyChanged
    {

        #region Property


        private string _CosFirmAddress;

        public string Cos_Firm_Address
        {
            get { return _CosFirmAddress; }
            set { SetProperty(ref _CosFirmAddress, value); }
        }
        private string _CosFirmAgreement;

        public string Cos_Firm_Agreement
        {
            get { return _CosFirmAgreement; }
            set { SetProperty(ref _CosFirmAgreement, value); }
        }
        private string _CosFirmDateFrom;

        public string Cos_Firm_Date_From
        {
            get { return _CosFirmDateFrom; }
            set { SetProperty(ref _CosFirmDateFrom, value); }
        }
        private string _CosFirmDateTo;

        public string Cos_Firm_Date_To
        {
            get { return _CosFirmDateTo; }
            set { SetProperty(ref _CosFirmDateTo, value); }
        }
        /// <summary>
        /// Non-nullable, so an instance that was never given an id reads 0.
        /// </summary>
        private decimal _CosFirmId;

        public decimal Cos_Firm_Id
        {
            get { return _CosFirmId; }
            set { SetProperty(ref _CosFirmId, value); }
        }
        private string _CosFirmNameA;

        public string Cos_Firm_Name_A
        {
            get { return _CosFirmNameA; }
            set { SetProperty(ref _CosFirmNameA, value); }
        }
        /// <summary>
        /// Number and phone are both read through ToolsShare.Nvl with 0 as the second argument,
        /// while their setters keep null. The phone is held as int?, not as text.
        /// </summary>
        private int? _CosFirmNum;

        public int? Cos_Firm_Num
        {
            get { return ToolsShare.Nvl(_CosFirmNum, 0); }


            set { SetProperty(ref _CosFirmNum, value); }
        }
        private int? _CosFirmPhone;

        public int? Cos_Firm_Phone
        {
            get { return ToolsShare.Nvl(_CosFirmPhone, 0); }
            set { SetProperty(ref _CosFirmPhone, value); }
        }




        #endregion

        #region Validation
        #endregion
    }
}
