/*
 * Holds one formula setting: a decimal? id, a name, an amount, a percent, a serial and an
 * Income_Expense_Flag. Each is read straight from its field and written through the inherited
 * SetProperty, using the property's own name.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamFormulaSetting : BaseNotifyPropertyChanged
		{
			#region Fields
			private decimal? _FormulaId;
			private string _FormulaName;
			/// <summary>
			/// Formula_Amount and Formula_Percent are non-nullable double, unlike every other
			/// numeric field here. A new instance therefore reads 0 for both, and "never set" can't
			/// be told apart from zero. Being binary floating point, a value such as 0.1 is not
			/// held exactly.
			/// </summary>
			private double _FormulaAmount;
			private double _FormulaPercent;
			private int? _FormulaSerial;
			private int? _IncomeExpenseFlag;
			#endregion
			
		    #region Properties
			public int? Income_Expense_Flag
			{
				get{ return _IncomeExpenseFlag; }
				set
				{ 
					SetProperty(ref _IncomeExpenseFlag, value, "Income_Expense_Flag");
				}
			}
			public decimal? Formula_Id
			{
				get{ return _FormulaId; }
				set
				{ 
					SetProperty(ref _FormulaId, value, "Formula_Id");
				}
			}
			public string Formula_Name
		    {
				get{ return _FormulaName; }
				set
				{ 
					SetProperty(ref _FormulaName, value, "Formula_Name");
				}
		    }
			public double Formula_Amount
		    {
				get{ return _FormulaAmount; }
				set
				{ 
					SetProperty(ref _FormulaAmount, value, "Formula_Amount");
				}
		    }
			public double Formula_Percent
		    {
				get{ return _FormulaPercent; }
				set
				{ 
					SetProperty(ref _FormulaPercent, value, "Formula_Percent");
				}
		    }
			public int? Formula_Serial
		    {
				get{ return _FormulaSerial; }
				set
				{ 
					SetProperty(ref _FormulaSerial, value, "Formula_Serial");
				}
		    }
        #endregion			
		}
	}
