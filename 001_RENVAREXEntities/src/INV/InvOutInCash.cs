/*
 * Carries a cash movement record: a cash box reference, an amount, a flag, a note and linked ids,
 * with change events raised around each edit. Setters skip unchanged values; otherwise they fire
 * PropertyChanging before the store and PropertyChanged after it. The amount and flag getters pass
 * the backing field and a zero fallback argument to ToolsShare.Nvl, while their setters compare
 * against the raw field.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvOutInCash : INotifyPropertyChanged
    {
		private decimal? _CshBoxId;
		public decimal? Csh_Box_Id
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

		private double? _OutInAmount;
		public double? Out_In_Amount
		{
			get
			{
				 return ToolsShare.Nvl(_OutInAmount,0d);
			}
			set
			{
				// The comparison uses the raw field, not the getter's result, so with the field
				// null, assigning 0 still counts as a change and raises both events. For double?,
				// NaN never equals itself, so assigning NaN again raises the events each time.
				if (_OutInAmount != value)
				{
					SendPropertyChanging();
					_OutInAmount = value;
					SendPropertyChanged("Out_In_Amount");
				}
			}
		}

		private int? _OutInFlag;
		public int? Out_In_Flag
		{
			get
			{
				 return ToolsShare.Nvl(_OutInFlag,0);
			}
			set
			{
				if (_OutInFlag != value)
				{
					SendPropertyChanging();
					_OutInFlag = value;
					SendPropertyChanged("Out_In_Flag");
				}
			}
		}

		private decimal _OutInId;
		/// <summary>
		/// Non-nullable, so a new instance holds 0; assigning 0 before any other value raises no
		/// events.
		/// </summary>
		public decimal Out_In_Id
		{
			get
			{
				return _OutInId;
			}
			set
			{
				if (_OutInId != value)
				{
					SendPropertyChanging();
					_OutInId = value;
					SendPropertyChanged("Out_In_Id");
				}
			}
		}

		private string _OutInNote;
		public string Out_In_Note
		{
			get
			{
				return _OutInNote;
			}
			set
			{
				if (_OutInNote != value)
				{
					SendPropertyChanging();
					_OutInNote = value;
					SendPropertyChanged("Out_In_Note");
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

		private decimal? _OutInIdOn;
		public decimal? Out_In_Id_On
		{
			get
			{
				return _OutInIdOn;
			}
			set
			{
				if (_OutInIdOn != value)
				{
					SendPropertyChanging();
					_OutInIdOn = value;
					SendPropertyChanged("Out_In_Id_On");
				}
			}
		}

		private decimal? _AccId;
		public decimal? Acc_Id
		{
			get
			{
				return _AccId;
			}
			set
			{
				if (_AccId != value)
				{
					SendPropertyChanging();
					_AccId = value;
					SendPropertyChanged("Acc_Id");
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
				// Passes the shared empty-name arguments, so this event does not say which
				// property is changing.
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
		static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
