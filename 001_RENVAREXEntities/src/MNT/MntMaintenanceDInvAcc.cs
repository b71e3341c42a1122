using System.Runtime.CompilerServices;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.MNT
{
    /// <summary>
    ///     <para>متعلقات صيانة المبيعات</para>
    ///     <para>اسم الجدول فى قاعدة البيانات هو : MNT_MAINTENANCE_D_INV_ACC</para>
    ///     <para>اسم الكلاس فى قاعدة البيانات هو : MntMaintenanceDInvAcc</para>
    /// </summary>
    public class MntMaintenanceDInvAcc : BaseNotifyPropertyChanged
    {
        /// <summary>
        ///     <para>الكود الداخلى لحركات المخزون</para>
        ///     <para>Inv_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _InvId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntDId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Inv_Acc_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal _MntDInvAccId;

        /// <summary>
        ///     <para>نوع الحركة</para>
        ///     <para>Mnt_D_Inv_Acc_Type : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntDInvAccType;

        /// <summary>
        ///     <para>الكود الداخلى لحركات السند المحاسبى</para>
        ///     <para>Vchr_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _VchrId;

        /// <summary>
        ///     <para>الكود الداخلى لحركات المخزون</para>
        ///     <para>Inv_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Inv_Id
        {
            get
            {
                return _InvId;
            }
            set
            {
                // SetProperty from BaseNotifyPropertyChanged handles the compare, store and
                // notify; this class raises no events of its own, so its behaviour follows that
                // base class.
                SetProperty(ref _InvId, value, "Inv_Id");
            }
        } // Inv_Id

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Mnt_D_Id
        {
            get
            {
                return _MntDId;
            }
            set
            {
                // Links this row to its parent maintenance detail through Mnt_D_Id; the value is
                // nullable, so a row can exist with no parent set.
                SetProperty(ref _MntDId, value, "Mnt_D_Id");
            }
        } // Mnt_D_Id

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Inv_Acc_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal Mnt_D_Inv_Acc_Id
        {
            get
            {
                return _MntDInvAccId;
            }
            set
            {
                // Non-nullable key: an unassigned row holds 0, not null, which a caller cannot
                // tell apart from a real key of 0.
                SetProperty(ref _MntDInvAccId, value, "Mnt_D_Inv_Acc_Id");
            }
        } // Mnt_D_Inv_Acc_Id

        /// <summary>
        ///     <para>نوع الحركة</para>
        ///     <para>Mnt_D_Inv_Acc_Type : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_D_Inv_Acc_Type
        {
            get
            {
                return _MntDInvAccType;
            }
            set
            {
                // Free-form type text; nothing here restricts its values or ties it to whether
                // Inv_Id or Vchr_Id is filled.
                SetProperty(ref _MntDInvAccType, value, "Mnt_D_Inv_Acc_Type");
            }
        } // Mnt_D_Inv_Acc_Type

        /// <summary>
        ///     <para>الكود الداخلى لحركات السند المحاسبى</para>
        ///     <para>Vchr_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Vchr_Id
        {
            get
            {
                return _VchrId;
            }
            set
            {
                // Inv_Id and Vchr_Id are both nullable and set independently; this class does not
                // require exactly one of them.
                SetProperty(ref _VchrId, value, "Vchr_Id");
            }
        } // Vchr_Id
    } // class MntMaintenanceDInvAcc
} // namespace RENVAREX.Entities.MNT
