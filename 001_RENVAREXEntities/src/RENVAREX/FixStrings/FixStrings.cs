/*
 * Gathers fixed values as compile-time constants and enums. These include text markers and tokens,
 * numeric error codes, state key names, request option names, relative route paths, role names,
 * report placeholders, image placement names, spreadsheet column letters and two small status
 * enums. Nothing here runs or holds state; the types only let other code share one literal for
 * each value. Public const fields are copied into every compiled caller, so a changed value takes
 * effect elsewhere only after those callers are rebuilt. Most string constants carry their own
 * name as their value; the few whose text differs are noted where they appear.
 */
namespace RENVAREX.FixStrings{
	/// <summary>
	/// Mixes string markers with one int constant, and no two of its string values are the same.
	/// </summary>
	public static class DataStrings{
		/// <summary>
		/// The value is exactly five '#' characters, so text with four or six of them is not equal
		/// to it.
		/// </summary>
		public const string EmptyCellDic="#####";
		/// <summary>
		/// The value keeps its trailing '#', so a prefix check against it does not match a plain
		/// "User" string.
		/// </summary>
		public const string UserHash="User#";
		public const string HrPr="HR_PR";
		public const string Defult="Defult";
		/// <summary>
		/// The three replacement tokens share the "@##" start but differ after it, and none of them
		/// occurs inside another, so searching text for one never matches part of a different
		/// token.
		/// </summary>
		public const string ReplaceAndChar="@###@";
		public const string ReplaceEqualChar="@##@@";
		public const string ReplaceQuestionChar="@##@#@";
		/// <summary>
		/// The value holds no '@', so it can never be mistaken for any of the replacement tokens
		/// above.
		/// </summary>
		public const string StopUserPostfix="HIT###HIT";
		/// <summary>
		/// This is the only int in the class; nothing here fixes its unit, so its callers decide
		/// how 15 is read.
		/// </summary>
		public const int StopProgPeriod=15;
		/// <summary>
		/// "READ_ONLY" and "NO" share no text, so a setting value equal to one can never equal the
		/// other.
		/// </summary>
		public const string ReadOnlySpecialSetting="READ_ONLY";
		public const string NoSpecialSetting="NO";
		public const string LastBtDeviceConfigName="BLUETOOTH_LAST_KNOWN_DEVICE";
	}
	/// <summary>
	/// Values are explicit: three negatives (-3, -2, -20), an unbroken run from 1 to 31, and 1000.
	/// No two members share a value, and 0 is not assigned, so default(HitErrorNum) has no name and
	/// Enum.IsDefined reports it as undefined.
	/// </summary>
	public enum HitErrorNum{
		GeneralWithDescription=-3,
		GeneralError=-2,
		/// <summary>
		/// Declaration order is not value order here: -20 follows -2, and 1000 comes before 1.
		/// Casting a member to int gives its assigned number, not its position.
		/// </summary>
		The_Document_Is_Already_Uploaded_It_Cannot_Submit=-20,
		/// <summary>
		/// At 1000, this code lies far outside the 1 to 31 run, so a range test over that run will
		/// not include it.
		/// </summary>
		DataBaseError=1000,
		/// <summary>
		/// Casting an int that is not listed, such as 32, still produces a HitErrorNum value; only
		/// Enum.IsDefined shows it has no name.
		/// </summary>
		ClientRefreshTokenNotExistOrInvalid=1,
		ClientRefreshTokenExpired=2,
		CloudRefreshTokenNotExistOrInvalid=3,
		CloudRefreshTokenExpired=4,
		UnlistedCloudHttpError=5,
		CannotLoadDtoItemsDataFromDatabase=6,
		InternalServerError=7,
		InvalidUsernameOrPassword=8,
		CaptchaNotMatch=9,
		ConnotRecieveCompanyInfo=10,
		PasswordConfirmationNotMatch=11,
		CloudServerMightBeNotExist=12,
		UserSettingsNotLoaded=13,
		YearNotFoundInDatabase=14,
		AdminDeleteHimSelf=15,
		UserIsLockedOut=16,
		DuplicateUserName=17,
		CannotCreateUser=18,
		InvDShouldHaveKeyOrAdditionalKey=19,
		CloudUsernameDoesNotMatchLocalUsername=20,
		UserDoesNotHaveRole=21,
		CannotDeleteUserThatHasMovements=22,
		ScreenSettingsNotLoaded=23,
		CannotPrintEmptyInvoiceOrder=24,
		FechingDataFromCloudServerFailed=25,
		FetchingUserSettingFailed=26,
		RequestLanguageIsNotListedInArabic_English=27,
		UpdateError=28,
		UpdateInfoError=29,
		ApplicationIsUpdating=30,
		NavigateInNonMainThread=31,
	}
	/// <summary>
	/// Holds one int, Err1, equal to 1. That is the same number as
	/// HitErrorNum.ClientRefreshTokenNotExistOrInvalid, but an int and an enum need an explicit
	/// cast before they can be compared.
	/// </summary>
	public static class DevErrorDescription{
		public const int Err1=1;
	}
	/// <summary>
	/// Each string value equals its constant name, except HIT_USER_LNG and TORLABEX_VERSION.
	/// </summary>
	public static class HitRequestStateManagementStrings{
		public const string HitCompanyIdState="HitCompanyIdState";
		public const string HitCompanyInfoState="HitCompanyInfoState";
		public const string HitYearIdState="HitYearIdState";
		public const string HitYearDescriptionState="HitYearDescriptionState";
		public const string HitLIdState="HitLIdState";
		public const string HitHITLoginTypeState="HitHITLoginTypeState";
		public const string HitDalToolState="HitDalToolState";
		public const string HitLWcfTokenState="HitLWcfTokenState";
		public const string HitUserDisplayNameState="HitUserDisplayNameState";
		public const string HitUserNameState="HitUserNameState";
		public const string HitGIdState="HitGIdState";
		public const string HitLngSetState="HitLngSetState";
		public const string HitBarcodeToPrintState="HitBarcodeToPrintState";
		public const string HitSpecialSettingState="HitSpecialSettingState";
		public const string HitUserSpecialSettingState="HitUserSpecialSettingState";
		public const string HitShipName="HitShipName";
		public const string StatementOfAccountsQueryDT="StatementOfAccountsQueryDT";
		public const string SearchToExcel="SearchToExcel";
		public const string DicDescriptionYearId="DicDescriptionYearId";
		/// <summary>
		/// The value "HitUserLng" differs from the constant's name, so code that matches keys by
		/// text must use this constant and not retype its name.
		/// </summary>
		public const string HIT_USER_LNG="HitUserLng";
		/// <summary>
		/// The value, "Hit-App-Version", contains hyphens and no part of the constant's name, so
		/// anything reading this key must use the value itself.
		/// </summary>
		public const string TORLABEX_VERSION="Hit-App-Version";
		/// <summary>
		/// This is the only int in the class; being a const int, it can serve where C# requires a
		/// compile-time integer, such as a default parameter value.
		/// </summary>
		public const int HTTP_RETRY_POLICY__RETRY_COUNT=5;
		
	}
	/// <summary>
	/// Apart from two constants noted below, each value equals its constant name, so the identifier
	/// written in code is also the text that any comparison sees.
	/// </summary>
	public static class ApiReqOptions{
		public const string STATES_OF_ACCOUNT="STATES_OF_ACCOUNT";
		public const string INV_INVOICES="INV_INVOICES";
		public const string INV_INVOICES_D="INV_INVOICES_D";
		public const string INV_ITEMS="INV_ITEMS";
		public const string INV_ITEMS_IDS_WPF="INV_ITEMS_IDS_WPF";
		public const string INV_ITEMS_IDS_XC="INV_ITEMS_IDS_XC";
		public const string INV_ITEMS_UNITS="INV_ITEMS_UNITS";
		public const string INV_ITEMS_UNITS_BARCODE="INV_ITEMS_UNITS_BARCODE";
		public const string INV_ITEMS_UNITS_BARCODE_ALL="INV_ITEMS_UNITS_BARCODE_ALL";
		public const string INV_ITEMS_OFFER="INV_ITEMS_OFFER";
		public const string INV_OFFER_SETTINGS="INV_OFFER_SETTINGS";
		public const string INV_OFFER_SETTINGS_D="INV_OFFER_SETTINGS_D";
		public const string INV_OFFER_SETTINGS_ALL="INV_OFFER_SETTINGS_ALL";
		public const string INV_OFFER_SETTINGS_ALL_D="INV_OFFER_SETTINGS_ALL_D";
		public const string INV_POS_BUTTONS="INV_POS_BUTTONS";
		public const string INV_POS_BUTTONS_D="INV_POS_BUTTONS_D";
		/// <summary>
		/// The value has a double underscore before LAST_MODIFIED_DATE, unlike the constant's name
		/// and unlike the value of INV_POS_BUTTONS_D_LAST_MODIFIED_DATE, so text matched against it
		/// must include both underscores.
		/// </summary>
		public const string INV_POS_BUTTONS_LAST_MODIFIED_DATE="INV_POS_BUTTONS__LAST_MODIFIED_DATE";
		public const string INV_POS_BUTTONS_D_LAST_MODIFIED_DATE="INV_POS_BUTTONS_D_LAST_MODIFIED_DATE";
		public const string INITIALIZE_VALUE="INITIALIZE_VALUE";
		public const string INITIALIZE_VALUE_JUST_SALES_MAN="INITIALIZE_VALUE_JUST_SALES_MAN";
		/// <summary>
		/// Each number suffix in this family (52, 521 to 523, 53, 531 to 533, 55, 61, 81, 82, 84)
		/// is plain text inside the literal and is not computed from any enum.
		/// </summary>
		public const string MAX_INV_VCHR_NUM="MAX_INV_VCHR_NUM";
		public const string MAX_INV_VCHR_NUM_52="MAX_INV_VCHR_NUM_52";
		public const string MAX_INV_VCHR_NUM_521="MAX_INV_VCHR_NUM_521";
		public const string MAX_INV_VCHR_NUM_522="MAX_INV_VCHR_NUM_522";
		public const string MAX_INV_VCHR_NUM_523="MAX_INV_VCHR_NUM_523";
		public const string MAX_INV_VCHR_NUM_53="MAX_INV_VCHR_NUM_53";
		public const string MAX_INV_VCHR_NUM_55="MAX_INV_VCHR_NUM_55";
		public const string MAX_INV_VCHR_NUM_531="MAX_INV_VCHR_NUM_531";
		public const string MAX_INV_VCHR_NUM_532="MAX_INV_VCHR_NUM_532";
		public const string MAX_INV_VCHR_NUM_533="MAX_INV_VCHR_NUM_533";
		public const string MAX_INV_VCHR_NUM_84="MAX_INV_VCHR_NUM_84";
		public const string MAX_INV_VCHR_NUM_61="MAX_INV_VCHR_NUM_61";
		public const string MAX_INV_VCHR_NUM_82="MAX_INV_VCHR_NUM_82";
		public const string MAX_INV_VCHR_NUM_81="MAX_INV_VCHR_NUM_81";
		/// <summary>
		/// These two values lack the "INV_" part, so a prefix search for "MAX_INV_VCHR_NUM" does
		/// not find them.
		/// </summary>
		public const string MAX_VCHR_NUM_2="MAX_VCHR_NUM_2";
		public const string MAX_VCHR_NUM_3="MAX_VCHR_NUM_3";
		public const string ACC_TRIP="ACC_TRIP";
		public const string INV_STORES="INV_STORES";
		public const string GEN_YEARS="GEN_YEARS";
		public const string YEARS_ID="YEARS_ID";
		public const string INV_SALES_MAN="INV_SALES_MAN";
		public const string INV_SALES_MAN_WPF="INV_SALES_MAN_WPF";
		public const string INV_SALES_MAN_SET="INV_SALES_MAN_SET";
		public const string INV_SALES_MAN_USER="INV_SALES_MAN_USER";
		public const string GEN_BRANCH="GEN_BRANCH";
		public const string GEN_BRANCH_USER="GEN_BRANCH_USER";
		public const string GEN_CURRENCIES="GEN_CURRENCIES";
		public const string INV_INVOICES_RELOAD_XC="INV_INVOICES_RELOAD_XC";
		public const string GEN_BRNCH_COST_CENTER="GEN_BRNCH_COST_CENTER";
		public const string GEN_ACCOUNTS_GUIDES_USER="GEN_ACCOUNTS_GUIDES_USER";
		public const string INV_STORES_USER="INV_STORES_USER";
		public const string INV_ITEMS_SEARCH_KEY="INV_ITEMS_SEARCH_KEY";
		public const string INV_RESTAURANT_TABLES="INV_RESTAURANT_TABLES";
		public const string INV_ADDITIONAL_ITEMS="INV_ADDITIONAL_ITEMS";
		public const string GEN_ACCOUNTS_GUIDES="GEN_ACCOUNTS_GUIDES";
		public const string ACC_ACCOUNTS_XC="ACC_ACCOUNTS_XC";
		public const string ACC_ACCOUNTS_XC_IDS="ACC_ACCOUNTS_XC_IDS";
		public const string ACC_ACCOUNTS_XC_LAST_MODIFIED_DATE="ACC_ACCOUNTS_XC_LAST_MODIFIED_DATE";
		public const string ACC_ACCOUNTS_XC_OFF="ACC_ACCOUNTS_XC_OFF";
		public const string ACC_ACCOUNTS_LAST_MODIFIED_DATE="ACC_ACCOUNTS_LAST_MODIFIED_DATE";
		public const string ACC_ACCOUNTS_WPF="ACC_ACCOUNTS_WPF";
		public const string ACC_ACCOUNTS_IDS_WPF="ACC_ACCOUNTS_IDS_WPF";
		public const string INV_TAXS="INV_TAXS";
		public const string INV_UNITS="INV_UNITS";
		public const string GEN_MY_AREA="GEN_MY_AREA";
		public const string GEN_COMMON_TYPES="GEN_COMMON_TYPES";
		public const string GEN_COMMONS="GEN_COMMONS";
		public const string GEN_CITIES="GEN_CITIES";
		public const string GEN_VOUCHER_TYPES="GEN_VOUCHER_TYPES";
		public const string GEN_BANKS="GEN_BANKS";
		public const string GEN_CHEQUES_DRAWERS="GEN_CHEQUES_DRAWERS";
		public const string GEN_CHEQUE_STATES="GEN_CHEQUE_STATES";
		public const string INV_SUPLIER_TARGET="INV_SUPLIER_TARGET";
		public const string GEN_CLIENT="GEN_CLIENT";
		public const string PERM_INV_SALE="PERM_INV_SALE";
		public const string PERM_XC="PERM_XC";
		public const string INVOICES_BEGIN="INVOICES_BEGIN";
		public const string SALES_MAN_CSH_BOX_OPEN_DATE="SALES_MAN_CSH_BOX_OPEN_DATE";
		public const string INVOICES_82="INVOICES_82";
		public const string INV_SALES_MAN_PAYMENT_OFF="INV_SALES_MAN_PAYMENT_OFF";
		public const string ACC_ACCOUNTS_OFF="ACC_ACCOUNTS_OFF";
		public const string INVOICES_OFF="INVOICES_OFF";
		public const string VOUCHERS_OFF="VOUCHERS_OFF";
		public const string INV_INVOICE_TOTAL="INV_INVOICE_TOTAL";
		public const string VOUCHER_TOTAL="VOUCHER_TOTAL";
		public const string INV_ITEMS_LAST_MODIFIED_DATE="INV_ITEMS_LAST_MODIFIED_DATE";
		public const string GEN_SPECIAL_SETTING="GEN_SPECIAL_SETTING";
		public const string GEN_CLIENT_LAST_MODIFIED_DATE="GEN_CLIENT_LAST_MODIFIED_DATE";
		public const string REP_REPORTS_SETTING="REP_REPORTS_SETTING";
		
