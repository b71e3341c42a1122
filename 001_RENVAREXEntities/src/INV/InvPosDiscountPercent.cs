/*
 * Stores three values of one record behind properties that raise PropertyChanging before and
 * PropertyChanged after a change, and only when the new value differs from the stored one.
 * Pos_Dis_Per_Num is kept as a string, and the percentage getter routes its nullable field through
 * ToolsShare.Nvl with a 0.0 default.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvPosDiscountPercent: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			private decimal _PosDisPerId;

			private string _PosDisPerNum;

			private System.Nullable<double> _PosDisPerPercent;
		

		public decimal Pos_Dis_Per_Id
		{
			get
			{
				return this._PosDisPerId;
			}
			set
			{
				if (this._PosDisPerId != value)
				{
					this.SendPropertyChanging();
					this._PosDisPerId = value;
					this.SendPropertyChanged("Pos_Dis_Per_Id");
				}
			}
		}
		
		public string Pos_Dis_Per_Num
		{
			get
			{
				return this._PosDisPerNum;
			}
			set
			{
				if (this._PosDisPerNum != value)
				{
					this.SendPropertyChanging();
					this._PosDisPerNum = value;
					this.SendPropertyChanged("Pos_Dis_Per_Num");
				}
			}
		}
		
		public System.Nullable<double> Pos_Dis_Per_Percent
		{
			get
			{
				// The setter compares against the raw field rather than this result, so writing
				// back the value just read can still raise both events.
				return ToolsShare.Nvl(this._PosDisPerPercent, 0.0d);
			}
			set
			{
				if (this._PosDisPerPercent != value)
				{
					this.SendPropertyChanging();
					this._PosDisPerPercent = value;
					this.SendPropertyChanged("Pos_Dis_Per_Percent");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event field is null and the method does nothing.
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
