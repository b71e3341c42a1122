/*
 * Holds one monthly payment row: family, donor and program each as an id beside a name string,
 * plus amount, month, year, user, material-help text and a Vchrd_Id. Every setter goes through the
 * inherited SetProperty with the property's own name. Amount, Pay_Month and Pay_Year do not return
 * their field directly but pass it with 0 to ToolsShare.Nvl. All other getters return the field as
 * stored.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamMonthlyPayments : BaseNotifyPropertyChanged
		{
			#region Fields
			/// <summary>
			/// Amount is int?, so only whole amounts fit. A fractional value must be converted
			/// before assignment, and values outside int's range can't be assigned.
			/// </summary>
			private int? _Amount;
			private decimal? _DonorId;
			private string _DonorName;
			private decimal? _FamilyId;
			private string _FullName;
			private decimal? _PayMonId;
			private int? _PayMonth;
			private int? _PayYear;
			private decimal? _ProgramId;
			private string _ProgramName;
			private decimal? _UserId;
			private string _MaterialHelp;
			private decimal? _VchrdId;
			#endregion
			
		    #region Properties
			public string Material_Help
			{
				get{ return _MaterialHelp; }
				set
				{ 
					SetProperty(ref _MaterialHelp, value, "Material_Help");
				}
			}
			public int? Amount
			{
				get{ return ToolsShare.Nvl(_Amount, 0); }
				set
				{ 
					SetProperty(ref _Amount, value, "Amount");
				}
			}
			/// <summary>
			/// Donor_Id and Donor_Name, like Family_Id with Full_Name and Program_Id with
			/// Program_Name, are set separately. Changing an id leaves its name string unchanged,
			/// so whoever fills the row must set both.
			/// </summary>
			public decimal? Donor_Id
			{
				get{ return _DonorId; }
				set
				{ 
					SetProperty(ref _DonorId, value, "Donor_Id");
				}
			}
			public string Donor_Name
		    {
				get{ return _DonorName; }
				set
				{ 
					SetProperty(ref _DonorName, value, "Donor_Name");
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
			public string Full_Name
		    {
				get{ return _FullName; }
				set
				{ 
					SetProperty(ref _FullName, value, "Full_Name");
				}
		    }
			public decimal? Pay_Mon_Id
		    {
				get{ return _PayMonId; }
				set
				{ 
					SetProperty(ref _PayMonId, value, "Pay_Mon_Id");
				}
		    }
			/// <summary>
			/// Pay_Month and Pay_Year accept any int, with no 1 to 12 month range checked. Like
			/// Amount, their getters return ToolsShare.Nvl of the field and 0 rather than the field
			/// itself.
			/// </summary>
			public int? Pay_Month
		    {
				get{ return ToolsShare.Nvl(_PayMonth, 0); }
				set
				{ 
					SetProperty(ref _PayMonth, value, "Pay_Month");
				}
		    }
			public int? Pay_Year
		    {
				get{ return ToolsShare.Nvl(_PayYear, 0); }
				set
				{ 
					SetProperty(ref _PayYear, value, "Pay_Year");
				}
		    }
			public decimal? Program_Id
		    {
				get{ return _ProgramId; }
				set
				{ 
					SetProperty(ref _ProgramId, value, "Program_Id");
				}
		    }
			public string Program_Name
		    {
				get{ return _ProgramName; }
				set
				{ 
					SetProperty(ref _ProgramName, value, "Program_Name");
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
			public decimal? Vchrd_Id
		    {
				get{ return _VchrdId; }
				set
				{ 
					SetProperty(ref _VchrdId, value, "Vchrd_Id");
				}
		    }
        #endregion			
		}
	}