		/// <summary>
		/// Several other values end in "_WPF" or "_XC", but each of those is written out in full
		/// rather than built from these constants, so changing WPF or XC here leaves them as they
		/// are.
		/// </summary>
		public const string WPF="WPF";
		public const string XC="XC";
		
		public const string COMPANIES="COMPANIES";
		public const string COMPANIES_WPF="COMPANIES_WPF";
		public const string GEN_SETTING_USER="GEN_SETTING_USER";
		public const string INV_SALES_MAN_CASH_BOX="INV_SALES_MAN_CASH_BOX";
		public const string GET_INV_SALES_MAN_CASH_BOX="GET_INV_SALES_MAN_CASH_BOX";
		public const string INV_POS_CASH_BOX="INV_POS_CASH_BOX";
		public const string INV_OUT_IN_CASH="INV_OUT_IN_CASH";
		public const string GET_INV_POS_CASH_BOX="GET_INV_POS_CASH_BOX";
		public const string POS_CENTER_KEY="POS_CENTER_KEY";
		public const string GET_POS_CENTER="GET_POS_CENTER";
		/// <summary>
		/// Several keys pair a base name with a "_LAST_MODIFIED_DATE" variant, as these two do; the
		/// pairing exists only in the text, so renaming one leaves the other unchanged.
		/// </summary>
		public const string GEN_TABLES_DELETED_RECORDS="GEN_TABLES_DELETED_RECORDS";
		public const string GEN_TABLES_DELETED_RECORDS_LAST_MODIFIED_DATE="GEN_TABLES_DELETED_RECORDS_LAST_MODIFIED_DATE";
		public const string POS_GET_ACCOUNTS="POS_GET_ACCOUNTS";
		public const string ACC_ACCOUNTS_LAST_MODIFIED_DATE_DEBIT_CREDIT="ACC_ACCOUNTS_LAST_MODIFIED_DATE_DEBIT_CREDIT";
		public const string POS_GET_ITEMS_COST="POS_GET_ITEMS_COST";
		public const string INV_POS_CREDIT_CARD="INV_POS_CREDIT_CARD";
		public const string POS_VERSION="POS_VERSION";
		public const string GEN_ACCOUNTS_GUIDES_IN_OUT="GEN_ACCOUNTS_GUIDES_IN_OUT";
		public const string INV_POS_DISCOUNT_PERCENT="INV_POS_DISCOUNT_PERCENT";
		public const string H_INV_INVOICES_VOID="H_INV_INVOICES_VOID";
		public const string INV_ITEMS_NOT_ACTIVE="INV_ITEMS_NOT_ACTIVE";
		public const string MNT_MAINTENANCE_D_XC="MNT_MAINTENANCE_D_XC";
		public const string MNT_MAINTENANCE_M_XC="MNT_MAINTENANCE_M_XC";
		public const string MNT_MAINTENANCE_CARD_XC="MNT_MAINTENANCE_CARD_XC";
		public const string MNT_MAINTENANCE_XC="MNT_MAINTENANCE_XC";
		public const string MNT_TYPE_REFERENCE_D="MNT_TYPE_REFERENCE_D";
		public const string MNT_TYPE_REFERENCE="MNT_TYPE_REFERENCE";
		public const string ACC_MNT_MAINTENANCE_M_XC="ACC_MNT_MAINTENANCE_M_XC";
		
