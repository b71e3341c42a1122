/*
 * Keeps six values of one record: a non-nullable Rst_Tbl_Id plus nullable links such as
 * Pos_Center_Id and Inv_Id, a string table number and a nullable customer count. Each setter
 * raises PropertyChanging with an empty name, stores the value and then raises PropertyChanged
 * with the property's name, and does neither when the value is unchanged. None of the getters goes
 * through ToolsShare.Nvl.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvRestaurantTables: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			private System.Nullable<decimal> _ComIdTableState;

			private System.Nullable<decimal> _InvId;
			/// <summary>
			/// Non-nullable, so a new instance starts with 0 and assigning 0 raises no events.
			/// </summary>
			private decimal _RstTblId;

			private string _RstTblNum;

			private System.Nullable<int> _RstTblNumOfCustomer;
			private System.Nullable<decimal> _PosCenterId;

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
		
		public System.Nullable<decimal> Com_Id_Table_State
		{
			get
			{
				return this._ComIdTableState;
			}
			set
			{
				if (this._ComIdTableState != value)
				{
					this.SendPropertyChanging();
					this._ComIdTableState = value;
					this.SendPropertyChanged("Com_Id_Table_State");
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
		
		public decimal Rst_Tbl_Id
		{
			get
			{
				return this._RstTblId;
			}
			set
			{
				if (this._RstTblId != value)
				{
					this.SendPropertyChanging();
					this._RstTblId = value;
					this.SendPropertyChanged("Rst_Tbl_Id");
				}
			}
		}
		
		/// <summary>
		/// Kept as a string, so its setter compares text ordinally: "01" and "1" count as different
		/// values.
		/// </summary>
		public string Rst_Tbl_Num
		{
			get
			{
				return this._RstTblNum;
			}
			set
			{
				if (this._RstTblNum != value)
				{
					this.SendPropertyChanging();
					this._RstTblNum = value;
					this.SendPropertyChanged("Rst_Tbl_Num");
				}
			}
		}
		
		public System.Nullable<int> Rst_Tbl_Num_Of_Customer
		{
			get
			{
				// Unlike the int properties in the sibling classes, this getter returns the raw
				// field, so a customer count that was never set reads as null rather than 0.
				return this._RstTblNumOfCustomer;
			}
			set
			{
				if (this._RstTblNumOfCustomer != value)
				{
					this.SendPropertyChanging();
					this._RstTblNumOfCustomer = value;
					this.SendPropertyChanged("Rst_Tbl_Num_Of_Customer");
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
        /// A fresh args object per call carries the name given by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
		
	
	}
}
