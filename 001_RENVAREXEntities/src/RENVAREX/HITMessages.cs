/*
 * Supplies the program's fixed user-facing texts as static, get-only string properties: validation
 * errors, confirmation questions, progress notices and labels for accounts and document types.
 * Every getter has the same shape. It builds a new TransStruct from two string literals and
 * returns whatever TransStruct.SelectTrans gives back for that object together with a key string.
 * Each key matches its property's name letter for letter. Nothing is stored or cached, so every
 * read calls SelectTrans again and no call order or setup is needed here. A few texts contain
 * composite-format placeholders such as {0}, which the caller must fill with string.Format before
 * showing them.
 */
namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        /// <summary>
        /// This member shows the pattern every property follows. It is a static get-only property,
        /// so callers read it like a constant (RENVAREXMessages.LoadingInProcess). It is not a
        /// compile-time constant, though, so it cannot be used as a switch case label, a default
        /// parameter value or an attribute argument.
        /// </summary>
        public static string LoadingInProcess
        {
            // The getter runs on every read and has no backing field. Two reads in a row therefore
            // build two separate TransStruct objects and make two separate calls to SelectTrans.
            get
            {
                // The key "LoadingInProcess" is a hand-typed literal, not derived from the
                // property. Renaming the property leaves the key as it was, so after a rename the
                // key passed no longer matches the property's name unless it is edited too.
                return TransStruct.SelectTrans(new TransStruct { Ar = "جاري عملية التحميل", En = "Loading Processing" }, "LoadingInProcess");
            }
        }

        /// <summary>
        /// This text is kept apart from LoadingInProcess by its own key "Process". Both first
        /// literals open with the same word, but changing one text does not affect the other.
        /// </summary>
        public static string Process
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "جاري العملية", En = "Processing" }, "Process");
            }
        }

        /// <summary>
        /// This text takes no format arguments. Passing it through string.Format still returns it
        /// unchanged, but only while neither literal contains a brace. A literal { or } would make
        /// string.Format throw FormatException unless it is doubled.
        /// </summary>
        public static string ReindexingCompleted
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "تمت الفهرسة", En = "Index done" }, "ReindexingCompleted");
            }
        }

        /// <summary>
        /// This message and YouHaveToEnterDate are the specific forms of the generic
        /// ThisFieldMustBeFill further down. Each has its own key, so its wording can change
        /// without touching the generic text.
        /// </summary>
        public static string YouHaveToEnterAccountNumber
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب ادخال رقم الحساب", En = "Must enter account no" }, "YouHaveToEnterAccountNumber");
            }
        }

        /// <summary>
        /// SaveError and ErrorInProcess are both general failure texts with no placeholders. They
        /// carry no detail about what failed, so any detail has to be shown beside them.
        /// </summary>
        public static string SaveError
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "خطأ بالحفظ", En = "save error" }, "SaveError");
            }
        }

        public static string InvalidDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "خطأ بالتاريخ", En = "Date error" }, "InvalidDate");
            }
        }

        public static string YouHaveToEnterDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب ادخال التاريخ", En = "Must enter date" }, "YouHaveToEnterDate");
            }
        }

        /// <summary>
        /// NoRecords is the general "no data" text. The ThereIsNoRecordsTo... properties below
        /// narrow it to edit, save and delete, and each of those has a separate key.
        /// </summary>
        public static string NoRecords
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بيانات", En = "No data" }, "NoRecords");
            }
        }

        public static string ThereIsNoPassengerNumberOrDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد رقم مسافر او تاريخ", En = "There are not psng no or date" }, "ThereIsNoPassengerNumberOrDate");
            }
        }

        public static string ThereIsNoProgramNumberOrName
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد رقم برنامج او اسم", En = "There are no prog no or name" }, "ThereIsNoProgramNumberOrName");
            }
        }

        public static string ThereIsNoRecordsToEdit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شيء للتعديل", En = "There are  no thing to edit" }, "ThereIsNoRecordsToEdit");
            }
        }

        public static string ThereIsNoRecordsToSave
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شيء للحفظ", En = "There are no thing to save" }, "ThereIsNoRecordsToSave");
            }
        }

        /// <summary>
        /// The text states a rule: at least one detail row must be saved before adding. This
        /// property only supplies the wording, and nothing here checks that condition.
        /// </summary>
        public static string CanNotAddWithoutSave
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن الاضافة دون حفظ على الاقل سطر من التفاصيل", En = "Can't add without save at least one row from details" }, "CanNotAddWithoutSave");
            }
        }

        /// <summary>
        /// This message completes the edit, save and delete set started at ThereIsNoRecordsToEdit.
        /// NothingToEdit, much further down, is a further text with a close meaning under a
        /// different key, so changing one leaves the other as it was.
        /// </summary>
        public static string ThereIsNoRecordsToDelete
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شيء للحذف", En = "There are no thinh to delete" }, "ThereIsNoRecordsToDelete");
            }
        }

        public static string TheEnterDateOutofDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ خارج الفترة", En = "The enter date out of entered period" }, "TheEnterDateOutofDate");
            }
        }

        /// <summary>
        /// Both literals state the rule as to-date greater than from-date. For example, from 1 to
        /// 10 meets the stated rule and from 10 to 1 does not. Under the wording "greater", equal
        /// dates such as 5 to 5 also fail.
        /// </summary>
        public static string FromDateGreaterToDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = " خانة الى تاريخ يجب ان يكون اكبر خانة من تاريخ", En = "To date must be greater than from date" }, "FromDateGreaterToDate");
            }
        }

        /// <summary>
        /// The first literal contains "\n" followed by spaces, so it shows on two lines with the
        /// second line indented. The second literal has no line break, so the layout depends on
        /// which text SelectTrans returns.
        /// </summary>
        public static string ErrorEnterAnotherEnteredDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "التواريخ المدخلة يوجد حركات عليه\n   استخدم تواريخ بعد اخر حركة", En = "Enter date after entered dates" }, "ErrorEnterAnotherEnteredDate");
            }
        }

        public static string ThisFieldMustBeFill
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب تعبئة هذا الحقل", En = "Must fill this field" }, "ThisFieldMustBeFill");
            }
        }

        /// <summary>
        /// The integer and numeric forms are two distinct messages, under the keys
        /// ThisFieldMustBeInteger and ThisFieldMustBeNumeric. The caller chooses between them,
        /// because nothing here examines a value.
        /// </summary>
        public static string ThisFieldMustBeInteger
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب تعبئة هذا الحقل بقيمة عددية صحيحه", En = "Must fill field with integer number value" }, "ThisFieldMustBeInteger");
            }
        }

        public static string ThisFieldMustBeNumeric
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب تعبئة هذا الحقل بقيمة عددية", En = "Must fill field with numeric value" }, "ThisFieldMustBeNumeric");
            }
        }

        public static string NoPersonHasThisNumber
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شخص بهذا الرقم", En = "There are no persion with this name" }, "NoPersonHasThisNumber");
            }
        }

        public static string AMaleCanNotBeUnmarriageable
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هذه انثى لا يصح ان تكون محرم", En = "The female has no unmarriageable" }, "AMaleCanNotBeUnmarriageable");
            }
        }

        public static string AMaleCanNotBeSubGroup
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هذه انثى لا يصح ان تكون مجموعة الضيف", En = "The female can not be a gest group" }, "AMaleCanNotBeSubGroup");
            }
        }

        public static string ShouldeBeAnUnmarriageablePerson
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب ان يكون هنالك محرم", En = "Must be unmarriageable" }, "ShouldeBeAnUnmarriageablePerson");
            }
        }

        /// <summary>
        /// This message is the wider form of ShouldeBeAnUnmarriageablePerson above. Its texts
        /// accept a group as the alternative, so the two keys describe two different conditions and
        /// are not interchangeable.
        /// </summary>
        public static string ShouldeBeAnUnmarriageablePersonOrGroup
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب ان يكون هنالك محرم او ان تكون عصبة", En = "Must be unmarriageable or wemen group" }, "ShouldeBeAnUnmarriageablePersonOrGroup");
            }
        }

        public static string NoTitle
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد لقب", En = "There are no title" }, "NoTitle");
            }
        }

        /// <summary>
        /// Country messages come in a plain form (NoCountry) and narrower forms for nationality,
        /// birth, passport and the attached person. Each form has its own key, and the key keeps
        /// the property's spelling exactly.
        /// </summary>
        public static string NoCountryNationalilty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد جنسية", En = "There are no nationalilty" }, "NoCountryNationalilty");
            }
        }

        public static string NoCountryBirth
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بلد الميلاد", En = "Threr are no country birth" }, "NoCountryBirth");
            }
        }

        public static string NoCountryPassport
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بلد الاصدار", En = "There are no passport country" }, "NoCountryPassport");
            }
        }

        public static string NoCountry
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بلد", En = "There are no country" }, "NoCountry");
            }
        }

        public static string NoComSociety
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد حالة اجتماعية", En = "There are no Society" }, "NoComSociety");
            }
        }

        public static string NoComTravelMethodHajj
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد طريقة السفر", En = "There are no travel mopthod" }, "NoComTravelMethodHajj");
            }
        }

        public static string NoComDestinationHajj
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد جه الوصول", En = "There are no destination" }, "NoComDestinationHajj");
            }
        }

        public static string NoCountryForAttached
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بلد للمرافق", En = "There are no attach country" }, "NoCountryForAttached");
            }
        }

        /// <summary>
        /// The Cty messages mirror the Country ones. Passport, birth, the plain form and the
        /// attached form each have a Country counterpart, but nationality has only a Country form.
        /// </summary>
        public static string NoCtyPassport
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد مدينة الاصدار", En = "There are no passport city" }, "NoCtyPassport");
            }
        }

        public static string NoCtyBirth
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد مدينة الميلاد", En = "There are no city birth" }, "NoCtyBirth");
            }
        }

        public static string NoCty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد مدينة", En = "There are no city" }, "NoCty");
            }
        }

        public static string NoCtyForAttached
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد مدينة للمرافق", En = "There are no attach city" }, "NoCtyForAttached");
            }
        }

        public static string NoComGender
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد جنس", En = "There are no gender" }, "NoComGender");
            }
        }

        /// <summary>
        /// The ForAttached and ...Attached variants (gender, country, city, relation) give the
        /// attached person separate texts from the main person. The caller therefore picks the
        /// variant by which person's field is empty.
        /// </summary>
        public static string NoComGenderForAttached
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد جنس للمرافق", En = "There are no attach gender" }, "NoComGenderForAttached");
            }
        }

        public static string NoSource
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد مصدر", En = "There are no source" }, "NoSource");
            }
        }

        public static string NoSourceAttach
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد مصدر ثانوي", En = "There are no sub source" }, "NoSourceAttach");
            }
        }

        /// <summary>
        /// Despite its name, this message states a prohibition rather than a missing value: the
        /// secondary source must not be "all". It is paired with NoSourceAttach, which covers the
        /// secondary source being absent.
        /// </summary>
        public static string SourceAttachDoNotBeAll
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يجب ان يكون مصدر ثانوي الكل", En = "Must not be all sub source" }, "SourceAttachDoNotBeAll");
            }
        }

        public static string NoComRelation
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد صلة قرابة", En = "There are no relation" }, "NoComRelation");
            }
        }

        public static string NoComRelationForAttached
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد صلة قرابة للمرافق", En = "There are no attach relation" }, "NoComRelationForAttached");
            }
        }

        /// <summary>
        /// Despite the No prefix, both literals forbid a choice, namely a relation that is a
        /// women's group. This message is therefore not the same kind of message as the other
        /// NoComRelation entries, which report that a value is missing.
        /// </summary>
        public static string NoComRelationWemenGroup
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يجب ان تكون صلة قرابة عصبة", En = "Must not be the relation a wemen group" }, "NoComRelationWemenGroup");
            }
        }

        public static string NoComPassportType
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد نوع الجواز", En = "There are no passport type" }, "NoComPassportType");
            }
        }

        public static string PassportIsExpired
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "تاريخ الجواز منتهي", En = "The passport date is expired" }, "PassportIsExpired");
            }
        }

        /// <summary>
        /// The first literal compares the passport issue date with the date the request was
        /// submitted. For example, an issue date after a submission date would trigger it, whereas
        /// PassportIsExpired covers a different date, the expiry.
        /// </summary>
        public static string PassportIssueOutOfDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "تاريخ اصدار الجواز اكبر من تاريخ تقديم الطلب", En = "The date of passport issue out of enter date" }, "PassportIssueOutOfDate");
            }
        }

        public static string UnavailableDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ غير متاح", En = "Unavailable Date" }, "UnavailableDate");
            }
        }

        public static string UnavailableNum
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم غير متاح", En = "Number unavailable" }, "UnavailableNum");
            }
        }

        public static string NoComTransportation
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد وسيلة سفر", En = "There are no transportation" }, "NoComTransportation");
            }
        }

        /// <summary>
        /// The three date messages split one range check three ways. Take a range from the 1st to
        /// the 10th: a date on the 12th fits DateAfterToDate, a date before the 1st fits
        /// DateBeforeFromDate, and DateNotInRange is the general form.
        /// </summary>
        public static string DateNotInRange
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ ليس ضمن الفترة", En = "Date out of period" }, "DateNotInRange");
            }
        }

        public static string DateAfterToDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ أكبر من خانة إلى تاريخ", En = "Date field greate of to date field" }, "DateAfterToDate");
            }
        }

        public static string DateBeforeFromDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ أصغر من خانة من تاريخ", En = "Date field small of to date field" }, "DateBeforeFromDate");
            }
        }

        /// <summary>
        /// The texts ask the user to check both date and time. The period involved is therefore
        /// bounded by time of day as well as date, so a date that matches can still yield no
        /// period.
        /// </summary>
        public static string EmptyPeriod
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد فترة يرجى التأكد من التاريخ و الساعة", En = "There are no period pealse check date and time" }, "EmptyPeriod");
            }
        }

        public static string PleaseSelectLevel
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اختار المستوى", En = "Select level" }, "PleaseSelectLevel");
            }
        }

        /// <summary>
        /// Like PleaseSelectLevel, this is a prompt shown when nothing has been chosen yet. The
        /// property name keeps the spelling "Statment", and its key copies that spelling exactly.
        /// </summary>
        public static string PleaseSelectStatmentType
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اختار نوع الكشف", En = "Select repot type" }, "PleaseSelectStatmentType");
            }
        }

        public static string NoAccountName
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد حساب", En = "There are no Account" }, "NoAccountName");
            }
        }

        public static string ExportInProcess
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "جاري التصدير", En = "Export prossing" }, "ExportInProcess");
            }
        }

        public static string NoSelected
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شيء مختار", En = "There are no select thing" }, "NoSelected");
            }
        }

        public static string NoInterNetSelected
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب عليك اختيار موقع الانترنت", En = "Must select internet site" }, "NoInterNetSelected");
            }
        }

        /// <summary>
        /// NoInterNetSelected asks for a site to be selected, and this message asks for the file's
        /// settings to be made. The two keys cover two separate missing prerequisites.
        /// </summary>
        public static string NoInterNetSetting
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب عليك عمل الاعدادات للملف", En = "Must make file setting" }, "NoInterNetSetting");
            }
        }

        public static string ConfirmDone
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "تمت عملية التثبيت", En = "Fixed done" }, "ConfirmDone");
            }
        }

        public static string ErrorInProcess
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "خطأ بالعملية", En = "Prossing error" }, "ErrorInProcess");
            }
        }

        /// <summary>
        /// The allowed characters appear as literal text after a line break: a-z, A-Z, 0-9, dot and
        /// underscore. They are only displayed and nothing here enforces them, so if the accepted
        /// set changes, this text must be edited by hand to stay accurate.
        /// </summary>
        public static string UserNameContent
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اسم المستخدم فقط يحتوي على \n a-z A-Z 0-9 . _", En = "ddddd" }, "UserNameContent");
            }
        }

        public static string TheUsernameIsNotValid
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اسم المستخدم غير متاح", En = "ddddd" }, "TheUsernameIsNotValid");
            }
        }

        /// <summary>
        /// The limit of eight characters exists only in this property's name and its first literal.
        /// It is not read from any setting, so a different length rule would leave this text
        /// stating eight.
        /// </summary>
        public static string ThePasswordLengthLessThanEightCharacter
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "طول كلمة السر اقل من ثمانية احرف", En = "ddddd" }, "ThePasswordLengthLessThanEightCharacter");
            }
        }

        public static string ThePasswordMustBeComplex
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "كلمة السر يجب ان تكون معقدة", En = "ddddd" }, "ThePasswordMustBeComplex");
            }
        }

        /// <summary>
        /// This message lists the allowed password characters after a line break: letters, digits
        /// and ! @ # $ . ?. The list is text to display, and ThePasswordMustBeComplex is a separate
        /// message for a different condition.
        /// </summary>
        public static string ThePasswordContent
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "كلمة السر فقط تحتوي على \n a-z A-Z 0-9 ! @ # $ . ?", En = "ddddd" }, "ThePasswordContent");
            }
        }

        public static string ThePasswordNotMatch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "كلمة السر غير متطابفة", En = "ddddd" }, "ThePasswordNotMatch");
            }
        }

        public static string NotEmailString
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ليس بريد إلكتروني", En = "ddddd" }, "NotEmailString");
            }
        }

        /// <summary>
        /// TheEmailNotMatch and ThePasswordNotMatch report that two entries differ. NotEmailString,
        /// by contrast, reports that a single value is not an e-mail address.
        /// </summary>
        public static string TheEmailNotMatch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "البريد الالكتروني ليس مطابق", En = "ddddd" }, "TheEmailNotMatch");
            }
        }

        public static string SelectQuestion
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار سؤال", En = "ddddd" }, "SelectQuestion");
            }
        }

        public static string NoMeal
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد وجبة", En = "ddddd" }, "NoMeal");
            }
        }

        public static string NoRoom
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد غرفة", En = "ddddd" }, "NoRoom");
            }
        }

        public static string NoView
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد اطلاله", En = "ddddd" }, "NoView");
            }
        }

        /// <summary>
        /// The hotel-related absence messages (meal, room, view, hotel) each use their own key.
        /// NoReservationInPeriod below ties its text to a chosen period rather than to a single
        /// field.
        /// </summary>
        public static string NoHotel
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد فندق", En = "ddddd" }, "NoHotel");
            }
        }

        public static string NoReservationInPeriod
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد حجوزات  لهذه الفترة", En = "ddddd" }, "NoReservationInPeriod");
            }
        }

        public static string SelectVoucherToEdit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختير  سند لتعديله", En = "ddddd" }, "SelectVoucherToEdit");
            }
        }

        /// <summary>
        /// ThereAreRepeat is a general duplicate notice with no placeholder. Because of that, it
        /// cannot say which value is repeated.
        /// </summary>
        public static string ThereAreRepeat
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هناك نكرار", En = "There are repeat" }, "ThereAreRepeat");
            }
        }

        public static string NoType
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد نوع", En = "There are no Type" }, "NoType");
            }
        }

        public static string NoEmbassy
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد قنصلية", En = "ddddd" }, "NoEmbassy");
            }
        }

        public static string NoOutAgent
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد وكيل خارجي", En = "ddddd" }, "NoOutAgent");
            }
        }

        public static string NoUnitsForThisItem
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد وحدات لهذه المادة", En = "ddddd" }, "NoUnitsForThisItem");
            }
        }

        public static string FirstNameEmpty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الاسم الاول فارغ", En = "First name empty" }, "FirstNameEmpty");
            }
        }

        public static string LastNameEmpty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الاسم الثاني فارغ", En = "last name empty" }, "LastNameEmpty");
            }
        }

        /// <summary>
        /// The first literal says the bonus count for the item is full and that one bonus must be
        /// deleted before another can be added. The message itself carries no item name or count.
        /// </summary>
        public static string FullBonusQuantity
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اكتمل عدد البونص لهذه المادة، يجب حذف بونص لاضافة اخر", En = "Should delete bonus to add other" }, "FullBonusQuantity");
            }
        }

        /// <summary>
        /// This message has two placeholders, so the caller must pass at least two arguments to
        /// string.Format or FormatException is thrown. For example,
        /// string.Format(BonusQuantitiesNotEquals, 3, 5) puts 3 where {0} is and 5 where {1} is.
        /// </summary>
        public static string BonusQuantitiesNotEquals
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "كمية البونص {0} لا تساوي البونص المطلوب{1}", En = "Bonus quantities {0} not equals needed bonus {1}" }, "BonusQuantitiesNotEquals");
            }
        }

        /// <summary>
        /// The single {0} comes after a line break, so the argument shows on its own line(s) below
        /// the heading. An argument that itself contains line breaks, such as several
        /// BonusNameAndQuantity lines joined together, shows as a list.
        /// </summary>
        public static string BonusNotBalance
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "بونص هذه المواد غير متكافئ\n{0}", En = "Items bonus not balance\n{0}" }, "BonusNotBalance");
            }
        }

        /// <summary>
        /// This message has three placeholders, so string.Format needs three arguments, and passing
        /// two throws FormatException. With "Item A", 4 and 6, the second literal would read "Item
        /// A Quantity 4 Needed 6".
        /// </summary>
        public static string BonusNameAndQuantity
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "{0} الكمية {1} المطلوب {2}", En = "{0} Quantity {1} Needed {2}" }, "BonusNameAndQuantity");
            }
        }

        public static string BeginingBalance
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرصيد الافتتاحي", En = "Begining balance" }, "BeginingBalance");
            }
        }

        public static string CurrentSetting
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الاعدادت الحالية", En = "Current setting" }, "CurrentSetting");
            }
        }

        /// <summary>
        /// CurrentSetting and OriginalSetting are a pair of labels. Their keys are distinct, so
        /// each side of a comparison between the two sets of settings gets its own text.
        /// </summary>
        public static string OriginalSetting
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الاعدادات الاصلية", En = "Original setting" }, "OriginalSetting");
            }
        }

        public static string MustDirect
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب توجيه", En = "Must direct" }, "MustDirect");
            }
        }

        /// <summary>
        /// None is an ordinary static string property here, not an enum member. Reading
        /// RENVAREXMessages.None therefore calls SelectTrans like every other property.
        /// </summary>
        public static string None
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لايوجد", En = "None" }, "None");
            }
        }

        /// <summary>
        /// The five NumFound... texts share one opening and differ only in the action the user is
        /// asked to repeat: add, fetch or save. NumFoundYouMustChangeIt only demands a change.
        /// </summary>
        public static string NumFoundReadd
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري", En = "The no is found ,change it and readd" }, "NumFoundReadd");
            }
        }

        public static string NumFoundReGet
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم المدخل موجود مسبقا  يرجى تغيره و الجلب مرة اخري", En = "The no is found ,change it and fetch" }, "NumFoundReGet");
            }
        }

        public static string NumFoundResave
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري", En = "The no is found ,change it and resave" }, "NumFoundResave");
            }
        }

        /// <summary>
        /// Unlike its neighbours, this text tells the user the number will be changed automatically
        /// rather than asking them to change it. It is an informational notice, not a request.
        /// </summary>
        public static string NumFoundChanged
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم المدخل موجود مسبقا و سيتم تغيره", En = "The no is found ,program auto changed" }, "NumFoundChanged");
            }
        }

        public static string NumFoundYouMustChangeIt
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرقم المدخل موجود مسبقا يجب تغيره", En = "The no is found ,you must change it" }, "NumFoundYouMustChangeIt");
            }
        }

        /// <summary>
        /// DeleteSure, SaveSure and DeleteAllDSure are worded as questions, so they can be used as
        /// confirmation prompts. DeleteAllDSure is the only one with a question mark in both
        /// literals.
        /// </summary>
        public static string DeleteSure
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هل انت متأكد من الحذف", En = "Are you sure from delete" }, "DeleteSure");
            }
        }

        public static string SaveSure
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هل انت متأكد من الحفظ", En = "Are you sure from save" }, "SaveSure");
            }
        }

        public static string DeleteAllDSure
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هل انت متأكد من حذف جميع التفاصيل؟", En = "Are you sure from delete all details?" }, "DeleteAllDSure");
            }
        }

        public static string DelPackag
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "سيتم حذف جيع تفاصيل الحزمة", En = "It will delete all of the package details" }, "DelPackag");
            }
        }

        /// <summary>
        /// DelPackag warns that all package details will be deleted. This message instead requires
        /// the current package to be cancelled first, so the two cover different steps.
        /// </summary>
        public static string CnclPackagFirst
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب الغاء الحزمة الحالية اولا", En = "You have to cancel current package first" }, "CnclPackagFirst");
            }
        }

        public static string DeleteAllDataInTable
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "سوف يتم حذف البيانات الموجودة بالجدول", En = "Are you sure from delete all data from table" }, "DeleteAllDataInTable");
            }
        }

        public static string Alert
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "تحذير", En = "Alert" }, "Alert");
            }
        }

        public static string ThereAreDif
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "هناك فرق", En = "There are different" }, "ThereAreDif");
            }
        }

        public static string NoNumNoDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد رقم مستند او تاريخة", En = "No voucher no or date" }, "NoNumNoDate");
            }
        }

        /// <summary>
        /// The receipt and payment labels form pairs: Receipt with Payment, ReceiptAcc with
        /// PaymentAcc, and ReceiptFrom with PayTo. ReceiptCase has no payment counterpart.
        /// </summary>
        public static string Receipt
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "القبض", En = "Receipt" }, "Receipt");
            }
        }

        public static string ReceiptCase
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "قبض القضية", En = "Receipt case" }, "ReceiptCase");
            }
        }

        public static string ReceiptAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ح المستلم", En = "Receipt acc" }, "ReceiptAcc");
            }
        }

        public static string ReceiptFrom
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اقبض من", En = "Receipt from" }, "ReceiptFrom");
            }
        }

        public static string Payment
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الصرف", En = "Payment" }, "Payment");
            }
        }

        public static string PaymentAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ح الدافع", En = "Payment acc" }, "PaymentAcc");
            }
        }

        public static string PayTo
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ادفع الى", En = "Pay to" }, "PayTo");
            }
        }

        public static string NothingToEdit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شيئ للتعديل", En = "Nothing to edit" }, "NothingToEdit");
            }
        }

        public static string NothingToPrint
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد شيئ للطباعة", En = "Nothing to print" }, "NothingToPrint");
            }
        }

        /// <summary>
        /// CurrencyDirect and TaxDirect share the suffix of MustDirect. Their texts, however, ask
        /// for currencies and taxes to be defined, each under its own key.
        /// </summary>
        public static string CurrencyDirect
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب تعريف العملات", En = "Currencies must be defined" }, "CurrencyDirect");
            }
        }

        public static string TaxDirect
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "يجب تعريف الضرائب", En = "Tax must be defined" }, "TaxDirect");
            }
        }

        /// <summary>
        /// From here on, the Inv... properties are labels for document types rather than messages.
        /// Sales and purchases each have a return form, and the four ...Acc properties below mirror
        /// those four names with account labels.
        /// </summary>
        public static string InvSale
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "مبيعات", En = "Sales" }, "InvSale");
            }
        }

        public static string InvSaleReturn
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "مردودات المبيعات", En = "Sales return" }, "InvSaleReturn");
            }
        }

        public static string InvPurchase
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "مشتريات", En = "Purchase" }, "InvPurchase");
            }
        }

        public static string InvPurchaseReturn
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "مردودات المشتريات", En = "Purchase return" }, "InvPurchaseReturn");
            }
        }

        public static string InvCredentials
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اعتمادات", En = "Credentials" }, "InvCredentials");
            }
        }

        public static string InvOutward
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اخراج", En = "Outward" }, "InvOutward");
            }
        }

        public static string InvOutCurentStor
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الجرد الفعلي", En = "Curent store" }, "InvOutCurentStor");
            }
        }

        public static string InvPhoneExpenses
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "مصاريف يومية", En = "Daily expenses" }, "InvPhoneExpenses");
            }
        }

        public static string InvInward
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ادخال", En = "Inward" }, "InvInward");
            }
        }

        /// <summary>
        /// InvOutInward labels the combined out-and-in document. InvOutward and InvInward above
        /// label each direction on its own, so this message is a third, separate key.
        /// </summary>
        public static string InvOutInward
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اخراج و ادخال", En = "In-Out ward" }, "InvOutInward");
            }
        }

        public static string JoinInvOutward
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اخراج مرافق", En = "Join Out ward" }, "JoinInvOutward");
            }
        }

        /// <summary>
        /// The four account labels map one-to-one onto InvSale, InvSaleReturn, InvPurchase and
        /// InvPurchaseReturn. Adding a new document type therefore needs a matching ...Acc property
        /// if an account label is wanted.
        /// </summary>
        public static string InvPurchaseAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ح مشتريات", En = "Purchase acc" }, "InvPurchaseAcc");
            }
        }

        public static string InvSaleAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ح مبيعات", En = "Sales acc" }, "InvSaleAcc");
            }
        }

        public static string InvPurchaseReturnAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ح مردود مشتريات", En = "Purchase return acc" }, "InvPurchaseReturnAcc");
            }
        }

        public static string InvSaleReturnAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "ح مردود مبيعات", En = "Sales return acc" }, "InvSaleReturnAcc");
            }
        }

        public static string Main
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الرئيسي", En = "main" }, "Main");
            }
        }

        public static string InvOffer
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "عرض سعر", En = "Offer" }, "InvOffer");
            }
        }

        public static string InvSaleOrder
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "طلب مبيعات", En = "Sale order" }, "InvSaleOrder");
            }
        }

        /// <summary>
        /// The offer, sale order and purchase order labels, together with InvPackag, complete the
        /// document-type set. Each is an independent key with no placeholder.
        /// </summary>
        public static string InvPurchaseOrder
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "طلب مشتريات", En = "Purchase order" }, "InvPurchaseOrder");
            }
        }

        public static string InvPackag
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الحزم", En = "Packag" }, "InvPackag");
            }
        }

        public static string AddInvoiceFromOutVchr
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "اضافة فاتورة من سند الاخراج", En = "Add invoice from outvchr" }, "AddInvoiceFromOutVchr");
            }
        }

        /// <summary>
        /// This message has two placeholders, each inside parentheses. For example, string.Format
        /// with 12 and 8 puts the entered 12 in the first parentheses and the current 8 in the
        /// second. Passing fewer than two arguments throws FormatException.
        /// </summary>
        public static string RequiredQuantityGreaterThanInStore
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct { Ar = "الكمية المدخلة({0}) اكبر من الكمية الحالية({1}).", En = "Enter quantity ({0}) greatest than current quantity ({1})." }, "RequiredQuantityGreaterThanInStore");
            }
        }
    }

    /// <summary>
    /// HITMessages is the old name of RENVAREXMessages: every message is reached through either name.
    /// </summary>
    public class HITMessages : RENVAREXMessages
    {
    }
}
