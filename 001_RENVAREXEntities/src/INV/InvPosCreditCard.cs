/*
 * Carries eight values of one record, each behind a property that raises PropertyChanging, updates
 * the field and raises PropertyChanged with its own name, only when the assigned value differs
 * from the stored one. Inv_Pos_Acc_Id is a plain decimal, so a new instance starts at 0 rather
 * than null, unlike the nullable identifiers Acc_Id and Acc_Id2. The int and double getters pass
 * their field through ToolsShare.Nvl with a zero default.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvPosCreditCard: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			private System.Nullable<decimal> _AccId;

			private System.Nullable<decimal> _AccId2;
			/// <summary>
			/// Non-nullable, so this field starts at 0 and can never hold null; assigning 0 to a
			/// new instance raises no events.
			/// </summary>
			private decimal _InvPosAccId;

			private string _InvPosAccNameA;

			private string _InvPosAccNameE;

			private string _InvPosAccNum;

			private System.Nullable<int> _InvPosAccType;

			private System.Nullable<double> _InvPosAccPercent;
		

		public System.Nullable<decimal> Acc_Id
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if (this._AccId != value)
				{
					this.SendPropertyChanging();
					this._AccId = value;
					// The string passed here must match the property name exactly; renaming the
					// property without changing this literal sends listeners a name that no longer
					// exists.
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		
		public System.Nullable<decimal> Acc_Id2
		{
			get
			{
				return this._AccId2;
			}
			set
			{
				if (this._AccId2 != value)
				{
					this.SendPropertyChanging();
					this._AccId2 = value;
					this.SendPropertyChanged("Acc_Id2");
				}
			}
		}
		
		public decimal Inv_Pos_Acc_Id
		{
			get
			{
				return this._InvPosAccId;
			}
			set
			{
				if (this._InvPosAccId != value)
				{
					this.SendPropertyChanging();
					this._InvPosAccId = value;
					this.SendPropertyChanged("Inv_Pos_Acc_Id");
				}
			}
		}
		
		public string Inv_Pos_Acc_Name_A
		{
			get
			{
				return this._InvPosAccNameA;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal but distinct string
				// object raises no events, while null and an empty string count as different.
				if (this._InvPosAccNameA != value)
				{
					this.SendPropertyChanging();
					this._InvPosAccNameA = value;
					this.SendPropertyChanged("Inv_Pos_Acc_Name_A");
				}
			}
		}
		
		public string Inv_Pos_Acc_Name_E
		{
			get
			{
				return this._InvPosAccNameE;
			}
			set
			{
				if (this._InvPosAccNameE != value)
				{
					this.SendPropertyChanging();
					this._InvPosAccNameE = value;
					this.SendPropertyChanged("Inv_Pos_Acc_Name_E");
				}
			}
		}
		
		public string Inv_Pos_Acc_Num
		{
			get
			{
				return this._InvPosAccNum;
			}
			set
			{
				if (this._InvPosAccNum != value)
				{
					this.SendPropertyChanging();
					this._InvPosAccNum = value;
					this.SendPropertyChanged("Inv_Pos_Acc_Num");
				}
			}
		}
		
		public System.Nullable<int> Inv_Pos_Acc_Type
		{
			get
			{
				return ToolsShare.Nvl(this._InvPosAccType, 0);
			}
			set
			{
				if (this._InvPosAccType != value)
				{
					this.SendPropertyChanging();
					this._InvPosAccType = value;
					this.SendPropertyChanged("Inv_Pos_Acc_Type");
				}
			}
		}
		
		public System.Nullable<double> Inv_Pos_Acc_Percent
		{
			get
			{
				return ToolsShare.Nvl(this._InvPosAccPercent, 0.0d);
			}
			set
			{
				if (this._InvPosAccPercent != value)
				{
					this.SendPropertyChanging();
					this._InvPosAccPercent = value;
					this.SendPropertyChanged("Inv_Pos_Acc_Percent");
				}
			}
		}

        /// <summary>
        /// The class's interface list names only INotifyPropertyChanged, so this event is reachable
        /// through the class type but not through an INotifyPropertyChanging reference.
        /// </summary>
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
