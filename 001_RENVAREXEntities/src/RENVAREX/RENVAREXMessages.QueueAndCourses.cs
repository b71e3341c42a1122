namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        /// <summary>
        /// Each property here has only a getter. The getter builds a new TransStruct holding an
        /// Arabic text (Ar) and an English text (En). It passes that struct, with a key string, to
        /// TransStruct.SelectTrans and returns whatever that call returns. Nothing is cached, so
        /// every read builds a new struct and calls SelectTrans again. In every property of this
        /// class the key string is spelled exactly like the property name, so a new entry should
        /// keep name and key identical.
        /// </summary>
        public static string InvInvPOSReturn { get => TransStruct.SelectTrans(new TransStruct { Ar = "مردودات نقاط البيع", En = "POS return" }, "InvInvPOSReturn"); }
        /// <summary>
        /// This is a separate key from InvInvPOSReturn even though the texts are close, so each one
        /// is resolved on its own and changing one does not change the other.
        /// </summary>
        public static string InvSaleReturnPOS { get => TransStruct.SelectTrans(new TransStruct { Ar = "مردودات نقاط بيع", En = "Sales POS return" }, "InvSaleReturnPOS"); }
        public static string mnuInvSaleOrderReservation { get => TransStruct.SelectTrans(new TransStruct { Ar = "طلب مبيعات حجز", En = "Sale order reservation" }, "mnuInvSaleOrderReservation"); }
        /// <summary>
        /// The "#" is a literal character in both texts, so the label reads "# Purchase" as is.
        /// Nothing is substituted for it.
        /// </summary>
        public static string InvPurchaseNum { get => TransStruct.SelectTrans(new TransStruct { Ar = "# مشتريات", En = "# Purchase" }, "InvPurchaseNum"); }
        public static string InvSaleNum { get => TransStruct.SelectTrans(new TransStruct { Ar = "# مبيعات", En = "# Invoice" }, "InvSaleNum"); }
        public static string ItemsCollectDirect { get => TransStruct.SelectTrans(new TransStruct { Ar = "هذه مادة تجميعية اخراج مباشر", En = "This item is collect item and direct out" }, "ItemsCollectDirect"); }
        public static string StoreDraft { get => TransStruct.SelectTrans(new TransStruct { Ar = "مسودة مستودعات", En = "Store draft" }, "StoreDraft"); }
        public static string VoucherDraft { get => TransStruct.SelectTrans(new TransStruct { Ar = "مسودة محاسبة", En = "Voucher draft" }, "VoucherDraft"); }
        public static string PrepareRequest { get => TransStruct.SelectTrans(new TransStruct { Ar = "طلب تجهيز", En = "Prepare request" }, "PrepareRequest"); }
        public static string InvReceiptOfGoods { get => TransStruct.SelectTrans(new TransStruct { Ar = "استلام بضاعة", En = "Receipt of goods" }, "InvReceiptOfGoods"); }

        /// <summary>
        /// This is worded as a yes/no confirmation ("continue?"), unlike the plain error texts
        /// around it.
        /// </summary>
        public static string NewVoucherWillBeCreate { get => TransStruct.SelectTrans(new TransStruct { Ar = "سيتم انشاء قيد جديد، موافق؟", En = "New voucher will be create, continue?" }, "NewVoucherWillBeCreate"); }
        public static string ErrorNoItemOrNotBalance { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد بندات مستند او  غير متوازن!", En = "Error:No Voucher Items Or Not Balance" }, "ErrorNoItemOrNotBalance"); }
        public static string CompulsoryEmpty { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب تعبئة كل الاجباري", En = "All compulsory must fill" }, "CompulsoryEmpty"); }
        public static string EmptyPaymentAcc { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب اختيار الحساب الدافع", En = "Payment account cannot be empty" }, "EmptyPaymentAcc"); }
        public static string DiscountPercentBiggerThanMaxDiscountPercent { get => TransStruct.SelectTrans(new TransStruct { Ar = "نسبة الخصم أكبر من اعلى نسبة خصم", En = "Discount percent bigger than max discount percent" }, "DiscountPercentBiggerThanMaxDiscountPercent"); }
        /// <summary>
        /// The Arabic text starts with a space, so adding it after another message keeps a gap
        /// between the two. The English text has no leading space, so it would join directly to the
        /// preceding text.
        /// </summary>
        public static string DoYouWantContinue { get => TransStruct.SelectTrans(new TransStruct { Ar = " هل ترغب بالاستمرار؟", En = "Do you like to Continue?" }, "DoYouWantContinue"); }
        public static string CantSaleWhithPriceLessThanMinSalePrice { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكنك البيع بسعر اقل من ادنى سعر بيع", En = "Can't sale whith price less than min sale price" }, "CantSaleWhithPriceLessThanMinSalePrice"); }
        public static string CertainGetAllSub { get => TransStruct.SelectTrans(new TransStruct { Ar = "هل انت متاكد من جلب كل المواد الفرعية لهذه المادة؟", En = "Are you certain to get all sub items for this item?" }, "CertainGetAllSub"); }
        /// <summary>
        /// The question asks whether to go on with an operation that changes the stores in the grid
        /// to match the main store.
        /// </summary>
        public static string StoresInGridChangeAppendMainStore { get => TransStruct.SelectTrans(new TransStruct { Ar = "المستودعات في الجدول سيتغير بناء على المستودع الرئيسي، هل ترغب باستمرار التطبيق؟", En = "Stores in grid will change append to main store,  ontinue apply operation?" }, "StoresInGridChangeAppendMainStore"); }
        /// <summary>
        /// The Arabic and English texts both say an additional item cannot be added with a quantity
        /// of zero.
        /// </summary>
        public static string EmptyAddItemQuantity { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن اضافة مادة اضافية بكمية صفرية", En = "cant add additional item with zero quantity" }, "EmptyAddItemQuantity"); }
        public static string AddToItemsUnits { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اضافة الوحدة المختارة إلى جدو الوحدة الاساسية اولا", En = "Add to items units first" }, "AddToItemsUnits"); }
        public static string UnitCannotDeletedBecauseLinkedWithBarcode { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن حذف الوحدة لارتباطها بباركود", En = "The unit cannot be deleted because it is linked with a barcode" }, "UnitCannotDeletedBecauseLinkedWithBarcode"); }
        public static string ClearDg { get => TransStruct.SelectTrans(new TransStruct { Ar = "هل ترغب بتفريغ الجدول القديم؟", En = "Do you want clear old items in grid?" }, "ClearDg"); }
        /// <summary>
        /// The Arabic text says the width of one piece is greater than what is available.
        /// PlusLength below makes the same statement about length.
        /// </summary>
        public static string PlusWidth { get => TransStruct.SelectTrans(new TransStruct { Ar = "عرض القطعة الواحدة أكبر من المتوفر", En = "dddddd" }, "PlusWidth"); }
        public static string PlusLength { get => TransStruct.SelectTrans(new TransStruct { Ar = "طول القطعة الواحدة أكبر من المتوفر", En = "dddddd" }, "PlusLength"); }
        public static string HaveTotalInv { get => TransStruct.SelectTrans(new TransStruct { Ar = "هذه الفاتورة ضمن فاتورة تجميعية", En = "This invoice have a total invoice" }, "HaveTotalInv"); }
        public static string SamePeriod { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار العرض لنفس الفترة", En = "Can't add offer for the same period" }, "SamePeriod"); }
        public static string NameOrNumNotFound { get => TransStruct.SelectTrans(new TransStruct { Ar = "الاسم أو الرقم غير موجود", En = "Name or num not found" }, "NameOrNumNotFound"); }
        public static string EmptyTrckEdition { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يوجد طبعة لهذه السيارة", En = "Empty trck edition" }, "EmptyTrckEdition"); }
        public static string SaveBeforeAdd { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجدر بك الحفظ قبل الاضافة", En = "Save before add" }, "SaveBeforeAdd"); }
        /// <summary>
        /// The Arabic text says the right-side seats do not equal the available count. The next
        /// four properties say the same of the left-side seats, the rows, the last seat and the
        /// total seat count.
        /// </summary>
        public static string RightChairNotEqualAvailable { get => TransStruct.SelectTrans(new TransStruct { Ar = "مقاعد الجهة اليمنى لا تساوي المتوفر", En = "dddddd" }, "RightChairNotEqualAvailable"); }
        public static string LeftChairNotEqualAvailable { get => TransStruct.SelectTrans(new TransStruct { Ar = "مقاعد الجهة اليسرى لا تساوي المتوفر", En = "dddddd" }, "LeftChairNotEqualAvailable"); }
        public static string RowsNotEqualAvailable { get => TransStruct.SelectTrans(new TransStruct { Ar = "الصفوف لا تساوي المتوفر", En = "dddddd" }, "RowsNotEqualAvailable"); }
        /// <summary>
        /// Despite the name, the Arabic text says the last seat does not equal the available value,
        /// matching the negative wording of its neighbours.
        /// </summary>
        public static string LastChairEqualAvailable { get => TransStruct.SelectTrans(new TransStruct { Ar = "المقعد الأخير لا يساوي المتوفر", En = "dddddd" }, "LastChairEqualAvailable"); }
        public static string ChairsNotEqualAvailable { get => TransStruct.SelectTrans(new TransStruct { Ar = "عدد المقاعد لا يساوي المتوفر", En = "dddddd" }, "ChairsNotEqualAvailable"); }
        /// <summary>
        /// The type value accepted here is only 1 or 2, as both texts state.
        /// </summary>
        public static string TypeIsNot1Or2 { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار أما 1 أو 2 للنوع", En = "Please choose either 1 or 2 for type" }, "TypeIsNot1Or2"); }
        public static string DgNotEmptyToAdd { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب تفريغ الجدول قبل الاضافة", En = "Please emptying table before Adding" }, "DgNotEmptyToAdd"); }
        public static string DgWillByEmptying { get => TransStruct.SelectTrans(new TransStruct { Ar = "سيتم تفريغ الجدول", En = "Dg will by emptying" }, "DgWillByEmptying"); }
        public static string AllDgWillByEmptying { get => TransStruct.SelectTrans(new TransStruct { Ar = "سيتم تفريغ كل الجداول", En = "All Dg will by emptying" }, "AllDgWillByEmptying"); }
        /// <summary>
        /// Both texts say the current table will be replaced by the table for the newly chosen
        /// number. The Arabic one is phrased as a question asking for agreement.
        /// </summary>
        public static string DgWillByDeleting { get => TransStruct.SelectTrans(new TransStruct { Ar = "هل انت موافق على استبدال الجدول الحالي بجدول الرقم الجديد", En = "Current table will be replaced with new one" }, "DgWillByDeleting"); }
        public static string NoTotalAndApplications { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن جلب اجمالي مع التطبيقات", En = "Total not included applications" }, "NoTotalAndApplications"); }
        public static string OnlyMinusOne { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن اختيار الخانات غير (1-)", En = "can't choose other digits than (-1)" }, "OnlyMinusOne"); }
        public static string CantChooseTypeData { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن اختيار النوع بيانات", En = "Can't choose the type data" }, "CantChooseTypeData"); }
        public static string CantAddTable { get => TransStruct.SelectTrans(new TransStruct { Ar = "لايمكن وضع شرط جدول جديد", En = "Can't add new table condition" }, "CantAddTable"); }
        public static string ChangeSetting { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى الخروج من النظام والعودة اليه لتغير الإعدادات", En = "Please re login to change setting" }, "ChangeSetting"); }
        /// <summary>
        /// MultipleLdUnld, MultipleInsuranceDegree, MultipleExtraFees, MultipleDay and MultipleAcc
        /// all say one kind of entry cannot be added twice. Each has its own key.
        /// </summary>
        public static string MultipleLdUnld { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار المسار", En = "Cannot add same path twice" }, "MultipleLdUnld"); }
        public static string MultipleInsuranceDegree { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار الدرجة", En = "Cannot add same insurance degree twice" }, "MultipleInsuranceDegree"); }
        public static string EmptySrvType { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار تصنيف خدمة لكل بند مسار", En = "Please select a service type for each path" }, "EmptySrvType"); }
        public static string EmptyLgsRef { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اضافة اشارة قبل التعديل", En = "Please add Reference before editing" }, "EmptyLgsRef"); }
        public static string NotEmptyLgsRef { get => TransStruct.SelectTrans(new TransStruct { Ar = "سيتم مبادلة الاشارة الحالية بالاشارة الجديدة التي ستضاف", En = "The current signal will be replaced with new one" }, "NotEmptyLgsRef"); }
        public static string CarInvIdRefEmpty { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار رقم الطلب قبل الجلب", En = "Please choose order num before getting data" }, "CarInvIdRefEmpty"); }
        public static string EmptyCommission { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى ادخال قيمة العمولة من الاعدادات قبل البدء بالعمل", En = "Please enter Commission from sitting before starting" }, "EmptyCommission"); }
        public static string RealWeightKilo { get => TransStruct.SelectTrans(new TransStruct { Ar = "الوزن الفعلي ك", En = "Real weight K" }, "RealWeightKilo"); }
        public static string AprxRealWeightKilo { get => TransStruct.SelectTrans(new TransStruct { Ar = "الوزن الفعلي لاقرب ك", En = "Aprx real weight K" }, "AprxRealWeightKilo"); }
        public static string RealWeightTon { get => TransStruct.SelectTrans(new TransStruct { Ar = "الوزن الفعلي طن", En = "Real weight T" }, "RealWeightTon"); }
        public static string AprxRealWeightTon { get => TransStruct.SelectTrans(new TransStruct { Ar = "الوزن الفعلي لاقرب طن", En = "Aprx real weight T" }, "AprxRealWeightTon"); }
        public static string WeightKilo { get => TransStruct.SelectTrans(new TransStruct { Ar = "وزن الطرد ك", En = "Weight K" }, "WeightKilo"); }
        public static string WeightTon { get => TransStruct.SelectTrans(new TransStruct { Ar = "وزن الطرد طن", En = "Weight T" }, "WeightTon"); }
        /// <summary>
        /// The escaped "\\" becomes one backslash in the string, so the English text is "Storage
        /// price\K". PriceTon gives "Storage price\T".
        /// </summary>
        public static string PriceKilo { get => TransStruct.SelectTrans(new TransStruct { Ar = "سعر التخزين\\ك", En = "Storage price\\K" }, "PriceKilo"); }
        public static string PriceTon { get => TransStruct.SelectTrans(new TransStruct { Ar = "سعر التخزين\\طن", En = "Storage price\\T" }, "PriceTon"); }
        public static string StorageUnitChange { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى مراعات تغير سعر التخزين", En = "Please change storage unit" }, "StorageUnitChange"); }
        public static string InvPurchaseService { get => TransStruct.SelectTrans(new TransStruct { Ar = "مشتريات الخدمات", En = "Purchase service" }, "InvPurchaseService"); }
        public static string ActualQuantity { get => TransStruct.SelectTrans(new TransStruct { Ar = "الكمية الفعلية", En = "Actual quantity" }, "ActualQuantity"); }
        public static string ActualPriceGreaterThanCurrentPrice { get => TransStruct.SelectTrans(new TransStruct { Ar = "السعر الفعلي اكبر من السعر الحالي", En = "Actual price greater than current price" }, "ActualPriceGreaterThanCurrentPrice"); }
        /// <summary>
        /// Both texts hold the placeholders {0} (entered quantity) and {1} (budget quantity), so
        /// the result is a composite format string. If the English text is returned, string.Format
        /// with 12 and 10 gives "Enter quantity (12) greatest than Budget quantity (10).". Passing
        /// fewer than two arguments makes string.Format throw FormatException.
        /// </summary>
        public static string RequiredQuantityGreaterThanInBudget { get => TransStruct.SelectTrans(new TransStruct { Ar = "الكمية المدخلة({0}) اكبر من الكمية في الموازنة({1}).", En = "Enter quantity ({0}) greatest than Budget quantity ({1})." }, "RequiredQuantityGreaterThanInBudget"); }
        /// <summary>
        /// The Arabic text says this vehicle has not completed 48 hours since its previous turn and
        /// asks whether to continue.
        /// </summary>
        public static string StoppedTruckValid48H { get => TransStruct.SelectTrans(new TransStruct { Ar = "هذه السيارة لم تتم 48 ساعة من الدور السابق هل ترغب بالاستمرار", En = "dddddd" }, "StoppedTruckValid48H"); }
        /// <summary>
        /// The Arabic text says the accounts must be directed before definition can begin.
        /// </summary>
        public static string EmptyQuAcc { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى توجيه الحسابات قبل البدء بالتعريف", En = "dddddd" }, "EmptyQuAcc"); }
        /// <summary>
        /// The Arabic text asks that a subscription payment be added and the receipt adjusted to
        /// match.
        /// </summary>
        public static string EmptyFirstPay { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب إضافة اشتراك بقيمة 25 دينار، مع مراعات تعديل القبض", En = "dddddd" }, "EmptyFirstPay"); }
        /// <summary>
        /// {0} takes the subscription number. The Arabic text has a space at each end, so it can
        /// sit between other text without running into it.
        /// </summary>
        public static string QuReceiptsNote { get => TransStruct.SelectTrans(new TransStruct { Ar = " القبض الخاص بالاشتراك رقم {0} ", En = "dddddd" }, "QuReceiptsNote"); }
        /// <summary>
        /// The Arabic text says one or more receipts are not linked.
        /// </summary>
        public static string QuEmptyVchr { get => TransStruct.SelectTrans(new TransStruct { Ar = "هنالك قبض او اكثر غير مرتبط", En = "dddddd" }, "QuEmptyVchr"); }
        /// <summary>
        /// The Arabic text says the subscription value is wrong and asks that it be changed to the
        /// amount it states.
        /// </summary>
        public static string ErrorPay { get => TransStruct.SelectTrans(new TransStruct { Ar = "قيمة خاطئة للاشتراك، يرجى تعديله لـ15", En = "dddddd" }, "ErrorPay"); }
        /// <summary>
        /// The text ends with an escaped newline, so anything appended, such as the list of orders
        /// with the repeated customs permit number, starts on the next line.
        /// </summary>
        public static string DuplicateTrckReqDRlsNum { get => TransStruct.SelectTrans(new TransStruct { Ar = "رقم التصريح الجمركي مكرر في هذا الطلب/طلبات: \n", En = "dddddd" }, "DuplicateTrckReqDRlsNum"); }
        /// <summary>
        /// Like the entry above, it ends in a newline so the orders with the repeated declaration
        /// number follow on new lines. The Arabic text also begins with a space.
        /// </summary>
        public static string DuplicateTrckReqDDecNum { get => TransStruct.SelectTrans(new TransStruct { Ar = " رقم البيان مكرر في هذا الطلب/طلبات: \n", En = "dddddd" }, "DuplicateTrckReqDDecNum"); }
        /// <summary>
        /// {0} takes the number of days left before the license ends. LicenseDateEnd is the message
        /// for a license that has already ended.
        /// </summary>
        public static string LicenseDate { get => TransStruct.SelectTrans(new TransStruct { Ar = "ستنتهي الرخصة خلال {0} يوم", En = "dddddd" }, "LicenseDate"); }
        public static string LicenseDateEnd { get => TransStruct.SelectTrans(new TransStruct { Ar = "انتهت الرخصة", En = "dddddd" }, "LicenseDateEnd"); }
        public static string TruckSubscriptionExpired { get => TransStruct.SelectTrans(new TransStruct { Ar = "انتهت فترة الاشتراك لهذه المركبة", En = "Subscription expired for this truck" }, "TruckSubscriptionExpired"); }
        public static string ThreeMonthPassFromLastQu { get => TransStruct.SelectTrans(new TransStruct { Ar = "مر اكثر من 3 اشهر على اخر دور", En = "More than three month pass from last qu" }, "ThreeMonthPassFromLastQu"); }
        /// <summary>
        /// The Arabic text says no vehicle has been chosen.
        /// </summary>
        public static string EmptyTruck { get => TransStruct.SelectTrans(new TransStruct { Ar = "لم يتم اختيار مركبة", En = "dddddd" }, "EmptyTruck"); }
        public static string RegHaveInstCount { get => TransStruct.SelectTrans(new TransStruct { Ar = "هذا العقد سبق ارتباطه باقساط", En = "This contract already have instalmental" }, "RegHaveInstCount"); }
        /// <summary>
        /// The Arabic text says the payment is less than the amount required.
        /// </summary>
        public static string PayLessAmount { get => TransStruct.SelectTrans(new TransStruct { Ar = "التسديد اقل من المبلغ المطلوب", En = "dddddd" }, "PayLessAmount"); }
        public static string NoClsId { get => TransStruct.SelectTrans(new TransStruct { Ar = "اختيار المستوى هنا للعرض ومعرفة توزيع المبلغ ويجب اعادة اختياره عند التعديل", En = "Classes here for choosing only and should rechosing in edit" }, "NoClsId"); }
        /// <summary>
        /// AmountGraterThanTotal and AmountLessThanTotal cover the two directions of one check: the
        /// sum of amounts in the shares table must equal the total.
        /// </summary>
        public static string AmountGraterThanTotal { get => TransStruct.SelectTrans(new TransStruct { Ar = "مجموع المبلغ في جدول الحصص اكبر من المجموع", En = "Amount grater than total" }, "AmountGraterThanTotal"); }
        public static string AmountLessThanTotal { get => TransStruct.SelectTrans(new TransStruct { Ar = "مجموع المبلغ في جدول الحصص اصغر من المجموع", En = "Amount less than total" }, "AmountLessThanTotal"); }
        /// <summary>
        /// {0} takes the size of the difference. With an argument of 3, the English text would read
        /// "Container expenses grater than total in cars parts by 3". The next entry covers the
        /// opposite direction.
        /// </summary>
        public static string ContExpAmountGraterThanTotal { get => TransStruct.SelectTrans(new TransStruct { Ar = "مجموع المصاريف اكبر من مجموع المبلغ في حصة السيارات بمقدار {0}", En = "Container expenses grater than total in cars parts by {0}" }, "ContExpAmountGraterThanTotal"); }
        public static string ContExpAmountLessThanTotal { get => TransStruct.SelectTrans(new TransStruct { Ar = "مجموع المصاريف اقل من مجموع المبلغ في حصة السيارات بمقدار {0} ", En = "Container expenses less than total in cars parts by {0}" }, "ContExpAmountLessThanTotal"); }
        /// <summary>
        /// {0} takes how far the entered total is above the required total. EnterTotalLessThanTotal
        /// is the same message for a shortfall.
        /// </summary>
        public static string EnterTotalGraterThanTotal { get => TransStruct.SelectTrans(new TransStruct { Ar = "المجموع المدخل أكبر من المطلوب بـ{0}", En = "Enter total grater than total by {0}" }, "EnterTotalGraterThanTotal"); }
        public static string EnterTotalLessThanTotal { get => TransStruct.SelectTrans(new TransStruct { Ar = "المجموع المدخل اصغر من المطلوب بـ{0}", En = "Enter total less than total by {0}" }, "EnterTotalLessThanTotal"); }
        /// <summary>
        /// The Arabic text says no factor is defined and asks that the factor and variable fields
        /// be filled.
        /// </summary>
        public static string EmtyFactor { get => TransStruct.SelectTrans(new TransStruct { Ar = "ما من تعريف لإي معامل؛ يرجى ملئ الحقول الخاصة بالمعامل والمتغيرات بما يتناسب", En = "dddddd" }, "EmtyFactor"); }
        /// <summary>
        /// The Arabic text says an item cannot appear twice in one storage location and asks for a
        /// different location or item.
        /// </summary>
        public static string DuplicateItmStord { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار المادة في مكان التخزين، يرجى تغير مكان التخزين أو المادة", En = "dddddd" }, "DuplicateItmStord"); }
        /// <summary>
        /// The Arabic text asks for a calculation method to be chosen. EmtyQuantity asks that at
        /// least one of the two quantities be filled.
        /// </summary>
        public static string EmtyClclateType { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار طريقة الاحتساب لإكمال العملية الحسابية", En = "dddddd" }, "EmtyClclateType"); }
        public static string EmtyQuantity { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى تعبئة احدى الكميتين", En = "dddddd" }, "EmtyQuantity"); }
        /// <summary>
        /// The Arabic text says the items grid must be emptied before editing. WhdDgEmpty requires
        /// at least one item before saving.
        /// </summary>
        public static string WhdDgNotEmpty { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب تفريغ جدول المواد قبل التعديل", En = "dddddd" }, "WhdDgNotEmpty"); }
        public static string WhdDgEmpty { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب إضافة مادة أو أكثر لاتمام التخزين", En = "dddddd" }, "WhdDgEmpty"); }
        /// <summary>
        /// The Arabic text says the entered date is earlier than the last claim date. The next two
        /// entries say the same against the last output date and against the accounting deposit
        /// date.
        /// </summary>
        public static string CalculateDateLessThanOriginal { get => TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ المدخل أصغر من أخر تاريخ مطالبة، يرجى تعديله", En = "dddddd" }, "CalculateDateLessThanOriginal"); }
        public static string OutputDateLessThanOriginal { get => TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ المدخل أصغر من أخر تاريخ إخراج، يرجى تعديله", En = "dddddd" }, "OutputDateLessThanOriginal"); }
        public static string OutputDateLessThanCalculateDate { get => TransStruct.SelectTrans(new TransStruct { Ar = "التاريخ المطالبة أو الإخراج أصغر من تاريخ إيداع محاسبة، يرجى تعديله", En = "dddddd" }, "OutputDateLessThanCalculateDate"); }
        /// <summary>
        /// The Arabic text says the value of goods entered is greater than what is available.
        /// </summary>
        public static string ValueOfGoodsBiggerThanExist { get => TransStruct.SelectTrans(new TransStruct { Ar = "قيمة البضاعة المدخلة أكبر من المتوفر", En = "dddddd" }, "ValueOfGoodsBiggerThanExist"); }
        /// <summary>
        /// The Arabic text asks whether to delete the table. MultipleExtraFees says an addition
        /// cannot be repeated.
        /// </summary>
        public static string DeleteDG { get => TransStruct.SelectTrans(new TransStruct { Ar = "هل ترغب بحذف الجدول؟", En = "dddddd" }, "DeleteDG"); }
        public static string MultipleExtraFees { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار الاضافة", En = "dddddd" }, "MultipleExtraFees"); }
        public static string MultipleDay { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار اليوم", En = "Cannot add the Same day" }, "MultipleDay"); }
        public static string MultipleAcc { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن تكرار الحساب", En = "Can't duplicate account" }, "MultipleAcc"); }
        /// <summary>
        /// The Arabic text says nothing can be edited once the first lecture has started.
        /// </summary>
        public static string HavePresence { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التعديل بعد بداية اول محاضرة", En = "dddddd" }, "HavePresence"); }
        /// <summary>
        /// The Arabic text says the number is already used and asks for it to be changed.
        /// </summary>
        public static string DuplicateNum { get => TransStruct.SelectTrans(new TransStruct { Ar = "الرقم مكرر، يرجى تغيره", En = "dddddd" }, "DuplicateNum"); }
        /// <summary>
        /// The Arabic text says editing is blocked because students are registered in this level.
        /// </summary>
        public static string HaveRegisterStudents { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التعديل لوجود طلاب مسجلين بهذا المستوى", En = "dddddd" }, "HaveRegisterStudents"); }
        /// <summary>
        /// Together with LessThen100, this states that the percentages must add up to exactly 100.
        /// This message is for a sum above 100.
        /// </summary>
        public static string MoreThen100 { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن لمجموع النسب أن تكون فوق الـ100", En = "dddddd" }, "MoreThen100"); }
        /// <summary>
        /// The Arabic text says the lesson days must include a day that matches the date of the
        /// first lecture.
        /// </summary>
        public static string ValidationStartDay { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب اضافة يوم يوافق تاريخ اول محاضرة ضمن ايام الحصص", En = "dddddd" }, "ValidationStartDay"); }
        /// <summary>
        /// The Arabic text says saving is blocked until the percentages are distributed.
        /// ValidationClsPayDay blocks saving until payment due dates are set.
        /// </summary>
        public static string ValidationAcc { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التخزين دون توزيع النسب", En = "dddddd" }, "ValidationAcc"); }
        public static string ValidationClsPayDay { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن التخزين دون تحديد مواعيد استحقاق الدفع", En = "dddddd" }, "ValidationClsPayDay"); }
        /// <summary>
        /// The Arabic text says a level cannot be put back into the waiting state.
        /// </summary>
        public static string WaitingState { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن اعادة المستوى لحاله الانتظار", En = "dddddd" }, "WaitingState"); }
        /// <summary>
        /// The Arabic text says the accounts must be directed before a student is defined, or no
        /// account can be created for that student.
        /// </summary>
        public static string CantCreatAcc { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب توجيه الحسابات قبل تعريف الطالب أو سيتعذر انشاء حساب له", En = "dddddd" }, "CantCreatAcc"); }
        /// <summary>
        /// The Arabic text asks whether to add a student who is younger or older than the age set
        /// for the program. MaxNumOfStd asks whether to go past the program's maximum number of
        /// students.
        /// </summary>
        public static string MorOrLsssThanAge { get => TransStruct.SelectTrans(new TransStruct { Ar = "الطالب اصغر أو أكبر من العمر المحدد لهذا البرنامج, هل ترغب باضافته؟", En = "dddddd" }, "MorOrLsssThanAge"); }
        public static string MaxNumOfStd { get => TransStruct.SelectTrans(new TransStruct { Ar = "اضافة هذا الطالب سيكون تعدي على العدد الاقصى للطلاب في هذا البرنامج، هل ترغب بالاستمرار؟", En = "dddddd" }, "MaxNumOfStd"); }
        /// <summary>
        /// The Arabic text says the same student cannot be added twice to the same level.
        /// </summary>
        public static string DuplicateStd { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن اضافة نفس الطالب مرتين في نفس المستوى", En = "dddddd" }, "DuplicateStd"); }
        /// <summary>
        /// The Arabic text says a discount cannot exceed the cost of the program.
        /// </summary>
        public static string MoreThanCrsPrice { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن للخصم أن يكون أعلى قيمة من تكلفة البرنامج", En = "dddddd" }, "MoreThanCrsPrice"); }
        /// <summary>
        /// The Arabic text says the "payment due" field must be greater than the "from every"
        /// field.
        /// </summary>
        public static string DaysFromMustBeBigger { get => TransStruct.SelectTrans(new TransStruct { Ar = "حقل 'استحقاق الدفع' يجب أن يكون أكبر من حقل 'من كل'", En = "dddddd" }, "DaysFromMustBeBigger"); }
        /// <summary>
        /// The Arabic text asks that a program be chosen before adding. EmptyCmb requires both a
        /// program and a level.
        /// </summary>
        public static string EmptyCrsId { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار برنامج قبل الاضافة", En = "dddddd" }, "EmptyCrsId"); }
        public static string EmptyCmb { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى اختيار كلا من البرنامج والمستوى", En = "dddddd" }, "EmptyCmb"); }
        public static string LessThen100 { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن لمجموع النسب أن تكون أقل من الـ100", En = "dddddd" }, "LessThen100"); }
        /// <summary>
        /// Both the Arabic text and the one in LessThenLsnNum end with "which is" and a space, with
        /// no placeholder. Any lesson count has to be appended after the returned string;
        /// string.Format has nowhere to put it.
        /// </summary>
        public static string MoreThenLsnNum { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن لمجموع الايام أن يكون فوق عدد الحصص وهو ", En = "dddddd" }, "MoreThenLsnNum"); }
        public static string LessThenLsnNum { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن لمجموع الايام أن يكون أقل من عدد الحصص وهو ", En = "dddddd" }, "LessThenLsnNum"); }
        /// <summary>
        /// The Arabic text says fields cannot be added empty or negative.
        /// </summary>
        public static string EmptyText { get => TransStruct.SelectTrans(new TransStruct { Ar = "لا يمكن اضافة حقول فارغة او سالبة", En = "dddddd" }, "EmptyText"); }
        /// <summary>
        /// The Arabic text says the number of registered students is below the program's minimum.
        /// </summary>
        public static string LessThenMinNumOfStd { get => TransStruct.SelectTrans(new TransStruct { Ar = "عدد الطلاب المسجلين اقل من الحد الادنى في البرنامج", En = "dddddd" }, "LessThenMinNumOfStd"); }
        /// <summary>
        /// The Arabic text asks that the payments, not the receipts, of the instalment be deleted
        /// first.
        /// </summary>
        public static string HavePayment { get => TransStruct.SelectTrans(new TransStruct { Ar = "يرجى حذف الدفعات وليس القبضات الخاصة بالقسط قبل الحذف", En = "dddddd" }, "HavePayment"); }
        /// <summary>
        /// The Arabic text says the teacher account is empty and asks whether to save anyway.
        /// </summary>
        public static string ValidationAccTchr { get => TransStruct.SelectTrans(new TransStruct { Ar = "حساب المعلم فارغ، هل ترغب بالحفظ؟", En = "dddddd" }, "ValidationAccTchr"); }
        /// <summary>
        /// The Arabic text says the debit and credit totals are not equal.
        /// </summary>
        public static string DebitAndCreditNotEqual { get => TransStruct.SelectTrans(new TransStruct { Ar = "مجموع المدين والدائن غير متساوي", En = "dddddd" }, "DebitAndCreditNotEqual"); }
        /// <summary>
        /// The Arabic text says the lesson time grid must be emptied before editing.
        /// </summary>
        public static string LsnDgNotEmpty { get => TransStruct.SelectTrans(new TransStruct { Ar = "يجب تفريغ جدول وقت الحصص قبل التعديل", En = "dddddd" }, "LsnDgNotEmpty"); }
        /// <summary>
        /// The Arabic text asks whether to save the current table before fetching the new one.
        /// </summary>
        public static string SaveBeforGet { get => TransStruct.SelectTrans(new TransStruct { Ar = "هل ترغب بحفظ الجدول قبل جلب الجديد؟", En = "dddddd" }, "SaveBeforGet"); }
    }
}
