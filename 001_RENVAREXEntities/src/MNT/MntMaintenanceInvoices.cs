using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RENVAREX.Entities.MNT
{
    /// <summary>
    ///     <para>فواتير الصيانة</para>
    ///     <para>اسم الجدول فى قاعدة البيانات هو : MNT_MAINTENANCE_INVOICES</para>
    ///     <para>اسم الكلاس فى قاعدة البيانات هو : MntMaintenanceInvoices</para>
    /// </summary>
    public class MntMaintenanceInvoices : INotifyPropertyChanged
    {
        /// <summary>
        ///     <para>الكود الداخلى للحركات فى جدول الحركات المخزنية</para>
        ///     <para>Inv_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _InvId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Inv_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal _MntInvId;

        /// <summary>
        ///     <para>الكود الداخلى للحركات فى جدول الحركات المخزنية</para>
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
                // Stores and notifies only when the value differs.
                if (_InvId != value)
                {
                    SendPropertyChanging();
                    // Written after Changing so listeners see the old value first.
                    _InvId = value;
                    SendPropertyChanged("Inv_Id");
                }
            }
        } // Inv_Id

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Mnt_Id
        {
            get
            {
                return _MntId;
            }
            set
            {
                if (_MntId != value)
                {
                    SendPropertyChanging();
                    _MntId = value;
                    SendPropertyChanged("Mnt_Id");
                }
            }
        } // Mnt_Id

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Inv_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal Mnt_Inv_Id
        {
            get
            {
                return _MntInvId;
            }
            set
            {
                // Non-nullable key, so an unassigned row holds 0 rather than null.
                if (_MntInvId != value)
                {
                    SendPropertyChanging();
                    _MntInvId = value;
                    SendPropertyChanged("Mnt_Inv_Id");
                }
            }
        } // Mnt_Inv_Id

        /// <summary>
        ///     <para>حدث تنبيه بداية تعديل فى خصائص الكائن</para>
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        ///     <para>حدث تنبيه نهاية تعديل فى خصائص الكائن</para>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     <para>الدالة التى ترسل رسالة تنبيه قبل التعديل فى خصائص الكائن</para>
        ///     <para>SendPropertyChanging</para>
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                // One shared args object with an empty name is reused for every property.
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        ///     <para>الدالة التى ترسل رسالة تنبيه بعد التعديل فى خصائص الكائن</para>
        ///     <para>SendPropertyChanged</para>
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                // The property name comes from the literal in each setter and must match for
                // bindings to update.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        ///     <para>رسالة تنبيه عن تغيير فارغ فى خصائص الكائن</para>
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    } // class MntMaintenanceInvoices
} // namespace RENVAREX.Entities.MNT
