using System;
using System.Resources;

namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
	   public static string UploadingProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جاري عملية الرفع", En = "Uploading in process" }, "UploadingProcess"); } }
	   public static string EmptyInvoice { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تخزين الفاتورة فارغة", En = "Cant save empty invoice" }, "EmptyInvoice"); } }
	   public static string EmptyUser { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "User 0 يرجى اغلاق البرنامج و معاودة المحاولة", En = "Empty user, Please close the program and try again" }, "EmptyUser"); } }
	   public static string FaildAsyncData { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فشل  عملية المزامنة البيانات", En = "Failed  async data" }, "FaildAsyncData"); } }
	   public static string SyncBeforeOpeningCash { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب رفع البايانات قبل فتح الكاش", En = "sync before opening cash" }, "SyncBeforeOpeningCash"); } }
	   public static string SyncBeforeCloseCash { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب رفع البايانات قبل إغلاق الكاش", En = "sync before close cash" }, "SyncBeforeCloseCash"); } }
	   public static string SyncData { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب رفع البايانات", En = "Please Update data" }, "SyncData"); } }
	   public static string ThereAraInvoicesNotUploadOrOpenCash { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هناك بيانات غير مرفوعة او كاشات غير مغلقة", En = "There are invoices not upload or open cash" }, "ThereAraInvoicesNotUploadOrOpenCash"); } }
	   public static string ThereAraOpenCash { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هنالك كاشات غير مغلفة ، اغلق البرنامج و افتحه مرة اخرى", En = "There are open cash , colse the porgram and open it again" }, "ThereAraOpenCash"); } }
	   public static string HaveOpenInvoices { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "هنالك فواتير مفتوحة، يرجى اغلاقها", En = "Have an open invoices, close it" }, "HaveOpenInvoices"); } }
	   public static string CantCloseCashWithZeroAmount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن اغلاق الكاش بقيمة صفر", En = "Can not close cash with zero amount" }, "CantCloseCashWithZeroAmount"); } }
	   public static string CloseCashSuccessfully { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت عملية اغلاق الكاش بنجاح", En = "Close cash successfully" }, "CloseCashSuccessfully"); } }
	   public static string PleaseMakeSureThatYouAreConnectedInternet { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يرجى التأكد من الشبكة والاتصال بالانترنت", En = "Please make sure that you are connected to the internet" }, "PleaseMakeSureThatYouAreConnectedInternet"); } }
	   public static string CashOpenSuccessfully { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت عملية فتح الكاش بنجاح المباغ الموجود ({0})", En = "Cash open successfully, amount ({0})" }, "CashOpenSuccessfully"); } }
	   public static string NewTable { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فتح طاولة", En = "New Table" }, "NewTable"); } }
	   public static string NeededQuantity { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "الكمية المطلوبة", En = "Needed quantity"}, "NeededQuantity"); } }
	   public static string BalanceItemQuantity { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "مواد الميزان لا يمكن تعديل الكمية", En = "Balance item can not change quantity"}, "BalanceItemQuantity"); } }
	   public static string RefreshAndRetry { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "يرجى التحديث وإعادة المحاولة", En = "Please refresh and retry"}, "RefreshAndRetry"); } }
	   public static string Retry { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "أعد المحاولة", En = "Retry"}, "Retry"); } }
	   public static string DiscountPercentMoreThan100 { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "نسبة الخصم اكثر من 100%", En = "Discount percent mor than 100%"}, "DiscountPercentMoreThan100"); } }
	   public static string NegativeValue { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "لا يقبل قيمة سالبة", En = "Negative value not allowed"}, "NegativeValue"); } }
	   public static string NotNunber { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "ليس رقم", En = "Not a number"}, "NotNunber"); } }
	   public static string PagesMoreThanMaxNum { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تجاوز عدد الصفحات {0} يمكنك استخراجه من الاكسل", En = "Number of pages more than {0} you can export report by excel"}, "PagesMoreThanMaxNum"); } }
	   public static string RestoreReportSettingOrEmptyReporst { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "عدم وجود بيانات في التقرير او اعدادات التقرير غير مسترجعة", En = "Restore report or empty reports"}, "RestoreReportSettingOrEmptyReporst"); } }
	   public static string VisaMasterGreaterThanAmount { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "فيزا، ماستر اكبر من المبلغ", En = "Visa, Master greater than amount"}, "VisaMasterGreaterThanAmount"); } }
	   public static string DeliveryGreaterThanAmount { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "مبلغ التوصيل اكبر من المبلغ", En = "Delivery greater than amount"}, "DeliveryGreaterThanAmount"); } }
	   public static string AllReceivedLessThanAmount { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "المبالغ المستلمة اقل من المبلغ المطلوب", En = "All received amount less than amount"}, "AllReceivedLessThanAmount"); } }
	   public static string TotalReceivedFromCardsGreaterThanAmount { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "المبلغ المستلم من البطاقات أكبر من المطلوب", En = "Total Received From Cards Greater Than Amount"}, "TotalReceivedFromCardsGreaterThanAmount"); } }
	   public static string QualificatonChoosedAsFieldButNotAsCombo { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تم اختيار حقل الشهادة ولم يتم اختيار كومبو الشهادة", En = "ddddd"}, "QualificatonChoosedAsFieldButNotAsCombo"); } }
	   public static string LanguageChoosedAsFieldButNotAsCombo { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تم اختيار حقل اللغة ولم يتم اختيار كومبو اللغة", En = "ddddd"}, "LanguageChoosedAsFieldButNotAsCombo"); } }
	   public static string ShiftChoosedAsFieldButNotAsCombo { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تم اختيار حقل الشيفت ولم يتم اختيار الشبفت من التاب", En = "ddddd"}, "ShiftChoosedAsFieldButNotAsCombo"); } }
	   public static string QualificatonSelectedButQualificationNameNot { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تم اختيار الشهادة ولم يتم اختيار حقل نوع الشهادة من التاب", En = "ddddd"}, "QualificatonSelectedButQualificationNameNot"); } }
	   public static string LanguageSelectedButLanguageNameNot { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تم اختيار اللغة ولم يتم اختيار اللغة من التاب", En = "ddddd"}, "LanguageSelectedButLanguageNameNot"); } }
	   public static string ShiftSelectedButShiftNameNot { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تم اختيار الشيفت ولم يتم اختيار الشبفت من التاب", En = "ddddd"}, "ShiftSelectedButShiftNameNot"); } }
	   public static string RepeatORCrossDate { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "تداخل تاريخ", En = "ddddd"}, "RepeatORCrossDate"); } }
	   public static string DateEndNotClose { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "يجب اغلاق فترة بندة الراتب المدخلة سابقا", En = "ddddd"}, "DateEndNotClose"); } }
	   public static string SomeFieldsMustBeEntered { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "بعض الحقول لم تعبأ", En = "ddddd"}, "SomeFieldsMustBeEntered"); } }
	   public static string NoShiftForEmpNum { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "لا يوجد شيفت للموظف رقم", En = "ddddd"}, "NoShiftForEmpNum"); } }
	   public static string AllOldDataWillBeDeleted { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "سيتم شطب المعلومات القديمة وحسب التاريخ ", En = "ddddd"}, "AllOldDataWillBeDeleted"); } }
	   public static string ExcelFileMustContainDayPlus { get { return TransStruct.SelectTrans(new TransStruct(){ Ar = "ملف اكسل يجب ان يحتوي يوم اضافي عن الظاهر في الشاشة للموظفي تداخل الايام ", En = "ddddd"}, "ExcelFileMustContainDayPlus"); } }
        #region Moved Frm HitMessages.Res

		public static string ErrorInDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ التاريخ ", En = "ddddd" }, "ErrorInDate"); } }
		public static string ErrorInTime { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في الوقت, الوقت بين ساعة  00 و 23ودقيقة 0 و 59 ", En = "ddddd" }, "ErrorInTime"); } }
		public static string EmpNumNotHasShift { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يوجد شيفت لهذا الموظف ضمن التاريخ", En = "ddddd" }, "EmpNumNotHasShift"); } }
		public static string EmpNumNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم الموظف غير موجود", En = "ddddd" }, "EmpNumNotFound"); } }

		public static string EmployeeHasRecordForThisDay { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الموظف مدخل لهذا اليوم", En = "ddddd" }, "EmployeeHasRecordForThisDay"); } }
		public static string ShiftNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الشيفت غير موجود", En = "Shift Not Found" }, "ShiftNotFound"); } }
		public static string WrongFormat { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في الادخال", En = "Error in Entering" }, "WrongFormat"); } }
		public static string DataError { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في المعلومات", En = "Error in Data" }, "DataError"); } }
		public static string Save_Emp_Info_First { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب تخزين معلومات الموظف اولا", En = "First Save Employee Info" }, "Save_Emp_Info_First"); } }
		public static string Not_Enough_Data { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "نقص باليانات", En = "Less Info" }, "Not_Enough_Data"); } }
		public static string Employee_Num_must_Be_Entered { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "رقم الموظف يجب تسجيله", En = "The Employee Must Be Register" }, "Employee_Num_must_Be_Entered"); } }
		public static string Employee_Name1_And_Name4_At_Least_must_Be_Entered { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الاسم 1 والاسم 4 على الاقل يجب تسجيلهم", En = "First And Last Names Must Be regiser At Leaset" }, "Employee_Name1_And_Name4_At_Least_must_Be_Entered"); } }
		public static string Enter_Time_Greater_Than_Leave_Time { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "وقت الدخول اكبر من المغادرة", En = "Time Enter Grate Then Time Leaving" }, "Enter_Time_Greater_Than_Leave_Time"); } }
		public static string Enter_Time2_Less_Than_Leave_Time1 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "وقت الدخول الثاني اقل من وقت المغادرة الاول", En = "Second Time Of Entering Less Than First Leaving Time" }, "Enter_Time2_Less_Than_Leave_Time1"); } }
		public static string Enter_Time3_Less_Than_Leave_Time2 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "وقت الدخول الثالث اقل من وقت المغادرة الثاني", En = "Third Time Of Entering Less Than Second Leaving Time" }, "Enter_Time3_Less_Than_Leave_Time2"); } }
		public static string Minute_Not_Numeric { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الدقائق يجب ان تكون رقما", En = "Numers Only" }, "Minute_Not_Numeric"); } }
		public static string Hour_Not_Numeric { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الساعات يجن ان تكون رقما", En = "Numers Only" }, "Hour_Not_Numeric"); } }
		public static string Minute_Must_Be_Between_00_59 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الدقائق بين 0 و59", En = "Minutes Between 0 and 59" }, "Minute_Must_Be_Between_00_59"); } }
		public static string Hour_Must_Be_Between_00_23 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الساعات بين 0 و 23", En = "Hours Between 0 And 23" }, "Hour_Must_Be_Between_00_23"); } }
		public static string ErrorInTime_Time_Between_00_and_23 { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في الوقت, الوقت بين 00 و 23", En = "Hours Between 0 And 23" }, "ErrorInTime_Time_Between_00_and_23"); } }
		public static string TheEmployeeNotfound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "غير موجود", En = "Not  Found" }, "TheEmployeeNotfound"); } }

		public static string RepeatInDateFrom { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التاريخ مكرر", En = "Date Repeated" }, "RepeatInDateFrom"); } }
		public static string NameNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الاسم غير موجود", En = "Name Not Found" }, "NameNotFound"); } }

		public static string SelectTestFirst { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "اختار الفحص", En = "Choose Test First" }, "SelectTestFirst"); } }
		public static string IvoiceDateMustBeFilled { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ادخال تاريخ الفاتورة", En = "You Must Enter Invoice Date" }, "IvoiceDateMustBeFilled"); } }
		public static string TheBillPermissionNumAlreadyExist { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الموافقة موجودة مسبقا", En = "Approved Was already Found" }, "TheBillPermissionNumAlreadyExist"); } }
		public static string TheBillNumAlreadyExist { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الفاتورة موجودة مسبقا في ملف الفواتير", En = "The Invice Already Found" }, "TheBillNumAlreadyExist"); } }
		public static string ErrorInYear { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطـــأ في السنة", En = "Error In Year" }, "ErrorInYear"); } }
		public static string DeleteError { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "خطأ في الحذف", En = "Error In Deletion" }, "DeleteError"); } }
		public static string InvoiceSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة ", En = "Invoice" }, "InvoiceSearch"); } }
		public static string InvPharm { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة صيدلية", En = "Pharmacy Invoice" }, "InvPharm"); } }
		public static string InvLab { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة مختبر", En = "Lab Invoice" }, "InvLab"); } }
		public static string InvX_Ray { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "فاتورة اشعة", En = "ddddd" }, "InvX_Ray"); } }
		public static string ProcedureNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الاجراء غير موجود", En = "ddddd" }, "ProcedureNotFound"); } }
		public static string PatientSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "البحث عن مريض", En = "ddddd" }, "PatientSearch"); } }
		public static string PatientNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المريض غير موجود", En = "ddddd" }, "PatientNotFound"); } }

		public static string ItemNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المادة غير  موجودة", En = "ddddd" }, "ItemNotFound"); } }
		public static string ItemZeroPrice { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سعر المادة صفر", En = "ddddd" }, "ItemZeroPrice"); } }
		public static string ItemZeroQuantity { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "كمية المادة صفر", En = "ddddd" }, "ItemZeroQuantity"); } }

		public static string InvitemSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث المواد", En = "ddddd" }, "InvitemSearch"); } }
		public static string DuoblicateData { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بيانات مكررة", En = "ddddd" }, "DuoblicateData"); } }
		public static string ItemsSearch { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "البحث عن مادة", En = "ddddd" }, "ItemsSearch"); } }
		public static string pgItemCollection { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "مادة تجميعية", En = "ddddd" }, "pgItemCollection"); } }
		public static string CanNotOpenInReceipt { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن فتح المستند في هذة الشاشة يرجى استخدام شاشة المستندات المحاسبية", En = "Can not open in this screen , open it in voucher screen" }, "CanNotOpenInReceipt"); } }

		public static string CanNotBeSumToSameAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن ان يكون مجموع لنفس الحساب", En = "Can not be sum to this acc" }, "CanNotBeSumToSameAcc"); } }
		public static string CanNotDelSumToOtherAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن الحذف لوجود ارتباطات", En = "Can not del becuase account have connections" }, "CanNotDelSumToOtherAcc"); } }
		public static string CanNotChngSumToOtherAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن تغيره لانه مجموع له ارتباطات", En = "Can not change becuase it sam have connections" }, "CanNotChngSumToOtherAcc"); } }
		public static string Search { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "بحث", En = "Search" }, "Search"); } }
		public static string Result { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "النتائج", En = "Results" }, "Result"); } }
		public static string FromDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "من تاريخ", En = "From date" }, "FromDate"); } }
		public static string ToDate { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الى تاريخ", En = "To date" }, "ToDate"); } }
		public static string Account { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الحساب", En = "Account" }, "Account"); } }
		public static string MustEnterExpDateAndAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب ادخال رقم حساب و تاريخ المصروف", En = "Must enter exp account and date" }, "MustEnterExpDateAndAcc"); } }
		public static string WhenChangeCustCenterResetInv { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم تصفير الفاتورة لان مركز الجمرك تغير , هل انت متأكد", En = "When change customsCenterResetInv" }, "WhenChangeCustCenterResetInv"); } }
		public static string SaveInvoiceWithZeroValue { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "سيتم حفظ الفاتورة وقيمتها صفر, هل انت متأكد", En = "Save invoice with zero value" }, "SaveInvoiceWithZeroValue"); } }
		public static string CanNotDeletedForExistenceAccounts { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن حذفة لوجود حسابات تحته", En = "Can not be deleted for the existence of accounts under it" }, "CanNotDeletedForExistenceAccounts"); } }
		public static string ChooseAccount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار الحساب", En = "You must choose account" }, "ChooseAccount"); } }
		public static string ChooseGuardianAccount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار حساب ولي الأمر", En = "You must choose guardian account" }, "ChooseGuardianAccount"); } }
		public static string EmptyVisaAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حساب الفيزا فارغ، يرجى جلبه", En = "Empty visa account" }, "EmptyVisaAcc"); } }
		public static string EmptyMasterAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حساب الماستر فارغ، يرجى جلبه", En = "Empty master account" }, "EmptyMasterAcc"); } }
		public static string EmptyDeliveryAcc { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "حساب التوصيل فارغ، يرجى جلبه", En = "Empty delivery account" }, "EmptyDeliveryAcc"); } }
		public static string AddCreatedForOtherAmount { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اضافة مبلغ لـ ", En = "Add created for" }, "AddCreatedForOtherAmount"); } }
		public static string ChangeAccTypeToMain { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... يجب تغير نوع الحساب من فرعي الى رئيسي", En = "You must change the acc type from sub to main account..." }, "ChangeAccTypeToMain"); } }
		public static string ChangeAccTypeToSub { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... يجب تغير نوع الحساب من رئيسي الى فرعي", En = "You must change the acc type from  main to sub account..." }, "ChangeAccTypeToSub"); } }
		public static string MainAccNotFound { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... الحساب الرئيسي غير  موجود", En = "Main account do not found..." }, "MainAccNotFound"); } }
		public static string InsertMainAccName { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... يجب ادخال اسم الحساب الرئيسي", En = "You must insert main account name..." }, "InsertMainAccName"); } }
		public static string InsertMainAccNum { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... يجب ادخال رقم الحساب الرئيسي", En = "You must insert main account number..." }, "InsertMainAccNum"); } }
		public static string InsertAccName { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "...يجب ادخال اسم الحساب", En = "You must Insert account name..." }, "InsertAccName"); } }
		public static string OrientCities { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب توجية البلد", En = "Orient cities" }, "OrientCities"); } }
		public static string CanNotDeleted { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن حذفه لوجود حركات له", En = "Can not be deleted for the existence of its movements" }, "CanNotDeleted"); } }
		public static string IndexFinishing { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "تمت عملية الفهرسة", En = "Index proccess is finishing" }, "IndexFinishing"); } }
		public static string CanNotDeletedForExistenceItems { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن حذفة لوجود مواد تحته", En = "Can not be deleted for the existence of items under it" }, "CanNotDeletedForExistenceItems"); } }
		public static string ChangeItmTypeToSub { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... يجب تغير نوع المادة من رئيسي الى فرعي", En = "You must change the item type from  main to sub account..." }, "ChangeItmTypeToSub"); } }
		public static string ChangeItmTypeToMain { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "... يجب تغير نوع المادة من فرعي الى رئيسي", En = "You must change the item type from sub to main account..." }, "ChangeItmTypeToMain"); } }
		public static string ChooseItem { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار المادة", En = "You must choose items" }, "ChooseItem"); } }
		public static string AddUnit { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اضافة وحدة", En = "You must add unit" }, "AddUnit"); } }
		public static string MustChooseFromAddedUnit { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "يجب اختيار وحدة مضافة", En = "You must choose from added unit" }, "MustChooseFromAddedUnit"); } }
		public static string CanNotAddedExistUnit { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن اضافة وحدة موجودة", En = "You can't added an exist unit" }, "CanNotAddedExistUnit"); } }
		public static string CanNotAddedExistType { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "لا يمكن اضافة نوع موجودة", En = "You can't added an exist type" }, "CanNotAddedExistType"); } }
		public static string UnitPacketMustBeCreaterZero { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "التعبئة يجب ان تكون بالموجب", En = "Unit packet must be creater than zero" }, "UnitPacketMustBeCreaterZero"); } }
		public static string BeginBalance { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "القيد الافتتاحي", En = "Begin balance vchr" }, "BeginBalance"); } }
		public static string Vouchers { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "المستندات المحاسبية", En = "Vouchers" }, "Vouchers"); } }
		public static string CredentialExpenses { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "مصروفات اعتماد", En = "Credential expenses" }, "CredentialExpenses"); } }
		public static string PurchasesExpenses { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "مصروفات مشتريات", En = "Purchases expenses" }, "PurchasesExpenses"); } }
		public static string VchrExpenses { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "قيد مصروف", En = "Voucher expenses" }, "VchrExpenses"); } }

		public static string ColseScreen { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "الرجاء اغلاق الشاشة", En = "Please colse screen" }, "ColseScreen"); } }
		public static string SaveingInProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جاري عملية الحفظ", En = "Save processing" }, "SaveingInProcess"); } }
		public static string UpdateingInProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جاري عملية التحديث", En = "Update processing" }, "UpdateingInProcess"); } }
		public static string DeletingInProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جاري عملية الحذف", En = "Delete Processing" }, "DeletingInProcess"); } }
		public static string StatementOfAccountMain { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "كشف حساب رئيسي", En = "Statement Of Account Main" }, "StatementOfAccountMain"); } }
		public static string TrialBalance { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "ميزان مراجعة", En = "Trial balance" }, "TrialBalance"); } }
		public static string CancelInProcess { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "جاري الغاء العملية", En = "Cancel Processing" }, "CancelInProcess"); } }
        #endregion
    }
}
