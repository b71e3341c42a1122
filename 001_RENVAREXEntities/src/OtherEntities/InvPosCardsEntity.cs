/*
 * Gathers the card-related charges for one invoice as flat groups: three 'other' amounts, a visa
 * fee, a delivery charge and a master charge. Each group has an amount, a percent and the account
 * it posts to (id, number, Arabic and English name), and one total sits beside them. Properties
 * only store what they are given through the base class's SetProperty. No total, percent or
 * account lookup is computed in this class, so the code that fills the entity must keep the groups
 * and the total in step.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvPosCardsEntity:BaseNotifyPropertyChanged
    {
        private decimal? _InvId;
        /// <summary>
        /// تسلسل الفاتورة
        /// </summary>
        public decimal? Inv_Id { get { return _InvId; } set { SetProperty(ref _InvId, value); } }

        /// <summary>
        /// This total is a stored value, not a sum. Setting Inv_Other_Amount1 to 10 and
        /// Inv_Visa_Amount to 5 leaves it unchanged until a caller writes it.
        /// </summary>
        private double? _InvTotalCardsAmount;
        /// <summary>
        /// اجمالي خدمات الكروتات
        /// </summary>
        public double? Inv_Total_Cards_Amount { get { return _InvTotalCardsAmount; } set { SetProperty(ref _InvTotalCardsAmount, value); } }

        /// <summary>
        /// Amounts are double?, so null (not given) differs from 0. With C#'s lifted operators, 10
        /// plus a null amount gives null, so any sum over these fields must handle null first, for
        /// example with ?? 0.
        /// </summary>
        private double? _InvOtherAmount1;
        /// <summary>
        /// مبلغ اخر 1
        /// </summary>
        public double? Inv_Other_Amount1 { get { return _InvOtherAmount1; } set { SetProperty(ref _InvOtherAmount1, value); } }

        /// <summary>
        /// The percent is stored apart from the amount. A percent of 2.5 does not turn into an
        /// amount here, and the two can disagree if only one is set.
        /// </summary>
        private double? _InvOtherAmount1Percent;
        /// <summary>
        /// نسبة اخر 1
        /// </summary>
        public double? Inv_Other_Amount1_Percent { get { return _InvOtherAmount1Percent; } set { SetProperty(ref _InvOtherAmount1Percent, value); } }

        /// <summary>
        /// A group's account id, number and names are four separate fields. Changing the id does
        /// not refresh the number or names, so all four must be set together when the account
        /// changes.
        /// </summary>
        private decimal? _AccIdOtherAmount1;
        /// <summary>
        /// تسلسل الحساب
        /// </summary>
        public decimal? Acc_Id_Other_Amount1 { get { return _AccIdOtherAmount1; } set { SetProperty(ref _AccIdOtherAmount1, value); } }

        private string _AccNumOtherAmount1;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num_Other_Amount1 { get { return _AccNumOtherAmount1; } set { SetProperty(ref _AccNumOtherAmount1, value); } }

        private string _AccNameAOtherAmount1;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A_Other_Amount1 { get { return _AccNameAOtherAmount1; } set { SetProperty(ref _AccNameAOtherAmount1, value); } }

        /// <summary>
        /// The first group's English account name is plain text, like the Arabic one, and is not
        /// looked up from Acc_Id_Other_Amount1.
        /// </summary>
        private string _AccNameEOtherAmount1;
        public string Acc_Name_E_Other_Amount1 { get { return _AccNameEOtherAmount1; } set { SetProperty(ref _AccNameEOtherAmount1, value); } }

        /// <summary>
        /// The second and third groups repeat the first group's layout with their own backing
        /// fields, so a value set on one group never reaches another.
        /// </summary>
        private double? _InvOtherAmount2;
        /// <summary>
        /// مبلغ اخر2
        /// </summary>
        public double? Inv_Other_Amount2 { get { return _InvOtherAmount2; } set { SetProperty(ref _InvOtherAmount2, value); } }

        private double? _InvOtherAmount2Percent;
        /// <summary>
        /// نسبة اخر2
        /// </summary>
        public double? Inv_Other_Amount2_Percent { get { return _InvOtherAmount2Percent; } set { SetProperty(ref _InvOtherAmount2Percent, value); } }

        private decimal? _AccIdOtherAmount2;
        /// <summary>
        /// تسلسل الحساب
        /// </summary>
        public decimal? Acc_Id_Other_Amount2 { get { return _AccIdOtherAmount2; } set { SetProperty(ref _AccIdOtherAmount2, value); } }

        private string _AccNumOtherAmount2;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num_Other_Amount2 { get { return _AccNumOtherAmount2; } set { SetProperty(ref _AccNumOtherAmount2, value); } }

        private string _AccNameAOtherAmount2;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A_Other_Amount2 { get { return _AccNameAOtherAmount2; } set { SetProperty(ref _AccNameAOtherAmount2, value); } }

        private string _AccNameEOtherAmount2;
        public string Acc_Name_E_Other_Amount2 { get { return _AccNameEOtherAmount2; } set { SetProperty(ref _AccNameEOtherAmount2, value); } }

        /// <summary>
        /// This is the third 'other' group. Code that walks over the groups has to name each one,
        /// since they are separate fields rather than a collection.
        /// </summary>
        private double? _InvOtherAmount3;
        /// <summary>
        /// مبلغ اخر 3
        /// </summary>
        public double? Inv_Other_Amount3 { get { return _InvOtherAmount3; } set { SetProperty(ref _InvOtherAmount3, value); } }

        private double? _InvOtherAmount3Percent;
        /// <summary>
        /// نسبة اخر 3
        /// </summary>
        public double? Inv_Other_Amount3_Percent { get { return _InvOtherAmount3Percent; } set { SetProperty(ref _InvOtherAmount3Percent, value); } }

        private decimal? _AccIdOtherAmount3;
        /// <summary>
        /// تسلسل الحساب
        /// </summary>
        public decimal? Acc_Id_Other_Amount3 { get { return _AccIdOtherAmount3; } set { SetProperty(ref _AccIdOtherAmount3, value); } }

        private string _AccNumOtherAmount3;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num_Other_Amount3 { get { return _AccNumOtherAmount3; } set { SetProperty(ref _AccNumOtherAmount3, value); } }

        private string _AccNameAOtherAmount3;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A_Other_Amount3 { get { return _AccNameAOtherAmount3; } set { SetProperty(ref _AccNameAOtherAmount3, value); } }

        private string _AccNameEOtherAmount3;
        public string Acc_Name_E_Other_Amount3 { get { return _AccNameEOtherAmount3; } set { SetProperty(ref _AccNameEOtherAmount3, value); } }

        /// <summary>
        /// The visa fee group has the same amount, percent and account layout as the 'other'
        /// groups, with the same null rules.
        /// </summary>
        private double? _InvVisaAmount;
        /// <summary>
        /// رسوم الفيزا
        /// </summary>
        public double? Inv_Visa_Amount { get { return _InvVisaAmount; } set { SetProperty(ref _InvVisaAmount, value); } }

        private double? _InvVisaPercent;
        /// <summary>
        /// نسبة الفيزا
        /// </summary>
        public double? Inv_Visa_Percent { get { return _InvVisaPercent; } set { SetProperty(ref _InvVisaPercent, value); } }

        /// <summary>
        /// The visa account fields are independent of the groups above, even when they hold the
        /// same account id.
        /// </summary>
        private decimal? _AccIdVisaAmount;
        /// <summary>
        /// تسلسل الحساب
        /// </summary>
        public decimal? Acc_Id_Visa_Amount { get { return _AccIdVisaAmount; } set { SetProperty(ref _AccIdVisaAmount, value); } }

        private string _AccNumVisaAmount;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num_Visa_Amount { get { return _AccNumVisaAmount; } set { SetProperty(ref _AccNumVisaAmount, value); } }

        private string _AccNameAVisaAmount;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A_Visa_Amount { get { return _AccNameAVisaAmount; } set { SetProperty(ref _AccNameAVisaAmount, value); } }

        private string _AccNameEVisaAmount;
        public string Acc_Name_E_Visa_Amount { get { return _AccNameEVisaAmount; } set { SetProperty(ref _AccNameEVisaAmount, value); } }

        /// <summary>
        /// In the delivery and master groups the account id field is declared before the amount.
        /// Field order does not change how this class behaves.
        /// </summary>
        private decimal? _AccIdDeliveryAmount;
        /// <summary>
        /// تسلسل الحساب  
        /// </summary>
        public decimal? Acc_Id_Delivery_Amount { get { return _AccIdDeliveryAmount; } set { SetProperty(ref _AccIdDeliveryAmount, value); } }

        /// <summary>
        /// Like the other groups, the delivery amount and percent are held as given, so a delivery
        /// amount of 0 and a null one are different values.
        /// </summary>
        private double? _InvDeliveryAmount;
        /// <summary>
        /// قيمة التوصيل
        /// </summary>
        public double? Inv_Delivery_Amount { get { return _InvDeliveryAmount; } set { SetProperty(ref _InvDeliveryAmount, value); } }

        private double? _InvDeliveryPercent;
        /// <summary>
        /// نسبة التوصيل
        /// </summary>
        public double? Inv_Delivery_Percent { get { return _InvDeliveryPercent; } set { SetProperty(ref _InvDeliveryPercent, value); } }

        private string _AccNumDeliveryAmount;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num_Delivery_Amount { get { return _AccNumDeliveryAmount; } set { SetProperty(ref _AccNumDeliveryAmount, value); } }

        private string _AccNameADeliveryAmount;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A_Delivery_Amount { get { return _AccNameADeliveryAmount; } set { SetProperty(ref _AccNameADeliveryAmount, value); } }

        private string _AccNameEDeliveryAmount;
        public string Acc_Name_E_Delivery_Amount { get { return _AccNameEDeliveryAmount; } set { SetProperty(ref _AccNameEDeliveryAmount, value); } }

        /// <summary>
        /// The master charge group is the last one, and its account fields follow the same rules as
        /// the others.
        /// </summary>
        private decimal? _AccIdMasterAmount;
        /// <summary>
        /// تسلسل الحساب  
        /// </summary>
        public decimal? Acc_Id_Master_Amount { get { return _AccIdMasterAmount; } set { SetProperty(ref _AccIdMasterAmount, value); } }

        private double? _InvMasterAmount;
        /// <summary>
        /// قيمة المعلم
        /// </summary>
        public double? Inv_Master_Amount { get { return _InvMasterAmount; } set { SetProperty(ref _InvMasterAmount, value); } }

        /// <summary>
        /// The master percent is not applied to any amount here.
        /// </summary>
        private double? _InvMasterPercent;
        /// <summary>
        /// نسبة المعلم
        /// </summary>
        public double? Inv_Master_Percent { get { return _InvMasterPercent; } set { SetProperty(ref _InvMasterPercent, value); } }

        private string _AccNumMasterAmount;
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string Acc_Num_Master_Amount { get { return _AccNumMasterAmount; } set { SetProperty(ref _AccNumMasterAmount, value); } }

        private string _AccNameAMasterAmount;
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Acc_Name_A_Master_Amount { get { return _AccNameAMasterAmount; } set { SetProperty(ref _AccNameAMasterAmount, value); } }

        /// <summary>
        /// This is the master group's English account name, and nothing here makes it match
        /// Acc_Id_Master_Amount.
        /// </summary>
        private string _AccNameEMasterAmount;
        public string Acc_Name_E_Master_Amount { get { return _AccNameEMasterAmount; } set { SetProperty(ref _AccNameEMasterAmount, value); } }
    }
}
