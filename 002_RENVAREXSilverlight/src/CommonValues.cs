/*
 * Keeps the program's shared session state in static members: the current language, number
 * formats, the service token and addresses, date ranges, special settings and a window counter.
 * All of it lives for the life of the application domain, with no locking. Most members are plain
 * getters and setters that stay null or zero until code elsewhere assigns them, and no member of
 * CommonValues computes its value from another. ReadSpecialSetting answers from DicSpecialSetting,
 * so that dictionary has to be filled before stored settings can come back. RENVAREXMessagesNew
 * turns CommonValues.Lng into Arabic or English message texts, rereading it on every property
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Static, so every screen shares one copy of each value; a value set by one screen is seen by
    /// all others until it is reassigned.
    /// </summary>
    public  static class CommonValues
    {
        /*Declare the _Lng to get the fynction directly from the object*/
        static RENVAREXLaneguage _Lng;
        /// <summary>
        /// Returns the stored setting for the exact, case-sensitive name, or a new default
        /// GenSpecialSetting when the name is absent, so the result is never null; a null name
        /// makes the dictionary lookup throw ArgumentNullException.
        /// </summary>
        public static RENVAREX.Entities.Setting.GenSpecialSetting ReadSpecialSetting(String spclSetFieldName)
        {
            RENVAREX.Entities.Setting.GenSpecialSetting SpecialSetting = null;
            if (DicSpecialSetting.ContainsKey(spclSetFieldName))
            {
                 SpecialSetting = DicSpecialSetting[spclSetFieldName];
            }else
            {
                 // The default object is not added to DicSpecialSetting: each miss builds a fresh
                 // one, so changes made to it are not kept and two calls for the same missing name
                 // return different objects.
                 SpecialSetting = new RENVAREX.Entities.Setting.GenSpecialSetting();
            }
            return SpecialSetting;
        }

        /// <summary>
        /// Store the Xml lanaguge defenations
        /// </summary>
        public static RENVAREXLaneguage Lng
        {
            // RENVAREXMessagesNew reads this value each time one of its messages is read, so
            // setting Lng changes the language of its messages from then on.
            get { return CommonValues._Lng; }
            set { CommonValues._Lng = value; }
        }
        /// <summary>
        /// Store the current Digit fromat
        /// </summary>
        static String _DigitFormat;
        /// <summary>
        /// Store the current Digit fromat
        /// </summary>
        public static String DigitFormat
        {
            // Null until some caller assigns it; nothing in this class sets, derives or checks it.
            get { return CommonValues._DigitFormat; }
            set { CommonValues._DigitFormat = value; }
        }


        /// <summary>
        ///  Store the current Quant Digit Format from 
        /// </summary>
        static String _QuantDigitFormat;
        /// <summary>
        ///  Store the current Quant Digit Format from 
        /// </summary>
        public static String QuantDigitFormat
        {
            // Kept apart from DigitFormat, PriceDigitFormat and CostDigitFormat: setting one of
            // these formats leaves the others unchanged.
            get { return CommonValues._QuantDigitFormat; }
            set { CommonValues._QuantDigitFormat = value; }
        }


        /// <summary>
        ///  Store the current Price Digit Format from 
        /// </summary>
        static String _PriceDigitFormat;
        /// <summary>
        /// Store the current Price Digit Format from 
        /// </summary>
        public static String PriceDigitFormat
        {
            get { return CommonValues._PriceDigitFormat; }
            set { CommonValues._PriceDigitFormat = value; }
        }
        /// <summary>
        ///  Store the current Cost Digit Format from 
        /// </summary>
        static String _CostDigitFormat;
        /// <summary>
        /// Store the current Cost Digit Format from 
        /// </summary>
        public static String CostDigitFormat
        {
            get { return CommonValues._CostDigitFormat; }
            set { CommonValues._CostDigitFormat = value; }
        }


        /// <summary>
        /// Starts as null; only the WcfToken setter changes it.
        /// </summary>
        static string _WcfToken;

        /// <summary>
        /// Sent as the "WcfIdentity" header on every request through endpoints that use
        /// RenvarexWcfBehavior; it must be set before the first service call, or requests go out
        /// carrying whatever value is held at that moment, null included.
        /// </summary>
        public static String WcfToken
        {
            get { return CommonValues._WcfToken; }
            set { CommonValues._WcfToken = value; }
        }

        /// <summary>
        /// A public, writable static field whose starting value is its own name; any code can
        /// reassign it, and every reader then sees the new value.
        /// </summary>
        public static String TestPagePdf = "TestPagePdf";


        /// <summary>
        /// Null until assigned; nothing in this class calls it.
        /// </summary>
        public static ITokenRefreshHelper TokenRefreshHelper { get; set; }

        /// <summary>
        /// ApiServer, RenvarexServicesApiUrl and RenvarexHeader are plain auto-properties, null
        /// until assigned, with no checks on the values given.
        /// </summary>
        public static string ApiServer { get; set; }

        /// <summary>
        /// Fixed text with no setter, so it cannot be changed at run time.
        /// </summary>
        public static string RENVAREXVersion { get { return "1"; } }
        /// <summary>
        /// Starts at 0; the property accepts any int, and nothing here limits it to 0 or 1.
        /// </summary>
        static int _InprocesssOpenCompanyScreenFlag = 0;
        public static int InprocesssOpenCompanyScreenFlag
        {
            get { return CommonValues._InprocesssOpenCompanyScreenFlag; }
            set { CommonValues._InprocesssOpenCompanyScreenFlag = value; }
        }
        public static string RenvarexServicesApiUrl { get; set; }

        public static string RenvarexHeader { get; set; }

        /// <summary>
        /// The getter-only property fixes the dictionary reference, but any caller can add, replace
        /// or clear its entries; ReadSpecialSetting reads from it. Add with an existing name
        /// throws, while assigning through the indexer replaces the entry.
        /// </summary>
        public static Dictionary<string, RENVAREX.Entities.Setting.GenSpecialSetting> DicSpecialSetting { get; } = new Dictionary<string, RENVAREX.Entities.Setting.GenSpecialSetting>();


        /// <summary>
        /// The year text and all the dates are kept as strings, null until assigned; nothing here
        /// parses or compares them, so a From date later than its To date is accepted.
        /// </summary>
        static string _YearDescription;
        public static String YearDescription
        {
            get { return CommonValues._YearDescription; }
            set { CommonValues._YearDescription = value; }
        }
        static string _FromDate;
        public static String FromDate
        {
            get { return CommonValues._FromDate; }
            set { CommonValues._FromDate = value; }
        }



        static string _ToDate;
        public static String ToDate
        {
            get { return CommonValues._ToDate; }
            set { CommonValues._ToDate = value; }
        }
        /// <summary>
        /// The Edit, EditAll and Reports dates are separate values: setting FromDate or ToDate does
        /// not update them.
        /// </summary>
        static string _FromDateEdit;
        public static String FromDateEdit
        {
            get { return CommonValues._FromDateEdit; }
            set { CommonValues._FromDateEdit = value; }
        }

        static string _ToDateEdit;
        public static String ToDateEdit
        {
            get { return CommonValues._ToDateEdit; }
            set { CommonValues._ToDateEdit = value; }
        }


        static string _FromDateEditAll;
        public static String FromDateEditAll
        {
            get { return CommonValues._FromDateEditAll; }
            set { CommonValues._FromDateEditAll = value; }
        }

        static string _ToDateEditAll;
        public static String ToDateEditAll
        {
            get { return CommonValues._ToDateEditAll; }
            set { CommonValues._ToDateEditAll = value; }
        }
        static string _ToDateReports;
        public static String ToDateReports
        {
            get { return CommonValues._ToDateReports; }
            set { CommonValues._ToDateReports = value; }
        }

        public static int Fam_Month { get { return _FamMonth; } set { _FamMonth = value; } }

        /// <summary>
        /// Taken from today's date once, when the class's static fields are initialised, giving 1
        /// to 12; if the program runs past a month end it keeps the old month until Fam_Month is
        /// assigned.
        /// </summary>
        static int _FamMonth = DateTime.Today.Month;
        /// <summary>
        /// Zero until assigned; the property accepts any int.
        /// </summary>
        static int _DateLeftToRight;
        public static int DateLeftToRight
        {
            get { return CommonValues._DateLeftToRight; }
            set { CommonValues._DateLeftToRight = value; }
        }
        static string _CompanyShipper;
        public static String CompanyShipper
        {
            get { return CommonValues._CompanyShipper; }
            set { CommonValues._CompanyShipper = value; }
        }
        public static int Fam_Year { get { return _FamYear; } set { _FamYear = value; } }

        /// <summary>
        /// Like _FamMonth, read from today's date once at static initialisation, so it stays at
        /// that year across a year change until Fam_Year is assigned.
        /// </summary>
        static int _FamYear = DateTime.Today.Year;


        /// <summary>
        /// Nullable decimal, null until assigned.
        /// </summary>
        static decimal? _ShipName;
        public static decimal? ShipName
        {
            get { return CommonValues._ShipName; }
            set { CommonValues._ShipName = value; }
        }

        static string _RoundFromDate;
        public static String RoundFromDate
        {
            get { return CommonValues._RoundFromDate; }
            set { CommonValues._RoundFromDate = value; }
        }


        /// <summary>
        /// Store the default Round digit
        /// </summary>
        static int _RoundDigit;
        /// <summary>
        /// Store the default Round digit
        /// </summary>
        public static int RoundDigit
        {
            // Zero until assigned; nothing here limits its range.
            get { return CommonValues._RoundDigit; }
            set { CommonValues._RoundDigit = value; }
        }

        /// <summary>
        /// Store the default Round digit Format from CommonValues.RoundDigit
        /// </summary>
        static String _RoundDigitFormat;
        /// <summary>
        /// Store the default Round digit Format from CommonValues.RoundDigit
        /// </summary>
        public static String RoundDigitFormat
        {
            // Not computed from RoundDigit in this class: changing RoundDigit leaves this string
            // as it was, so a caller changing one has to set the other itself to keep them
            // matched.
            get { return CommonValues._RoundDigitFormat; }
            set { CommonValues._RoundDigitFormat = value; }
        }

        /// <summary>
        /// Starts at 0, and only FormNumberGenerator changes it, so numbers run 1, 2, 3 for the
        /// life of the program and never reset.
        /// </summary>
        static int _FormNumber;
        /// <summary>
        /// The number of the next search window a screen opens, for its title (one more each call).
        /// </summary>
        public static int FormNumberGenerator()
        {
            // Pre-increment stores and returns the new value: with _FormNumber at 4 the call
            // leaves 5 and returns 5. Past int.MaxValue, the default unchecked arithmetic wraps to
            // int.MinValue.
            return ++_FormNumber;
        }
    }
    /// <summary>
    /// Localised message texts. Each property switches on the current language, so only Arabic
    /// and English are supported; any other value returns the fixed fallback text instead of
    /// throwing.
    /// </summary>
    public static class RENVAREXMessagesNew
    {
        /// <summary>
        /// The Lng selectes
        /// </summary>
        static RENVAREXLaneguage _Lng { get { return CommonValues.Lng; } }
        /// <summary>
        /// Returned by every property below when the current language is neither Arabic nor
        /// English, so screens show this fixed English notice rather than an empty string.
        /// </summary>
        static string _TheLngSelectedNotUsed = "The Lng Selected Not Used In(Arabic,English)";

        /// <summary>
        /// Each getter runs its switch on every read, so a text copied into a variable or control
        /// keeps the language it had when read; read the property again after changing
        /// CommonValues.Lng.
        /// </summary>
        public static string Error_In_Saving_Absenteezem
        {
            get
            {
                // Only the two enum members are matched. A new RENVAREXLaneguage member needs a
                // case in every property here, or all its texts come back as the fallback notice.
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "خطأ في حفظ الغيابات";
                    case RENVAREXLaneguage.English:
                        return "Error In Saving Absenteezem";
                    default:
                        // Every property shares this fallback, so the text alone does not tell
                        // which message was asked for.
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        public static string Please_Calculate_First
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يرجى عمل احتساب اولا";
                    case RENVAREXLaneguage.English:
                        return "Please Calculate First";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Shift_In_out_State_Not_Defiend
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "تعريف حقل حالة الشيفت لم يعرف";
                    case RENVAREXLaneguage.English:
                        return "Shift In out State Not Defiend";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Vacation_Week_Shift_Not_Setting
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "اعداد العطل للشيفت غير موجود";
                    case RENVAREXLaneguage.English:
                        return "Vacation Week Shift Not Setting";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string No_Amount
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "لا يوجد قيمة أو مبلغ";
                    case RENVAREXLaneguage.English:
                        return "No Amount";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// The texts are fixed strings with no format placeholders, so they need no string.Format
        /// arguments.
        /// </summary>
        public static string You_Must_Add_Salary_Code_To_Grid
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يجب ادخال بندة الراتب في الجدول بالاسفل";
                    case RENVAREXLaneguage.English:
                        return "You Must Add Salary Code To Grid";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// A question rather than an error: the text asks whether to add to a voyage that already
        /// exists, so it suits a yes/no prompt.
        /// </summary>
        public static string The_Voyage_Is_Already_Exist_Do_U_Want_To_Add_To_It
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "الرحلة موجودة هل تريد الاضافة اليها";
                    case RENVAREXLaneguage.English:
                        return "The Voyage Is Already Exist Do U Want To Add To It";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Customs_Num_Must_Be_Entered
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يجب إدخال رقم الجمارك";
                    case RENVAREXLaneguage.English:
                        return "Customs Num Must Be Entered";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        /// <summary>
        /// The English text does not echo the property name; it tells the user to open the item in
        /// the voucher screen.
        /// </summary>
        public static string CanNotOpenInReceipt
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "لا يمكن فتح المستند في هذة الشاشة يرجى استخدام شاشة المستندات المحاسبية";
                    case RENVAREXLaneguage.English:
                        return "Can not open in this screen , open it in voucher screen";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// The property only supplies the text and makes no percent check itself; the rule it
        /// states allows 0 or values above 1.
        /// </summary>
        public static string Percent_Must_Be_Zero_Or_Grater_Than_1
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "النسبة يجب ان تكون صفر أو اكبر من واحد";
                    case RENVAREXLaneguage.English:
                        return "Percent Must Be Zero Or Grater Than 1";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Control_Num_Must_Be_Entered
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يجب ادخال الرقم المراقبة الجمركي";
                    case RENVAREXLaneguage.English:
                        return "Control Num Must Be Entered";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        /// <summary>
        /// The English text puts the words in a different order from the property name ("Shifts
        /// Date"), so search by property name rather than by the shown text.
        /// </summary>
        public static string Error_In_Date_Shifts
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "خطأ في التاريخ في الشيفت";
                    case RENVAREXLaneguage.English:
                        return "Error In Shifts Date";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        public static string Error_In_Date_Departments
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "خطأ في التاريخ في الدوائر";
                    case RENVAREXLaneguage.English:
                        return "Error In Departments Date";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// A notice rather than a request: the text says duplicate numbers will be changed to new
        /// ones.
        /// </summary>
        public static string New_Number_To_Duplicate
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "سيتم تعديل المكرر الى ارقام جديدة";
                    case RENVAREXLaneguage.English:
                        return "Duplicate Number Will Be Edited To New";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        public static string Invoice_Must_Be_Deleted_First
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يجب حذف الفاتورة اولا";
                    case RENVAREXLaneguage.English:
                        return "Invoice Must Be Deleted First";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        public static string Ask_To_Save_Gold_Cash_Some_Prices_Not_Defined
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "المطلوب تخزين الذهب الذمة، الدينار وبعض الاسعار غير معرفة";
                    case RENVAREXLaneguage.English:
                        return "Ask To Save Gold Cash, Some Prices Not Defined";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// Go by the text, not the name: the English message reports a beginning date greater than
        /// an ending date.
        /// </summary>
        public static string Date2GraterThanDate1
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "تاريخ البداية اكبر من تاريخ النهاية";
                    case RENVAREXLaneguage.English:
                        return "Beginning Date Greater Than Ending Date";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        public static string YouMustEndThePreviousPeriod
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يجب اغلاق الفترة السابقة اولا";
                    case RENVAREXLaneguage.English:
                        return "You Must End The Previous Period";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string StartDateAlreadyExistOrLess
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "تاريخ البداية موجود سابقااو اقل منه";
                    case RENVAREXLaneguage.English:
                        // The English text ends with a space, which comes back as part of the
                        // string.
                        return "Start Date Or Less Than Start Date Already Exist ";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Select_Acc_Credit
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "اختار حساب الايراد";
                    case RENVAREXLaneguage.English:
                        return "Select Credit Account";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Select_Company_Num
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "اختيار رقم الشركة";
                    case RENVAREXLaneguage.English:
                        return "Select Company Num";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Cell_A_For_Emp_Num_B_For_Amount
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "الخلية A لرقم الموظف و B للمبلغ";
                    case RENVAREXLaneguage.English:
                        return "Use Cell A For Emp Num, B For Amount";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Error_In_Deletting
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "خطأ في الحذف";
                    case RENVAREXLaneguage.English:
                        return "Error In Deletting";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string Choose_UnDelete_Data_First
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "عدم مسح المعلومات ...اولا";
                    case RENVAREXLaneguage.English:
                        // The English case returns the property name itself, underscores included,
                        // not a spaced sentence.
                        return "Choose_UnDelete_Data_First";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }


        public static string Week_Vacation_Not_Setting
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "العطل الاسبوعية غير معرفة";
                    case RENVAREXLaneguage.English:
                        return "Week Vacation Not Defined";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// A confirmation question, written without a question mark in either language.
        /// </summary>
        public static string AreYouSure
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "هل انت متأكد";
                    case RENVAREXLaneguage.English:
                        return "Are You Sure";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        /// <summary>
        /// The English texts of this property and FamDateEndNotClose speak of a donor's date
        /// ranges.
        /// </summary>
        public static string FamDateOverlap
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "تداخل في الفترة الزمنية لنفس المحسن";
                    case RENVAREXLaneguage.English:
                        return "Donor Date Overlap";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string FamDateEndNotClose
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "يجب اغلاق الفترة المدخلة سابقا لنفس المحسن";
                    case RENVAREXLaneguage.English:
                        return "Donor Date End Not Closed";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
        public static string ErrorInSaveingLate
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "خطأ في تسجيل التأخير";
                    case RENVAREXLaneguage.English:
                        return "Error In Saving Lateness";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        public static string IncompleteInformation
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "المعلومات غير كافية";
                    case RENVAREXLaneguage.English:
                        return "Information Is Not Enough";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }

        /// <summary>
        /// The Arabic text ends with a space, which is part of the returned string; the English
        /// text has none.
        /// </summary>
        public static string OK
        {
            get
            {
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        return "تم ";
                    case RENVAREXLaneguage.English:
                        return "OK";
                    default:
                        return _TheLngSelectedNotUsed;
                }
            }
        }
    }



}
