/*
 * Holds one cash box session: its id, key, linked id, user, opening text and the opening and
 * closing amounts, with the closing figure split across three amounts. Setters skip equal values.
 * Otherwise they raise PropertyChanging, store the value and raise PropertyChanged with the
 * literal property name. All four amount getters pass the field and a 0d fallback argument to
 * ToolsShare.Nvl, while the setters compare against the raw field.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvPosCashBox : INotifyPropertyChanged
    {
		private double? _CshBoxCloseAmount;
		public double? Csh_Box_Close_Amount
		{
			get
			{
				 return ToolsShare.Nvl(_CshBoxCloseAmount,0d);
			}
			set
			{
				// Because the check uses the raw field, changing null to 0 raises both events.
				// Assigning NaN raises them every time, since NaN never equals itself.
				if (_CshBoxCloseAmount != value)
				{
					SendPropertyChanging();
					_CshBoxCloseAmount = value;
					SendPropertyChanged("Csh_Box_Close_Amount");
				}
			}
		}

		private string _Username;
		public string Username
		{
			get
			{
				return _Username;
			}
			set
			{
				// String comparison is by content and case-sensitive, so a user name that differs
				// only in case counts as a change.
				if (_Username != value)
				{
					SendPropertyChanging();
					_Username = value;
					SendPropertyChanged("Username");
				}
			}
		}

		private decimal _CshBoxId;
		/// <summary>
		/// Plain decimal, so a new object holds 0, and assigning 0 to it raises nothing.
		/// </summary>
		public decimal Csh_Box_Id
		{
			get
			{
				return _CshBoxId;
			}
			set
			{
				if (_CshBoxId != value)
				{
					SendPropertyChanging();
					_CshBoxId = value;
					SendPropertyChanged("Csh_Box_Id");
				}
			}
		}

		private string _CshBoxKey;
		public string Csh_Box_Key
		{
			get
			{
				return _CshBoxKey;
			}
			set
			{
				if (_CshBoxKey != value)
				{
					SendPropertyChanging();
					_CshBoxKey = value;
					SendPropertyChanged("Csh_Box_Key");
				}
			}
		}

		private decimal? _CshBoxIdOn;
		public decimal? Csh_Box_Id_On
		{
			get
			{
				return _CshBoxIdOn;
			}
			set
			{
				if (_CshBoxIdOn != value)
				{
					SendPropertyChanging();
					_CshBoxIdOn = value;
					SendPropertyChanged("Csh_Box_Id_On");
				}
			}
		}

		private double? _CshBoxOpenAmount;
		public double? Csh_Box_Open_Amount
		{
			get
			{
				 return ToolsShare.Nvl(_CshBoxOpenAmount,0d);
			}
			set
			{
				if (_CshBoxOpenAmount != value)
				{
					SendPropertyChanging();
					_CshBoxOpenAmount = value;
					SendPropertyChanged("Csh_Box_Open_Amount");
				}
			}
		}

		private string _CshBoxOpenDate;
		/// <summary>
		/// The opening time is kept as text, so equality here is string equality, not a date
		/// comparison.
		/// </summary>
		public string Csh_Box_Open_Date
		{
			get
			{
				return _CshBoxOpenDate;
			}
			set
			{
				if (_CshBoxOpenDate != value)
				{
					SendPropertyChanging();
					_CshBoxOpenDate = value;
					SendPropertyChanged("Csh_Box_Open_Date");
				}
			}
		}

		private double? _CshBoxCloseVisa;
		public double? Csh_Box_Close_Visa
		{
			get
			{
				 return ToolsShare.Nvl(_CshBoxCloseVisa,0d);
			}
			set
			{
				if (_CshBoxCloseVisa != value)
				{
					SendPropertyChanging();
					_CshBoxCloseVisa = value;
					SendPropertyChanged("Csh_Box_Close_Visa");
				}
			}
		}

		private double? _CshBoxCloseMaster;
		public double? Csh_Box_Close_Master
		{
			get
			{
				 return ToolsShare.Nvl(_CshBoxCloseMaster,0d);
			}
			set
			{
				if (_CshBoxCloseMaster != value)
				{
					SendPropertyChanging();
					_CshBoxCloseMaster = value;
					SendPropertyChanged("Csh_Box_Close_Master");
				}
			}
		}




		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		#region "SendProperty"
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		/// <summary>
		/// Created once for the type; every object reuses it for PropertyChanging, so that event
		/// never names a property.
		/// </summary>
		static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