		/// <summary>
		/// Value and name are identical for each of these keys, as in the rest of the class.
		/// </summary>
		public const string VACATION_TYPES="VACATION_TYPES";
		public const string VACATION_LIST="VACATION_LIST";
		public const string VACATION_SAVE="VACATION_SAVE";
		public const string SAVE_EMP_POSITIONS="SAVE_EMP_POSITIONS";
		public const string VACATION_DELETE="VACATION_DELETE";
		public const string UPDATE_HR_USER="UPDATE_HR_USER";
		public const string TEST_HR_USER="TEST_HR_USER";
		
		
		
		/// <summary>
		/// These four keys share the "INV_SALES_MAN_ROUND_" prefix, so a prefix match on it finds
		/// all four.
		/// </summary>
		public const string INV_SALES_MAN_ROUND_FROM_SERVER="INV_SALES_MAN_ROUND_FROM_SERVER";
		public const string INV_SALES_MAN_ROUND_TO_SERVER="INV_SALES_MAN_ROUND_TO_SERVER";
		public const string INV_SALES_MAN_ROUND_POSITIONS="INV_SALES_MAN_ROUND_POSITIONS";
		public const string INV_SALES_MAN_ROUND_POSITIONS_SERVER="INV_SALES_MAN_ROUND_POSITIONS_SERVER";
		
		
		public const string MNT_MAINTENANCE_D_INV_ACC="MNT_MAINTENANCE_D_INV_ACC";
		
