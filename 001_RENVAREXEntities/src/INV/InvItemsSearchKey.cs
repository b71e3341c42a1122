/*
 * Holds one search key record: a numeric id, a main key id, a level, two int flags, two name
 * strings suffixed A and E, a number, an order key and a creation date string. Setters notify
 * through PropertyChanging and PropertyChanged only on a real change, and the changing event
 * carries an empty property name. The three int? getters return ToolsShare.Nvl(field, 0). The
 * decimal and string properties return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsSearchKey: INotifyPropertyChanged
    {
		private string _CreationDate;

		private int? _EnabledFlag;

		/// <summary>
		/// This is the only non-nullable field, so a new instance reads 0 and assigning 0 raises no
		/// events.
		/// </summary>
		private decimal _ItmKeyId;

		private int? _ItmKeyLevel;

		private int? _ItmKeyMainFlag;

		/// <summary>
		/// Nothing in this class ties Itm_Key_Main_Id to Itm_Key_Level or Itm_Key_Main_Flag; any
		/// consistency among them is left to the caller.
		/// </summary>
		private decimal? _ItmKeyMainId;

		private string _ItmKeyNameA;

		private string _ItmKeyNameE;

		private string _ItmKeyNum;

		private string _ItmKeyOrderkey;
		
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
				// Only the read is defaulted: the flag field keeps null and the setter compares
				// the raw field, so assigning 0 to a null flag fires both events.
				return ToolsShare.Nvl(_EnabledFlag, 0);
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
		public decimal Itm_Key_Id
		{
			get
			{
				return this._ItmKeyId;
			}
			set
			{
				if ((this._ItmKeyId != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyId = value;
					this.SendPropertyChanged("Itm_Key_Id");
				}
			}
		}

		public int? Itm_Key_Level
		{
			get
			{
				return ToolsShare.Nvl(_ItmKeyLevel, 0);
			}
			set
			{
				if ((this._ItmKeyLevel != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyLevel = value;
					this.SendPropertyChanged("Itm_Key_Level");
				}
			}
		}
		public int? Itm_Key_Main_Flag
		{
			get
			{
				return ToolsShare.Nvl(_ItmKeyMainFlag, 0);
			}
			set
			{
				if ((this._ItmKeyMainFlag != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyMainFlag = value;
					this.SendPropertyChanged("Itm_Key_Main_Flag");
				}
			}
		}
		public decimal? Itm_Key_Main_Id
		{
			get
			{
				return this._ItmKeyMainId;
			}
			set
			{
				if ((this._ItmKeyMainId != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyMainId = value;
					this.SendPropertyChanged("Itm_Key_Main_Id");
				}
			}
		}
		public string Itm_Key_Name_A
		{
			get
			{
				return this._ItmKeyNameA;
			}
			set
			{
				if ((this._ItmKeyNameA != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyNameA = value;
					this.SendPropertyChanged("Itm_Key_Name_A");
				}
			}
		}
		public string Itm_Key_Name_E
		{
			get
			{
				return this._ItmKeyNameE;
			}
			set
			{
				if ((this._ItmKeyNameE != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyNameE = value;
					this.SendPropertyChanged("Itm_Key_Name_E");
				}
			}
		}
		public string Itm_Key_Num
		{
			get
			{
				return this._ItmKeyNum;
			}
			set
			{
				// This is an ordinal content comparison, so reassigning equal text is silent, but
				// null versus an empty string counts as a change.
				if ((this._ItmKeyNum != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyNum = value;
					this.SendPropertyChanged("Itm_Key_Num");
				}
			}
		}
		public string Itm_Key_Orderkey
		{
			get
			{
				return this._ItmKeyOrderkey;
			}
			set
			{
				if ((this._ItmKeyOrderkey != value))
				{
					this.SendPropertyChanging();
					this._ItmKeyOrderkey = value;
					this.SendPropertyChanged("Itm_Key_Orderkey");
				}
			}
		}




		#region INotifyPropertyChanging and INotifyPropertyChanged Members

		/// <summary>
		/// Built-in event to support INotifyPropertyChanging.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Built-in event to support INotifyPropertyChanged.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Cached empty PropertyChangingEventArgs object.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Sends a PropertyChanging notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// emptychanging is static and shared, so every instance passes the same object and
				// handlers must not rely on its PropertyName.
				this.PropertyChanging(this, emptychanging);
			}
		}

		/// <summary>
		/// Sends a PropertyChanged notification.
		/// </summary>
		/// <param name="propertyname">the name of the property that changed</param>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call allocates new args naming the property, and handlers run
				// synchronously, so their work adds to the cost of every changing assignment.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
	}
}
