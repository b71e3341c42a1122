using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.MNT;

namespace RENVAREX.Entities.MNT
{
    /// <summary>
    ///     <para>صيانة من نوع متعاقدون</para>
    ///     <para>اسم الجدول فى قاعدة البيانات هو : MNT_MAINTENANCE_D</para>
    ///     <para>اسم الكلاس فى قاعدة البيانات هو : MntMaintenanceD</para>
    /// </summary>
    public class MntMaintenanceD : INotifyPropertyChanged
    {
        /// <summary>
        ///     <para>تاريخ العملية</para>
        ///     <para>Creation_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _CreationDate;

        /// <summary>
        ///     <para>مبلغ الصيانة المسجلة</para>
        ///     <para>Mnt_D_Amount : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private double? _MntDAmount;

        /// <summary>
        /// Holds null as stored; the Mnt_D_Confirm_Flag getter reports null as 0, so a reader can
        /// never tell "unset" from an explicit 0.
        /// </summary>
        private int? _MntDConfirmFlag;

        /// <summary>
        ///     <para>متابعة الصيانة</para>
        ///     <para>Mnt_D_Cont_Flag : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private int? _MntDContFlag;

        /// <summary>
        ///     <para>تاريخ الصيانة</para>
        ///     <para>Mnt_D_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntDDate;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntDId;

        /// <summary>
        /// Kept as a string like the other dates here, so no parsing or format check happens on
        /// assignment; whatever text is set is raised as-is.
        /// </summary>
        private string _MntDNextPayDate;

        /// <summary>
        ///     <para>ملاحظات</para>
        ///     <para>Mnt_D_Note : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntDNote;

        /// <summary>
        /// Second free-text note, stored and raised independently of _MntDNote; neither field is
        /// derived from the other.
        /// </summary>
        private string _MntDNote2;

        /// <summary>
        /// Visit date text, separate from _MntDDate and from _MntDConfirmVisitDate; setting one
        /// never touches the others.
        /// </summary>
        private string _MntDVisitDate;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Type_Ref_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntTypeRefDId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Sales_Man_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _SalesManId;

        /// <summary>
        ///     <para>مبلغ الدفعة</para>
        ///     <para>Pay_Payment_Sum : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private double? _PayPaymentSum;

        /// <summary>
        /// Confirmation visit date text; its setter raises change events independently of the
        /// confirm flag, so the two can disagree.
        /// </summary>
        private string _MntDConfirmVisitDate;

        /// <summary>
        /// The six "_D" fields below hold the invoice and voucher ids, numbers and dates linked to
        /// this row; each is set and notified on its own, with nothing tying an id to its number or
        /// date.
        /// </summary>
        private string _InvVchrNumD;
        private string _VchrNumD;
        private string _InvVchrDateD;
        private string _VchrDateD;
        private decimal? _InvIdD;
        private decimal? _VchrIdD;

        /// <summary>
        /// Like every setter in this class, the value is stored only when it differs, so
        /// reassigning the same value raises neither PropertyChanging nor PropertyChanged.
        /// </summary>
        public decimal? Vchr_Id_D
        {
            get { return _VchrIdD; }
            set
            {
                if (_VchrIdD != value)
                {
                    // Changing is raised before the field is written so listeners still see the
                    // old value; the order must stay Changing, write, Changed.
                    SendPropertyChanging();
                    _VchrIdD = value;
                    // The name passed here must match the property name exactly, or bindings
                    // listening for it will miss the change; it is a literal, so renaming the
                    // property means editing this string too.
                    SendPropertyChanged("Vchr_Id_D");
                }
            }
        }
        public decimal? Inv_Id_D
        {
            get { return _InvIdD; }
            set
            {
                if (_InvIdD != value)
                {
                    SendPropertyChanging();
                    _InvIdD = value;
                    SendPropertyChanged("Inv_Id_D");
                }
            }
        }