		public const string WPF_COMPANY_SERVER_TIME_REFER_TO_ZONE="WPF_COMPANY_SERVER_TIME_REFER_TO_ZONE";

		public const string REMOVE_INV_SALES_MAN_SUPERVISOR_APPROVAL="REMOVE_INV_SALES_MAN_SUPERVISOR_APPROVAL";
		public const string SAVE_INV_SALES_MAN_SUPERVISOR_APPROVAL="SAVE_INV_SALES_MAN_SUPERVISOR_APPROVAL";
		public const string FETCH_INV_SALES_MAN_SUPERVISOR_APPROVAL="FETCH_INV_SALES_MAN_SUPERVISOR_APPROVAL";
		public const string FETCH_INV_SALES_MAN_SUPERVISOR_APPROVAL_SINGLE="FETCH_INV_SALES_MAN_SUPERVISOR_APPROVAL_SINGLE";
		
		/// <summary>
		/// The value drops the "_ENTITY" ending that the constant's name has, giving
		/// "GET_LIST_MNT_MAINTENANCE_D_INV_ACC". It differs from the value of
		/// MNT_MAINTENANCE_D_INV_ACC only by the "GET_LIST_" prefix.
		/// </summary>
		public const string GET_LIST_MNT_MAINTENANCE_D_INV_ACC_ENTITY="GET_LIST_MNT_MAINTENANCE_D_INV_ACC";

