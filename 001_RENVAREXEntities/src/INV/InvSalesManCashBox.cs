/*
 * Holds seven values of one record: nullable open and close amounts, two nullable decimal
 * identifiers, a string key, an open date kept as a string, and a user name. Each setter raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name, only
 * when the value differs from what is stored. The two amount getters pass their fields through
 * ToolsShare.Nvl with a 0.0 default, and the other getters return their fields unchanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvSalesManCashBox: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			private System.Nullable<double> _SalesManCshBoxCloseAmount;

			private System.Nullable<decimal> _SalesManCshBoxId;

			private System.Nullable<decimal> _SalesManCshBoxIdOn;

			private string _SalesManCshBoxKey;

			private System.Nullable<double> _SalesManCshBoxOpenAmount;

			/// <summary>
			/// The open date is a string, so no parsing or format check happens here, and the
			/// setter compares it as text: two spellings of the same date count as a change.
			/// </summary>
			private string _SalesManCshBoxOpenDate;

			private string _Username;
		

		public System.Nullable<double> Sales_Man_Csh_Box_Close_Amount
		{
			get
			{
				// The setter compares the raw field, not this result, so a stored null and an
				// assigned 0.0 differ and raise both events.
				return ToolsShare.Nvl(this._SalesManCshBoxCloseAmount, 0.0d);
			}
			set
			{
				// With doubles, assigning NaN always raises both events, since NaN never equals
				// itself, even when NaN is already stored.
				if (this._SalesManCshBoxCloseAmount != value)
				{
					this.SendPropertyChanging();
					this._SalesManCshBoxCloseAmount = value;
					this.SendPropertyChanged("Sales_Man_Csh_Box_Close_Amount");
				}
			}
		}
		
		public System.Nullable<decimal> Sales_Man_Csh_Box_Id
		{
			get
			{
				return this._SalesManCshBoxId;
			}
			set
			{
				if (this._SalesManCshBoxId != value)
				{
					this.SendPropertyChanging();
					this._SalesManCshBoxId = value;
					this.SendPropertyChanged("Sales_Man_Csh_Box_Id");
				}
			}
		}
		
		public System.Nullable<decimal> Sales_Man_Csh_Box_Id_On
		{
			get
			{
				return this._SalesManCshBoxIdOn;
			}
			set
			{
				if (this._SalesManCshBoxIdOn != value)
				{
					this.SendPropertyChanging();
					this._SalesManCshBoxIdOn = value;
					this.SendPropertyChanged("Sales_Man_Csh_Box_Id_On");
				}
			}
		}
		
		public string Sales_Man_Csh_Box_Key
		{
			get
			{
				return this._SalesManCshBoxKey;
			}
			set
			{
				if (this._SalesManCshBoxKey != value)
				{
					this.SendPropertyChanging();
					this._SalesManCshBoxKey = value;
					this.SendPropertyChanged("Sales_Man_Csh_Box_Key");
				}
			}
		}
		
		public System.Nullable<double> Sales_Man_Csh_Box_Open_Amount
		{
			get
			{
				return ToolsShare.Nvl(this._SalesManCshBoxOpenAmount, 0.0d);
			}
			set
			{
				if (this._SalesManCshBoxOpenAmount != value)
				{
					this.SendPropertyChanging();
					this._SalesManCshBoxOpenAmount = value;
					this.SendPropertyChanged("Sales_Man_Csh_Box_Open_Amount");
				}
			}
		}
		
		public string Sales_Man_Csh_Box_Open_Date
		{
			get
			{
				return this._SalesManCshBoxOpenDate;
			}
			set
			{
				if (this._SalesManCshBoxOpenDate != value)
				{
					this.SendPropertyChanging();
					this._SalesManCshBoxOpenDate = value;
					this.SendPropertyChanged("Sales_Man_Csh_Box_Open_Date");
				}
			}
		}
		
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if (this._Username != value)
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before the field changes, and as written it passes the shared empty-name args.
        /// </summary>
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
		
	
	}
}