        /// <summary>
        /// String comparison with != is ordinal and case-sensitive, so a change of letter case
        /// alone counts as a change and raises events.
        /// </summary>
        public string Vchr_Num_D
        {
            get { return _VchrNumD; }
            set
            {
                if (_VchrNumD != value)
                {
                    SendPropertyChanging();
                    _VchrNumD = value;
                    SendPropertyChanged("Vchr_Num_D");
                }
            }
        }
        public string Inv_Vchr_Num_D
        {
            get { return _InvVchrNumD; }
            set
            {
                if (_InvVchrNumD != value)
                {
                    SendPropertyChanging();
                    _InvVchrNumD = value;
                    SendPropertyChanged("Inv_Vchr_Num_D");
                }
            }
        }

        public string Vchr_Date_D
        {
            get { return _VchrDateD; }
            set
            {
                if (_VchrDateD != value)
                {
                    SendPropertyChanging();
                    _VchrDateD = value;
                    SendPropertyChanged("Vchr_Date_D");
                }
            }
        }
        public string Inv_Vchr_Date_D
        {
            get { return _InvVchrDateD; }
            set
            {
                if (_InvVchrDateD != value)
                {
                    SendPropertyChanging();
                    _InvVchrDateD = value;
                    SendPropertyChanged("Inv_Vchr_Date_D");
                }
            }
        }

        /// <summary>
        ///     <para>تاريخ العملية</para>
        ///     <para>Creation_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        } // Creation_Date

        /// <summary>
        ///     <para>مبلغ الصيانة المسجلة</para>
        ///     <para>Mnt_D_Amount : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public double? Mnt_D_Amount
        {
            get
            {
                // A null amount reads back as 0, yet the setter compares against the raw field:
                // assigning 0 to a null field still counts as a change and raises events although
                // the getter's result stays 0.
                return ToolsShare.Nvl(_MntDAmount, 0d);
            }
            set
            {
                // Compares the raw field, not the getter, so null and 0 stay distinct here even
                // though they read the same.
                if (_MntDAmount != value)
                {
                    SendPropertyChanging();
                    _MntDAmount = value;
                    SendPropertyChanged("Mnt_D_Amount");
                }
            }
        } // Mnt_D_Amount

        public int? Mnt_D_Confirm_Flag
        {
            get
            {
                // Null is reported as 0, so bound views show 0 for an unset flag; the field itself
                // keeps null until assigned.
                return ToolsShare.Nvl(_MntDConfirmFlag, 0);
            }
            set
            {
                if (_MntDConfirmFlag != value)
                {
                    SendPropertyChanging();
                    _MntDConfirmFlag = value;
                    SendPropertyChanged("Mnt_D_Confirm_Flag");
                }
            }
        }

        /// <summary>
        ///     <para>متابعة الصيانة</para>
        ///     <para>Mnt_D_Cont_Flag : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public int? Mnt_D_Cont_Flag
        {
            get
            {
                // Same null-to-0 reading as the confirm flag; a caller writing the getter's value
                // back turns a stored null into an explicit 0.
                return ToolsShare.Nvl(_MntDContFlag, 0);
            }
            set
            {
                if (_MntDContFlag != value)
                {
                    SendPropertyChanging();
                    _MntDContFlag = value;
                    SendPropertyChanged("Mnt_D_Cont_Flag");
                }
            }
        } // Mnt_D_Cont_Flag

        /// <summary>
        ///     <para>تاريخ الصيانة</para>
        ///     <para>Mnt_D_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_D_Date
        {
            get
            {
                return _MntDDate;
            }
            set
            {
                if (_MntDDate != value)
                {
                    SendPropertyChanging();
                    _MntDDate = value;
                    SendPropertyChanged("Mnt_D_Date");
                }
            }
        } // Mnt_D_Date

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Mnt_D_Id
        {
            get
            {
                // Returned unmodified, so a new row has a null id until one is assigned; unlike
                // the amount and flags, no default is substituted.
                return _MntDId;
            }
            set
            {
                if (_MntDId != value)
                {
                    SendPropertyChanging();
                    _MntDId = value;
                    SendPropertyChanged("Mnt_D_Id");
                }
            }
        } // Mnt_D_Id