		public const string GET_INSTALMENT_PAY_ALL="GET_INSTALMENT_PAY_ALL";

		
		public const string SAVE_TO_SERVER_INST_PAYMENT="SAVE_TO_SERVER_INST_PAYMENT";
		public const string GET_FROM_SERVER_INST_PAYMENT="GET_FROM_SERVER_INST_PAYMENT";
		
		public const string ACC_ACCOUNTS_MNT="ACC_ACCOUNTS_MNT";
		public const string ACC_ACCOUNTS_INSTALMENT="ACC_ACCOUNTS_INSTALMENT";

		public const string LOG_USER_APPROVALS_SUPERVISOR_SETTINGS="LOG_USER_APPROVALS_SUPERVISOR_SETTINGS";

	}
	/// <summary>
	/// Paths are relative and have no leading slash. Under standard URI resolution, such a path
	/// joins the directory of a base address, while a leading '/' would replace the base path
	/// entirely. All of them except ImageCaptchaNeedTimeTicks start with "Api/".
	/// </summary>
	public static class CloudPosApiRoutes{
		public const string Token="Api/Token";
		public const string GetCompanyInfo="Api/OfflineApi/GetCompanyInfo";
		public const string OfflineApi_GtCompanyServerTimeReferToZone="Api/OfflineApi/GtCompanyServerTimeReferToZone";
		/// <summary>
		/// This is the only route outside "Api/" and the only one with a file extension. It ends
		/// with '?', so whatever is appended becomes the query string.
		/// </summary>
		public const string ImageCaptchaNeedTimeTicks="Services/Setting/svcImageCaptcha.ashx?";
		public const string BuildSalesManDet="Api/OfflineApi/BuildSalesManDet";
		public const string LoginCompanies_GtUserCompanies="Api/LoginCompanies/GtUserCompanies";
		public const string LoginCompanies_MainLoadFirstTime="Api/LoginCompanies/MainLoadFirstTime";
		public const string SearchTable="Api/SearchVirual/SearchTable";
		public const string Acc_Vouchers_FillComboes="Api/Acc/Vouchers_FillComboes";
		public const string Acc_Vouchers_FirstLoad="Api/Acc/Vouchers_FirstLoad";
		
