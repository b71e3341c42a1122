/*
 * Holds one customer invoice header as a flat set of nullable values (account, branch, store,
 * currency and tax ids, local and foreign totals, integer flags, and dates kept as plain strings)
 * and reports each real change to listeners. Every public property wraps one private backing
 * field. Its setter compares the incoming value with the raw field and, only when they differ,
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property's own
 * name. Getters for amounts, the rate and the integer flags pass the field through ToolsShare.Nvl
 * with a zero of the field's type. Ids, text and dates come back exactly as stored, including
 * null. No setter touches any field but its own, so related amounts are never recalculated here.
 */
namespace RENVAREX.Entities.INV {
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// The class lists only INotifyPropertyChanged among its interfaces. Its PropertyChanging event
    /// is declared directly on the type, so a listener must subscribe to it through an
    /// InvInvoicesCustomer reference rather than through an interface. Both events are raised only
    /// from SendPropertyChanging and SendPropertyChanged, which every setter calls in that order
    /// around its assignment.
    /// </summary>
    public class InvInvoicesCustomer : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// One static instance is shared by every object and every property, so each
        /// PropertyChanging notification carries the same arguments with no specific property name.
        /// A listener cannot tell from this event which value is about to change; the
        /// PropertyChanged that follows carries the name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        ///الحساب المقابل للمنتقد
        ///</summary>
        private System.Nullable<decimal> _AccGuideIdCashAcc;

        /// <summary>
        ///الحساب المقابل للفاتورة
        ///</summary>
        private System.Nullable<decimal> _AccGuideIdInv;

        /// <summary>
        ///الحساب الرئيسي
        ///</summary>
        private System.Nullable<decimal> _AccId;

        /// <summary>
        ///اسم الحساب الرئيسي عربي
        ///</summary>
        private string _AccNameA;

        /// <summary>
        ///شرح الحساب الرئيسي عربي
        ///</summary>
        private string _AccNameADesc;

        /// <summary>
        ///اسم الحساب الرئيسي انكليزي
        ///</summary>
        private string _AccNameE;

        /// <summary>
        ///الفرع
        ///</summary>
        private System.Nullable<decimal> _BrnchId;

        /// <summary>
        ///طريقة التحصيل
        ///</summary>
        private System.Nullable<decimal> _ClctPrcId;

        /// <summary>
        ///طريقة احتساب أسعار الزبون
        ///</summary>
        private System.Nullable<decimal> _ComIdInvCstmPriceOption;

        /// <summary>
        ///مركز التكلفة
        ///</summary>
        private System.Nullable<decimal> _CostCenterId;

        /// <summary>
        ///تاريخ الإنشاء
        ///</summary>
        private string _CreationDate;

        /// <summary>
        ///العملة
        ///</summary>
        private System.Nullable<decimal> _CurId;

        /// <summary>
        /// Backing value for Enabled_Flag. It may hold null or any int, because the setter stores
        /// whatever it receives without range checks. The getter applies ToolsShare.Nvl before
        /// returning it.
        /// </summary>
        private System.Nullable<int> _EnabledFlag;

        /// <summary>
        ///من تاريخ
        ///</summary>
        private string _InvCstmDateFrom;

        /// <summary>
        ///إلى تاريخ
        ///</summary>
        private string _InvCstmDateTo;

        /// <summary>
        ///تاريخ التسليم
        ///</summary>
        private string _InvCstmDlvrDate;

        /// <summary>
        ///توقيت التسليم
        ///</summary>
        private string _InvCstmDlvrTime;

        /// <summary>
        ///دفعة
        ///</summary>
        private System.Nullable<double> _InvCstmDownpayment;

        /// <summary>
        ///دفعة أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFDownpayment;

        /// <summary>
        ///مجموع أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFTotal;

        /// <summary>
        ///مجموع بعد الخصم أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFTotalAfterDiscount;

        /// <summary>
        ///مجموع قبل الخصم أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFTotalBeforDiscount;

        /// <summary>
        ///مجموع تكلفة أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFTotalCost;

        /// <summary>
        ///مجموع خصم أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFTotalDiscount;

        /// <summary>
        ///مجموع ضريبة أجنبي
        ///</summary>
        private System.Nullable<double> _InvCstmFTotalTax;

        /// <summary>
        ///ملاحظة التذييل 1
        ///</summary>
        private string _InvCstmFooterNote1;

        /// <summary>
        ///ملاحظة التذييل 2
        ///</summary>
        private string _InvCstmFooterNote2;

        /// <summary>
        ///من تاريخ سند القيد
        ///</summary>
        private string _InvCstmGetFromVchrDate;

        /// <summary>
        ///إلى تاريخ سند القيد
        ///</summary>
        private string _InvCstmGetToVchrDate;

        /// <summary>
        /// Raw nullable decimal behind Inv_Cstm_Get_Vchr_Type_Id. Nothing in this class reads it
        /// except that property, which returns it unchanged.
        /// </summary>
        private System.Nullable<decimal> _InvCstmGetVchrTypeId;

