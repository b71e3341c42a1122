/*
 * Records an amount or a percentage attached to an invoice against two account ids, with change
 * events around each edit. Setters ignore unchanged values. Otherwise PropertyChanging fires
 * before the field is written, and PropertyChanged fires with the literal property name after it.
 * The amount and percent getters route the field through ToolsShare.Nvl with a 0d fallback
 * argument.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvPosAccOther : INotifyPropertyChanged
    {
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

		private decimal? _AccId2;
		public decimal? Acc_Id2
		{
			get
			{
				return _AccId2;
			}
			set
			{
				if (_AccId2 != value)
				{
					SendPropertyChanging();
					_AccId2 = value;
					SendPropertyChanged("Acc_Id2");
				}
			}
		}

		private decimal? _InvId;
		public decimal? Inv_Id
		{
			get
			{
				return _InvId;
			}
			set
			{
				if (_InvId != value)
				{
					SendPropertyChanging();
					_InvId = value;
					SendPropertyChanged("Inv_Id");
				}
			}
		}

		private double? _InvPosAccOtherAmount;
		public double? Inv_Pos_Acc_Other_Amount
		{
			get
			{
				 return ToolsShare.Nvl(_InvPosAccOtherAmount,0d);
			}
			set
			{
				// Compared against the raw field, so moving from null to 0 raises both events even
				// though 0d is also the getter's fallback argument.
				if (_InvPosAccOtherAmount != value)
				{
					SendPropertyChanging();
					_InvPosAccOtherAmount = value;
					SendPropertyChanged("Inv_Pos_Acc_Other_Amount");
				}
			}
		}

		private decimal _InvPosAccOtherId;
		/// <summary>
		/// A plain decimal, so it starts at 0 and can never be null, unlike the other ids here.
		/// </summary>
		public decimal Inv_Pos_Acc_Other_Id
		{
			get
			{
				return _InvPosAccOtherId;
			}
			set
			{
				if (_InvPosAccOtherId != value)
				{
					SendPropertyChanging();
					_InvPosAccOtherId = value;
					SendPropertyChanged("Inv_Pos_Acc_Other_Id");
				}
			}
		}

		private double? _InvPosAccOtherPercent;
		public double? Inv_Pos_Acc_Other_Percent
		{
			get
			{
				 return ToolsShare.Nvl(_InvPosAccOtherPercent,0d);
			}
			set
			{
				if (_InvPosAccOtherPercent != value)
				{
					SendPropertyChanging();
					_InvPosAccOtherPercent = value;
					SendPropertyChanged("Inv_Pos_Acc_Other_Percent");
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
		/// Static, so one instance serves every object of this type and every changing
		/// notification.
		/// </summary>
		static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
