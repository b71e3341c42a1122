/*
 * Carries one flat invoice-line summary. It holds a tax id, price, quantity, packet and discount
 * amounts, three totals, item ids, numbers and names, a unit id, a cash account id, a voucher type
 * id and two cost-center names. All amounts are nullable doubles, set independently through
 * SetProperty with each property's own name. No total is computed from the others, so Invd_Total
 * returns exactly what was stored, not price times quantity.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;


namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Every amount is double?, so an unset amount reads as null, which is distinct from 0.
    /// </summary>
    public class TotalInvoices : BaseNotifyPropertyChanged
    {
		#region --- Member

        private decimal? _TaxId;
        private double? _InvdTotalTax;
        private double? _InvdPrice;
        private double? _InvdPriceAll;
        private double? _InvdTotalBeforeTax;
        private double? _InvdQuantity;
        private double? _InvdTotal;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;
        private decimal? _ItmId;
        private decimal? _UnitId;
        private double? _InvdPacket;
        private double? _InvdDiscountSub;
        private decimal? _AccGuideIdCashAcc;
        private decimal? _VchrTypeId;
        private string _CostCenterNameA;
        private string _CostCenterNameE;

		#endregion

        /// <summary>
        /// Tax_Id only identifies a tax; no rate is looked up and nothing here applies it to any
        /// amount.
        /// </summary>
        public decimal? Tax_Id
        {
            get
            {
                return this._TaxId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._TaxId, value,"Tax_Id",null);
            }
        }
        /// <summary>
        /// Invd_Total_Tax, Invd_Total_Before_Tax and Invd_Total are not linked. Setting 100 before
        /// tax and 15 tax leaves Invd_Total unchanged rather than making it 115. Adding the two
        /// with + yields null if either is null.
        /// </summary>
        public double? Invd_Total_Tax
        {
            get
            {
                return this._InvdTotalTax;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdTotalTax, value,"Invd_Total_Tax",null);
            }
        }
        /// <summary>
        /// Invd_Price and Invd_Price_All are separate fields; neither is derived from the other or
        /// from Invd_Quantity.
        /// </summary>
        public double? Invd_Price
        {
            get
            {
                return this._InvdPrice;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdPrice, value,"Invd_Price",null);
            }
        }
        public double? Invd_Price_All
        {
            get
            {
                return this._InvdPriceAll;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdPriceAll, value,"Invd_Price_All",null);
            }
        }
        public double? Invd_Total_Before_Tax
        {
            get
            {
                return this._InvdTotalBeforeTax;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdTotalBeforeTax, value,"Invd_Total_Before_Tax",null);
            }
        }
        /// <summary>
        /// Being double?, Invd_Quantity can hold fractional values such as 2.5 as well as null.
        /// </summary>
        public double? Invd_Quantity
        {
            get
            {
                return this._InvdQuantity;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdQuantity, value,"Invd_Quantity",null);
            }
        }
        public double? Invd_Total
        {
            get
            {
                return this._InvdTotal;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdTotal, value,"Invd_Total",null);
            }
        }
        /// <summary>
        /// Itm_Num is text, so "007" keeps its leading zeros, while Itm_Id is the separate numeric
        /// id.
        /// </summary>
        public string Itm_Num
        {
            get
            {
                return this._ItmNum;
            }
            set
            {
                this.SetProperty<string >(ref this._ItmNum, value,"Itm_Num",null);
            }
        }
        /// <summary>
        /// Itm_Name_A and Itm_Name_E are two independent name strings; setting one does not fill
        /// the other.
        /// </summary>
        public string Itm_Name_A
        {
            get
            {
                return this._ItmNameA;
            }
            set
            {
                this.SetProperty<string >(ref this._ItmNameA, value,"Itm_Name_A",null);
            }
        }
        public string Itm_Name_E
        {
            get
            {
                return this._ItmNameE;
            }
            set
            {
                this.SetProperty<string >(ref this._ItmNameE, value,"Itm_Name_E",null);
            }
        }
        public decimal? Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._ItmId, value,"Itm_Id",null);
            }
        }
        public decimal? Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._UnitId, value,"Unit_Id",null);
            }
        }
        public double? Invd_Packet
        {
            get
            {
                return this._InvdPacket;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdPacket, value,"Invd_Packet",null);
            }
        }
        /// <summary>
        /// Invd_Discount_Sub is stored only; it is not subtracted from any total here.
        /// </summary>
        public double? Invd_Discount_Sub
        {
            get
            {
                return this._InvdDiscountSub;
            }
            set
            {
                this.SetProperty<double? >(ref this._InvdDiscountSub, value,"Invd_Discount_Sub",null);
            }
        }
        /// <summary>
        /// Acc_Guide_Id_Cash_Acc and Vchr_Type_Id are nullable decimal ids, stored without any
        /// lookup or validation.
        /// </summary>
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get
            {
                return this._AccGuideIdCashAcc;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._AccGuideIdCashAcc, value,"Acc_Guide_Id_Cash_Acc",null);
            }
        }
        public decimal? Vchr_Type_Id
        {
            get
            {
                return this._VchrTypeId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._VchrTypeId, value,"Vchr_Type_Id",null);
            }
        }
        /// <summary>
        /// Only cost-center names are held, with no cost-center id, so the A and E names cannot be
        /// resolved back to a record from this class alone.
        /// </summary>
        public string Cost_Center_Name_A
        {
            get
            {
                return this._CostCenterNameA;
            }
            set
            {
                this.SetProperty<string >(ref this._CostCenterNameA, value,"Cost_Center_Name_A",null);
            }
        }
        public string Cost_Center_Name_E
        {
            get
            {
                return this._CostCenterNameE;
            }
            set
            {
                this.SetProperty<string >(ref this._CostCenterNameE, value,"Cost_Center_Name_E",null);
            }
        }

    }
}
