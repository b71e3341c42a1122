/*
 * Holds one record of thirty-nine values: twenty-one nullable decimals for ids, references and
 * Income, fifteen strings for names, places, document data, keys and dates, and three nullable
 * ints. Most getters return their field unchanged, but Amount, Birth_Year and Fam_Apear_Flag read
 * through ToolsShare.Nvl with 0, while their setters store the raw value. Every setter calls the
 * inherited SetProperty with the field by reference, the value and the property name. Nothing
 * validates the fields or links them to one another.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamFamilies Class
    public class FamFamilies : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// This is one of three int? fields whose getter applies ToolsShare.Nvl with 0; the setter
        /// stores null as given, so the field itself can still hold null and only reads go through
        /// Nvl.
        /// </summary>
        private int? _Amount;
        private decimal? _BeneficiaryId;
        private string _BirthPlace;
        /// <summary>
        /// Birth_Year and Birthday are separate fields; setting one does not derive or update the
        /// other, so the two can disagree.
        /// </summary>
        private int? _BirthYear;
        /// <summary>
        /// Birthday and Death_Date are strings, so no date parsing happens here and any format is
        /// kept exactly as given; comparing them as dates is left to callers.
        /// </summary>
        private string _Birthday;
        private decimal? _DonorId;
        /// <summary>
        /// Both Fam_Id and Fam_Ref_Id are kept. Fam_Ref_Id has the same name and type as the
        /// property on FamFamilyEquipments, FamFamilyExpenses, FamFamilyFormula and
        /// FamFamilyIncomes.
        /// </summary>
        private decimal? _FamId;
        private decimal? _FamRefId;
        private string _FullName;
        private decimal? _GenderId;
        private decimal? _HealthId;
        private decimal? _ImgId;
        /// <summary>
        /// Income is a decimal? read without Nvl, unlike the int? Amount, so null reaches callers
        /// and fractional values are kept.
        /// </summary>
        private decimal? _Income;
        private decimal? _SocietyStatusId;
        /// <summary>
        /// Nat_Num and Document_Num are strings, so leading zeros survive; no length or check-digit
        /// test is made on either.
        /// </summary>
        private string _NatNum;
        private string _Nickname;
        private string _Notes;
        private decimal? _RecomendationId;
        private decimal? _RelateId;
        private decimal? _ResearcherId;
        private string _ResidencePlace;
        private decimal? _StatusId;
        private decimal? _UserId;
        private decimal? _WorkId;
        private string _Benefit;
        private decimal? _NationalityId;
        private string _NationalityDoc;
        /// <summary>
        /// Country_Name is text held beside the numeric Nationality_Id; nothing looks one up from
        /// the other or keeps them in step.
        /// </summary>
        private string _CountryName;
        private string _DocumentNum;
        private decimal? _DocumentTypeId;
        /// <summary>
        /// Fam_Key and Fam_Ref_Key are text keys held beside the numeric Fam_Id and Fam_Ref_Id; the
        /// class does not keep either pair consistent.
        /// </summary>
        private string _FamKey;
        private string _FamRefKey;
        private decimal? _FamStateId;
        /// <summary>
        /// Fam_Health is free text kept apart from the numeric Health_Id; neither is derived from
        /// the other.
        /// </summary>
        private string _FamHealth;
        private int? _FamApearFlag;
        private decimal? _FamDiseaseTypesId;
        private decimal? _FamStudyStageId;
        private decimal? _HouseMakerId;
        private string _DeathDate;

        public string Death_Date
        {
            get { return _DeathDate; }
            set
            {
                this.SetProperty(ref _DeathDate, value, "Death_Date", null);
            }
        }
        public string Fam_Health
        {
            get { return _FamHealth; }
            set
            {
                this.SetProperty(ref _FamHealth, value, "Fam_Health", null);
            }
        }
        public string Nationality_Doc
        {
            get { return _NationalityDoc; }
            set
            {
                this.SetProperty(ref _NationalityDoc, value, "Nationality_Doc", null);
            }
        }
        public string Country_Name
        {
            get { return _CountryName; }
            set
            {
                this.SetProperty(ref _CountryName, value, "Country_Name", null);
            }
        }

        public string Benefit
        {
            get { return _Benefit; }
            set
            {
                this.SetProperty(ref _Benefit, value, "Benefit", null);
            }
        }
        public int? Amount
        {
            // The getter passes _Amount through ToolsShare.Nvl with 0 while the setter writes the
            // raw value, so what a reader sees may differ from the null that was stored.
            get { return ToolsShare.Nvl(_Amount, 0); }
            set
            {
                this.SetProperty(ref _Amount, value, "Amount", null);
            }
        }
        public decimal? Nationality_Id
        {
            get { return _NationalityId; }
            set
            {
                this.SetProperty(ref _NationalityId, value, "Nationality_Id", null);
            }
        }
        public decimal? Beneficiary_Id
        {
            get { return _BeneficiaryId; }
            set
            {
                this.SetProperty(ref _BeneficiaryId, value, "Beneficiary_Id", null);
            }
        }

        public string Birth_Place
        {
            get { return _BirthPlace; }
            set
            {
                this.SetProperty(ref _BirthPlace, value, "Birth_Place", null);
            }
        }
        public int? Birth_Year
        {
            // Reads through Nvl with 0, like Amount, while SetProperty receives the raw field
            // rather than the Nvl result.
            get { return ToolsShare.Nvl(_BirthYear, 0); }
            set
            {
                this.SetProperty(ref _BirthYear, value, "Birth_Year", null);
            }
        }
        public int? Fam_Apear_Flag
        {
            // Reads through Nvl with 0, like Amount and Birth_Year; the setter still accepts and
            // stores null.
            get { return ToolsShare.Nvl(_FamApearFlag, 0); }
            set
            {
                this.SetProperty(ref _FamApearFlag, value, "Fam_Apear_Flag", null);
            }
        }
        public string Birthday
        {
            get { return _Birthday; }
            set
            {
                this.SetProperty(ref _Birthday, value, "Birthday", null);
            }
        }
        /// <summary>
        /// Has the same name and type as FamDonors.Donor_Id, so a family record and a donor record
        /// can be matched on it without conversion.
        /// </summary>
        public decimal? Donor_Id
        {
            get { return _DonorId; }
            set
            {
                this.SetProperty(ref _DonorId, value, "Donor_Id", null);
            }
        }
        public decimal? Fam_Id
        {
            get { return _FamId; }
            set
            {
                this.SetProperty(ref _FamId, value, "Fam_Id", null);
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

        public string Full_Name
        {
            get { return _FullName; }
            set
            {
                this.SetProperty(ref _FullName, value, "Full_Name", null);
            }
        }
        public decimal? Gender_Id
        {
            get { return _GenderId; }
            set
            {
                this.SetProperty(ref _GenderId, value, "Gender_Id", null);
            }
        }
        public decimal? Health_Id
        {
            get { return _HealthId; }
            set
            {
                this.SetProperty(ref _HealthId, value, "Health_Id", null);
            }
        }
        public decimal? Img_Id
        {
            get { return _ImgId; }
            set
            {
                this.SetProperty(ref _ImgId, value, "Img_Id", null);
            }
        }
        public decimal? Income
        {
            get { return _Income; }
            set
            {
                this.SetProperty(ref _Income, value, "Income", null);
            }
        }
        public decimal? Society_Status_Id
        {
            get { return _SocietyStatusId; }
            set
            {
                this.SetProperty(ref _SocietyStatusId, value, "Society_Status_Id", null);
            }
        }
        public string Nat_Num
        {
            get { return _NatNum; }
            set
            {
                this.SetProperty(ref _NatNum, value, "Nat_Num", null);
            }
        }
        public string Document_Num
        {
            get { return _DocumentNum; }
            set
            {
                this.SetProperty(ref _DocumentNum, value, "Document_Num", null);
            }
        }
        public string Fam_Key
        {
            get { return _FamKey; }
            set
            {
                this.SetProperty(ref _FamKey, value, "Fam_Key", null);
            }
        }
        public string Fam_Ref_Key
        {
            get { return _FamRefKey; }
            set
            {
                this.SetProperty(ref _FamRefKey, value, "Fam_Ref_Key", null);
            }
        }
        public decimal? Document_Type_Id
        {
            get { return _DocumentTypeId; }
            set
            {
                this.SetProperty(ref _DocumentTypeId, value, "Document_Type_Id", null);
            }
        }

        public string Nickname
        {
            get { return _Nickname; }
            set
            {
                this.SetProperty(ref _Nickname, value, "Nickname", null);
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
        public decimal? Recomendation_Id
        {
            get { return _RecomendationId; }
            set
            {
                this.SetProperty(ref _RecomendationId, value, "Recomendation_Id", null);
            }
        }
        public decimal? Relate_Id
        {
            get { return _RelateId; }
            set
            {
                this.SetProperty(ref _RelateId, value, "Relate_Id", null);
            }
        }
        public decimal? Researcher_Id
        {
            get { return _ResearcherId; }
            set
            {
                this.SetProperty(ref _ResearcherId, value, "Researcher_Id", null);
            }
        }
        public string Residence_Place
        {
            get { return _ResidencePlace; }
            set
            {
                this.SetProperty(ref _ResidencePlace, value, "Residence_Place", null);
            }
        }
        public decimal? Status_Id
        {
            get { return _StatusId; }
            set
            {
                this.SetProperty(ref _StatusId, value, "Status_Id", null);
            }
        }
        public decimal? User_Id
        {
            get { return _UserId; }
            set
            {
                this.SetProperty(ref _UserId, value, "User_Id", null);
            }
        }
        public decimal? Work_Id
        {
            get { return _WorkId; }
            set
            {
                this.SetProperty(ref _WorkId, value, "Work_Id", null);
            }
        }
        public decimal? Fam_State_Id
        {
            get { return _FamStateId; }
            set
            {
                this.SetProperty(ref _FamStateId, value, "Fam_State_Id", null);
            }
        }
        public decimal? Fam_Disease_Types_Id
        {
            get { return _FamDiseaseTypesId; }
            set
            {
                this.SetProperty(ref _FamDiseaseTypesId, value, "Fam_Disease_Types_Id", null);
            }
        }
        public decimal? House_Maker_Id
        {
            get { return _HouseMakerId; }
            set
            {
                this.SetProperty(ref _HouseMakerId, value, "House_Maker_Id", null);
            }
        }
        public decimal? Fam_Study_Stage_Id
        {
            get { return _FamStudyStageId; }
            set
            {
                this.SetProperty(ref _FamStudyStageId, value, "Fam_Study_Stage_Id", null);
            }
        }
        #endregion Properties
    }
    #endregion FamFamilies Class
}
