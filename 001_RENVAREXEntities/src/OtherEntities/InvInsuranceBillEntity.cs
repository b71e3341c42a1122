/*
 * Carries the values for one Insrnc_Bill record, linked through Inv_Id to another row and through
 * Insrnc_Id to an entry with _A and _E names. Percentages are nullable doubles and identifiers are
 * nullable decimals, while the two dates and the card number are plain strings. Every setter
 * forwards its backing field by reference to the inherited SetProperty. No property validates,
 * converts or derives anything from another.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvInsuranceBillEntity : BaseNotifyPropertyChanged
    {
        #region Fields
        private decimal? _InsrncBillId;
        public decimal? Insrnc_Bill_Id
        {
            get { return _InsrncBillId; }
            set { SetProperty(ref _InsrncBillId, value); }
        }

        private string _InsrncBillNum;
        public string Insrnc_Bill_Num
        {
            get { return _InsrncBillNum; }
            set { SetProperty(ref _InsrncBillNum, value); }
        }

        private decimal? _ComIdDegree;
        public decimal? Com_Id_Degree
        {
            get { return _ComIdDegree; }
            set { SetProperty(ref _ComIdDegree, value); }
        }

        /// <summary>
        /// No range is enforced on the percent fields, so callers decide whether 15 or 0.15 is
        /// stored and must use one form consistently when combining them.
        /// </summary>
        private double? _InsrncBillClncPercent;
        public double? Insrnc_Bill_Clnc_Percent
        {
            get { return _InsrncBillClncPercent; }
            set { SetProperty(ref _InsrncBillClncPercent, value); }
        }

        private double? _InsrncBillDisPercent;
        public double? Insrnc_Bill_Dis_Percent
        {
            get { return _InsrncBillDisPercent; }
            set { SetProperty(ref _InsrncBillDisPercent, value); }
        }

        /// <summary>
        /// Dates are kept as strings with no parsing, so an empty or malformed value is accepted.
        /// Any ordering check against Insrnc_Bill_Expiry_Date has to parse first, because text
        /// comparison follows date order only for a fixed-width, year-first format.
        /// </summary>
        private string _InsrncBillPrdctnDate;
        public string Insrnc_Bill_Prdctn_Date
        {
            get { return _InsrncBillPrdctnDate; }
            set { SetProperty(ref _InsrncBillPrdctnDate, value); }
        }

        private string _InsrncBillExpiryDate;
        public string Insrnc_Bill_Expiry_Date
        {
            get { return _InsrncBillExpiryDate; }
            set { SetProperty(ref _InsrncBillExpiryDate, value); }
        }

        private string _InsrncBillCardNum;
        public string Insrnc_Bill_Card_Num
        {
            get { return _InsrncBillCardNum; }
            set { SetProperty(ref _InsrncBillCardNum, value); }
        }

        private decimal? _InvId;
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty(ref _InvId, value); }
        }

        private double? _InsrncBillIncomeTaxPercent;
        public double? Insrnc_Bill_Income_Tax_Percent
        {
            get { return _InsrncBillIncomeTaxPercent; }
            set { SetProperty(ref _InsrncBillIncomeTaxPercent, value); }
        }

        private decimal? _InsrncId;
        public decimal? Insrnc_Id
        {
            get { return _InsrncId; }
            set { SetProperty(ref _InsrncId, value); }
        }

        private string _InsrncNameA;
        public string Insrnc_Name_A
        {
            get { return _InsrncNameA; }
            set { SetProperty(ref _InsrncNameA, value); }
        }

        private string _InsrncNameE;
        public string Insrnc_Name_E
        {
            get { return _InsrncNameE; }
            set { SetProperty(ref _InsrncNameE, value); }
        }
        #endregion
    }
}
