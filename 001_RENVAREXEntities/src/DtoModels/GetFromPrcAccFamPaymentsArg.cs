/*
 * Holds four optional decimal identifiers as one argument object; each setter goes through the
 * inherited SetProperty with the property's own name as a string literal, so a rename must change
 * both.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class GetFromPrcAccFamPaymentsArg : BaseNotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The fields are nullable, so any id left unset stays null rather than zero.
        /// </summary>
        decimal? _DonorId;
        decimal? _VchrdId;
        decimal? _VchrId;
        decimal? _EmpId;
        #endregion // Fields

        #region Constructors
        #endregion // Constructors

        #region Properties
        public decimal? Donor_Id
        {
            get { return _DonorId; }
            set { SetProperty(ref _DonorId, value, "Donor_Id"); }
        }

        public decimal? Vchrd_Id
        {
            get { return _VchrdId; }
            set { SetProperty(ref _VchrdId, value, "Vchrd_Id"); }
        }

        public decimal? Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty(ref _VchrId, value, "Vchr_Id"); }
        }

        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }
        #endregion // Properties

        #region Methods
        #endregion // Methods
    }
}
