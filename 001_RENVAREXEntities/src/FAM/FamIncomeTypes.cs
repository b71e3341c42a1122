/*
 * Holds an income type's id, name and number plus a Formula_Id. Each is nullable, read as stored
 * and written through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamIncomeTypes : BaseNotifyPropertyChanged
		{
			#region Fields
			private decimal? _IncomeId;
			private string _IncomeName;
			private int? _IncomeNum;
			private decimal? _FormulaId;
			#endregion
			
		    #region Properties
			public decimal? Income_Id
			{
				get{ return _IncomeId; }
				set
				{ 
					SetProperty(ref _IncomeId, value, "Income_Id");
				}
			}
			public string Income_Name
		    {
				get{ return _IncomeName; }
				set
				{ 
					SetProperty(ref _IncomeName, value, "Income_Name");
				}
		    }
			/// <summary>
			/// Income_Num is int?, so unlike a string number it can't keep leading zeros.
			/// </summary>
			public int? Income_Num
		    {
				get{ return _IncomeNum; }
				set
				{ 
					SetProperty(ref _IncomeNum, value, "Income_Num");
				}
		    }
			/// <summary>
			/// Formula_Id is a plain decimal? value, and nothing here loads or checks the formula
			/// it refers to.
			/// </summary>
			public decimal? Formula_Id
		    {
				get{ return _FormulaId; }
				set
				{ 
					SetProperty(ref _FormulaId, value, "Formula_Id");
				}
		    }
        #endregion			
		}
	}
