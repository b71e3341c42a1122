/*
 * Holds a Health_Id with its Health_Name and Health_Num, all nullable, read as stored and written
 * through the inherited SetProperty. Health_Num is a string, so it is not limited to digits.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamHealths : BaseNotifyPropertyChanged
		{
			#region Fields
			private decimal? _HealthId;
			private string _HealthName;
			private string _HealthNum;
			#endregion
			
		    #region Properties
			public decimal? Health_Id
			{
				get{ return _HealthId; }
				set
				{ 
					SetProperty(ref _HealthId, value, "Health_Id");
				}
			}
			public string Health_Name
		    {
				get{ return _HealthName; }
				set
				{ 
					SetProperty(ref _HealthName, value, "Health_Name");
				}
		    }
			public string Health_Num
		    {
				get{ return _HealthNum; }
				set
				{ 
					SetProperty(ref _HealthNum, value, "Health_Num");
				}
		    }
        #endregion			
		}
	}