		//Invoice has a printing button:
		public const string BuildRepApi_BuildRep="Api/BuildRepApi/BuildRep";
		//Government box
		public const string BuildRepApi_BuildGovXml="Api/BuildRepApi/BuildGovXml";

		//Print
		public const string PrintApi_Print="Api/PrintApi/Print";
		/// <summary>
		/// These two share the "Api/PrintApi/" prefix with PrintApi_Print and differ only in their
		/// last segment.
		/// </summary>
		public const string PrintApi_JoTaxInvUpload="Api/PrintApi/JoTaxInvUpload";
		public const string PrintApi_TempAuthorize="Api/PrintApi/TempAuthorize";
	}
	/// <summary>
	/// The three private prefixes are constant expressions, so each role is joined at compile time;
	/// for example, Mvc+"Admin" gives "MvcAdmin", which matches the constant's own name. With no
	/// access modifier the prefixes stay private, so callers see only the joined roles.
	/// </summary>
	public static class IdentityStrRoles{
		const string Mvc="Mvc";
		const string Api="Api";
		const string Local="Local";
		public const string MvcAdmin=Mvc+"Admin";
		public const string MvcUser=Mvc+"User";
		public const string MvcInv=Mvc+"Inv";
		
		/// <summary>
		/// Like the Mvc group, each value here is the prefix "Api" followed by the rest of the
		/// constant's name, for example "ApiBuildRep".
		/// </summary>
		public const string ApiAdmin=Api+"Admin";
		public const string ApiUser=Api+"User";
		public const string ApiBuildRep=Api+"BuildRep";
		
