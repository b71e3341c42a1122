/*
 * Holds one record of sixteen values, made up of strings and nullable int, double and decimal
 * numbers, and reports edits to listeners. Every setter follows the same order: it skips the edit
 * if the value equals the stored field, and otherwise raises PropertyChanging, assigns, then
 * raises PropertyChanged with the property's own name. The int? and double? getters return their
 * field passed through ToolsShare.Nvl with a zero of the matching type. The string getters and the
 * decimal Nt_No return their fields exactly as stored.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class ExpYahajj : INotifyPropertyChanged
	{
		private int? _NtArabStatus;
		private string _NtComment;
		private double? _NtId;
		private string _NtMofaNo;
		private int? _NtMoiNo;
		private string _NtName;
		private string _NtName1;
		private string _NtName2;
		private string _NtNameAr;
		private string _NtNameLa;
		private decimal? _NtNo;
		private int? _NtStatus;
		private string _NtTimestamp;
		private int? _NtTimestampHij;
		private int? _NtTransFlag;
		private string _SNtNameLa;
		public int? Nt_Arab_Status
		{
			get
			{
				// The setter's change test reads _NtArabStatus directly, not this getter's result.
				// Any edit of the stored value itself, including null to a number, therefore
				// raises both events.
				return ToolsShare.Nvl(this._NtArabStatus, 0);
			}
			set
			{
				if ((this._NtArabStatus != value))
				{
					// PropertyChanging is raised before the assignment, so its handlers still read
					// the old value through the getters. PropertyChanged follows the assignment
					// and sees the new one.
					this.SendPropertyChanging();
					this._NtArabStatus = value;
					this.SendPropertyChanged("Nt_Arab_Status");
				}
			}
		}
		public string Nt_Comment
		{
			get
			{
				return this._NtComment;
			}
			set
			{
				if ((this._NtComment != value))
				{
					this.SendPropertyChanging();
					this._NtComment = value;
					this.SendPropertyChanged("Nt_Comment");
				}
			}
		}
		public double? Nt_Id
		{
			get
			{
				return ToolsShare.Nvl(this._NtId, 0d);
			}
			set
			{
				// This is a double comparison: NaN != NaN is true, so assigning NaN again raises
				// both events every time. 0.0 and -0.0 compare equal, so switching between them is
				// ignored.
				if ((this._NtId != value))
				{
					this.SendPropertyChanging();
					this._NtId = value;
					this.SendPropertyChanged("Nt_Id");
				}
			}
		}
		public string Nt_Mofa_No
		{
			get
			{
				return this._NtMofaNo;
			}
			set
			{
				if ((this._NtMofaNo != value))
				{
					this.SendPropertyChanging();
					this._NtMofaNo = value;
					this.SendPropertyChanged("Nt_Mofa_No");
				}
			}
		}
		public int? Nt_Moi_No
		{
			get
			{
				return ToolsShare.Nvl(this._NtMoiNo, 0);
			}
			set
			{
				if ((this._NtMoiNo != value))
				{
					this.SendPropertyChanging();
					this._NtMoiNo = value;
					this.SendPropertyChanged("Nt_Moi_No");
				}
			}
		}
		public string Nt_Name
		{
			get
			{
				return this._NtName;
			}
			set
			{
				if ((this._NtName != value))
				{
					this.SendPropertyChanging();
					this._NtName = value;
					this.SendPropertyChanged("Nt_Name");
				}
			}
		}
		public string Nt_Name_1
		{
			get
			{
				return this._NtName1;
			}
			set
			{
				if ((this._NtName1 != value))
				{
					this.SendPropertyChanging();
					this._NtName1 = value;
					this.SendPropertyChanged("Nt_Name_1");
				}
			}
		}
		public string Nt_Name_2
		{
			get
			{
				return this._NtName2;
			}
			set
			{
				if ((this._NtName2 != value))
				{
					this.SendPropertyChanging();
					this._NtName2 = value;
					this.SendPropertyChanged("Nt_Name_2");
				}
			}
		}
		public string Nt_Name_Ar
		{
			get
			{
				return this._NtNameAr;
			}
			set
			{
				if ((this._NtNameAr != value))
				{
					this.SendPropertyChanging();
					this._NtNameAr = value;
					this.SendPropertyChanged("Nt_Name_Ar");
				}
			}
		}
		public string Nt_Name_La
		{
			get
			{
				return this._NtNameLa;
			}
			set
			{
				if ((this._NtNameLa != value))
				{
					this.SendPropertyChanging();
					this._NtNameLa = value;
					this.SendPropertyChanged("Nt_Name_La");
				}
			}
		}
		public decimal? Nt_No
		{
			get
			{
				// Unlike the int? and double? getters in this class, Nt_No returns its field
				// untouched, so callers can read null here.
				return this._NtNo;
			}
			set
			{
				if ((this._NtNo != value))
				{
					this.SendPropertyChanging();
					this._NtNo = value;
					this.SendPropertyChanged("Nt_No");
				}
			}
		}
		public int? Nt_Status
		{
			get
			{
				return ToolsShare.Nvl(this._NtStatus, 0);
			}
			set
			{
				if ((this._NtStatus != value))
				{
					this.SendPropertyChanging();
					this._NtStatus = value;
					this.SendPropertyChanged("Nt_Status");
				}
			}
		}
		public string Nt_Timestamp
		{
			get
			{
				return this._NtTimestamp;
			}
			set
			{
				if ((this._NtTimestamp != value))
				{
					this.SendPropertyChanging();
					this._NtTimestamp = value;
					this.SendPropertyChanged("Nt_Timestamp");
				}
			}
		}
		public int? Nt_Timestamp_Hij
		{
			get
			{
				return ToolsShare.Nvl(this._NtTimestampHij, 0);
			}
			set
			{
				if ((this._NtTimestampHij != value))
				{
					this.SendPropertyChanging();
					this._NtTimestampHij = value;
					this.SendPropertyChanged("Nt_Timestamp_Hij");
				}
			}
		}
		public int? Nt_Trans_Flag
		{
			get
			{
				return ToolsShare.Nvl(this._NtTransFlag, 0);
			}
			set
			{
				if ((this._NtTransFlag != value))
				{
					this.SendPropertyChanging();
					this._NtTransFlag = value;
					this.SendPropertyChanged("Nt_Trans_Flag");
				}
			}
		}
		public string S_Nt_Name_La
		{
			get
			{
				return this._SNtNameLa;
			}
			set
			{
				if ((this._SNtNameLa != value))
				{
					this.SendPropertyChanging();
					this._SNtNameLa = value;
					this.SendPropertyChanged("S_Nt_Name_La");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared args object with an empty property name serves every property and
				// every instance.
				this.PropertyChanging(this, RENVAREX.Entities.TRM.ExpYahajj.emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each raise, carrying the literal the setter
				// passed; for example, Nt_Name_1 raises "Nt_Name_1", not the field name. Listeners
				// that filter on PropertyName depend on these literals matching the property
				// names.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
