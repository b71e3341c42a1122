using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Entities.MNT
{
    /// <summary>
    ///     <para>صيانة من نوع متعاقدون</para>
    ///     <para>اسم الجدول فى قاعدة البيانات هو : MNT_MAINTENANCE_D</para>
    ///     <para>اسم الكلاس فى قاعدة البيانات هو : MntMaintenanceDXc</para>
    /// </summary>
    public class MntMaintenanceDXc : INotifyPropertyChanged
    {
        /// <summary>
        /// Account number and the two name fields below are flat copies for display; changing them
        /// does not alter any account record and nothing here keeps them in sync with ids.
        /// </summary>
        private string _AccNum;

        private string _AccNameA;

        private string _AccNameE;

        /// <summary>
        ///     <para>تاريخ التحصيل</para>
        ///     <para>Cash_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _CashDate;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Com_Id_Visit_Type : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal _ComIdVisitType;

        /// <summary>
        ///     <para>مبلغ الصيانة المسجلة</para>
        ///     <para>Mnt_D_Amount : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private double? _MntDAmount;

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
        /// Next pay date text, kept apart from Mnt_Pay_Date; the two are set and notified
        /// separately.
        /// </summary>
        private string _MntDNextPayDate;

        /// <summary>
        ///     <para>ملاحظات</para>
        ///     <para>Mnt_D_Note : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntDNote;

        private string _MntDNote2;

        /// <summary>
        /// Visit date text; its doc comment names the column Mnt_D_Vist_Date while the property is
        /// Mnt_D_Visit_Date.
        /// </summary>
        private string _MntDVisitDate;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntId;

        /// <summary>
        ///     <para>ملاحظات</para>
        ///     <para>Mnt_Note : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntNote;

        /// <summary>
        ///     <para>تاريخ الدفعة</para>
        ///     <para>Mnt_Pay_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntPayDate;

        /// <summary>
        ///     <para>مبلغ الدفعة</para>
        ///     <para>Mnt_Pay_Payment : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private double? _MntPayPayment;

        /// <summary>
        ///     <para>اسم نوع الصيانه</para>
        ///     <para>Mnt_Type_Ref_D_Name_A : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntTypeRefDNameA;

        /// <summary>
        ///     <para>اسم نوع الصيانه</para>
        ///     <para>Mnt_Type_Ref_D_Name_E : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _MntTypeRefDNameE;

        /// <summary>
        ///     <para>الكود الداخلى للمنطقة</para>
        ///     <para>My_Area_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MyAreaId;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Sales_Man_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _SalesManId;

        /// <summary>
        ///     <para>اسم المندوب</para>
        ///     <para>Sales_Man_Name_A : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _SalesManNameA;

        /// <summary>
        ///     <para>اسم المندوب</para>
        ///     <para>Sales_Man_Name_E : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _SalesManNameE;

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Mnt_Type_Ref_D_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private decimal? _MntTypeRefDId;

        /// <summary>
        ///     <para>موقع التسجيل خط العرض</para>
        ///     <para>Pos_Latitude : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _PosLatitude;

        /// <summary>
        ///     <para>موقع التسجيل خط الطول</para>
        ///     <para>Pos_Longitude : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        private string _PosLongitude;

        /// <summary>
        /// Held as null until set; the Modify_Flag getter reports null as 0.
        /// </summary>
        private int? _ModifyFlag;

        /// <summary>
        /// Invoice and voucher fields mirror those on MntMaintenanceD; values must be copied
        /// between the two classes by hand, as nothing here links them.
        /// </summary>
        private string _InvVchrNumD;
        private string _VchrNumD;
        private string _InvVchrDateD;
        private string _VchrDateD;
        private decimal? _InvIdD;
        private decimal? _VchrIdD;

        /// <summary>
        /// As in every setter here, only a changed value is stored and announced.
        /// </summary>
        public decimal? Vchr_Id_D
        {
            get { return _VchrIdD; }
            set
            {
                if (_VchrIdD != value)
                {
                    // Changing before the write, Changed after; listeners rely on this order to
                    // read old then new values.
                    SendPropertyChanging();
                    _VchrIdD = value;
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
        /// Display-only name copy; assigning it raises change events but affects no other field.
        /// </summary>
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }
            set
            {
                if (_AccNameA != value)
                {
                    SendPropertyChanging();
                    _AccNameA = value;
                    SendPropertyChanged("Acc_Name_A");
                }
            }
        } // Acc_Name_A

        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }
            set
            {
                if (_AccNameE != value)
                {
                    SendPropertyChanging();
                    _AccNameE = value;
                    SendPropertyChanged("Acc_Name_E");
                }
            }
        } // Acc_Name_E

        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }
            set
            {
                if (_AccNum != value)
                {
                    SendPropertyChanging();
                    _AccNum = value;
                    SendPropertyChanged("Acc_Num");
                }
            }
        } // Acc_Num

        /// <summary>
        ///     <para>موقع التسجيل خط العرض</para>
        ///     <para>Pos_Latitude : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Pos_Latitude
        {
            // Latitude kept as text, so any string is accepted and no range check happens here.
            get
            {
                return _PosLatitude;
            }
            set
            {
                if (_PosLatitude != value)
                {
                    SendPropertyChanging();
                    _PosLatitude = value;
                    SendPropertyChanged("Pos_Latitude");
                }
            }
        } // Pos_Latitude

        /// <summary>
        ///     <para>موقع التسجيل خط الطول</para>
        ///     <para>Pos_Longitude : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Pos_Longitude
        {
            // Longitude likewise as text with no validation; the pair is set independently and can
            // be left half-filled.
            get
            {
                return _PosLongitude;
            }
            set
            {
                if (_PosLongitude != value)
                {
                    SendPropertyChanging();
                    _PosLongitude = value;
                    SendPropertyChanged("Pos_Longitude");
                }
            }
        } // Pos_Longitude

        /// <summary>
        ///     <para>الكود الداخلى</para>
        ///     <para>Com_Id_Visit_Type : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal Com_Id_Visit_Type
        {
            // Non-nullable, so an unset visit type reads 0 rather than null.
            get
            {
                return _ComIdVisitType;
            }
            set
            {
                if (_ComIdVisitType != value)
                {
                    SendPropertyChanging();
                    _ComIdVisitType = value;
                    SendPropertyChanged("Com_Id_Visit_Type");
                }
            }
        } // Com_Id_Visit_Type

        /// <summary>
        ///     <para>مبلغ الصيانة المسجلة</para>
        ///     <para>Mnt_D_Amount : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public double? Mnt_D_Amount
        {
            get
            {
                // Null amount reads as 0; assigning 0 over a stored null still raises events since
                // the setter compares the raw field.
                return ToolsShare.Nvl(_MntDAmount, 0d);
            }
            set
            {
                if (_MntDAmount != value)
                {
                    SendPropertyChanging();
                    _MntDAmount = value;
                    SendPropertyChanged("Mnt_D_Amount");
                }
            }
        } // Mnt_D_Amount

        /// <summary>
        ///     <para>تاريخ التحصيل</para>
        ///     <para>Cash_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Cash_Date
        {
            get
            {
                return _CashDate;
            }
            set
            {
                if (_CashDate != value)
                {
                    SendPropertyChanging();
                    _CashDate = value;
                    SendPropertyChanged("Cash_Date");
                }
            }
        } // Cash_Date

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
        ///     <para>تاريخ الصيانة</para>
        ///     <para>Mnt_D_Vist_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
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
        } // Mnt_D_Visit_Date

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

        /// <summary>
        ///     <para>ملاحظات</para>
        ///     <para>Mnt_Note : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_Note
        {
            get
            {
                return _MntNote;
            }
            set
            {
                if (_MntNote != value)
                {
                    SendPropertyChanging();
                    _MntNote = value;
                    SendPropertyChanged("Mnt_Note");
                }
            }
        } // Mnt_Note

        /// <summary>
        ///     <para>تاريخ الدفعة</para>
        ///     <para>Mnt_Pay_Date : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_Pay_Date
        {
            get
            {
                return _MntPayDate;
            }
            set
            {
                if (_MntPayDate != value)
                {
                    SendPropertyChanging();
                    _MntPayDate = value;
                    SendPropertyChanged("Mnt_Pay_Date");
                }
            }
        } // Mnt_Pay_Date

        /// <summary>
        ///     <para>متابعة الصيانة</para>
        ///     <para>Mnt_D_Cont_Flag : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public int? Mnt_D_Cont_Flag
        {
            get
            {
                // Null is reported as 0; the backing field for this property is declared just
                // after its closing brace rather than with the other fields.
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
        } private int? _MntDContFlag;//int? Mnt_D_Cont_Flag

        public int? Modify_Flag
        {
            get
            {
                // Null is reported as 0, so an unset modify flag and an explicit 0 look the same
                // to readers.
                return ToolsShare.Nvl(_ModifyFlag, 0);
            }
            set
            {
                // Compares the raw field, so writing 0 over null counts as a change and raises
                // events.
                if (_ModifyFlag != value)
                {
                    SendPropertyChanging();
                    _ModifyFlag = value;
                    SendPropertyChanged("Modify_Flag");
                }
            }
        }// Modify_Flag

        /// <summary>
        ///     <para>مبلغ الدفعة</para>
        ///     <para>Mnt_Pay_Payment : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public double? Mnt_Pay_Payment
        {
            get
            {
                // Null payment reads as 0, unlike Pay_Payment_Sum on MntMaintenanceD, which
                // returns null as stored.
                return ToolsShare.Nvl(_MntPayPayment, 0d);
            }
            set
            {
                if (_MntPayPayment != value)
                {
                    SendPropertyChanging();
                    _MntPayPayment = value;
                    SendPropertyChanged("Mnt_Pay_Payment");
                }
            }
        } // Mnt_Pay_Payment

        /// <summary>
        ///     <para>اسم نوع الصيانه</para>
        ///     <para>Mnt_Type_Ref_D_Name_A : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_Type_Ref_D_Name_A
        {
            get
            {
                return _MntTypeRefDNameA;
            }
            set
            {
                // Arabic and English name copies are separate fields; updating one leaves the
                // other unchanged.
                if (_MntTypeRefDNameA != value)
                {
                    SendPropertyChanging();
                    _MntTypeRefDNameA = value;
                    SendPropertyChanged("Mnt_Type_Ref_D_Name_A");
                }
            }
        } // Mnt_Type_Ref_D_Name_A

        /// <summary>
        ///     <para>اسم نوع الصيانه</para>
        ///     <para>Mnt_Type_Ref_D_Name_E : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Mnt_Type_Ref_D_Name_E
        {
            get
            {
                return _MntTypeRefDNameE;
            }
            set
            {
                if (_MntTypeRefDNameE != value)
                {
                    SendPropertyChanging();
                    _MntTypeRefDNameE = value;
                    SendPropertyChanged("Mnt_Type_Ref_D_Name_E");
                }
            }
        } // Mnt_Type_Ref_D_Name_E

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
        ///     <para>الكود الداخلى للمنطقة</para>
        ///     <para>My_Area_Id : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public decimal? My_Area_Id
        {
            get
            {
                return _MyAreaId;
            }
            set
            {
                if (_MyAreaId != value)
                {
                    SendPropertyChanging();
                    _MyAreaId = value;
                    SendPropertyChanged("My_Area_Id");
                }
            }
        } // My_Area_Id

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
        ///     <para>اسم المندوب</para>
        ///     <para>Sales_Man_Name_A : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Sales_Man_Name_A
        {
            get
            {
                return _SalesManNameA;
            }
            set
            {
                // Salesperson name copies are not tied to Sales_Man_Id; changing the id does not
                // refresh these names.
                if (_SalesManNameA != value)
                {
                    SendPropertyChanging();
                    _SalesManNameA = value;
                    SendPropertyChanged("Sales_Man_Name_A");
                }
            }
        } // Sales_Man_Name_A

        /// <summary>
        ///     <para>اسم المندوب</para>
        ///     <para>Sales_Man_Name_E : اسم الحقل فى قاعدة البيانات هو</para>
        /// </summary>
        public string Sales_Man_Name_E
        {
            get
            {
                return _SalesManNameE;
            }
            set
            {
                if (_SalesManNameE != value)
                {
                    SendPropertyChanging();
                    _SalesManNameE = value;
                    SendPropertyChanged("Sales_Man_Name_E");
                }
            }
        } // Sales_Man_Name_E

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
                // Shared args object with an empty property name for all properties.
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
                // New args per call carrying the property name passed by the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        ///     <para>رسالة تنبيه عن تغيير فارغ فى خصائص الكائن</para>
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    } // class MntMaintenanceDXc
} // namespace RENVAREX.Entities.MNT
