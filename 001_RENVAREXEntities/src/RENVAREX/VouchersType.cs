/*
 * Gives each voucher kind a fixed number, and each member's leading digits repeat its explicit
 * value, as in _52_Sales_Invoice = 52. The names start with an underscore because C# identifiers
 * cannot begin with a digit. The numbers leave gaps, such as 6 and 8 through 20, and 0 is
 * undefined, so casting an unlisted int gives an unnamed value.
 */
namespace RENVAREX{
	public enum VouchersType{
		_1_Voucher=1,
		_2_Payment=2,
		_3_Receipt=3,
		_4_Cheque_Payment=4,
		_5_Cheque_Receipt=5,
		_7_Invoice=7,
		_21_Case_Receipt=21,
		_50_Points_Of_Sale=50,
		_51_Points_Of_Sale_Returns=51,
		_52_Sales_Invoice=52,
		_53_Sales_Returns=53,
		_55_Purchase_Voucher=55,
		_56_Purchases_Returns=56,
		_58_Deleted=58,
		_59_Credentials=59,
		_61_Outward=61,
		_62_Inward=62,
		_63_In_Out_ward__Out=63,
		_64_In_Out_ward__In=64,
		_65_Product_Outward=65,
		_66_Production_Inward=66,
		_67_Product_Inward_Dam=67,
		_68_Expenses_Outward=68,
		_69_Join_Outward=69,
		_70_Clearance_Invoice=70,
		_71_Credential_Expenses=71,
		_72_Purchases_Expenses=72,
		_73_Clearance_Expenses=73,
		_74_Admin_Expenses=74,
		_75_Instalment_Receipt=75,
		_76_Trans_Expenses=76,
		_77_Trans_Invoice=77,
		_78_Expenses_Voucher=78,
		_101_Begin_Balance=101,
	}
}
