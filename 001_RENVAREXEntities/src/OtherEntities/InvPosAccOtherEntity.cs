/*
 * Describes one extra account charge on an invoice: its own row id, the invoice id, an amount with
 * a percent, and the account's id, number and Arabic and English names. Like the other entities
 * here, it only stores values through SetProperty and derives nothing.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvPosAccOtherEntity:BaseNotifyPropertyChanged
    {
        private decimal? _InvPosAccOtherId;
        /// <summary>
        /// تسلسل الحساب في جدو الكاش للفاتورة
        /// </summary>
        public decimal? Inv_Pos_Acc_Other_Id {
            get { return _InvPosAccOtherId; }
            set { SetProperty(ref _InvPosAccOtherId,value);}
        } 

        private decimal? _InvId;
        /// <summary>
        /// تسلسل الفاتورة
        /// </summary>
        public decimal? Inv_Id { get { return _InvId; } set { SetProperty(ref _InvId, value); } }

        /// <summary>
        /// Amount and percent are separate nullable doubles, and nothing here ties them together.
        /// Setting a percent of 5 on an amount of 200 leaves the amount at 200, so the caller must
        /// keep the two consistent.
        /// </summary>
        private double? _InvPosAccOtherAmount;
        /// <summary>
        /// مبلغ الحساب
        /// </summary>
        public double? Inv_Pos_Acc_Other_Amount { get { return _InvPosAccOtherAmount; } set { SetProperty(ref _InvPosAccOtherAmount, value); } }

        private double? _InvPosAccOtherPercent;
        /// <summary>
        /// نسبة الحساب
        /// </summary>
        public double? Inv_Pos_Acc_Other_Percent { get { return _InvPosAccOtherPercent; } set { SetProperty(ref _InvPosAccOtherPercent, value); } }

        private decimal? _AccId;
        /// <summary>
        /// تسلسل الحساب
        /// </summary>
        public decimal? Acc_Id { get { return _AccId; } set { SetProperty(ref _AccId, value); } }

        private string _AccNum;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num { get { return _AccNum; } set { SetProperty(ref _AccNum, value); } }

        private string _AccNameA;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A { get { return _AccNameA; } set { SetProperty(ref _AccNameA, value); } }

        private string _AccNameE;
        public string Acc_Name_E { get { return _AccNameE; } set { SetProperty(ref _AccNameE, value); } }

        /// <summary>
        /// A second account id is kept beside Acc_Id, and the class does not relate the two in any
        /// way.
        /// </summary>
        private decimal? _AccId2;
        public decimal? Acc_Id2 { get { return _AccId2; } set { SetProperty(ref _AccId2, value); } }
    }
}
