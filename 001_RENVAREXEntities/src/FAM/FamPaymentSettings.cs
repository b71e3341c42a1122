/*
 * Holds a payment setting for a family. It covers program, donor, family and reference ids, a
 * Fam_Key string, benefit and material-help text, an amount, and a period given as a from month
 * and year and a to month and year. Amount and the four period parts are read through
 * ToolsShare.Nvl with 0. The other properties return their field as stored, and all setters use
 * the inherited SetProperty.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamPaymentSettings : BaseNotifyPropertyChanged
		{
			#region Fields
			private int? _Amount;
			private string _Benefit;
			private decimal? _DonorId;
			private decimal? _FamRefId;
			/// <summary>
			/// Family_Id, Fam_Ref_Id and Fam_Key are independent fields, so changing one leaves the
			/// others untouched.
			/// </summary>
			private decimal? _FamilyId;
			private string _FamKey;
			/// <summary>
			/// The period is four separate ints with no check here. Months outside 1 to 12 are
			/// stored as given, and so is a start later than the end, such as from month 9 to month
			/// 3 of the same year. Any range or ordering rule belongs to the code that fills or
			/// reads this object.
			/// </summary>
			private int? _PayFromMonth;
			private int? _PayFromYear;
			private decimal? _PayId;
			private int? _PayToMonth;
			private int? _PayToYear;
			private decimal? _UserId;
			private string _MaterialHelp;
			private decimal? _ProgramId;
			#endregion
			
		    #region Properties
			public decimal? Program_Id
			{
				get{ return _ProgramId; }
				set
				{ 
					SetProperty(ref _ProgramId, value, "Program_Id");
				}
			}
			/// <summary>
			/// Amount is int?, so only whole amounts fit, and its getter passes the field with 0 to
			/// ToolsShare.Nvl instead of returning it directly.
			/// </summary>
			public int? Amount
			{
				get{ return ToolsShare.Nvl(_Amount, 0); }
				set
				{ 
					SetProperty(ref _Amount, value, "Amount");
				}
			}
			public string Material_Help
		    {
				get{ return _MaterialHelp; }
				set
				{ 
					SetProperty(ref _MaterialHelp, value, "Material_Help");
				}
		    }
			public string Fam_Key
		    {
				get{ return _FamKey; }
				set
				{ 
					SetProperty(ref _FamKey, value, "Fam_Key");
				}
		    }
			public string Benefit
		    {
				get{ return _Benefit; }
				set
				{ 
					SetProperty(ref _Benefit, value, "Benefit");
				}
		    }
			public decimal? Donor_Id
		    {
				get{ return _DonorId; }
				set
				{ 
					SetProperty(ref _DonorId, value, "Donor_Id");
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
			public decimal? Family_Id
		    {
				get{ return _FamilyId; }
				set
				{ 
					SetProperty(ref _FamilyId, value, "Family_Id");
				}
		    }
			/// <summary>
			/// As with Amount, each period getter returns ToolsShare.Nvl of its field and 0. A
			/// period part that was never set is therefore read through Nvl, not seen as null.
			/// </summary>
			public int? Pay_From_Month
		    {
				get{ return ToolsShare.Nvl(_PayFromMonth, 0); }
				set
				{ 
					SetProperty(ref _PayFromMonth, value, "Pay_From_Month");
				}
		    }
			public int? Pay_From_Year
		    {
				get{ return ToolsShare.Nvl(_PayFromYear, 0); }
				set
				{ 
					SetProperty(ref _PayFromYear, value, "Pay_From_Year");
				}
		    }
			public decimal? Pay_Id
		    {
				get{ return _PayId; }
				set
				{ 
					SetProperty(ref _PayId, value, "Pay_Id");
				}
		    }
			public int? Pay_To_Month
		    {
				get{ return ToolsShare.Nvl(_PayToMonth, 0); }
				set
				{ 
					SetProperty(ref _PayToMonth, value, "Pay_To_Month");
				}
		    }
			public int? Pay_To_Year
		    {
				get{ return ToolsShare.Nvl(_PayToYear, 0); }
				set
				{ 
					SetProperty(ref _PayToYear, value, "Pay_To_Year");
				}
		    }
			public decimal? User_Id
		    {
				get{ return _UserId; }
				set
				{ 
					SetProperty(ref _UserId, value, "User_Id");
				}
		    }
        #endregion			
		}
	}
