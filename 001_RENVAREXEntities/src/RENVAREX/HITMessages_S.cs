/*
 * Supplies user-facing texts (labels, message-box prompts and tooltips) as read-only static
 * properties on the partial RENVAREXMessages class, each with an Arabic and an English variant.
 * Every getter builds a new TransStruct holding both variants and passes it to
 * TransStruct.SelectTrans, together with a key string that equals the property's own name. The
 * getter returns whatever SelectTrans returns. No state is kept here, so each read repeats the
 * call, and SelectTrans makes its choice at read time. Callers only read the properties, and there
 * is no required order of access.
 */
using System;

namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        #region new Messages
        /// <summary>
        /// Ar and En hold the same English text here, so the result reads the same whichever
        /// variant SelectTrans returns. Several properties below follow the same pattern.
        /// </summary>
        public static string SearchAll { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Search in all manifest", En = "Search in all manifest" }, "SearchAll"); } }

        /// <summary>
        /// The second argument repeats the property name exactly. Keep the two in step when
        /// renaming, because the key is a plain string literal that a rename will not update.
        /// </summary>
        public static string TransNotify { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Set Trans Notify", En = "Set Trans Notify" }, "TransNotify"); } }
        public static string ckbIsAseza { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Check it to get ASEZA", En = "Check it to get ASEZA" }, "ckbIsAseza"); } }
        public static string ckbIsALV { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Check it to get ALV XML", En = "Check it to get ALV XML" }, "ckbIsALV"); } }
        /// <summary>
        /// Has the same Arabic and English texts as ToolTipCkbIsNotInvoiced further down, but under
        /// a different key, so SelectTrans receives a different key for each.
        /// </summary>
        public static string ckbIsNotInvoiced { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير مفوتر", En = "Not invoiced" }, "ckbIsNotInvoiced"); } }

        /// <summary>
        /// Pairs with ToolTipCkbSearchCancel below, which carries identical texts under its own
        /// key.
        /// </summary>
        public static string SearchCancel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث ملغي", En = "Search in cancel" }, "SearchCancel"); } }
        /// <summary>
        /// Shares its texts with ToolTipBtnGetDataDG. btnLoadFromMaerskEDI and btnReadXml below
        /// likewise have tooltip twins with identical texts in the general tooltip region.
        /// </summary>
        public static string btnGetDataDG { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Get Data base on the added value in the data grid", En = "Get Data base on the added value in the data grid" }, "btnGetDataDG"); } }
        public static string Excel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Excel", En = "Excel" }, "Excel"); } }
        public static string btnLoadFromMaerskEDI { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Load from EDI file", En = "Load from EDI file" }, "btnLoadFromMaerskEDI"); } }
        public static string btnReadXml { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Load from XML file", En = "Load from XML file" }, "btnReadXml"); } }

        /// <summary>
        /// Multi-line property layout. It returns its text through the same SelectTrans call as the
        /// one-line getters above.
        /// </summary>
        public static string PleaseChooseAtLeastOneCheque
        {
            get
            {
                // Nothing here checks any selection; the caller decides when to show the returned
                // text.
                return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار شيك واحد على الاقل", En = "Please Choose At Least One Cheque" }, "PleaseChooseAtLeastOneCheque");
            }
        }

        public static string PleaseEnterAccount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى ادخال الحساب", En = "Please Enter Account" }, "PleaseEnterAccount");
            }
        }

        public static string ValueMustBeNumeric
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "القيمة يجب ان تكون رقمية", En = "Value must be numeric" }, "ValueMustBeNumeric");
            }
        }

        public static string ValueMustBeGreaterThanZeroAndLessThanCount
        {
            get
            {
                // Both variants contain the composite-format placeholder {0}, so the caller must
                // pass the result through string.Format or similar with the count. If the text is
                // shown without formatting, the braces appear literally. Example: formatting the
                // English variant with 5 gives "Value must be greater than 0 and less than count
                // 5".
                return TransStruct.SelectTrans(new TransStruct { Ar = "القيمة يجب ان تكون اكبر من 0 و اقل من {0}", En = "Value must be greater than 0 and less than count {0}" }, "ValueMustBeGreaterThanZeroAndLessThanCount");
            }
        }

        #region Message Box 

        /// <summary>
        /// In this group, DiseaseNotFound through NoMntTypes and also NewAccountWillBeCreate use
        /// the key itself as both texts, so the returned value is that identifier-like word rather
        /// than a sentence.
        /// </summary>
        public static string DiseaseNotFound { get { return TransStruct.SelectTrans(new TransStruct { Ar = "DiseaseNotFound", En = "DiseaseNotFound" }, "DiseaseNotFound"); } }
        public static string DoctorNotFound { get { return TransStruct.SelectTrans(new TransStruct { Ar = "DoctorNotFound", En = "DoctorNotFound" }, "DoctorNotFound"); } }
        public static string DiseaseSearch { get { return TransStruct.SelectTrans(new TransStruct { Ar = "DiseaseSearch", En = "DiseaseSearch" }, "DiseaseSearch"); } }
        public static string PatientFileNumSearch { get { return TransStruct.SelectTrans(new TransStruct { Ar = "PatientFileNumSearch", En = "PatientFileNumSearch" }, "PatientFileNumSearch"); } }
        public static string NoMntTypes { get { return TransStruct.SelectTrans(new TransStruct { Ar = "NoMntTypes", En = "NoMntTypes" }, "NoMntTypes"); } }
        /// <summary>
        /// Here the Arabic and English variants differ, so the returned text depends on which one
        /// SelectTrans picks.
        /// </summary>
        public static string ThisNumPreEntrance { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هذا الرقم مدخل مسبقا", En = "This number pre-entrance" }, "ThisNumPreEntrance"); } }
        public static string This_is_serial_item { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هذه مادة سيريال و يجب ادخال الرقم التسلسلي لها", En = "This is serial item you must enter the seril number" }, "This_is_serial_item"); } }
        public static string NewAccountWillBeCreate { get { return TransStruct.SelectTrans(new TransStruct { Ar = "NewAccountWillBeCreate", En = "NewAccountWillBeCreate" }, "NewAccountWillBeCreate"); } }
        public static string UnitItmNotMatch { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الوحدات غير متشابه للمادتين", En = "Unit item not match" }, "UnitItmNotMatch"); } }
        public static string VoucherOrInvoiceAmountHadPaid { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تم تسديد مبلغ هذا القبض بالكامل", En = "Voucher or invoice amount had paid" }, "VoucherOrInvoiceAmountHadPaid"); } }

        public static string YouMustChooseFamilyType { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار نوع العائلة", En = "You Must Choose Family Type" }, "YouMustChooseFamilyType" ); } }
        public static string UnspecifiedPriceReferences { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير محدد السعر", En = "Unspecified Price" }, "UnspecifiedPriceReferences"); } }
        /// <summary>
        /// The embedded \n puts a short status word on the first line and the explanation on the
        /// next line, in both variants. The same layout is used by the three properties that
        /// follow.
        /// </summary>
        public static string UnspecifiedCostReferences { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير مكلف\nلم يتم اضافة كلفة لكل المبالغ في الجدول", En = "Unspecified Cost\nIn grid, not all prices has costed" }, "UnspecifiedCostReferences"); } }
        public static string UnspecifiedSellingReferences { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير محدد مبلغ البيع\nلم يتم اضافة مبلغ لاي من الاسطر", En = "Unspecified Selling\nNone of rows has priced" }, "UnspecifiedSellingReferences"); } }
        public static string CompleteRef { get { return TransStruct.SelectTrans(new TransStruct { Ar = "مكتمل\nكل المبالغ في الجدول مكلفة، وبالعكس", En = "Complete\nAll prices in rows has been costed" }, "CompleteRef"); } }
        /// <summary>
        /// The English variant here has two line breaks, giving three lines, while the Arabic
        /// variant has one, so the two variants display with different line counts.
        /// </summary>
        public static string UncompleteRef { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير مكتمل\nبعض المبالغ في الجدول لا يقابلها كلفة، أو العكس", En = "Uncomplete\nNot all coste has priced\nOr Not all prices has costed" }, "UncompleteRef"); } }

        /// <summary>
        /// The Arabic texts of this property and the next one end with a trailing space, which
        /// stays in the returned string. If a caller appends a value, only the Arabic variant
        /// supplies a separating space.
        /// </summary>
        public static string RequiredBalance { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الرصيد المتبقي ", En = "Required balance" }, "RequiredBalance"); } }
        public static string CreditBalance { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الرصيد دائن ", En = "Credit balance" }, "CreditBalance"); } }

        #endregion

        #region Tool tips buttons
        public static string ToolTipBtnCancel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لإلغاء عملية تعديل او جديد", En = "Cancel Edit or New" }, "ToolTipBtnCancel"); } }
        public static string ToolTipBtnDelete { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لحذف البيانات الموجود", En = "For Delete data" }, "ToolTipBtnDelete"); } }
        public static string ToolTipBtnSearch { get { return TransStruct.SelectTrans(new TransStruct { Ar = "للبحث", En = "For Search" }, "ToolTipBtnSearch"); } }
        public static string ToolTipBtnPrint { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لطباعة", En = "For Print" }, "ToolTipBtnPrint"); } }
        /// <summary>
        /// ToolTipBtnPrint2 and ToolTipBtnPrint3 differ from ToolTipBtnPrint only by the trailing
        /// digit, in both languages.
        /// </summary>
        public static string ToolTipBtnPrint2 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لطباعة 2", En = "For Print 2" }, "ToolTipBtnPrint2"); } }
        public static string ToolTipBtnPrint3 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لطباعة 3", En = "For Print 3" }, "ToolTipBtnPrint3"); } }
        public static string ToolTipBtnPrevious { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الذهاب الى بيان السابق", En = "Go to previous" }, "ToolTipBtnPrevious"); } }
        public static string ToolTipBtnNext { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الذهاب الى بيان التالي", En = "Go to next" }, "ToolTipBtnNext"); } }
        public static string ToolTipBtnFirst { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لذهاب الى اول البيانات", En = "Go to first" }, "ToolTipBtnFirst"); } }
        public static string ToolTipBtnLast { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لذهاب الى اخر البيانات", En = "Go to last" }, "ToolTipBtnLast"); } }
        public static string ToolTipBtnNumberNotUsed { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الارقام غير المستخدمة", En = "Number not used" }, "ToolTipBtnNumberNotUsed"); } }
        #endregion

        #region Tool tips CheckBox
        /// <summary>
        /// Despite the region name, HaveNoInst, ToolTipBtnUpLaodLargFile and ckbRemoveZeroQty also
        /// sit in this region, so find an entry by its key rather than by its region.
        /// </summary>
        public static string ToolTipCkbPrintVoucher { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة القيد", En = "Print voucher" }, "ToolTipCkbPrintVoucher"); } }
        public static string ToolTipCkbPrintBarcodes { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة ملصقات الباركود", En = "Print barcode lables" }, "ToolTipCkbPrintBarcodes"); } }
        public static string ToolTipCkbPrintPDA { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة PDA", En = "Print PDA" }, "ToolTipCkbPrintPDA"); } }
        public static string ToolTipCkbPrintEDI { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة EDI", En = "Print EDI" }, "ToolTipCkbPrintEDI"); } }
        public static string HaveNoInst { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير مرتبط باقساط", En = "Have no instalment" }, "HaveNoInst"); } }
        public static string ToolTipCkbQuotationFlag { get { return TransStruct.SelectTrans(new TransStruct { Ar = "جلب من عرض سعر مكتمل", En = "Get from Completed Quotation" }, "ToolTipCkbQuotationFlag"); } }
        public static string ToolTipCkbStatementQuery { get { return TransStruct.SelectTrans(new TransStruct { Ar = "استفسار عن كشف حساب", En = "Statement query" }, "ToolTipCkbStatementQuery"); } }
        public static string ToolTipBtnUpLaodLargFile { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تحميل صورة", En = "Upload image" }, "ToolTipBtnUpLaodLargFile"); } }
        public static string ToolTipCkbPrintOtherLng { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة باللغة الاخرى", En = "Print other Lng" }, "ToolTipCkbPrintOtherLng"); } }
        public static string ckbRemoveZeroQty { get { return TransStruct.SelectTrans(new TransStruct { Ar = "ازالة المواد التي كميهتا صفر", En = "Remove zero quantity items" }, "ckbRemoveZeroQty"); } }
        #endregion

        #region Tool tips Hospital
        /// <summary>
        /// Each key in this region again equals its property name.
        /// </summary>
        public static string ToolTipBtnPEdit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتعديل معلومات المريض", En = "To edit patient informaqtion" }, "ToolTipBtnPEdit"); } }
        public static string ToolTipBtnFastProc { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لإضافة كشفية", En = "To add fast procedure" }, "ToolTipBtnFastProc"); } }
        public static string ToolTipBtnFillDate { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتعبئة تاريخ الزيارة في الجدول الأول", En = "To fill visiting date in the first talbe" }, "ToolTipBtnFillDate"); } }
        #endregion

        #region Tool tips Search College
        /// <summary>
        /// Keys here keep the ToolTipCkb prefix even where the text is a plain word such as
        /// "Inquiry".
        /// </summary>
        public static string ToolTipCkbToExcel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "حفظ ملف اكسل", En = "To Excel" }, "ToolTipCkbToExcel"); } }
        public static string ToolTipCkbInquiry { get { return TransStruct.SelectTrans(new TransStruct { Ar = "استفسار", En = "Inquiry" }, "ToolTipCkbInquiry"); } }
        public static string ToolTipCkbAnalysisExce { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تحليلي", En = "Analysis" }, "ToolTipCkbAnalysisExce"); } }

        #endregion

        #region Tool tips Search Pharmacy
        /// <summary>
        /// Each property in this region supplies separate Arabic and English texts under its own
        /// key.
        /// </summary>
        public static string ToolTipCkbPrintOtherCurrency { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة عملة اجنبي", En = "Print other Lng" }, "ToolTipCkbPrintOtherCurrency"); } }
        public static string ToolTipCkbEngLng { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة لغة اجنبي", En = "Print Eng Lng" }, "ToolTipCkbEngLng"); } }
        #endregion

        #region Tool tips Search Stores
        /// <summary>
        /// The tooltips in this region cover serial number, barcode, search all and search details.
        /// </summary>
        public static string ToolTipCkbSearchSerial { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم التسلسلي", En = "Serial no" }, "ToolTipCkbSearchSerial"); } }
        public static string ToolTipCkbSearchBarcode { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الباركود", En = "Barcode" }, "ToolTipCkbSearchBarcode"); } }
        public static string ToolTipCkbSearchAll { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث الكل", En = "Search all" }, "ToolTipCkbSearchAll"); } }
        public static string ToolTipCkbSearchDet { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث تفاصيل", En = "Search details" }, "ToolTipCkbSearchDet"); } }
        #endregion

        #region Tool tips General

        /// <summary>
        /// This region mixes tooltip entries with other texts. SearchInPOS has no ToolTip prefix
        /// but is built and returned in the same way.
        /// </summary>
        public static string ToolTipCkbAllAccount { get { return TransStruct.SelectTrans(new TransStruct { Ar = "كل الحسابات", En = "All account" }, "ToolTipCkbAllAccount"); } }
        public static string ToolTipCkbAllYears { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث في كل السنوات", En = "Search all years" }, "ToolTipCkbAllYears"); } }
        public static string ToolTipSaveSalePrice { get { return TransStruct.SelectTrans(new TransStruct { Ar = "حفظ سعر البيع", En = "Save sales price" }, "ToolTipSaveSalePrice"); } }
        public static string SearchInPOS { get { return TransStruct.SelectTrans(new TransStruct { Ar = "البحث في نقاط البيع", En = "Search in POS" }, "SearchInPOS"); } }


        public static string ToolTipBtnRepeat { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتكرار المعلومات", En = "To repeat data" }, "ToolTipBtnRepeat"); } }
        /// <summary>
        /// Ar and En are the same English sentence here and in each following property through
        /// ToolTipCkbIsALV, so these read in English whichever variant is chosen.
        /// </summary>
        public static string ToolTipBtnGetData { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Get Data base on the selected value in the combo", En = "Get Data base on the selected value in the combo" }, "ToolTipBtnGetData"); } }
        public static string ToolTipBtnGetDataDG { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Get Data base on the added value in the data grid", En = "Get Data base on the added value in the data grid" }, "ToolTipBtnGetDataDG"); } }
        public static string ToolTipBtnLoadFromMaerskEDI { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Load from EDI file", En = "Load from EDI file" }, "ToolTipBtnLoadFromMaerskEDI"); } }
        public static string ToolTipBtnReadXml { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Load from XML file", En = "Load from XML file" }, "ToolTipBtnReadXml"); } }
        public static string ToolTipCkbTransNotify { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Set Trans Notify", En = "Set Trans Notify" }, "ToolTipCkbTransNotify"); } }
        public static string ToolTipCkbIsAseza { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Check it to get ASEZA", En = "Check it to get ASEZA" }, "ToolTipCkbIsAseza"); } }
        public static string ToolTipCkbIsALV { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Check it to get ALV XML", En = "Check it to get ALV XML" }, "ToolTipCkbIsALV"); } }
        /// <summary>
        /// Unlike its neighbours above, this entry and ToolTipCkbSearchCancel carry distinct Arabic
        /// text.
        /// </summary>
        public static string ToolTipCkbIsNotInvoiced { get { return TransStruct.SelectTrans(new TransStruct { Ar = "غير مفوتر", En = "Not invoiced" }, "ToolTipCkbIsNotInvoiced"); } }
        public static string ToolTipCkbSearchCancel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث ملغي", En = "Search in cancel" }, "ToolTipCkbSearchCancel"); } }
        public static string PrintAttachedFile { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تحميل صورة", En = "Print attached file" }, "PrintAttachedFile"); } }


        #endregion

        #region Approval Settings Messages
        /// <summary>
        /// The approval-settings texts use the expanded object-initializer layout. The Arabic and
        /// English strings are set on the TransStruct exactly as in the one-line form.
        /// </summary>
        public static string ApprovalSupervisorsMustBeAddedToEnableSettings
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب إضافة مشرفي الموافقة لتفعيل الإعدادات",
                    En = "Approval supervisors must be added to enable settings"
                }, "ApprovalSupervisorsMustBeAddedToEnableSettings");
            }
        }

        /// <summary>
        /// Counterpart to the previous message: that one is about adding supervisors to enable the
        /// settings, this one about removing all of them, which disables the settings. The property
        /// only returns text and changes no setting itself.
        /// </summary>
        public static string RemovingAllApprovalSupervisorsWillDisableSettings
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "سيؤدي حذف جميع مشرفي الموافقة إلى إلغاء تفعيل الإعدادات",
                    En = "Removing all approval supervisors will disable settings"
                }, "RemovingAllApprovalSupervisorsWillDisableSettings");
            }
        }
        #endregion
        #endregion
    }
}
