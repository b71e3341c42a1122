/*
 * Holds one past-payment row: a pay id and a Pay_Main_Id, family and donor each as an id beside a
 * name string, an amount, a Pay_Date string, and separate month and year. Amount, Pay_Month and
 * Pay_Year are read through ToolsShare.Nvl with 0. The other properties return their field as
 * stored, and every setter uses the inherited SetProperty.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamPaymentHis : BaseNotifyPropertyChanged
		{
			#region Fields
			private int? _Amount;
			private decimal? _DonorId;
			private string _DonorName;
			private decimal? _FamilyId;
			private string _FullName;
			/// <summary>
			/// Pay_Date is a free string kept apart from Pay_Month and Pay_Year. Setting one does
			/// not update the others, so they agree only if the caller fills them consistently.
			/// </summary>
			private string _PayDate;
			private decimal? _PayId;
			private decimal? _PayMainId;
			private int? _PayMonth;
			private int? _PayYear;
			#endregion
			
		    #region Properties
			/// <summary>
			/// Amount's getter does not return the field directly. After assigning null, reading
			/// Amount gives whatever ToolsShare.Nvl returns for null and 0, not the null that was
			/// stored.
			/// </summary>
			public int? Amount
			{
				get{ return ToolsShare.Nvl(_Amount, 0); }
				set
				{ 
					SetProperty(ref _Amount, value, "Amount");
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
			public string Pay_Date
		    {
				get{ return _PayDate; }
				set
				{ 
					SetProperty(ref _PayDate, value, "Pay_Date");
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
			public decimal? Pay_Main_Id
		    {
				get{ return _PayMainId; }
				set
				{ 
					SetProperty(ref _PayMainId, value, "Pay_Main_Id");
				}
		    }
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
        #endregion			
		}
	}
