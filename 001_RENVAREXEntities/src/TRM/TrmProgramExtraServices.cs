/*
 * Holds one extra-service entry of a program as a change-notifying record. A setter acts only when
 * the new value differs from its nullable field, raising PropertyChanging before the store and
 * PropertyChanged with the property's name after it. Prices and the rate are read back through
 * ToolsShare.Nvl with a 0d default, while ids come back as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{ 
	public class TrmProgramExtraServices : INotifyPropertyChanged
	{
		#region fields
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _CurId;
		private decimal? _ExtraServiceId;
		private decimal? _PrgExtraServiceId;
		private double? _PrgExtraServicePrice;
		private decimal? _PrgId;
		private double? _RateAmount;
		#endregion

		#region Properties
		public decimal? Cur_Id
		{
			get { return this._CurId; }
			set
			{
				if (this._CurId != value)
				{
					this.SendPropertyChanging();
					this._CurId = value;
					this.SendPropertyChanged("Cur_Id");
				}
			}
		}
	
		public decimal? Extra_Service_Id
		{
			get { return this._ExtraServiceId; }
			set
			{
				if (this._ExtraServiceId != value)
				{
					this.SendPropertyChanging();
					this._ExtraServiceId = value;
					this.SendPropertyChanged("Extra_Service_Id");
				}
			}
		}
	
		public decimal? Prg_Extra_Service_Id
		{
			get { return this._PrgExtraServiceId; }
			set
			{
				if (this._PrgExtraServiceId != value)
				{
					this.SendPropertyChanging();
					this._PrgExtraServiceId = value;
					this.SendPropertyChanged("Prg_Extra_Service_Id");
				}
			}
		}
	
		public double? Prg_Extra_Service_Price
		{
			// The setter compares against the raw field, not against this Nvl result, so whether
			// events fire depends on what is stored, not on what the getter shows.
			get { return ToolsShare.Nvl(this._PrgExtraServicePrice,0d); }
			set
			{
				// In double comparison NaN never equals NaN, so assigning NaN over a stored NaN
				// raises both events every time.
				if (this._PrgExtraServicePrice != value)
				{
					this.SendPropertyChanging();
					this._PrgExtraServicePrice = value;
					this.SendPropertyChanged("Prg_Extra_Service_Price");
				}
			}
		}
	
		public decimal? Prg_Id
		{
			get { return this._PrgId; }
			set
			{
				if (this._PrgId != value)
				{
					this.SendPropertyChanging();
					this._PrgId = value;
					this.SendPropertyChanged("Prg_Id");
				}
			}
		}
	
		public double? Rate_Amount
		{
			get { return ToolsShare.Nvl(this._RateAmount,0d); }
			set
			{
				if (this._RateAmount != value)
				{
					this.SendPropertyChanging();
					this._RateAmount = value;
					this.SendPropertyChanged("Rate_Amount");
				}
			}
		}
	
		#endregion
		#region INotifyPropertyChanged property

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Skipped when nothing is subscribed; handlers receive the shared empty-named
			// arguments.
			if (null != this.PropertyChanging)
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if (this.PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	}
}
