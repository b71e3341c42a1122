/*
 * Represents one common entry: a code, a nullable id, names in two variants, a number, a type id,
 * a creation timestamp string and an enabled flag. Setters follow one pattern. They compare with
 * the stored field, and only on a difference raise PropertyChanging with an empty name, assign,
 * and raise PropertyChanged with the property's name. Only Enabled_Flag reads through
 * ToolsShare.Nvl; the other getters, Com_Num included, return their field unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference 
{	
	public class GenCommons : INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		
		private string _ComCode;
		
		/// <summary>
		/// This is a nullable decimal, so setting 4.0 over 4 is equal under decimal comparison and
		/// fires nothing.
		/// </summary>
		private decimal? _ComId;
		
		private string _ComNameA;
		
		private string _ComNameE;
		
		private int? _ComNum;
		
		private decimal? _ComTypeId;
		
		private string _CreationDate;
		
		private int? _EnabledFlag;

		public string Com_Code
		{
			get
			{
				return this._ComCode;
			}
			set
			{
				// Com_Code is compared ordinally and case-sensitively, so "ab" to "AB" is a
				// change.
				if ((this._ComCode != value))
				{
					this.SendPropertyChanging();
					this._ComCode = value;
					this.SendPropertyChanged("Com_Code");
				}
			}
		}

		public decimal? Com_Id
		{
			get
			{
				return this._ComId;
			}
			set
			{
				if ((this._ComId != value))
				{
					this.SendPropertyChanging();
					this._ComId = value;
					this.SendPropertyChanged("Com_Id");
				}
			}
		}

		public string Com_Name_A
		{
			get
			{
				return this._ComNameA;
			}
			set
			{
				if ((this._ComNameA != value))
				{
					this.SendPropertyChanging();
					this._ComNameA = value;
					this.SendPropertyChanged("Com_Name_A");
				}
			}
		}

		public string Com_Name_E
		{
			get
			{
				return this._ComNameE;
			}
			set
			{
				if ((this._ComNameE != value))
				{
					this.SendPropertyChanging();
					this._ComNameE = value;
					this.SendPropertyChanged("Com_Name_E");
				}
			}
		}

		public int? Com_Num
		{
			get
			{
				// This getter returns the raw nullable value, so a caller can receive null here,
				// unlike Enabled_Flag below.
				return this._ComNum;
			}
			set
			{
				if ((this._ComNum != value))
				{
					this.SendPropertyChanging();
					this._ComNum = value;
					this.SendPropertyChanged("Com_Num");
				}
			}
		}

		public decimal? Com_Type_Id
		{
			get
			{
				return this._ComTypeId;
			}
			set
			{
				if ((this._ComTypeId != value))
				{
					this.SendPropertyChanging();
					this._ComTypeId = value;
					this.SendPropertyChanged("Com_Type_Id");
				}
			}
		}

		public string Creation_Date
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}

		public int? Enabled_Flag
		{
			get
			{
				// The read passes through ToolsShare.Nvl with a default of 0, while the setter
				// compares the stored nullable field directly.
				return ToolsShare.Nvl(this._EnabledFlag, 0);
			}
			set
			{
				if ((this._EnabledFlag != value))
				{
					this.SendPropertyChanging();
					this._EnabledFlag = value;
					this.SendPropertyChanged("Enabled_Flag");
				}
			}
		}
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The property name travels as a literal string, so it must stay identical to the
                // property's name for listeners to match it.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
