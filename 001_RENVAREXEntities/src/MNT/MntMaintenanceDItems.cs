using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RENVAREX.Entities.MNT
{
    /// <summary>
    ///     <para>متعلقات الصيانة</para>
    ///     <para>اسم الجدول فى قاعدة البيانات هو : MNT_MAINTENANCE_D_ITEMS</para>
    ///     <para>اسم الكلاس فى قاعدة البيانات هو : MntMaintenanceDItems</para>
    /// </summary>
    public class MntMaintenanceDItems : INotifyPropertyChanged
    {
        /// <summary>
        ///     <para>الكود الداخلى للصنف</para>
        ///     <para>Itm_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _ItmId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntDId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Itm_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal _MntDItmId;

        /// <summary>
        ///     <para>باكت</para>
        ///     <para>Mnt_D_Itm_Paket : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private double? _MntDItmPaket;

        /// <summary>
        ///     <para>كمية</para>
        ///     <para>Mnt_D_Itm_Quantity : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private double? _MntDItmQuantity;

        /// <summary>
        ///     <para>الكود الداخلى بوحدة القياس الاساسية</para>
        ///     <para>Unit_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _UnitId;

        /// <summary>
        ///     <para>الكود الداخلى للصنف</para>
        ///     <para>Itm_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                // Stores and notifies only on an actual change; reassigning the same item id
                // raises no events.
                if (_ItmId != value)
                {
                    SendPropertyChanging();
                    _ItmId = value;
                    SendPropertyChanged("Itm_Id");
                }
            }
        } // Itm_Id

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
                if (_MntDId != value)
                {
                    // Changing is raised before the write so listeners still see the old value.
                    SendPropertyChanging();
                    _MntDId = value;
                    SendPropertyChanged("Mnt_D_Id");
                }
            }
        } // Mnt_D_Id

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Itm_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal Mnt_D_Itm_Id
        {
            get
            {
                return _MntDItmId;
            }
            set
            {
                // Non-nullable key, so a new item row holds 0 until assigned.
                if (_MntDItmId != value)
                {
                    SendPropertyChanging();
                    _MntDItmId = value;
                    SendPropertyChanged("Mnt_D_Itm_Id");
                }
            }
        } // Mnt_D_Itm_Id

        /// <summary>
        ///     <para>باكت</para>
        ///     <para>Mnt_D_Itm_Paket : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public double? Mnt_D_Itm_Paket
        {
            get
            {
                // A null packet count reads as 0; the setter still compares the raw field, so
                // writing 0 over null raises change events.
                return ToolsShare.Nvl(_MntDItmPaket, 0d);
            }
            set
            {
                if (_MntDItmPaket != value)
                {
                    SendPropertyChanging();
                    _MntDItmPaket = value;
                    SendPropertyChanged("Mnt_D_Itm_Paket");
                }
            }
        } // Mnt_D_Itm_Paket

        /// <summary>
        ///     <para>كمية</para>
        ///     <para>Mnt_D_Itm_Quantity : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public double? Mnt_D_Itm_Quantity
        {
            get
            {
                // Null quantity is read as 0, so totals computed from the getter treat a missing
                // quantity as zero rather than skipping it.
                return ToolsShare.Nvl(_MntDItmQuantity, 0d);
            }
            set
            {
                // Comparison uses the raw nullable field: null and 0 are different here although
                // both read as 0.
                if (_MntDItmQuantity != value)
                {
                    SendPropertyChanging();
                    _MntDItmQuantity = value;
                    SendPropertyChanged("Mnt_D_Itm_Quantity");
                }
            }
        } // Mnt_D_Itm_Quantity

        /// <summary>
        ///     <para>الكود الداخلى بوحدة القياس الاساسية</para>
        ///     <para>Unit_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                if (_UnitId != value)
                {
                    SendPropertyChanging();
                    _UnitId = value;
                    SendPropertyChanged("Unit_Id");
                }
            }
        } // Unit_Id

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
                // One shared args object with an empty property name is sent for every property.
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
                // The name given is the literal passed by each setter and must match the property
                // name for bindings to update.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        ///     <para>رسالة تنبيه عن تغيير فارغ فى خصائص الكائن</para>
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    } // class MntMaintenanceDItems
} // namespace RENVAREX.Entities.MNT
