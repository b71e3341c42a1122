/*
 * Extends the InstRegistrationD row with extra display fields: a discount name, two category
 * names, two account names and three nullable totals. Each property returns its private field
 * directly. Each setter passes that field by reference, with the new value, to the SetProperty
 * method the base type provides.
 */
using System.ComponentModel.DataAnnotations;

using RENVAREX.Entities.MNT;

namespace RENVAREX.Entities.OtherEntities
{
    public class InstRegistrationDRowEntity : InstRegistrationD
    {
        private string _InstRegdDiscountName;
        private string _InstCtgryNameA;
        private string _InstCtgryNameE;
        /// <summary>
        /// The three totals are stored independently. Nothing here derives the after-discount total
        /// from the before-discount total and the discount, or checks one against the others. Each
        /// holds exactly what was last assigned, or null.
        /// </summary>
        private double? _InstRegdTotalDiscount;
        private double? _InstRegdTotalBeforeDis;
        private double? _InstRegdTotalAfterDis;
        private string _AccNameA;
        private string _AccNameE;

        public string Inst_Regd_Discount_Name
        {
            get { return _InstRegdDiscountName; }
            set { SetProperty<string>(ref _InstRegdDiscountName, value); }
        }
        public string Inst_Ctgry_Name_A
        {
            get { return _InstCtgryNameA; }
            set { SetProperty<string>(ref _InstCtgryNameA, value); }
        }
        public string Inst_Ctgry_Name_E
        {
            get { return _InstCtgryNameE; }
            set { SetProperty<string>(ref _InstCtgryNameE, value); }
        }
        public double? Inst_Regd_Total_Discount
        {
            get { return _InstRegdTotalDiscount; }
            set { SetProperty<double?>(ref _InstRegdTotalDiscount, value); }
        }
        public double? Inst_Regd_Total_Before_Dis
        {
            get { return _InstRegdTotalBeforeDis; }
            set { SetProperty<double?>(ref _InstRegdTotalBeforeDis, value); }
        }
        public double? Inst_Regd_Total_After_Dis
        {
            get { return _InstRegdTotalAfterDis; }
            set { SetProperty<double?>(ref _InstRegdTotalAfterDis, value); }
        }
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value); }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value); }
        }
    }
}