		/// <summary>
		/// The Local group follows the same rule: "Local" plus "Admin" gives "LocalAdmin".
		/// </summary>
		public const string LocalAdmin=Local+"Admin";
		public const string LocalUser=Local+"User";
	}
	/// <summary>
	/// Each value wraps its constant's name in "##" on both sides, for example
	/// "##ReportTitleRepName##", so a placeholder search must include both markers.
	/// </summary>
	public static class RepOtherHeaderPredefinedInfoRows{
		public const string ReportTitleRepName = "##ReportTitleRepName##";
		public const string ReportShowPrintingDateTiem = "##ReportShowPrintingDateTiem##";
		public const string ReportShowUserDisplayName = "##ReportShowUserDisplayName##";
	}
	/// <summary>
	/// Values repeat their constant names, and none is derived from another, so each can change
	/// without affecting the rest.
	/// </summary>
	public static class RepImgReferenceTypes{
		public const string BEFORE_TABLE="BEFORE_TABLE";
		public const string TOP_RIGHT_CORNER="TOP_RIGHT_CORNER";
		public const string TOP_LEFT_CORNER="TOP_LEFT_CORNER";
		public const string BOTTOM_RIGHT_CORNER="BOTTOM_RIGHT_CORNER";
		public const string AFTER_TABLE="AFTER_TABLE";
		public const string BOTTOM_LEFT_CORNER="BOTTOM_LEFT_CORNER";
		public const string CENTER_TOP="CENTER_TOP";
		public const string CENTER_BOTTOM="CENTER_BOTTOM";
		public const string CENTER_RIGHT="CENTER_RIGHT";
		public const string CENTER_LEFT="CENTER_LEFT";
		public const string CENTER_PAGE="CENTER_PAGE";
		
