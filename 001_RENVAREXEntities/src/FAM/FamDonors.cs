/*
 * Holds one donor record of twenty-three values: eight nullable decimal ids, twelve strings for
 * names, numbers, contact and address details, two nullable ints (Program_Type_Id and Active_Flag)
 * and Link_Person_Percent as a nullable double. Every property returns its field unchanged and
 * writes through the inherited SetProperty, passing the field by reference, the value and the
 * property name as a string. Nothing is defaulted or validated, so null, empty or out-of-range
 * values are stored as given.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamDonors Class
    public class FamDonors : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _AccId;
        private string _Address;
        private string _ConnectPerson;
        private decimal? _DonorId;
        private string _DonorName;
        /// <summary>
        /// A string rather than a number, so leading zeros and any non-digit characters are stored
        /// as given and no arithmetic can be done on it directly.
        /// </summary>
        private string _DonorNum;
        /// <summary>
        /// Acc_Num sits beside the numeric Acc_Id; the class does not keep the two consistent, so a
        /// caller that changes one must set the other itself.
        /// </summary>
        private string _AccNum;
        private string _Notes;
        /// <summary>
        /// Phone1 and Phone2 are independent strings; neither is required and no format is enforced
        /// on either.
        /// </summary>
        private string _Phone1;
        private string _Phone2;
        private decimal? _ProgramId;
        private decimal? _UserId;
        /// <summary>
        /// Program_Type_Id is an int? while Program_Id is a decimal?, so assigning Program_Id to
        /// this property needs an explicit cast.
        /// </summary>
        private int? _ProgramTypeId;
        private decimal? _DonorTypeId;
        private decimal? _DonorRoundNoId;
        private decimal? _LinkPersonId;
        private decimal? _CtyId;
        private string _DonorGBS;
        private string _DonorPostZone;
        private string _DonorPoBox;
        /// <summary>
        /// The postal zone, PO box and email are free text; no format check is made on the email or
        /// on any other field in this class.
        /// </summary>
        private string _DonorEmail;
        /// <summary>
        /// A double, not a decimal, so values such as 0.1 are stored as binary approximations; the
        /// setter applies no range check.
        /// </summary>
        private double? _LinkPersonPercent;
        /// <summary>
        /// Nullable with no default in the getter, unlike Fam_Apear_Flag on FamFamilies, so an
        /// unset record reads null rather than a number and callers decide how to treat it.
        /// </summary>
        private int? _ActiveFlag;
        public decimal? Donor_Round_No_Id
        {
            get { return _DonorRoundNoId; }
            set
            {
                this.SetProperty(ref _DonorRoundNoId, value, "Donor_Round_No_Id", null);
            }
        }
        public decimal? Link_Person_Id
        {
            get { return _LinkPersonId; }
            set
            {
                this.SetProperty(ref _LinkPersonId, value, "Link_Person_Id", null);
            }
        }
        public decimal? Cty_Id
        {
            get { return _CtyId; }
            set
            {
                this.SetProperty(ref _CtyId, value, "Cty_Id", null);
            }
        }
        public string Donor_GBS
        {
            get { return _DonorGBS; }
            set
            {
                this.SetProperty(ref _DonorGBS, value, "Donor_GBS", null);
            }
        }
        public string Donor_Post_Zone
        {
            get { return _DonorPostZone; }
            set
            {
                this.SetProperty(ref _DonorPostZone, value, "Donor_Post_Zone", null);
            }
        }
        public string Donor_Po_Box
        {
            get { return _DonorPoBox; }
            set
            {
                this.SetProperty(ref _DonorPoBox, value, "Donor_Po_Box", null);
            }
        }
        public string Donor_Email
        {
            get { return _DonorEmail; }
            set
            {
                this.SetProperty(ref _DonorEmail, value, "Donor_Email", null);
            }
        }
        public double? Link_Person_Percent
        {
            get { return _LinkPersonPercent; }
            set
            {
                this.SetProperty(ref _LinkPersonPercent, value, "Link_Person_Percent", null);
            }
        }
        public decimal? Donor_Type_Id
        {
            get { return _DonorTypeId; }
            set
            {
                this.SetProperty(ref _DonorTypeId, value, "Donor_Type_Id", null);
            }
        }
        public int? Program_Type_Id
        {
            get { return _ProgramTypeId; }
            set
            {
                this.SetProperty(ref _ProgramTypeId, value, "Program_Type_Id", null);
            }
        }
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                this.SetProperty(ref _AccId, value, "Acc_Id", null);
            }
        }
        public string Address
        {
            get { return _Address; }
            set
            {
                this.SetProperty(ref _Address, value, "Address", null);
            }
        }
        public string Connect_Person
        {
            get { return _ConnectPerson; }
            set
            {
                this.SetProperty(ref _ConnectPerson, value, "Connect_Person", null);
            }
        }
        public decimal? Donor_Id
        {
            get { return _DonorId; }
            set
            {
                this.SetProperty(ref _DonorId, value, "Donor_Id", null);
            }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                this.SetProperty(ref _AccNum, value, "Acc_Num", null);
            }
        }

        public string Donor_Name
        {
            get { return _DonorName; }
            set
            {
                this.SetProperty(ref _DonorName, value, "Donor_Name", null);
            }
        }
        public string Donor_Num
        {
            get { return _DonorNum; }
            set
            {
                this.SetProperty(ref _DonorNum, value, "Donor_Num", null);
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
        public string Phone1
        {
            get { return _Phone1; }
            set
            {
                this.SetProperty(ref _Phone1, value, "Phone1", null);
            }
        }
        public string Phone2
        {
            get { return _Phone2; }
            set
            {
                this.SetProperty(ref _Phone2, value, "Phone2", null);
            }
        }
        public decimal? Program_Id
        {
            get { return _ProgramId; }
            set
            {
                this.SetProperty(ref _ProgramId, value, "Program_Id", null);
            }
        }
        /// <summary>
        /// Stored like any other value; nothing in this class fills it in automatically.
        /// </summary>
        public decimal? User_Id
        {
            get { return _UserId; }
            set
            {
                this.SetProperty(ref _UserId, value, "User_Id", null);
            }
        }
        public int? Active_Flag
        {
            get { return _ActiveFlag; }
            set
            {
                this.SetProperty(ref _ActiveFlag, value, "Active_Flag", null);
            }
        }
        #endregion Properties
    }
    #endregion FamDonors Class  
}
