/*
 * Holds an Id, Name and Name_E, a Num string, a Creation_Date kept as a string and an
 * Enabled_Flag. Each is a nullable field whose property returns it as stored and writes through
 * the inherited SetProperty, using its own name.
 */
using RENVAREX.BaseClasses;
	namespace RENVAREX.Entities.FAM
	{
		public class FamFamilyStatus : BaseNotifyPropertyChanged
		{
			#region Fields
			private decimal? _Id;
			private string _Name;
			private string _NameE;
			private string _Num;
			private string _CreationDate;
			private int? _EnabledFlag;
			#endregion
			
		    #region Properties
			public string Creation_Date
			{
				get{ return _CreationDate; }
				set
				{ 
					SetProperty(ref _CreationDate, value, "Creation_Date");
				}
			}
			
			public string Name_E
			{
				get{ return _NameE; }
				set
				{ 
					SetProperty(ref _NameE, value, "Name_E");
				}
			}
			/// <summary>
			/// Any int or null is accepted as the flag, and this class attaches no meaning to
			/// particular values.
			/// </summary>
			public int? Enabled_Flag
			{
				get{ return _EnabledFlag; }
				set
				{ 
					SetProperty(ref _EnabledFlag, value, "Enabled_Flag");
				}
			}
			public decimal? Id
			{
				get{ return _Id; }
				set
				{ 
					SetProperty(ref _Id, value, "Id");
				}
			}
			public string Name
		    {
				get{ return _Name; }
				set
				{ 
					SetProperty(ref _Name, value, "Name");
				}
		    }
			public string Num
		    {
				get{ return _Num; }
				set
				{ 
					SetProperty(ref _Num, value, "Num");
				}
		    }
        #endregion			
		}
	}
