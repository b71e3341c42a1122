/*
 * Carries one item-spec line under a Lgs_Ref_Id as a flat set of bindable properties. It holds the
 * line's own id, packing, weights, quantity and amount total; four numbered slots each for unit
 * number, dimension, unit id, packing and quantity; and id, number and bilingual name fields for
 * the item, its sub item and its unit. Every setter passes the backing field by reference, the
 * value and the property's exact name to SetProperty from BaseNotifyPropertyChanged. No property
 * reads another, so any total, conversion or slot pairing is the caller's job. All members start
 * as null.
 */
using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class LgsRefd_ItmSpecs : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Lgs_Refd_Itm_Sps_Id names this line and Lgs_Ref_Id names the parent it sits under. Both
        /// are nullable decimals, so either may be null, and nothing here requires the parent id
        /// before the object is used.
        /// </summary>
        private decimal? _LgsRefdItmSpsId;       
        public decimal? Lgs_Refd_Itm_Sps_Id
        {
            get { return _LgsRefdItmSpsId; }
            set { this.SetProperty(ref this._LgsRefdItmSpsId , value , "Lgs_Refd_Itm_Sps_Id");  }
        }

        private decimal? _LgsRefId;       
        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set { this.SetProperty(ref this._LgsRefId , value , "Lgs_Ref_Id");  }
        }
        /// <summary>
        /// The unsuffixed Packing, Quantity and Unit_Id sit apart from the numbered 1 to 4 sets
        /// further down. The class keeps no link between them, so changing one never updates the
        /// other.
        /// </summary>
        private double? _LgsRefdItmSpsPacking;       
        public double? Lgs_Refd_Itm_Sps_Packing
        {
            get { return _LgsRefdItmSpsPacking; }
            set { this.SetProperty(ref this._LgsRefdItmSpsPacking , value , "Lgs_Refd_Itm_Sps_Packing");  }
        }
        /// <summary>
        /// Net and upright weights are separate stored doubles. No relationship between them, such
        /// as one not exceeding the other, is checked here.
        /// </summary>
        private double? _LgsRefdItmSpsNetWeight;       
        public double? Lgs_Refd_Itm_Sps_Net_Weight
        {
            get { return _LgsRefdItmSpsNetWeight; }
            set { this.SetProperty(ref this._LgsRefdItmSpsNetWeight , value , "Lgs_Refd_Itm_Sps_Net_Weight");  }
        }
        private double? _LgsRefdItmSpsUprightWeight;       
        public double? Lgs_Refd_Itm_Sps_Upright_Weight
        {
            get { return _LgsRefdItmSpsUprightWeight; }
            set { this.SetProperty(ref this._LgsRefdItmSpsUprightWeight , value , "Lgs_Refd_Itm_Sps_Upright_Weight");  }
        }
        private double? _LgsRefdItmSpsQuantity;       
        public double? Lgs_Refd_Itm_Sps_Quantity
        {
            get { return _LgsRefdItmSpsQuantity; }
            set { this.SetProperty(ref this._LgsRefdItmSpsQuantity , value , "Lgs_Refd_Itm_Sps_Quantity");  }
        }
        /// <summary>
        /// The amount total is stored, not computed. Setting Quantity to 5 leaves it unchanged, so
        /// code that edits a quantity must also reset this total itself.
        /// </summary>
        private double? _LgsRefdItmSpsAmountTotal;       
        public double? Lgs_Refd_Itm_Sps_Amount_Total
        {
            get { return _LgsRefdItmSpsAmountTotal; }
            set { this.SetProperty(ref this._LgsRefdItmSpsAmountTotal , value , "Lgs_Refd_Itm_Sps_Amount_Total");  }
        }
        /// <summary>
        /// The numbered fields line up by suffix into four slots: Unit_Num n, Dimension n, Unit_Id
        /// n, Packing n and Quantity n. Each is an independent property, so nothing stops slot 2
        /// from holding a quantity with no unit id.
        /// </summary>
        private string _LgsRefdItmSpsUnitNum1;       
        public string Lgs_Refd_Itm_Sps_Unit_Num1
        {
            get { return _LgsRefdItmSpsUnitNum1; }
            set { this.SetProperty(ref this._LgsRefdItmSpsUnitNum1 , value , "Lgs_Refd_Itm_Sps_Unit_Num1");  }
        }
        private string _LgsRefdItmSpsUnitNum2;       
        public string Lgs_Refd_Itm_Sps_Unit_Num2
        {
            get { return _LgsRefdItmSpsUnitNum2; }
            set { this.SetProperty(ref this._LgsRefdItmSpsUnitNum2 , value , "Lgs_Refd_Itm_Sps_Unit_Num2");  }
        }
        private string _LgsRefdItmSpsUnitNum3;       
        public string Lgs_Refd_Itm_Sps_Unit_Num3
        {
            get { return _LgsRefdItmSpsUnitNum3; }
            set { this.SetProperty(ref this._LgsRefdItmSpsUnitNum3 , value , "Lgs_Refd_Itm_Sps_Unit_Num3");  }
        }
        private string _LgsRefdItmSpsUnitNum4;       
        public string Lgs_Refd_Itm_Sps_Unit_Num4
        {
            get { return _LgsRefdItmSpsUnitNum4; }
            set { this.SetProperty(ref this._LgsRefdItmSpsUnitNum4 , value , "Lgs_Refd_Itm_Sps_Unit_Num4");  }
        }
        /// <summary>
        /// Dimensions are free-text strings rather than numbers. Any arithmetic on them needs
        /// parsing first, and an empty or null slot must be handled.
        /// </summary>
        private string _LgsRefdItmSpsDimension1;       
        public string Lgs_Refd_Itm_Sps_Dimension1
        {
            get { return _LgsRefdItmSpsDimension1; }
            set { this.SetProperty(ref this._LgsRefdItmSpsDimension1 , value , "Lgs_Refd_Itm_Sps_Dimension1");  }
        }
        private string _LgsRefdItmSpsDimension2;       
        public string Lgs_Refd_Itm_Sps_Dimension2
        {
            get { return _LgsRefdItmSpsDimension2; }
            set { this.SetProperty(ref this._LgsRefdItmSpsDimension2 , value , "Lgs_Refd_Itm_Sps_Dimension2");  }
        }
        private string _LgsRefdItmSpsDimension3;       
        public string Lgs_Refd_Itm_Sps_Dimension3
        {
            get { return _LgsRefdItmSpsDimension3; }
            set { this.SetProperty(ref this._LgsRefdItmSpsDimension3 , value , "Lgs_Refd_Itm_Sps_Dimension3");  }
        }
        private string _LgsRefdItmSpsDimension4;       
        public string Lgs_Refd_Itm_Sps_Dimension4
        {
            get { return _LgsRefdItmSpsDimension4; }
            set { this.SetProperty(ref this._LgsRefdItmSpsDimension4 , value , "Lgs_Refd_Itm_Sps_Dimension4");  }
        }
        /// <summary>
        /// Unit_Id1 to Unit_Id4 lack the Lgs_Refd_Itm_Sps_ prefix used by the other slot fields but
        /// follow the same four-slot layout by suffix.
        /// </summary>
        private decimal? _UnitId1;       
        public decimal? Unit_Id1
        {
            get { return _UnitId1; }
            set { this.SetProperty(ref this._UnitId1 , value , "Unit_Id1");  }
        }
        private decimal? _UnitId2;       
        public decimal? Unit_Id2
        {
            get { return _UnitId2; }
            set { this.SetProperty(ref this._UnitId2 , value , "Unit_Id2");  }
        }
        private decimal? _UnitId3;       
        public decimal? Unit_Id3
        {
            get { return _UnitId3; }
            set { this.SetProperty(ref this._UnitId3 , value , "Unit_Id3");  }
        }
        private decimal? _UnitId4;       
        public decimal? Unit_Id4
        {
            get { return _UnitId4; }
            set { this.SetProperty(ref this._UnitId4 , value , "Unit_Id4");  }
        }
        /// <summary>
        /// Packing1 to Packing4 are nullable doubles. If a caller multiplies packing by quantity
        /// per slot, a null in either operand makes the lifted product null rather than zero: 12 *
        /// null gives null.
        /// </summary>
        private double? _LgsRefdItmSpsPacking1;       
        public double? Lgs_Refd_Itm_Sps_Packing1
        {
            get { return _LgsRefdItmSpsPacking1; }
            set { this.SetProperty(ref this._LgsRefdItmSpsPacking1 , value , "Lgs_Refd_Itm_Sps_Packing1");  }
        }
        private double? _LgsRefdItmSpsPacking2;       
        public double? Lgs_Refd_Itm_Sps_Packing2
        {
            get { return _LgsRefdItmSpsPacking2; }
            set { this.SetProperty(ref this._LgsRefdItmSpsPacking2 , value , "Lgs_Refd_Itm_Sps_Packing2");  }
        }
        private double? _LgsRefdItmSpsPacking3;       
        public double? Lgs_Refd_Itm_Sps_Packing3
        {
            get { return _LgsRefdItmSpsPacking3; }
            set { this.SetProperty(ref this._LgsRefdItmSpsPacking3 , value , "Lgs_Refd_Itm_Sps_Packing3");  }
        }
        private double? _LgsRefdItmSpsPacking4;       
        public double? Lgs_Refd_Itm_Sps_Packing4
        {
            get { return _LgsRefdItmSpsPacking4; }
            set { this.SetProperty(ref this._LgsRefdItmSpsPacking4 , value , "Lgs_Refd_Itm_Sps_Packing4");  }
        }
        /// <summary>
        /// Quantity1 to Quantity4 likewise start as null. Adding them with + yields null as soon as
        /// any slot is unset, so totals across slots need GetValueOrDefault or ?? 0.
        /// </summary>
        private double? _LgsRefdItmSpsQuantity1;       
        public double? Lgs_Refd_Itm_Sps_Quantity1
        {
            get { return _LgsRefdItmSpsQuantity1; }
            set { this.SetProperty(ref this._LgsRefdItmSpsQuantity1 , value , "Lgs_Refd_Itm_Sps_Quantity1");  }
        }
        private double? _LgsRefdItmSpsQuantity2;       
        public double? Lgs_Refd_Itm_Sps_Quantity2
        {
            get { return _LgsRefdItmSpsQuantity2; }
            set { this.SetProperty(ref this._LgsRefdItmSpsQuantity2 , value , "Lgs_Refd_Itm_Sps_Quantity2");  }
        }
        private double? _LgsRefdItmSpsQuantity3;       
        public double? Lgs_Refd_Itm_Sps_Quantity3
        {
            get { return _LgsRefdItmSpsQuantity3; }
            set { this.SetProperty(ref this._LgsRefdItmSpsQuantity3 , value , "Lgs_Refd_Itm_Sps_Quantity3");  }
        }
        private double? _LgsRefdItmSpsQuantity4;       
        public double? Lgs_Refd_Itm_Sps_Quantity4
        {
            get { return _LgsRefdItmSpsQuantity4; }
            set { this.SetProperty(ref this._LgsRefdItmSpsQuantity4 , value , "Lgs_Refd_Itm_Sps_Quantity4");  }
        }
        /// <summary>
        /// The item, sub item and unit each come as an id (decimal?), a number (int?) and _A and _E
        /// names. The names are values set by the caller, and nothing here refreshes them when the
        /// id changes.
        /// </summary>
        private decimal? _LgsItmId;       
        public decimal? Lgs_Itm_Id
        {
            get { return _LgsItmId; }
            set { this.SetProperty(ref this._LgsItmId , value , "Lgs_Itm_Id");  }
        }
        private int? _LgsItmNum;       
        public int? Lgs_Itm_Num
        {
            get { return _LgsItmNum; }
            set { this.SetProperty(ref this._LgsItmNum , value , "Lgs_Itm_Num");  }
        }
        private string _LgsItmNameA;       
        public string Lgs_Itm_Name_A
        {
            get { return _LgsItmNameA; }
            set { this.SetProperty(ref this._LgsItmNameA , value , "Lgs_Itm_Name_A");  }
        }
        private string _LgsItmNameE;       
        public string Lgs_Itm_Name_E
        {
            get { return _LgsItmNameE; }
            set { this.SetProperty(ref this._LgsItmNameE , value , "Lgs_Itm_Name_E");  }
        }
        private decimal? _LgsItmSubId;       
        public decimal? Lgs_Itm_Sub_Id
        {
            get { return _LgsItmSubId; }
            set { this.SetProperty(ref this._LgsItmSubId , value , "Lgs_Itm_Sub_Id");  }
        }
        private int? _LgsItmSubNum;       
        public int? Lgs_Itm_Sub_Num
        {
            get { return _LgsItmSubNum; }
            set { this.SetProperty(ref this._LgsItmSubNum , value , "Lgs_Itm_Sub_Num");  }
        }
        private string _LgsItmSubNameA;       
        public string Lgs_Itm_Sub_Name_A
        {
            get { return _LgsItmSubNameA; }
            set { this.SetProperty(ref this._LgsItmSubNameA , value , "Lgs_Itm_Sub_Name_A");  }
        }
        private string _LgsItmSubNameE;       
        public string Lgs_Itm_Sub_Name_E
        {
            get { return _LgsItmSubNameE; }
            set { this.SetProperty(ref this._LgsItmSubNameE , value , "Lgs_Itm_Sub_Name_E");  }
        }
        private decimal? _UnitId;       
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { this.SetProperty(ref this._UnitId , value , "Unit_Id");  }
        }
        /// <summary>
        /// Unit_Num is int?, while the numbered Lgs_Refd_Itm_Sps_Unit_Num1 to 4 are strings.
        /// Comparing one with the other needs a conversion: the text "07" does not equal
        /// 7.ToString(), which is "7".
        /// </summary>
        private int? _UnitNum;       
        public int? Unit_Num
        {
            get { return _UnitNum; }
            set { this.SetProperty(ref this._UnitNum , value , "Unit_Num");  }
        }
        private string _UnitNameA;       
        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set { this.SetProperty(ref this._UnitNameA , value , "Unit_Name_A");  }
        }
        private string _UnitNameE;       
        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set { this.SetProperty(ref this._UnitNameE , value , "Unit_Name_E");  }
        }
    }

}
