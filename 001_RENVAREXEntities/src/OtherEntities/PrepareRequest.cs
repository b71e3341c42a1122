/*
 * Holds a flat set of nullable ids, quantities, prices, names and text dates, and does nothing
 * beyond storing them. Each setter passes its backing field, the new value and the property's own
 * name as a string literal to the inherited SetProperty, so what happens on assignment is decided
 * by that base method. No property reads or derives another. Callers may therefore set members in
 * any order, and a new instance starts with every member null.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class PrepareRequest : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Request_Date is a string, not a DateTime, so no parsing, format or range check happens
        /// here. Ordering two values compares text, so "9/1" sorts after "10/1" because '9' is
        /// greater than '1'.
        /// </summary>
        string _RequestDate;
        public string Request_Date
        {
            get { return _RequestDate; }
            // The literal passed to SetProperty matches the property name in every setter of this
            // class. The compiler does not check string literals, so renaming a property without
            // also changing its literal leaves the two out of step with no error.
            set { SetProperty(ref _RequestDate, value, "Request_Date"); }
        }

        /// <summary>
        /// Ids here are decimal?, so null stands for no value rather than zero, and a lookup keyed
        /// on 0 will not match an unset id.
        /// </summary>
        decimal? _StorId;
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty(ref _StorId, value, "Stor_Id"); }
        }

        decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        /// <summary>
        /// Acc_Name_A and Acc_Name_E are stored independently. Setting one never fills or clears
        /// the other.
        /// </summary>
        string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }

        decimal? _ItmId;
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty(ref _ItmId, value, "Itm_Id"); }
        }

        string _ItmNum;
        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty(ref _ItmNum, value, "Itm_Num"); }
        }

        string _ItmNameA;
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty(ref _ItmNameA, value, "Itm_Name_A"); }
        }

        string _ItmNameE;
        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty(ref _ItmNameE, value, "Itm_Name_E"); }
        }

        /// <summary>
        /// Request_Quantity and the amounts below are double?, so arithmetic on them follows binary
        /// floating-point rules: 0.1 + 0.2 gives 0.30000000000000004. Any lifted operation with a
        /// null operand yields null rather than treating it as zero.
        /// </summary>
        double? _RequestQuantity;
        public double? Request_Quantity
        {
            get { return _RequestQuantity; }
            set { SetProperty(ref _RequestQuantity, value, "Request_Quantity"); }
        }

        decimal? _UnitId;
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty(ref _UnitId, value, "Unit_Id"); }
        }

        double? _Packet;
        public double? Packet
        {
            get { return _Packet; }
            set { SetProperty(ref _Packet, value, "Packet"); }
        }

        double? _LastCostPrice;
        /// <summary>
        /// Last_Cost_Price, Buying_Price and Invd_Price_All are separate stored values. Nothing
        /// here multiplies Buying_Quantity by Buying_Price or keeps Invd_Price_All in step with
        /// them, so a caller that changes one must update the others itself.
        /// </summary>
        public double? Last_Cost_Price
        {
            get { return _LastCostPrice; }
            set { SetProperty(ref _LastCostPrice, value, "Last_Cost_Price"); }
        }

        double? _CurrentQuantity;
        public double? Current_Quantity
        {
            get { return _CurrentQuantity; }
            set { SetProperty(ref _CurrentQuantity, value, "Current_Quantity"); }
        }

        double? _BuyingQuantity;
        public double? Buying_Quantity
        {
            get { return _BuyingQuantity; }
            set { SetProperty(ref _BuyingQuantity, value, "Buying_Quantity"); }
        }

        double? _BuyingPrice;
        public double? Buying_Price
        {
            get { return _BuyingPrice; }
            set { SetProperty(ref _BuyingPrice, value, "Buying_Price"); }
        }

        double? _InvdPriceAll;
        public double? Invd_Price_All
        {
            get { return _InvdPriceAll; }
            set { SetProperty(ref _InvdPriceAll, value, "Invd_Price_All"); }
        }

        decimal? _TaxId;
        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set { SetProperty(ref _TaxId, value, "Tax_Id"); }
        }

        /// <summary>
        /// Tax_Id and Tax_Id_M are two separate ids. This class does not require them to be equal
        /// or to be set together.
        /// </summary>
        decimal? _TaxIdM;
        public decimal? Tax_Id_M
        {
            get { return _TaxIdM; }
            set { SetProperty(ref _TaxIdM, value, "Tax_Id_M"); }
        }

        /// <summary>
        /// This is an int? rather than a bool, so any integer and null are accepted, and no 0/1
        /// range is enforced.
        /// </summary>
        int? _InvIsTaxIncludedFlag;
        public int? Inv_Is_Tax_Included_Flag
        {
            get { return _InvIsTaxIncludedFlag; }
            set { SetProperty(ref _InvIsTaxIncludedFlag, value, "Inv_Is_Tax_Included_Flag"); }
        }

        decimal? _InvdId;
        public decimal? Invd_Id
        {
            get { return _InvdId; }
            set { SetProperty(ref _InvdId, value, "Invd_Id"); }
        }

        /// <summary>
        /// The 182 and 82 suffixes give two independent number and date pairs. Both dates are again
        /// unchecked text.
        /// </summary>
        string _InvVchrNum182;
        public string Inv_Vchr_Num182
        {
            get { return _InvVchrNum182; }
            set { SetProperty(ref _InvVchrNum182, value, "Inv_Vchr_Num182"); }
        }

        string _InvVchrDate182;
        public string Inv_Vchr_Date182
        {
            get { return _InvVchrDate182; }
            set { SetProperty(ref _InvVchrDate182, value, "Inv_Vchr_Date182"); }
        }

        string _InvVchrNum82;
        public string Inv_Vchr_Num82
        {
            get { return _InvVchrNum82; }
            set { SetProperty(ref _InvVchrNum82, value, "Inv_Vchr_Num82"); }
        }

        string _InvVchrDate82;
        public string Inv_Vchr_Date82
        {
            get { return _InvVchrDate82; }
            set { SetProperty(ref _InvVchrDate82, value, "Inv_Vchr_Date82"); }
        }

        /// <summary>
        /// This _Last group repeats the shape of Acc_Id, Acc_Num, Acc_Name_A and Acc_Name_E in
        /// separate fields, so filling one group never touches the other.
        /// </summary>
        decimal? _AccIdLast;
        public decimal? Acc_Id_Last
        {
            get { return _AccIdLast; }
            set { SetProperty(ref _AccIdLast, value, "Acc_Id_Last"); }
        }

        string _AccNumLast;
        public string Acc_Num_Last
        {
            get { return _AccNumLast; }
            set { SetProperty(ref _AccNumLast, value, "Acc_Num_Last"); }
        }

        string _AccNameALast;
        public string Acc_Name_A_Last
        {
            get { return _AccNameALast; }
            set { SetProperty(ref _AccNameALast, value, "Acc_Name_A_Last"); }
        }

        string _AccNameELast;
        public string Acc_Name_E_Last
        {
            get { return _AccNameELast; }
            set { SetProperty(ref _AccNameELast, value, "Acc_Name_E_Last"); }
        }

    }
}
