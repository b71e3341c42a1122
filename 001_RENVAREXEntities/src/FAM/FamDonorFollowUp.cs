/*
 * Holds one follow-up entry: four optional decimal ids, a date kept as text, and notes. Each value
 * is written through the inherited SetProperty with the property's name as a string. Reads return
 * the stored field unchanged, so unset values come back as null.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamDonorFollowUp Class
    public class FamDonorFollowUp : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _DonorTypeId;
        private decimal? _DonorConnectionTypeId;
        private decimal? _FamDonorFollowUpId;
        /// <summary>
        /// The date is a string, so this class neither parses nor validates it; whatever format the
        /// caller supplies is kept exactly as given.
        /// </summary>
        private string _DonorConnectionDate;
        private decimal? _DonorId;
        private string _Notes;
        private decimal? _BranchId;

        public decimal? Branch_Id  
        {
            get { return _BranchId; }
            set
            {
                this.SetProperty(ref _BranchId, value, "Branch_Id", null);
            }
        }

        /// <summary>
        /// FamDonors also has Donor_Type_Id with the same decimal? type; the two are set
        /// independently, and nothing here copies one into the other.
        /// </summary>
        public decimal? Donor_Type_Id
        {
            get { return _DonorTypeId; }
            set
            {
                this.SetProperty(ref _DonorTypeId, value, "Donor_Type_Id", null);
            }
        }
        public decimal? Donor_Connection_Type_Id
        {
            get { return _DonorConnectionTypeId; }
            set
            {
                this.SetProperty(ref _DonorConnectionTypeId, value, "Donor_Connection_Type_Id", null);
            }
        }
        public decimal? Fam_Donor_Follow_Up_Id
        {
            get { return _FamDonorFollowUpId; }
            set
            {
                this.SetProperty(ref _FamDonorFollowUpId, value, "Fam_Donor_Follow_Up_Id", null);
            }
        }
        public string Donor_Connection_Date
        {
            get { return _DonorConnectionDate; }
            set
            {
                this.SetProperty(ref _DonorConnectionDate, value, "Donor_Connection_Date", null);
            }
        }
        /// <summary>
        /// Has the same name and type as FamDonors.Donor_Id and FamFamilies.Donor_Id, so values can
        /// be compared across these entities without conversion.
        /// </summary>
        public decimal? Donor_Id
        {
            get { return _DonorId; }
            set
            {
                this.SetProperty(ref _DonorId, value, "Donor_Id", null);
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
        #endregion Properties
    }
    #endregion FamDonorFollowUp Class
}
