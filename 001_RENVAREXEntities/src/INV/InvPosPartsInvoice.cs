/*
 * Holds eight values of one record: a non-nullable decimal Inv_Pos_Part_Id, nullable decimal links
 * such as Inv_Id, Invd_Id, Itm_Id and Com_Id_Client, two int flags and a double quantity. Each
 * property's setter raises PropertyChanging, stores the value and raises PropertyChanged with its
 * own name, but only when the value differs from the stored one. The two flag getters and the
 * quantity getter pass their fields through ToolsShare.Nvl with a zero default, while the decimal
 * getters return their fields unchanged, so the nullable ones can return null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvPosPartsInvoice: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			private System.Nullable<decimal> _ComIdClient;

			private System.Nullable<decimal> _InvId;

			private System.Nullable<int> _InvPosPartHaveInvFlag;
			/// <summary>
			/// Non-nullable, so a fresh instance holds 0 here, and setting it to 0 raises no
			/// events.
			/// </summary>
			private decimal _InvPosPartId;
			private System.Nullable<int> _InvPosPartPrintFlag;
			private System.Nullable<decimal> _InvdId;
			private System.Nullable<double> _InvdQuantity;
			private System.Nullable<decimal> _ItmId;
		

		public System.Nullable<decimal> Com_Id_Client
		{
			get
			{
				return this._ComIdClient;
			}
			set
			{
				if (this._ComIdClient != value)
				{
					this.SendPropertyChanging();
					this._ComIdClient = value;
					this.SendPropertyChanged("Com_Id_Client");
				}
			}
		}
		
		public System.Nullable<decimal> Inv_Id
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if (this._InvId != value)
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("Inv_Id");
				}
			}
		}
		
		public System.Nullable<int> Inv_Pos_Part_Have_Inv_Flag
		{
			get
			{
				// Read through ToolsShare.Nvl with 0, yet the setter tests the raw field, so a
				// stored null and an assigned 0 count as different and raise both events.
				return ToolsShare.Nvl(this._InvPosPartHaveInvFlag, 0);
			}
			set
			{
				if (this._InvPosPartHaveInvFlag != value)
				{
					this.SendPropertyChanging();
					this._InvPosPartHaveInvFlag = value;
					this.SendPropertyChanged("Inv_Pos_Part_Have_Inv_Flag");
				}
			}
		}
		
		public decimal Inv_Pos_Part_Id
		{
			get
			{
				return this._InvPosPartId;
			}
			set
			{
				if (this._InvPosPartId != value)
				{
					this.SendPropertyChanging();
					this._InvPosPartId = value;
					this.SendPropertyChanged("Inv_Pos_Part_Id");
				}
			}
		}
		
		public System.Nullable<int> Inv_Pos_Part_Print_Flag
		{
			get
			{
				return ToolsShare.Nvl(this._InvPosPartPrintFlag, 0);
			}
			set
			{
				if (this._InvPosPartPrintFlag != value)
				{
					this.SendPropertyChanging();
					this._InvPosPartPrintFlag = value;
					this.SendPropertyChanged("Inv_Pos_Part_Print_Flag");
				}
			}
		}
		
		public System.Nullable<decimal> Invd_Id
		{
			get
			{
				return this._InvdId;
			}
			set
			{
				if (this._InvdId != value)
				{
					this.SendPropertyChanging();
					this._InvdId = value;
					this.SendPropertyChanged("Invd_Id");
				}
			}
		}
		
		public System.Nullable<double> Invd_Quantity
		{
			get
			{
				// For a double, assigning NaN raises both events on every assignment, because NaN
				// never compares equal to itself.
				return ToolsShare.Nvl(this._InvdQuantity, 0.0d);
			}
			set
			{
				if (this._InvdQuantity != value)
				{
					this.SendPropertyChanging();
					this._InvdQuantity = value;
					this.SendPropertyChanged("Invd_Quantity");
				}
			}
		}
		
		public System.Nullable<decimal> Itm_Id
		{
			get
			{
				return this._ItmId;
			}
			set
			{
				if (this._ItmId != value)
				{
					this.SendPropertyChanging();
					this._ItmId = value;
					this.SendPropertyChanged("Itm_Id");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every instance passes the same shared args object, so a handler sees an empty
                // property name, not the one about to change.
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
