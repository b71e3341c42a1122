/*
 * Holds one row of inward transferred vouchers: the voucher id, number and date, two int? status
 * flags, the target store's id and names, and the voucher type's names. Each setter passes its
 * field by reference, together with a hand-typed property name, to SetProperty in the base class.
 * Nothing here computes or checks a value.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// سجل الفواتير الواردة المحوله
    /// </summary>
    public class InwardTransferredVouchersEntity : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Every field is nullable or a string, so all of them start null. Inv_Vchr_Date in
        /// particular is held as text, so this class does no date parsing or validation.
        /// </summary>
        private decimal? _InvId;
        private string _InvVchrNum;
        private string _InvVchrDate;
        private int? _TransferredFlage;
        private int? _ReverseFlage;
        private decimal? _StorId;
        private string _StorNameA;
        private string _StorNameE;
        private string _VchrTypeNameA;
        private string _VchrTypeNameE;

        /// <summary>
        /// كود الفاتورة
        /// </summary>
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set
            {
                // Keep the literal identical to the property name; in this setter and every one
                // below it is typed by hand, not produced with nameof.
                SetProperty(ref _InvId, value, "Inv_Id");

            }

        }

        /// <summary>
        /// رقم الفاتورة
        /// </summary>
        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set
            {
                SetProperty(ref _InvVchrNum, value, "Inv_Vchr_Num");
            }

        }
        /// <summary>
        /// تاريخ الفاتورة
        /// </summary>
        public string Inv_Vchr_Date
        {
            get { return _InvVchrDate; }
            set
            {
                SetProperty(ref _InvVchrDate, value, "Inv_Vchr_Date");
            }

        }

        /// <summary>
        /// علامة تحويل الفاتورة
        /// </summary>
        public int? Transferred_Flage
        {
            // Transferred_Flage and Reverse_Flage are int? rather than bool, so null and any
            // integer are accepted. The spelling Flage is part of both property names and their
            // literals, and the two must stay matched.
            get { return _TransferredFlage; }
            set
            {
                SetProperty(ref _TransferredFlage, value, "Transferred_Flage");
            }

        }
        /// <summary>
        /// علامة عكس الترحيل
        /// </summary>
        public int? Reverse_Flage
        {
            get { return _ReverseFlage; }
            set
            {
                SetProperty(ref _ReverseFlage, value, "Reverse_Flage");
            }

        }
        /// <summary>
        /// كود المستودع المحول اليه
        /// </summary>
        public decimal? Stor_Id
        {
            // The store id and the two store names below are separate values; setting Stor_Id does
            // not refresh Stor_Name_A or Stor_Name_E.
            get { return _StorId; }
            set
            {
                SetProperty(ref _StorId, value, "Stor_Id");
            }

        }
        /// <summary>
        /// اسم المستودع المحول اليه العربي
        /// </summary>
        public string Stor_Name_A
        {
            get { return _StorNameA; }
            set
            {
                SetProperty(ref _StorNameA, value, "Stor_Name_A");
            }

        }
        /// <summary>
        /// اسم المستودع المحول اليه الانجليزي
        /// </summary>
        public string Stor_Name_E
        {
            get { return _StorNameE; }
            set
            {
                SetProperty(ref _StorNameE, value, "Stor_Name_E");
            }

        }
        /// <summary>
        /// اسم نوع الفاتورة عربي
        /// </summary>
        public string Vchr_Type_Name_A
        {
            get { return _VchrTypeNameA; }

            set
            {
                SetProperty(ref _VchrTypeNameA, value, "Vchr_Type_Name_A");
            }

        }

        /// <summary>
        /// اسم نوع الفاتورة انجليزي
        /// </summary>
        public string Vchr_Type_Name_E
        {
            get { return _VchrTypeNameE; }
            set
            {
                SetProperty(ref _VchrTypeNameE, value, "Vchr_Type_Name_E");
            }

        }
    } //end classe
}
