/*
 * Holds a flat set of values in one class derived directly from BaseNotifyPropertyChanged. These
 * run from ids and reference numbers through dates, money amounts, the three Wh_Insur_Per values,
 * limits and flags, to account, Clr and Rsnt ids with their names. Each setter goes through the
 * inherited SetProperty. No property is computed from, checked against or clamped by another, so
 * totals, minimums and maximums stay exactly as the caller writes them.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Purpose: Entity class for Wh_Warehouses_Acc for update() purpose.
    /// </summary>
    public class WhWarehouses_Acc : BaseNotifyPropertyChanged
    {
		#region EntityProperties

		
		/// <summary>
		/// Wh_Id and Wh_Id_Ref are independent nullable decimals; nothing links the reference to an
		/// existing Wh_Id.
		/// </summary>
		private decimal? _WhId;
		public decimal? Wh_Id
		{
			get
			{
				return _WhId;
			}
			set
			{
				SetProperty(ref _WhId, value);
			}
		}
		
		private decimal? _WhIdRef;
		public decimal? Wh_Id_Ref
		{
			get
			{
				return _WhIdRef;
			}
			set
			{
				SetProperty(ref _WhIdRef, value);
			}
		}
		
		/// <summary>
		/// Com_Id_Store_Type, Com_Id_Clclate, Vchr_Type_Id, Stat_Id and Src_Id are nullable decimal
		/// ids with no lookup or check in this class.
		/// </summary>
		private decimal? _ComIdStoreType;
		public decimal? Com_Id_Store_Type
		{
			get
			{
				return _ComIdStoreType;
			}
			set
			{
				SetProperty(ref _ComIdStoreType, value);
			}
		}
		
		/// <summary>
		/// Wh_Num, Wh_Deposit_Num and Wh_Waiver_Num are strings, so leading zeros are kept and
		/// comparisons are textual: as text, 10 sorts before 9.
		/// </summary>
		private string _WhNum;
		public string Wh_Num
		{
			get
			{
				return _WhNum;
			}
			set
			{
				SetProperty(ref _WhNum, value);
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
		
		private string _WhWaiverNum;
		public string Wh_Waiver_Num
		{
			get
			{
				return _WhWaiverNum;
			}
			set
			{
				SetProperty(ref _WhWaiverNum, value);
			}
		}
		
		/// <summary>
		/// Dates here are strings, so their order and validity are not checked; Wh_Output_Date may
		/// be set earlier than Wh_Deposit_Date without any error.
		/// </summary>
		private string _WhOutputDate;
		public string Wh_Output_Date
		{
			get
			{
				return _WhOutputDate;
			}
			set
			{
				SetProperty(ref _WhOutputDate, value);
			}
		}
		
		private string _WhDepositDate;
		public string Wh_Deposit_Date
		{
			get
			{
				return _WhDepositDate;
			}
			set
			{
				SetProperty(ref _WhDepositDate, value);
			}
		}
		
		private string _WhBol;
		public string Wh_Bol
		{
			get
			{
				return _WhBol;
			}
			set
			{
				SetProperty(ref _WhBol, value);
			}
		}
		
		/// <summary>
		/// Amounts such as Wh_Value_Of_Goods, Wh_Price and Wh_Fees are double?, so decimal
		/// fractions are approximated: 0.1 + 0.2 gives 0.30000000000000004, and sums need rounding
		/// before display or equality checks.
		/// </summary>
		private double? _WhValueOfGoods;
		public double? Wh_Value_Of_Goods
		{
			get
			{
				return _WhValueOfGoods;
			}
			set
			{
				SetProperty(ref _WhValueOfGoods, value);
			}
		}
		
		private string _WhEnterBy;
		public string Wh_Enter_By
		{
			get
			{
				return _WhEnterBy;
			}
			set
			{
				SetProperty(ref _WhEnterBy, value);
			}
		}
		
		private double? _WhPrice;
		public double? Wh_Price
		{
			get
			{
				return _WhPrice;
			}
			set
			{
				SetProperty(ref _WhPrice, value);
			}
		}
		
		/// <summary>
		/// The three Wh_Insur_Per values are separate properties with no range check; any double,
		/// including a negative one, is stored as given.
		/// </summary>
		private double? _WhInsurPer1;
		public double? Wh_Insur_Per1
		{
			get
			{
				return _WhInsurPer1;
			}
			set
			{
				SetProperty(ref _WhInsurPer1, value);
			}
		}
		
		private double? _WhInsurPer2;
		public double? Wh_Insur_Per2
		{
			get
			{
				return _WhInsurPer2;
			}
			set
			{
				SetProperty(ref _WhInsurPer2, value);
			}
		}
		
		private double? _WhInsurPer3;
		public double? Wh_Insur_Per3
		{
			get
			{
				return _WhInsurPer3;
			}
			set
			{
				SetProperty(ref _WhInsurPer3, value);
			}
		}
		
		private string _WhDescribeGoods;
		public string Wh_Describe_Goods
		{
			get
			{
				return _WhDescribeGoods;
			}
			set
			{
				SetProperty(ref _WhDescribeGoods, value);
			}
		}
		
		private double? _WhFees;
		public double? Wh_Fees
		{
			get
			{
				return _WhFees;
			}
			set
			{
				SetProperty(ref _WhFees, value);
			}
		}
		
		/// <summary>
		/// Wh_Total_Packages is a double?, unlike the int? counts in the other warehouse classes,
		/// so fractional totals are accepted; neither it nor Wh_Total_Insur is recalculated here.
		/// </summary>
		private double? _WhTotalPackages;
		public double? Wh_Total_Packages
		{
			get
			{
				return _WhTotalPackages;
			}
			set
			{
				SetProperty(ref _WhTotalPackages, value);
			}
		}
		
		private double? _WhTotalInsur;
		public double? Wh_Total_Insur
		{
			get
			{
				return _WhTotalInsur;
			}
			set
			{
				SetProperty(ref _WhTotalInsur, value);
			}
		}
		
		private string _WhNote;
		public string Wh_Note
		{
			get
			{
				return _WhNote;
			}
			set
			{
				SetProperty(ref _WhNote, value);
			}
		}
		
		private string _WhCstmDecrn;
		public string Wh_Cstm_Decrn
		{
			get
			{
				return _WhCstmDecrn;
			}
			set
			{
				SetProperty(ref _WhCstmDecrn, value);
			}
		}
		
		private string _WhFzNum;
		public string Wh_Fz_Num
		{
			get
			{
				return _WhFzNum;
			}
			set
			{
				SetProperty(ref _WhFzNum, value);
			}
		}
		
		private decimal? _StorId;
		public decimal? Stor_Id
		{
			get
			{
				return _StorId;
			}
			set
			{
				SetProperty(ref _StorId, value);
			}
		}
		
		private decimal? _ComIdClclate;
		public decimal? Com_Id_Clclate
		{
			get
			{
				return _ComIdClclate;
			}
			set
			{
				SetProperty(ref _ComIdClclate, value);
			}
		}
		
		private decimal? _VchrTypeId;
		public decimal? Vchr_Type_Id
		{
			get
			{
				return _VchrTypeId;
			}
			set
			{
				SetProperty(ref _VchrTypeId, value);
			}
		}
		
		/// <summary>
		/// Wh_Stored_Days is stored independently of the date strings; changing Wh_Deposit_Date or
		/// Wh_Output_Date does not update it.
		/// </summary>
		private int? _WhStoredDays;
		public int? Wh_Stored_Days
		{
			get
			{
				return _WhStoredDays;
			}
			set
			{
				SetProperty(ref _WhStoredDays, value);
			}
		}
		
		private double? _WhFactor;
		public double? Wh_Factor
		{
			get
			{
				return _WhFactor;
			}
			set
			{
				SetProperty(ref _WhFactor, value);
			}
		}
		
		private string _WhCalculateDepositDate;
		public string Wh_Calculate_Deposit_Date
		{
			get
			{
				return _WhCalculateDepositDate;
			}
			set
			{
				SetProperty(ref _WhCalculateDepositDate, value);
			}
		}
		
		/// <summary>
		/// Wh_Minimum_Insur and Wh_Minimum_Fees are not applied to Wh_Total_Insur or Wh_Fees here:
		/// with a minimum fee of 50 and Wh_Fees set to 30, Wh_Fees still reads 30.
		/// </summary>
		private double? _WhMinimumInsur;
		public double? Wh_Minimum_Insur
		{
			get
			{
				return _WhMinimumInsur;
			}
			set
			{
				SetProperty(ref _WhMinimumInsur, value);
			}
		}
		
		private double? _WhMinimumFees;
		public double? Wh_Minimum_Fees
		{
			get
			{
				return _WhMinimumFees;
			}
			set
			{
				SetProperty(ref _WhMinimumFees, value);
			}
		}
		
		/// <summary>
		/// Flags are int? rather than bool, so any integer or null is accepted and this class
		/// assigns no meaning to particular values.
		/// </summary>
		private int? _WhCalculateByMonthFlag;
		public int? Wh_Calculate_By_Month_Flag
		{
			get
			{
				return _WhCalculateByMonthFlag;
			}
			set
			{
				SetProperty(ref _WhCalculateByMonthFlag, value);
			}
		}
		
		/// <summary>
		/// Wh_Value_Of_Goods_Max is not enforced against Wh_Value_Of_Goods; a value above the
		/// maximum is stored unchanged.
		/// </summary>
		private double? _WhValueOfGoodsMax;
		public double? Wh_Value_Of_Goods_Max
		{
			get
			{
				return _WhValueOfGoodsMax;
			}
			set
			{
				SetProperty(ref _WhValueOfGoodsMax, value);
			}
		}
		
		private decimal? _StatId;
		public decimal? Stat_Id
		{
			get
			{
				return _StatId;
			}
			set
			{
				SetProperty(ref _StatId, value);
			}
		}
		
		private decimal? _SrcId;
		public decimal? Src_Id
		{
			get
			{
				return _SrcId;
			}
			set
			{
				SetProperty(ref _SrcId, value);
			}
		}
		
		private int? _WhTonFlag;
		public int? Wh_Ton_Flag
		{
			get
			{
				return _WhTonFlag;
			}
			set
			{
				SetProperty(ref _WhTonFlag, value);
			}
		}
		
		private int? _WhEmptyItmFlag;
		public int? Wh_Empty_Itm_Flag
		{
			get
			{
				return _WhEmptyItmFlag;
			}
			set
			{
				SetProperty(ref _WhEmptyItmFlag, value);
			}
		}
		
		/// <summary>
		/// Acc_Id, Acc_Num and Acc_Name_A, like the Clr and Rsnt id and name pairs below, are set
		/// separately; changing an id does not refresh its number or name.
		/// </summary>
		private decimal? _AccId;
		public decimal? Acc_Id
		{
			get
			{
				return _AccId;
			}
			set
			{
				SetProperty(ref _AccId, value);
			}
		}
		
		private string _AccNum;
		public string Acc_Num
		{
			get
			{
				return _AccNum;
			}
			set
			{
				SetProperty(ref _AccNum, value);
			}
		}
		
		private string _AccNameA;
		public string Acc_Name_A
		{
			get
			{
				return _AccNameA;
			}
			set
			{
				SetProperty(ref _AccNameA, value);
			}
		}
		
		private decimal? _ClrId;
		public decimal? Clr_Id
		{
			get
			{
				return _ClrId;
			}
			set
			{
				SetProperty(ref _ClrId, value);
			}
		}
		
		private string _ClrNameA;
		public string Clr_Name_A
		{
			get
			{
				return _ClrNameA;
			}
			set
			{
				SetProperty(ref _ClrNameA, value);
			}
		}
		
		private decimal? _RsntId;
		public decimal? Rsnt_Id
		{
			get
			{
				return _RsntId;
			}
			set
			{
				SetProperty(ref _RsntId, value);
			}
		}
		
		private string _RsntNameA;
		public string Rsnt_Name_A
		{
			get
			{
				return _RsntNameA;
			}
			set
			{
				SetProperty(ref _RsntNameA, value);
			}
		}
        #endregion
    }
}
