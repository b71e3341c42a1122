/*
 * Pairs a string Id with a nullable item identifier and a nullable cost, each behind a property
 * whose setter raises PropertyChanging, stores the value and raises PropertyChanged with the
 * property's name, only when the value differs. Only the cost getter routes its field through
 * ToolsShare.Nvl, with a 0.0 default.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvPosItemsCost: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			/// <summary>
			/// Unlike the decimal identifiers in the sibling classes, this identifier is a string,
			/// so the setter's equality check compares text ordinally.
			/// </summary>
			private string _Id;

			private System.Nullable<double> _InvdCost;

			private System.Nullable<decimal> _ItmId;
		

		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		public System.Nullable<double> Invd_Cost
		{
			get
			{
				return ToolsShare.Nvl(this._InvdCost, 0.0d);
			}
			set
			{
				if (this._InvdCost != value)
				{
					this.SendPropertyChanging();
					this._InvdCost = value;
					this.SendPropertyChanged("Invd_Cost");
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
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            // A new PropertyChangedEventArgs is built for each call, carrying the name the setter
            // passed in.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
		
	
	}
}
