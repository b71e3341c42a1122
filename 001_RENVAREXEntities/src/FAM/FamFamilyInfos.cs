/*
 * Holds one family's record as a flat set of values with no behaviour beyond storage. Each public
 * property reads its private backing field and writes through SetProperty, inherited from
 * BaseNotifyPropertyChanged, passing its own property name as a string. Ids are decimal?, a few
 * values such as Field_Visit are int?, and dates, file, session and registration numbers, bank
 * details and free text are plain strings, so nothing here parses or checks a value before it is
 * stored. Only Family_Size changes what its getter returns. There is no constructor or
 * initializer, so a new instance starts with every field null.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamFamilyInfos : BaseNotifyPropertyChanged
		{
			#region Fields
			/// <summary>
			/// Every field is a string or a nullable value type, so null can mean "never set or
			/// loaded". Each field is written only by its one matching property.
			/// </summary>
			private string _Address;
			private decimal? _AreaId;
			private decimal? _CityId;
			private decimal? _CountryId;
			private decimal? _FamRefId;
			private string _FamRefKey;
			private string _FamilyHistory;
			private int? _FamilySize;
			private string _IssueDate;
			private string _IssueNum;
			private string _IssuePlace;
			private string _NatNotes;
			private string _Notes;
			private string _Phone1;
			private string _Phone2;
			private string _SubmittedBy;
			private string _TransFrom;
			private string _RegistrationNum;
			private decimal? _UserId;
			private string _StudyDate;
			private decimal? _FamTypeId;
			private decimal? _BrnchId;
			private string _FamEmail;
			/// <summary>
			/// The manager, committee-care and admin-board groups each pair an id with an approved
			/// id, notes and an approved date. Only the committee-care and admin-board groups also
			/// keep a session number.
			/// </summary>
			private decimal? _ManagerId;
			private decimal? _ManagerApprovedId;
			private string _ManagerNotes;
			private string _ManagerApprovedDate;
			private decimal? _CommitteeCareId;
			private decimal? _CommitteeCareApprovedId;
			private string _CommitteeCareNotes;
			private string _CommitteeCareApprovedDate;
			private string _CommitteeCareSessionNo;
			private decimal? _AdminBoardId;
			private decimal? _AdminBoardApprovedId;
			private string _AdminBoardNotes;
			private string _AdminBoardApprovedDate;
			private string _AdminBoardSessionNo;
			private decimal? _ApprovedCaseId;
			private string _FamFileNo;
			private decimal? _FamHealthInsuranceId;
			private decimal? _FamHomeStatusId;
			private decimal? _FamHomeTypeId;
			private int? _FieldVisit;
			private int? _NeighborsQuestion;
			private int? _CertifiedDocuments;
			private int? _MyOffice;
			/// <summary>
			/// Bank details are raw strings except Bank_Id, so no IBAN, SWIFT or account-number
			/// format is enforced by this class, and spaces or leading zeros stay as entered.
			/// </summary>
			private decimal? _BankId;
			private string _IBANNum;
			private string _AccountNum;
			private string _BankBranch;
			private string _SwiftNum;
			private decimal? _FamHomeOwnId;
			private decimal? _FamClassId;
			#endregion
			
		    #region Properties
			/// <summary>
			/// Every property except Family_Size follows this pattern. The getter returns the field
			/// as stored, and the setter passes the field by ref, the new value and a string
			/// literal of the property's own name to SetProperty. Nothing ties that literal to the
			/// property at compile time, so renaming a property means editing the literal too, or
			/// the two drift apart.
			/// </summary>
			public decimal? Fam_Class_Id
			{
				get{ return _FamClassId; }
				set
				{ 
					SetProperty(ref _FamClassId, value, "Fam_Class_Id");
				}
			}
			public decimal? Bank_Id
			{
				get{ return _BankId; }
				set
				{ 
					SetProperty(ref _BankId, value, "Bank_Id");
				}
			}
			public string IBAN_Num
			{
				get{ return _IBANNum; }
				set
				{ 
					SetProperty(ref _IBANNum, value, "IBAN_Num");
				}
			}
			public string Account_Num
			{
				get{ return _AccountNum; }
				set
				{ 
					SetProperty(ref _AccountNum, value, "Account_Num");
				}
			}
			public string Bank_Branch
			{
				get{ return _BankBranch; }
				set
				{ 
					SetProperty(ref _BankBranch, value, "Bank_Branch");
				}
			}
			public string Swift_Num
			{
				get{ return _SwiftNum; }
				set
				{ 
					SetProperty(ref _SwiftNum, value, "Swift_Num");
				}
			}
			/// <summary>
			/// Field_Visit, Neighbors_Question, Certified_Documents and My_Office take any int or
			/// null. No range, such as only 0 or 1, is checked here.
			/// </summary>
			public int? Field_Visit
			{
				get{ return _FieldVisit; }
				set
				{ 
					SetProperty(ref _FieldVisit, value, "Field_Visit");
				}
			}
			public int? Neighbors_Question
			{
				get{ return _NeighborsQuestion; }
				set
				{ 
					SetProperty(ref _NeighborsQuestion, value, "Neighbors_Question");
				}
			}
			public int? Certified_Documents
			{
				get{ return _CertifiedDocuments; }
				set
				{ 
					SetProperty(ref _CertifiedDocuments, value, "Certified_Documents");
				}
			}
			public int? My_Office
			{
				get{ return _MyOffice; }
				set
				{ 
					SetProperty(ref _MyOffice, value, "My_Office");
				}
			}
			public decimal? Fam_Health_Insurance_Id
			{
				get{ return _FamHealthInsuranceId; }
				set
				{ 
					SetProperty(ref _FamHealthInsuranceId, value, "Fam_Health_Insurance_Id");
				}
			}
			public decimal? Fam_Home_Status_Id
			{
				get{ return _FamHomeStatusId; }
				set
				{ 
					SetProperty(ref _FamHomeStatusId, value, "Fam_Home_Status_Id");
				}
			}
			public decimal? Fam_Home_Type_Id
			{
				get{ return _FamHomeTypeId; }
				set
				{ 
					SetProperty(ref _FamHomeTypeId, value, "Fam_Home_Type_Id");
				}
			}
			
			public decimal? Fam_Home_Own_Id
			{
				get{ return _FamHomeOwnId; }
				set
				{ 
					SetProperty(ref _FamHomeOwnId, value, "Fam_Home_Own_Id");
				}
			}
			
			/// <summary>
			/// Fam_File_No is a string rather than a number, so a value like "00125" keeps its
			/// leading zeros and may also hold letters or separators.
			/// </summary>
			public string Fam_File_No
			{
				get{ return _FamFileNo; }
				set
				{ 
					SetProperty(ref _FamFileNo, value, "Fam_File_No");
				}
			}
			public decimal? Manager_Id
			{
				get{ return _ManagerId; }
				set
				{ 
					SetProperty(ref _ManagerId, value, "Manager_Id");
				}
			}
			public decimal? Manager_Approved_Id
			{
				get{ return _ManagerApprovedId; }
				set
				{ 
					SetProperty(ref _ManagerApprovedId, value, "Manager_Approved_Id");
				}
			}
			public string Manager_Notes
			{
				get{ return _ManagerNotes; }
				set
				{ 
					SetProperty(ref _ManagerNotes, value, "Manager_Notes");
				}
			}
			/// <summary>
			/// This and the other date properties store strings exactly as given. Comparing or
			/// sorting them as dates needs parsing outside this class, and a string in an
			/// unexpected format is not caught on set.
			/// </summary>
			public string Manager_Approved_Date
			{
				get{ return _ManagerApprovedDate; }
				set
				{ 
					SetProperty(ref _ManagerApprovedDate, value, "Manager_Approved_Date");
				}
			}
			public decimal? Committee_Care_Id
			{
				get{ return _CommitteeCareId; }
				set
				{ 
					SetProperty(ref _CommitteeCareId, value, "Committee_Care_Id");
				}
			}
			public decimal? Committee_Care_Approved_Id
			{
				get{ return _CommitteeCareApprovedId; }
				set
				{ 
					SetProperty(ref _CommitteeCareApprovedId, value, "Committee_Care_Approved_Id");
				}
			}
			public decimal? Admin_Board_Id
			{
				get{ return _AdminBoardId; }
				set
				{ 
					SetProperty(ref _AdminBoardId, value, "Admin_Board_Id");
				}
			}
			public decimal? Admin_Board_Approved_Id
			{
				get{ return _AdminBoardApprovedId; }
				set
				{ 
					SetProperty(ref _AdminBoardApprovedId, value, "Admin_Board_Approved_Id");
				}
			}
			public decimal? Approved_Case_Id
			{
				get{ return _ApprovedCaseId; }
				set
				{ 
					SetProperty(ref _ApprovedCaseId, value, "Approved_Case_Id");
				}
			}
			public string Committee_Care_Notes
			{
				get{ return _CommitteeCareNotes; }
				set
				{ 
					SetProperty(ref _CommitteeCareNotes, value, "Committee_Care_Notes");
				}
			}
			public string Committee_Care_Approved_Date
			{
				get{ return _CommitteeCareApprovedDate; }
				set
				{ 
					SetProperty(ref _CommitteeCareApprovedDate, value, "Committee_Care_Approved_Date");
				}
			}
			public string Committee_Care_Session_No
			{
				get{ return _CommitteeCareSessionNo; }
				set
				{ 
					SetProperty(ref _CommitteeCareSessionNo, value, "Committee_Care_Session_No");
				}
			}
			public string Admin_Board_Notes
			{
				get{ return _AdminBoardNotes; }
				set
				{ 
					SetProperty(ref _AdminBoardNotes, value, "Admin_Board_Notes");
				}
			}
			public string Admin_Board_Approved_Date
			{
				get{ return _AdminBoardApprovedDate; }
				set
				{ 
					SetProperty(ref _AdminBoardApprovedDate, value, "Admin_Board_Approved_Date");
				}
			}
			public string Admin_Board_Session_No
			{
				get{ return _AdminBoardSessionNo; }
				set
				{ 
					SetProperty(ref _AdminBoardSessionNo, value, "Admin_Board_Session_No");
				}
			}
			public string Fam_Email
		    {
				get{ return _FamEmail; }
				set
				{ 
					SetProperty(ref _FamEmail, value, "Fam_Email");
				}
		    }
			/// <summary>
			/// Fam_Ref_Key (a string) and Fam_Ref_Id (a decimal?) are set independently, so
			/// changing one leaves the other as it was. Keeping them consistent is up to the code
			/// that fills the object.
			/// </summary>
			public string Fam_Ref_Key
		    {
				get{ return _FamRefKey; }
				set
				{ 
					SetProperty(ref _FamRefKey, value, "Fam_Ref_Key");
				}
		    }
			public string Study_Date
		    {
				get{ return _StudyDate; }
				set
				{ 
					SetProperty(ref _StudyDate, value, "Study_Date");
				}
		    }
			public string Address
		    {
				get{ return _Address; }
				set
				{ 
					SetProperty(ref _Address, value, "Address");
				}
		    }
			public decimal? Area_Id
		    {
				get{ return _AreaId; }
				set
				{ 
					SetProperty(ref _AreaId, value, "Area_Id");
				}
		    }
			public decimal? City_Id
		    {
				get{ return _CityId; }
				set
				{ 
					SetProperty(ref _CityId, value, "City_Id");
				}
		    }
			public decimal? Country_Id
		    {
				get{ return _CountryId; }
				set
				{ 
					SetProperty(ref _CountryId, value, "Country_Id");
				}
		    }
			public decimal? Fam_Ref_Id
		    {
				get{ return _FamRefId; }
				set
				{ 
					SetProperty(ref _FamRefId, value, "Fam_Ref_Id");
				}
		    }
			public string Family_History
		    {
				get{ return _FamilyHistory; }
				set
				{ 
					SetProperty(ref _FamilyHistory, value, "Family_History");
				}
		    }
			/// <summary>
			/// Unlike every other getter in this class, this one does not return the field
			/// directly. It passes the stored value and 0 to ToolsShare.Nvl and returns that
			/// result, while the setter still stores whatever it is given, null included. What is
			/// read back is therefore whatever Nvl makes of the stored value, not necessarily the
			/// value last written. Code that needs to tell an unset size from a set one can't rely
			/// on this getter alone.
			/// </summary>
			public int? Family_Size
		    {
				get
				{
				    return ToolsShare.Nvl(_FamilySize, 0);
				}
				set
				{ 
					SetProperty(ref _FamilySize, value, "Family_Size");
				}
		    }
			public string Issue_Date
		    {
				get{ return _IssueDate; }
				set
				{ 
					SetProperty(ref _IssueDate, value, "Issue_Date");
				}
		    }
			public string Issue_Num
		    {
				get{ return _IssueNum; }
				set
				{ 
					SetProperty(ref _IssueNum, value, "Issue_Num");
				}
		    }
			public string Issue_Place
		    {
				get{ return _IssuePlace; }
				set
				{ 
					SetProperty(ref _IssuePlace, value, "Issue_Place");
				}
		    }
			public string Nat_Notes
		    {
				get{ return _NatNotes; }
				set
				{ 
					SetProperty(ref _NatNotes, value, "Nat_Notes");
				}
		    }
			public string Notes
		    {
				get{ return _Notes; }
				set
				{ 
					SetProperty(ref _Notes, value, "Notes");
				}
		    }
			/// <summary>
			/// Phone1 and Phone2 are separate strings with no format rule, and either may be null
			/// or empty independently of the other.
			/// </summary>
			public string Phone1
		    {
				get{ return _Phone1; }
				set
				{ 
					SetProperty(ref _Phone1, value, "Phone1");
				}
		    }
			public string Trans_From
		    {
				get{ return _TransFrom; }
				set
				{ 
					SetProperty(ref _TransFrom, value, "Trans_From");
				}
		    }
			public string Submitted_By
		    {
				get{ return _SubmittedBy; }
				set
				{ 
					SetProperty(ref _SubmittedBy, value, "Submitted_By");
				}
		    }
			public string Phone2
		    {
				get{ return _Phone2; }
				set
				{ 
					SetProperty(ref _Phone2, value, "Phone2");
				}
		    }
			public string Registration_Num
		    {
				get{ return _RegistrationNum; }
				set
				{ 
					SetProperty(ref _RegistrationNum, value, "Registration_Num");
				}
		    }
			/// <summary>
			/// User_Id is an ordinary decimal? like the other ids. This class neither fills it
			/// automatically nor checks it against anything.
			/// </summary>
			public decimal? User_Id
		    {
				get{ return _UserId; }
				set
				{ 
					SetProperty(ref _UserId, value, "User_Id");
				}
		    }
			public decimal? Fam_Type_Id
		    {
				get{ return _FamTypeId; }
				set
				{ 
					SetProperty(ref _FamTypeId, value, "Fam_Type_Id");
				}
		    }
			public decimal? Brnch_Id
		    {
				get{ return _BrnchId; }
				set
				{ 
					SetProperty(ref _BrnchId, value, "Brnch_Id");
				}
		    }
        #endregion			
		}
	}
