/*
 * Stores one flat row that reports changes and puts several things side by side: an item, a group
 * of double values, a from/to date pair kept as text, and two numbered accounts. Each setter
 * stores into its private field through SetProperty, passing the property's name. Accounts 1 and 2
 * each have an id, a number, and A and E names. Nothing ties an account to the item, checks the
 * prices or checks the dates.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class Contracts_Itm_Acc : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Propeties
        /// <summary>
        /// Itm_Cont_Id and Itm_Id are separate fields, so setting one leaves the other as it was.
        /// </summary>
        decimal? _ItmContId;
        public decimal? Itm_Cont_Id
        {
            get { return _ItmContId; }
            set { SetProperty(ref _ItmContId, value, "Itm_Cont_Id"); }
        }

        /// <summary>
        /// Price and cost are separate double? values, and no difference between them is computed
        /// here. If either is null, an expression such as Itm_Cont_Price - Itm_Cont_Cost is null.
        /// </summary>
        double? _ItmContPrice;
        public double? Itm_Cont_Price
        {
            get { return _ItmContPrice; }
            set { SetProperty(ref _ItmContPrice, value, "Itm_Cont_Price"); }
        }

        double? _ItmContCost;
        public double? Itm_Cont_Cost
        {
            get { return _ItmContCost; }
            set { SetProperty(ref _ItmContCost, value, "Itm_Cont_Cost"); }
        }

        /// <summary>
        /// Itm_Cont_Per1 and Itm_Cont_Per2 are plain stored values. Nothing in this class applies
        /// them to the price or the cost.
        /// </summary>
        double? _ItmContPer1;
        public double? Itm_Cont_Per1
        {
            get { return _ItmContPer1; }
            set { SetProperty(ref _ItmContPer1, value, "Itm_Cont_Per1"); }
        }

        double? _ItmContPer2;
        public double? Itm_Cont_Per2
        {
            get { return _ItmContPer2; }
            set { SetProperty(ref _ItmContPer2, value, "Itm_Cont_Per2"); }
        }

        /// <summary>
        /// The dates are text with no parsing. Nothing checks that the from date comes before the
        /// to date, and a string comparison orders two dates correctly only when both use the same
        /// fixed-width, year-first format.
        /// </summary>
        string _ItmContFromDate;
        public string Itm_Cont_From_Date
        {
            get { return _ItmContFromDate; }
            set { SetProperty(ref _ItmContFromDate, value, "Itm_Cont_From_Date"); }
        }

        string _ItmContToDate;
        public string Itm_Cont_To_Date
        {
            get { return _ItmContToDate; }
            set { SetProperty(ref _ItmContToDate, value, "Itm_Cont_To_Date"); }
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

        string _ItmNameE;
        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty(ref _ItmNameE, value, "Itm_Name_E"); }
        }

        string _ItmNameA;
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty(ref _ItmNameA, value, "Itm_Name_A"); }
        }

        /// <summary>
        /// These are the account 1 fields, and account 2 mirrors them. The account 2 properties are
        /// declared interleaved with them, with Acc_Name_A2 appearing before Acc_Id2.
        /// </summary>
        decimal? _AccId1;
        public decimal? Acc_Id1
        {
            get { return _AccId1; }
            set { SetProperty(ref _AccId1, value, "Acc_Id1"); }
        }

        string _AccNum1;
        public string Acc_Num1
        {
            get { return _AccNum1; }
            set { SetProperty(ref _AccNum1, value, "Acc_Num1"); }
        }

        string _AccNameA1;
        public string Acc_Name_A1
        {
            get { return _AccNameA1; }
            set { SetProperty(ref _AccNameA1, value, "Acc_Name_A1"); }
        }

        string _AccNameA2;
        public string Acc_Name_A2
        {
            get { return _AccNameA2; }
            set { SetProperty(ref _AccNameA2, value, "Acc_Name_A2"); }
        }

        decimal? _AccId2;
        public decimal? Acc_Id2
        {
            get { return _AccId2; }
            set { SetProperty(ref _AccId2, value, "Acc_Id2"); }
        }

        string _AccNum2;
        public string Acc_Num2
        {
            get { return _AccNum2; }
            set { SetProperty(ref _AccNum2, value, "Acc_Num2"); }
        }

        string _AccNameE1;
        public string Acc_Name_E1
        {
            get { return _AccNameE1; }
            set { SetProperty(ref _AccNameE1, value, "Acc_Name_E1"); }
        }

        string _AccNameE2;
        public string Acc_Name_E2
        {
            get { return _AccNameE2; }
            set { SetProperty(ref _AccNameE2, value, "Acc_Name_E2"); }
        }
        #endregion
    }
}
