/*
 * Carries four values, Whd_Id, Wh_Deposit_Num, Whd_Quantity and Whd_Out_Q_Qty, each set through
 * the inherited SetProperty.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Purpose: Entity class for Wh_Whd_Quantity for select() purpose.
    /// </summary>
    public class WhWhd_Quantity : BaseNotifyPropertyChanged
    {
		#region EntityProperties

		
		private decimal? _WhdId;
		public decimal? Whd_Id
		{
			get
			{
				return _WhdId;
			}
			set
			{
				SetProperty(ref _WhdId, value);
			}
		}
		
		private string _WhDepositNum;
		public string Wh_Deposit_Num
		{
			get
			{
				return _WhDepositNum;
			}
			set
			{
				SetProperty(ref _WhDepositNum, value);
			}
		}
		
		/// <summary>
		/// Both quantities are int?, so null and 0 stay distinct.
		/// </summary>
		private int? _WhdQuantity;
		public int? Whd_Quantity
		{
			get
			{
				return _WhdQuantity;
			}
			set
			{
				SetProperty(ref _WhdQuantity, value);
			}
		}
		
		/// <summary>
		/// No remaining amount is computed here; if a caller subtracts Whd_Out_Q_Qty from
		/// Whd_Quantity as int?, 10 minus null yields null, not 10.
		/// </summary>
		private int? _WhdOutQQty;
		public int? Whd_Out_Q_Qty
		{
			get
			{
				return _WhdOutQQty;
			}
			set
			{
				SetProperty(ref _WhdOutQQty, value);
			}
		}
        #endregion
    }
}