        public string Mnt_D_Next_Pay_Date
        {
            get
            {
                return _MntDNextPayDate;
            }
            set
            {
                if (_MntDNextPayDate != value)
                {
                    SendPropertyChanging();
                    _MntDNextPayDate = value;
                    SendPropertyChanged("Mnt_D_Next_Pay_Date");
                }
            }
        }

        /// <summary>
        ///     <para>ملاحظات</para>
        ///     <para>Mnt_D_Note : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_D_Note
        {
            get
            {
                return _MntDNote;
            }
            set
            {
                if (_MntDNote != value)
                {
                    SendPropertyChanging();
                    _MntDNote = value;
                    SendPropertyChanged("Mnt_D_Note");
                }
            }
        } // Mnt_D_Note

        public string Mnt_D_Note2
        {
            get
            {
                return _MntDNote2;
            }
            set
            {
                if (_MntDNote2 != value)
                {
                    SendPropertyChanging();
                    _MntDNote2 = value;
                    SendPropertyChanged("Mnt_D_Note2");
                }
            }
        }

        public string Mnt_D_Confirm_Visit_Date
        {
            get
            {
                return _MntDConfirmVisitDate;
            }
            set
            {
                if (_MntDConfirmVisitDate != value)
                {
                    SendPropertyChanging();
                    _MntDConfirmVisitDate = value;
                    SendPropertyChanged("Mnt_D_Confirm_Visit_Date");
                }
            }
        }

        public string Mnt_D_Visit_Date
        {
            get
            {
                return _MntDVisitDate;
            }
            set
            {
                if (_MntDVisitDate != value)
                {
                    SendPropertyChanging();
                    _MntDVisitDate = value;
                    SendPropertyChanged("Mnt_D_Visit_Date");
                }
            }
        }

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
        ///     <para>Mnt_Type_Ref_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Mnt_Type_Ref_D_Id
        {
            get
            {
                return _MntTypeRefDId;
            }
            set
            {
                if (_MntTypeRefDId != value)
                {
                    SendPropertyChanging();
                    _MntTypeRefDId = value;
                    SendPropertyChanged("Mnt_Type_Ref_D_Id");
                }
            }
        } // Mnt_Type_Ref_D_Id

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Sales_Man_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? Sales_Man_Id
        {
            get
            {
                return _SalesManId;
            }
            set
            {
                if (_SalesManId != value)
                {
                    SendPropertyChanging();
                    _SalesManId = value;
                    SendPropertyChanged("Sales_Man_Id");
                }
            }
        } // Sales_Man_Id

        /// <summary>
        ///     <para>مبلغ الدفعة</para>
        ///     <para>Pay_Payment_Sum : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public double? Pay_Payment_Sum
        {
            get
            {
                // Unlike Mnt_D_Amount, this getter does not map null to 0, so callers summing
                // payments must handle null themselves.
                return _PayPaymentSum;
            }
            set
            {
                if (_PayPaymentSum != value)
                {
                    SendPropertyChanging();
                    _PayPaymentSum = value;
                    SendPropertyChanged("Pay_Payment_Sum");
                }
            }
        }

        /// <summary>
        /// Plain auto-properties: assigning these navigation references raises no change events,
        /// and nothing here keeps them in step with Sales_Man_Id, Mnt_Id or Mnt_Type_Ref_D_Id.
        /// </summary>
        public InvSalesMan InvSalesMan { get; set; }
        public MntMaintenance MntMaintenance { get; set; }
        public MntTypeReferenceD MntTypeReferenceD { get; set; }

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
            // Checked before raising, so setting a property on an object with no subscribers is a
            // no-op beyond storing the value.
            if (PropertyChanging != null)
            {
                // Always passes one shared args object with an empty property name, so Changing
                // listeners cannot tell which property is about to change.
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        ///     <para>الدالة التى ترسل رسالة تنبيه بعد التعديل فى خصائص الكائن</para>
        ///     <para>SendPropertyChanged</para>
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            // A fresh args object is made per call so each Changed event carries the property name
            // that was set.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        ///     <para>رسالة تنبيه عن تغيير فارغ فى خصائص الكائن</para>
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    } // class MntMaintenanceD
} // namespace RENVAREX.Entities.MNT
