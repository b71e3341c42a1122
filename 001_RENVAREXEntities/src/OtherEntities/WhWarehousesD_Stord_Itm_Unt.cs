/*
 * Flattens ids, package and quantity counts, physical measures, fees, an expiration date and the
 * stord, item and unit ids with their names into one class. The class derives directly from
 * BaseNotifyPropertyChanged rather than from another entity. Every setter goes through the
 * inherited SetProperty and no property is derived from another, so any totals or measures must
 * already be worked out by whoever fills the object.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Purpose: Entity class for Wh_Warehouses_DStord_ItmUnt for insert() purpose.
    /// </summary>
    public class WhWarehousesD_Stord_Itm_Unt : BaseNotifyPropertyChanged
    {
		#region EntityProperties

		
		/// <summary>
		/// Whd_Id and Whd_Id_Ref are independent nullable decimals; the class does not require
		/// Whd_Id_Ref to match an existing Whd_Id or to differ from it.
		/// </summary>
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
		
		private decimal? _WhdIdRef;
		public decimal? Whd_Id_Ref
		{
			get
			{
				return _WhdIdRef;
			}
			set
			{
				SetProperty(ref _WhdIdRef, value);
			}
		}
		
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
		
		/// <summary>
		/// Counts are int?, so fractional packages or quantities cannot be stored here, and null
		/// stays distinct from 0.
		/// </summary>
		private int? _WhdPackage1;
		public int? Whd_Package1
		{
			get
			{
				return _WhdPackage1;
			}
			set
			{
				SetProperty(ref _WhdPackage1, value);
			}
		}
		
		private int? _WhdQuantity1;
		public int? Whd_Quantity1
		{
			get
			{
				return _WhdQuantity1;
			}
			set
			{
				SetProperty(ref _WhdQuantity1, value);
			}
		}
		
		private int? _WhdQuantity2;
		public int? Whd_Quantity2
		{
			get
			{
				return _WhdQuantity2;
			}
			set
			{
				SetProperty(ref _WhdQuantity2, value);
			}
		}
		
		private string _WhdDescription;
		public string Whd_Description
		{
			get
			{
				return _WhdDescription;
			}
			set
			{
				SetProperty(ref _WhdDescription, value);
			}
		}
		
		/// <summary>
		/// Weights, dimensions, volume and fees are double?, which is binary floating point: 0.1 +
		/// 0.2 evaluates to 0.30000000000000004, so sums of these values can carry tiny rounding
		/// errors into display or comparison.
		/// </summary>
		private double? _WhdWeight;
		public double? Whd_Weight
		{
			get
			{
				return _WhdWeight;
			}
			set
			{
				SetProperty(ref _WhdWeight, value);
			}
		}
		
		private double? _WhdLength;
		public double? Whd_Length
		{
			get
			{
				return _WhdLength;
			}
			set
			{
				SetProperty(ref _WhdLength, value);
			}
		}
		
		private double? _WhdWidth;
		public double? Whd_Width
		{
			get
			{
				return _WhdWidth;
			}
			set
			{
				SetProperty(ref _WhdWidth, value);
			}
		}
		
		private double? _WhdHight;
		public double? Whd_Hight
		{
			get
			{
				return _WhdHight;
			}
			set
			{
				SetProperty(ref _WhdHight, value);
			}
		}
		
		/// <summary>
		/// Whd_Size_M3 is stored as given and is not calculated from Whd_Length, Whd_Width and
		/// Whd_Hight, so setting the three dimensions leaves it unchanged.
		/// </summary>
		private double? _WhdSizeM3;
		public double? Whd_Size_M3
		{
			get
			{
				return _WhdSizeM3;
			}
			set
			{
				SetProperty(ref _WhdSizeM3, value);
			}
		}
		
		private double? _WhdRealWeight;
		public double? Whd_Real_Weight
		{
			get
			{
				return _WhdRealWeight;
			}
			set
			{
				SetProperty(ref _WhdRealWeight, value);
			}
		}
		
		/// <summary>
		/// Whd_Volume_Weight is likewise independent of Whd_Real_Weight, Whd_Aprx_Weight and
		/// Whd_Aprx_Real_Weight; each is a separate stored value.
		/// </summary>
		private double? _WhdVolumeWeight;
		public double? Whd_Volume_Weight
		{
			get
			{
				return _WhdVolumeWeight;
			}
			set
			{
				SetProperty(ref _WhdVolumeWeight, value);
			}
		}
		
		private double? _WhdFees;
		public double? Whd_Fees
		{
			get
			{
				return _WhdFees;
			}
			set
			{
				SetProperty(ref _WhdFees, value);
			}
		}
		
		private double? _WhdAprxWeight;
		public double? Whd_Aprx_Weight
		{
			get
			{
				return _WhdAprxWeight;
			}
			set
			{
				SetProperty(ref _WhdAprxWeight, value);
			}
		}
		
		/// <summary>
		/// Whd_Expiration_Date is a string, so no date check or parsing happens on assignment.
		/// </summary>
		private string _WhdExpirationDate;
		public string Whd_Expiration_Date
		{
			get
			{
				return _WhdExpirationDate;
			}
			set
			{
				SetProperty(ref _WhdExpirationDate, value);
			}
		}
		
		private double? _WhdAprxRealWeight;
		public double? Whd_Aprx_Real_Weight
		{
			get
			{
				return _WhdAprxRealWeight;
			}
			set
			{
				SetProperty(ref _WhdAprxRealWeight, value);
			}
		}
		
		private decimal? _StordId;
		public decimal? Stord_Id
		{
			get
			{
				return _StordId;
			}
			set
			{
				SetProperty(ref _StordId, value);
			}
		}
		
		private string _StordNameA;
		public string Stord_Name_A
		{
			get
			{
				return _StordNameA;
			}
			set
			{
				SetProperty(ref _StordNameA, value);
			}
		}
		
		private string _StordNameE;
		public string Stord_Name_E
		{
			get
			{
				return _StordNameE;
			}
			set
			{
				SetProperty(ref _StordNameE, value);
			}
		}
		
		private decimal? _ItmId;
		public decimal? Itm_Id
		{
			get
			{
				return _ItmId;
			}
			set
			{
				SetProperty(ref _ItmId, value);
			}
		}
		
		private string _ItmNum;
		public string Itm_Num
		{
			get
			{
				return _ItmNum;
			}
			set
			{
				SetProperty(ref _ItmNum, value);
			}
		}
		
		private string _ItmNameA;
		public string Itm_Name_A
		{
			get
			{
				return _ItmNameA;
			}
			set
			{
				SetProperty(ref _ItmNameA, value);
			}
		}
		
		/// <summary>
		/// Unit_Id1 with Unit_Name1 and Unit_Id2 with Unit_Name2 are separate properties; the class
		/// does not look up a name from its id, so a caller that changes an id must also change its
		/// name.
		/// </summary>
		private decimal? _UnitId1;
		public decimal? Unit_Id1
		{
			get
			{
				return _UnitId1;
			}
			set
			{
				SetProperty(ref _UnitId1, value);
			}
		}
		
		private string _UnitName1;
		public string Unit_Name1
		{
			get
			{
				return _UnitName1;
			}
			set
			{
				SetProperty(ref _UnitName1, value);
			}
		}
		
		private decimal? _UnitId2;
		public decimal? Unit_Id2
		{
			get
			{
				return _UnitId2;
			}
			set
			{
				SetProperty(ref _UnitId2, value);
			}
		}
		
		private string _UnitName2;
		public string Unit_Name2
		{
			get
			{
				return _UnitName2;
			}
			set
			{
				SetProperty(ref _UnitName2, value);
			}
		}
        #endregion
    }
}
