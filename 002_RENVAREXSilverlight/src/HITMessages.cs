/*
 * Builds, for one display language, three process-wide lookup tables of interface text. Dic maps
 * string keys to messages and labels, DicButton maps button and check-box keys to captions, and
 * dicError maps integer result codes to error text. Each public loader reads the language held in
 * _Lng, which is taken from CommonValues.Lng when the class's static fields are initialised, and
 * fills its table with Arabic or English values under shared keys. The loaders only add entries
 * and never clear a table, and Dictionary.Add throws on a key already present, so each loader runs
 * once per process. The Message enum numbers members whose names match Dic keys.
 */
using System;
using System.Collections.Generic;

namespace RENVAREX.Silverlight
{
    /// <summary>
    /// The messages of the Silverlight part; every message of RENVAREX.HITMessages is reached through this name too.
    /// </summary>
    public class HITMessages : RENVAREX.HITMessages
    {
        #region global
        /// <summary>
        /// Process-wide table from message key to display text, filled by Load_Dic with either the
        /// Arabic or the English values. It uses the default string comparer, which is ordinal and
        /// case-sensitive. A lookup must match a key's spelling, case and punctuation exactly, so
        /// "PgPriceListMSearch" and "pgPriceListM" are separate keys, as would be "Main" and
        /// "main". Because the field is public, static and not read-only, any code can add to it,
        /// remove from it or replace it. Assigning a new dictionary drops every entry the loaders
        /// added, and nothing here reloads it.
        /// </summary>
        public static Dictionary<string, string> Dic = new Dictionary<string, string>();
        /// <summary>
        /// Caption table for buttons and check boxes, filled only by Load_ButtonDic. Many of its
        /// keys, such as "btnSave" and "ckbToExcel", are also added to Dic by the language loaders
        /// with the same text. The two tables are separate objects filled by separate calls, so
        /// changing a caption in one loader leaves the other table's copy as it was.
        /// </summary>
        public static Dictionary<string, string> DicButton = new Dictionary<string, string>();
        /// <summary>
        /// Maps integer result codes to error text and is filled by Load_dicError. The failure
        /// codes are negative, running -1 to -18 for the language-specific entries, plus -999 and
        /// -1000. Code 0 maps to a fixed continue marker rather than an error. Reading a code that
        /// the current language did not add through the indexer raises KeyNotFoundException, while
        /// TryGetValue returns false instead.
        /// </summary>
        public static Dictionary<int, string> dicError = new Dictionary<int, string>();

        /// <summary>
        /// Fills Dic for the language in _Lng by handing over to one of the two private fillers; it
        /// returns nothing and reports nothing. The two tests are independent ifs rather than
        /// if/else, but _Lng holds a single value, so at most one filler runs. If _Lng is neither
        /// Arabic nor English, nothing is added and Dic stays as it was, usually empty. A second
        /// call with the same language fails on its first Add with ArgumentException, because the
        /// keys are already present. Clear Dic first if the table has to be rebuilt.
        /// </summary>
        public static void Load_Dic()
        {
            // Arabic branch. Load_Dic_Arabic adds several hundred keys in one pass, so this call
            // does all the work for an Arabic session.
            if (_Lng == RENVAREXLaneguage.Arabic) { Load_Dic_Arabic(); }
            // English branch, checked even after the Arabic branch has run. This is harmless,
            // because _Lng cannot equal both values.
            if (_Lng == RENVAREXLaneguage.English) { Load_Dic_English(); }
        }

