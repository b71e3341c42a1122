
/*
 * Supplies the user-facing message texts as static read-only properties of a partial class. Every
 * getter builds a new TransStruct holding an Arabic text (Ar) and an English text (En). It passes
 * that, with a key string equal to the property's own name, to TransStruct.SelectTrans and returns
 * whatever that call yields. No field caches a result, so every read repeats the call, and the
 * properties share no state beyond what SelectTrans keeps. Some texts hold composite format items
 * such as {0} and {1} for string.Format to fill; the rest are whole sentences, short labels or
 * yes/no questions.
 */
namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        /// <summary>
        /// The getter is a single call: an object initializer sets Ar and En, then SelectTrans
        /// receives the struct and the key. The key is a plain string literal that the compiler
        /// does not tie to the property, so renaming the property leaves the key
        /// "FillAllStoresInGrid" unchanged unless the literal is edited too. The same holds for
        /// every property below.
        /// </summary>
        public static string FillAllStoresInGrid
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هنالك مستودعات فارغة في الجدول", En = "Please fill all stores in grid" }, "FillAllStoresInGrid"); } }

        /// <summary>
        /// Written on one line, it behaves the same as the two-line layout used elsewhere; the
        /// layout changes nothing at run time.
        /// </summary>
        public static string SelectStore { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختار مستودع", En = "Select store" }, "SelectStore"); } }
        public static string SelectDriver { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختار السائق", En = "Select driver" }, "SelectDriver"); } }

        /// <summary>
        /// Both texts are phrased as a question, so the result reads as a confirmation prompt
        /// rather than an error notice.
        /// </summary>
        public static string MergeDuplicateSure
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل انت متأكد من دمج التكرار؟", En = "Are you sure of merge duplicate?" }, "MergeDuplicateSure"); } }
        /// <summary>
        /// Also a question, asking whether to add the entry to the chart of accounts; the key
        /// matches the property name exactly, as in every getter here.
        /// </summary>
        public static string ClientToAcc
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل ترغب بالاضافة إلى دليل الحسابات؟", En = "Would you like to add it to chart of accounts?" }, "ClientToAcc"); } }

        /// <summary>
        /// A plain label with no format items, so it can be shown as returned without
        /// string.Format.
        /// </summary>
        public static string AllDepartmentsTotal
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جميع الاقسام اجمالي", En = "All departments Total" }, "AllDepartmentsTotal"); } }
        public static string SelectDepartment { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختار قسم", En = "Select department" }, "SelectDepartment"); } }
        /// <summary>
        /// Both texts carry one format item, {0}. In a composite format string only braces are
        /// special, so the single quotes around {0} stay as literal characters. With the English
        /// text, string.Format(SelectChoice, "Unit") gives "Select 'Unit' from list". Calling it
        /// with no argument makes string.Format throw FormatException.
        /// </summary>
        public static string SelectChoice
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تحديد '{0}' للمستودع", En = "Select '{0}' from list" }, "SelectChoice"); } }

        /// <summary>
        /// Forms a pair with OfferMoreThanOneItem below: one label offers on a single item, the
        /// other offers on several items at once.
        /// </summary>
        public static string OfferItemByItem
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "عرض على مادة مادة", En = "Offer item by item" }, "OfferItemByItem"); } }
        public static string OfferMoreThanOneItem
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "عرض على عــدة مواد", En = "Offer more than one item" }, "OfferMoreThanOneItem"); } }
        /// <summary>
        /// Item and Group are short one-word labels that pair with each other, matching the two
        /// offer modes above.
        /// </summary>
        public static string Item
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "مادة", En = "Item" }, "Item"); } }
        public static string Group
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "مجموعة", En = "Group" }, "Group"); } }

        /// <summary>
        /// InvIsDebit and InvIsCash are paired questions that ask whether to continue with a debit
        /// or a cash invoice.
        /// </summary>
        public static string InvIsDebit
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة ذمم، ترغب بالمتابعة؟", En = "Inv is debit, continue?" }, "InvIsDebit"); } }
        public static string InvIsCash
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة نقدي، ترغب بالمتابعة؟", En = "Inv is cash, continue?" }, "InvIsCash"); } }
        /// <summary>
        /// Two format items in a fixed order: {0} is the count and {1} the quantity. With the
        /// English text, string.Format(NoteByInvdBonus, 3, 12) gives "No:3   Quantity:12", keeping
        /// the three literal spaces between the parts. Passing only one argument makes
        /// string.Format throw FormatException, because index 1 then has no value.
        /// </summary>
        public static string NoteByInvdBonus
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "عدد:{0}   الكمية:{1}", En = "No:{0}   Quantity:{1}" }, "NoteByInvdBonus"); } }

        /// <summary>
        /// The block-bodied getter below returns the same kind of result as the one-line getters.
        /// Only the layout differs.
        /// </summary>
        public static string TravelTimeOutCantAddTic
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن اضافة تذكرة لانتهاء الرحلة او تعدي الوقت المحدد للبيع", En = "Cannot add a ticket due to the end of the trip or to the saling timeout" }, "TravelTimeOutCantAddTic");
            }
        }
        /// <summary>
        /// The text names two conditions that block editing a trip's time: the trip has timed out,
        /// or tickets have already been sold for it.
        /// </summary>
        public static string TravelTimeOut
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct() { Ar = "انتهى وقت الرحلة أو بيع لها تذاكر، لا يمكن تعديل وقت الرحلة", En = "Travel timeout or have sold tickets, you cant edit travel time" }, "TravelTimeOut");
            }
        }
        /// <summary>
        /// A prompt to pick a trip before adding, with no format items, so it is shown as returned.
        /// </summary>
        public static string ChooseTravelBeforAdd
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اختيار رحلة قبل الاضافة", En = "Choose travel beforAdd" }, "ChooseTravelBeforAdd");
            }
        }
        /// <summary>
        /// A yes/no question confirming that a trip is complete.
        /// </summary>
        public static string AreTravelCompleteForSure
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل أنت متأكد من اكتمال الرحلة؟", En = "Are travel complete for Sure?" }, "AreTravelCompleteForSure"); } }

        /// <summary>
        /// GetCostDicAll, GetCostDicPurchasePrice and GetPurchasePriceFromItm are three labels for
        /// where a cost comes from: general cost, last purchase price, or the item card.
        /// </summary>
        public static string GetCostDicAll { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جلب الكلفة", En = "Get cost" }, "GetCostDicAll"); } }
        public static string GetCostDicPurchasePrice { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جلب اخر كلفة شراء", En = "Get last purchase price" }, "GetCostDicPurchasePrice"); } }
        public static string GetPurchasePriceFromItm { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جلب من كرت مادة", En = "Get from item card" }, "GetPurchasePriceFromItm"); } }
        /// <summary>
        /// A plain statement that some buses are empty, with no format items.
        /// </summary>
        public static string EmptyBus
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هنالك حافلات فارغة", En = "There are empty buses" }, "EmptyBus"); } }
        /// <summary>
        /// Says no price is defined for this ticket on this round, a case found when a ticket's
        /// round price is missing.
        /// </summary>
        public static string EmptyRoundPrice
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لم يتم تعريف سعر هذه التذكرة لهذه الجولة", En = "Empty round price for this ticket" }, "EmptyRoundPrice"); } }
        /// <summary>
        /// The Arabic text states the rule in full: saving is refused until an expiry date is
        /// entered.
        /// </summary>
        public static string EmptyExpDate
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكنك التخزين دون ادخال تاريخ الانتهاء", En = "Empty expiry date" }, "EmptyExpDate"); } }
        /// <summary>
        /// Reports that an edition value is already in use, so each edition must be unique.
        /// </summary>
        public static string MultiEdition
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هذا الاصدار مكرر", En = "this edition is already used" }, "MultiEdition"); } }

        /// <summary>
        /// A question warning that a visit date will be filled in for all rows at once.
        /// </summary>
        public static string FillAllVisitDate
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم تعبئة تاريخ الزيارة للكل، هل انت متاكد؟", En = "All visit date will be changed, are you sure?" }, "FillAllVisitDate"); } }
        /// <summary>
        /// CantEditBonWithInv and CantEditThereArePrepareRequest both report edits refused because
        /// of a linked document: an invoice in the first case, a preparation request in the second.
        /// </summary>
        public static string CantEditBonWithInv
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تعديل بون مرتبط بفاتورة", En = "cant edite bon related with invoice" }, "CantEditBonWithInv"); } }
        public static string CantEditThereArePrepareRequest
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تعديل مرتبط بطلب تجهيز", En = "cant edite related with prepare request" }, "CantEditThereArePrepareRequest"); } }

        /// <summary>
        /// The Arabic text states the ordering rule for a date range: the end date may not be
        /// earlier than the start date.
        /// </summary>
        public static string End_Date_Less_Than_Start_Date
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ النهاية اصغر من تاريخ البداية", En = "dddddd" }, "End_Date_Less_Than_Start_Date"); } }
        /// <summary>
        /// Voucher_Type_Not_Define and Voucher_Period_Not_Define report that a voucher type or a
        /// period is not defined.
        /// </summary>
        public static string Voucher_Type_Not_Define
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "نوع المستند غير معرف", En = "dddddd" }, "Voucher_Type_Not_Define"); } }

        public static string Voucher_Period_Not_Define
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الفترة غير معرفة", En = "dddddd" }, "Voucher_Period_Not_Define"); } }

        /// <summary>
        /// Start_Date_Empty and End_Date_Empty carry the same Arabic wording as
        /// Offer_Start_Date_Empty and Offer_End_Date_Empty below. They are still separate
        /// properties with separate keys.
        /// </summary>
        public static string Start_Date_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد بداية تاريخ", En = "dddddd" }, "Start_Date_Empty"); } }
        public static string End_Date_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد نهاية تاريخ", En = "dddddd" }, "End_Date_Empty"); } }
        /// <summary>
        /// Item_Num_Empty, Unit_Empty and Item_Packet_Empty each name one required field that is
        /// missing: item number, unit or packet.
        /// </summary>
        public static string Item_Num_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد رقم مادة", En = "dddddd" }, "Item_Num_Empty"); } }
        public static string Unit_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد وحدة", En = "dddddd" }, "Unit_Empty"); } }
        public static string Item_Packet_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد تعبأة", En = "dddddd" }, "Item_Packet_Empty"); } }
        /// <summary>
        /// States an invariant for an item's units: at least one unit must have a packet of 1.
        /// </summary>
        public static string Must_Be_At_Least_One_Unit_Have_Packet_1
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ان تكون هنالك وحدة على الاقل تعبئتها 1", En = "Must be at least one unit have packet 1" }, "Must_Be_At_Least_One_Unit_Have_Packet_1"); } }

        public static string Offer_Start_Date_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد بداية تاريخ", En = "dddddd" }, "Offer_Start_Date_Empty"); } }

        public static string Offer_End_Date_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد نهاية تاريخ", En = "dddddd" }, "Offer_End_Date_Empty"); } }
        /// <summary>
        /// Offer_Name_Empty and Item_Type_Empty name further required offer fields: the offer name,
        /// and the item-or-group type.
        /// </summary>
        public static string Offer_Name_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد اسم للعرض", En = "dddddd" }, "Offer_Name_Empty"); } }
        public static string Item_Type_Empty
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد نوع مادة او مجموعة", En = "dddddd" }, "Item_Type_Empty"); } }

        /// <summary>
        /// Reports that an asset item already exists, so asset items may not be added twice.
        /// </summary>
        public static string AstItem_Already_Exist
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "مادة الاصول موجودة سابقا", En = "dddddd" }, "AstItem_Already_Exist"); } }

        /// <summary>
        /// Asks for weekly holidays to be defined before a step that needs them can go on.
        /// </summary>
        public static string Please_Define_Week_Vac_Days
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى تعريف العطل الاسبوعية", En = "dddddd" }, "Please_Define_Week_Vac_Days"); } }
        /// <summary>
        /// The text gives the reason for the refusal: the date lies outside the period in which
        /// edits are allowed.
        /// </summary>
        public static string CantEditOutEditPeriod
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تعديل التاريخ لأنه خارج فترة المسموح بها للتعديل", En = "Can not edit , out of edit period" }, "CantEditOutEditPeriod"); } }

        /// <summary>
        /// The Arabic text holds four format items, {0} to {3}: item number, item name, unit and
        /// packet. It also holds an escaped \n that C# turns into a line feed, so the formatted
        /// text spans two lines, with number and name first and unit and packet second.
        /// string.Format needs at least four arguments for it.
        /// </summary>
        public static string RepDetailsItmData
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم المادة:{0} -اسم المادة:{1} \n الوحدة:{2} -التعبئة:{3}", En = "dddddd" }, "RepDetailsItmData"); } }

        /// <summary>
        /// Error_Discount_Must_be_Less_Than_100 and Error_Total_More_Than_The_Origin state two
        /// value rules: a discount may not exceed 100, and a total may not exceed the original.
        /// </summary>
        public static string Error_Discount_Must_be_Less_Than_100
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ.. لا يجوز ان يكون الخصم اكثر من 100", En = "Discount must be less than 100" }, "Error_Discount_Must_be_Less_Than_100"); } }
        public static string Error_Total_More_Than_The_Origin
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطــأ ... الاجمالي اكثر من الاصل", En = "Error Total more than the origin" }, "Error_Total_More_Than_The_Origin"); } }
        /// <summary>
        /// Reports a repeated item or group number; item and group numbers are expected to be
        /// unique.
        /// </summary>
        public static string Douplicated_Items_Num
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم المادة او المجموعة مكرر", En = "dddddd" }, "Douplicated_Items_Num"); } }

        /// <summary>
        /// Emp_Num_Must_Be_Entered and No_Emp_Num both concern a missing employee number.
        /// </summary>
        public static string Emp_Num_Must_Be_Entered
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم الموظف يجب تسجيله", En = "dddddd" }, "Emp_Num_Must_Be_Entered"); } }

        /// <summary>
        /// Reports repeated field names in an Excel mapping; each field name must appear only once.
        /// </summary>
        public static string THERE_ARE_DUPLICATE_IN_EXCEL_FIELD_NAME
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يوجد تكرار في اسماء الحقول لاكسل", En = "dddddd" }, "THERE_ARE_DUPLICATE_IN_EXCEL_FIELD_NAME"); } }

        /// <summary>
        /// A one-line getter reporting that a barcode is not defined.
        /// </summary>
        public static string BarcodeNotDeclear { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الباركود غير معرف", En = "Barcode not declear" }, "BarcodeNotDeclear"); } }

        /// <summary>
        /// Reports that the allowed storage quota has been exceeded, to be read with the image
        /// quota messages below.
        /// </summary>
        public static string You_Exceed_Your_Quota
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تجاوزت حد التخزين المسموح لك", En = "dddddd" }, "You_Exceed_Your_Quota"); } }

        public static string No_Emp_Num
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد رقم موظف", En = "dddddd" }, "No_Emp_Num"); } }

        /// <summary>
        /// States the accepted range for hours: a number greater than or equal to zero.
        /// </summary>
        public static string Hours_Must_Be_Number_Greater_Equal_0
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الساعات رقم اكبر او يساوي صفر", En = "dddddd" }, "Hours_Must_Be_Number_Greater_Equal_0"); } }
        public static string Minutes_Between_1_59
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الدقائق بين 0 و 59", En = "dddddd" }, "Minutes_Between_1_59"); } }
        /// <summary>
        /// Wait_Until_Pics_load, Error_In_Saving_Pics and CannotLoadImage cover pictures and
        /// documents: still loading, failing to save, and failing to load.
        /// </summary>
        public static string Wait_Until_Pics_load
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "انتظر حتى تجهز الصور والوثائق", En = "dddddd" }, "Wait_Until_Pics_load"); } }
        public static string Error_In_Saving_Pics
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في تخزين الوثائق", En = "dddddd" }, "Error_In_Saving_Pics"); } }
        public static string CannotLoadImage
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في تحميل الصور والوثائق", En = "Cannot load the images" }, "CannotLoadImage"); } }
        /// <summary>
        /// Image_Size_Exceed_2000000 and Image_Size_Exceed_1000000 have fixed limits written into
        /// their texts, 2 and 1 megabytes, so they take no format items.
        /// </summary>
        public static string Image_Size_Exceed_2000000
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حجم الصورة اكبر من 2 ميجا", En = "Images Sizes Exceeded 2 Mega" }, "Image_Size_Exceed_2000000"); } }
        public static string Image_Size_Exceed_1000000
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حجم الصورة اكبر من 1 ميجا", En = "Images Sizes Exceeded 1 Mega" }, "Image_Size_Exceed_1000000"); } }
        /// <summary>
        /// Both texts end with a space, so a size joined on by concatenation reads as a separate
        /// word. With the English text, Image_Size_Exceed + "500 KB" gives "Images Sizes Exceeded
        /// 500 KB".
        /// </summary>
        public static string Image_Size_Exceed
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حجم الصورة اكبر من ", En = "Images Sizes Exceeded " }, "Image_Size_Exceed"); } }
        /// <summary>
        /// Only the Arabic text ends with a space here; the English text ends with a word, so
        /// anything appended to it would need its own leading space.
        /// </summary>
        public static string Image_Size_Will_Exceed_Quota { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حجم الصور سيتجاوز  الكوتا ", En = "Images Sizes Will Exceeded The Quota" }, "Image_Size_Will_Exceed_Quota"); } }

        /// <summary>
        /// Reports that a shift has no weekly holidays defined, a setting needed before shift
        /// calculations.
        /// </summary>
        public static string The_Week_Holyday_Not_Defined_for_The_Shift
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "العطل الاسبوعية غير معرفة للشيفت", En = "dddddd" }, "The_Week_Holyday_Not_Defined_for_The_Shift"); } }

        /// <summary>
        /// Requires both dates of a range to fall in the same month and the same year.
        /// </summary>
        public static string Must_Be_Same_Month_And_Year
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ان يكون نفس الشهر والسنة", En = "dddddd" }, "Must_Be_Same_Month_And_Year"); } }

        /// <summary>
        /// Reload_Please and Format_Date_Time_Not_Found ask for a reload and report a missing date
        /// and time setup for the clock.
        /// </summary>
        public static string Reload_Please
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اعادة التحميل", En = "dddddd" }, "Reload_Please"); } }

        public static string Format_Date_Time_Not_Found
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد اعداد للتاريخ والوقت من الساعة", En = "dddddd" }, "Format_Date_Time_Not_Found"); } }

        /// <summary>
        /// Calculate_The_Month_Or_Press_Execute and Set_The_Report_First name a required order of
        /// steps: calculate, or prepare the report, before going on.
        /// </summary>
        public static string Calculate_The_Month_Or_Press_Execute
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "احتسب الشهر اولا أو اضغط تنفيذ", En = "dddddd" }, "Calculate_The_Month_Or_Press_Execute"); } }

        public static string Set_The_Report_First
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جهز التقرير اولا", En = "dddddd" }, "Set_The_Report_First"); } }

        /// <summary>
        /// Reports missing lateness settings, a prerequisite for calculating late time.
        /// </summary>
        public static string There_Is_No_Setting_For_Late
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد اعدادات للتأخير", En = "dddddd" }, "There_Is_No_Setting_For_Late"); } }
        /// <summary>
        /// Error_In_Saving_Absenteezem and Please_Calculate_First are separate messages: one for a
        /// failed save of absences, one asking for a calculation to run first.
        /// </summary>
        public static string Error_In_Saving_Absenteezem
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في حفظ الغيابات", En = "Error In Saving Absenteezem" }, "Error_In_Saving_Absenteezem"); } }
        public static string Please_Calculate_First
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى عمل احتساب اولا", En = "Please Calculate First" }, "Please_Calculate_First"); } }
        /// <summary>
        /// Reports that the field holding a shift's in/out state has not been defined.
        /// </summary>
        public static string Shift_In_out_State_Not_Defiend
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تعريف حقل حالة الشيفت لم يعرف", En = "Shift In out State Not Defiend" }, "Shift_In_out_State_Not_Defiend"); } }

        /// <summary>
        /// Reports that no holiday setup exists for the shift.
        /// </summary>
        public static string Vacation_Week_Shift_Not_Setting
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اعداد العطل للشيفت غير موجود", En = "Shift In out State Not Defiend" }, "Vacation_Week_Shift_Not_Setting"); } }

        /// <summary>
        /// Reports a missing value or amount, with no format items.
        /// </summary>
        public static string No_Amount
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد قيمة أو مبلغ", En = "No Amount" }, "No_Amount"); } }
        /// <summary>
        /// Requires at least one salary code to be entered in the grid below.
        /// </summary>
        public static string You_Must_Add_Salary_Code_To_Grid
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ادخال بندة الراتب في الجدول بالاسفل", En = "You Must Add Salary Code To Grid" }, "You_Must_Add_Salary_Code_To_Grid"); } }

        /// <summary>
        /// A yes/no question asked when the trip already exists: should the new entry be added to
        /// it?
        /// </summary>
        public static string The_Voyage_Is_Already_Exist_Do_U_Want_To_Add_To_It
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الرحلة موجودة هل تريد الاضافة اليها", En = "The Voyage Is Already Exist Do U Want To Add To It" }, "The_Voyage_Is_Already_Exist_Do_U_Want_To_Add_To_It"); } }
        /// <summary>
        /// Asks for the percentages to be set.
        /// </summary>
        public static string Determin_The_Percents
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حدد النسب", En = "Determin The Percents" }, "Determin_The_Percents"); } }

        /// <summary>
        /// States the allowed values for a percentage: either zero or greater than one.
        /// </summary>
        public static string Percent_Must_Be_Zero_Or_Grater_Than_1
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "النسبة يجب ان تكون صفر أو اكبر من واحد", En = "dddddd" }, "Percent_Must_Be_Zero_Or_Grater_Than_1"); } }

        /// <summary>
        /// Reports that the customs number is required.
        /// </summary>
        public static string Control_Num_Must_Be_Entered
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ادخال الرقم الجمركي", En = "dddddd" }, "Control_Num_Must_Be_Entered"); } }

        /// <summary>
        /// Error_In_Date_Shifts and Error_In_Date_Departments report a date error, one in shifts
        /// and one in departments.
        /// </summary>
        public static string Error_In_Date_Shifts
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في التاريخ في الشيفت", En = "dddddd" }, "Error_In_Date_Shifts"); } }
        public static string Error_In_Date_Departments
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في التاريخ في الدوائر", En = "dddddd" }, "Error_In_Date_Departments"); } }

        /// <summary>
        /// Warns that duplicated entries will be given new numbers, so after this step duplicates
        /// no longer share a number.
        /// </summary>
        public static string New_Number_To_Doublicate
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم تعديل المكرر الى ارقام جديدة", En = "dddddd" }, "New_Number_To_Doublicate"); } }

        /// <summary>
        /// Requires the invoice to be deleted first, before the current action can go on.
        /// </summary>
        public static string Invoice_Must_Be_Deleted_First
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب شطب الفاتورة اولا", En = "dddddd" }, "Invoice_Must_Be_Deleted_First"); } }

        /// <summary>
        /// Concerns saving gold on a cash account while some prices are still undefined.
        /// </summary>
        public static string Ask_To_Save_Gold_Cash_Some_Prices_Not_Defined
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المطلوب تخزين الذهب الذمة  دينار وبعض الاسعار غير معرفة ", En = "dddddd" }, "Ask_To_Save_Gold_Cash_Some_Prices_Not_Defined"); } }

        /// <summary>
        /// Date2GraterThanDate1, YouMustEndThePreviousPeriod and StartDateAlreadyExistOrLess hold
        /// the period rules: start before end, the earlier period closed first, and a new start
        /// date later than any existing one.
        /// </summary>
        public static string Date2GraterThanDate1
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ البداية اكبر من تاريخ النهاية", En = "dddddd" }, "Date2GraterThanDate1"); } }
        public static string YouMustEndThePreviousPeriod
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اغلاق الفترة السابقة اولا", En = "dddddd" }, "YouMustEndThePreviousPeriod"); } }
        public static string StartDateAlreadyExistOrLess
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ البداية موجود سابقااو اقل", En = "dddddd" }, "StartDateAlreadyExistOrLess"); } }
        /// <summary>
        /// Select_Acc_Credit and Select_Company_Num are selection prompts, for the revenue account
        /// and the company number.
        /// </summary>
        public static string Select_Acc_Credit
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختار حساب الايراد", En = "dddddd" }, "Select_Acc_Credit"); } }
        public static string Select_Company_Num
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختيار رقم الشركة", En = "dddddd" }, "Select_Company_Num"); } }
        /// <summary>
        /// Describes the expected spreadsheet layout: column A holds the employee number, column B
        /// the amount, and the first row holds headers. The Latin letters A and B sit inside Arabic
        /// text, so their on-screen position follows bidirectional text layout.
        /// </summary>
        public static string CELL_A_FOR_EMP_NUM_B_FOR_AMOUNT_FirstLine_Address
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الخلية السطر الاول عناوين A لرقم الموظف و B للمبلغ", En = "dddddd" }, "CELL_A_FOR_EMP_NUM_B_FOR_AMOUNT_FirstLine_Address"); } }
        /// <summary>
        /// Error_In_Deletting and Choose_UnDelete_Data_First cover a failed delete and a choice to
        /// be made before data is cleared.
        /// </summary>
        public static string Error_In_Deletting
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في الحذف", En = "dddddd" }, "Error_In_Deletting"); } }
        public static string Choose_UnDelete_Data_First
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "عدم مسح المعلومات ..  اولا", En = "dddddd" }, "Choose_UnDelete_Data_First"); } }
        /// <summary>
        /// Reports that weekly holidays are not set, in general rather than for one shift.
        /// </summary>
        public static string Week_Vaction_Not_Setting
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "العطل الاسبوعية غير معرفة", En = "dddddd" }, "Week_Vaction_Not_Setting"); } }
        /// <summary>
        /// A general yes/no confirmation with no subject named.
        /// </summary>
        public static string AreYouSure
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل انت متأكد", En = "dddddd" }, "AreYouSure"); } }
        /// <summary>
        /// FamDateOverlap and FamDateEndNotClose hold the period rules for the same donor: periods
        /// may not overlap, and the earlier period must be closed before a new one is entered.
        /// </summary>
        public static string FamDateOverlap
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تداخل في الفترة الزمنية لنفس المحسن", En = "dddddd" }, "FamDateOverlap"); } }
        public static string FamDateEndNotClose
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اغلاق الفترة المدخلة سابقا لنفس المحسن", En = "dddddd" }, "FamDateEndNotClose"); } }
        /// <summary>
        /// Error_In_Saveing_Late and Choose_Annual_Days_Vacation_From_The_Above cover a failed save
        /// of lateness and a missing choice of annual leave days.
        /// </summary>
        public static string Error_In_Saveing_Late
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في تسجيل التأخير", En = "dddddd" }, "Error_In_Saveing_Late"); } }
        public static string Choose_Annual_Days_Vacation_From_The_Above
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختار عدد ايام الاجازة السنوية من الاعلى", En = "dddddd" }, "Choose_Annual_Days_Vacation_From_The_Above"); } }

        /// <summary>
        /// Separates the two operations: this record cannot be deleted, but editing it is still
        /// allowed.
        /// </summary>
        public static string CantDeleteOnlyEdite
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن حذف هذه الحركة، لكن التعديل متاح", En = "Cant delete,Only edite available" }, "CantDeleteOnlyEdite"); } }
        /// <summary>
        /// DuplicateName and DifferentPacket report a repeated name and mismatched packets.
        /// </summary>
        public static string DuplicateName
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الاسم مكرر", En = "Duplicate name" }, "DuplicateName"); } }

        public static string DifferentPacket
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التعبئة مختلفة", En = "Different packet" }, "DifferentPacket"); } }
        /// <summary>
        /// TransferCompleted and NothingToTransfer are the success and empty outcomes of a transfer
        /// run.
        /// </summary>
        public static string TransferCompleted
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اكتمل الترحيل", En = "Transfer completed" }, "TransferCompleted"); } }

        /// <summary>
        /// Asks for the reference name to be changed on the references card rather than in place.
        /// </summary>
        public static string PleaseChooseReferenceNameFromReferencesCard
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى تعديل اسم المرجع من بطاقة المرجع", En = "Please choose the reference name from references card" }, "PleaseChooseReferenceNameFromReferencesCard"); } }

        /// <summary>
        /// The empty case of a transfer, for when there are no records to move.
        /// </summary>
        public static string NothingToTransfer
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد شيء للترحيل", En = "Nothing to transfer" }, "NothingToTransfer"); } }

        /// <summary>
        /// Allows at most one container expense to be marked for display.
        /// </summary>
        public static string DuplicateShowInContFlag
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن اظهار اكثر من واحدة مصاريف الحاوية", En = "dddddd" }, "DuplicateShowInContFlag"); } }
        /// <summary>
        /// DuplicateLot and DuplicateChassis ask for a repeated lot or chassis number to be
        /// changed; each must be unique.
        /// </summary>
        public static string DuplicateLot
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هذا اللوت مكرر يرجى تغيره", En = "dddddd" }, "DuplicateLot"); } }
        public static string DuplicateChassis
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هذا الشاصي مكرر يرجى تغيره", En = "dddddd" }, "DuplicateChassis"); } }
        /// <summary>
        /// The Arabic text holds one format item, {0}, for the account number that was not found.
        /// </summary>
        public static string AccIdNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الحساب الذي رقمه {0} غير موجود", En = "dddddd" }, "AccIdNotFound"); } }
        /// <summary>
        /// PartsLargerThanAvailable and PartsLessThanAvailable report the two sides of a mismatch
        /// between entered parts and the parts available.
        /// </summary>
        public static string PartsLargerThanAvailable { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الأجزاء أكثر من المتوفر", En = "Parts more than available" }, "PartsLargerThanAvailable"); } }
        public static string PartsLessThanAvailable { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الأجزاء اقل من المتوفر", En = "Parts less than available" }, "PartsLessThanAvailable"); } }

        /// <summary>
        /// Asks for confirmation before deleting every item in the group.
        /// </summary>
        public static string AllGroupItmsWillBeDel
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هل انت موافق على حذف جميع المواد الخاصة بالمجموعة", En = "All group items will be deleted" }, "AllGroupItmsWillBeDel"); } }

        /// <summary>
        /// ReplaceFieldAndDgsWithNew and ReplaceDgsWithNew warn before overwriting: the first
        /// covers fields and grids, the second only the grid.
        /// </summary>
        public static string ReplaceFieldAndDgsWithNew
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "استبدال قيم الحقول والجداول بالقيم الجديدة", En = "dddddd" }, "ReplaceFieldAndDgsWithNew"); } }
        public static string EmptyCountry
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى اختيار المدينة", En = "please choose country" }, "EmptyCountry"); } }
        public static string ReplaceDgsWithNew
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم استبدال قيم الجدول بالقيم الجديدة", En = "dddddd" }, "ReplaceDgsWithNew"); } }

        /// <summary>
        /// States the valid hour range, 00 to 23.
        /// </summary>
        public static string ErrorInErrorInTime_Time_Between_00_and_23
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في الوقت, الوقت بين 00 و 23", En = "dddddd" }, "ErrorInErrorInTime_Time_Between_00_and_23"); } }

        /// <summary>
        /// Requires both the from date and the to date to be filled in.
        /// </summary>
        public static string EmptyFromToDate
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى تعبئة التاريخ من وإلى", En = "dddddd" }, "EmptyFromToDate"); } }

        /// <summary>
        /// Refuses a deletion because a purchase order is linked to the record.
        /// </summary>
        public static string CanNotDeletedHavePurchasesOrder
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن حذفه لوجود طلب شراء مرتبط به", En = "can not be deleted there are purchases order" }, "CanNotDeletedHavePurchasesOrder"); } }
        public static string CanNotEdit
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تعديله", En = "Can not Edit" }, "CanNotEdit"); } }
        /// <summary>
        /// AddSerial and CanNotAddedExistTypeAndSerial require a serial to be added and refuse a
        /// type and serial pair that already exists.
        /// </summary>
        public static string AddSerial
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اضافة تسلسل", En = "You must add serial" }, "AddSerial"); } }
        public static string CanNotAddedExistTypeAndSerial
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن اضافة نوع وتسلسل موجود", En = "You can't added an exist type and serial" }, "CanNotAddedExistTypeAndSerial"); } }
        /// <summary>
        /// Reports an edit date that falls outside the allowed date period.
        /// </summary>
        public static string EditeDateGreaterThanDate
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خانة تاريخ التعديل خارج فترة التاريخ", En = "Edit date not in date period" }, "EditeDateGreaterThanDate"); } }
        /// <summary>
        /// The Arabic text holds an escaped \n, so it shows on two lines: the overlap notice, then
        /// the request to change the dates.
        /// </summary>
        public static string OverlappedDates
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التواريخ المختارة متداخلة مع فترة اخرى\nيرجى تغيرها", En = "The dates selected are overlapped with another period" }, "OverlappedDates"); } }
        /// <summary>
        /// Requires the from year to be no greater than the to year; Year is the matching one-word
        /// label.
        /// </summary>
        public static string YearFormGreaterThanYeatTo
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "من سنة اكبر من الى سنة", En = "From year greater than to year" }, "YearFormGreaterThanYeatTo"); } }
        public static string Year
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سنة", En = "Year" }, "Year"); } }

        /// <summary>
        /// Asks for confirmation before deleting the production document.
        /// </summary>
        public static string DeleteSurePrcClt
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سوف يتم حذف مستند الانتاج هل انت متأكد", En = "Will delete the process collect ,Are you sure from delete" }, "DeleteSurePrcClt"); } }

        /// <summary>
        /// Reports that there is nothing to save.
        /// </summary>
        public static string NothingToSave
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد شيئ للتخزين", En = "dddddd" }, "NothingToSave"); } }
        /// <summary>
        /// InvContract and InvSalePOS are short labels, contract and sales POS.
        /// </summary>
        public static string InvContract
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "عقد", En = "Contract" }, "InvContract"); } }
        public static string InvSalePOS
        { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "نقاط بيع", En = "Sales POS" }, "InvSalePOS"); } }
    }
}
