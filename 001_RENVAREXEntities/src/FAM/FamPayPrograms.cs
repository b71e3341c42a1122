/*
 * Holds a pay program's id, name, type id and active flag. Each is nullable, read as stored and
 * written through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamPayPrograms : BaseNotifyPropertyChanged
		{
			#region Fields
			/// <summary>
			/// Program_Type_Id is int? while Program_Id is decimal?, so moving a value between them
			/// needs a conversion.
			/// </summary>
			private int? _ProgramTypeId;
			private string _ProgramName;
			private decimal? _ProgramId;
			private int? _ActiveFlag;
			#endregion
			
		    #region Properties
			/// <summary>
			/// Active_Flag takes any int or null; no particular values are enforced here.
			/// </summary>
			public int? Active_Flag
			{
				get{ return _ActiveFlag; }
				set
				{ 
					SetProperty(ref _ActiveFlag, value, "Active_Flag");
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
			public int? Program_Type_Id
		    {
				get{ return _ProgramTypeId; }
				set
				{ 
					SetProperty(ref _ProgramTypeId, value, "Program_Type_Id");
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
        #endregion			
		}
	}