        /// <summary>
        /// Adds every Arabic message to Dic, one Add per key, in source order. Dictionary.Add
        /// throws ArgumentException if a key is already in the table. When that happens the method
        /// stops at that statement, and the entries added before it stay in Dic while the ones
        /// after it are never added. Any new key must therefore be unique within this method and
        /// must not already be present when the method runs. Blank lines between groups only
        /// separate topics; they do not affect the table.
        /// </summary>
        private static void Load_Dic_Arabic()
        {
           
            // First entry added. A repeated call to Load_Dic under Arabic fails at this statement,
            // because "Error_In_Saving" is already a key.
            Dic.Add("Error_In_Saving", "خطأ في التخزين");
            Dic.Add("There_Are_Duplicate_Use_Merge_First", "يوجد تكرار استخدم الدمج للمكرر اولا");
            // Key text includes '=' and ',' characters, and they are part of the key: a lookup
            // must pass the whole string "Yes=MergeAccordingToUnity,No=AccordingToStockUnit"
            // exactly. The "\n" in the value is a line feed, so the text shows as two lines
            // wherever the control honours line breaks.
            Dic.Add("Yes=MergeAccordingToUnity,No=AccordingToStockUnit", "نعم=استخدام الوحدة الواحدة اختار\n لا= استخدام وحدة حسب كرت المادة");
            Dic.Add("Month_Is_Closed", "الشهر مغلق");
            Dic.Add("Error_In_Save_WorkingDays_From_Excel", "خطأ في تحميل ملف اكسل");
            Dic.Add("Excel_File_Will_Be_Save", "سيتم حفظ معلومات اكسل ");
            // This entry and the three that follow give Arabic text for from/to range checks:
            // first number larger than second, first date larger than second, and a missing end of
            // either range. The keys are upper-case, and case matters in lookups.
            Dic.Add("NUM1_GREATER_THAN_NUM2", "الرقم الاول اكبر من الثاني");
            Dic.Add("DATE_FROM_GREATER_THAN_DATE", "التاريخ الاول اكبر من التاريخ الثاني");
            Dic.Add("NUM1_OR_NUM2_IS_EMPTY", "من رقم او الى رقم فارغ");
            Dic.Add("DATE_FROM_OR_DATE_TO_IS_EMPTY", "من تاريخ او الى تاريخ فارغ");
            Dic.Add("ReadSalaryAmountFromExcel", "قراءة مبلغ بندة الراتب من اكسل");
            // The trailing '?' is part of the key, so
            // "SalaryAmountForTheCodeAndDateWillBeUpdateAreYouSure?" must be looked up with the
            // question mark included.
            Dic.Add("SalaryAmountForTheCodeAndDateWillBeUpdateAreYouSure?", "سيتم تعديل قيم البندة للموظفين ومن التاريخ المدرج,هل انت متأكد؟");
            Dic.Add("AllStores", "جميع المستودعات");
            Dic.Add("FillAllStoresInGrid", "هنالك مستودعات فارغة في الجدول");
            Dic.Add("SelectStore", "اختار مستودع");
            Dic.Add("OfferItemByItem", "عرض على مادة مادة");
            Dic.Add("OfferMoreThanOneItem", "عرض على عــدة مواد");
            Dic.Add("Item", "مادة");
            Dic.Add("Group", "مجموعة");
            Dic.Add("InvIsDebit", "فاتورة ذمم، ترغب بالمتابعة؟");
            Dic.Add("InvIsCash", "فاتورة نقدي، ترغب بالمتابعة؟");
            // Composite format string with two slots, {0} and {1}, meant for string.Format. Under
            // English, string.Format(Dic["NoteByInvdBonus"], 3, 12) yields "No:3   Quantity:12".
            // Passing only one argument makes string.Format throw FormatException, because {1}
            // then has nothing to fill it. A literal brace in any formatted value would have to be
            // written doubled ("{{" or "}}") for the same reason.
            Dic.Add("NoteByInvdBonus", "عدد:{0}   الكمية:{1}");
            Dic.Add("TravelTimeOutCantAddTic", "لا يمكن اضافة تذكرة لانتهاء الرحلة او تعدي الوقت المحدد للبيع");
            Dic.Add("TravelTimeOut", "انتهى وقت الرحلة أو بيع لها تذاكر، لا يمكن تعديل وقت الرحلة");
            Dic.Add("ChooseTravelBeforAdd", "يرجى اختيار رحلة قبل الاضافة");
            Dic.Add("AreTravelCompleteForSure", "هل أنت متأكد من اكتمال الرحلة؟");
            Dic.Add("ItemZeroPrice", "سعر المادة صفر");
            Dic.Add("GetCostDicAll", "جلب الكلفة");
            Dic.Add("GetCostDicPurchasePrice", "جلب اخر سعر شراء");
            Dic.Add("EmptyBus", "هنالك حافلات فارغة");
            // Both loaders add this key and "EmptyBus", so a lookup of either works under both
            // languages.
            Dic.Add("EmptyRoundPrice", "لم يتم تعريف سعر هذه التذكرة لهذه الجولة");

            // The keys from here to the next blank group cover date, voucher, unit and item
            // checks. Several are near-duplicates by meaning but distinct as keys, for example
            // "Start_Date_Empty" and "Offer_Start_Date_Empty", so each must be looked up by its
            // own exact name.
            Dic.Add("End_Date_Less_Than_Start_Date", "تاريخ النهاية اصغر من تاريخ البداية");
            Dic.Add("Voucher_Type_Not_Define", "نوع المستند غير معرف");
            Dic.Add("Voucher_Period_Not_Define", "الفترة غير معرفة");
            Dic.Add("Start_Date_Empty", "لا يوجد بداية تاريخ");
            Dic.Add("End_Date_Empty", "لا يوجد نهاية تاريخ");
            Dic.Add("Item_Num_Empty", "لا يوجد رقم مادة");
            Dic.Add("Unit_Empty", "لا يوجد وحدة");
            Dic.Add("Item_Packet_Empty", "لا يوجد تعبأة");
            // Both loaders add this key, so it can be read whatever the language.
            Dic.Add("Must_Be_At_Least_One_Unit_Have_Packet_1", "يجب ان تكون هنالك وحدة على الاقل تعبئتها 1");
            Dic.Add("Offer_Start_Date_Empty", "لا يوجد بداية تاريخ");
            Dic.Add("Offer_End_Date_Empty", "لا يوجد نهاية تاريخ");
            Dic.Add("Offer_Name_Empty", "لا يوجد اسم للعرض");
            Dic.Add("Item_Type_Empty", "لا يوجد نوع مادة او مجموعة");
            Dic.Add("AstItem_Already_Exist", "مادة الاصول موجودة سابقا");
            Dic.Add("Please_Define_Week_Vac_Days", "يرجى تعريف العطل الاسبوعية");
            Dic.Add("CantEditOutEditPeriod", "لا يمكن تعديل التاريخ لأنه خارج فترة المسموح بها للتعديل");
            // Four-slot format string, {0} to {3}, with a "\n" after the second slot, so the unit
            // and packing part moves to a second line. For example, string.Format(value, "A1",
            // "Box", "pc", 12) puts "A1" and "Box" on the first line and "pc" and 12 on the
            // second. The English value for this key has no line feed, so the layout differs by
            // language.
            Dic.Add("RepDetailsItmData", "رقم المادة:{0} -اسم المادة:{1} \n الوحدة:{2} -التعبئة:{3}");
            Dic.Add("Error_Discount_Must_be_Less_Than_100", "خطأ.. لا يجوز ان يكون الخصم اكثر من 100");
            Dic.Add("Error_Total_More_Than_The_Origin", "خطــأ ... الاجمالي اكثر من الاصل");
            Dic.Add("Douplicated_Items_Num", "رقم المادة او المجموعة مكرر");
            Dic.Add("Emp_Num_Must_Be_Entered", "رقم الموظف يجب تسجيله");
            Dic.Add("THERE_ARE_DUPLICATE_IN_EXCEL_FIELD_NAME", "يوجد تكرار في اسماء الحقول لاكسل");
            Dic.Add("BarcodeNotDeclear", "الباركود غير معرف");
            Dic.Add("You_Exceed_Your_Quota", "تجاوزت حد التخزين المسموح لك");
            Dic.Add("No_Emp_Num", "لا يوجد رقم موظف");
            // The key contains '>', '=' and '_' characters; they are ordinary characters in a
            // dictionary key and must be typed as they stand.
            Dic.Add("Hours_Must_Be_Number_>_=_0", "الساعات رقم اكبر او يساوي صفر");
            Dic.Add("Minutes_Between_1_59", "الدقائق بين 0 و 59");
            Dic.Add("Wait_Until_Pics_load", "انتظر حتى تجهز الصور والوثائق");
            Dic.Add("Error_In_Saving_Pics", "خطأ في تخزين الوثائق");
            // The key names a byte count, while the Arabic value states the limit in megabytes.
            // The text is fixed and takes no format argument.
            Dic.Add("Image_Size_Exceed_2000000", "حجم الصورة اكبر من 2 ميجا");
            Dic.Add("Image_Size_Exceed_1000000", "حجم الصورة اكبر من 1 ميجا");
            // The value ends with a space, so anything concatenated after it, such as a size,
            // stays separated from the last word. Trimming the value would join the appended text
            // to it.
            Dic.Add("Image_Size_Exceed", "حجم الصورة اكبر من ");
            Dic.Add("The_Week_Holyday_Not_Defined_for_The_Shift", "العطل الاسبوعية غير معرفة للشيفت");
            Dic.Add("Must_Be_Same_Month_And_Year", "يجب ان يكون نفس الشهر والسنة");
            Dic.Add("Reload_Please", "يرجى اعادة التحميل");
            Dic.Add("Format_Date_Time_Not_Found", "لا يوجد اعداد للتاريخ والوقت من الساعة");
            Dic.Add("Calculate_The_Month_Or_Press_Execute", "احتسب الشهر اولا أو اضغط تنفيذ");
            Dic.Add("Set_The_Report_First", "جهز التقرير اولا");
            Dic.Add("There_Is_No_Setting_For_Late", "لا يوجد اعدادات للتأخير");
            Dic.Add("Error_In_Saving_Absenteezem", "خطأ في حفظ الغيابات");
            Dic.Add("Please_Calculate_First", "يرجى عمل احتساب اولا");
            Dic.Add("Shift_In_out_State_Not_Defiend", "تعريف حقل حالة الشيفت لم يعرف");
            Dic.Add("Vacation_Week_Shift_Not_Setting", "اعداد العطل للشيفت غير موجود");
            Dic.Add("No_Amount", "لا يوجد قيمة أو مبلغ");
            Dic.Add("You_Must_Add_Salary_Code_To_Grid", "يجب ادخال بندة الراتب في الجدول بالاسفل");
            Dic.Add("The_Voyage_Is_Already_Exist_Do_U_Want_To_Add_To_It", "الرحلة موجودة هل تريد الاضافة اليها");
            Dic.Add("Determin_The_Percents", "حدد النسب");
            Dic.Add("Percent_Must_Be_Zero_Or_Grater_Than_1", "النسبة يجب ان تكون صفر أو اكبر من واحد");
            Dic.Add("Control_Num_Must_Be_Entered", "يجب ادخال الرقم الجمركي");
            Dic.Add("Error_In_Date_Shifts", "خطأ في التاريخ في الشيفت");
            Dic.Add("Error_In_Date_Departments", "خطأ في التاريخ في الدوائر");
            Dic.Add("New_Number_To_Doublicate", "سيتم تعديل المكرر الى ارقام جديدة");
            Dic.Add("Invoice_Must_Be_Deleted_First", "يجب شطب الفاتورة اولا");
            // The value contains a double space between two words; lookups are unaffected, but the
            // spacing is shown to the user as written.
            Dic.Add("Ask_To_Save_Gold_Cash_Some_Prices_Not_Defined", "المطلوب تخزين الذهب الذمة  دينار وبعض الاسعار غير معرفة ");
            Dic.Add("Date2GraterThanDate1", "تاريخ البداية اكبر من تاريخ النهاية");
            Dic.Add("YouMustEndThePreviousPeriod", "يجب اغلاق الفترة السابقة اولا");
            Dic.Add("StartDateAlreadyExistOrLess", "تاريخ البداية موجود سابقااو اقل");
            Dic.Add("Select_Acc_Credit", "اختار حساب الايراد");
            Dic.Add("Select_Company_Num", "اختيار رقم الشركة");
            // The value names spreadsheet columns A and B and places a line break-free label text;
            // it is shown as-is and is not used here to read any file.
            Dic.Add("CELL_A_FOR_EMP_NUM_B_FOR_AMOUNT_FirstLine_Address", "الخلية السطر الاول عناوين A لرقم الموظف و B للمبلغ");
            Dic.Add("Error_In_Deletting", "خطأ في الحذف");
            Dic.Add("Choose_UnDelete_Data_First", "عدم مسح المعلومات ..  اولا");
            Dic.Add("Week_Vaction_Not_Setting", "العطل الاسبوعية غير معرفة");
            Dic.Add("AreYouSure", "هل انت متأكد");
            Dic.Add("FamDateOverlap", "تداخل في الفترة الزمنية لنفس المحسن");
            Dic.Add("FamDateEndNotClose", "يجب اغلاق الفترة المدخلة سابقا لنفس المحسن");
            Dic.Add("Error_In_Saveing_Late", "خطأ في تسجيل التأخير");
            Dic.Add("Choose_Annual_Days_Vacation_From_The_Above", "اختار عدد ايام الاجازة السنوية من الاعلى");
            Dic.Add("QualificatonChoosedAsFieldButNotAsCombo", "تم اختيار حقل الشهادة ولم يتم اختيار كومبو الشهادة");
            Dic.Add("LanguageChoosedAsFieldButNotAsCombo", "تم اختيار حقل اللغة ولم يتم اختيار كومبو اللغة");
            Dic.Add("ShiftChoosedAsFieldButNotAsCombo", "تم اختيار حقل الشيفت ولم يتم اختيار الشبفت من التاب");
            Dic.Add("PleaseChooseReferenceNameFromReferencesCard", "يرجى تعديل اسم المرجع من بطاقة المرجع");
            Dic.Add("DuplicateShowInContFlag", "لا يمكن اظهار اكثر من واحدة مصاريف الحاوية");
            Dic.Add("DuplicateLot", "هذا اللوت مكرر يرجى تغيره");
            Dic.Add("DuplicateChassis", "هذا الشاصي مكرر يرجى تغيره");
            // One-slot format string: string.Format(Dic["AccIdNotFound"], 1201) puts 1201 where
            // {0} stands. Only the Arabic loader adds this key.
            Dic.Add("AccIdNotFound", "الحساب الذي رقمه {0} غير موجود");
            Dic.Add("PartsLargerThanAvailable", "الأجزاء أكثر من المتوفر");
            Dic.Add("PartsLessThanAvailable", "الأجزاء اقل من المتوفر");




            // These two keys follow an empty block of lines; the gap has no effect, because
            // entries are keyed, not positioned.
            Dic.Add("AllGroupItmsWillBeDel", "هل انت موافق على حذف جميع المواد الخاصة بالمجموعة");
            Dic.Add("ReplaceFieldAndDgsWithNew", "استبدال قيم الحقول والجداول بالقيم الجديدة");

            Dic.Add("QualificatonSelectedButQualificationNameNot", "تم اختيار الشهادة ولم يتم اختيار حقل نوع الشهادة من التاب");
            Dic.Add("LanguageSelectedButLanguageNameNot", "تم اختيار اللغة ولم يتم اختيار اللغة من التاب");
            Dic.Add("ShiftSelectedButShiftNameNot", "تم اختيار الشيفت ولم يتم اختيار الشبفت من التاب");

            // Keys in this group check dates, times and employee records. They share wording with
            // other entries but stay distinct keys, for example "ErrorInDate" and "InvalidDate".
            Dic.Add("RepeatORCrossDate", "تداخل تاريخ");
            Dic.Add("DateEndNotClose", "يجب اغلاق فترة بندة الراتب المدخلة سابقا");
            Dic.Add("SomeFieldsMustBeEntered", "بعض الحقول لم تعبأ");
            Dic.Add("NoShiftForEmpNum", "لا يوجد شيفت للموظف رقم");
            Dic.Add("AllOldDataWillBeDeleted", "سيتم شطب المعلومات القديمة وحسب التاريخ ");
            Dic.Add("EmptyCountry", "يرجى اختيار المدينة");
            Dic.Add("ReplaceDgsWithNew", "سيتم استبدال قيم الجدول بالقيم الجديدة");
            Dic.Add("ExcelFileMustContainDayPlus", "ملف اكسل يجب ان يحتوي يوم اضافي عن الظاهر في الشاشة للموظفي تداخل الايام ");
            Dic.Add("ErrorInDate", "خطأ التاريخ ");
            // The value lists the hour and minute ranges as plain text; no validation happens
            // here.
            Dic.Add("ErrorInTime", "خطأ في الوقت, الوقت بين ساعة  00 و 23ودقيقة 0 و 59 ");
            Dic.Add("EmpNumNotHasShift", "لا يوجد شيفت لهذا الموظف ضمن التاريخ");
            Dic.Add("EmpNumNotFound", "رقم الموظف غير موجود");
            Dic.Add("EmployeeHasRecordForThisDay", "الموظف مدخل لهذا اليوم");
            Dic.Add("ShiftNotFound", "الشيفت غير موجود");
            Dic.Add("WrongFormat", "خطأ في الادخال");
            Dic.Add("DataError", "خطأ في المعلومات");
            Dic.Add("Save_Emp_Info_First", "يجب تخزين معلومات الموظف اولا");
            Dic.Add("Not_Enough_Data", "نقص باليانات");
            Dic.Add("Employee_Num_must_Be_Entered", "رقم الموظف يجب تسجيله");
            Dic.Add("Employee_Name1_And_Name4_At_Least_must_Be_Entered", "الاسم 1 والاسم 4 على الاقل يجب تسجيلهم");
            Dic.Add("Enter_Time_Greater_Than_Leave_Time", "وقت الدخول اكبر من المغادرة");
            Dic.Add("Enter_Time2_Less_Than_Leave_Time1", "وقت الدخول الثاني اقل من وقت المغادرة الاول");
            Dic.Add("Enter_Time3_Less_Than_Leave_Time2", "وقت الدخول الثالث اقل من وقت المغادرة الثاني");
            Dic.Add("Minute_Not_Numeric", "الدقائق يجب ان تكون رقما");
            Dic.Add("Hour_Not_Numeric", "الساعات يجن ان تكون رقما");
            Dic.Add("Minute_Must_Be_Between_00_59", "الدقائق بين 0 و59");
            Dic.Add("Hour_Must_Be_Between_00_23", "الساعات بين 0 و 23");
            // The key contains a space between "Time" and "between". The space is part of the key,
            // so a lookup written with an underscore there does not match.
            Dic.Add("ErrorInTime_Time between_00_and_23", "خطأ في الوقت, الوقت بين 00 و 23");
            Dic.Add("TheEmployeeNotfound", "غير موجود");
            Dic.Add("RepeatInDateFrom", "التاريخ مكرر");
            Dic.Add("NameNotFound", "الاسم غير موجود");
            Dic.Add("SelectTestFirst", "اختار الفحص");
            Dic.Add("IvoiceDateMustBeFilled", "يجب ادخال تاريخ الفاتورة");
            Dic.Add("TheBillPermissionNumAlreadyExist", "الموافقة موجودة مسبقا");
            Dic.Add("TheBillNumAlreadyExist", "الفاتورة موجودة مسبقا في ملف الفاواتير");
            Dic.Add("ErrorInYear", "خطـــأ في السنة");
            Dic.Add("DeleteError", "خطأ في الحذف");
            Dic.Add("InvoiceSearch", "فاتورة ");
            Dic.Add("InvPharm", "فاتورة صيدلية");
            Dic.Add("InvLab", "فاتورة مختبر");
            // The hyphen in "InvX-ray" is part of the key.
            Dic.Add("InvX-ray", "فاتورة اشعة");
            Dic.Add("EmptyFromToDate", "يرجى تعبئة التاريخ من وإلى");
            Dic.Add("ProcedureNotFound", "الاجراء غير موجود");
            Dic.Add("PatientSearch", "البحث عن مريض");
            Dic.Add("PatientNotFound", "المريض غير موجود");
            Dic.Add("ItemNotFound", "المادة غير  موجودة");
            Dic.Add("InvitemSearch", "بحث المواد");
            Dic.Add("DuoblicateData", "بيانات مكررة");
            Dic.Add("ItemsSearch", "البحث عن مادة");
            Dic.Add("pgItemCollection", "مادة تجميعية");
            Dic.Add("CanNotOpenInReceipt", "لا يمكن فتح المستند في هذة الشاشة يرجى استخدام شاشة المستندات المحاسبية");
            Dic.Add("CanNotBeSumToSameAcc", "لا يمكن ان يكون مجموع لنفس الحساب");
            Dic.Add("CanNotDelSumToOtherAcc", "لا يمكن الحذف لوجود ارتباطات");
            Dic.Add("CanNotChngSumToOtherAcc", "لا يمكن تغيره لانه مجموع له ارتباطات");
            Dic.Add("Search", "بحث");
            Dic.Add("Result", "النتائج");
            Dic.Add("FromDate", "من تاريخ");
            Dic.Add("ToDate", "الى تاريخ");
            Dic.Add("Account", "الحساب");
            Dic.Add("MustEnterExpDateAndAcc", "يجب ادخال رقم حساب و تاريخ المصروف");
            Dic.Add("WhenChangeCustCenterResetInv", "سيتم تصفير الفاتورة لان مركز الجمرك تغير , هل انت متأكد");
            Dic.Add("SaveInvoiceWithZeroValue", "سيتم حفظ الفاتورة وقيمتها صفر, هل انت متأكد");
            // Key with a hyphen ("ThisNumPre-entrance"); both loaders add it under this exact
            // spelling.
            Dic.Add("ThisNumPre-entrance", "هذا الرقم مدخل مسبقا");
            Dic.Add("CanNotDeletedForExistenceAccounts", "لا يمكن حذفة لوجود حسابات تحته");
            Dic.Add("ChooseAccount", "يجب اختيار الحساب");
            // This value and the next four start or end with three dots as written, so they appear
            // that way in the message box.
            Dic.Add("ChangeAccTypeToMain", "... يجب تغير نوع الحساب من فرعي الى رئيسي");
            Dic.Add("ChangeAccTypeToSub", "... يجب تغير نوع الحساب من رئيسي الى فرعي");
            Dic.Add("MainAccNotFound", "... الحساب الرئيسي غير  موجود");
            Dic.Add("InsertMainAccName", "... يجب ادخال اسم الحساب الرئيسي");
            Dic.Add("InsertMainAccNum", "... يجب ادخال رقم الحساب الرئيسي");
            Dic.Add("InsertAccName", "...يجب ادخال اسم الحساب");
            Dic.Add("OrientCities", "يجب توجية البلد");
            Dic.Add("CanNotDeleted", "لا يمكن حذفه لوجود حركات له");
            Dic.Add("IndexFinishing", "تمت عملية الفهرسة");
            Dic.Add("CanNotDeletedForExistenceItems", "لا يمكن حذفة لوجود مواد تحته");
            Dic.Add("ChangeItmTypeToSub", "... يجب تغير نوع المادة من رئيسي الى فرعي");
            Dic.Add("ChangeItmTypeToMain", "... يجب تغير نوع المادة من فرعي الى رئيسي");
            Dic.Add("ChooseItem", "يجب اختيار المادة");
            Dic.Add("AddUnit", "يجب اضافة وحدة");
            Dic.Add("AddSerial", "يجب اضافة تسلسل");
            Dic.Add("MustChooseFromAddedUnit", "يجب اختيار وحدة مضافة");
            Dic.Add("CanNotAddedExistUnit", "لا يمكن اضافة وحدة موجودة");
            Dic.Add("CanNotAddedExistType", "لا يمكن اضافة نوع موجود");
            Dic.Add("CanNotAddedExistTypeAndSerial", "لا يمكن اضافة نوع وتسلسل موجود");
            Dic.Add("UnitPacketMustBeCreaterZero", "التعبئة يجب ان تكون بالموجب");
            Dic.Add("BeginBalance", "القيد الافتتاحي");
            Dic.Add("Vouchers", "المستندات المحاسبية");
            Dic.Add("CredentialExpenses", "مصروفات اعتماد");
            Dic.Add("PurchasesExpenses", "مصروفات مشتريات");
            Dic.Add("VchrExpenses", "قيد مصروف");
            Dic.Add("ColseScreen", "الرجاء اغلاق الشاشة");
            Dic.Add("SaveingInProcess", "جاري عملية الحفظ");
            Dic.Add("UpdateingInProcess", "جاري عملية التحديث");
            Dic.Add("DeletingInProcess", "جاري عملية الحذف");
            Dic.Add("StatementOfAccountMain", "كشف حساب رئيسي");
            Dic.Add("TrialBalance", "ميزان مراجعة");
            Dic.Add("CancelInProcess", "جاري الغاء العملية");
            Dic.Add("LoadingInProcess", "جاري عملية التحميل");
            Dic.Add("Process", "جاري العملية");
            Dic.Add("ReindexingCompleted", "تمت الفهرسة");
            Dic.Add("YouHaveToEnterAccountNumber", "يجب ادخال رقم الحساب");
            Dic.Add("SaveError", "خطأ بالحفظ");
            Dic.Add("InvalidDate", "خطأ بالتاريخ");
            Dic.Add("YouHaveToEnterDate", "يجب ادخال التاريخ");
            Dic.Add("NoRecords", "لا يوجد بيانات");
            Dic.Add("ThereIsNoPassengerNumberOrDate", "لا يوجد رقم مسافر او تاريخ");
            Dic.Add("ThereIsNoProgramNumberOrName", "لا يوجد رقم برنامج او اسم");
            Dic.Add("ThereIsNoRecordsToEdit", "لا يوجد شيء للتعديل");
            Dic.Add("ThereIsNoRecordsToSave", "لا يوجد شيء للحفظ");
            Dic.Add("CanNotAddWithoutSave", "لا يمكن الاضافة دون حفظ على الاقل سطر من التفاصيل");
            Dic.Add("ThereIsNoRecordsToDelete", "لا يوجد شيء للحذف");
            Dic.Add("TheEnterDateOutofDate", "التاريخ خارج الفترة");
            // The value starts with a space; code that compares or trims the text sees that
            // leading space.
            Dic.Add("FromDateGreaterToDate", " خانة الى تاريخ يجب ان يكون اكبر خانة من تاريخ");
            Dic.Add("EditeDateGreaterThanDate", "خانة تاريخ التعديل خارج فترة التاريخ");
            // Contains a "\n" followed by spaces, so the second sentence starts on a new, indented
            // line.
            Dic.Add("ErrorEnterAnotherEnteredDate", "التواريخ المدخلة يوجد حركات عليه\n   استخدم تواريخ بعد اخر حركة");
            // The "\n" splits this message into two lines.
            Dic.Add("OverlappedDates", "التواريخ المختارة متداخلة مع فترة اخرى\nيرجى تغيرها");
            Dic.Add("ThisFieldMustBeFill", "يجب تعبئة هذا الحقل");
            Dic.Add("ThisFieldMustBeInteger", "يجب تعبئة هذا الحقل بقيمة عددبة صحيحه");
            Dic.Add("ThisFieldMustBeNumeric", "يجب تعبئة هذا الحقل بقيمة عددبة");
            Dic.Add("NoPersonHasThisNumber", "لا يوجد شخص بهذا الرقم");
            Dic.Add("AMaleCanNotBeUnmarriageable", "هذه انثى لا يصح ان تكون محرم");
            Dic.Add("AMaleCanNotBeSubGroup", "هذه انثى لا يصح ان تكون مجموعة الضيف");
            Dic.Add("ShouldeBeAnUnmarriageablePerson", "يجب ان يكون هنالك محرم");
            Dic.Add("ShouldeBeAnUnmarriageablePersonOrGroup", "يجب ان يكون هنالك محرم او ان تكون عصبة");
            Dic.Add("NoTitle", "لا يوجد لقب");
            Dic.Add("NoCountryNationalilty", "لا يوجد جنسية");
            Dic.Add("NoCountryBirth", "لا يوجد بلد الميلاد");
            Dic.Add("NoCountryPassport", "لا يوجد بلد الاصدار");
            Dic.Add("NoCountry", "لا يوجد بلد");
            Dic.Add("NoComSociety", "لا يوجد حالة اجتماعية");
            Dic.Add("NoComTravelMethodHajj", "لا يوجد طريقة السفر");
            Dic.Add("NoComDestinationHajj", "لا يوجد جه الوصول");
            Dic.Add("NoCountryForAttached", "لا يوجد بلد للمرافق");
            Dic.Add("NoCtyPassport", "لا يوجد مدينة الاصدار");
            Dic.Add("NoCtyBirth", "لا يوجد مدينة الميلاد");
            Dic.Add("NoCty", "لا يوجد مدينة");
            Dic.Add("NoCtyForAttached", "لا يوجد مدينة للمرافق");
            Dic.Add("NoComGender", "لا يوجد جنس");
            Dic.Add("NoComGenderForAttached", "لا يوجد جنس للمرافق");
            Dic.Add("NoSource", "لا يوجد مصدر");
            Dic.Add("NoSourceAttach", "لا يوجد مصدر ثانوي");
            Dic.Add("SourceAttachDoNotBeAll", "لا يجب ان يكون مصدر ثانوي الكل");
            Dic.Add("NoComRelation", "لا يوجد صلة قرابة");
            Dic.Add("NoComRelationForAttached", "لا يوجد صلة قرابة للمرافق");
            Dic.Add("NoComRelationWemenGroup", "لا يجب ان تكون صلة قرابة عصبة");
            Dic.Add("NoComPassportType", "لا يوجد نوع الجواز");
            Dic.Add("PassportIsExpired", "تاريخ الجواز منتهي");
            Dic.Add("PassportIssueOutOfDate", "تاريخ اصدار الجواز اكبر من تاريخ تقديم الطلب");
            Dic.Add("UnavailableDate", "التاريخ غير متاح");
            Dic.Add("UnavailableNum", "الرقم غير متاح");
            Dic.Add("NoComTransportation", "لا يوجد وسيلة سفر");
            Dic.Add("DateNotInRange", "التاريخ ليس ضمن الفترة");
            Dic.Add("DateAfterToDate", "التاريخ أكبر من خانة إلى تاريخ");
            Dic.Add("DateBeforeFromDate", "التاريخ أصغر من خانة من تاريخ");
            Dic.Add("EmptyPeriod", "لا يوجد فترة يرجى التأكد من التاريخ و الساعة");
            Dic.Add("PleaseSelectLevel", "اختار المستوى");
            Dic.Add("PleaseSelectStatmentType", "اختار نوع الكشف");
            Dic.Add("NoAccountName", "لا يوجد حساب");
            Dic.Add("ExportInProcess", "جاري التصدير");
            Dic.Add("NoSelected", "لا يوجد شيء مختار");
            Dic.Add("NoInterNetSelected", "يجب عليك اختيار موقع الانترنت");
            Dic.Add("NoInterNetSetting", "يجب عليك عمل الاعدادات للملف");
            Dic.Add("ConfirmDone", "تمت عملية التثبيت");
            Dic.Add("ErrorInProcess", "خطأ بالعملية");
            // The character ranges after the line feed are display text only; this table does not
            // check user names against them.
            Dic.Add("UserNameContent", "اسم المستخدم فقط يحتوي على \n a-z A-Z 0-9 . _");
            Dic.Add("TheUsernameIsNotValid", "اسم المستخدم غير متاح");
            Dic.Add("ThePasswordLengthLessThanEightCharacter", "طول كلمة السر اقل من ثمانية احرف");
            Dic.Add("ThePasswordMustBeComplex", "كلمة السر يجب ان تكون معقدة");
            // Same layout as the user-name rule above: a line feed, then a list of allowed
            // characters shown as text.
            Dic.Add("ThePasswordContent", "كلمة السر فقط تحتوي على \n a-z A-Z 0-9 ! @ # $ . ?");
            Dic.Add("ThePasswordNotMatch", "كلمة السر غير متطابفة");
            Dic.Add("NotEmailString", "ليس بريد إلكتروني");
            Dic.Add("TheEmailNotMatch", "البريد الالكتروني ليس مطابق");
            Dic.Add("SelectQuestion", "يجب اختيار سؤال");
            Dic.Add("NoMeal", "لا يوجد وجبة");
            Dic.Add("NoRoom", "لا يوجد غرفة");
            Dic.Add("NoView", "لا يوجد اطلاله");
            Dic.Add("NoHotel", "لا يوجد فندق");
            Dic.Add("NoReservationInPeriod", "لا يوجد حجوزات  لهذه الفترة");
            Dic.Add("SelectVoucherToEdit", "يجب اختير  سند لتعديله");
            Dic.Add("ThereAreRepeat", "هناك نكرار");
            Dic.Add("YearFormGreaterThanYeatTo", "من سنة اكبر من الى سنة");
            Dic.Add("NoType", "لا يوجد نوع");
            Dic.Add("NoEmbassy", "لا يوجد قنصلية");
            Dic.Add("NoOutAgent", "لا يوجد وكيل خارجي");
            Dic.Add("NoUnitsForThisItem", "لا يوجد وحدات لهذه المادة");
            Dic.Add("UnitItmNotMatch", "الوحدات غير متشابه للمادتين");
            Dic.Add("FirstNameEmpty", "الاسم الاول فارغ");
            Dic.Add("LastNameEmpty", "الاسم الثاني فارغ");
            Dic.Add("BeginingBalance", "الرصيد الافتتاحي");
            Dic.Add("CurrentSetting", "الاعدادت الحالية");
            Dic.Add("OriginalSetting", "الاعدادات الاصلية");
            Dic.Add("MustDirect", "يجب توجيه");
            Dic.Add("None", "لايوجد");
            Dic.Add("NumFoundReadd", "الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
            Dic.Add("NumFoundResave", "الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
            Dic.Add("NumFoundChanged", "الرقم المدخل موجود مسبقا و سيتم تغيره");
            Dic.Add("NumFoundYouMustChangeIt", "الرقم المدخل موجود مسبقا يجب تغيره");
            Dic.Add("DeleteSure", "هل انت متأكد من الحذف");
            Dic.Add("DeleteSurePrcClt", "سوف يتم حذف مستند الانتاج هل انت متأكد");
            Dic.Add("SaveSure", "هل انت متأكد من الحفظ");
            Dic.Add("DeleteAllDSure", "هل انت متأكد من حذف جميع التفاصيل؟");
            Dic.Add("DelPackag", "سيتم حذف جيع تفاصيل الحزمة");
            Dic.Add("CnclPackagFirst", "يجب الغاء الحزمة الحالية اولا");
            Dic.Add("DeleteAllDataInTable", "سوف يتم حذف البيانات الموجودة بالجدول");
            Dic.Add("Alert", "تحذير");
            Dic.Add("ThereAreDif", "هناك فرق");
            Dic.Add("NoNumNoDate", "لا يوجد رقم مستند او تاريخة");
            // The keys from here to "PayTo" are label texts for receipt and payment screens; both
            // loaders add each of them.
            Dic.Add("Receipt", "القبض");
            Dic.Add("ReceiptCase", "قبض القضية");
            Dic.Add("ReceiptAcc", "ح المستلم");
            Dic.Add("ReceiptFrom", "اقبض من");
            Dic.Add("Payment", "الصرف");
            Dic.Add("PaymentAcc", "ح الدافع");
            Dic.Add("PayTo", "ادفع الى");
            Dic.Add("NothingToSave", "لا يوجد شيئ للتخزين");
            Dic.Add("NothingToEdit", "لا يوجد شيئ للتعديل");
            Dic.Add("NothingToPrint", "لا يوجد شيئ للطباعة");
            Dic.Add("CurrencyDirect", "يجب تعريف العملات");
            Dic.Add("TaxDirect", "يجب تعريف الضرائب");
            // The invoice-kind keys start here; each "Inv..." key has a matching English entry, so
            // label lookups work in both languages.
            Dic.Add("InvSale", "مبيعات");
            Dic.Add("InvSalePOS", "نقاط بيع");
            Dic.Add("InvInvPOSReturn", "مردودات نقاط البيع");
            Dic.Add("InvSaleReturn", "مردودات المبيعات");
            Dic.Add("InvSaleReturnPOS", "مردودات نقاط بيع");
            Dic.Add("InvPurchase", "مشتريات");
            Dic.Add("InvPurchaseReturn", "مردودات المشتريات");
            Dic.Add("InvCredentials", "اعتمادات");
            Dic.Add("mnuInvSaleOrderReservation", "طلب مبيعات حجز");
            Dic.Add("InvPurchaseNum", "# مشتريات");
            Dic.Add("InvSaleNum", "# مبيعات");
            Dic.Add("ItemsCollectDirect", "هذه مادة تجميعية اخراج مباشر");
            Dic.Add("InvOutward", "اخراج");
            Dic.Add("InvOutCurentStor", "الجرد الفعلي");
            Dic.Add("InvReceiptOfGoods", "استلام بضاعة");
            Dic.Add("InvPhoneExpenses", "مصاريف يومية");
            Dic.Add("InvInward", "ادخال");
            Dic.Add("InvOutInward", "اخراج و ادخال");
            Dic.Add("JoinInvOutward", "اخراج مرافق");
            Dic.Add("InvPurchaseAcc", "ح مشتريات");
            Dic.Add("InvSaleAcc", "ح مبيعات");
            Dic.Add("InvPurchaseReturnAcc", "ح مردود مشتريات");
            Dic.Add("InvSaleReturnAcc", "ح مردود مبيعات");
            // "Main" differs only in case from no other key here. The English value is lower-case
            // "main", which is shown as written.
            Dic.Add("Main", "الرئيسي");
            Dic.Add("CertainGetAllSub", "هل انت متاكد من جلب كل المواد الفرعية لهذه المادة؟");
            Dic.Add("StoresInGridChangeAppendMainStore", "المستودعات في الجدول سيتغير بناء على المستودع الرئيسي، هل ترغب باستمرار التطبيق؟");
            Dic.Add("EmptyAddItemQuantity", "لا يمكن اضافة مادة اضافية بكمية صفرية");
            Dic.Add("AddToItemsUnits", "يرجى اضافة الوحدة المختارة إلى جدو الوحدة الاساسية اولا");
            Dic.Add("UnitCannotDeletedBecauseLinkedWithBarcode", "لا يمكن حذف الوحدة لارتباطها بباركود");
            Dic.Add("ClearDg", "هل ترغب بتفريغ الجدول القديم؟");
            Dic.Add("PlusWidth", "عرض القطعة الواحدة أكبر من المتوفر");
            Dic.Add("PlusLength", "طول القطعة الواحدة أكبر من المتوفر");
            Dic.Add("DgNotEmpty", "يجب تفريغ الجدول المواد قبل التعديل");
            Dic.Add("HaveTotalInv", "هذه الفاتورة ضمن فاتورة تجميعية");
            Dic.Add("SamePeriod", "لا يمكن تكرار العرض لنفس الفترة");
            Dic.Add("NameOrNumNotFound", "الاسم أو الرقم غير موجود");
            Dic.Add("EmptyTrckEdition", "لا يوجد طبعة لهذه السيارة");
            Dic.Add("SaveBeforeAdd", "يجدر بك الحفظ قبل الاضافة");
            Dic.Add("RightChairNotEqualAvailable", "مقاعد الجهة اليمنى لا تساوي المتوفر");
            Dic.Add("LeftChairNotEqualAvailable", "مقاعد الجهة اليسرى لا تساوي المتوفر");
            Dic.Add("RowsNotEqualAvailable", "الصفوف لا تساوي المتوفر");
            Dic.Add("LastChairEqualAvailable", "المقعد الأخير لا يساوي المتوفر");
            Dic.Add("ChairsNotEqualAvailable", "عدد المقاعد لا يساوي المتوفر");
            Dic.Add("TypeIsNot1Or2", "يرجى اختيار أما 1 أو 2 للنوع");
            Dic.Add("DgNotEmptyToAdd", "يجب تفريغ الجدول قبل الاضافة");
            Dic.Add("DgWillByEmptying", "سيتم تفريغ الجدول");
            Dic.Add("AllDgWillByEmptying", "سيتم تفريغ كل الجداول");
            Dic.Add("DgWillByDeleting", "هل انت موافق على استبدال الجدول الحالي بجدول الرقم الجديد");
            // The value quotes "(1-)" as plain text; string.Format is not involved, so the
            // parentheses need no escaping.
            Dic.Add("OnlyMinusOne", "لا يمكن اختيار الخانات غير (1-)");
            Dic.Add("CantChooseTypeData", "لا يمكن اختيار النوع بيانات");
            Dic.Add("CantAddTable", "لايمكن وضع شرط جدول جديد");

            // A message asking the user to sign out and back in. It matches the loaders' design:
            // the language and tables are set once, so changed settings are not picked up within
            // the session.
            Dic.Add("ChangeSetting", "يرجى الخروج من النظام والعودة اليه لتغير الإعدادات");

            Dic.Add("MultipleLdUnld", "لا يمكن تكرار المسار");
            Dic.Add("MultipleInsuranceDegree", "لا يمكن تكرار الدرجة");
            Dic.Add("EmptySrvType", "يرجى اختيار تصنيف خدمة لكل بند مسار");
            Dic.Add("EmptyLgsRef", "يرجى اضافة اشارة قبل التعديل");
            Dic.Add("NotEmptyLgsRef", "سيتم مبادلة الاشارة الحالية بالاشارة الجديدة التي ستضاف");
            Dic.Add("CarInvIdRefEmpty", "يرجى اختيار رقم الطلب قبل الجلب");
            Dic.Add("EmptyCommission", "يرجى ادخال قيمة العمولة من الاعدادات قبل البدء بالعمل");

            // The weight and price labels come in kilo and ton pairs, and both loaders add every
            // pair.
            Dic.Add("RealWeightKilo", "الوزن الفعلي ك");
            Dic.Add("AprxRealWeightKilo", "الوزن الفعلي لاقرب ك");
            Dic.Add("RealWeightTon", "الوزن الفعلي طن");
            Dic.Add("AprxRealWeightTon", "الوزن الفعلي لاقرب طن");
            Dic.Add("WeightKilo", "وزن الطرد ك");
            Dic.Add("WeightTon", "وزن الطرد طن");
            // "\\" in C# source is one backslash character, so the stored text has a single
            // backslash between the two words. This entry and the next one follow that rule.
            Dic.Add("PriceKilo", "سعر التخزين\\ك");
            Dic.Add("PriceTon", "سعر التخزين\\طن");
            Dic.Add("StorageUnitChange", "يرجى مراعات تغير سعر التخزين");
            Dic.Add("Kilo", "كيلو");
            Dic.Add("Ton", "طن");

            Dic.Add("InvOffer", "عرض سعر");
            Dic.Add("InvPurchaseService", "مشتريات الخدمات");
            Dic.Add("InvSaleOrder", "طلب مبيعات");
            Dic.Add("InvPurchaseOrder", "طلب مشتريات");
            Dic.Add("InvPackag", "الحزم");
            Dic.Add("AddInvoiceFromOutVchr", "اضافة فاتورة من سند الاخراج");
            Dic.Add("ActualQuantity", "الكمية الفعلية");
            Dic.Add("ActualPriceGreaterThanCurrentPrice", "السعر الفعلي اكبر من السعر الحالي");
            // Two-slot format string. Under English,
            // string.Format(Dic["RequiredQuantityGreaterThanInStore"], 12, 5) yields "Enter
            // quantity (12) greatest than current quantity (5).", with the entered quantity first
            // and the stock quantity second.
            Dic.Add("RequiredQuantityGreaterThanInStore", "الكمية المدخلة({0}) اكبر من الكمية الحالية({1}).");
            // The "\n" comes before {0}, so the filled-in quantity appears on its own line after
            // the sentence.
            Dic.Add("AfterSaveQuantityGreaterThanInStore", "بعد عملية الحفظ الكمية الحالية تغيرت الى \n {0} ");
            Dic.Add("Deleted", "تم الحذف.");
            Dic.Add("PgAccAdminExpensesSearch", "بحث المصاريف الادارية");
            Dic.Add("PgBed", "الأسرّة");
            Dic.Add("InsuranceSearch", "بحث التأمين");
            Dic.Add("BanksSearch", "بحث البنوك");
            Dic.Add("HospitalsSearch", "بحث المستشفيات");
            Dic.Add("DoctorsSearch", "بحث الأطباء");
            Dic.Add("PaymentSearch", "بحث التسديد");
            Dic.Add("PgPatientAppointment", "مواعيد المرضى");
            Dic.Add("PgAppointmentsSearch", "بحث المواعيد ");
            Dic.Add("PgDegree", "الدرجات");
            Dic.Add("PgPriceListData", "بيانات قائمة الأسعار من تخصص الطبيب");
            Dic.Add("SpecialitiesSearch", "بحث التخصص");
            Dic.Add("ProceduresSearch", "بحث الإجراءات");
            Dic.Add("PgPriceListDr", "قائمة أسعار الطبيب");
            Dic.Add("PaidBill", "هذه الفاتورة مسددة!");
            // The value is a yes/no question text; this table only supplies the wording, and the
            // dialog that asks it lies elsewhere.
            Dic.Add("SureZeroPay", "هل انت متأكد من رغبتك في تسديد هذه الفاتورة بقيمة تسديد تساوس صفر؟");

            // The value ends with a full stop, as does "Deleted"; code that appends to it adds
            // after the stop.
            Dic.Add("SaveDone", "تم الحفظ.");
            Dic.Add("ExistingProcedure", "الاجراء موجود");
            Dic.Add("CantSetPriceAndPoint", "لا يمكن تحديد سعر و نقاط للإجراء ذاته!");
            Dic.Add("ProcedureNotFromYours", "الإجراء المراد اضافته غيد مدرج ضمن اجراءاتك الخاصة.هل ترغب بإضافته لإجراءاتك لإستكمال العملية؟");
            Dic.Add("ContractDateError", "لا يمكن لتاريخ بداية العقد ان يكون بعد تاريخ انتهائه!");
            Dic.Add("ExistingIns", "الجهة موجودة");
            Dic.Add("PriceListsSearch", "بحث قوائم الأسعار");
            Dic.Add("PgPriceListMDr", "قائمة الأسعار الرئيسية للطبيب");
            Dic.Add("ExistingSpeciality", "التخصص موجود");
            Dic.Add("PgProcedureData", "معلومات اجراءات  الطبيب");
            Dic.Add("PgPersonalProcedures", "الاجراءات الخاصة");
            Dic.Add("pgHos", "المستشفيات");
            Dic.Add("ExistNationalityNum", "الرقم الوطني المدخل موجود مسبقا!");
            Dic.Add("CantEditCont", "لا يمكن التعديل على هذا العقد لوجود حركات عليه!");
            Dic.Add("pgInsuranceCom", "شركة التأمين");
            Dic.Add("CantEditInvoiceDate", "لا يمكن تعديل التاريخ لأنه خارج فترة (عقد الطبيب/بطاقة التأمين)");
            Dic.Add("PgProcSearch", "بحث الإجراءات");
            Dic.Add("pgPContSearch", "بحث بطاقات التأمين");
            Dic.Add("CantSetPoint", "لا يمكن وضع نقاط لإجراء نقدي");
            Dic.Add("WillNotSave", "هذه الفاتورة لن يتم حفظها لعدم احتوائها على أي اجراء..هل ترغب بالإستمرار؟؟");
            Dic.Add("pgInsPatient", "معلومات المريض");
            Dic.Add("CantDiscount", "القيمة النقدية لاجمالي الزيارة لا يتحمل الخصم!");
            // The longest message in the table, a single line with no line feeds; any wrapping is
            // left to the control that shows it.
            Dic.Add("FastProcNotSet", "لم يتم تحديد اي اجراء كاحضار سريع لهذا الطبيب يرجى الذهاب لشاشة معلومات الطبيب ثم تاب التخصص والضغط مرتين على اي اجراء في الجدول السفلي(التفاصيل) لتحديد الاجراء كإحضار سريع.");
            Dic.Add("MustBeCach", "هذا الإجراء غير موءمن يجب ان يكون حالة التامين نقدي");
            Dic.Add("pgHosSearch", "بحث المستشفيات");
            Dic.Add("DateInBigerThanDateOut", "تاريخ الإخراج يجب أن يكون أكبر من تاريخ الإدخال");
            Dic.Add("PgPriceListMSearch", "بحث قوائم الأسعار");
            Dic.Add("pgPriceListM", "قائمة الأسعار");
            Dic.Add("pgPriceListD", "تفاصيل قائمة الأسعار");
            Dic.Add("CloseHosInvoice", "هناك فواتير ادخال لهذا المريض لم يتم اغلاقها عن طريق ادخال تاريخ الخروج للمريض ...من فضلك اغلقها!");
            Dic.Add("StoppedTruck", "هذه السيارة متوقفة");
            Dic.Add("StoppedTruckValidEmpty", "هذه السيارة اخر دور لها حالته فارغ او على الطريق");
            Dic.Add("StoppedTruckValid24H", "هذه السيارة لم تتم 24 ساعة من الدور السابق هل ترغب بالاستمرار");
            Dic.Add("StoppedTruckValid48H", "هذه السيارة لم تتم 48 ساعة من الدور السابق هل ترغب بالاستمرار");
            Dic.Add("StoppedTruckValid6D", "هذه السيارة اتمت 6 ادوار هذة الشهر هل ترغب بالاستمرار");
            Dic.Add("TimeRunOut", "هذا الدور تعدى الـ8 ايام هل ترغب بشطبه؟");
            Dic.Add("SureDelete", "هل انت متاكد من الشطب");
            Dic.Add("SureReturn", "هل انت متاكد من التبويش");
            Dic.Add("DuplicateTrckNum", "رقم السيارة مكرر يرجى تغيره");
            Dic.Add("DuplicateNtNum", "الرقم الوطني مكرر يرجى تغيره");
            Dic.Add("DuplicateNtOrTrckNum", "اما الرقم الوطني او رقم السيارة مكرر، يرجى تغيره");
            // The value ends with a space, so a number concatenated after it is separated from the
            // preceding word.
            Dic.Add("PrintQu", "هل ترغب بطباعة الدور رقم ");
            Dic.Add("BreakUp", "هل انت متاكد من فصل الارتباط؟ ");
            Dic.Add("FillWeight", "يرجى تعبئة الوزن");
            Dic.Add("EmptyQuAcc", "يرجى توجيه الحسابات قبل البدء بالتعريف");
            Dic.Add("EmptyFirstPay", "يجب إضافة اشتراك بقيمة 25 دينار، مع مراعات تعديل القبض");
            // One-slot format string with a leading and a trailing space around the text.
            // string.Format(value, 7) puts 7 in the slot and keeps both spaces.
            Dic.Add("QuReceiptsNote", " القبض الخاص بالاشتراك رقم {0} ");
            Dic.Add("QuEmptyVchr", "هنالك قبض او اكثر غير مرتبط");
            Dic.Add("ErrorPay", "قيمة خاطئة للاشتراك، يرجى تعديله لـ15");
            // The value ends with "\n", so text appended after it, such as a list of numbers,
            // begins on a new line. The next key follows the same pattern.
            Dic.Add("DuplicateTrckReqDRlsNum", "رقم التصريح الجمركي مكرر في هذا الطلب/طلبات: \n");
            Dic.Add("DuplicateTrckReqDDecNum", " رقم البيان مكرر في هذا الطلب/طلبات: \n");
            // One-slot format string: string.Format(Dic["LicenseDate"], 7) fills in 7 as the
            // number of days left.
            Dic.Add("LicenseDate", "ستنتهي الرخصة خلال {0} يوم");
            Dic.Add("LicenseDateEnd", "انتهت الرخصة");
            Dic.Add("TruckSubscriptionExpired", "انتهت فترة الاشتراك لهذه المركبة");
            Dic.Add("PgAccSearch", "بحث الحسابات");
            Dic.Add("PgPartiesSearch", "بحث الأطراف");
            Dic.Add("PgJudgesSearch", "بحث الهيئات");
            Dic.Add("PgInvolvedsSearch", "بحث الوكلاء");
            Dic.Add("PgCourtsSites", "مواقع المحاكم");
            Dic.Add("PgCourtsTypes", "أنواع المحاكم");
            Dic.Add("PgCaseTypes", "أنواع القضية");
            Dic.Add("PgCaseCases", "حالات القضية");
            Dic.Add("PgCourtCharacters", "صفات المحكمة");
            Dic.Add("PgPartiesData", "الأطراف");
            Dic.Add("PgInvolvedData", "الوكلاء");
            Dic.Add("PgJudgesData", "الهيئات");
            Dic.Add("PgConectingCases", "ربط القضايا");
            // The key "Duplicate" is one of the Message enum names; both loaders add it.
            Dic.Add("Duplicate", "السطر مكرر!");
            Dic.Add("PgContractsSearch", "بحث العقود");
            Dic.Add("PgCasesSearch", "بحث القضايا");
            Dic.Add("CantZeroPay", "لا يمكن تسديد الفاتورة بقيمة تسديد تساوي صفر.");
            Dic.Add("PgPaymentMSearch", "بحث التسديد");
            Dic.Add("OutOfCommonDate", "تاريخ المصروف خارج فترة السنة المالية");
            Dic.Add("PgCasesExpensesSearch", "بحث مصروف القضية");
            Dic.Add("OutOfContDate", "تاريخ بداية العقد اصغر من تاريخ ادخال العقد");
            Dic.Add("SmallThanAdmitionDate", "التاريخ أصغر من تاريخ الادخال");
            Dic.Add("DateConflictingWithRecords", "التاريخ متعارض مع بعض حركات");
            Dic.Add("NotNullOnSave", "يجب تعبئة هذا الحقل");
            Dic.Add("ValueCantCarry", "المبلغ المدخل لا يتحمًل قيمة التسديد المرادة!");
            Dic.Add("PgWarningsAlarms", "تنبيهات الإنذارات");
            Dic.Add("PgSittingsAlarms", "تنبيهات الجلسات");
            Dic.Add("WhenGetDataWilldeleteAttachedNo", "عند الجلب سبتم حذف الارقام المرتبطة");
            Dic.Add("NoClientChose", "لم يتم اختيار عميل");
            Dic.Add("CantAddSameKind", "لا يمكن اضافة نفس الصنف مرة اخرى");
            Dic.Add("NoMntKinds", "لا يوجد اصناف صيانة مضافة!");
            Dic.Add("CantCalculate", "لا يمكن الإحتساب الا بعد حذف السابق");
            Dic.Add("NotPeriodic", "لا يمكن الإحتساب لأن نوع الزيارة ليست دورية");
            Dic.Add("UnRepresentableDate", "السنه أو الشهر أو اليوم يصفوا تاريخ غير معتمد.");
            Dic.Add("UnRepresentableDateFormat", "الصيغة المدخلة للزيارة ليست صيغة تاريخ.");
            Dic.Add("CantZeroPayMnt", "لا يمكن تسديد قيمة اقل او تساوي صفر.");
            Dic.Add("HaveToFillAmount", "يجب تعبئة خانة المبلغ");
            Dic.Add("pgMntPaymentDetails", "تفصيل اجمالي التسديد");
            Dic.Add("SureContinueGet", "سيتم حذف التفاصيل الحالية من الجدول قبل الجلب .. هل انت متأكد من رغبتك بلإستمرار؟");
            Dic.Add("PgMaintenanceSearch", "بحث الصيانة");
            Dic.Add("PgMaintenanceRep", "تقرير كرت الصيانة");
            Dic.Add("NoCardsInsart", "لا يوجد كروت مدخلة!");
            Dic.Add("pgAreaSearch", "بحث المناطق");
            Dic.Add("PgInstalmentSearch", "بحث الأقساط");
            Dic.Add("PgInvSearch", "بحث الفواتير");
            Dic.Add("WntChngAccAsInv", "هل ترغب بتغير اسم الحساب بما يتناسب مع الفاتورة؟");
            Dic.Add("DeleteWithDSure", "سوف يتم الحذف مع التفاصيل .هل أنت متأكد من الحذف؟");
            Dic.Add("PayGraterAmount", "التسديد اكبر من المبلغ المطلوب");
            Dic.Add("PayLessAmount", "التسديد اقل من المبلغ المطلوب");
            Dic.Add("NoClsId", "اختيار المستوى هنا للعرض ومعرفة توزيع المبلغ ويجب اعادة اختياره عند التعديل");
            Dic.Add("HaveToSetMntDDatePeriodOrAcc", "يجب ادخال فترة تاريخ او عميل");
            Dic.Add("HaveToSetDatePeriod", "يجب ادخال فترة تاريخ");
            Dic.Add("DownpaymentAndInsValueCreatTotal", "الدفعة الاولى و قبمة القسط اكبر من المبلغ الاجمالي");
            Dic.Add("VisitDateSmallerThanMntDate", "تاريخ الزيارة يجب ان لا يكون اصغر من تاريخ الصيانة");
            Dic.Add("pgMntNotes", "صندوق الملاحظات");
            Dic.Add("ExpCont", "هناك عقود منتهية");
            Dic.Add("ThereIsDebtMnt", "هناك دين صيانة مقداره ");
            Dic.Add("ThereIsDebtInst", "هناك دين اقساط مقداره ");
            Dic.Add("pgInstSalesContractSearch", "بحث عقود البيع");
            Dic.Add("MntDVisitDateEmpty", "تاريخ الزيارة فارغ");
            Dic.Add("FoundSameAccAccount", "تم العثور على حساب آخر يحمل نفس الاسم.هل ترغب باسترجاعة؟");
            // Two-slot format string in Arabic; the English value for the same key has no slots.
            // string.Format ignores arguments that no slot uses, so string.Format(value, 50, 30)
            // works under both languages: the Arabic text shows 50 and 30, and the English text
            // shows neither.
            Dic.Add("PayGraterDebit", "التسديد {0} اكبر من القبض المتبقي {1}");
            Dic.Add("EnterReceipts", "يجب ادخال رقم القبض");
            Dic.Add("PgInstSalesContSearch", "بحث عقود البيع");
            Dic.Add("FillRemDate", "خانة تاريخ ابتداء من فارغة");
            Dic.Add("CantAddSameType", "لا يمكن اضافة نفس النوع");
            Dic.Add("MustEnterDays", "يجب ادخال الايام");
            Dic.Add("AmountGraterThanTotal", "مجموع المبلغ في جدول الحصص اكبر من المجموع");
            Dic.Add("AmountLessThanTotal", "مجموع المبلغ في جدول الحصص اصغر من المجموع");
            // One-slot format string for the difference amount. This key and the three after it
            // each take exactly one argument, for example string.Format(value, 12.5) showing 12.5.
            Dic.Add("ContExpAmountGraterThanTotal", "مجموع المصاريف اكبر من مجموع المبلغ في حصة السيارات بمقدار {0}");
            Dic.Add("ContExpAmountLessThanTotal", "مجموع المصاريف اقل من مجموع المبلغ في حصة السيارات بمقدار {0} ");
            Dic.Add("EnterTotalGraterThanTotal", "المجموع المدخل أكبر من المطلوب بـ{0}");
            Dic.Add("EnterTotalLessThanTotal", "المجموع المدخل اصغر من المطلوب بـ{0}");
            Dic.Add("EmtyFactor", "ما من تعريف لإي معامل؛ يرجى ملئ الحقول الخاصة بالمعامل والمتغيرات بما يتناسب");
            Dic.Add("DuplicateItmStord", "لا يمكن تكرار المادة في مكان التخزين، يرجى تغير مكان التخزين أو المادة");
            Dic.Add("EmtyClclateType", "يرجى اختيار طريقة الاحتساب لإكمال العملية الحسابية");
            Dic.Add("EmtyQuantity", "يرجى تعبئة احدى الكميتين");
            Dic.Add("WhdDgNotEmpty", "يجب تفريغ جدول المواد قبل التعديل");
            Dic.Add("WhdDgEmpty", "يجب إضافة مادة أو أكثر لاتمام التخزين");
            Dic.Add("CalculateDateLessThanOriginal", "التاريخ المدخل أصغر من أخر تاريخ مطالبة، يرجى تعديله");
            Dic.Add("OutputDateLessThanOriginal", "التاريخ المدخل أصغر من أخر تاريخ إخراج، يرجى تعديله");
            Dic.Add("OutputDateLessThanCalculateDate", "التاريخ المطالبة أو الإخراج أصغر من تاريخ إيداع محاسبة، يرجى تعديله");
            Dic.Add("ValueOfGoodsBiggerThanExist", "قيمة البضاعة المدخلة أكبر من المتوفر");
            Dic.Add("DeleteDG", "هل ترغب بحذف الجدول؟");
            Dic.Add("MultipleExtraFees", "لا يمكن تكرار الاضافة");
            Dic.Add("MultipleDay", "لا يمكن تكرار اليوم");
            Dic.Add("MultipleAcc", "لا يمكن تكرار الحساب");
            Dic.Add("HavePresence", "لا يمكن التعديل بعد بداية اول محاضرة");
            Dic.Add("DuplicateNum", "الرقم مكرر، يرجى تغيره");
            Dic.Add("HaveRegisterStudents", "لا يمكن التعديل لوجود طلاب مسجلين بهذا المستوى");
            Dic.Add("MoreThen100", "لا يمكن لمجموع النسب أن تكون فوق الـ100");
            Dic.Add("ValidationStartDay", "يجب اضافة يوم يوافق تاريخ اول محاضرة ضمن ايام الحصص");
            Dic.Add("ValidationAcc", "لا يمكن التخزين دون توزيع النسب");
            Dic.Add("ValidationClsPayDay", "لا يمكن التخزين دون تحديد مواعيد استحقاق الدفع");
            Dic.Add("WaitingState", "لا يمكن اعادة المستوى لحاله الانتظار");
            Dic.Add("CantCreatAcc", "يجب توجيه الحسابات قبل تعريف الطالب أو سيتعذر انشاء حساب له");
            Dic.Add("MorOrLsssThanAge", "الطالب اصغر أو أكبر من العمر المحدد لهذا البرنامج, هل ترغب باضافته؟");
            Dic.Add("MaxNumOfStd", "اضافة هذا الطالب سيكون تعدي على العدد الاقصى للطلاب في هذا البرنامج، هل ترغب بالاستمرار؟");
            Dic.Add("DuplicateStd", "لا يمكن اضافة نفس الطالب مرتين في نفس المستوى");
            Dic.Add("MoreThanCrsPrice", "لا يمكن للخصم أن يكون أعلى قيمة من تكلفة البرنامج");
            Dic.Add("DaysFromMustBeBigger", "حقل 'استحقاق الدفع' يجب أن يكون أكبر من حقل 'من كل'");
            Dic.Add("EmptyCrsId", "يرجى اختيار برنامج قبل الاضافة");
            Dic.Add("EmptyCmb", "يرجى اختيار كلا من البرنامج والمستوى");
            Dic.Add("LessThen100", "لا يمكن لمجموع النسب أن تكون أقل من الـ100");
            // The value ends with a word and a space, so a count concatenated after it reads as
            // the end of the sentence. The next key ends the same way.
            Dic.Add("MoreThenLsnNum", "لا يمكن لمجموع الايام أن يكون فوق عدد الحصص وهو ");
            Dic.Add("LessThenLsnNum", "لا يمكن لمجموع الايام أن يكون أقل من عدد الحصص وهو ");
            Dic.Add("EmptyText", "لا يمكن اضافة حقول فارغة او سالبة");
            Dic.Add("LessThenMinNumOfStd", "عدد الطلاب المسجلين اقل من الحد الادنى في البرنامج");
            Dic.Add("HavePayment", "يرجى حذف الدفعات وليس القبضات الخاصة بالقسط قبل الحذف");
            Dic.Add("ValidationAccTchr", "حساب المعلم فارغ، هل ترغب بالحفظ؟");
            Dic.Add("DebitAndCreditNotEqual", "مجموع المدين والدائن غير متساوي");
            Dic.Add("LsnDgNotEmpty", "يجب تفريغ جدول وقت الحصص قبل التعديل");
            Dic.Add("SaveBeforGet", "هل ترغب بحفظ الجدول قبل جلب الجديد؟");
            Dic.Add("ChangTchr", "هل ترغب بحذف جدول حساب المعلم السابق وجلب الخاص بهذا المعلم؟");
            Dic.Add("ChangCourses", "هل ترغب بحذف جدولا حساب المعلم وتوزيع النسب ومواعيد استحقاق الدفع الخاص بالمستوى السابق وجلب الخاص بهذا المستوى؟");
            Dic.Add("EmptyAcc", "يجب تحديد الحسابات المعنية بالخصم");
            Dic.Add("Not100", "يفترض بمجموع النسب أن يكون 100");
            Dic.Add("EmptyBrthrCensus", "الرجاء اضافة تفاصيل خصم الاخوة قبل الجلب");
            Dic.Add("MultipleBrthrForSameCrs", "لا يمكن تكرار الاخ لنفس البرنامج");
            Dic.Add("EmptyStd", "لا يوجد طالب لتعديل بياناته");
            Dic.Add("EmptyTchrPrint", "يرجى اختيار معلم قبل الطباعة");
            Dic.Add("EmptyStdPrint", "يرجى اختيار طالب قبل الطباعة");
            Dic.Add("EmptyStdAcc", "يجب اختيار حساب قبل اكمال العملية");
            Dic.Add("MultipleDayAndTime", "يجب اختيار وقت اخر لوجود محاضرة في نفس اليوم والوقت");
            Dic.Add("OldDate", "التاريخ المختار قديم");
            Dic.Add("DischargeDGLsn", "هل ترغب بتفريغ جدول مواعيد الحصص حتى تملأ الخاص بالتاريخ الجديد؟");
            Dic.Add("DateBiggerThanToday", "لا يمكن تسجيل حضور لتاريخ أكبر من تاريخ اليوم");
            Dic.Add("HaveClsPresence", "تم تسجيل حضور لهذا اليوم؛ لا يمكن تعديله");
            Dic.Add("EmptyPrvCrs", "لا يوجد مستوى سابق لهذا المستوى، لجلب من مستوى سابق يرجى التعديل على المستوى من شاشة تعريف البرنامج");
            Dic.Add("RtrtngStd", "هذا الطالب منسحب ولا يمكن تسجيل الحظور له");
            Dic.Add("MoreThanInstValue", "لا يمكن للخصم أن يكون أعلى قيمة من قيمة المطلوب");
            Dic.Add("HaveInstD", "لا يمكن تسجيل حظور سابق لوجود قسط على الطالب، إن رغب بتعديل الحظور يرجى حذف الاقساط المطلوبه منه لهذا المستوى بالضغط نعم لفتح شاشة الاقساط");
            Dic.Add("TchrFeesType", "يرجى اختيار طريقة الدفع إن كانت على مستوى الطالب أو أيام الحضور");
            Dic.Add("DgEmpty", "لا يمكن التخزين بجدول فارغ");
            Dic.Add("DgEmptyAcc", "لا يمكن التخزين بوجود حساب فارغ داخل الجدول");
            Dic.Add("RndDgNotEmpty", "يرجى تفريغ الجدول قبل التعديل");
            Dic.Add("HaveSavedTic", "يرجى حذف التذاكر المفوترة الخاصة بهذه الرحلة");
            Dic.Add("SalesManOrDaysOrDateNotSelected", "يرجى اختيار كل من المندوب واليوم والتاريخ");
            Dic.Add("ThereIsAlreadyData", "لا يمكنك انشاء واحد جديد لانها بالفعل متوفرة، هل ترغب بجلب القديم؟");
            Dic.Add("EmptyTicketNum", "يرجى تعبئة عدد التذاكر بعدد صحيح");
            Dic.Add("EnterNum", "يرجى ادخال عدد");
            // This key, "SubscriptionRenew" and error code -17 carry the same contact text in both
            // loaders.
            Dic.Add("SubscriptionExpired", "انتهت مدة الاشتراك يرجى التجديد 0700000000");
            Dic.Add("SubscriptionRenew", "يرجى التجديد 0700000000");
            Dic.Add("Days", "يوم");
            Dic.Add("SubscriptionEnding", "سينتهي الاشتراك بعد");
            Dic.Add("EmptyPosBtnId", "يجدر بك الحفظ قبل الولوج إلى التفاصيل");
            Dic.Add("HaveOrderLimit", "يمتلك المستودع حد طلب ولا يمكن النسخ اليه قبل تفريغه");
            Dic.Add("DuplicateItm", "لا يمكن تكرار المادة الاضافية");
            Dic.Add("DuplicateStor", "لا يمكن تكرار المستودع");
            Dic.Add("DeleteEdit", "سيتم الغاء كل التعديلات، هل انت موافق؟");
            Dic.Add("RepTax", "تقرير الضريبة");
            Dic.Add("ItemContract", "تقرير عقود المواد");
            Dic.Add("Tax", "الضريبة");
            Dic.Add("RepInventory", "تقرير جرد المستودع");
            Dic.Add("RepItemMovement", "كشف حركة المواد");
            Dic.Add("RepLimitOrderQuantity", "حد الطلب");
            Dic.Add("RepVouchersMovement", "حركة المستندات");
            Dic.Add("RepItemSerials", "كشف الرقم التسلسلي");
            Dic.Add("RepExpDate", "تقرير تاريخ الانتهاء للمواد");
            Dic.Add("RepSaleReservation", "تقرير حجوزات المبيعات");
            Dic.Add("AttachedNo", "الارقام المرتبطة");
            Dic.Add("ChangeAccNumAccNameAsComeFromAttachedNo", "هل ترغب بتغير اسم الحساب بما يتناسب و الارقام المرتبطة");

            // "From" and "To" are short labels that both loaders add. Their keys are two common
            // words, so any other code adding the same key to Dic would collide with them.
            Dic.Add("From", "من");
            Dic.Add("To", "الى");
            Dic.Add("ProcessCompletedSuccessfully", "تمت العملية بنجاح");
            Dic.Add("ProcessFail", "فشل في العملية");
            Dic.Add("pgGroupsScheduale", "جدول الدوام");
            Dic.Add("pgGroupsSchedualeOut", "العطل");
            Dic.Add("pgUsersEnters", "تقرير دخول غير المخولين");
            Dic.Add("UserNotAutharized", "لا يمكن تسجيل الدخول خارج أوقات الدوام");
            Dic.Add("CantSaveWithoutNum", "لا يمكنك الحفظ من دون ادخال الرقم");
            Dic.Add("pgSearchExpDate", "بحث كميات المواد");
            Dic.Add("pgImageUpload", "تحميل صورة");
            Dic.Add("pgCustomesDetails", "تفاصيل جمركية");
            Dic.Add("CantSetCostomeValue", "لا يمكنك اضافة قيمة جمركية لهذه البندة وذلك لان المدين لا يجب ان يكون صفر!");
            Dic.Add("CostomeValueNotEqual", "القيمة الجمركية في المصاريف لا تساوي مجموع القيمة الجمركية في التفاصيل");
            Dic.Add("PgItemSearch", "بحث المواد");
            Dic.Add("pgItemsSerials", "التسلسلات");
            Dic.Add("pgInvPhoneOperatorCodes", "الكودات");
            // This value and the next three end with a colon, so a list placed after them reads as
            // the items being named.
            Dic.Add("SaveThisCodes", "يجب تعريف الاكواد التالية:");
            Dic.Add("SaveThisClient", "يجب تعريف الزبائن التالية:");
            Dic.Add("SaveThisRoute", "يجب تعريف المسارات التالية:");
            Dic.Add("ExsistSerials", "السيريلات التالية معرفة مسبقا:");
            Dic.Add("PgPhLocSearch", "بحث المواقع");
            Dic.Add("TheFileMustBeClosedThenPressOkToCountinue", "يجب\u00A0اغلاق\u00A0الملف\u00A0ثم\u00A0اضغط\u00A0موافق\u00A0للاستمرار");
            Dic.Add("pgPhoneRoutes", "المسارات");
            Dic.Add("pgTransTrucks", "الشاحنات");
            Dic.Add("pgTransItems", "المواد");
            Dic.Add("pgTransLoadingUnloading", "التحميل و التنزيل");
            Dic.Add("pgTransPriceList", "قائمة الاسعار");
            Dic.Add("pgTransBonExpensesSearch", "بحث صرف النقل");
            Dic.Add("pgTransInvoiceSearch", "بحث فاتورة النقل");
            Dic.Add("ExsistBons", "البونات التالية مدخلة مسبقا:");
            Dic.Add("BonNotExp", "البون المدخل غير مصروف");
            // The value ends with a space, so an invoice number concatenated after it stays
            // separated.
            Dic.Add("ExsistBonInInv", "البون المدخل موجود بفاتورة اخرى رقمها ");
            Dic.Add("pgTransPaymentAcc", "الحساب الدافع");
            Dic.Add("NumOverMax", "عدد خانات الرقم تجاوز الحد");
            Dic.Add("CstCntrOtherBrnch", "هناك مركز كلفة غير تابع لهذا الفرع");
            Dic.Add("CstCntrOtherUser", "هناك مركز كلفة غير تابع لهذا المستخدم");
            Dic.Add("AccNotFromBlExpAcc", "الحساب ليس من حسابات المصاريف التابعة للفاتورة");
            Dic.Add("MustBeYear", "يجب ان تكون سنة");
            Dic.Add("UseUnitInOffer", "لا يمكنك حذف وحدة مستخدمة بالعروض");
            Dic.Add("AccBalaceAboveCeiling", "الحساب تعدا السقف");
            Dic.Add("Vchr_is_trans", "المستند مرحلة");
            Dic.Add("Clr_Inv_Is_Debit", "فاتورة التخليص ذمم");
            Dic.Add("Clr_Inv_Is_Cach", "فاتورة التخليص نقدية");
            Dic.Add("LgsInvIsDebit", "فاتورة الخدمات ذمم");
            Dic.Add("LgsInvIsCach", "فاتورة الخدمات نقدية");
            Dic.Add("CanNotDellExpFound", "لا يمكن الحذف لوجود مصاريف على الفاتورة");
            Dic.Add("UncompletedVchr", "لا يمكن الطباعة المستند غير مكتمل");
            Dic.Add("Store", "المسنودع");
            Dic.Add("FromStore", "من مسنودع");
            Dic.Add("AnalysisExce", "تحليلي");
            Dic.Add("CompleteQuStatus", "لا يمكنك تغير الدور المكتمل");
            Dic.Add("MustSelectStorRef", "يجب اختيار مرجع");
            Dic.Add("MustSelectStorSubRefForItm", "يجب اختيار مستودع فرعي للمادة");
            Dic.Add("MustSelectStorRefDamage", "يجب اختيار مرجع تالف");
            Dic.Add("MustSelectStor", "يجب اختيار مستودع");
            Dic.Add("MustSelectStorDamage", "يجب اختيار مستودع تالف");
            Dic.Add("PackageIsZero", "التعبئة صفر");
            Dic.Add("ValueIsZero", "القيمة صفر");
            Dic.Add("ValueNotAllowed", "القيمة غير مسموحة");
            Dic.Add("TheFileNameContainSecialCharactersPleaseRemove", "إسم الملف يحتوي رموز خاصة '&' يرجى حذفها");
            // English text inside the Arabic loader. The value has one slot, {0}, for the voyage
            // number, and is identical to the value the English loader adds. The next two entries
            // are also English in both loaders.
            Dic.Add("DelSafmarineBillSure", "The Safmarine Voyage No {0} Will be Delete If It Found You Want Continue ?");
            Dic.Add("DelMaerskBillSure", "The Maersk Voyage No {0} Will be Delete If It Found You Want Continue ?");
            Dic.Add("ControlNoExest", "Control No. is found in this voyage you must change it...");
            Dic.Add("pgContainersType", "Containers type");
            Dic.Add("IsBusy", "هناك شخص يعدل هذا يرجى المحاولة بعد 10 دقائق");
            Dic.Add("NoBillsToExport", "لا يوجد بوالص لتخريجها");
            Dic.Add("ThereIsSomeBillsQuantityZero", "هنالك بوالص تحتوي على كميات صفرية");
            Dic.Add("ReloadFileToServerAgain", "يرجى إعادة تحميل الملف لجهاز الخادم مرة اخرى");
            Dic.Add("ThereIsQuantityBonusZeroSomeRow", "هنالك كمية صفر لاحد الاسطر");
            Dic.Add("ArriveGoodsDate", "تاريخ وصول بضاعة");
            Dic.Add("pgDecCompany", "شركة التخليص");
            Dic.Add("pgFinalDestination", "الموقع النهائي");
            // The keys from here to "pgVesselAgent" carry English values in the Arabic loader too,
            // so these labels read the same in both languages.
            Dic.Add("pgPlace", "Place");
            Dic.Add("pgPorts", "Ports");
            Dic.Add("pgUnits", "Units");
            Dic.Add("pgVesselAgent", "Vessel agent");
            Dic.Add("DoYouLikeToReSerialTable", "هل ترغب بعمل إعادة تسلسل للجدول");
            // The value has a leading and a trailing space, which stay in the text when other
            // strings are joined before or after it. This entry and the next two work the same
            // way.
            Dic.Add("MustDelItmCollection", " يجب حذف معادلة التصنيع للمادة ");
            Dic.Add("OutreachAllowedPeriod", " تعدا فترة السماح ");
            Dic.Add("Amount", " المبلغ ");
            Dic.Add("This_is_serial_item", " هذه مادة سيريال و يجب ادخال الرقم التسلسلي لها ");
            Dic.Add("EmailSent", "تم ارسال البريد الالكتروني");

            Dic.Add("PleaseSaveTheVoucherFirstToCloseTheWindow", "يرجى حفظ المستند اولا لإغلاق النافذة");

            // Button and check-box captions start here inside Dic. Load_ButtonDic adds the same
            // keys to DicButton with the same text, but the two tables are filled separately.
            // "btnUpdatePercents" and "btnCreatVoucher" are added here and are not added by the
            // English loader.
            Dic.Add("btnUpdatePercents", "تحديث النسب");
            Dic.Add("btnCreatVoucher", "انشاء قيد الرواتب");
            Dic.Add("btnNew", "لعمل بيانات جديد");
            Dic.Add("btnCreatSalariesDoc", "اعدادات راتب");
            Dic.Add("btnUpdateFromEmpFile", "تحديث");
            Dic.Add("btnCreate", "انشاء");
            Dic.Add("btnCalculate", "احتساب");
            Dic.Add("btnOk", "موافق");
            Dic.Add("btnAddRow", "اضافة");
            Dic.Add("AddRow", "اضافة سطر");
            Dic.Add("AddRowOrEdit", "اضافة او تعديل سطر");
            Dic.Add("CancelRow", "الغاء سطر");
            Dic.Add("EditRow", "تعديل سطر");
            Dic.Add("DelRow", "حذف سطر");
            Dic.Add("DelAllRow", "حذف كل الاسطر");
            Dic.Add("GetUnitOne", "جلب وحدة واحدة");
            Dic.Add("MustNotBeMoreThanOneRow", "لا يمكن حفظ اكثر من سطر");
            Dic.Add("btnSave", "لحفظ البيانات");
            Dic.Add("Save", "حفظ");
            Dic.Add("btnEdit", "لتعديل البيانات");
            Dic.Add("Edit", "تعديل");
            Dic.Add("btnCancel", "لإلغاء عملية تعديل او جديد");
            Dic.Add("Cancel", "إلغاء");
            Dic.Add("btnDelete", "لحذف البيانات الموجود");
            Dic.Add("btnSearch", "للبحث");
            Dic.Add("btnPrint", "طباعة");
            Dic.Add("btnPrint2", "طباعة 2");
            Dic.Add("btnPrint3", "طباعة 3");
            Dic.Add("btnPrevious", "الذهاب الى بيان السابق");
            Dic.Add("btnNext", "الذهاب الى بيان التالي");
            Dic.Add("btnFirst", "لذهاب الى اول البيانات");
            Dic.Add("btnLast", "لذهاب الى اخر البيانات");
            Dic.Add("btnNumberNotUsed", "الارقام غير المستخدمة");
            Dic.Add("CanNotEditNone", "لا يمكن التعديل قيمة اللايوجد");
            Dic.Add("btnExit", "خروج");
            Dic.Add("btnGetOutPeriod", "احضار مستندات خارج الفترة");
            Dic.Add("ckbPrintVoucher", "طباعة القيد");
            Dic.Add("ckbPrintBarcodes", "طباعة ملصقات الباركود");
            Dic.Add("ckbPrintPDA", "طباعة PDA");
            Dic.Add("ckbPrintEDI", "طباعة EDI");
            Dic.Add("ckbSale", "بيع");
            Dic.Add("ckbGeneral", "عام");
            Dic.Add("ckbBoth", "كلاهما");
            Dic.Add("ckbNotClose", "فواتير غير مغلقة");
            Dic.Add("ckbSearchForworderConsgnee", "بحث مرسل و مرسل اليه");
            Dic.Add("ckbPrintExpVoucher", "طباعة القيد المصروف");
            Dic.Add("ShowNoteInSeach", "اظهار البيان في البحث");
            Dic.Add("ToExcel", "الى اكسل");
            Dic.Add("QueryStatment", "استفسار عن كشف حساب");
            Dic.Add("ToEmail", "الى البؤيد الالكتروني");
            Dic.Add("GatAll", "جلب الكل");
            Dic.Add("Get", "جلب");
            Dic.Add("btnUpLaodLargFile", "تحميل صورة");
            Dic.Add("PrintOtherLng", "طباعة باللغة الاخرى");
            Dic.Add("btnPEdit", "لتعديل معلومات المريض");
            Dic.Add("btnFastProc", "لإضافة كشفية");
            Dic.Add("btnFillDate", "لتعبئة تاريخ الزيارة في الجدول الأول");
            Dic.Add("ckbToExcel", "حفظ ملف اكسل");
            Dic.Add("ckbPrintCont_2", "طباعة عقد رقم 2");
            Dic.Add("ckbPrintCont_3", "طباعة عقد رقم 3");
            Dic.Add("ckbInquiry", "استفسار");
            Dic.Add("ckbAnalysisExce", "تحليلي");
            Dic.Add("ckbPrintOtherLng", "طباعة عملة اجنبي");
            Dic.Add("ckbEngLng", "طباعة لغة اجنبي");
            Dic.Add("ckbSearchSerial", "الرقم التسلسلي");
            Dic.Add("ckbSearchBarcode", "الباركود");
            Dic.Add("ckbSearchAll", "بحث الكل");
            Dic.Add("AllAccount", "كل الحسابات");
            Dic.Add("btnRepeat", "لتكرار المعلومات");
            // English captions inside the Arabic loader, down to "ckbIsALV". They show unchanged
            // whichever language is loaded.
            Dic.Add("btnGetData", "Get Data base on the selected value in the combo");
            Dic.Add("btnGetDataDG", "Get Data base on the added value in the data grid");
            Dic.Add("Excel", "Excel");
            Dic.Add("btnLoadFromMaerskEDI", "Load from EDI file");
            Dic.Add("btnReadXml", "Load from XML file");
            Dic.Add("SearchAll", "Search in all manifest");
            Dic.Add("TransNotify", "Set Trans Notify");
            Dic.Add("ckbIsAseza", "Check it to get ASEZA");
            Dic.Add("ckbIsALV", "Check it to get ALV XML");
            // Last group of the Arabic table. A lookup of any key added after a failing Add never
            // arrives in Dic, which is why this is the last entry to check when a key seems to be
            // missing after a partial load.
            Dic.Add("ckbIsNotInvoiced", "غير مفوتر");
            Dic.Add("SearchCancel", "بحث ملغي");
            Dic.Add("PleaseChooseAtLeastOneCheque", "يرجى اختيار شيك واحد على الاقل");
            Dic.Add("PleaseEnterAccount", "يرجى ادخال الحساب");
        }

        /// <summary>
        /// Adds the English messages to Dic with the same one-Add-per-key pattern and the same
        /// once-only rule as the Arabic filler. Its key set is not a copy of the Arabic one.
        /// "Month_Is_Closed", for example, is added only by the Arabic filler, while
        /// "Customs_Num_Must_Be_Entered" is added only here. A reader that indexes Dic with a key
        /// this filler never adds gets KeyNotFoundException when the language is English.
        /// </summary>
        private static void Load_Dic_English()
        {
            // First entry; a repeated call under English fails here with ArgumentException,
            // because the key already exists.
            Dic.Add("Error_In_Saving", "Error In Saving");
            Dic.Add("AllStores", "All stores");
            Dic.Add("FillAllStoresInGrid", "Please fill all stores in grid");
            Dic.Add("EmptyBus", "There are empty buses");
            Dic.Add("EmptyRoundPrice", "Empty round price for this ticket");
            Dic.Add("SelectStore", "Select store");
            Dic.Add("OfferItemByItem", "Offer item by item");
            Dic.Add("OfferMoreThanOneItem", "Offer more than one item");
            Dic.Add("Item", "Item");
            Dic.Add("Group", "Group");
            Dic.Add("Error_Total_More_Than_The_Origin", "Total more than the origin");
            Dic.Add("Error_Discount_Must_be_Less_Than_100", "Discount must be less than 100");
            // English form of the two-slot bonus note: string.Format(value, 3, 12) gives "No:3
            // Quantity:12", with three spaces kept between the two parts.
            Dic.Add("NoteByInvdBonus", "No:{0}   Quantity:{1}");
            Dic.Add("TravelTimeOutCantAddTic", "Cannot add a ticket due to the end of the trip or to the saling timeout");
            Dic.Add("TravelTimeOut", "Travel timeout or have sold tickets, you cant edit travel time");
            Dic.Add("ChooseTravelBeforAdd", "Choose travel beforAdd");
            Dic.Add("AreTravelCompleteForSure", "Are travel complete for Sure?");
            Dic.Add("ItemZeroPrice", "Item zero price");
            Dic.Add("GetCostDicAll", "Get cost");
            Dic.Add("GetCostDicPurchasePrice", "Get last purchase price");
            Dic.Add("BarcodeNotDeclear", "Barcode not declear");
            Dic.Add("CantEditOutEditPeriod", "Can not edit , out of edit period");
            // English form of the four-slot item line, with no line feed: string.Format(value,
            // "A1", "Box", "pc", 12) gives "Itm no:A1 -Itm name:Box -Unit:pc -Packing:12" on one
            // line.
            Dic.Add("RepDetailsItmData", "Itm no:{0} -Itm name:{1} -Unit:{2} -Packing:{3}");
            Dic.Add("Must_Be_At_Least_One_Unit_Have_Packet_1", "Must be at least one unit have packet 1");
            Dic.Add("Error_In_Saving_Absenteezem", "Error In Saving Absenteezem");
            Dic.Add("Please_Calculate_First", "Please Calculate First");
            Dic.Add("Shift_In_out_State_Not_Defiend", "Shift In out State Not Defiend");
            Dic.Add("Vacation_Week_Shift_Not_Setting", "Vacation Week Shift Not Setting");
            Dic.Add("No_Amount", "No Amount");
            Dic.Add("You_Must_Add_Salary_Code_To_Grid", "You Must Add Salary Code To Grid");
            Dic.Add("Determin_The_Percents", "Determin The Percents");
            Dic.Add("Percent_Must_Be_Zero_Or_Grater_Than_1", "Percent Must Be Zero Or Grater Than 1");
            // The "(-1)" is plain text; no format call reads it, so the parentheses and minus sign
            // need no escaping.
            Dic.Add("OnlyMinusOne", "can't choose other digits than (-1)");
            Dic.Add("CantChooseTypeData", "Can't choose the type data");
            Dic.Add("CantAddTable", "Can't add new table condition");
            Dic.Add("DgNotEmpty", "Please emptying the items table before editing");
            Dic.Add("TypeIsNot1Or2", "Please choose either 1 or 2 for type");
            Dic.Add("DgNotEmptyToAdd", "Please emptying table before Adding");
            Dic.Add("DgWillByEmptying", "Dg will by emptying");
            Dic.Add("AllDgWillByEmptying", "All Dg will by emptying");
            Dic.Add("DgWillByDeleting", "Current table will be replaced with new one");

            // Key order differs from the Arabic filler. Order has no effect on lookups, but it
            // means both fillers must be checked when adding or renaming a key.
            Dic.Add("CarInvIdRefEmpty", "Please choose order num before getting data");
            Dic.Add("EmptyCommission", "Please enter Commission from sitting before starting");
            Dic.Add("HaveTotalInv", "This invoice have a total invoice");
            Dic.Add("SamePeriod", "Can't add offer for the same period");
            Dic.Add("PleaseChooseReferenceNameFromReferencesCard", "Please choose the reference name from references card");
            Dic.Add("MultipleAcc", "Can't duplicate account");
            Dic.Add("ClearDg", "Do you want clear old items in grid?");
            Dic.Add("CertainGetAllSub", "Are you certain to get all sub items for this item?");
            Dic.Add("EmptyAddItemQuantity", "cant add additional item with zero quantity");
            Dic.Add("AddToItemsUnits", "Add to items units first");
            Dic.Add("StoresInGridChangeAppendMainStore", "Stores in grid will change append to main store,  ontinue apply operation?");
            Dic.Add("UnitCannotDeletedBecauseLinkedWithBarcode", "The unit cannot be deleted because it is linked with a barcode");

            Dic.Add("The_Voyage_Is_Already_Exist_Do_U_Want_To_Add_To_It", "The Voyage Is Already Exist Do U Want To Add To It");
            // This key is added only by the English filler, so it exists in Dic only when the
            // language is English.
            Dic.Add("Customs_Num_Must_Be_Entered", "Customs Num Must Be Entered");
            Dic.Add("CanNotOpenInReceipt", "Can not open in this screen , open it in voucher screen");
            Dic.Add("CanNotBeSumToSameAcc", "Can not be sum to this acc");
            Dic.Add("CanNotDelSumToOtherAcc", "Can not del becuase have a relation");
            Dic.Add("CanNotChngSumToOtherAcc", "Can not change becuase it sam anf have a relation");
            Dic.Add("Search", "Search");
            Dic.Add("Result", "Result");
            Dic.Add("FromDate", "From date");
            Dic.Add("ToDate", "To date");
            Dic.Add("Account", "Account");
            Dic.Add("MustEnterExpDateAndAcc", "Must enter exp account and date");
            Dic.Add("WhenChangeCustCenterResetInv", "When change customsCenterResetInv");
            Dic.Add("SaveInvoiceWithZeroValue", "Save invoice with zero value");
            // Same hyphenated key as the Arabic filler; the hyphen is part of the key.
            Dic.Add("ThisNumPre-entrance", "This number pre-entrance");
            Dic.Add("CanNotDeletedForExistenceAccounts", "Can not be deleted for the existence of accounts under it");
            Dic.Add("ChooseAccount", "You must choose account");
            Dic.Add("ChangeAccTypeToMain", "You must change the acc type from sub to main account...");
            Dic.Add("ChangeAccTypeToSub", "You must change the acc type from  main to sub account...");
            Dic.Add("MainAccNotFound", "Main account do not found...");
            Dic.Add("InsertMainAccName", "You must insert main account name...");
            Dic.Add("InsertMainAccNum", "You must insert main account number...");
            Dic.Add("InsertAccName", "You must Insert account name...");
            Dic.Add("OrientCities", "Orient cities");
            Dic.Add("CanNotDeleted", "Can not be deleted for the existence of his movements");
            Dic.Add("IndexFinishing", "Index proccess is finishing");
            Dic.Add("CanNotDeletedForExistenceItems", "Can not be deleted for the existence of items under it");
            Dic.Add("ChangeItmTypeToSub", "You must change the item type from  main to sub account...");
            Dic.Add("ChangeItmTypeToMain", "You must change the item type from sub to main account...");
            Dic.Add("ChooseItem", "You must choose items");
            Dic.Add("AddUnit", "You must add unit");
            Dic.Add("AddSerial", "You must add serial");
            Dic.Add("MustChooseFromAddedUnit", "You must choose from added unit");
            Dic.Add("CanNotAddedExistUnit", "You can't added an exist unit");
            Dic.Add("CanNotAddedExistType", "You can't added an exist type");
            Dic.Add("CanNotAddedExistTypeAndSerial", "You can't added an exist type and serial");
            Dic.Add("UnitPacketMustBeCreaterZero", "Unit packet must be creater than zero");
            Dic.Add("BeginBalance", "Begin balance vchr");
            Dic.Add("Vouchers", "Vouchers");
            Dic.Add("CredentialExpenses", "Credential expenses");
            Dic.Add("PurchasesExpenses", "Purchases expenses");
            Dic.Add("VchrExpenses", "Voucher expenses");
            Dic.Add("ColseScreen", "Please colse screen");
            Dic.Add("SaveingInProcess", "Save processing");
            Dic.Add("UpdateingInProcess", "Update processing");
            Dic.Add("DeletingInProcess", "Delete Processing");
            Dic.Add("StatementOfAccountMain", "Statement Of Account Main");
            Dic.Add("TrialBalance", "Trial balance");
            Dic.Add("CancelInProcess", "Cancel Processing");
            Dic.Add("LoadingInProcess", "Loading Processing");
            Dic.Add("Process", "Processing");
            Dic.Add("ReindexingCompleted", "Index done");
            Dic.Add("YouHaveToEnterAccountNumber", "Must enter account no");
            Dic.Add("SaveError", "save error");
            Dic.Add("InvalidDate", "Date error");
            Dic.Add("YouHaveToEnterDate", "Must enter date");
            Dic.Add("NoRecords", "No data");
            Dic.Add("ThereIsNoPassengerNumberOrDate", "There are not psng no or date");
            Dic.Add("ThereIsNoProgramNumberOrName", "There are no prog no or name");
            Dic.Add("ThereIsNoRecordsToEdit", "There are  no thing to edit");
            Dic.Add("ThereIsNoRecordsToSave", "There are no thing to save");
            Dic.Add("CanNotAddWithoutSave", "Can't add without save at least one row from details");
            Dic.Add("ThereIsNoRecordsToDelete", "There are no thinh to delete");
            Dic.Add("TheEnterDateOutofDate", "The enter date out of entered period");
            Dic.Add("FromDateGreaterToDate", "To date must be greater than from date");
            Dic.Add("EditeDateGreaterThanDate", "Edit date not in date period");
            Dic.Add("ErrorEnterAnotherEnteredDate", "Enter date after entered dates");
            Dic.Add("OverlappedDates", "The dates selected are overlapped with another period");
            Dic.Add("ThisFieldMustBeFill", "Must fill this field");
            Dic.Add("ThisFieldMustBeInteger", "Must fill field with integer number value");
            Dic.Add("ThisFieldMustBeNumeric", "Must fill field with number value");
            Dic.Add("NoPersonHasThisNumber", "There are no persion with this name");
            Dic.Add("AMaleCanNotBeUnmarriageable", "The female has no unmarriageable");
            Dic.Add("AMaleCanNotBeSubGroup", "The female can not be a gest group");
            Dic.Add("ShouldeBeAnUnmarriageablePerson", "Must be unmarriageable");
            Dic.Add("ShouldeBeAnUnmarriageablePersonOrGroup", "Must be unmarriageable or wemen group");
            Dic.Add("NoTitle", "There are no title");
            Dic.Add("NoCountryNationalilty", "There are no nationalilty");
            Dic.Add("NoCountryBirth", "Threr are no country birth");
            Dic.Add("NoCountryPassport", "There are no passport country");
            Dic.Add("NoCountry", "There are no country");
            Dic.Add("NoComSociety", "There are no Society");
            Dic.Add("NoComTravelMethodHajj", "There are no travel mopthod");
            Dic.Add("NoComDestinationHajj", "There are no destination");
            Dic.Add("NoCountryForAttached", "There are no attach country");
            Dic.Add("NoCtyPassport", "There are no passport city");
            Dic.Add("NoCtyBirth", "There are no city birth");
            Dic.Add("NoCty", "There are no city");
            Dic.Add("NoCtyForAttached", "There are no attach city");
            Dic.Add("NoComGender", "There are no gender");
            Dic.Add("NoComGenderForAttached", "There are no attach gender");
            Dic.Add("NoSource", "There are no source");
            Dic.Add("NoSourceAttach", "There are no sub source");
            Dic.Add("SourceAttachDoNotBeAll", "Must not be all sub source");
            Dic.Add("NoComRelation", "There are no relation");
            Dic.Add("NoComRelationForAttached", "There are no attach relation");
            Dic.Add("NoComRelationWemenGroup", "Must not be the relation a wemen group");
            Dic.Add("NoComPassportType", "There are no passport type");
            Dic.Add("PassportIsExpired", "The passport date is expired");
            Dic.Add("PassportIssueOutOfDate", "The date of passport issue out of enter date");
            Dic.Add("UnavailableDate", "Unavailable Date");
            Dic.Add("UnavailableNum", "Number unavailable");
            Dic.Add("NoComTransportation", "There are no transportation");
            Dic.Add("DateNotInRange", "Date out of period");
            Dic.Add("DateAfterToDate", "Date field greate of to date field");
            Dic.Add("DateBeforeFromDate", "Date field small of to date field");
            Dic.Add("EmptyPeriod", "There are no period pealse check date and time");
            Dic.Add("PleaseSelectLevel", "Select level");
            Dic.Add("PleaseSelectStatmentType", "Select repot type");
            Dic.Add("NoAccountName", "There are no Account");
            Dic.Add("ExportInProcess", "Export prossing");
            Dic.Add("NoSelected", "There are no select thing");
            Dic.Add("NoInterNetSelected", "Must select inter net site");
            Dic.Add("NoInterNetSetting", "Must make file setting");
            Dic.Add("ConfirmDone", "Fixed done");
            Dic.Add("ErrorInProcess", "Prossing error");
            // The entries from here to "SelectVoucherToEdit" store the same text that the Arabic
            // filler stores for these keys.
            Dic.Add("UserNameContent", "اسم المستخدم فقط يحتوي على \n a-z A-Z 0-9 . _");
            Dic.Add("TheUsernameIsNotValid", "اسم المستخدم غير متاح");
            Dic.Add("ThePasswordLengthLessThanEightCharacter", "طول كلمة السر اقل من ثمانية احرف");
            Dic.Add("ThePasswordMustBeComplex", "كلمة السر يجب ان تكون معقدة");
            Dic.Add("ThePasswordContent", "كلمة السر فقط تحتوي على \n a-z A-Z 0-9 ! @ # $ . ?");
            Dic.Add("ThePasswordNotMatch", "كلمة السر غير متطابفة");
            Dic.Add("NotEmailString", "ليس بريد إلكتروني");
            Dic.Add("TheEmailNotMatch", "البريد الالكتروني ليس مطابق");
            Dic.Add("SelectQuestion", "يجب اختيار سؤال");
            Dic.Add("NoMeal", "لا يوجد وجبة");
            Dic.Add("NoRoom", "لا يوجد غرفة");
            Dic.Add("NoView", "لا يوجد اطلاله");
            Dic.Add("NoHotel", "لا يوجد فندق");
            Dic.Add("NoReservationInPeriod", "لا يوجد حجوزات  لهذه الفترة");
            Dic.Add("SelectVoucherToEdit", "يجب اختير  سند لتعديله");
            // The English filler resumes English text here; the keys still match the Arabic filler
            // one for one in this run.
            Dic.Add("ThereAreRepeat", "There are repeat");
            Dic.Add("YearFormGreaterThanYeatTo", "From year greater than to year");
            Dic.Add("NoType", "There are no Type");
            Dic.Add("NoEmbassy", "لا يوجد قنصلية");
            Dic.Add("NoOutAgent", "لا يوجد وكيل خارجي");
            Dic.Add("NoUnitsForThisItem", "لا يوجد وحدات لهذه المادة");
            Dic.Add("UnitItmNotMatch", "Unit item not match");
            Dic.Add("FirstNameEmpty", "First name empty");
            Dic.Add("LastNameEmpty", "last name empty");
            Dic.Add("BeginingBalance", "Begining balance");
            Dic.Add("CurrentSetting", "Current setting");
            Dic.Add("OriginalSetting", "Original setting");
            Dic.Add("MustDirect", "Must direct");
            Dic.Add("None", "None");
            Dic.Add("NumFoundReadd", "The no is found ,change it and readd");
            Dic.Add("NumFoundResave", "The no is found ,change it and resave");
            Dic.Add("NumFoundChanged", "The no is found ,program auto changed");
            Dic.Add("NumFoundYouMustChangeIt", "The no is found ,you must change it");
            Dic.Add("DeleteSure", "Are you sure from delete");
            Dic.Add("DeleteSurePrcClt", "Will delete the process collect ,Are you sure from delete");
            Dic.Add("SaveSure", "Are you sure from save");
            Dic.Add("DeleteAllDSure", "Are you sure from delete all details");
            Dic.Add("DelPackag", "It will delete all of the package details");
            Dic.Add("CnclPackagFirst", "You have to cancel current package firt");
            Dic.Add("DeleteAllDataInTable", "Are you sure from delete all data from table");
            Dic.Add("Alert", "Alert");
            Dic.Add("ThereAreDif", "There are different");
            Dic.Add("NoNumNoDate", "No voucher no or date");
            Dic.Add("Receipt", "Receipt");
            Dic.Add("ReceiptCase", "Receipt case");
            Dic.Add("ReceiptAcc", "Receipt acc");
            Dic.Add("ReceiptFrom", "Receipt from");
            Dic.Add("Payment", "Payment");
            Dic.Add("PaymentAcc", "Payment acc");
            Dic.Add("PayTo", "Pay to");
            Dic.Add("NothingToEdit", "Nothing to edit");
            Dic.Add("NothingToPrint", "Nothing to print");
            Dic.Add("NothingToSave", "Nothing to save");
            // The value is lower-case "main", shown exactly as stored.
            Dic.Add("Main", "main");
            Dic.Add("InvSale", "Sales");
            Dic.Add("InvSalePOS", "Sales POS");
            Dic.Add("InvInvPOSReturn", "POS return");
            Dic.Add("InvSaleReturn", "Sales return");
            Dic.Add("InvSaleReturnPOS", "Sales POS return");
            Dic.Add("InvPurchase", "Purchase");
            Dic.Add("InvPurchaseReturn", "Purchase return");
            Dic.Add("InvCredentials", "Credentials");
            Dic.Add("mnuInvSaleOrderReservation", "Sale order reservation");
            Dic.Add("InvOutward", "Outward");
            Dic.Add("InvOutCurentStor", "Curent store");
            Dic.Add("InvReceiptOfGoods", "Receipt of goods");
            Dic.Add("InvPhoneExpenses", "Daily expenses");
            Dic.Add("InvPurchaseNum", "# Purchase");
            // The '#' is plain text. It has no meaning in a dictionary value or in a string.Format
            // pattern, so it needs no escaping.
            Dic.Add("InvSaleNum", "# Invoice");
            Dic.Add("ItemsCollectDirect", "This item is collect item and direct out");
            Dic.Add("InvInward", "Inward");
            Dic.Add("InvOutInward", "In-Out ward");
            Dic.Add("JoinInvOutward", "Join Out ward");
            Dic.Add("InvSaleAcc", "Sales acc");
            Dic.Add("InvSaleReturnAcc", "Sales return acc");
            Dic.Add("InvPurchaseAcc", "Purchase acc");
            Dic.Add("InvPurchaseReturnAcc", "Purchase return acc");
            Dic.Add("InvOffer", "Offer");
            Dic.Add("InvPurchaseService", "Purchase service");
            Dic.Add("InvSaleOrder", "Sale order");
            Dic.Add("InvPurchaseOrder", "Purchase order");
            Dic.Add("InvPackag", "Packag");
            Dic.Add("AddInvoiceFromOutVchr", "Add invoice from outvchr");
            Dic.Add("ActualQuantity", "Actual quantity");
            Dic.Add("ActualPriceGreaterThanCurrentPrice", "Actual price greater than current price");
            // These two part-count keys appear in both fillers, at different positions in each.
            Dic.Add("PartsLargerThanAvailable", "Parts larger than available");
            Dic.Add("PartsLessThanAvailable", "Parts less than available");
            // English two-slot form: string.Format(value, 12, 5) gives "Enter quantity (12)
            // greatest than current quantity (5).".
            Dic.Add("RequiredQuantityGreaterThanInStore", "Enter quantity ({0}) greatest than current quantity ({1}).");
            // The "\n" puts the filled-in {0} quantity on its own line after the sentence.
            Dic.Add("AfterSaveQuantityGreaterThanInStore", "After saved the current quantity change to \n {0} ");

            Dic.Add("Deleted", "Deleted.");
            Dic.Add("PgAccAdminExpensesSearch", "Admin expenses search");
            Dic.Add("PgBed", "Beds");
            Dic.Add("InsuranceSearch", "Insurance search");
            Dic.Add("BanksSearch", "Banks search");
            Dic.Add("HospitalsSearch", "Hospitals search");
            Dic.Add("DoctorsSearch", "Doctors search");
            Dic.Add("PaymentSearch", "Payment search");
            Dic.Add("SureZeroPay", "Are you sure to payment this bill with zero pay value?");
            Dic.Add("PaidBill", "This bill is paid!");
            Dic.Add("PgPatientAppointment", "Patient appointment");
            Dic.Add("PgAppointmentsSearch", "Appointments Search");
            Dic.Add("PgDegree", "Degrees");
            // The value ends with a full stop; "Deleted." does the same.
            Dic.Add("SaveDone", "Save is done.");
            Dic.Add("SpecialitiesSearch", "Specialities search");
            Dic.Add("PgPriceListData", "Doctor Speciality Price List Data");
            Dic.Add("ExistingProcedure", "The procedure is existing");
            Dic.Add("CantSetPriceAndPoint", "Can't set price and point for the same procedure!");
            Dic.Add("ProcedureNotFromYours", "The procedure isn't from your procedurs.Are you want to add it to you procedures to complete the process?");
            Dic.Add("ProceduresSearch", "Procedures search");
            Dic.Add("PgPriceListDr", "Doctor Price Lists");
            Dic.Add("ContractDateError", "Cntracts start day is bigger than end date!!");
            Dic.Add("ExistingIns", "Existing insurance");
            Dic.Add("PriceListsSearch", "Price lists search");
            Dic.Add("PgPriceListMDr", "Price list main doctor");
            Dic.Add("ExistingSpeciality", "Existing speciality");
            Dic.Add("PgProcedureData", "Doctor procedure data");
            Dic.Add("PgPersonalProcedures", "Personal procedures");
            Dic.Add("pgHos", "Hospitals");
            Dic.Add("ExistNationalityNum", "This nationality number is exist!");
            Dic.Add("CantEditCont", "Can not be editing for the existence of his movements");
            Dic.Add("pgInsuranceCom", "Insurance company");
            Dic.Add("CantEditInvoiceDate", "Cant edit this date because it's out of (doctor Contract/Patient Card) period");
            Dic.Add("PgProcSearch", "Procedurs search");
            Dic.Add("pgPContSearch", "Insurance cards search");
            Dic.Add("CantSetPoint", "Can't set point for cash procedure");
            Dic.Add("WillNotSave", "This bill will not save cuse it hasn't any Procedure..do you want to continue?");
            Dic.Add("pgInsPatient", "Patient Information");
            Dic.Add("CantDiscount", "The total monetary value of the visit does not assume the discount!");
            // A single long sentence with no line feeds, as in the Arabic value for this key.
            Dic.Add("FastProcNotSet", "Did not specify any procedure as fast get for this doctor please go to the doctor screen information, and then tab of specialization and douple click on any procedure in the lower table (details) to determine the procedure by as fast get.");
            Dic.Add("MustBeCach", "This procedure not within the insurance the insurance status mut be cach");
            Dic.Add("pgHosSearch", "Hospitals search");
            Dic.Add("DateInBigerThanDateOut", "Out date must be biger thane admitin date");
            Dic.Add("PgPriceListMSearch", "Price list search");
            Dic.Add("pgPriceListM", "Price list");
            Dic.Add("pgPriceListD", "Price list details");
            Dic.Add("CloseHosInvoice", "There are admition bills for this patient has not been closed by entering the date out of the patient ... Please close it!");
            Dic.Add("StoppedTruck", "Stopped truck");
            Dic.Add("TruckSubscriptionExpired", "Subscription expired for this truck");
            Dic.Add("PgAccSearch", "Accounts search");
            Dic.Add("PgPartiesSearch", "Parties search");
            Dic.Add("PgJudgesSearch", "Judges search");
            Dic.Add("PgInvolvedsSearch", "Involveds search");
            Dic.Add("PgCourtsSites", "Courts sites");
            Dic.Add("PgCourtsTypes", "Courts types");
            Dic.Add("PgCaseTypes", "Case types");
            Dic.Add("PgCaseCases", "Case cases");
            Dic.Add("PgCourtCharacters", "Court characters");
            Dic.Add("PgPartiesData", "Parties");
            Dic.Add("PgInvolvedData", "Involveds");
            Dic.Add("PgJudgesData", "Judges");
            Dic.Add("PgConectingCases", "Conecting cases");
            Dic.Add("Duplicate", "Duplicate Row!");
            Dic.Add("PgContractsSearch", "Contracts search");
            Dic.Add("PgCasesSearch", "Cases search");
            Dic.Add("CantZeroPay", "Cant payment the invoice with paid value equal zero");
            Dic.Add("PgPaymentMSearch", "Payment search");
            Dic.Add("OutOfCommonDate", "Expenses date is out of financial year");
            Dic.Add("PgCasesExpensesSearch", "Case expense search");
            Dic.Add("OutOfContDate", "Contracts start date after admition date");
            Dic.Add("SmallThanAdmitionDate", "This date is before admition date");
            Dic.Add("DateConflictingWithRecords", "This date is conflicting with some records");
            Dic.Add("NotNullOnSave", "This field should be fill");
            Dic.Add("ValueCantCarry", "Amount entrance does not assume the value of the desired payment!");
            Dic.Add("PgWarningsAlarms", "Warnings alarms");
            Dic.Add("PgSittingsAlarms", "Sittings alarms");
            Dic.Add("WhenGetDataWilldeleteAttachedNo", "When get data will delete attachedNo");
            Dic.Add("NoClientChose", "No client was chosing");
            Dic.Add("CantAddSameKind", "Can't add the same kind again.");
            Dic.Add("NoMntKinds", "There is no maintenence kinds added!");
            Dic.Add("CantCalculate", "Can't calculate until you delete the old records");
            Dic.Add("NotPeriodic", "Can't calculate cause the visiting type isn't periodic.");
            Dic.Add("UnRepresentableDate", "Year, Month, and Day describe an un-representable Date.");
            Dic.Add("UnRepresentableDateFormat", "Unrepresentable Date format for visiting.");
            Dic.Add("CantZeroPayMnt", "Can't payment with paid value equal or less than zero");
            Dic.Add("HaveToFillAmount", "You have to fill the amount value");
            Dic.Add("pgMntPaymentDetails", "Total payment details");
            Dic.Add("SureContinueGet", "Current details will be deleted from the table before bring .. Are you sure you want to continue?");
            Dic.Add("PgMaintenanceSearch", "Maintenance search");
            Dic.Add("PgMaintenanceRep", "Maintinance card report");
            Dic.Add("NoCardsInsart", "No Cards Insert");
            Dic.Add("pgAreaSearch", "Area search");
            Dic.Add("PgInstalmentSearch", "Instalment search");
            Dic.Add("PgInvSearch", "Invoices search");
            Dic.Add("WntChngAccAsInv", "Do you want to change the account name, commensurate with the bill?");
            Dic.Add("DeleteWithDSure", "Deletion will be with the details. Do you sure you want to delete?");
            Dic.Add("PayGraterAmount", "Payment greater than the amount required");
            Dic.Add("PayLessAmount", "Payment less than the amount required");
            Dic.Add("HaveToSetMntDDatePeriodOrAcc", "You have to enter date period or account");
            Dic.Add("NoClsId", "Classes here for choosing only and should rechosing in edit");
            Dic.Add("HaveToSetDatePeriod", "You have to enter date period");
            Dic.Add("DownpaymentAndInsValueCreatTotal", "First down payment and installment value greater than the total");
            Dic.Add("VisitDateSmallerThanMntDate", "Visit date must not be smaller than maintenance date");
            Dic.Add("pgMntNotes", "Notes box");
            Dic.Add("ExpCont", "There is an expired contracts");
            Dic.Add("ThereIsDebtMnt", "There is maintenance debt of ");
            Dic.Add("ThereIsDebtInst", "There is installments debt of ");
            Dic.Add("pgInstSalesContractSearch", "Sales contract search");
            Dic.Add("MntDVisitDateEmpty", "Visit date is empty");
            Dic.Add("FoundSameAccAccount", "It was found another account has the same name.Do you want to retrieval it?");
            // No format slots here, unlike the Arabic value for this key. A string.Format call
            // with two arguments returns this text unchanged.
            Dic.Add("PayGraterDebit", "Payment is grater than rest debit.");
            Dic.Add("EnterReceipts", "You must enter receipts no.");
            Dic.Add("PgInstSalesContSearch", "Sales contracts search");
            Dic.Add("FillRemDate", "start from date field is empty");
            Dic.Add("CantAddSameType", "Can't add same type");
            Dic.Add("MustEnterDays", "Must enter days");
            Dic.Add("AmountGraterThanTotal", "Amount grater than total");
            Dic.Add("AmountLessThanTotal", "Amount less than total");
            // One-slot amount messages. This one and the next three take one argument each:
            // string.Format(value, 12.5) puts 12.5 after "by".
            Dic.Add("ContExpAmountGraterThanTotal", "Container expenses grater than total in cars parts by {0}");
            Dic.Add("ContExpAmountLessThanTotal", "Container expenses less than total in cars parts by {0} ");
            Dic.Add("EnterTotalGraterThanTotal", "Enter total grater than total by {0}");
            Dic.Add("EnterTotalLessThanTotal", "Enter total less than total by {0}");
            #endregion Dictionea
            #region New Report

            // Report titles. Every key in this group is also added by the Arabic filler, so title
            // lookups work in both languages.
            Dic.Add("RepTax", "Inventory tax");
            Dic.Add("Tax", "Tax");
            Dic.Add("RepInventory", "Taking inventory report");
            Dic.Add("RepItemMovement", "Item movement report");
            Dic.Add("RepLimitOrderQuantity", "Limit order quantity");
            Dic.Add("RepVouchersMovement", "Vouchers movement report");
            Dic.Add("RepItemSerials", "Item serial report");
            Dic.Add("RepExpDate", "Items expired date report");
            Dic.Add("RepSaleReservation", "Sale reservation reports");
            Dic.Add("AttachedNo", "Attached number");
            Dic.Add("ChangeAccNumAccNameAsComeFromAttachedNo", "Do you want change acc number and acc name as come from attached No");
            #endregion
            #region Groups Scheduale
            // Group of shared labels and schedule-screen titles; keys match those in the Arabic
            // filler.
            Dic.Add("From", "From");
            Dic.Add("To", "To");
            Dic.Add("ProcessCompletedSuccessfully", "Process Completed Successfully");
            Dic.Add("ProcessFail", "Process Fail");
            Dic.Add("pgGroupsScheduale", "Groupe scheduale");
            Dic.Add("pgGroupsSchedualeOut", "Groups scheduale out");
            Dic.Add("pgUsersEnters", "Unauthorized entry report");
            Dic.Add("UserNotAutharized", "Can not log on outside working hours");
            Dic.Add("CantSaveWithoutNum", "Can not save without enter the number");
            Dic.Add("pgSearchExpDate", "Items Quantities search");
            Dic.Add("pgImageUpload", "Image upload");
            Dic.Add("pgCustomesDetails", "Customes details");
            Dic.Add("CantSetCostomeValue", "You con not add customs value for this row because debit must not be zero!");
            Dic.Add("CostomeValueNotEqual", "The customs value in expenses not equal customs value in customs detials");
            Dic.Add("PgItemSearch", "Item search");
            Dic.Add("pgItemsSerials", "Serials");
            Dic.Add("pgInvPhoneOperatorCodes", "Codes");
            Dic.Add("SaveThisCodes", "You must declair this codes:");
            Dic.Add("SaveThisClient", "You must declair this client:");
            Dic.Add("SaveThisRoute", "You must declair this route:");
            Dic.Add("ExsistSerials", "This serials is pre-defiend:");
            Dic.Add("PgPhLocSearch", "Location search");
            // The non-breaking spaces keep the whole sentence on one line when the text wraps, as
            // in the Arabic value.
            Dic.Add("TheFileMustBeClosedThenPressOkToCountinue", "The\u00A0file\u00A0must\u00A0be\u00A0closed,\u00A0then\u00A0press\u00A0ok\u00A0to\u00A0countinue");
            Dic.Add("pgPhoneRoutes", "Routes");
            Dic.Add("pgTransTrucks", "Trucks");
            Dic.Add("pgTransItems", "Items");
            Dic.Add("pgTransLoadingUnloading", "Loading and unloading");
            Dic.Add("pgTransPriceList", "Price list");
            Dic.Add("pgTransBonExpensesSearch", "Trans expenses search");
            Dic.Add("pgTransInvoiceSearch", "Trans Invoice search");
            Dic.Add("ExsistBons", "This bons is pre-defiend:");
            Dic.Add("BonNotExp", "This bon Has not expenses");
            // The value ends with a space, so a number appended after it stays separated.
            Dic.Add("ExsistBonInInv", "This bon exist in other invoice its no. ");
            Dic.Add("pgTransPaymentAcc", "Payment account");
            Dic.Add("NumOverMax", "Number of boxes over max");
            Dic.Add("CstCntrOtherBrnch", "There is cost senter not belong to the branch");
            Dic.Add("CstCntrOtherUser", "There is cost senter not belong to the user");
            Dic.Add("AccNotFromBlExpAcc", "The account not from the bill expenses account");
            Dic.Add("MustBeYear", "Must be year");
            Dic.Add("UseUnitInOffer", "This unit is in use in offers");
            Dic.Add("AccBalaceAboveCeiling", "Account balace above ceiling");
            Dic.Add("Vchr_is_trans", "Voucher is transfered");
	// This line is indented with a tab, unlike its neighbours, but it is an ordinary Add like the
	// rest.
	Dic.Add("LgsInvIsDebit","logistics inv is deibt");
            Dic.Add("LgsInvIsCach", "logistics inv is cach");
            Dic.Add("Clr_Inv_Is_Debit", "Clr inv is deibt");
            Dic.Add("Clr_Inv_Is_Cach", "Clr inv is cach");
            Dic.Add("CanNotDellExpFound", "Can not delete ,expensens found");
            Dic.Add("UncompletedVchr", "Uncompleted voucher");
            Dic.Add("Store", "Store");
            Dic.Add("FromStore", "From store");
            Dic.Add("AnalysisExce", "Analysis");

            Dic.Add("MustSelectStor", "Must select store");
            Dic.Add("MustSelectStorSubRefForItm", "Must select sub store for item");
            Dic.Add("MustSelectStorDamage", "Must select damage store");
            Dic.Add("MustSelectStorRef", "Must select store reference");
            Dic.Add("MustSelectStorRefDamage", "Must select damage store reference");

            Dic.Add("PackageIsZero", "Package is zero");
            Dic.Add("ValueIsZero", "Value is zero");
            Dic.Add("ValueNotAllowed", "Value not allowed");

            // The quoted '&' is display text; this table performs no check on file names.
            Dic.Add("TheFileNameContainSecialCharactersPleaseRemove", "The file name contain '&' characters please remove it");

            // Same English text and {0} slot as in the Arabic filler, so this message reads the
            // same in both languages. The next two entries match the Arabic filler the same way.
            Dic.Add("DelSafmarineBillSure", "The Safmarine Voyage No {0} Will be Delete If It Found You Want Continue ?");
            Dic.Add("DelMaerskBillSure", "The Maersk Voyage No {0} Will be Delete If It Found You Want Continue ?");
            Dic.Add("ControlNoExest", "Control No. is found in this voyage you must change it...");
            Dic.Add("pgContainersType", "Containers type");
            Dic.Add("IsBusy", "There is some one editing this.Try after 10 menute");
            Dic.Add("NoBillsToExport", "No bills to export");
            Dic.Add("ThereIsSomeBillsQuantityZero", "There is some bills have zero Quantity");
            Dic.Add("ReloadFileToServerAgain", "Please reload the file to server again.");
            Dic.Add("ThereIsQuantityBonusZeroSomeRow", "There is quantity in some row");
            Dic.Add("ArriveGoodsDate", "Arrive goods date");
            Dic.Add("pgDecCompany", "Decleare company");
            Dic.Add("pgFinalDestination", "Final destination");
            Dic.Add("pgPlace", "Place");
            Dic.Add("pgPorts", "Ports");
            Dic.Add("pgUnits", "Units");
            Dic.Add("pgVesselAgent", "Vessel agent");
            Dic.Add("DoYouLikeToReSerialTable", "Do you like to re-serial the table");

            // The value has leading and trailing spaces so that strings joined on either side stay
            // separated. This entry and the next two do the same.
            Dic.Add("MustDelItmCollection", " Must delete item collection for number ");
            Dic.Add("OutreachAllowedPeriod", " Outreach allowed period ");
            Dic.Add("Amount", " Amount ");
            Dic.Add("This_is_serial_item", "This is serial item you must enter the seril number ");
            Dic.Add("EmailSent", "The Email sent");
            // These confirmation texts end with a question mark; a lookup uses the key without
            // one.
            Dic.Add("InvIsDebit", "Inv is debit, continue?");
            Dic.Add("InvIsCash", "Inv is cash, continue?");
            Dic.Add("EmptyCountry", "please choose country");
            Dic.Add("NameOrNumNotFound", "Name or num not found");
            Dic.Add("EmptyTrckEdition", "Empty trck edition");
            Dic.Add("SaveBeforeAdd", "Save before add");
            Dic.Add("AllGroupItmsWillBeDel", "All group items will be deleted");
            Dic.Add("DgEmptyAcc", "Can not save with empty account in table");
            Dic.Add("DgEmpty", "Please fill data grid");
            Dic.Add("MultipleDay", "Cannot add the Same day");
            Dic.Add("ChangeSetting", "Please re login to change setting");
            Dic.Add("MultipleLdUnld", "Cannot add same path twice");
            Dic.Add("MultipleInsuranceDegree", "Cannot add same insurance degree twice");
            Dic.Add("EmptySrvType", "Please select a service type for each path");
            Dic.Add("EmptyLgsRef", "Please add Reference before editing");
            Dic.Add("NotEmptyLgsRef", "The current signal will be replaced with new one");
            Dic.Add("RealWeightKilo", "Real weight K");
            Dic.Add("AprxRealWeightKilo", "Aprx real weight K");
            Dic.Add("RealWeightTon", "Real weight T");
            Dic.Add("AprxRealWeightTon", "Aprx real weight T");
            Dic.Add("WeightKilo", "Weight K");
            Dic.Add("WeightTon", "Weight T");
            Dic.Add("PriceKilo", "Storage price\\K");
            Dic.Add("PriceTon", "Storage price\\T");
            Dic.Add("StorageUnitChange", "Please change storage unit");
            Dic.Add("Kilo", "Kilo");
            Dic.Add("Ton", "Ton");
            Dic.Add("PleaseSaveTheVoucherFirstToCloseTheWindow", "Please save voucher first to close the window");
            Dic.Add("RndDgNotEmpty", "Please empty the table before editing");
            Dic.Add("SalesManOrDaysOrDateNotSelected", "Please choose salesman, date and day");
            Dic.Add("ThereIsAlreadyData", "There are already data for this, want get old one?");
            Dic.Add("EmptyTicketNum", "Ticket num should be integer");
            Dic.Add("EnterNum", "Enter num");
            Dic.Add("SubscriptionExpired", "Subscription period has expired, please renew 0700000000");
            Dic.Add("SubscriptionRenew", "Please renew your subscription 0700000000");
            Dic.Add("Days", "Day(s)");
            Dic.Add("SubscriptionEnding", "Subscription period End after");
            // English button captions start here inside Dic. Unlike the Arabic filler, no
            // "btnUpdatePercents" or "btnCreatVoucher" entry is added, so those keys are absent
            // from Dic under English.
            Dic.Add("btnNew", "To new data");
            Dic.Add("btnCreatSalariesDoc", "Salary setting");
            Dic.Add("btnUpdateFromEmpFile", "Update");
            Dic.Add("btnCreate", "Create");
            Dic.Add("btnCalculate", "Calculate");
            Dic.Add("btnOk", "Ok");
            Dic.Add("btnAddRow", "Add");
            Dic.Add("AddRow", "Add row");
            Dic.Add("AddRowOrEdit", "Add or edit row");
            Dic.Add("CancelRow", "Cancel row");
            Dic.Add("EditRow", "Edit row");
            Dic.Add("DelRow", "Delete row");
            Dic.Add("DelAllRow", "Delete all row");
            Dic.Add("GetUnitOne", "Get one unit");
            Dic.Add("MustNotBeMoreThanOneRow", "Must not be more than one row");
            Dic.Add("btnSave", "Save data");
            Dic.Add("Save", "Save");
            Dic.Add("btnEdit", "Edit data");
            Dic.Add("Edit", "Edit");
            Dic.Add("btnCancel", "Cancel Edit or New");
            Dic.Add("Cancel", "Cancel");
            Dic.Add("btnDelete", "Delete data");
            Dic.Add("btnSearch", "Search");
            Dic.Add("btnPrint", "Print");
            Dic.Add("btnPrint2", "Print 2");
            Dic.Add("btnPrint3", "Print 3");
            Dic.Add("btnPrevious", "Go to previous");
            Dic.Add("btnNext", "Go to next");
            Dic.Add("btnFirst", "Go to first");
            Dic.Add("btnLast", "Go to last");
            Dic.Add("btnNumberNotUsed", "Number not used");
            Dic.Add("CanNotEditNone", "Can not edit none");
            Dic.Add("btnExit", "Exit");
            Dic.Add("btnGetOutPeriod", "Get out period vouchers");
            Dic.Add("ckbPrintVoucher", "Print voucher");
            Dic.Add("ckbPrintBarcodes", "Print barcode lables");
            Dic.Add("ckbSearchForworderConsgnee", "Search Forworder and Consgnee");
            Dic.Add("ckbPrintExpVoucher", "Print expenses voucher");
            Dic.Add("ShowNoteInSeach", "Show note field in search");
            Dic.Add("ToExcel", "To excel");
            Dic.Add("QueryStatment", "Statement query");
            Dic.Add("ToEmail", "To Email");
            Dic.Add("ckbPrintPDA", "Print PDA");
            Dic.Add("ckbPrintEDI", "Print EDI");
            Dic.Add("ckbSale", "Sale");
            Dic.Add("ckbGeneral", "General");
            Dic.Add("ckbBoth", "Both");
            Dic.Add("ckbNotClose", "NotCloseCash");
            Dic.Add("GatAll", "Gat all");
            Dic.Add("Get", "Get");
            Dic.Add("btnUpLaodLargFile", "Upload image");
            Dic.Add("PrintOtherLng", "Print with other language");
            Dic.Add("btnPEdit", "To edit patient informaqtion");
            Dic.Add("btnFastProc", "To add fast procedure");
            Dic.Add("btnFillDate", "To fill visiting date in the first talbe");
            Dic.Add("ckbToExcel", "To Excel");
            Dic.Add("ckbPrintCont_2", "Print contract number 2");
            Dic.Add("ckbPrintCont_3", "Print contract number 3");
            Dic.Add("ckbPrintOtherLng", "Print other Lng");
            Dic.Add("ckbEngLng", "Print Eng Lng");
            Dic.Add("ckbInquiry", "Inquiry");
            Dic.Add("ckbAnalysisExce", "Analysis");
            Dic.Add("btnRepeat", "To repeat data");
            Dic.Add("ckbSearchSerial", "Serial no");
            Dic.Add("ckbSearchBarcode", "Barcode");
            Dic.Add("ckbSearchAll", "Search all");
            Dic.Add("AllAccount", "All account");
            Dic.Add("btnGetData", "Get Data base on the selected value in the combo");
            Dic.Add("btnGetDataDG", "Get Data base on the added value in the data grid");
            Dic.Add("Excel", "Excel");
            Dic.Add("btnLoadFromMaerskEDI", "Load from EDI file");
            Dic.Add("btnReadXml", "Load from XML file");
            Dic.Add("SearchAll", "Search in all manifest");
            Dic.Add("TransNotify", "Set Trans Notify");
            Dic.Add("ckbIsAseza", "Check it to get ASEZA");
            Dic.Add("ckbIsALV", "Check it to get ALV XML");
            Dic.Add("ckbIsNotInvoiced", "Not invoiced");
            Dic.Add("SearchCancel", "Search in cancel");
            Dic.Add("PleaseChooseAtLeastOneCheque", "Please Choose AtLeast One Cheque");
            // Last English entry. If any earlier Add throws, this and every entry before it back
            // to the failure point are missing from Dic.
            Dic.Add("PleaseEnterAccount", "Please Enter Account");

        }
        #endregion

        #region Button Dictionary
        /// <summary>
        /// Fills DicButton with captions for the language in _Lng, using two independent ifs. At
        /// most one block runs; if _Lng is neither language, DicButton stays as it was. The table
        /// is never cleared, so a second call with the same language fails on its first Add with
        /// ArgumentException. The Arabic block adds two keys that the English block does not,
        /// "btnUpdatePercents" and "btnCreatVoucher".
        /// </summary>
        public static void Load_ButtonDic()
        {
            // Arabic captions. The values are the same strings the Arabic Dic filler uses for
            // these keys.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // "btnUpdatePercents" and the next key exist in DicButton only under Arabic. Under
                // English, indexing DicButton with either of them raises KeyNotFoundException.
                DicButton.Add("btnUpdatePercents", "تحديث النسب");
                DicButton.Add("btnCreatVoucher", "انشاء قيد الرواتب");
                DicButton.Add("btnNew", "لعمل بيانات جديد");
                DicButton.Add("btnCreatSalariesDoc", "اعدادات راتب");
                DicButton.Add("btnUpdateFromEmpFile", "تحديث");
                DicButton.Add("btnCreate", "انشاء");
                DicButton.Add("btnCalculate", "احتساب");
                DicButton.Add("btnOk", "موافق");
                DicButton.Add("btnAddRow", "اضافة");
                DicButton.Add("AddRow", "اضافة سطر");
                DicButton.Add("AddRowOrEdit", "اضافة او تعديل سطر");
                DicButton.Add("CancelRow", "الغاء سطر");
                DicButton.Add("EditRow", "تعديل سطر");
                DicButton.Add("DelRow", "حذف سطر");
                DicButton.Add("DelAllRow", "حذف كل الاسطر");
                DicButton.Add("btnSave", "لحفظ البيانات");
                DicButton.Add("Save", "حفظ");
                DicButton.Add("btnEdit", "لتعديل البيانات");
                DicButton.Add("Edit", "تعديل");
                DicButton.Add("btnCancel", "لإلغاء عملية تعديل او جديد");
                DicButton.Add("Cancel", "إلغاء");
                DicButton.Add("btnDelete", "لحذف البيانات الموجود");
                DicButton.Add("btnSearch", "للبحث");
                DicButton.Add("btnPrint", "طباعة");
                DicButton.Add("btnPrint2", "طباعة 2");
                DicButton.Add("btnPrint3", "طباعة 3");
                DicButton.Add("btnPrevious", "الذهاب الى بيان السابق");
                DicButton.Add("btnNext", "الذهاب الى بيان التالي");
                DicButton.Add("btnFirst", "لذهاب الى اول البيانات");
                DicButton.Add("btnLast", "لذهاب الى اخر البيانات");
                DicButton.Add("btnNumberNotUsed", "الارقام غير المستخدمة");
                DicButton.Add("CanNotEditNone", "لا يمكن التعديل قيمة اللايوجد");
                DicButton.Add("btnExit", "خروج");
                DicButton.Add("btnGetOutPeriod", "احضار مستندات خارج الفترة");
                DicButton.Add("ckbPrintVoucher", "طباعة القيد");
                DicButton.Add("ckbPrintBarcodes", "طباعة ملصقات الباركود");
                DicButton.Add("ckbPrintPDA", "طباعة PDA");
                DicButton.Add("ckbPrintEDI", "طباعة EDI");
                DicButton.Add("ckbSale", "بيع");
                DicButton.Add("ckbGeneral", "عام");
                DicButton.Add("ckbBoth", "كلاهما");
                DicButton.Add("ckbNotClose", "فواتير غير مغلقة");
                DicButton.Add("ckbSearchForworderConsgnee", "بحث مرسل و مرسل اليه");
                DicButton.Add("ckbPrintExpVoucher", "طباعة القيد المصروف");
                DicButton.Add("ShowNoteInSeach", "اظهار البيان في البحث");
                DicButton.Add("ToExcel", "الى اكسل");
                DicButton.Add("QueryStatment", "استفسار عن كشف حساب");
                DicButton.Add("ToEmail", "الى البؤيد الالكتروني");
                DicButton.Add("GatAll", "جلب الكل");
                DicButton.Add("Get", "جلب");
                DicButton.Add("btnUpLaodLargFile", "تحميل صورة");
                DicButton.Add("PrintOtherLng", "طباعة باللغة الاخرى");
                DicButton.Add("btnPEdit", "لتعديل معلومات المريض");
                DicButton.Add("btnFastProc", "لإضافة كشفية");
                DicButton.Add("btnFillDate", "لتعبئة تاريخ الزيارة في الجدول الأول");
                DicButton.Add("ckbToExcel", "حفظ ملف اكسل");
                DicButton.Add("ckbPrintCont_2", "طباعة عقد رقم 2");
                DicButton.Add("ckbPrintCont_3", "طباعة عقد رقم 3");
                DicButton.Add("ckbInquiry", "استفسار");
                DicButton.Add("ckbAnalysisExce", "تحليلي");
                DicButton.Add("ckbPrintOtherLng", "طباعة عملة اجنبي");
                DicButton.Add("ckbEngLng", "طباعة لغة اجنبي");
                DicButton.Add("ckbSearchSerial", "الرقم التسلسلي");
                DicButton.Add("ckbSearchBarcode", "الباركود");
                DicButton.Add("ckbSearchAll", "بحث الكل");
                DicButton.Add("AllAccount", "كل الحسابات");
                DicButton.Add("btnRepeat", "لتكرار المعلومات");
                // English captions inside the Arabic block, down to "ckbIsALV". They show the same
                // text in both languages.
                DicButton.Add("btnGetData", "Get Data base on the selected value in the combo");
                DicButton.Add("btnGetDataDG", "Get Data base on the added value in the data grid");
                DicButton.Add("Excel", "Excel");
                DicButton.Add("btnLoadFromMaerskEDI", "Load from EDI file");
                DicButton.Add("btnReadXml", "Load from XML file");
                DicButton.Add("SearchAll", "Search in all manifest");
                DicButton.Add("TransNotify", "Set Trans Notify");
                DicButton.Add("ckbIsAseza", "Check it to get ASEZA");
                DicButton.Add("ckbIsALV", "Check it to get ALV XML");
                DicButton.Add("ckbIsNotInvoiced", "غير مفوتر");
                DicButton.Add("SearchCancel", "بحث ملغي");

            }

            // Tested even after the Arabic block has run; it cannot match the same _Lng value, so
            // the two blocks never both add.
            if (_Lng == RENVAREXLaneguage.English)
            {
                // The English block starts at "btnNew". Its keys are the Arabic block's keys minus
                // the two percentage and voucher captions.
                DicButton.Add("btnNew", "To new data");
                DicButton.Add("btnCreatSalariesDoc", "Salary setting");
                DicButton.Add("btnUpdateFromEmpFile", "Update");
                DicButton.Add("btnCreate", "Create");
                DicButton.Add("btnCalculate", "Calculate");
                DicButton.Add("btnOk", "Ok");
                DicButton.Add("btnAddRow", "Add");
                DicButton.Add("AddRow", "Add row");
                DicButton.Add("AddRowOrEdit", "Add or edit row");
                DicButton.Add("CancelRow", "Cancel row");
                DicButton.Add("EditRow", "Edit row");
                DicButton.Add("DelRow", "Delete row");
                DicButton.Add("DelAllRow", "Delete all row");
                DicButton.Add("btnSave", "Save data");
                DicButton.Add("Save", "Save");
                DicButton.Add("btnEdit", "Edit data");
                DicButton.Add("Edit", "Edit");
                DicButton.Add("btnCancel", "Cancel Edit or New");
                DicButton.Add("Cancel", "Cancel");
                DicButton.Add("btnDelete", "Delete data");
                DicButton.Add("btnSearch", "Search");
                DicButton.Add("btnPrint", "Print");
                DicButton.Add("btnPrint2", "Print 2");
                DicButton.Add("btnPrint3", "Print 3");
                DicButton.Add("btnPrevious", "Go to previous");
                DicButton.Add("btnNext", "Go to next");
                DicButton.Add("btnFirst", "Go to first");
                DicButton.Add("btnLast", "Go to last");
                DicButton.Add("btnNumberNotUsed", "Number not used");
                DicButton.Add("CanNotEditNone", "Can not edit none");
                DicButton.Add("btnExit", "Exit");
                DicButton.Add("btnGetOutPeriod", "Get out period vouchers");
                DicButton.Add("ckbPrintVoucher", "Print voucher");
                DicButton.Add("ckbPrintBarcodes", "Print barcode lables");
                DicButton.Add("ckbSearchForworderConsgnee", "Search Forworder and Consgnee");
                DicButton.Add("ckbPrintExpVoucher", "Print expenses voucher");
                DicButton.Add("ShowNoteInSeach", "Show note field in search");
                DicButton.Add("ToExcel", "To excel");
                DicButton.Add("QueryStatment", "Statement query");
                DicButton.Add("ToEmail", "To Email");
                DicButton.Add("ckbPrintPDA", "Print PDA");
                DicButton.Add("ckbPrintEDI", "Print EDI");
                DicButton.Add("ckbSale", "Sale");
                DicButton.Add("ckbGeneral", "General");
                DicButton.Add("ckbBoth", "Both");
                DicButton.Add("ckbNotClose", "NotCloseCash");
                DicButton.Add("GatAll", "Gat all");
                DicButton.Add("Get", "Get");
                DicButton.Add("btnUpLaodLargFile", "Upload image");
                DicButton.Add("PrintOtherLng", "Print with other language");
                DicButton.Add("btnPEdit", "To edit patient informaqtion");
                DicButton.Add("btnFastProc", "To add fast procedure");
                DicButton.Add("btnFillDate", "To fill visiting date in the first talbe");
                DicButton.Add("ckbToExcel", "To Excel");
                DicButton.Add("ckbPrintCont_2", "Print contract number 2");
                DicButton.Add("ckbPrintCont_3", "Print contract number 3");
                DicButton.Add("ckbPrintOtherLng", "Print other Lng");
                DicButton.Add("ckbEngLng", "Print Eng Lng");
                DicButton.Add("ckbInquiry", "Inquiry");
                DicButton.Add("ckbAnalysisExce", "Analysis");
                DicButton.Add("btnRepeat", "To repeat data");
                DicButton.Add("ckbSearchSerial", "Serial no");
                DicButton.Add("ckbSearchBarcode", "Barcode");
                DicButton.Add("ckbSearchAll", "Search all");
                DicButton.Add("AllAccount", "All account");
                DicButton.Add("btnGetData", "Get Data base on the selected value in the combo");
                DicButton.Add("btnGetDataDG", "Get Data base on the added value in the data grid");
                DicButton.Add("Excel", "Excel");
                DicButton.Add("btnLoadFromMaerskEDI", "Load from EDI file");
                DicButton.Add("btnReadXml", "Load from XML file");
                DicButton.Add("SearchAll", "Search in all manifest");
                DicButton.Add("TransNotify", "Set Trans Notify");
                DicButton.Add("ckbIsAseza", "Check it to get ASEZA");
                DicButton.Add("ckbIsALV", "Check it to get ALV XML");
                DicButton.Add("ckbIsNotInvoiced", "Not invoiced");
                DicButton.Add("SearchCancel", "Search in cancel");
            }
        }
        #endregion Button Dictionary

        #region dicError
        /// <summary>
        /// Fills dicError for the language in _Lng, using if/else if, and then adds three entries
        /// outside both branches. Those three, -999, -1000 and 0, are added whatever the language,
        /// even when it is neither Arabic nor English. In that case dicError ends up with exactly
        /// those three. Like the other loaders it never clears the table, so a second call throws
        /// ArgumentException on its first Add.
        /// </summary>
        public static void Load_dicError()
        {
            // Arabic codes run without gaps from -1 to -18, so this branch adds 18 entries.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The key is the result code itself. A caller with code -5 reads dicError[-5] to
                // get the matching text.
                dicError.Add(-1, "المستخدم غير مخول لفعل العملية");
                dicError.Add(-2, "هناك خطأ");
                dicError.Add(-3, "لا يمكن حذفه لوجود حركات له");
                dicError.Add(-4, "ليس لديك صلاحيات للقراءة");
                dicError.Add(-5, "هذا الرقم مدخل مسبقا");
                dicError.Add(-6, "لا يوجد رقم حساب");
                dicError.Add(-7, "لا يوجد بريد الكتروني لهذا الحساب");
                dicError.Add(-8, "لا يوجد بريد الكتروني لشركتكم");
                dicError.Add(-9, "رقم البون المدخل موجود مسبقا");
                dicError.Add(-10, "رقم القبان المدخل موجود مسبقا");
                dicError.Add(-11, "هناك حساب ملغي على الاقل");
                dicError.Add(-12, "هناك مادة ملغية على الاقل");
                dicError.Add(-13, "لم يتم احتساب الكلفة ارجو ابلاغ المبرمج عن الفاتورة فورا");
                // The value names an account setting in Latin letters inside the Arabic text; it
                // is display text only.
                dicError.Add(-14, "يرجى تفعيل خدمة  Allow less secure apps  من حساب جوجل ");
                dicError.Add(-15, "لا يوجد باركود لهذه الوحدة ");
                dicError.Add(-16, "لا يوجد باركودات لهذه المادة ");
                dicError.Add(-17, "انتهت مدة الاشتراك يرجى التجديد 0700000000");
                // Last Arabic code. A new code added here also needs an entry in the English
                // branch, or the indexer will fail for that code under English.
                dicError.Add(-18, "لا يمكن تغيره لوجود حركات له");
            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                // The English branch skips -12, going from -11 to -13, so it adds 17 entries.
                // Under English, dicError[-12] raises KeyNotFoundException, while TryGetValue(-12,
                // out text) returns false.
                dicError.Add(-1, "No permission");
                dicError.Add(-2, "Error");
                dicError.Add(-3, "Can not be deleted for the existence of his movements.");
                dicError.Add(-4, "You do not have permission to read.");
                dicError.Add(-5, "This number is pre-entrance");
                dicError.Add(-6, "There is no account number");
                dicError.Add(-7, "There is no email for this account");
                dicError.Add(-8, "There is no email for your company");
                dicError.Add(-9, "The enterd bon no is exist");
                dicError.Add(-10, "The enterd bridg weight no is exist");
                dicError.Add(-11, "There is canceled account at least");
                dicError.Add(-13, "No costing for the invoivce please tell the programer imeditly");
                dicError.Add(-14, "Please Enable Allow less secure apps from your google account");
                // These two entries hold the same text as codes -15 and -16 in the Arabic branch.
                dicError.Add(-15, "لا يوجد باركود لهذه الوحدة ");
                dicError.Add(-16, "لا يوجد باركودات لهذه المادة ");
                dicError.Add(-17, "Subscription period has expired, please renew 0700000000");
                dicError.Add(-18, "Cannot be Changed for the existence of his movements.");
            }
            // Added for every language, after the branch. The totals come out as 18 + 3 = 21
            // entries under Arabic, 17 + 3 = 20 under English, and 3 otherwise. The value is an
            // upper-case token, not a translated sentence.
            dicError.Add(-999, "DUPLICATE_KEY");
            // A fixed token for code -1000, the same in every language.
            dicError.Add(-1000, "NULL_VALUE");
            // Zero is the only non-negative key. It maps to a continue token, which separates it
            // from the negative failure codes above.
            dicError.Add(0, "CONTINUE");
        }
        #endregion

