
/*
 * Holds one beneficiary as a nullable numeric id and a name. Each setter hands its backing field
 * by reference, with the property's own name, to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.FAM
{
    /// <summary>
    /// Auto-Generated Class for the table FamBeneficiaries.
    /// </summary>
    public class FamBeneficiaries: BaseNotifyPropertyChanged
    {

        #region Fields
        private decimal? _BeneficiaryId;
        private string _BeneficiaryName; 
        #endregion

        #region Properties
        public decimal? Beneficiary_Id
        {
            get
            {
                return _BeneficiaryId;
            }
            set
            {
                // The string is the property name, not the field name, and must change with it if
                // the property is renamed.
                SetProperty(ref _BeneficiaryId, value, "Beneficiary_Id", null);
            }
        }

        public string Beneficiary_Name
        {
            get
            {
                return _BeneficiaryName;
            }
            set
            {
                SetProperty(ref _BeneficiaryName, value, "Beneficiary_Name", null);
            }
        }

        #endregion
         
    }


} 
