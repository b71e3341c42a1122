/*
 * Holds one record's values in nine nullable or string instance fields, each exposed through a
 * property whose setter calls SendPropertyChanging, stores the new value and then calls
 * SendPropertyChanged with the property's name, but only when the new value differs from the
 * stored one. Getters for the int and double properties route their field through ToolsShare.Nvl
 * with a zero default, while the decimal and string getters return the field as stored. Both
 * events are raised through the two protected virtual Send methods at the end of the class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvPosCenter: INotifyPropertyChanged
	{
		
		

		/// <summary>
		/// One static instance serves every PropertyChanging call from every instance, so handlers
		/// receive an empty property name and cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
		private System.Nullable<int> _PosCenterDighitLen;
		
		private System.Nullable<decimal> _PosCenterId;

		private string _PosCenterKey;

		private string _PosCenterNameA;

		private string _PosCenterNameE;

		private System.Nullable<int> _PosCenterNum;

		private string _PosCenterSymb;

		private System.Nullable<double> _PosCenterOpeningAmount;
		private System.Nullable<int> _PosCenterType;
		

		public System.Nullable<int> Pos_Center_Dighit_Len
		{
			// The value read here comes from ToolsShare.Nvl with a default of 0, while the setter
			// below compares against the raw field, so reading this property and writing the
			// result back can still raise both events when the two differ.
			get
			{
				return ToolsShare.Nvl(this._PosCenterDighitLen, 0);
			}
			set
			{
				// Lifted comparison on the nullable field: null against null counts as equal and
				// skips the events, while null against 5 counts as different and raises them.
				if (this._PosCenterDighitLen != value)
				{
					this.SendPropertyChanging();
					this._PosCenterDighitLen = value;
					this.SendPropertyChanged("Pos_Center_Dighit_Len");
				}
			}
		}
		
		public System.Nullable<decimal> Pos_Center_Id
		{
			get
			{
				return this._PosCenterId;
			}
			set
			{
				if (this._PosCenterId != value)
				{
					this.SendPropertyChanging();
					this._PosCenterId = value;
					this.SendPropertyChanged("Pos_Center_Id");
				}
			}
		}
		
		public string Pos_Center_Key
		{
			get
			{
				return this._PosCenterKey;
			}
			set
			{
				if (this._PosCenterKey != value)
				{
					this.SendPropertyChanging();
					this._PosCenterKey = value;
					this.SendPropertyChanged("Pos_Center_Key");
				}
			}
		}
		
		public string Pos_Center_Name_A
		{
			get
			{
				return this._PosCenterNameA;
			}
			set
			{
				if (this._PosCenterNameA != value)
				{
					this.SendPropertyChanging();
					this._PosCenterNameA = value;
					this.SendPropertyChanged("Pos_Center_Name_A");
				}
			}
		}
		
		public string Pos_Center_Name_E
		{
			get
			{
				return this._PosCenterNameE;
			}
			set
			{
				if (this._PosCenterNameE != value)
				{
					this.SendPropertyChanging();
					this._PosCenterNameE = value;
					this.SendPropertyChanged("Pos_Center_Name_E");
				}
			}
		}
		
		public System.Nullable<int> Pos_Center_Num
		{
			get
			{
				return ToolsShare.Nvl(this._PosCenterNum, 0);
			}
			set
			{
				if (this._PosCenterNum != value)
				{
					this.SendPropertyChanging();
					this._PosCenterNum = value;
					this.SendPropertyChanged("Pos_Center_Num");
				}
			}
		}
		
		public string Pos_Center_Symb
		{
			get
			{
				return this._PosCenterSymb;
			}
			set
			{
				if (this._PosCenterSymb != value)
				{
					this.SendPropertyChanging();
					this._PosCenterSymb = value;
					this.SendPropertyChanged("Pos_Center_Symb");
				}
			}
		}
		
		public System.Nullable<double> Pos_Center_Opening_Amount
		{
			get
			{
				// For a double, NaN never equals itself, so assigning NaN raises both events every
				// time, even when the field already holds NaN.
				return ToolsShare.Nvl(this._PosCenterOpeningAmount, 0.0d);
			}
			set
			{
				if (this._PosCenterOpeningAmount != value)
				{
					this.SendPropertyChanging();
					this._PosCenterOpeningAmount = value;
					this.SendPropertyChanged("Pos_Center_Opening_Amount");
				}
			}
		}
		
		public System.Nullable<int> Pos_Center_Type
		{
			get
			{
				return ToolsShare.Nvl(this._PosCenterType, 0);
			}
			set
			{
				if (this._PosCenterType != value)
				{
					this.SendPropertyChanging();
					this._PosCenterType = value;
					this.SendPropertyChanged("Pos_Center_Type");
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
		
	
	}
}