        /// <summary>
        /// Backing value for Inv_Cstm_Id. It stays null until assigned, and its getter applies no
        /// default, so callers must handle null themselves.
        /// </summary>
        private System.Nullable<decimal> _InvCstmId;

        /// <summary>
        /// Raw value behind Inv_Cstm_Id_Clct_Dir, returned as stored, null included.
        /// </summary>
        private System.Nullable<decimal> _InvCstmIdClctDir;

        /// <summary>
        /// Raw value behind Inv_Cstm_Id_In_Out_Edit, returned as stored, null included.
        /// </summary>
        private System.Nullable<decimal> _InvCstmIdInOutEdit;

        /// <summary>
        ///رقم الصورة
        ///</summary>
        private string _InvCstmImgNum;

        /// <summary>
        ///تصدير على اساس الفاتورة
        ///</summary>
        private System.Nullable<int> _InvCstmIsExportInvFlag;

        /// <summary>
        ///الأسعار تشمل الضريبة
        ///</summary>
        private System.Nullable<int> _InvCstmIsTaxIncludedFlag;

        /// <summary>
        ///فاتورة بالقد الأجنبي
        ///</summary>
        private System.Nullable<int> _InvCstmIsWithForeignCurrencyFlag;

        /// <summary>
        ///الوصف
        ///</summary>
        private string _InvCstmNote;

        /// <summary>
        ///فاتورة عرض سعر
        ///</summary>
        private System.Nullable<int> _InvCstmOfferFlag;

        /// <summary>
        ///الخصم الكلي
        ///</summary>
        private System.Nullable<double> _InvCstmPercentDiscount;

        /// <summary>
        ///رقم أمر الشراء
        ///</summary>
        private string _InvCstmPurchasesOrderNum;

        /// <summary>
        ///الواصل
        ///</summary>
        private System.Nullable<double> _InvCstmReceivedAmount;

        /// <summary>
        ///رصيد نهاية المدة
        ///</summary>
        private System.Nullable<double> _InvCstmRemainingAmount;

        /// <summary>
        ///محفوظ
        ///</summary>
        private System.Nullable<int> _InvCstmSavedFlag;

        /// <summary>
        ///مجموع
        ///</summary>
        private System.Nullable<double> _InvCstmTotal;

        /// <summary>
        ///مجموع بعد الخصم
        ///</summary>
        private System.Nullable<double> _InvCstmTotalAfterDiscount;

        /// <summary>
        ///مجموع قبل الخصم
        ///</summary>
        private System.Nullable<double> _InvCstmTotalBeforDiscount;

        /// <summary>
        ///مجموع تكلفة ليرة
        ///</summary>
        private System.Nullable<double> _InvCstmTotalCost;

        /// <summary>
        ///مجموع خصم
        ///</summary>
        private System.Nullable<double> _InvCstmTotalDiscount;

        /// <summary>
        ///مجموع ضريبة
        ///</summary>
        private System.Nullable<double> _InvCstmTotalTax;

        /// <summary>
        ///تاريخ الفاتورة
        ///</summary>
        private string _InvCstmVchrDate;

        /// <summary>
        ///رقم الفاتورة
        ///</summary>
        private string _InvCstmVchrNum;

        /// <summary>
        ///رقم القيد
        ///</summary>
        private System.Nullable<decimal> _InvCstmVchrSubNum;

        /// <summary>
        ///السائق
        ///</summary>
        private System.Nullable<decimal> _InvDriverId;

        /// <summary>
        ///المشروع
        ///</summary>
        private System.Nullable<decimal> _PId;

        /// <summary>
        ///رقم مرجعي
        ///</summary>
        private string _PrRefNum;

        /// <summary>
        ///سعر الصرف
        ///</summary>
        private System.Nullable<double> _RateAmount;

        /// <summary>
        ///المندوب
        ///</summary>
        private System.Nullable<decimal> _SalesManId;

        /// <summary>
        ///المستودع
        ///</summary>
        private System.Nullable<decimal> _StorId;

        /// <summary>
        /// Backing value for Stor_Id_User. It is kept apart from _StorId and _StorId2, and no code
        /// here copies between them.
        /// </summary>
        private System.Nullable<decimal> _StorIdUser;

        /// <summary>
        ///المستودع المنقول اليه
        ///</summary>
        private System.Nullable<decimal> _StorId2;

        /// <summary>
        ///الضريبة
        ///</summary>
        private System.Nullable<decimal> _TaxId;

        /// <summary>
        ///نوع السند
        ///</summary>
        private System.Nullable<decimal> _VchrTypeId;

