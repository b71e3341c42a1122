/*
 * Holds the string keys that name individual settings, as compile-time constants, so code that
 * reads or tests a setting can refer to a field instead of repeating the literal. Every field
 * before the UserHash group has a value identical to its own name. The UserHash fields instead map
 * to values that begin with "User#", so for them the field name and the key differ. The class has
 * no state and no methods, so nothing needs initialising and there is no call order to keep.
 */
namespace RENVAREX.FixStrings
{
    /// <summary>
    /// Because every member is a const string, the C# compiler copies each value into any assembly
    /// that references it; changing a value here has no effect on already-built callers until they
    /// are recompiled. Const strings can also serve as switch case labels and attribute arguments.
    /// </summary>
    public static class SpecialSetting
    {
        /// <summary>
        /// This key and In_OutInWord_Auto_Fill_Price62 below are separate strings. The trailing
        /// digits are part of the key, so a lookup for one never returns the other.
        /// </summary>
        public const string  In_OutInWord_Auto_Fill_Price = "In_OutInWord_Auto_Fill_Price";
        public const string POS_ActivateKeyBoard = "POS_ActivateKeyBoard";
        public const string In_OutInWord_Auto_Fill_Price62 = "In_OutInWord_Auto_Fill_Price62";
        /// <summary>
        /// CONTINUOUS_STOCK, ActiveContinuousStock and ActiveContinuousStock_61_62_63 are three
        /// distinct keys. Code that tests one of them does not see a value stored under another.
        /// </summary>
        public const string CONTINUOUS_STOCK = "CONTINUOUS_STOCK";
        public const string  Active_Cost_Expiration_Date = "Active_Cost_Expiration_Date";
        /// <summary>
        /// COLLECT_DIRECT and ActiveCollectDirect are separate keys with different text, not two
        /// spellings of one entry.
        /// </summary>
        public const string COLLECT_DIRECT = "COLLECT_DIRECT";
        /// <summary>
        /// This value differs from Active_Auto_Voucher only in letter case. The default ordinal
        /// comparison used by == and string.Equals treats them as two keys. A case-insensitive
        /// comparer such as StringComparer.OrdinalIgnoreCase would treat them as one, so both
        /// cannot sit as separate entries in a dictionary built with such a comparer.
        /// </summary>
        public const string ACTIVE_AUTO_VOUCHER = "ACTIVE_AUTO_VOUCHER";
        public const string  Cal_Bonus_In_Cost = "Cal_Bonus_In_Cost";
        public const string  Get_User_Cost_Center = "Get_User_Cost_Center";
        public const string  Get_User_Branch = "Get_User_Branch";
        public const string  Get_User_Branch_Inv = "Get_User_Branch_Inv";
        public const string  Get_User_Acc = "Get_User_Acc";
        public const string  Get_User_Store = "Get_User_Store";
        public const string  Get_User_Salesman = "Get_User_Salesman";
        /// <summary>
        /// The XC_ variant on the next line is its own key. The prefix is part of the string, so
        /// the two can hold different values.
        /// </summary>
        public const string  Active_Salesman_Sub_Num = "Active_Salesman_Sub_Num";
        public const string  XC_Active_Salesman_Sub_Num = "XC_Active_Salesman_Sub_Num";
        public const string  Active_Expiration_Date = "Active_Expiration_Date";
        public const string  Active_Serial_Number = "Active_Serial_Number";
        /// <summary>
        /// Active_Barcode is a prefix of Active_Barcode_POS. A StartsWith or Contains test for the
        /// shorter key also matches the longer one, while an equality test keeps them apart.
        /// </summary>
        public const string  Active_Barcode = "Active_Barcode";
        public const string Active_Barcode_POS = "Active_Barcode_POS";
        public const string  GetNonTaxInTaxRep = "GetNonTaxInTaxRep";
        public const string  Appear_Store = "Appear_Store";
        public const string  POS_Print_Arb_Allways = "POS_Print_Arb_Allways";
        public const string  POS_Print_Eng_Allways = "POS_Print_Eng_Allways";
        public const string  Check_Financial_Ceiling = "Check_Financial_Ceiling";
        public const string Do_Not_Recalculate_Cost = "Do_Not_Recalculate_Cost";
        public const string POS_Active_Change_Qty_Balance_Items = "POS_Active_Change_Qty_Balance_Items";
        public const string  Check_Cost_Center_From_Branch = "Check_Cost_Center_From_Branch";
        /// <summary>
        /// Active_Branch_Sub_Num is a prefix of the _Inv key below, so only exact comparison tells
        /// the two settings apart.
        /// </summary>
        public const string  Active_Branch_Sub_Num = "Active_Branch_Sub_Num";
        public const string  Active_Branch_Sub_Num_Inv = "Active_Branch_Sub_Num_Inv";
        public const string  Get_Saled_Man_Acc = "Get_Saled_Man_Acc";
        public const string  Appear_Org_Item_Num = "Appear_Org_Item_Num";
        /// <summary>
        /// This key and Appear_Hight_Width_Height_Count further down share the text up to "Width_",
        /// yet neither contains the other. Each holds its own setting.
        /// </summary>
        public const string  Appear_Hight_Width_Count = "Appear_Hight_Width_Count";
        public const string  Items_Search_Num_As_String = "Items_Search_Num_As_String";
        public const string  Active_Join_Inv_Vchr = "Active_Join_Inv_Vchr";
        public const string  Active_Join_Inv_InInv = "Active_Join_Inv_InInv";
        public const string Invoice_Footer_Note = "Invoice_Footer_Note";
        public const string ActiveCostCenterInInvoices = "ActiveCostCenterInInvoices";
        public const string Active_Auto_Voucher = "Active_Auto_Voucher";
        /// <summary>
        /// Active_Balance_Items and Active_Balance_Items_POS follow the same pattern as the barcode
        /// pair: the POS key extends the plain one.
        /// </summary>
        public const string Active_Balance_Items = "Active_Balance_Items";
        public const string Active_Balance_Items_POS = "Active_Balance_Items_POS";
        public const string  Enter_Itm_Num_By_Barcodreader = "Enter_Itm_Num_By_Barcodreader";
        public const string Enter_Itm_Num_By_Barcodreader_POS = "Enter_Itm_Num_By_Barcodreader_POS";
        public const string ActiveContinuousStock = "ActiveContinuousStock";
        public const string ActiveCollectDirect = "ActiveCollectDirect";
        /// <summary>
        /// The field name and the value match character for character, as they do for every field
        /// before the UserHash group. Editing the value changes the key that callers match on, even
        /// if the field name stays the same.
        /// </summary>
        public const string Do_Not_Save_Every_One_Row = "Do_Not_Save_Every_One_Row";
        public const string Items_Search_With_Quantity = "Items_Search_With_Quantity";
        public const string Active_Store_Msg = "Active_Store_Msg";
        public const string Active_Auto_Upload_Invoices = "Active_Auto_Upload_Invoices";
        /// <summary>
        /// Print_With_Sumation_Flag and POS_Print_With_Sumation_Flag share a suffix. An EndsWith
        /// test for the shorter key is true for both strings.
        /// </summary>
        public const string Print_With_Sumation_Flag = "Print_With_Sumation_Flag";
        public const string GetClientToInv = "GetClientToInv";
        public const string Add_Auto_Row_When_Enter_Num = "Add_Auto_Row_When_Enter_Num";
        public const string  DoNotCleanItmNumName = "DoNotCleanItmNumName";
        public const string  Active_Communication = "Active_Communication";
        public const string Appear_Foreign_Sale = "Appear_Foreign_Sale";
        public const string GetPriceFromPriceListInvInVchr = "GetPriceFromPriceListInvInVchr";
        /// <summary>
        /// SOP_DoNotSaveWithZeroPrice is a prefix of SOP_DoNotSaveWithZeroPriceWhenSave. For
        /// example, "SOP_DoNotSaveWithZeroPriceWhenSave".StartsWith(SOP_DoNotSaveWithZeroPrice)
        /// returns true, so only an equality test separates the two settings.
        /// </summary>
        public const string SOP_DoNotSaveWithZeroPrice = "SOP_DoNotSaveWithZeroPrice";
        public const string SOP_DoNotSaveWithZeroPriceWhenSave = "SOP_DoNotSaveWithZeroPriceWhenSave";
        public const string Save_All_Chq_Fields = "Save_All_Chq_Fields";
        public const string Trans_Year_Any_Quantity = "Trans_Year_Any_Quantity";
        public const string ActiveVchrMonthlyNum = "ActiveVchrMonthlyNum";
        public const string ActiveVchrDailyNum = "ActiveVchrDailyNum";
        public const string ActiveEditeInPOS = "ActiveEditeInPOS";
        public const string ActiveCalculateWithArrivedDate = "ActiveCalculateWithArrivedDate";
        /// <summary>
        /// Active_Touch_Screen, declared further down, is a suffix of this key. A Contains or
        /// EndsWith check for it also matches POS_Active_Touch_Screen.
        /// </summary>
        public const string  POS_Active_Touch_Screen = "POS_Active_Touch_Screen";
        public const string Active_POS_center = "Active_POS_center";
        public const string  POS_Get_Accounts = "POS_Get_Accounts";
        public const string POS_Get_Items_Cost = "POS_Get_Items_Cost";
        public const string SOP_DoNotOpenNewInvoiceAfterSave = "SOP_DoNotOpenNewInvoiceAfterSave";
        public const string POS_PrintA4 = "POS_PrintA4";
        public const string POS_Open_Cash_After_Print = "POS_Open_Cash_After_Print";
        public const string POS_UpdateInvNumFromServer = "POS_UpdateInvNumFromServer";
        public const string POS_DoNotOpenCashWithOutUpLoadDataIfThereAreAnyData = "POS_DoNotOpenCashWithOutUpLoadDataIfThereAreAnyData";
        public const string POS_GetButtonLabeInPOSButtons = "POS_GetButtonLabeInPOSButtons";
        public const string POS_DoNotReturnWithOutInvNum = "POS_DoNotReturnWithOutInvNum";
        public const string POS_UploadAllInvOnTheSameOpenCashDate = "POS_UploadAllInvOnTheSameOpenCashDate";
        public const string POS_DoNotCloseCashWithOutUpLoadDataIfThereAreAnyData = "POS_DoNotCloseCashWithOutUpLoadDataIfThereAreAnyData";
        public const string ActiveRestaurant = "ActiveRestaurant";
        public const string POS_ReceiptInvoice = "POS_ReceiptInvoice";
        public const string POS_TakeAway = "POS_TakeAway";
        public const string POS_Lable_Internal_To_Delivery = "POS_Lable_Internal_To_Delivery";
        public const string POS_UpLoadDataAfterCloseCach = "POS_UpLoadDataAfterCloseCach";
        public const string SOP_ShowBtns = "SOP_ShowBtns";
        public const string POS_DontPrintTotalDicountAndTax = "POS_DontPrintTotalDicountAndTax";
        public const string POS_AddAdditionalPriceToMainItem = "POS_AddAdditionalPriceToMainItem";
        public const string POS_ShowAdditionsAtItemLevel = "POS_ShowAdditionsAtItemLevel";
        public const string POS_Replace_Bttn_Note_Setoff_ItmName_Print_Bottuns = "POS_Replace_Bttn_Note_Setoff_ItmName_Print_Bottuns";
        public const string POS_DoNotSaveWithEmptyQuantity = "POS_DoNotSaveWithEmptyQuantity";
        public const string POS_ActiveCashVisaMaster = "POS_ActiveCashVisaMaster";
        /// <summary>
        /// The three wnAdminPass keys share the prefix POS_Active_wnAdminPass_ and differ only in
        /// their last word. Each is a separate entry.
        /// </summary>
        public const string POS_Active_wnAdminPass_Return = "POS_Active_wnAdminPass_Return";
        public const string POS_Active_wnAdminPass_Open_Cash = "POS_Active_wnAdminPass_Open_Cash";
        public const string POS_Active_wnAdminPass_Cash_Report = "POS_Active_wnAdminPass_Cash_Report";
        public const string POS_Admin_Can_Not_Modify_Price = "POS_Admin_Can_Not_Modify_Price";
        public const string POS_ActivePrintReceiptsPaymentsInv = "POS_ActivePrintReceiptsPaymentsInv";
        public const string POS_ActiveOtherCardAmount = "POS_ActiveOtherCardAmount";
        public const string POS_Do_Not_Appear_Admin_Screen = "POS_Do_Not_Appear_Admin_Screen";
        /// <summary>
        /// The digits in this value are kept verbatim as part of the key. Like the other fields
        /// above the UserHash group, its value equals its name exactly.
        /// </summary>
        public const string POSRstDoNotAppearAdminPassOnDel5253WhenComeFrom529 = "POSRstDoNotAppearAdminPassOnDel5253WhenComeFrom529";
        public const string POS_Restaurant_ActiveNumberOfCustomers = "POS_Restaurant_ActiveNumberOfCustomers";
        public const string POS_CheckPrinterNoForItems = "POS_CheckPrinterNoForItems";
        public const string POS_ActiveInvPurchase = "POS_ActiveInvPurchase";
        public const string POS_ActiveInvInward = "POS_ActiveInvInward";
        public const string POS_Print_With_Sumation_Flag = "POS_Print_With_Sumation_Flag";
        public const string POS_AppearItemsQuantityFieldsOnScreen = "POS_AppearItemsQuantityFieldsOnScreen";
        public const string InvGetJustItemUnit = "InvGetJustItemUnit";
        public const string POS_DonotSaveVoid = "POS_DonotSaveVoid";
        /// <summary>
        /// POS_ShowQrCode is a prefix of POS_ShowQrCodeInPrintOrder. Matching by prefix would treat
        /// the print-order key as this one.
        /// </summary>
        public const string POS_ShowQrCode = "POS_ShowQrCode";
        public const string AppearStoreJustInSalesInvoice52 = "AppearStoreJustInSalesInvoice52";
        public const string ActiveItemsContracts = "ActiveItemsContracts";
        public const string ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice = "ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice";
        public const string GetLastPriceRegardlessUnit = "GetLastPriceRegardlessUnit";
        public const string Divide_On_Currency_Rate = "Divide_On_Currency_Rate";
        public const string GetPriceWhenChangeUnit = "GetPriceWhenChangeUnit";
        public const string ActivateGettingActivatedSerialInvoices = "ActivateGettingActivatedSerialInvoices";
        public const string ActivateDisBonusFromQuantityProperty = "ActivateDisBonusFromQuantityProperty";
        public const string ActiveNoXQuantityInBonus = "ActiveNoXQuantityInBonus";
        public const string Appear_Bonus_Invoice_All_Mobil_online = "Appear_Bonus_Invoice_All_Mobil_online";
        public const string GetStoreFromItemsCardInInvoices = "GetStoreFromItemsCardInInvoices";
        public const string ActiveCurrentQtyUpOnDate = "ActiveCurrentQtyUpOnDate";
        public const string ActiveSaleOrderReservedInSales = "ActiveSaleOrderReservedInSales";
        public const string ActiveAdditionalAmountInInvoice55 = "ActiveAdditionalAmountInInvoice55";
        public const string ActiveAdditionalAmountInInvoice52 = "ActiveAdditionalAmountInInvoice52";
        public const string ActiveStoreReferencesLinkedItemCollections = "ActiveStoreReferencesLinkedItemCollections";
        public const string DoNotChequeQtyJustWhenEnterQuantity = "DoNotChequeQtyJustWhenEnterQuantity";
        public const string Appear_Hight_Width_Height_Count = "Appear_Hight_Width_Height_Count";
        public const string DoNotCheckQuantity = "DoNotCheckQuantity";
        public const string ActiveContracts = "ActiveContracts";
        public const string POS_ShowPriceOption = "POS_ShowPriceOption";
        public const string POS_ShowQrCodeInPrintOrder = "POS_ShowQrCodeInPrintOrder";
        public const string POS_ActivateSelectPaymentMethod = "POS_ActivateSelectPaymentMethod";
        /// <summary>
        /// POS_ActiveMinimumPrice and XC_ActiveMinimumPrice differ only in their prefix and are
        /// looked up independently.
        /// </summary>
        public const string POS_ActiveMinimumPrice = "POS_ActiveMinimumPrice";
        public const string POS_ShowSalesman = "POS_ShowSalesman";
        public const string POS_RestaurantActivateCloseTableAndPrint = "POS_RestaurantActivateCloseTableAndPrint";
        public const string POS_ShowInvCountInCashierReport = "POS_ShowInvCountInCashierReport";
        /// <summary>
        /// The two government-upload keys share text up to "Server_". The second inserts "WithOut_"
        /// before the digits, so neither is a prefix of the other.
        /// </summary>
        public const string ActiveUploadToGovernmentServer_178_179 = "ActiveUploadToGovernmentServer_178_179";
        public const string ActiveUploadToGovernmentServer_WithOut_178_179 = "ActiveUploadToGovernmentServer_WithOut_178_179";
        public const string POS_PrintItemsToAllPrinter = "POS_PrintItemsToAllPrinter";
        public const string POS_Do_Not_Print_Invoice = "POS_Do_Not_Print_Invoice";
        public const string POS_AddAccNameAndVchrNumInOpenInv = "POS_AddAccNameAndVchrNumInOpenInv";
        public const string ActiveRoundInvoice = "ActiveRoundInvoice";
        public const string ActiveContinuousStock_61_62_63 = "ActiveContinuousStock_61_62_63";
        public const string POS_Number_Of_Days_Before_Today = "POS_Number_Of_Days_Before_Today";
        public const string AddBonusToOffers = "AddBonusToOffers";
        public const string ActivePrintStock2 = "ActivePrintStock2";
        public const string ActiveCustomsPrice = "ActiveCustomsPrice";
        public const string ActiveBourse = "ActiveBourse";
        /// <summary>
        /// XC_ItmShowInPosAndroidFlag and POS_ItmShowInPosAndroidFlag are distinct keys that differ
        /// only in their prefix.
        /// </summary>
        public const string XC_ItmShowInPosAndroidFlag = "XC_ItmShowInPosAndroidFlag";
        public const string XC_NegativeSellingIsAllowed = "XC_NegativeSellingIsAllowed";
        public const string XC_ActiveMinimumPrice = "XC_ActiveMinimumPrice";
        public const string POS_ItmShowInPosAndroidFlag = "POS_ItmShowInPosAndroidFlag";
        public const string Active_Payback_Date = "Active_Payback_Date";
        public const string POS_Change_Qty_When_Change_Total = "POS_Change_Qty_When_Change_Total";
        public const string SearchItemsUpOnSupplier = "SearchItemsUpOnSupplier";
        public const string XC_Get_Open_Cash_Date_From_Server = "XC_Get_Open_Cash_Date_From_Server";
        public const string AddExpensesFieldOnInv = "AddExpensesFieldOnInv";
        public const string Active_Touch_Screen = "Active_Touch_Screen";
        public const string ActivateSupervisorApprovals = "ActivateSupervisorApprovals";
        /// <summary>
        /// From here to the end of the class, each field name starts with UserHash, but its value
        /// starts with "User#". For example, UserHashAppType holds "User#AppType", not
        /// "UserHashAppType". A search for the stored text must therefore use the '#' form.
        /// </summary>
        public const string UserHashPosUploadDataPeriod = "User#PosUploadDataPeriod";
        public const string UserHashPosDeleteAfterUploadData = "User#PosDeleteAfterUploadData";
        /// <summary>
        /// UserHashInvPosUserAdmin is a prefix of the ...Admin2 and ...Admin3 keys below. Only
        /// exact comparison keeps the three apart.
        /// </summary>
        public const string UserHashInvPosUserAdmin = "User#InvPosUserAdmin";
        public const string UserHashPosDeleteJustCashClosedAfterUploadData = "User#PosDeleteJustCashClosedAfterUploadData";
        /// <summary>
        /// The Debit and Credit variants differ only in their final word. Each names its own User#
        /// entry.
        /// </summary>
        public const string UserHashSearchAccountsJustInDebit = "User#SearchAccountsJustInDebit";
        public const string UserHashSearchAccountsJustInCredit = "User#SearchAccountsJustInCredit";
        public const string UserHashSearchAccountsJustUserAccMainSub = "User#SearchAccountsJustUserAccMainSub";
        public const string UserHashDoNotDeleteAttachedFile = "User#DoNotDeleteAttachedFile";
        public const string UserHashPOSActiveWaiter = "User#POSActiveWaiter";
        public const string UserHashJustSearchUserGuidAccounts = "User#JustSearchUserGuidAccounts";
        public const string UserHashShowInSpecialSearch = "User#ShowInSpecialSearch";
        public const string UserHashInvPosUserAdmin2 = "User#InvPosUserAdmin2";
        public const string UserHashInvPosUserAdmin3 = "User#InvPosUserAdmin3";
        public const string UserHashActivate_Auto_Ref_Clearance_Bill_UpOn_User = "User#Activate_Auto_Ref_Clearance_Bill_UpOn_User";
        public const string UserHashActivate_Special_Search_SOA_User = "User#Activate_Special_Search_SOA_User";
        public const string UserHashAppType = "User#AppType";
        /// <summary>
        /// The value here contains underscores that the field name lacks
        /// ("User#Android_Invoice_Printer_Category_User"). So the key cannot be derived by swapping
        /// UserHash for "User#"; the same holds for the next field.
        /// </summary>
        public const string UserHashAndroidInvoicePrinterCategoryUser = "User#Android_Invoice_Printer_Category_User";
        public const string UserHashAndroidReceiptPaymentPrinterCategoryUser = "User#Android_Receipt_Payment_Printer_Category_User";
        public const string UserHashAndroidActiveStatmentOfAccount = "User#AndroidActiveStatmentOfAccount";
        /// <summary>
        /// The value keeps the underscore after Android that the field name also has, giving
        /// "User#Android_ShowShareDialogInsteadOfPrint".
        /// </summary>
        public const string UserHashAndroid_ShowShareDialogInsteadOfPrint = "User#Android_ShowShareDialogInsteadOfPrint";
    }
}
