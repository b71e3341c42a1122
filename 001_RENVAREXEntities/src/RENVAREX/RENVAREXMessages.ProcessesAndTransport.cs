/*
 * Exposes a set of static read-only texts for report titles, page captions, prompts and validation
 * messages, each written once in Arabic and once in English. Every getter builds a new TransStruct
 * from the two texts and passes it to TransStruct.SelectTrans together with a key string. The
 * getter returns whatever SelectTrans gives back. In each property here the key is the property's
 * own name, character for character. Nothing is cached or stored at class level, so every read
 * repeats the construction and the call.
 */
namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        #region Properties
        /// <summary>
        /// The getter allocates a new TransStruct on every read, as all the getters below do.
        /// Reading a text inside a loop pays that cost each time. Any change in what SelectTrans
        /// relies on shows up at the next read, because no earlier result is kept.
        /// </summary>
        public static string RepVouchersMovement { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حركة المستندات", En = "Vouchers movement report" }, "RepVouchersMovement"); } }
        /// <summary>
        /// The key repeats the property name exactly, as it does throughout. Renaming a property
        /// without also editing its key string breaks that one-to-one match.
        /// </summary>
        public static string RepItemSerials { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "كشف الرقم التسلسلي", En = "Item serial report" }, "RepItemSerials"); } }
        public static string RepExpDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تقرير تاريخ الانتهاء للمواد", En = "Items expired date report" }, "RepExpDate"); } }
        /// <summary>
        /// A label, unlike the next entry, which is a full question.
        /// </summary>
        public static string AttachedNo { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الارقام المرتبطة", En = "Attached number" }, "AttachedNo"); } }
        /// <summary>
        /// Worded as a yes/no question about replacing the account number and name with values
        /// taken from the attached numbers. It has no format slots, so callers pass no arguments
        /// when showing it.
        /// </summary>
        public static string ChangeAccNumAccNameAsComeFromAttachedNo { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل ترغب بتغير اسم الحساب بما يتناسب و الارقام المرتبطة", En = "Do you want change acc number and acc name as come from attached No" }, "ChangeAccNumAccNameAsComeFromAttachedNo"); } }
        /// <summary>
        /// From and To form a pair of single-word range labels. Neither text carries leading or
        /// trailing spaces, unlike several Arabic texts further down.
        /// </summary>
        public static string From { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "من", En = "From" }, "From"); } }
        public static string To { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الى", En = "To" }, "To"); } }
        /// <summary>
        /// A generic outcome message. The next property is its failure counterpart, and later
        /// entries give more specific success texts for upload, download and maintenance.
        /// </summary>
        public static string ProcessCompletedSuccessfully { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت العملية بنجاح", En = "Process Completed Successfully" }, "ProcessCompletedSuccessfully"); } }
        public static string ProcessFail { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فشل في العملية", En = "Process Fail" }, "ProcessFail"); } }
        /// <summary>
        /// The key keeps its prefix and spelling as they stand. The Arabic text names a
        /// working-hours timetable, while the next entry's Arabic text names holidays, even though
        /// both keys share the same stem.
        /// </summary>
        public static string pgGroupsScheduale { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جدول الدوام", En = "Groupe scheduale" }, "pgGroupsScheduale"); } }
        public static string pgGroupsSchedualeOut { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "العطل", En = "Groups scheduale out" }, "pgGroupsSchedualeOut"); } }
        /// <summary>
        /// The key names user entries, but both texts describe a report of entries by unauthorized
        /// users.
        /// </summary>
        public static string pgUsersEnters { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تقرير دخول غير المخولين", En = "Unauthorized entry report" }, "pgUsersEnters"); } }
        /// <summary>
        /// Going by the text rather than the key, this message refuses a logon outside working
        /// hours. That ties it to the timetable and holiday entries just above.
        /// </summary>
        public static string UserNotAuthorized { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تسجيل الدخول خارج أوقات الدوام", En = "Can not logon outside working hours" }, "UserNotAuthorized"); } }
        /// <summary>
        /// States the rule that a record needs its number filled in before it can be saved.
        /// </summary>
        public static string CantSaveWithoutNum { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكنك الحفظ من دون ادخال الرقم", En = "Can not save without enter the number" }, "CantSaveWithoutNum"); } }
        /// <summary>
        /// The key mentions an expiry date, yet both texts describe an item quantities search. The
        /// wording is taken from the texts.
        /// </summary>
        public static string pgSearchExpDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث كميات المواد", En = "Items Quantities search" }, "pgSearchExpDate"); } }
        public static string pgImageUpload { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تحميل صورة", En = "Image upload" }, "pgImageUpload"); } }
        /// <summary>
        /// Despite the longer key, both texts are a bare number label.
        /// </summary>
        public static string AccBlncNum { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الرقم", En = "No." }, "AccBlncNum"); } }
        public static string pgCustomesDetails { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تفاصيل جمركية", En = "Customes details" }, "pgCustomesDetails"); } }
        /// <summary>
        /// Expresses the rule that a customs value may be added to a row only when that row's debit
        /// is non-zero. Both language texts end with an exclamation mark.
        /// </summary>
        public static string CantSetCostomeValue { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكنك اضافة قيمة جمركية لهذه البندة وذلك لان المدين لا يجب ان يكون صفر!", En = "You con not add customs value for this row because debit must not be zero!" }, "CantSetCostomeValue"); } }
        /// <summary>
        /// Expresses an equality rule: the customs value entered under expenses has to match the
        /// sum of the customs values in the customs details.
        /// </summary>
        public static string CostomeValueNotEqual { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "القيمة الجمركية في المصاريف لا تساوي مجموع القيمة الجمركية في التفاصيل", En = "The customs value in expenses not equal customs value in customs detials" }, "CostomeValueNotEqual"); } }
        public static string CanNotItemSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن البحث في المواد", En = "can not search in items" }, "CanNotItemSearch"); } }
        /// <summary>
        /// A page caption. The previous entry is the matching refusal text for the same search.
        /// </summary>
        public static string PgItemSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث المواد", En = "Item search" }, "PgItemSearch"); } }
        public static string pgItemsSerials { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التسلسلات", En = "Serials" }, "pgItemsSerials"); } }
        public static string pgInvPhoneOperatorCodes { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الكودات", En = "Codes" }, "pgInvPhoneOperatorCodes"); } }
        /// <summary>
        /// Ends with a colon in both languages, so the text reads as a heading for a list of codes
        /// appended after it. The next two entries follow the same shape for clients and routes.
        /// </summary>
        public static string SaveThisCodes { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب تعريف الاكواد التالية:", En = "You must declair this codes:" }, "SaveThisCodes"); } }
        public static string SaveThisClient { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب تعريف الزبائن التالية:", En = "You must declair this client:" }, "SaveThisClient"); } }
        public static string SaveThisRoute { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب تعريف المسارات التالية:", En = "You must declair this route:" }, "SaveThisRoute"); } }
        /// <summary>
        /// Another colon-ended heading, here for serials that already exist. The list of serials
        /// follows the text.
        /// </summary>
        public static string ExsistSerials { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "السيريلات التالية معرفة مسبقا:", En = "These serials are pre-defiend:" }, "ExsistSerials"); } }
        public static string PgPhLocSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث المواقع", En = "Location search" }, "PgPhLocSearch"); } }
        public static string TheFileMustBeClosedThenPressOkToCountinue { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب\u00A0اغلاق\u00A0الملف\u00A0ثم\u00A0اضغط\u00A0موافق\u00A0للاستمرار", En = "The\u00A0file\u00A0must\u00A0be\u00A0closed,\u00A0then\u00A0press\u00A0ok\u00A0to\u00A0countinue" }, "TheFileMustBeClosedThenPressOkToCountinue"); } }
        /// <summary>
        /// This entry and those that follow are captions for transport pages: trucks, items,
        /// loading and unloading, price list, and the expense and invoice searches.
        /// </summary>
        public static string pgPhoneRoutes { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المسارات", En = "Routes" }, "pgPhoneRoutes"); } }
        public static string pgTransTrucks { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الشاحنات", En = "Trucks" }, "pgTransTrucks"); } }
        public static string pgTransItems { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المواد", En = "Items" }, "pgTransItems"); } }
        public static string pgTransLoadingUnloading { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التحميل و التنزيل", En = "Loading and unloading" }, "pgTransLoadingUnloading"); } }
        public static string pgTransPriceList { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "قائمة الاسعار", En = "Price list" }, "pgTransPriceList"); } }
        public static string pgTransBonExpensesSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث صرف النقل", En = "Trans expenses search" }, "pgTransBonExpensesSearch"); } }
        public static string pgTransInvoiceSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث فاتورة النقل", En = "Trans Invoice search" }, "pgTransInvoiceSearch"); } }
        /// <summary>
        /// A colon-ended heading for bons that were already entered. The list of bons goes after
        /// it.
        /// </summary>
        public static string ExsistBons { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "البونات التالية مدخلة مسبقا:", En = "This bons is pre-defiend:" }, "ExsistBons"); } }
        /// <summary>
        /// The message for a bon that has no expense recorded against it.
        /// </summary>
        public static string BonNotExp { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "البون المدخل غير مصروف", En = "This bon Has not expenses" }, "BonNotExp"); } }
        /// <summary>
        /// The Arabic text ends in a trailing space, so an invoice number appended after it stays
        /// separated. The English text ends in "no." with no trailing space.
        /// </summary>
        public static string ExsistBonInInv { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "البون المدخل موجود بفاتورة اخرى رقمها ", En = "This bon exist in other invoice its no." }, "ExsistBonInInv"); } }
        public static string pgTransPaymentAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الحساب الدافع", En = "Payment account" }, "pgTransPaymentAcc"); } }
        /// <summary>
        /// Reports that the number of digits in a number has passed the allowed maximum.
        /// </summary>
        public static string NumOverMax { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "عدد خانات الرقم تجاوز الحد", En = "Number of boxes over max" }, "NumOverMax"); } }
        /// <summary>
        /// A cost centre check scoped to the branch. The next entry is the same check scoped to the
        /// user.
        /// </summary>
        public static string CstCntrOtherBrnch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هناك مركز كلفة غير تابع لهذا الفرع", En = "There is cost senter not belong to the branch" }, "CstCntrOtherBrnch"); } }
        public static string CstCntrOtherUser { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هناك مركز كلفة غير تابع لهذا المستخدم", En = "There is cost senter not belong to the user" }, "CstCntrOtherUser"); } }
        /// <summary>
        /// States the rule that the chosen account has to be one of the bill's expense accounts.
        /// </summary>
        public static string AccNotFromBlExpAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الحساب ليس من حسابات المصاريف التابعة للفاتورة", En = "The account not from the bill expenses account" }, "AccNotFromBlExpAcc"); } }
        public static string EmptyInvPurchasesOrderNum { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى تعبئة رقم الفاتورة", En = "Please fill in the invoice no" }, "EmptyInvPurchasesOrderNum"); } }
        /// <summary>
        /// A validation text that says the value must be a year. The next entry covers a year that
        /// is absent and tells the user to press Sync and then Download data to fetch the years.
        /// </summary>
        public static string MustBeYear { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ان تكون سنة", En = "Must be year" }, "MustBeYear"); } }
        public static string YearNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "السنة غير موجودة يجب الضغط على مزامنة ثم جلب بيانات لجلب السنوات", En = "Year not found , you must press Sync then Download data to get years" }, "YearNotFound"); } }
        /// <summary>
        /// Reports an account balance that has gone over its ceiling.
        /// </summary>
        public static string AccBalaceAboveCeiling { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الحساب تعدا السقف", En = "Account balace above ceiling" }, "AccBalaceAboveCeiling"); } }
        /// <summary>
        /// Reports a voucher that has already been transferred. The two entries that follow tell
        /// apart a clearing invoice kept on account (debit) from one paid in cash.
        /// </summary>
        public static string Vchr_is_trans { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المستند مرحلة", En = "Voucher is transfered" }, "Vchr_is_trans"); } }
        public static string Clr_Inv_Is_Debit { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة التخليص ذمم", En = "Clr inv is deibt" }, "Clr_Inv_Is_Debit"); } }
        public static string Clr_Inv_Is_Cach { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة التخليص نقدية", En = "Clr inv is cach" }, "Clr_Inv_Is_Cach"); } }
        /// <summary>
        /// Refuses deletion while expenses exist on the invoice.
        /// </summary>
        public static string CanNotDellExpFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن الحذف لوجود مصاريف على الفاتورة", En = "Can not delete ,expensens found" }, "CanNotDellExpFound"); } }
        /// <summary>
        /// The Arabic text says printing is impossible because the voucher is incomplete. The
        /// English text only says the voucher is incomplete.
        /// </summary>
        public static string UncompletedVchr { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن الطباعة المستند غير مكتمل", En = "Uncompleted voucher" }, "UncompletedVchr"); } }
        /// <summary>
        /// Store and From store are short labels for a store choice and for the source store.
        /// </summary>
        public static string Store { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المسنودع", En = "Store" }, "Store"); } }
        public static string FromStore { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "من مسنودع", En = "From store" }, "FromStore"); } }
        /// <summary>
        /// The key ends in Exce, but both texts simply mean analysis or analytical.
        /// </summary>
        public static string AnalysisExce { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تحليلي", En = "Analysis" }, "AnalysisExce"); } }
        /// <summary>
        /// The Arabic text refuses a change to a queue turn that is already complete.
        /// </summary>
        public static string CompleteQuStatus { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكنك تغير الدور المكتمل", En = "ddddd" }, "CompleteQuStatus"); } }
        /// <summary>
        /// This entry and the following ones report sync steps: upload done, download done, a
        /// reconnect needed before syncing, and data maintenance finished or in progress.
        /// </summary>
        public static string UploadProcessCompletedSuccessfully { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت عملية رفع البيانات بنجاح", En = "Upload Process Completed Successfully" }, "UploadProcessCompletedSuccessfully"); } }
        public static string DownloadProcessCompletedSuccessfully { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت عملية جلب البيانات بنجاح", En = "Download Process Completed Successfully" }, "DownloadProcessCompletedSuccessfully"); } }
        public static string PleaseReconnectBeforeAsyncProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى الاتصال قبل عمل المزامنة", En = "Please Reconnect Before Sync Process" }, "PleaseReconnectBeforeAsyncProcess"); } }
        public static string MaintenanceProcessCompletedSuccessfully { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت عملية صيانة البيانات بنجاح", En = "Maintenance Process Completed Successfully" }, "MaintenanceProcessCompletedSuccessfully"); } }
        public static string MaintenanceDataInProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جاري عملية صيانة البيانات", En = "Maintenance Data In Process" }, "MaintenanceDataInProcess"); } }
        /// <summary>
        /// The prompt for the amount when the cash is opened. The next entry is its closing
        /// counterpart.
        /// </summary>
        public static string PleaseEnterOpenCashAmount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى ادخال مبلغ فتح الكاش", En = "Please enter open cash amount" }, "PleaseEnterOpenCashAmount"); } }
        public static string PleaseEnterCloseCashAmount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى ادخال مبلغ اغلاق الكاش", En = "Please enter close cash amount" }, "PleaseEnterCloseCashAmount"); } }
        /// <summary>
        /// The Arabic text has a space at both ends, so the returned text can be concatenated
        /// between other words without adding separators.
        /// </summary>
        public static string OutreachAllowedPeriod { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " تعدا فترة السماح ", En = "ddddd" }, "OutreachAllowedPeriod"); } }
        /// <summary>
        /// Only the Arabic text is padded with spaces. A concatenated sentence will therefore be
        /// spaced differently in the two languages.
        /// </summary>
        public static string Amount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " المبلغ ", En = "Amount" }, "Amount"); } }
        /// <summary>
        /// Kilo and Ton are weight unit labels.
        /// </summary>
        public static string Kilo { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "كيلو", En = "Kilo" }, "Kilo"); } }
        public static string Ton { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "طن", En = "Ton" }, "Ton"); } }
        /// <summary>
        /// A yes/no question asked before printing.
        /// </summary>
        public static string PrintIvn { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل ترغب بالطباعة", En = "Do you want to print?" }, "PrintIvn"); } }
        /// <summary>
        /// Refuses to cancel an invoice that still has rows. The next entry tells the user to
        /// remove all of the invoice's items first.
        /// </summary>
        public static string DoNotCancelWithRows { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن الالغاء مع وجود اسطر في الفاتورة", En = "Can not cancel with invoice have rows" }, "DoNotCancelWithRows"); } }
        public static string MustRemoveAllInvoiceItem { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب حذف مواد الفاتورة", En = "Please remove all invoice item" }, "MustRemoveAllInvoiceItem"); } }
        /// <summary>
        /// Expresses the rule that no two active salesmen may share the same numbering symbol.
        /// </summary>
        public static string MultiActiveSalesManHaveSameSymbol { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اكثر من مندوب فعال لديه نفس الرمز للترقيم", En = "Multi active salesman have same numbering symbol" }, "MultiActiveSalesManHaveSameSymbol"); } }
        /// <summary>
        /// A yes/no question with spaces at both ends of the Arabic text. It asks whether data
        /// should be downloaded now.
        /// </summary>
        public static string DataShouldBeDownloadedWouldYouLikeToDownload { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " يجب جلب البيانات، هل ترغب بذلك؟ ", En = "Data should be downloaded, would you like to download?" }, "DataShouldBeDownloadedWouldYouLikeToDownload"); } }
        /// <summary>
        /// The Arabic text names manufacturing formulas, which the English text calls
        /// ItemCollections. Deletion is refused while they exist.
        /// </summary>
        public static string CanNotDeletedForExistenceItemCollections { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكنك الحذف لوجود معادلات تصنيع", En = "Can not be deleted for the existence of its ItemCollections" }, "CanNotDeletedForExistenceItemCollections"); } }
        /// <summary>
        /// Refuses to delete the last saved item and points the user to the table options instead.
        /// </summary>
        public static string CannotDeleteLastSavedItemTryToRemoveFromTableOption { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن حذف آخر مادة مخزنة، جرّب الحذف من خيارات الطاولة", En = "Cannot delete last saved item, try to remove from table option" }, "CannotDeleteLastSavedItemTryToRemoveFromTableOption"); } }
        /// <summary>
        /// Refuses to print an additional item. The next entry covers the narrower case of an
        /// additional item whose main item was deleted.
        /// </summary>
        public static string CannotPrintAdditionalItem { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن طباعة المادة الإضافية", En = "Cannot print additional item" }, "CannotPrintAdditionalItem"); } }
        public static string CannotPrintAdditionalItemThatBelongsToDeletedMainItem { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن طباعة المادة الإضافية التابعة لمادة رئيسية محذوفة", En = "Cannot print additional item that belongs to deleted main item" }, "CannotPrintAdditionalItemThatBelongsToDeletedMainItem"); } }
        /// <summary>
        /// Reports invoices that have no payment method chosen. The next entry warns that the
        /// invoice page will reload.
        /// </summary>
        public static string SomeInvoicesPaymentMethodHasNotBeenSelected { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لم يتم تحديد طريقة دفع بعض الفواتير", En = "some invoices' payment method has not been selected" }, "SomeInvoicesPaymentMethodHasNotBeenSelected"); } }
        public static string InvoicePageWillReload { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيعاد تحميل شاشة الفاتورة", En = "Invoice page will reload" }, "InvoicePageWillReload"); } }
        /// <summary>
        /// Carries three format slots, {0}, {1} and {2}, in both languages. Filled through
        /// string.Format, it needs three arguments, for example ("Tea", 5, "A") giving "Printer
        /// number for item  Tea  of number 5 is A...". Fewer arguments throw a FormatException.
        /// </summary>
        public static string ItemPrinterNumberValueIsNotANumber { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم الطابعة للمادة {0} رقم {1} هي {2} وهية ليسة عددية", En = "Printer number for item  {0}  of number {1} is {2} and ites not numerical" }, "ItemPrinterNumberValueIsNotANumber"); } }
        /// <summary>
        /// Carries one format slot, {0}, so string.Format needs one argument. That argument goes
        /// after the request to tell the developer about the message.
        /// </summary>
        public static string PleaseCallTheDeveloperForThisMessage { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اعلام المبرمج عن هذه الرسالة لضرورة {0}", En = "Please tell the developer about this message for importance {0}" }, "PleaseCallTheDeveloperForThisMessage"); } }
        /// <summary>
        /// Asks the user to reconnect so the needed permissions can be granted.
        /// </summary>
        public static string ReconnectToGiveYouPermissionNeeded { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اعادة الانصال لمنحك الصلاحيات اللازمة", En = "Reconnect to give you permission needed" }, "ReconnectToGiveYouPermissionNeeded"); } }
        /// <summary>
        /// This entry and the next refuse payment to a bill that was transferred and mark an action
        /// as inactive on such a bill.
        /// </summary>
        public static string CantAddPaymentToTransedBill { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن الصرف لفاتورة مرحلة", En = "Can't add payment to transed bill" }, "CantAddPaymentToTransedBill"); } }
        public static string NotActiveInTransedBill { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا تعمل في الفاتورة مرحلة", En = "Not active in transed bill" }, "NotActiveInTransedBill"); } }
        /// <summary>
        /// The English text refuses partitioning of a debt invoice.
        /// </summary>
        public static string InvWithAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "ddddd", En = "Can't partition debt invoice" }, "InvWithAcc"); } }
        /// <summary>
        /// States that the account does not belong to the salesman. The next entry requires a
        /// multiple account to be selected before the option can be used.
        /// </summary>
        public static string This_Account_Not_Belong_To_The_Sales_Man { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هذا الحساب ليس لمندوب المبيعات", En = "This Account Not Belong To The Sales Man" }, "This_Account_Not_Belong_To_The_Sales_Man"); } }
        public static string MultipleMustSelected { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار حساب متعدد لاستخدام هذا الخيار", En = "Multiple must be selected to use this option" }, "MultipleMustSelected"); } }
        /// <summary>
        /// A confirmation that deleting will also remove the distribution. The next entry refuses
        /// editing until the distribution is deleted.
        /// </summary>
        public static string DistributionWillBeDeletedSureDel { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم حذف التوزيع، هل انت متاكد من الحذف؟", En = "Distribution will be deleted, are you sure delete" }, "DistributionWillBeDeletedSureDel"); } }
        public static string CantEditHaveDistribution { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تعديله، يجب حذف التوزريع اولا", En = "Cant edit, because have distribution" }, "CantEditHaveDistribution"); } }
        /// <summary>
        /// Reports a wrongly entered month.
        /// </summary>
        public static string ErrorEnteringMonth { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في ادخال الشهر", En = "Error in entering the month" }, "ErrorEnteringMonth"); } }
      /// <summary>
      /// The Arabic text reports chosen columns that lack a width, a font size or a name. The next
      /// entry requires a font size greater than zero.
      /// </summary>
      public static string Some_Columns_Width_Font_Or_Name_Equal_Zero { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بعض الحقول المختارة ليس لها عرض أو حجم خط او اسم", En = "dddddd" }, "Some_Columns_Width_Font_Or_Name_Equal_Zero"); } }
      public static string Font_Size_Must_Be_Greater_Than_Zero { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حجم الخط يجب ان يكون اكبر من صفر", En = "Font Size Must Be Greater Than Zero" }, "Font_Size_Must_Be_Greater_Than_Zero"); } }
      /// <summary>
      /// The no-movements message for a month. The next entry is a general permission refusal.
      /// </summary>
      public static string NoMovementForThisMonth { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد حركات لهذا الشهر", En = "No Movements For This Month" }, "NoMovementForThisMonth"); } }
      public static string DoNotHavePermission { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد صلاحية", En = "Do not have permission" }, "DoNotHavePermission"); } }
      /// <summary>
      /// The Arabic text starts with a space. It reports a donor name that was not found.
      /// </summary>
      public static string Donor_Not_Found { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " اسم المحسن غير موجود", En = "Donor Not Found" }, "Donor_Not_Found"); } }
      /// <summary>
      /// The account checks that follow reject: the same account as the one being edited, a zero or
      /// empty account, an account that already exists, an account whose linked account is unsaved,
      /// and an account that is not a sub-account. Several of the Arabic texts start with spaces.
      /// </summary>
      public static string The_Account_Is_The_Current { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " الحساب  المدخل هو نفس الحساب المعدل", En = "The Account Is The Current" }, "The_Account_Is_The_Current"); } }
      public static string The_Account_Must_Be_Not_Zero { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " الحساب  يجب الا يكون صفرا او فراغا ", En = "The Account Must Be Not Zero" }, "The_Account_Must_Be_Not_Zero"); } }
      public static string The_Account_Already_Exit { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " الحساب  موجود سابقا", En = "The Account Already Exit" }, "The_Account_Already_Exit"); } }
      public static string The_Account_Must_Be_Saved { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ان يكون الحساب المرتبط مخزن", En = "The Account Connected Must Be Saved First" }, "The_Account_Must_Be_Saved"); } }
      public static string The_Account_Must_Be_Sub { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الحساب يجب ان يكون فرعي", En = "The Account Must Be Sub" }, "The_Account_Must_Be_Sub"); } }
      /// <summary>
      /// A short instruction to save first.
      /// </summary>
      public static string Save_First { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حفظ اولا", En = "Save First" }, "Save_First"); } }
      /// <summary>
      /// Rejects an employee who already exists. The next entry is a general save error.
      /// </summary>
      public static string The_Emp_Already_Exist { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الموظف موجود سابقا", En = "The Emp Already Exist" }, "The_Emp_Already_Exist"); } }
      public static string Error_In_Saving { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في التخزين", En = "Error In Saving" }, "Error_In_Saving"); } }
      /// <summary>
      /// The Arabic text reports duplicates and asks the user to merge them first.
      /// </summary>
      public static string There_Are_Duplicate_Use_Merge_First { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يوجد تكرار استخدم الدمج للمكرر اولا", En = "dddddd" }, "There_Are_Duplicate_Use_Merge_First"); } }
      /// <summary>
      /// The Arabic text spans two lines split by \n. Yes means using the single chosen unit, and
      /// No means using the unit from each item's card. The key encodes the same Yes/No mapping.
      /// </summary>
      public static string YesEqualMergeAccordingToUnity_NoEqualAccordingToStockUnit { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "نعم=استخدام الوحدة الواحدة اختار\n لا= استخدام وحدة حسب كرت المادة", En = "dddddd" }, "YesEqualMergeAccordingToUnity_NoEqualAccordingToStockUnit"); } }
      /// <summary>
      /// The Arabic text states the month is closed. The next two entries cover an Excel load error
      /// and a notice that the Excel data will be saved.
      /// </summary>
      public static string Month_Is_Closed { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الشهر مغلق", En = "dddddd" }, "Month_Is_Closed"); } }
      public static string Error_In_Save_WorkingDays_From_Excel { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في تحميل ملف اكسل", En = "dddddd" }, "Error_In_Save_WorkingDays_From_Excel"); } }
      public static string Excel_File_Will_Be_Save { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم حفظ معلومات اكسل ", En = "dddddd" }, "Excel_File_Will_Be_Save"); } }
      /// <summary>
      /// These four texts cover range input. A first number larger than the second, a from-date
      /// later than the to-date, and an empty bound on either side are each reported.
      /// </summary>
      public static string NUM1_GREATER_THAN_NUM2 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الرقم الاول اكبر من الثاني", En = "dddddd" }, "NUM1_GREATER_THAN_NUM2"); } }
      public static string DATE_FROM_GREATER_THAN_DATE { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التاريخ الاول اكبر من التاريخ الثاني", En = "dddddd" }, "DATE_FROM_GREATER_THAN_DATE"); } }
      public static string NUM1_OR_NUM2_IS_EMPTY { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "من رقم او الى رقم فارغ", En = "dddddd" }, "NUM1_OR_NUM2_IS_EMPTY"); } }
      public static string DATE_FROM_OR_DATE_TO_IS_EMPTY { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "من تاريخ او الى تاريخ فارغ", En = "dddddd" }, "DATE_FROM_OR_DATE_TO_IS_EMPTY"); } }
      /// <summary>
      /// The Arabic text is a caption for reading salary item amounts from Excel. The next entry
      /// confirms updating those item amounts for the employees from the given date onward.
      /// </summary>
      public static string ReadSalaryAmountFromExcel { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "قراءة مبلغ بندة الراتب من اكسل", En = "dddddd" }, "ReadSalaryAmountFromExcel"); } }
      public static string SalaryAmountForTheCodeAndDateWillBeUpdateAreYouSureQues { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم تعديل قيم البندة للموظفين ومن التاريخ المدرج,هل انت متأكد؟", En = "dddddd" }, "SalaryAmountForTheCodeAndDateWillBeUpdateAreYouSureQues"); } }
      /// <summary>
      /// The key says not equal to zero, while the Arabic text says the quantity to buy has to be
      /// greater than zero.
      /// </summary>
      public static string BuyingQuantityNotEqualZero { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الكمية المراد شرائها اكبر من صفر", En = "dddddd" }, "BuyingQuantityNotEqualZero"); } }
      /// <summary>
      /// The Arabic text, the English text and the key are all the same string.
      /// </summary>
      public static string VchrdIdReceipt { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "VchrdIdReceipt", En = "VchrdIdReceipt" }, "VchrdIdReceipt"); } }
      /// <summary>
      /// Refuses editing after the requested quantity has changed.
      /// </summary>
      public static string RequestQuantityHasChang { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن التعديل بعد تغير الكمية المطلوبة", En = "Can not edit  after request quantity has chang" }, "RequestQuantityHasChang"); } }
      /// <summary>
      /// States that a cash customer's phone number has to have exactly 10 digits.
      /// </summary>
      public static string CashCustomersPhoneNumberNotEqual10 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم الهاتف لا يساوي 10 خانات ", En = "CAsh customers phone number not equal 10 digit" }, "CashCustomersPhoneNumberNotEqual10"); } }
      /// <summary>
      /// Reports that no receipt voucher exists for the number entered. The next entry is the same
      /// report for invoices.
      /// </summary>
      public static string NoVoucherForThisNum { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد قبض بهذا الرقم", En = "No voucher for this num" }, "NoVoucherForThisNum"); } }
      public static string NoInvoiceForThisNum { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد فاتورة بهذا الرقم", En = "No invoice for this num" }, "NoInvoiceForThisNum"); } }
      /// <summary>
      /// Reports an empty purchase invoice date.
      /// </summary>
      public static string EmptyPayInvDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ فاتورة الشراء فارغ", En = "Empty pay inv date" }, "EmptyPayInvDate"); } }
      /// <summary>
      /// Labels for department and store choices, as totals or in detail. The two detailed labels
      /// carry a leading space in Arabic.
      /// </summary>
      public static string AllDepartments { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جميع الاقسام", En = "All Departments" }, "AllDepartments"); } }
      public static string Departments { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الاقسام", En = "Departments" }, "Departments"); } }
      public static string AllStores { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جميع المستودعات", En = "All Stores" }, "AllStores"); } }
      public static string AllStoresDetailes { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " جميع المستودعات تفصيلي", En = "All Stores Detailes" }, "AllStoresDetailes"); } }
      public static string AllDepartmentsDetailes { get { return TransStruct.SelectTrans(new TransStruct() { Ar = " جميع الاقسام تفصيلي", En = "All departments Detailes" }, "AllDepartmentsDetailes"); } }
      public static string AllStoresTotal { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جميع المستودعات اجمالي", En = "All Stores Total" }, "AllStoresTotal"); } }
        #endregion
    }


}
