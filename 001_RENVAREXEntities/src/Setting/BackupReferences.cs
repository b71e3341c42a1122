/*
 * Holds one backup record as a set of nullable fields. Each field is exposed through a property
 * whose setter raises PropertyChanging before storing a new value and PropertyChanged after.
 * Setters skip both events when the incoming value equals the current one, so assigning the same
 * data again notifies no one. Back_Auto_Flag is the only getter that passes its field through
 * ToolsShare.Nvl, with 0 as the second argument, instead of returning it directly.
 */
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace RENVAREX.Entities.Setting
{
	public class BackupReferences : INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so handlers learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private int? _BackAutoFlag;

		private string _BackCreationDate;

		private string _BackCreationTime;

		private string _BackDatabaseName;

		private decimal? _BackId;

		private string _BackNote;

		private decimal? _UserId;

		public int? Back_Auto_Flag
		{
			get
			{
				// The setter below compares against the raw field, not against this getter's
				// result, so its change check works on the stored value.
				return ToolsShare.Nvl(_BackAutoFlag, 0);
			}
			set
			{
				if ((this._BackAutoFlag != value))
				{
					this.SendPropertyChanging();
					this._BackAutoFlag = value;
					this.SendPropertyChanged("Back_Auto_Flag");
				}
			}
		}

		public string Back_Creation_Date
		{
			get
			{
				return this._BackCreationDate;
			}
			set
			{
				if ((this._BackCreationDate != value))
				{
					this.SendPropertyChanging();
					this._BackCreationDate = value;
					this.SendPropertyChanged("Back_Creation_Date");
				}
			}
		}

		public string Back_Creation_Time
		{
			get
			{
				return this._BackCreationTime;
			}
			set
			{
				if ((this._BackCreationTime != value))
				{
					this.SendPropertyChanging();
					this._BackCreationTime = value;
					this.SendPropertyChanged("Back_Creation_Time");
				}
			}
		}

		public string Back_Database_Name
		{
			get
			{
				return this._BackDatabaseName;
			}
			set
			{
				if ((this._BackDatabaseName != value))
				{
					this.SendPropertyChanging();
					this._BackDatabaseName = value;
					this.SendPropertyChanged("Back_Database_Name");
				}
			}
		}

		public decimal? Back_Id
		{
			get
			{
				return this._BackId;
			}
			set
			{
				if ((this._BackId != value))
				{
					this.SendPropertyChanging();
					this._BackId = value;
					this.SendPropertyChanged("Back_Id");
				}
			}
		}

		public string Back_Note
		{
			get
			{
				return this._BackNote;
			}
			set
			{
				if ((this._BackNote != value))
				{
					this.SendPropertyChanging();
					this._BackNote = value;
					this.SendPropertyChanged("Back_Note");
				}
			}
		}

		public decimal? User_Id
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("User_Id");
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

		/// <summary>
		/// The string passed in must match the property's name exactly for name-based listeners;
		/// renaming a property without updating its literal leaves them watching a name that is no
		/// longer raised.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
	}
}