        #region Messages
        /// <summary>
        /// Language every loader here tests. It is assigned from CommonValues.Lng by the static
        /// field initialisers, which run in source order together with the three dictionaries,
        /// before any of these fields is first read. After that it keeps the value it got: a later
        /// assignment to CommonValues.Lng does not change _Lng, so reloading the tables in another
        /// language needs _Lng to change as well.
        /// </summary>
        private static RENVAREXLaneguage _Lng = CommonValues.Lng;

        /// <summary>
        /// Named message identifiers numbered from 0 in declaration order, with no explicit values
        /// after the first. SaveError, for example, is 7. Inserting a member anywhere but at the
        /// end shifts the number of every member after it, which matters to any code that stores or
        /// compares the numeric value. Each member's name is spelled like a Dic key, such as
        /// "SaveError", so Message.SaveError.ToString() yields a string that can be used as that
        /// key.
        /// </summary>
        public enum Message
        {
             /// <summary>
             /// Values 0 to 5: SaveingInProcess = 0 through ReindexingCompleted = 5.
             /// </summary>
             SaveingInProcess = 0, UpdateingInProcess, DeletingInProcess, CancelInProcess, LoadingInProcess, ReindexingCompleted,
            /// <summary>
            /// Values 6 to 13: YouHaveToEnterAccountNumber = 6, SaveError = 7, through
            /// ThereIsNoRecordsToEdit = 13.
            /// </summary>
            YouHaveToEnterAccountNumber, SaveError, InvalidDate, YouHaveToEnterDate, NoRecords, ThereIsNoPassengerNumberOrDate, ThereIsNoProgramNumberOrName, ThereIsNoRecordsToEdit,
            /// <summary>
            /// Values 14 to 28: ThisFieldMustBeFill = 14, through NoAccountName = 28.
            /// </summary>
            ThisFieldMustBeFill, ThisFieldMustBeInteger, ThisFieldMustBeNumeric, NoPersonHasThisNumber, AMaleCanNotBeUnmarriageable, ShouldeBeAnUnmarriageablePerson, NoTitle, DateNotInRange, DateAfterToDate, ExportInProcess, DateBeforeFromDate, EmptyPeriod, PleaseSelectLevel, PleaseSelectStatmentType, NoAccountName,
            /// <summary>
            /// Values 29 to 39: UserNameContent = 29, through LastNameEmpty = 39.
            /// </summary>
            UserNameContent, TheUsernameIsNotValid, ThePasswordLengthLessThanEightCharacter, ThePasswordMustBeComplex, ThePasswordContent, ThePasswordNotMatch, NotEmailString, TheEmailNotMatch, SelectQuestion, FirstNameEmpty, LastNameEmpty,
            /// <summary>
            /// Values 40 to 47: PgBed = 40, through PaidBill = 47.
            /// </summary>
            PgBed, InsuranceSearch, BanksSearch, HospitalsSearch, DoctorsSearch, PaymentSearch, SureZeroPay, PaidBill, 
            /// <summary>
            /// Values 48 to 54: PgPatientAppointment = 48, SaveDone = 51, ProcedureNotFromYours =
            /// 54.
            /// </summary>
            PgPatientAppointment, PgAppointmentsSearch, PgDegree, SaveDone, PgPriceListData, ExistingProcedure, ProcedureNotFromYours,
            /// <summary>
            /// Values 55 to 61: ProceduresSearch = 55, through ExistingSpeciality = 61.
            /// </summary>
            ProceduresSearch, PgPriceListDr, ContractDateError, ExistingIns, PriceListsSearch, PgPriceListMDr, ExistingSpeciality,
            /// <summary>
            /// Values 62 to 69: PgProcedureData = 62, pgHos = 63, through pgPContSearch = 69. The
            /// lower-case "pg" members match Dic keys that also start lower-case.
            /// </summary>
            PgProcedureData, pgHos, ExistNationalityNum, CantEditCont, pgInsuranceCom, CantEditInvoiceDate, PgProcSearch, pgPContSearch,
            /// <summary>
            /// Values 70 to 77: CantSetPoint = 70, through pgPriceListD = 77.
            /// </summary>
            CantSetPoint, WillNotSave, pgInsPatient, pgHosSearch, DateInBigerThanDateOut, PgPriceListMSearch, pgPriceListM, pgPriceListD,
            /// <summary>
            /// Values 78 to 81: CloseHosInvoice = 78, through PgJudgesSearch = 81.
            /// </summary>
            CloseHosInvoice, PgAccSearch, PgPartiesSearch, PgJudgesSearch,
            /// <summary>
            /// Values 82 to 87: PgInvolvedsSearch = 82, through PgCourtCharacters = 87.
            /// </summary>
            PgInvolvedsSearch, PgCourtsSites, PgCourtsTypes, PgCaseTypes, PgCaseCases, PgCourtCharacters,
            /// <summary>
            /// Values 88 to 93: PgPartiesData = 88, Duplicate = 92, PgContractsSearch = 93.
            /// </summary>
            PgPartiesData, PgInvolvedData, PgJudgesData, PgConectingCases, Duplicate, PgContractsSearch, 
            /// <summary>
            /// Values 94 to 99: PgCasesSearch = 94, through OutOfContDate = 99.
            /// </summary>
            PgCasesSearch, CantZeroPay, PgPaymentMSearch, OutOfCommonDate, PgCasesExpensesSearch, OutOfContDate,
            /// <summary>
            /// Values 100 to 105: SmallThanAdmitionDate = 100, through PgSittingsAlarms = 105,
            /// giving 106 members in all. The trailing comma is legal in a C# enum, so a new member
            /// can be appended after it without editing this line.
            /// </summary>
            SmallThanAdmitionDate, DateConflictingWithRecords, NotNullOnSave, ValueCantCarry, PgWarningsAlarms, PgSittingsAlarms,
        }
        #endregion
    }
}
