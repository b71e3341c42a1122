
/*
 * Gathers the program's user-facing texts (confirmation questions, validation errors, report
 * titles and captions for buttons, check boxes and pages) into static read-only properties of the
 * partial RENVAREXMessages class. Each property pairs an Arabic and an English wording in a
 * TransStruct. It returns whatever TransStruct.SelectTrans gives back for that pair and a key, and
 * in every entry the key string is spelled exactly like the property name. The properties share no
 * state, so they can be read in any order and from any form. A few texts carry a {0} slot that the
 * caller fills, and the one method at the end builds a longer message from another property.
 */
namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        /// <summary>
        /// Every property in this class follows one pattern: the getter builds a new TransStruct
        /// holding both wordings and passes it with a key string to TransStruct.SelectTrans, which
        /// returns the text to show. Nothing is cached here, so each read builds the pair again and
        /// lets SelectTrans choose afresh.
        /// </summary>
        public static string ChangTchr { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل ترغب بحذف جدول حساب المعلم السابق وجلب الخاص بهذا المعلم؟", En = "dddddd" }, "ChangTchr"); } }
        /// <summary>
        /// Like ChangTchr, this is worded as a question. The Arabic asks whether to clear the
        /// previous level's teacher-account, percentage-split and payment-due tables and load the
        /// ones for the newly chosen level. It fits a confirm dialog, where the answer decides
        /// whether those tables are replaced.
        /// </summary>
        public static string ChangCourses { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل ترغب بحذف جدولا حساب المعلم وتوزيع النسب ومواعيد استحقاق الدفع الخاص بالمستوى السابق وجلب الخاص بهذا المستوى؟", En = "dddddd" }, "ChangCourses"); } }
        /// <summary>
        /// The Arabic says the accounts that the discount applies to must be chosen. It names no
        /// screen, so any form with that check can show the same property.
        /// </summary>
        public static string EmptyAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب تحديد الحسابات المعنية بالخصم", En = "dddddd" }, "EmptyAcc"); } }
        /// <summary>
        /// The required total of 100 is written as a literal inside the Arabic text. A check that
        /// tests a different total would show the wrong figure until this wording is changed to
        /// match it.
        /// </summary>
        public static string Not100 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يفترض بمجموع النسب أن يكون 100", En = "dddddd" }, "Not100"); } }
        /// <summary>
        /// The Arabic asks the user to add the sibling-discount details before fetching. It belongs
        /// to a check made before the fetch step runs, not after it.
        /// </summary>
        public static string EmptyBrthrCensus { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الرجاء اضافة تفاصيل خصم الاخوة قبل الجلب", En = "dddddd" }, "EmptyBrthrCensus"); } }
        /// <summary>
        /// Carries the rule that a sibling may appear only once for the same programme. A grid that
        /// lists the same sibling twice for one programme is reported with this text.
        /// </summary>
        public static string MultipleBrthrForSameCrs { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تكرار الاخ لنفس البرنامج", En = "dddddd" }, "MultipleBrthrForSameCrs"); } }
        /// <summary>
        /// Reports that there is no student whose data can be edited. It fits an edit action
        /// started with nothing loaded.
        /// </summary>
        public static string EmptyStd { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد طالب لتعديل بياناته", En = "dddddd" }, "EmptyStd"); } }
        /// <summary>
        /// This entry and EmptyStdPrint below are a pair that differ only in teacher versus
        /// student. Each asks for a selection before printing, so the caller picks the one that
        /// matches the missing choice.
        /// </summary>
        public static string EmptyTchrPrint { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اختيار معلم قبل الطباعة", En = "dddddd" }, "EmptyTchrPrint"); } }
        public static string EmptyStdPrint { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اختيار طالب قبل الطباعة", En = "dddddd" }, "EmptyStdPrint"); } }
        /// <summary>
        /// The Arabic asks for an account to be chosen before the operation can finish. It stops
        /// the operation rather than warning and going on.
        /// </summary>
        public static string EmptyStdAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار حساب قبل اكمال العملية", En = "dddddd" }, "EmptyStdAcc"); } }
        /// <summary>
        /// Encodes the rule that two lectures cannot share the same day and time. The user is told
        /// to pick another time slot.
        /// </summary>
        public static string MultipleDayAndTime { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار وقت اخر لوجود محاضرة في نفس اليوم والوقت", En = "dddddd" }, "MultipleDayAndTime"); } }
        public static string OldDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التاريخ المختار قديم", En = "dddddd" }, "OldDate"); } }
        /// <summary>
        /// A question. The Arabic asks whether to empty the lesson-schedule table so that it can be
        /// filled for the new date, so clearing depends on the user's answer.
        /// </summary>
        public static string DischargeDGLsn { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل ترغب بتفريغ جدول مواعيد الحصص حتى تملأ الخاص بالتاريخ الجديد؟", En = "dddddd" }, "DischargeDGLsn"); } }
        /// <summary>
        /// Carries the rule that attendance cannot be recorded for a date later than today. Today's
        /// date itself is allowed by this wording.
        /// </summary>
        public static string DateBiggerThanToday { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تسجيل حضور لتاريخ أكبر من تاريخ اليوم", En = "dddddd" }, "DateBiggerThanToday"); } }
        /// <summary>
        /// Once attendance has been recorded for a day, this text says it cannot be modified. The
        /// lock is stated as final, with no way out given to the user.
        /// </summary>
        public static string HaveClsPresence { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تم تسجيل حضور لهذا اليوم؛ لا يمكن تعديله", En = "dddddd" }, "HaveClsPresence"); } }
        /// <summary>
        /// The Arabic explains that the level has no previous level. It tells the user to set one
        /// on the programme definition screen before fetching from a previous level, so the fix
        /// lies on another screen.
        /// </summary>
        public static string EmptyPrvCrs { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد مستوى سابق لهذا المستوى، لجلب من مستوى سابق يرجى التعديل على المستوى من شاشة تعريف البرنامج", En = "dddddd" }, "EmptyPrvCrs"); } }
        /// <summary>
        /// A withdrawn student cannot have attendance recorded. The text states the withdrawal as
        /// the reason.
        /// </summary>
        public static string RtrtngStd { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هذا الطالب منسحب ولا يمكن تسجيل الحظور له", En = "dddddd" }, "RtrtngStd"); } }
        /// <summary>
        /// Encodes the rule that a discount may not be higher than the amount required. A discount
        /// of 60 against a required 50 would trigger it, while 50 against 50 would not.
        /// </summary>
        public static string MoreThanInstValue { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن للخصم أن يكون أعلى قيمة من قيمة المطلوب", En = "dddddd" }, "MoreThanInstValue"); } }
        /// <summary>
        /// Past attendance is blocked while the student has an instalment for this level. The
        /// Arabic tells the user to press yes to open the instalments screen and delete those
        /// instalments, so it must be shown in a yes/no dialog whose yes opens that screen.
        /// </summary>
        public static string HaveInstD { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تسجيل حظور سابق لوجود قسط على الطالب، إن رغب بتعديل الحظور يرجى حذف الاقساط المطلوبه منه لهذا المستوى بالضغط نعم لفتح شاشة الاقساط", En = "dddddd" }, "HaveInstD"); } }
        /// <summary>
        /// Asks the user to choose whether teacher pay is counted per student or per attendance
        /// day. It is shown while neither option is set.
        /// </summary>
        public static string TchrFeesType { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اختيار طريقة الدفع إن كانت على مستوى الطالب أو أيام الحضور", En = "dddddd" }, "TchrFeesType"); } }

        /// <summary>
        /// From here on, entries use the object initialiser without parentheses, "new TransStruct {
        /// ... }". This is equivalent to the "new TransStruct() { ... }" form above.
        /// </summary>
        public static string EmptySalesman { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مندوب", En = "Empty salesman" }, "EmptySalesman"); } }
        /// <summary>
        /// The Arabic asks for a cost centre to be chosen. The key and property stay EmptyBrnch
        /// whichever wording is shown.
        /// </summary>
        public static string EmptyBrnch { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مركز كلفة", En = "Empty Branch" }, "EmptyBrnch"); } }

        /// <summary>
        /// The entries below are grouped loosely by screen, not by type. Blank lines only separate
        /// those groups and carry no meaning for lookup.
        /// </summary>
        public static string DgEmpty { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التخزين بجدول فارغ", En = "dddddd" }, "DgEmpty"); } }
        /// <summary>
        /// Separate from DgEmpty above. That entry covers a table with no rows, while this one
        /// covers a table whose rows include one with no account. Saving is refused in both cases.
        /// </summary>
        public static string DgEmptyAcc { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التخزين بوجود حساب فارغ داخل الجدول", En = "Can not save with empty account in table" }, "DgEmptyAcc"); } }
        /// <summary>
        /// The table must be emptied before editing. The user clears rows first, and only then can
        /// editing start.
        /// </summary>
        public static string RndDgNotEmpty { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى تفريغ الجدول قبل التعديل", En = "Please empty the table before editing" }, "RndDgNotEmpty"); } }
        /// <summary>
        /// The Arabic asks the user to delete the invoiced tickets that belong to this trip. It
        /// reports a block that stays until those tickets are gone.
        /// </summary>
        public static string HaveSavedTic { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى حذف التذاكر المفوترة الخاصة بهذه الرحلة", En = "dddddd" }, "HaveSavedTic"); } }
        /// <summary>
        /// One message covers all three missing choices: salesman, day and date. The caller need
        /// not say which one is empty.
        /// </summary>
        public static string SalesManOrDaysOrDateNotSelected { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار كل من المندوب واليوم والتاريخ", En = "Please choose salesman, date and day" }, "SalesManOrDaysOrDateNotSelected"); } }
        /// <summary>
        /// A question in both wordings. Creating a new record is refused because one already
        /// exists, and a yes answer means loading the existing one instead.
        /// </summary>
        public static string ThereIsAlreadyData { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكنك انشاء واحد جديد لانها بالفعل متوفرة، هل ترغب بجلب القديم؟", En = "There are already data for this, want get old one?" }, "ThereIsAlreadyData"); } }
        /// <summary>
        /// Both wordings ask for the ticket count as an integer. A value such as 2.5 or an empty
        /// field would fail that rule.
        /// </summary>
        public static string EmptyTicketNum { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى تعبئة عدد التذاكر بعدد صحيح", En = "Ticket num should be integer" }, "EmptyTicketNum"); } }
        public static string EnterNum { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى ادخال عدد", En = "Enter num" }, "EnterNum"); } }
        
        /// <summary>
        /// The Arabic says the record must be saved before the details can be opened. The details
        /// step follows a save and is not a way around it.
        /// </summary>
        public static string EmptyPosBtnId { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجدر بك الحفظ قبل الولوج إلى التفاصيل", En = "dddddd" }, "EmptyPosBtnId"); } }
        /// <summary>
        /// A warehouse that has an order limit cannot be copied into until that limit is emptied.
        /// The copy stops, and the target warehouse is left as it was.
        /// </summary>
        public static string HaveOrderLimit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يمتلك المستودع حد طلب ولا يمكن النسخ اليه قبل تفريغه", En = "dddddd" }, "HaveOrderLimit"); } }
        /// <summary>
        /// This entry and DuplicateStor below report duplicates: an extra item, and a warehouse,
        /// each of which may appear only once.
        /// </summary>
        public static string DuplicateItm { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار المادة الاضافية", En = "dddddd" }, "DuplicateItm"); } }
        public static string DuplicateStor { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار المستودع", En = "dddddd" }, "DuplicateStor"); } }
        /// <summary>
        /// A question warning that all edits will be cancelled. It asks for agreement before the
        /// changes are thrown away.
        /// </summary>
        public static string DeleteEdit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "سيتم الغاء كل التعديلات، هل انت موافق؟", En = "dddddd" }, "DeleteEdit"); } }

        /// <summary>
        /// This line and RepSaleReservation below are report titles, not messages: item contracts
        /// and sales reservations.
        /// </summary>
        public static string ItemContract { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تقرير عقود المواد", En = "dddddd" }, "ItemContract"); } }
        public static string RepSaleReservation { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تقرير حجوزات المبيعات", En = "Sale reservation reports" }, "RepSaleReservation"); } }

        /// <summary>
        /// A unit that is used in offers cannot be deleted. The Arabic names the offers as the
        /// reason.
        /// </summary>
        public static string UseUnitInOffer { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكنك حذف وحدة مستخدمة بالعروض", En = "This unit is in use in offers" }, "UseUnitInOffer"); } }

        /// <summary>
        /// This entry and LgsInvIsCach below form a pair. They say whether the services invoice is
        /// on account or paid in cash, and the two keys differ only in their last word.
        /// </summary>
        public static string LgsInvIsDebit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "فاتورة الخدمات ذمم", En = "logistics inv is deibt" }, "LgsInvIsDebit"); } }
        public static string LgsInvIsCach{ get { return TransStruct.SelectTrans(new TransStruct { Ar = "فاتورة الخدمات نقدية", En = "logistics inv is cach" }, "LgsInvIsCach"); } }

        /// <summary>
        /// This line and the two below ask in turn for a store reference, a sub-store for the item
        /// and a damaged-goods reference. Each has its own key, so the missing field can be named
        /// exactly.
        /// </summary>
        public static string MustSelectStorRef { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مرجع", En = "Must select store reference" }, "MustSelectStorRef"); } }
        public static string MustSelectStorSubRefForItm { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مستودع فرعي للمادة", En = "Must select sub store for item" }, "MustSelectStorSubRefForItm"); } }
        public static string MustSelectStorRefDamage { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مرجع تالف", En = "Must select damage store reference" }, "MustSelectStorRefDamage"); } }

        /// <summary>
        /// MustSelectStor and MustSelectStorDamage mirror the reference pair above for the store
        /// itself: an ordinary store and a damaged-goods store.
        /// </summary>
        public static string MustSelectStor { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مستودع", En = "Must select store" }, "MustSelectStor"); } }
        public static string MustSelectStorDamage { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار مستودع تالف", En = "Must select damage store" }, "MustSelectStorDamage"); } }

        /// <summary>
        /// This entry and QuantityIsZero below report a zero package and a zero quantity on a
        /// single entry. The row-wide checks use ThereIsPackageZeroSomeRow and
        /// ThereIsQuantityBonusZeroSomeRow instead.
        /// </summary>
        public static string PackageIsZero { get { return TransStruct.SelectTrans(new TransStruct { Ar = "التعبئة صفر", En = "Package is zero" }, "PackageIsZero"); } }
        public static string QuantityIsZero { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الكمية صفر", En = "Quantity is zero" }, "QuantityIsZero"); } }

        /// <summary>
        /// Reports a zero value. It stands apart from ValueNotAllowed below, which covers a
        /// non-zero value that is still rejected.
        /// </summary>
        public static string ValueIsZero { get { return TransStruct.SelectTrans(new TransStruct { Ar = "القيمة صفر", En = "Value is zero" }, "ValueIsZero"); } }

        public static string ValueNotAllowed { get { return TransStruct.SelectTrans(new TransStruct { Ar = "القيمة غير مسموحة", En = "Value not allowed" }, "ValueNotAllowed"); } }

        /// <summary>
        /// The wording names only the '&amp;' character. Any check that shows this message and
        /// tests other characters should have this text widened to match.
        /// </summary>
        public static string TheFileNameContainSecialCharactersPleaseRemove { get { return TransStruct.SelectTrans(new TransStruct { Ar = "إسم الملف يحتوي رموز خاصة '&' يرجى حذفها", En = "The file name contain '&' characters please remove it" }, "TheFileNameContainSecialCharactersPleaseRemove"); } }

        /// <summary>
        /// This text holds a {0} placeholder, so callers must pass it through string.Format with
        /// the voyage number. Showing it unformatted leaves a literal "{0}" in the prompt. Both
        /// wordings hold the same placeholder, so the argument is the same whichever language is
        /// chosen.
        /// </summary>
        public static string DelSafmarineBillSure { get { return TransStruct.SelectTrans(new TransStruct { Ar = "The Safmarine Voyage No {0} Will be Delete If It Found You Want Continue ?", En = "The Safmarine Voyage No {0} Will be Delete If It Found You Want Continue ?" }, "DelSafmarineBillSure"); } }
        /// <summary>
        /// This uses the same {0} voyage-number placeholder as the entry above it and must be
        /// formatted by the caller in the same way.
        /// </summary>
        public static string DelMaerskBillSure { get { return TransStruct.SelectTrans(new TransStruct { Ar = "The Maersk Voyage No {0} Will be Delete If It Found You Want Continue ?", En = "The Maersk Voyage No {0} Will be Delete If It Found You Want Continue ?" }, "DelMaerskBillSure"); } }
        /// <summary>
        /// Both slots hold the same English sentence, so the message does not change with the
        /// language.
        /// </summary>
        public static string ControlNoExest { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Control No. is found in this voyage you must change it...", En = "Control No. is found in this voyage you must change it..." }, "ControlNoExest"); } }
        
        /// <summary>
        /// Both wordings are the same English text, so this caption reads the same in either
        /// language.
        /// </summary>
        public static string pgContainersType { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Containers type", En = "Containers type" }, "pgContainersType"); } }
        /// <summary>
        /// The wait period is written into both wordings as a fixed number. Change the Arabic and
        /// English texts together if that period ever changes.
        /// </summary>
        public static string IsBusy { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هناك شخص يعدل هذا يرجى المحاولة بعد 10 دقائق", En = "There is some one editing this.Try after 10 menute" }, "IsBusy"); } }
        /// <summary>
        /// Export stops when there are no bills to export. The user gets this text instead of an
        /// empty export.
        /// </summary>
        public static string NoBillsToExport { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بوالص لتخريجها", En = "No bills to export" }, "NoBillsToExport"); } }
        /// <summary>
        /// Reports that some bills carry zero quantities. It is worded for a batch of bills, so it
        /// does not say which ones.
        /// </summary>
        public static string ThereIsSomeBillsQuantityZero { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هنالك بوالص تحتوي على كميات صفرية", En = "There is some bills have zero Quantity" }, "ThereIsSomeBillsQuantityZero"); } }
        /// <summary>
        /// Asks the user to upload the file to the server again. The step before it has to be
        /// repeated.
        /// </summary>
        public static string ReloadFileToServerAgain { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى إعادة تحميل الملف لجهاز الخادم مرة اخرى", En = "Please reload the file to server again." }, "ReloadFileToServerAgain"); } }

        /// <summary>
        /// Row-level counterpart of QuantityIsZero. The Arabic says some row has a zero quantity
        /// without naming which row.
        /// </summary>
        public static string ThereIsQuantityBonusZeroSomeRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هنالك كمية صفر لاحد الاسطر", En = "There is quantity in some row" }, "ThereIsQuantityBonusZeroSomeRow"); } }
        /// <summary>
        /// Row-level counterpart of PackageIsZero. Like the entry above, it does not say which row
        /// is at fault.
        /// </summary>
        public static string ThereIsPackageZeroSomeRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هنالك التعبئة صفر لاحد الاسطر", En = "There is package in some row" }, "ThereIsPackageZeroSomeRow"); } }


        /// <summary>
        /// This line and the two captions below are field labels: goods arrival date, clearance
        /// company and final location.
        /// </summary>
        public static string ArriveGoodsDate { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تاريخ وصول بضاعة", En = "Arrive goods date" }, "ArriveGoodsDate"); } }
        public static string pgDecCompany { get { return TransStruct.SelectTrans(new TransStruct { Ar = "شركة التخليص", En = "Decleare company" }, "pgDecCompany"); } }
        public static string pgFinalDestination { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الموقع النهائي", En = "Final destination" }, "pgFinalDestination"); } }
        /// <summary>
        /// The entries from pgPlace through pgVesselAgent carry English text in both the Arabic and
        /// the English slot.
        /// </summary>
        public static string pgPlace { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Place", En = "Place" }, "pgPlace"); } }
        public static string pgPorts { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Ports", En = "Ports" }, "pgPorts"); } }
        public static string pgUnits { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Units", En = "Units" }, "pgUnits"); } }
        public static string pgVesselAgent { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Vessel agent", En = "Vessel agent" }, "pgVesselAgent"); } }
        /// <summary>
        /// A question asking whether to renumber the table's serials. The renumbering waits for the
        /// user's answer.
        /// </summary>
        public static string DoYouLikeToReSerialTable { get { return TransStruct.SelectTrans(new TransStruct { Ar = "هل ترغب بعمل إعادة تسلسل للجدول", En = "Do you like to re-serial the table" }, "DoYouLikeToReSerialTable"); } }
        /// <summary>
        /// The Arabic text starts and ends with a space while the English text does not. Any caller
        /// that joins this text with a number relies on that padding only in Arabic.
        /// </summary>
        public static string MustDelItmCollection { get { return TransStruct.SelectTrans(new TransStruct { Ar = " يجب حذف معادلة التصنيع للمادة ", En = "Must delete item collection for number" }, "MustDelItmCollection"); } }

        /// <summary>
        /// A plain notice shown after an email has been sent. Unlike the questions above, it asks
        /// for no choice.
        /// </summary>
        public static string EmailSent { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تم ارسال البريد الالكتروني", En = "dddddd" }, "EmailSent"); } }
        /// <summary>
        /// This entry sets its getter over several lines. It behaves the same as the one-line
        /// entries.
        /// </summary>
        public static string PleaseSaveTheVoucherFirstToCloseTheWindow { get {
            return TransStruct.SelectTrans(new TransStruct { Ar = "يرجى حفظ المستند اولا لإغلاق النافذة", En = "Please save voucher first to close the window" }, "PleaseSaveTheVoucherFirstToCloseTheWindow");
        } }

        /// <summary>
        /// The getter here is written out on several lines but follows the same SelectTrans pattern
        /// and key-equals-name rule as the one-line entries.
        /// </summary>
        public static string btnUpdatePercents
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "تحديث النسب", En = "dddddd" }, "btnUpdatePercents");
            }
        }

        /// <summary>
        /// The caption is looked up under the key "btnCreateVoucher"; keep it matching the property
        /// name.
        /// </summary>
        public static string btnCreateVoucher
        {
            get
            {
                // The Arabic caption reads as creating the payroll voucher, while
                // btnCreatSalariesDoc further down reads as salary settings. The two keys are
                // separate texts.
                return TransStruct.SelectTrans(new TransStruct { Ar = "انشاء قيد الرواتب", En = "dddddd" }, "btnCreateVoucher");
            }
        }
        
        /// <summary>
        /// Captions prefixed btn, ckb or pg are named after the control or page they label.
        /// Messages without a prefix are shown in prompts.
        /// </summary>
        public static string btnNew { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لعمل بيانات جديد", En = "To new data" }, "btnNew"); } }
        /// <summary>
        /// Both wordings read as salary settings. This entry has its own key, so it never shares
        /// text with btnCreateVoucher.
        /// </summary>
        public static string btnCreatSalariesDoc { get { return TransStruct.SelectTrans(new TransStruct { Ar = "اعدادات راتب", En = "Salary setting" }, "btnCreatSalariesDoc"); } }
        /// <summary>
        /// btnUpdateFromEmpFile, btnCreate and btnCalculate below are short one-word captions in
        /// both languages.
        /// </summary>
        public static string btnUpdateFromEmpFile { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تحديث", En = "Update" }, "btnUpdateFromEmpFile"); } }
        public static string btnCreate { get { return TransStruct.SelectTrans(new TransStruct { Ar = "انشاء", En = "Create" }, "btnCreate"); } }
        public static string btnCalculate { get { return TransStruct.SelectTrans(new TransStruct { Ar = "احتساب", En = "Calculate" }, "btnCalculate"); } }
        
        /// <summary>
        /// btnAddRow is the short caption "Add", while AddRow below spells out "Add row". They are
        /// separate keys, so each can be changed alone.
        /// </summary>
        public static string btnAddRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "اضافة", En = "Add" }, "btnAddRow"); } }
        public static string AddRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "اضافة سطر", En = "Add row" }, "AddRow"); } }
        /// <summary>
        /// This line and the row captions below cover adding or editing, cancelling, editing and
        /// deleting a single row. DelAllRow covers deleting every row at once.
        /// </summary>
        public static string AddRowOrEdit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "اضافة او تعديل سطر", En = "Add or edit row" }, "AddRowOrEdit"); } }
        public static string CancelRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الغاء سطر", En = "Cancel row" }, "CancelRow"); } }
        public static string EditRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تعديل سطر", En = "Edit row" }, "EditRow"); } }
        public static string DelRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "حذف سطر", En = "Delete row" }, "DelRow"); } }
        public static string DelAllRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "حذف كل الاسطر", En = "Delete all row" }, "DelAllRow"); } }

        /// <summary>
        /// Caption for fetching a single unit. It is separate from GatAll and Get further down.
        /// </summary>
        public static string GetUnitOne { get { return TransStruct.SelectTrans(new TransStruct { Ar = "جلب وحدة واحدة", En = "Get one unit" }, "GetUnitOne"); } }


        /// <summary>
        /// Title for items that have not been stocktaken. It reads as a list heading, not as an
        /// error.
        /// </summary>
        public static string NotStripedItems { get { return TransStruct.SelectTrans(new TransStruct { Ar = "مواد لم تجرد", En = "Not striped items" }, "NotStripedItems"); } }
        /// <summary>
        /// Saving is limited to a single row. A table holding two rows would be refused with this
        /// text.
        /// </summary>
        public static string MustNotBeMoreThanOneRow { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن حفظ اكثر من سطر", En = "Must not be more than one row" }, "MustNotBeMoreThanOneRow"); } }

        /// <summary>
        /// The Save and btnSave entries differ in wording: btnSave is the longer description, while
        /// Save is the short caption. Do not merge them by key.
        /// </summary>
        public static string btnSave { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لحفظ البيانات", En = "Save data" }, "btnSave"); } }
        /// <summary>
        /// The Arabic is the single word "execute", while the English reads "Execute The Command".
        /// Both sit under one key.
        /// </summary>
        public static string btnExecute { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تنفيذ", En = "Execute The Command" }, "btnExecute"); } }
        public static string Save { get { return TransStruct.SelectTrans(new TransStruct { Ar = "حفظ", En = "Save" }, "Save"); } }
        /// <summary>
        /// Holds the longer "edit data" description. The short caption sits in Edit below.
        /// </summary>
        public static string btnEdit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتعديل البيانات", En = "Edit data" }, "btnEdit"); } }
        /// <summary>
        /// The Edit entry is the short caption; btnEdit above it holds the longer description. They
        /// are separate keys.
        /// </summary>
        public static string Edit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تعديل", En = "Edit" }, "Edit"); } }
        /// <summary>
        /// Short caption meaning cancel, kept apart from CancelRow, which names a row.
        /// </summary>
        public static string Cancel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "إلغاء", En = "Cancel" }, "Cancel"); } }
        /// <summary>
        /// Like btnSave and btnEdit, this carries the longer description, here for deleting the
        /// current data.
        /// </summary>
        public static string btnDelete { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لحذف البيانات الموجود", En = "Delete data" }, "btnDelete"); } }
        public static string btnSearch { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث", En = "Search" }, "btnSearch"); } }
        public static string btnPrint { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة", En = "Print" }, "btnPrint"); } }
        /// <summary>
        /// Check-box caption saying that applications are included. It goes with btnReadExcel below
        /// on the Excel import screen.
        /// </summary>
        public static string ckbApplicationExcel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "يتضمن تطبيقات", En = "Included applications" }, "ckbApplicationExcel"); } }
        public static string btnReadExcel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "قراءة من اكسل", En = "Read excel" }, "btnReadExcel"); } }
        /// <summary>
        /// The btnPrint2 and btnPrint3 entries keep the digit in both wordings so each print option
        /// stays distinct on screen.
        /// </summary>
        public static string btnPrint2 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة 2", En = "Print 2" }, "btnPrint2"); } }
        public static string btnPrint3 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة 3", En = "Print 3" }, "btnPrint3"); } }
        /// <summary>
        /// This line and the three below caption record navigation: previous, next, first and last.
        /// </summary>
        public static string btnPrevious { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الذهاب الى بيان السابق", En = "Go to previous" }, "btnPrevious"); } }
        public static string btnNext { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الذهاب الى بيان التالي", En = "Go to next" }, "btnNext"); } }
        public static string btnFirst { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لذهاب الى اول البيانات", En = "Go to first" }, "btnFirst"); } }
        public static string btnLast { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لذهاب الى اخر البيانات", En = "Go to last" }, "btnLast"); } }
        /// <summary>
        /// Caption for listing the numbers that are not used. It is a button caption, not an error.
        /// </summary>
        public static string btnNumberNotUsed { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الارقام غير المستخدمة", En = "Number not used" }, "btnNumberNotUsed"); } }
        /// <summary>
        /// Says the "none" value cannot be edited. It guards an entry that stands for no choice.
        /// </summary>
        public static string CanNotEditNone { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التعديل قيمة اللايوجد", En = "Can not edit none" }, "CanNotEditNone"); } }
        public static string btnExit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "خروج", En = "Exit" }, "btnExit"); } }
        /// <summary>
        /// Caption for fetching documents that fall outside the period.
        /// </summary>
        public static string btnGetOutPeriod { get { return TransStruct.SelectTrans(new TransStruct { Ar = "احضار مستندات خارج الفترة", En = "Get out period vouchers" }, "btnGetOutPeriod"); } }
        /// <summary>
        /// This line and the three below are print check boxes: the voucher, barcode labels, PDA
        /// and EDI. Each has its own key.
        /// </summary>
        public static string ckbPrintVoucher { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة القيد", En = "Print voucher" }, "ckbPrintVoucher"); } }
        public static string ckbPrintBarcodes { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة ملصقات الباركود", En = "Print barcode lables" }, "ckbPrintBarcodes"); } }
        public static string ckbPrintPDA { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة PDA", En = "Print PDA" }, "ckbPrintPDA"); } }
        public static string ckbPrintEDI { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة EDI", En = "Print EDI" }, "ckbPrintEDI"); } }
        /// <summary>
        /// ckbSale, ckbGeneral and ckbBoth below form a three-way choice in which both covers sale
        /// and general together.
        /// </summary>
        public static string ckbSale { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بيع", En = "Sale" }, "ckbSale"); } }
        public static string ckbGeneral { get { return TransStruct.SelectTrans(new TransStruct { Ar = "عام", En = "General" }, "ckbGeneral"); } }
        public static string ckbBoth { get { return TransStruct.SelectTrans(new TransStruct { Ar = "كلاهما", En = "Both" }, "ckbBoth"); } }
        /// <summary>
        /// Check box for invoices that are not yet closed.
        /// </summary>
        public static string ckbNotClose { get { return TransStruct.SelectTrans(new TransStruct { Ar = "فواتير غير مغلقة", En = "NotCloseCash" }, "ckbNotClose"); } }
        /// <summary>
        /// Search option that matches both sender and consignee in one search.
        /// </summary>
        public static string ckbSearchForworderConsgnee { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث مرسل و مرسل اليه", En = "Search Forworder and Consgnee" }, "ckbSearchForworderConsgnee"); } }
        /// <summary>
        /// Caption for printing the expenses voucher. ckbPrintExpVoucher2 is a second option under
        /// its own key.
        /// </summary>
        public static string ckbPrintExpVoucher { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة القيد المصروف", En = "Print expenses voucher" }, "ckbPrintExpVoucher"); } }
        /// <summary>
        /// This entry differs from ckbPrintExpVoucher only by the trailing 2 in both wordings and
        /// in its key.
        /// </summary>
        public static string ckbPrintExpVoucher2 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة القيد المصروف2", En = "Print expenses voucher2" }, "ckbPrintExpVoucher2"); } }
        /// <summary>
        /// Option to show the note field in search results.
        /// </summary>
        public static string ShowNoteInSeach { get { return TransStruct.SelectTrans(new TransStruct { Ar = "اظهار البيان في البحث", En = "Show note field in search" }, "ShowNoteInSeach"); } }

        /// <summary>
        /// ToExcel, QueryStatment and ToEmail below are output and query captions: export to Excel,
        /// account statement inquiry and send by email.
        /// </summary>
        public static string ToExcel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الى اكسل", En = "To excel" }, "ToExcel"); } }
        public static string QueryStatment { get { return TransStruct.SelectTrans(new TransStruct { Ar = "استفسار عن كشف حساب", En = "Statement query" }, "QueryStatment"); } }
        public static string ToEmail { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الى البريد الالكتروني", En = "To Email" }, "ToEmail"); } }
        /// <summary>
        /// GatAll fetches everything, while Get below is the plain single-word fetch caption. They
        /// are separate keys.
        /// </summary>
        public static string GatAll { get { return TransStruct.SelectTrans(new TransStruct { Ar = "جلب الكل", En = "Gat all" }, "GatAll"); } }
        public static string Get { get { return TransStruct.SelectTrans(new TransStruct { Ar = "جلب", En = "Get" }, "Get"); } }
        public static string btnUpLaodLargFile { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تحميل صورة", En = "Upload image" }, "btnUpLaodLargFile"); } }
        public static string PrintOtherLng { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة باللغة الاخرى", En = "Print with other language" }, "PrintOtherLng"); } }
        /// <summary>
        /// This line and the two captions below belong to a patient screen: editing patient
        /// details, adding a check-up fee and filling the visit date in the first table.
        /// </summary>
        public static string btnPEdit { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتعديل معلومات المريض", En = "To edit patient informaqtion" }, "btnPEdit"); } }
        public static string btnFastProc { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لإضافة كشفية", En = "To add fast procedure" }, "btnFastProc"); } }
        public static string btnFillDate { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتعبئة تاريخ الزيارة في الجدول الأول", En = "To fill visiting date in the first talbe" }, "btnFillDate"); } }

        /// <summary>
        /// Check box for saving an Excel file. It is separate from ToExcel, whose Arabic wording
        /// differs.
        /// </summary>
        public static string ckbToExcel { get { return TransStruct.SelectTrans(new TransStruct { Ar = "حفظ ملف اكسل", En = "To Excel" }, "ckbToExcel"); } }
        /// <summary>
        /// This entry and ckbPrintCont_3 below choose contract print layouts 2 and 3. The number
        /// appears in both wordings.
        /// </summary>
        public static string ckbPrintCont_2 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة عقد رقم 2", En = "Print contract number 2" }, "ckbPrintCont_2"); } }
        public static string ckbPrintCont_3 { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة عقد رقم 3", En = "Print contract number 3" }, "ckbPrintCont_3"); } }
        public static string ckbInquiry { get { return TransStruct.SelectTrans(new TransStruct { Ar = "استفسار", En = "Inquiry" }, "ckbInquiry"); } }
        /// <summary>
        /// Caption for the analytic view option, shown next to ckbInquiry above.
        /// </summary>
        public static string ckbAnalysisExce { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تحليلي", En = "Analysis" }, "ckbAnalysisExce"); } }
        /// <summary>
        /// ckbPrintOtherLng and the PrintOtherLng entry above are separate keys with different
        /// Arabic wording, so changing one does not change the other.
        /// </summary>
        public static string ckbPrintOtherLng { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة عملة اجنبي", En = "Print other Lng" }, "ckbPrintOtherLng"); } }
        /// <summary>
        /// Its Arabic reads as printing in a foreign language. It is separate from ckbPrintOtherLng
        /// directly above.
        /// </summary>
        public static string ckbEngLng { get { return TransStruct.SelectTrans(new TransStruct { Ar = "طباعة لغة اجنبي", En = "Print Eng Lng" }, "ckbEngLng"); } }

        /// <summary>
        /// ckbSearchSerial, ckbSearchBarcode and ckbSearchAll below pick what a search matches:
        /// serial number, barcode or everything.
        /// </summary>
        public static string ckbSearchSerial { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم التسلسلي", En = "Serial no" }, "ckbSearchSerial"); } }
        public static string ckbSearchBarcode { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الباركود", En = "Barcode" }, "ckbSearchBarcode"); } }
        public static string ckbSearchAll { get { return TransStruct.SelectTrans(new TransStruct { Ar = "بحث الكل", En = "Search all" }, "ckbSearchAll"); } }

        /// <summary>
        /// Caption for selecting all accounts at once.
        /// </summary>
        public static string AllAccount { get { return TransStruct.SelectTrans(new TransStruct { Ar = "كل الحسابات", En = "All account" }, "AllAccount"); } }
        /// <summary>
        /// Caption for repeating the entered information.
        /// </summary>
        public static string btnRepeat { get { return TransStruct.SelectTrans(new TransStruct { Ar = "لتكرار المعلومات", En = "To repeat data" }, "btnRepeat"); } }
        /// <summary>
        /// Both wordings are identical English text. Whichever language is chosen, the same string
        /// is shown.
        /// </summary>
        public static string btnGetData { get { return TransStruct.SelectTrans(new TransStruct { Ar = "Get Data base on the selected value in the combo", En = "Get Data base on the selected value in the combo" }, "btnGetData"); } }
        /// <summary>
        /// Caption for filtering a list.
        /// </summary>
        public static string Filter { get { return TransStruct.SelectTrans(new TransStruct { Ar = "تصفية", En = "Filter" }, "Filter"); } }
        /// <summary>
        /// Reports a quantity larger than what remains on the order. mwNotAvailablesInBackOrderArg
        /// below reads this property and appends ": " and the item list. A text of "Quantity
        /// greater" with items "|A|B|" would become "Quantity greater: |A|B|", so changing this
        /// wording changes that combined message too.
        /// </summary>
        public static string NotAvailablesInBackOrder { get { return TransStruct.SelectTrans(new TransStruct { Ar = "الكمية اكبر من المتبقي في الطلب", En = "Quantity greater than what is left on the order" }, "NotAvailablesInBackOrder"); } }
        /// <summary>
        /// The message above followed by the item numbers given (as "|A|B|").
        /// </summary>
        public static string mwNotAvailablesInBackOrderArg(string items) { return NotAvailablesInBackOrder + ": " + items; }

    }
}
