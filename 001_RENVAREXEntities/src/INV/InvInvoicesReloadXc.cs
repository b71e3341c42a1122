
/*
 * Holds one invoice reload record: a required decimal id, a voucher date and number kept as
 * strings, and nullable voucher type and year ids. Each setter hands its field, the new value and
 * the property's name to SetProperty on the base class.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.INV
{
    public class InvInvoicesReloadXc : BaseNotifyPropertyChanged
    {
        public InvInvoicesReloadXc()
        {
        }

        /// <summary>
        /// Unlike the nullable ids below, this id is a plain decimal, so a new object reads 0 until
        /// it is set.
        /// </summary>
        private decimal _InvReloadXcId;
        public decimal Inv_Reload_Xc_Id
        {
            get { return this._InvReloadXcId; }
            set { base.SetProperty(ref this._InvReloadXcId, value, "Inv_Reload_Xc_Id"); }
        }

        /// <summary>
        /// The date is stored as a string, so nothing here parses or checks its format.
        /// </summary>
        private string _InvVchrDate;
        /// <summary>
        /// في حالة استرداد الفاتورة فسيتاريخها بتاريخ واقعة الاسترداد وليس بتاريخ واقعة الفاتورة
        /// </summary>
        public string Inv_Vchr_Date
        {
            get { return this._InvVchrDate; }
            set { base.SetProperty(ref this._InvVchrDate, value, "Inv_Vchr_Date"); }
        }

        private string _InvVchrNum;
        public string Inv_Vchr_Num
        {
            get { return this._InvVchrNum; }
            set { base.SetProperty(ref this._InvVchrNum, value, "Inv_Vchr_Num"); }
        }

        private decimal? _VchrTypeId;
        public decimal? Vchr_Type_Id
        {
            get { return this._VchrTypeId; }
            set { base.SetProperty(ref this._VchrTypeId, value, "Vchr_Type_Id"); }
        }

        private decimal? _YearId;
        public decimal? Year_Id
        {
            get { return this._YearId; }
            set { base.SetProperty(ref this._YearId, value, "Year_Id"); }
        }
    }
}