		/// <summary>
		/// "IMAGE" is a prefix of four values here, including IMAGE_NO_BYTE and
		/// IMAGE_PDF_AFTER_REP, so a prefix check on it matches all of them; only exact comparison
		/// tells them apart.
		/// </summary>
		public const string IMAGE_PDF_AFTER_REP="IMAGE_PDF_AFTER_REP";
		public const string IMAGE_PDF_AFTER_REP_NO_BYTE="IMAGE_PDF_AFTER_REP_NO_BYTE";
		public const string IMAGE="IMAGE";
		public const string IMAGE_NO_BYTE="IMAGE_NO_BYTE";
		public const string PDF_AFTER_REP="PDF_AFTER_REP";
		
		/// <summary>
		/// "ABSOLUT" is likewise a prefix of every ABSOLUT_ value, so a prefix check on it matches
		/// all of them and only exact comparison separates them.
		/// </summary>
		public const string ABSOLUT="ABSOLUT";
		public const string ABSOLUT_ADD_TO_MANAGED_DOC="ABSOLUT_ADD_TO_MANAGED_DOC";
		public const string REFER_TO_PREVIOUS="REFER_TO_PREVIOUS";
		
		public const string ABSOLUT_BOTTOM_LEFT="ABSOLUT_BOTTOM_LEFT";
		public const string ABSOLUT_BOTTOM_RIGHT="ABSOLUT_BOTTOM_RIGHT";
		public const string ABSOLUT_TOP_LEFT="ABSOLUT_TOP_LEFT";
		public const string ABSOLUT_TOP_RIGHT="ABSOLUT_TOP_RIGHT";
		//For Delivery Notes
		public const string ABSOLUT_TOP_AUTO_DIRECTION="ABSOLUT_TOP_AUTO_DIRECTION";
		public const string ABSOLUT_BOTTOM_AUTO_DIRECTION="ABSOLUT_BOTTOM_AUTO_DIRECTION";
	}
	
	/// <summary>
	/// Holds two values, each equal to its constant name.
	/// </summary>
	public static class CompanyShippers{
		public const string CMA="CMA";
		public const string MAERSK="MAERSK";
	}
	/// <summary>
	/// Maps thirteen field names to spreadsheet column letters, A through M, one letter each, in
	/// declaration order with no gaps. Inserting a field between two letters means shifting every
	/// later value.
	/// </summary>
	public static class MaerskForwardersExcel{
		//A
		public const string BlInfNum="A";
		//B
		public const string FnlDestId="B";
		//C
		public const string BlInfShipper="C";
		//D
		public const string BlInfConsignee="D";
		//E
		public const string BlInfNotify="E";
		//F
		public const string CntWeight="F";
		//G
		public const string BlInfCbm="G";
		//H
		public const string CntNumOfPackage="H";
		//I
		public const string UntIdPkKind="I";
		//J
		public const string CntGoods="J";
		//K
		public const string BlInfTradeMark="K";
		//L
		public const string BlInfUn="L";
		//M
		public const string BlInfImco="M";
	}
	/// <summary>
	/// Its single member has the implicit value 0, so it equals the type's default.
	/// </summary>
	public enum GenSettingCompanyEnum{
		InformationIntegrationTheDeviceToJofotaraSystem
	}
	/// <summary>
	/// PASS is 0 and ERROR is 1 by declaration order, so a field of this type left uninitialised
	/// reads as PASS.
	/// </summary>
	public enum IntegrationDeviceToJofotaraSystem{
		PASS,
		ERROR
	}
}