        /// <summary>
        ///العام
        ///</summary>
        private System.Nullable<decimal> _YearId;
        /// <summary>
        ///الحساب المقابل للمنتقد
        ///</summary>
        public System.Nullable<decimal> Acc_Guide_Id_Cash_Acc {
            get {
                // Returned exactly as stored. A record that never had this id assigned yields
                // null, not zero.
                return this._AccGuideIdCashAcc;
            }
            // The setter follows the same pattern as every other setter in the class: it compares
            // the new value with the field, and only on a difference does it notify, assign and
            // notify again. Assigning an equal value is therefore silent and has no side effect.
            set {
                // For Nullable<decimal>, != is lifted. Null against null counts as equal, so no
                // events are raised. Null against 5 counts as different, so events are raised. Two
                // values compare by their decimal numbers.
                if ((this._AccGuideIdCashAcc != value)) {
                    // PropertyChanging fires before the assignment, so a listener reading the
                    // property at this moment still sees the old value. If that handler throws,
                    // the field is left unchanged.
                    this.SendPropertyChanging();
                    // The field is written only after PropertyChanging returns. If a later
                    // PropertyChanged handler throws, the new value stays stored.
                    this._AccGuideIdCashAcc = value;
                    // The string literal must match the public property name exactly. Renaming the
                    // property without editing this literal would leave listeners that filter by
                    // name waiting for a name that no longer exists.
                    this.SendPropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        
        /// <summary>
        ///الحساب المقابل للفاتورة
        ///</summary>
        public System.Nullable<decimal> Acc_Guide_Id_Inv {
            get {
                return this._AccGuideIdInv;
            }
            set {
                if ((this._AccGuideIdInv != value)) {
                    this.SendPropertyChanging();
                    this._AccGuideIdInv = value;
                    // Listeners that react to one property match on this exact literal, which
                    // follows the underscored public name rather than the field's name.
                    this.SendPropertyChanged("Acc_Guide_Id_Inv");
                }
            }
        }
        
        /// <summary>
        ///الحساب الرئيسي
        ///</summary>
        public System.Nullable<decimal> Acc_Id {
            get {
                return this._AccId;
            }
            set {
                // Decimal comparison ignores scale. Setting 1.00m when the field holds 1.0m counts
                // as equal, so the field keeps 1.0m and no events fire.
                if ((this._AccId != value)) {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        
        /// <summary>
        ///اسم الحساب الرئيسي عربي
        ///</summary>
        public string Acc_Name_A {
            get {
                return this._AccNameA;
            }
            set {
                // String != compares characters ordinally, not references. A new string with
                // identical text is silent, while a difference only in letter case counts as a
                // change and raises both events.
                if ((this._AccNameA != value)) {
                    this.SendPropertyChanging();
                    this._AccNameA = value;
                    this.SendPropertyChanged("Acc_Name_A");
                }
            }
        }
        
        /// <summary>
        ///شرح الحساب الرئيسي عربي
        ///</summary>
        public string Acc_Name_A_Desc {
            get {
                return this._AccNameADesc;
            }
            set {
                if ((this._AccNameADesc != value)) {
                    this.SendPropertyChanging();
                    this._AccNameADesc = value;
                    this.SendPropertyChanged("Acc_Name_A_Desc");
                }
            }
        }
        
        /// <summary>
        ///اسم الحساب الرئيسي انكليزي
        ///</summary>
        public string Acc_Name_E {
            get {
                return this._AccNameE;
            }
            set {
                // This English-name value is stored separately from Acc_Name_A and
                // Acc_Name_A_Desc. Changing one never updates or clears the others.
                if ((this._AccNameE != value)) {
                    this.SendPropertyChanging();
                    this._AccNameE = value;
                    this.SendPropertyChanged("Acc_Name_E");
                }
            }
        }
        
        /// <summary>
        ///الفرع
        ///</summary>
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this._BrnchId;
            }
            set {
                // No range or existence check is made. Zero, negative or fractional decimal ids
                // are stored as given.
                if ((this._BrnchId != value)) {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
        }
        
        /// <summary>
        ///طريقة التحصيل
        ///</summary>
        public System.Nullable<decimal> Clct_Prc_Id {
            get {
                return this._ClctPrcId;
            }
            set {
                if ((this._ClctPrcId != value)) {
                    this.SendPropertyChanging();
                    this._ClctPrcId = value;
                    this.SendPropertyChanged("Clct_Prc_Id");
                }
            }
        }
        
        /// <summary>
        ///طريقة احتساب أسعار الزبون
        ///</summary>
        public System.Nullable<decimal> Com_Id_Inv_Cstm_Price_Option {
            get {
                return this._ComIdInvCstmPriceOption;
            }
            set {
                // Only the id is stored here. No lookup or price calculation happens when it
                // changes; any effect on prices must come from code that listens for this property
                // name.
                if ((this._ComIdInvCstmPriceOption != value)) {
                    this.SendPropertyChanging();
                    this._ComIdInvCstmPriceOption = value;
                    this.SendPropertyChanged("Com_Id_Inv_Cstm_Price_Option");
                }
            }
        }
        
        /// <summary>
        ///مركز التكلفة
        ///</summary>
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this._CostCenterId;
            }
            set {
                if ((this._CostCenterId != value)) {
                    this.SendPropertyChanging();
                    this._CostCenterId = value;
                    this.SendPropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        /// <summary>
        ///تاريخ الإنشاء
        ///</summary>
        public string Creation_Date {
            get {
                return this._CreationDate;
            }
            set {
                // The date is kept as text and never parsed. Two strings naming the same day in
                // different formats compare as different and raise a change.
                if ((this._CreationDate != value)) {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        
        /// <summary>
        ///العملة
        ///</summary>
        public System.Nullable<decimal> Cur_Id {
            get {
                return this._CurId;
            }
            set {
                // Changing the currency id here does not touch Rate_Amount,
                // Inv_Cstm_Is_With_Foreign_Currency_Flag or any foreign total. Those must be set
                // separately by the caller.
                if ((this._CurId != value)) {
                    this.SendPropertyChanging();
                    this._CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }
            }
        }
        
        /// <summary>
        /// This property has no summary of its own. Its getter applies a zero default through
        /// ToolsShare.Nvl, while its setter compares against the raw field.
        /// </summary>
        public System.Nullable<int> Enabled_Flag {
            get {
                // ToolsShare.Nvl receives the raw nullable field and an int zero, and its result
                // is what callers read. The value read can therefore differ from what the setter
                // later compares against.
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set {
                // The comparison uses the raw field, not the getter. With the field null,
                // assigning 0 still raises both events, because null != 0 is true, whatever the
                // getter returned before.
                if ((this._EnabledFlag != value)) {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        
        /// <summary>
        ///من تاريخ
        ///</summary>
        public string Inv_Cstm_Date_From {
            get {
                return this._InvCstmDateFrom;
            }
            set {
                // The start-date string is stored without any check against Inv_Cstm_Date_To, so a
                // range whose start falls after its end is accepted.
                if ((this._InvCstmDateFrom != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmDateFrom = value;
                    this.SendPropertyChanged("Inv_Cstm_Date_From");
                }
            }
        }
        
        /// <summary>
        ///إلى تاريخ
        ///</summary>
        public string Inv_Cstm_Date_To {
            get {
                return this._InvCstmDateTo;
            }
            set {
                if ((this._InvCstmDateTo != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmDateTo = value;
                    this.SendPropertyChanged("Inv_Cstm_Date_To");
                }
            }
        }
        
        /// <summary>
        ///تاريخ التسليم
        ///</summary>
        public string Inv_Cstm_Dlvr_Date {
            get {
                return this._InvCstmDlvrDate;
            }
            set {
                if ((this._InvCstmDlvrDate != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmDlvrDate = value;
                    this.SendPropertyChanged("Inv_Cstm_Dlvr_Date");
                }
            }
        }
        
        /// <summary>
        ///توقيت التسليم
        ///</summary>
        public string Inv_Cstm_Dlvr_Time {
            get {
                return this._InvCstmDlvrTime;
            }
            set {
                if ((this._InvCstmDlvrTime != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmDlvrTime = value;
                    this.SendPropertyChanged("Inv_Cstm_Dlvr_Time");
                }
            }
        }
        
        /// <summary>
        ///دفعة
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Downpayment {
            get {
                // The stored nullable double is passed to ToolsShare.Nvl with a double zero. Reads
                // go through that call, while comparisons in the setter below use the raw field.
                return ToolsShare.Nvl(this._InvCstmDownpayment, 0d);
            }
            set {
                // Lifted double comparison: if both the field and the new value are NaN, != is
                // true, so assigning NaN again raises both events every time.
                if ((this._InvCstmDownpayment != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmDownpayment = value;
                    this.SendPropertyChanged("Inv_Cstm_Downpayment");
                }
            }
        }
        
        /// <summary>
        ///دفعة أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Downpayment {
            get {
                return ToolsShare.Nvl(this._InvCstmFDownpayment, 0d);
            }
            set {
                // Positive and negative zero compare equal under double !=. Switching between them
                // stores nothing and raises no events.
                if ((this._InvCstmFDownpayment != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFDownpayment = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Downpayment");
                }
            }
        }
        
        /// <summary>
        ///مجموع أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Total {
            get {
                // The foreign total is read through ToolsShare.Nvl like the other amounts. Setting
                // it does not recompute Inv_Cstm_Total from Rate_Amount, nor the reverse.
                return ToolsShare.Nvl(this._InvCstmFTotal, 0d);
            }
            set {
                if ((this._InvCstmFTotal != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFTotal = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Total");
                }
            }
        }
        
        /// <summary>
        ///مجموع بعد الخصم أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Total_After_Discount {
            get {
                // Stored independently of the before-discount and discount totals. For example,
                // setting before-discount 100 and discount 10 leaves this value untouched until a
                // caller assigns 90 itself.
                return ToolsShare.Nvl(this._InvCstmFTotalAfterDiscount, 0d);
            }
            set {
                if ((this._InvCstmFTotalAfterDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFTotalAfterDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Total_After_Discount");
                }
            }
        }
        
        /// <summary>
        ///مجموع قبل الخصم أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Total_Befor_Discount {
            get {
                return ToolsShare.Nvl(this._InvCstmFTotalBeforDiscount, 0d);
            }
            set {
                if ((this._InvCstmFTotalBeforDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFTotalBeforDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Total_Befor_Discount");
                }
            }
        }
        
        /// <summary>
        ///مجموع تكلفة أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Total_Cost {
            get {
                return ToolsShare.Nvl(this._InvCstmFTotalCost, 0d);
            }
            set {
                if ((this._InvCstmFTotalCost != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFTotalCost = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Total_Cost");
                }
            }
        }
        
        /// <summary>
        ///مجموع خصم أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Total_Discount {
            get {
                return ToolsShare.Nvl(this._InvCstmFTotalDiscount, 0d);
            }
            set {
                if ((this._InvCstmFTotalDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFTotalDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Total_Discount");
                }
            }
        }
        
        /// <summary>
        ///مجموع ضريبة أجنبي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_F_Total_Tax {
            get {
                return ToolsShare.Nvl(this._InvCstmFTotalTax, 0d);
            }
            set {
                if ((this._InvCstmFTotalTax != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFTotalTax = value;
                    this.SendPropertyChanged("Inv_Cstm_F_Total_Tax");
                }
            }
        }
        
        /// <summary>
        ///ملاحظة التذييل 1
        ///</summary>
        public string Inv_Cstm_Footer_Note1 {
            get {
                return this._InvCstmFooterNote1;
            }
            set {
                // The footer text is kept as given. Note1 and Note2 are separate fields, and
                // changing one never alters the other.
                if ((this._InvCstmFooterNote1 != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFooterNote1 = value;
                    this.SendPropertyChanged("Inv_Cstm_Footer_Note1");
                }
            }
        }
        
        /// <summary>
        ///ملاحظة التذييل 2
        ///</summary>
        public string Inv_Cstm_Footer_Note2 {
            get {
                return this._InvCstmFooterNote2;
            }
            set {
                if ((this._InvCstmFooterNote2 != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmFooterNote2 = value;
                    this.SendPropertyChanged("Inv_Cstm_Footer_Note2");
                }
            }
        }
        
        /// <summary>
        ///من تاريخ سند القيد
        ///</summary>
        public string Inv_Cstm_Get_From_Vchr_Date {
            get {
                return this._InvCstmGetFromVchrDate;
            }
            set {
                // This date string is stored without any check against Inv_Cstm_Get_To_Vchr_Date,
                // and neither value is parsed.
                if ((this._InvCstmGetFromVchrDate != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmGetFromVchrDate = value;
                    this.SendPropertyChanged("Inv_Cstm_Get_From_Vchr_Date");
                }
            }
        }
        
        /// <summary>
        ///إلى تاريخ سند القيد
        ///</summary>
        public string Inv_Cstm_Get_To_Vchr_Date {
            get {
                return this._InvCstmGetToVchrDate;
            }
            set {
                if ((this._InvCstmGetToVchrDate != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmGetToVchrDate = value;
                    this.SendPropertyChanged("Inv_Cstm_Get_To_Vchr_Date");
                }
            }
        }
        
        /// <summary>
        /// This property has no summary. It returns its decimal id raw and is a separate value from
        /// Vchr_Type_Id; setting one does not change the other.
        /// </summary>
        public System.Nullable<decimal> Inv_Cstm_Get_Vchr_Type_Id {
            get {
                return this._InvCstmGetVchrTypeId;
            }
            set {
                if ((this._InvCstmGetVchrTypeId != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmGetVchrTypeId = value;
                    this.SendPropertyChanged("Inv_Cstm_Get_Vchr_Type_Id");
                }
            }
        }
        
        /// <summary>
        /// The getter returns the raw nullable id with no default applied, so an unsaved record
        /// reads as null here.
        /// </summary>
        public System.Nullable<decimal> Inv_Cstm_Id {
            get {
                return this._InvCstmId;
            }
            set {
                if ((this._InvCstmId != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmId = value;
                    this.SendPropertyChanged("Inv_Cstm_Id");
                }
            }
        }
        
        /// <summary>
        /// Returns the raw nullable decimal, null included, without any default.
        /// </summary>
        public System.Nullable<decimal> Inv_Cstm_Id_Clct_Dir {
            get {
                return this._InvCstmIdClctDir;
            }
            set {
                if ((this._InvCstmIdClctDir != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmIdClctDir = value;
                    this.SendPropertyChanged("Inv_Cstm_Id_Clct_Dir");
                }
            }
        }
        
        /// <summary>
        /// Returns the raw nullable decimal, null included, without any default.
        /// </summary>
        public System.Nullable<decimal> Inv_Cstm_Id_In_Out_Edit {
            get {
                return this._InvCstmIdInOutEdit;
            }
            set {
                if ((this._InvCstmIdInOutEdit != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmIdInOutEdit = value;
                    this.SendPropertyChanged("Inv_Cstm_Id_In_Out_Edit");
                }
            }
        }
        
        /// <summary>
        ///رقم الصورة
        ///</summary>
        public string Inv_Cstm_Img_Num {
            get {
                return this._InvCstmImgNum;
            }
            set {
                // Held as a string, so leading zeros or letters survive unchanged, and no numeric
                // meaning is enforced.
                if ((this._InvCstmImgNum != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmImgNum = value;
                    this.SendPropertyChanged("Inv_Cstm_Img_Num");
                }
            }
        }
        
        /// <summary>
        ///تصدير على اساس الفاتورة
        ///</summary>
        public System.Nullable<int> Inv_Cstm_Is_Export_Inv_Flag {
            get {
                // Read through ToolsShare.Nvl with an int zero. The setter accepts any int, so
                // values other than 0 and 1 are stored as given.
                return ToolsShare.Nvl(this._InvCstmIsExportInvFlag, 0);
            }
            set {
                if ((this._InvCstmIsExportInvFlag != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmIsExportInvFlag = value;
                    this.SendPropertyChanged("Inv_Cstm_Is_Export_Inv_Flag");
                }
            }
        }
        
        /// <summary>
        ///الأسعار تشمل الضريبة
        ///</summary>
        public System.Nullable<int> Inv_Cstm_Is_Tax_Included_Flag {
            get {
                return ToolsShare.Nvl(this._InvCstmIsTaxIncludedFlag, 0);
            }
            set {
                // Changing this flag does not recompute any tax or total. Inv_Cstm_Total_Tax and
                // the other amounts keep their stored values until set separately.
                if ((this._InvCstmIsTaxIncludedFlag != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmIsTaxIncludedFlag = value;
                    this.SendPropertyChanged("Inv_Cstm_Is_Tax_Included_Flag");
                }
            }
        }
        
        /// <summary>
        ///فاتورة بالقد الأجنبي
        ///</summary>
        public System.Nullable<int> Inv_Cstm_Is_With_Foreign_Currency_Flag {
            get {
                return ToolsShare.Nvl(this._InvCstmIsWithForeignCurrencyFlag, 0);
            }
            set {
                if ((this._InvCstmIsWithForeignCurrencyFlag != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmIsWithForeignCurrencyFlag = value;
                    this.SendPropertyChanged("Inv_Cstm_Is_With_Foreign_Currency_Flag");
                }
            }
        }
        
        /// <summary>
        /// This property has no summary, unlike its backing field. It returns the text raw, null
        /// included.
        /// </summary>
        public string Inv_Cstm_Note {
            get {
                return this._InvCstmNote;
            }
            set {
                if ((this._InvCstmNote != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmNote = value;
                    this.SendPropertyChanged("Inv_Cstm_Note");
                }
            }
        }
        
        /// <summary>
        ///فاتورة عرض سعر
        ///</summary>
        public System.Nullable<int> Inv_Cstm_Offer_Flag {
            get {
                return ToolsShare.Nvl(this._InvCstmOfferFlag, 0);
            }
            set {
                if ((this._InvCstmOfferFlag != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmOfferFlag = value;
                    this.SendPropertyChanged("Inv_Cstm_Offer_Flag");
                }
            }
        }
        
        /// <summary>
        ///الخصم الكلي
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Percent_Discount {
            get {
                // No range check: values below zero or above one hundred are stored as given. The
                // discount totals are not recalculated from it.
                return ToolsShare.Nvl(this._InvCstmPercentDiscount, 0d);
            }
            set {
                if ((this._InvCstmPercentDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmPercentDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_Percent_Discount");
                }
            }
        }
        
        /// <summary>
        ///رقم أمر الشراء
        ///</summary>
        public string Inv_Cstm_Purchases_Order_Num {
            get {
                return this._InvCstmPurchasesOrderNum;
            }
            set {
                if ((this._InvCstmPurchasesOrderNum != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmPurchasesOrderNum = value;
                    this.SendPropertyChanged("Inv_Cstm_Purchases_Order_Num");
                }
            }
        }
        
        /// <summary>
        ///الواصل
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Received_Amount {
            get {
                // Read through ToolsShare.Nvl with a double zero. Setting it leaves
                // Inv_Cstm_Remaining_Amount untouched.
                return ToolsShare.Nvl(this._InvCstmReceivedAmount, 0d);
            }
            set {
                if ((this._InvCstmReceivedAmount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmReceivedAmount = value;
                    this.SendPropertyChanged("Inv_Cstm_Received_Amount");
                }
            }
        }
        
        /// <summary>
        ///رصيد نهاية المدة
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Remaining_Amount {
            get {
                // Not derived from the total and received amount. For example, with total 100 and
                // received 40, this stays whatever was last assigned until a caller writes 60.
                return ToolsShare.Nvl(this._InvCstmRemainingAmount, 0d);
            }
            set {
                if ((this._InvCstmRemainingAmount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmRemainingAmount = value;
                    this.SendPropertyChanged("Inv_Cstm_Remaining_Amount");
                }
            }
        }
        
        /// <summary>
        ///محفوظ
        ///</summary>
        public System.Nullable<int> Inv_Cstm_Saved_Flag {
            get {
                // Storing a flag here does not persist anything. It only records the value and
                // raises the two change events.
                return ToolsShare.Nvl(this._InvCstmSavedFlag, 0);
            }
            set {
                if ((this._InvCstmSavedFlag != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmSavedFlag = value;
                    this.SendPropertyChanged("Inv_Cstm_Saved_Flag");
                }
            }
        }
        
        /// <summary>
        ///مجموع
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Total {
            get {
                // The local total is stored on its own. The foreign total and Rate_Amount are not
                // consulted or updated when it changes.
                return ToolsShare.Nvl(this._InvCstmTotal, 0d);
            }
            set {
                if ((this._InvCstmTotal != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmTotal = value;
                    this.SendPropertyChanged("Inv_Cstm_Total");
                }
            }
        }
        
        /// <summary>
        ///مجموع بعد الخصم
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Total_After_Discount {
            get {
                return ToolsShare.Nvl(this._InvCstmTotalAfterDiscount, 0d);
            }
            set {
                if ((this._InvCstmTotalAfterDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmTotalAfterDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_Total_After_Discount");
                }
            }
        }
        
        /// <summary>
        ///مجموع قبل الخصم
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Total_Befor_Discount {
            get {
                // Read through ToolsShare.Nvl. Assigning it does not change
                // Inv_Cstm_Total_After_Discount or Inv_Cstm_Total_Discount.
                return ToolsShare.Nvl(this._InvCstmTotalBeforDiscount, 0d);
            }
            set {
                if ((this._InvCstmTotalBeforDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmTotalBeforDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_Total_Befor_Discount");
                }
            }
        }
        
        /// <summary>
        ///مجموع تكلفة ليرة
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Total_Cost {
            get {
                // The cost total is read through ToolsShare.Nvl and has no link to the sale totals
                // in this class.
                return ToolsShare.Nvl(this._InvCstmTotalCost, 0d);
            }
            set {
                if ((this._InvCstmTotalCost != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmTotalCost = value;
                    this.SendPropertyChanged("Inv_Cstm_Total_Cost");
                }
            }
        }
        
        /// <summary>
        ///مجموع خصم
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Total_Discount {
            get {
                return ToolsShare.Nvl(this._InvCstmTotalDiscount, 0d);
            }
            set {
                if ((this._InvCstmTotalDiscount != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmTotalDiscount = value;
                    this.SendPropertyChanged("Inv_Cstm_Total_Discount");
                }
            }
        }
        
        /// <summary>
        ///مجموع ضريبة
        ///</summary>
        public System.Nullable<double> Inv_Cstm_Total_Tax {
            get {
                return ToolsShare.Nvl(this._InvCstmTotalTax, 0d);
            }
            set {
                if ((this._InvCstmTotalTax != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmTotalTax = value;
                    this.SendPropertyChanged("Inv_Cstm_Total_Tax");
                }
            }
        }
        
        /// <summary>
        ///تاريخ الفاتورة
        ///</summary>
        public string Inv_Cstm_Vchr_Date {
            get {
                // The invoice date string is returned as stored and is not compared with any
                // from-or-to date property.
                return this._InvCstmVchrDate;
            }
            set {
                if ((this._InvCstmVchrDate != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmVchrDate = value;
                    this.SendPropertyChanged("Inv_Cstm_Vchr_Date");
                }
            }
        }
        
        /// <summary>
        ///رقم الفاتورة
        ///</summary>
        public string Inv_Cstm_Vchr_Num {
            get {
                // The number is text, so no uniqueness or numeric format is enforced. Values
                // differing only in leading zeros count as different.
                return this._InvCstmVchrNum;
            }
            set {
                if ((this._InvCstmVchrNum != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmVchrNum = value;
                    this.SendPropertyChanged("Inv_Cstm_Vchr_Num");
                }
            }
        }
        
        /// <summary>
        ///رقم القيد
        ///</summary>
        public System.Nullable<decimal> Inv_Cstm_Vchr_Sub_Num {
            get {
                // Unlike the amounts, this decimal is returned raw without ToolsShare.Nvl, so it
                // can read back as null.
                return this._InvCstmVchrSubNum;
            }
            set {
                if ((this._InvCstmVchrSubNum != value)) {
                    this.SendPropertyChanging();
                    this._InvCstmVchrSubNum = value;
                    this.SendPropertyChanged("Inv_Cstm_Vchr_Sub_Num");
                }
            }
        }
        
        /// <summary>
        ///السائق
        ///</summary>
        public System.Nullable<decimal> Inv_Driver_Id {
            get {
                // The driver id is returned raw and may be null.
                return this._InvDriverId;
            }
            set {
                if ((this._InvDriverId != value)) {
                    this.SendPropertyChanging();
                    this._InvDriverId = value;
                    this.SendPropertyChanged("Inv_Driver_Id");
                }
            }
        }
        
        /// <summary>
        ///المشروع
        ///</summary>
        public System.Nullable<decimal> P_Id {
            // Returns the raw nullable decimal as stored.
            get {
                return this._PId;
            }
            set {
                if ((this._PId != value)) {
                    this.SendPropertyChanging();
                    this._PId = value;
                    this.SendPropertyChanged("P_Id");
                }
            }
        }
        
        /// <summary>
        ///رقم مرجعي
        ///</summary>
        public string Pr_Ref_Num {
            get {
                return this._PrRefNum;
            }
            set {
                if ((this._PrRefNum != value)) {
                    this.SendPropertyChanging();
                    this._PrRefNum = value;
                    this.SendPropertyChanged("Pr_Ref_Num");
                }
            }
        }
        
        /// <summary>
        ///سعر الصرف
        ///</summary>
        public System.Nullable<double> Rate_Amount {
            get {
                // Read through ToolsShare.Nvl with a double zero. No conversion between local and
                // foreign amounts happens in this class; the rate is only stored.
                return ToolsShare.Nvl(this._RateAmount, 0d);
            }
            set {
                if ((this._RateAmount != value)) {
                    this.SendPropertyChanging();
                    this._RateAmount = value;
                    this.SendPropertyChanged("Rate_Amount");
                }
            }
        }
        
        /// <summary>
        ///المندوب
        ///</summary>
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                // The id is returned raw, with no default.
                return this._SalesManId;
            }
            set {
                if ((this._SalesManId != value)) {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        /// <summary>
        ///المستودع
        ///</summary>
        public System.Nullable<decimal> Stor_Id {
            get {
                return this._StorId;
            }
            set {
                if ((this._StorId != value)) {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Stor_Id_User {
            get {
                // This property has no summary. It returns its own field, separate from Stor_Id
                // and Stor_Id2.
                return this._StorIdUser;
            }
            set {
                if ((this._StorIdUser != value)) {
                    this.SendPropertyChanging();
                    this._StorIdUser = value;
                    this.SendPropertyChanged("Stor_Id_User");
                }
            }
        }
        
        /// <summary>
        ///المستودع المنقول اليه
        ///</summary>
        public System.Nullable<decimal> Stor_Id2 {
            get {
                // Stored independently of Stor_Id. Nothing prevents both from holding the same id.
                return this._StorId2;
            }
            set {
                if ((this._StorId2 != value)) {
                    this.SendPropertyChanging();
                    this._StorId2 = value;
                    this.SendPropertyChanged("Stor_Id2");
                }
            }
        }
        
        /// <summary>
        ///الضريبة
        ///</summary>
        public System.Nullable<decimal> Tax_Id {
            get {
                // The tax id is stored alone. Changing it does not recompute any tax amount.
                return this._TaxId;
            }
            set {
                if ((this._TaxId != value)) {
                    this.SendPropertyChanging();
                    this._TaxId = value;
                    this.SendPropertyChanged("Tax_Id");
                }
            }
        }
        
        /// <summary>
        ///نوع السند
        ///</summary>
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                // A separate field from Inv_Cstm_Get_Vchr_Type_Id. Each keeps its own value and
                // raises its own name.
                return this._VchrTypeId;
            }
            set {
                if ((this._VchrTypeId != value)) {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        /// <summary>
        ///العام
        ///</summary>
        public System.Nullable<decimal> Year_Id {
            get {
                return this._YearId;
            }
            set {
                // Same compare-then-notify pattern as the other setters. Assigning the current
                // year id again raises nothing.
                if ((this._YearId != value)) {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }
        #region INotifyPropertyChanging Members
        
        /// <summary>
        /// Raised before every actual assignment, always with the shared emptychanging arguments.
        /// Subscribers therefore learn that some value of this object is about to change, but not
        /// which one.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Each setter calls this before writing its field. It is protected and virtual, so a
        /// subclass override runs while the old value is still stored, and replaces the raise below
        /// unless it calls the base method.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            // With no subscribers the event field is null, and the call does nothing.
            if ((this.PropertyChanging != null)) {
                // Always passes the one static emptychanging instance, so no new arguments are
                // allocated per change.
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// This event is the member required by INotifyPropertyChanged. Setters raise it after the
        /// new value is stored.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The name is passed through without any check. A mistyped literal in a setter is
        /// delivered to listeners as is.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname) {
            // Skipped entirely when no handler is attached, so assignments on an unobserved object
            // only store values.
            if ((this.PropertyChanged != null)) {
                // Fresh arguments are created for each change, carrying the exact literal the
                // calling setter supplied.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
