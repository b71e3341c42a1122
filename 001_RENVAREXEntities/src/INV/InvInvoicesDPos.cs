/*
 * Holds one invoice detail row as a flat set of settable properties and reports each change
 * through property-change events. Each setter compares the incoming value with its backing field
 * and, only when they differ, calls SendPropertyChanging before storing it and SendPropertyChanged
 * with the property's name after. Every double? and int? property passes its field through
 * ToolsShare.Nvl with a zero argument when read. The decimal and string properties return their
 * field as is. No property validates its input or derives its value from another, so the private
 * fields are the whole state and callers must keep related values consistent themselves.
 */
namespace RENVAREX.Entities.INV {
	using System;
	using System.ComponentModel;





	/// <summary>
	/// Implements INotifyPropertyChanged and also exposes a PropertyChanging event, so binding or
	/// change-tracking code can watch a row both before and after each assignment.
	/// </summary>
	public class InvInvoicesDPos : INotifyPropertyChanged {

		#region backing vars

		/// <summary>
		/// Identifiers are held as decimal?, and their getters return the field unchanged, so a
		/// null key stays visible to callers, unlike the double? properties further down.
		/// </summary>
		private decimal? _InvId;
		public decimal? Inv_Id {
			// Every setter in this region has this same shape. A new property added here must
			// repeat the same steps in the same order: compare, changing, assign, changed. It must
			// also pass its own exact name, since SendPropertyChanged takes the name as a plain
			// string and nothing checks it against the property.
			set {
				// Lifted nullable comparison: null against null counts as equal, so setting null
				// twice raises nothing, while null against 0 counts as different and raises both
				// events.
				if (_InvId != value) {
					// Raised before the assignment so a PropertyChanging listener can still read
					// the old value. Moving it below the assignment would give listeners the new
					// value on both events.
					SendPropertyChanging();
					_InvId = value;
					// The string must match the property name exactly, because data bindings look
					// the property up by this name. A misspelled name still raises the event, but
					// no binding on the real property reacts to it.
					SendPropertyChanged("Inv_Id");
				}
			}
			get{
				return _InvId;}
		}

		private decimal? _InvIdRef;
		public decimal? Inv_Id_Ref {
			set {
				if (_InvIdRef != value) {
					SendPropertyChanging();
					_InvIdRef = value;
					SendPropertyChanged("Inv_Id_Ref");
				}
			}
			get{
				return _InvIdRef;}
		}

		private decimal? _InvIdReserve;
		public decimal? Inv_Id_Reserve {
			set {
				if (_InvIdReserve != value) {
					SendPropertyChanging();
					_InvIdReserve = value;
					SendPropertyChanged("Inv_Id_Reserve");
				}
			}
			get{
				return _InvIdReserve;}
		}

		/// <summary>
		/// The double? properties keep null in the field itself; only the getter routes the value
		/// through ToolsShare.Nvl.
		/// </summary>
		private double? _InvdPosBeginCost;
		public double? Invd_Pos_Begin_Cost {
			set {
				// double? inequality means assigning NaN over a stored NaN still counts as a
				// change, because NaN compares unequal to itself, so both events fire on every
				// such assignment.
				if (_InvdPosBeginCost != value) {
					SendPropertyChanging();
					_InvdPosBeginCost = value;
					SendPropertyChanged("Invd_Pos_Begin_Cost");
				}
			}
			get{
				// The setter above compares against the raw field, not against this getter's
				// result, so a value read here and then written back is compared with the stored
				// field, not with what was read.
				return ToolsShare.Nvl(_InvdPosBeginCost, 0d);}
		}

		private double? _InvdPosBonus;
		public double? Invd_Pos_Bonus {
			set {
				if (_InvdPosBonus != value) {
					SendPropertyChanging();
					_InvdPosBonus = value;
					SendPropertyChanged("Invd_Pos_Bonus");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosBonus, 0d);}
		}

		private double? _InvdPosCmsnExpnss;
		public double? Invd_Pos_Cmsn_Expnss {
			set {
				if (_InvdPosCmsnExpnss != value) {
					SendPropertyChanging();
					_InvdPosCmsnExpnss = value;
					SendPropertyChanged("Invd_Pos_Cmsn_Expnss");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCmsnExpnss, 0d);}
		}

		private double? _InvdPosCost;
		public double? Invd_Pos_Cost {
			set {
				if (_InvdPosCost != value) {
					SendPropertyChanging();
					_InvdPosCost = value;
					SendPropertyChanged("Invd_Pos_Cost");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCost, 0d);}
		}

		private double? _InvdPosCostCurrent;
		public double? Invd_Pos_Cost_Current {
			set {
				if (_InvdPosCostCurrent != value) {
					SendPropertyChanging();
					_InvdPosCostCurrent = value;
					SendPropertyChanged("Invd_Pos_Cost_Current");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCostCurrent, 0d);}
		}

		private double? _InvdPosCostEdit;
		public double? Invd_Pos_Cost_Edit {
			set {
				if (_InvdPosCostEdit != value) {
					SendPropertyChanging();
					_InvdPosCostEdit = value;
					SendPropertyChanged("Invd_Pos_Cost_Edit");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCostEdit, 0d);}
		}

		private double? _InvdPosCostEditPercent;
		public double? Invd_Pos_Cost_Edit_Percent {
			set {
				if (_InvdPosCostEditPercent != value) {
					SendPropertyChanging();
					_InvdPosCostEditPercent = value;
					SendPropertyChanged("Invd_Pos_Cost_Edit_Percent");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCostEditPercent, 0d);}
		}

		private double? _InvdPosCustomePercent;
		public double? Invd_Pos_Custome_Percent {
			set {
				if (_InvdPosCustomePercent != value) {
					SendPropertyChanging();
					_InvdPosCustomePercent = value;
					SendPropertyChanged("Invd_Pos_Custome_Percent");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCustomePercent, 0d);}
		}

		private double? _InvdPosCustomeValue;
		public double? Invd_Pos_Custome_Value {
			set {
				if (_InvdPosCustomeValue != value) {
					SendPropertyChanging();
					_InvdPosCustomeValue = value;
					SendPropertyChanged("Invd_Pos_Custome_Value");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosCustomeValue, 0d);}
		}

		private double? _InvdPosDamage;
		public double? Invd_Pos_Damage {
			set {
				if (_InvdPosDamage != value) {
					SendPropertyChanging();
					_InvdPosDamage = value;
					SendPropertyChanged("Invd_Pos_Damage");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosDamage, 0d);}
		}

		private double? _InvdPosDiscountPercentSub;
		public double? Invd_Pos_Discount_Percent_Sub {
			set {
				if (_InvdPosDiscountPercentSub != value) {
					SendPropertyChanging();
					_InvdPosDiscountPercentSub = value;
					SendPropertyChanged("Invd_Pos_Discount_Percent_Sub");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosDiscountPercentSub, 0d);}
		}

		private double? _InvdPosDiscountPoints;
		public double? Invd_Pos_Discount_Points {
			set {
				if (_InvdPosDiscountPoints != value) {
					SendPropertyChanging();
					_InvdPosDiscountPoints = value;
					SendPropertyChanged("Invd_Pos_Discount_Points");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosDiscountPoints, 0d);}
		}

		private double? _InvdPosDiscountSub;
		public double? Invd_Pos_Discount_Sub {
			set {
				if (_InvdPosDiscountSub != value) {
					SendPropertyChanging();
					_InvdPosDiscountSub = value;
					SendPropertyChanged("Invd_Pos_Discount_Sub");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosDiscountSub, 0d);}
		}

		/// <summary>
		/// The date is kept as text, not DateTime. Nothing here parses or checks its format, so any
		/// string, including an empty one, is stored and returned as given.
		/// </summary>
		private string _InvdPosEventDate;
		public string Invd_Pos_Event_Date {
			set {
				// String != compares contents, so assigning an equal string held in another
				// instance raises no event. Empty and null count as different values and do raise
				// both events.
				if (_InvdPosEventDate != value) {
					SendPropertyChanging();
					_InvdPosEventDate = value;
					SendPropertyChanged("Invd_Pos_Event_Date");
				}
			}
			get{
				return _InvdPosEventDate;}
		}

		/// <summary>
		/// int? counterpart of the double? pattern: the getter passes the int literal 0 rather than
		/// 0d, so the call to ToolsShare.Nvl uses int arguments.
		/// </summary>
		private int? _InvdPosEventTimeH;
		public int? Invd_Pos_Event_Time_H {
			set {
				if (_InvdPosEventTimeH != value) {
					SendPropertyChanging();
					_InvdPosEventTimeH = value;
					SendPropertyChanged("Invd_Pos_Event_Time_H");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosEventTimeH, 0);}
		}

		private int? _InvdPosEventTimeM;
		public int? Invd_Pos_Event_Time_M {
			set {
				if (_InvdPosEventTimeM != value) {
					SendPropertyChanging();
					_InvdPosEventTimeM = value;
					SendPropertyChanged("Invd_Pos_Event_Time_M");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosEventTimeM, 0);}
		}

		private string _InvdPosExpDate;
		public string Invd_Pos_Exp_Date {
			set {
				if (_InvdPosExpDate != value) {
					SendPropertyChanging();
					_InvdPosExpDate = value;
					SendPropertyChanged("Invd_Pos_Exp_Date");
				}
			}
			get{
				return _InvdPosExpDate;}
		}

		private double? _InvdPosExpensesValue;
		public double? Invd_Pos_Expenses_Value {
			set {
				if (_InvdPosExpensesValue != value) {
					SendPropertyChanging();
					_InvdPosExpensesValue = value;
					SendPropertyChanged("Invd_Pos_Expenses_Value");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosExpensesValue, 0d);}
		}

		private double? _InvdPosFCmsnExpnss;
		public double? Invd_Pos_F_Cmsn_Expnss {
			set {
				if (_InvdPosFCmsnExpnss != value) {
					SendPropertyChanging();
					_InvdPosFCmsnExpnss = value;
					SendPropertyChanged("Invd_Pos_F_Cmsn_Expnss");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFCmsnExpnss, 0d);}
		}

		/// <summary>
		/// The F-prefixed fields have no link in code to the fields of similar name without F; each
		/// is set, compared and read on its own.
		/// </summary>
		private double? _InvdPosFCost;
		public double? Invd_Pos_F_Cost {
			set {
				if (_InvdPosFCost != value) {
					SendPropertyChanging();
					_InvdPosFCost = value;
					SendPropertyChanged("Invd_Pos_F_Cost");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFCost, 0d);}
		}

		private double? _InvdPosFCostEdit;
		public double? Invd_Pos_F_Cost_Edit {
			set {
				if (_InvdPosFCostEdit != value) {
					SendPropertyChanging();
					_InvdPosFCostEdit = value;
					SendPropertyChanged("Invd_Pos_F_Cost_Edit");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFCostEdit, 0d);}
		}

		private double? _InvdPosFDiscountSub;
		public double? Invd_Pos_F_Discount_Sub {
			set {
				if (_InvdPosFDiscountSub != value) {
					SendPropertyChanging();
					_InvdPosFDiscountSub = value;
					SendPropertyChanged("Invd_Pos_F_Discount_Sub");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFDiscountSub, 0d);}
		}

		private double? _InvdPosFPrice;
		public double? Invd_Pos_F_Price {
			set {
				if (_InvdPosFPrice != value) {
					SendPropertyChanging();
					_InvdPosFPrice = value;
					SendPropertyChanged("Invd_Pos_F_Price");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFPrice, 0d);}
		}

		private double? _InvdPosFPriceAll;
		public double? Invd_Pos_F_Price_All {
			set {
				if (_InvdPosFPriceAll != value) {
					SendPropertyChanging();
					_InvdPosFPriceAll = value;
					SendPropertyChanged("Invd_Pos_F_Price_All");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFPriceAll, 0d);}
		}

		private double? _InvdPosFTotal;
		public double? Invd_Pos_F_Total {
			set {
				if (_InvdPosFTotal != value) {
					SendPropertyChanging();
					_InvdPosFTotal = value;
					SendPropertyChanged("Invd_Pos_F_Total");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFTotal, 0d);}
		}

		private double? _InvdPosFTotalBeforeTax;
		public double? Invd_Pos_F_Total_Before_Tax {
			set {
				if (_InvdPosFTotalBeforeTax != value) {
					SendPropertyChanging();
					_InvdPosFTotalBeforeTax = value;
					SendPropertyChanged("Invd_Pos_F_Total_Before_Tax");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFTotalBeforeTax, 0d);}
		}

		private double? _InvdPosFTotalCost;
		public double? Invd_Pos_F_Total_Cost {
			set {
				if (_InvdPosFTotalCost != value) {
					SendPropertyChanging();
					_InvdPosFTotalCost = value;
					SendPropertyChanged("Invd_Pos_F_Total_Cost");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFTotalCost, 0d);}
		}

		private double? _InvdPosFTotalTax;
		public double? Invd_Pos_F_Total_Tax {
			set {
				if (_InvdPosFTotalTax != value) {
					SendPropertyChanging();
					_InvdPosFTotalTax = value;
					SendPropertyChanged("Invd_Pos_F_Total_Tax");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosFTotalTax, 0d);}
		}

		/// <summary>
		/// The only non-nullable property here: a new instance starts at 0, and setting 0 on it
		/// raises no events because the values compare equal.
		/// </summary>
		private decimal _InvdPosId;
		public decimal Invd_Pos_Id {
			set {
				// Decimal equality ignores scale, so assigning 5.00m over a stored 5.0m counts as
				// no change and raises nothing, and the stored scale stays 5.0m.
				if (_InvdPosId != value) {
					SendPropertyChanging();
					_InvdPosId = value;
					SendPropertyChanged("Invd_Pos_Id");
				}
			}
			get{
				return _InvdPosId;}
		}

		private decimal? _InvdPosIdClctDir;
		public decimal? Invd_Pos_Id_Clct_Dir {
			set {
				if (_InvdPosIdClctDir != value) {
					SendPropertyChanging();
					_InvdPosIdClctDir = value;
					SendPropertyChanged("Invd_Pos_Id_Clct_Dir");
				}
			}
			get{
				return _InvdPosIdClctDir;}
		}

		/// <summary>
		/// Like every property in the class, this one is stored on its own. Changing it raises
		/// events only under its own name, never for any total, price or quantity field.
		/// </summary>
		private double? _InvdPosLength;
		public double? Invd_Pos_Length {
			set {
				if (_InvdPosLength != value) {
					SendPropertyChanging();
					_InvdPosLength = value;
					SendPropertyChanged("Invd_Pos_Length");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosLength, 0d);}
		}

		private string _InvdPosNote;
		public string Invd_Pos_Note {
			set {
				if (_InvdPosNote != value) {
					SendPropertyChanging();
					_InvdPosNote = value;
					SendPropertyChanged("Invd_Pos_Note");
				}
			}
			get{
				return _InvdPosNote;}
		}

		private string _InvdPosNote2;
		public string Invd_Pos_Note2 {
			set {
				if (_InvdPosNote2 != value) {
					SendPropertyChanging();
					_InvdPosNote2 = value;
					SendPropertyChanged("Invd_Pos_Note2");
				}
			}
			get{
				return _InvdPosNote2;}
		}

		private double? _InvdPosNumber;
		public double? Invd_Pos_Number {
			set {
				if (_InvdPosNumber != value) {
					SendPropertyChanging();
					_InvdPosNumber = value;
					SendPropertyChanged("Invd_Pos_Number");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosNumber, 0d);}
		}

		private string _InvdPosPNum;
		public string Invd_Pos_P_Num {
			set {
				if (_InvdPosPNum != value) {
					SendPropertyChanging();
					_InvdPosPNum = value;
					SendPropertyChanged("Invd_Pos_P_Num");
				}
			}
			get{
				return _InvdPosPNum;}
		}

		private double? _InvdPosPacket;
		public double? Invd_Pos_Packet {
			set {
				if (_InvdPosPacket != value) {
					SendPropertyChanging();
					_InvdPosPacket = value;
					SendPropertyChanged("Invd_Pos_Packet");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosPacket, 0d);}
		}

		private double? _InvdPosPrice;
		public double? Invd_Pos_Price {
			set {
				if (_InvdPosPrice != value) {
					SendPropertyChanging();
					_InvdPosPrice = value;
					SendPropertyChanged("Invd_Pos_Price");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosPrice, 0d);}
		}

		private double? _InvdPosPriceAll;
		public double? Invd_Pos_Price_All {
			set {
				if (_InvdPosPriceAll != value) {
					SendPropertyChanging();
					_InvdPosPriceAll = value;
					SendPropertyChanged("Invd_Pos_Price_All");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosPriceAll, 0d);}
		}

		/// <summary>
		/// Invd_Pos_Quantity and Invd_Pos_Quantity_Curnt are separate fields; setting one leaves
		/// the other unchanged.
		/// </summary>
		private double? _InvdPosQuantity;
		public double? Invd_Pos_Quantity {
			set {
				if (_InvdPosQuantity != value) {
					SendPropertyChanging();
					_InvdPosQuantity = value;
					SendPropertyChanged("Invd_Pos_Quantity");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosQuantity, 0d);}
		}

		private double? _InvdPosQuantityCurnt;
		public double? Invd_Pos_Quantity_Curnt {
			set {
				if (_InvdPosQuantityCurnt != value) {
					SendPropertyChanging();
					_InvdPosQuantityCurnt = value;
					SendPropertyChanged("Invd_Pos_Quantity_Curnt");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosQuantityCurnt, 0d);}
		}

		private double? _InvdPosSalePrice;
		public double? Invd_Pos_Sale_Price {
			set {
				if (_InvdPosSalePrice != value) {
					SendPropertyChanging();
					_InvdPosSalePrice = value;
					SendPropertyChanged("Invd_Pos_Sale_Price");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosSalePrice, 0d);}
		}

		private int? _InvdPosSerial;
		public int? Invd_Pos_Serial {
			set {
				if (_InvdPosSerial != value) {
					SendPropertyChanging();
					_InvdPosSerial = value;
					SendPropertyChanged("Invd_Pos_Serial");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosSerial, 0);}
		}

		/// <summary>
		/// Totals are plain stored values. The class never recomputes them when a quantity or price
		/// changes, so they keep whatever was last assigned until a caller sets them again.
		/// </summary>
		private double? _InvdPosTotal;
		public double? Invd_Pos_Total {
			set {
				if (_InvdPosTotal != value) {
					SendPropertyChanging();
					_InvdPosTotal = value;
					SendPropertyChanged("Invd_Pos_Total");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosTotal, 0d);}
		}

		private double? _InvdPosTotalBeforeTax;
		public double? Invd_Pos_Total_Before_Tax {
			set {
				if (_InvdPosTotalBeforeTax != value) {
					SendPropertyChanging();
					_InvdPosTotalBeforeTax = value;
					SendPropertyChanged("Invd_Pos_Total_Before_Tax");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosTotalBeforeTax, 0d);}
		}

		private double? _InvdPosTotalCost;
		public double? Invd_Pos_Total_Cost {
			set {
				if (_InvdPosTotalCost != value) {
					SendPropertyChanging();
					_InvdPosTotalCost = value;
					SendPropertyChanged("Invd_Pos_Total_Cost");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosTotalCost, 0d);}
		}

		private double? _InvdPosTotalTax;
		public double? Invd_Pos_Total_Tax {
			set {
				if (_InvdPosTotalTax != value) {
					SendPropertyChanging();
					_InvdPosTotalTax = value;
					SendPropertyChanged("Invd_Pos_Total_Tax");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosTotalTax, 0d);}
		}

		private double? _InvdPosWidth;
		public double? Invd_Pos_Width {
			set {
				if (_InvdPosWidth != value) {
					SendPropertyChanging();
					_InvdPosWidth = value;
					SendPropertyChanged("Invd_Pos_Width");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosWidth, 0d);}
		}

		private double? _InvdPosHeight;
		public double? Invd_Pos_Height {
			set {
				if (_InvdPosHeight != value) {
					SendPropertyChanging();
					_InvdPosHeight = value;
					SendPropertyChanged("Invd_Pos_Height");
				}
			}
			get{
				return ToolsShare.Nvl(_InvdPosHeight, 0d);}
		}

		/// <summary>
		/// The item, unit, store and tax keys below follow the identifier pattern: decimal?, raw
		/// getter, and null kept as null.
		/// </summary>
		private decimal? _ItmId;
		public decimal? Itm_Id {
			set {
				if (_ItmId != value) {
					SendPropertyChanging();
					_ItmId = value;
					SendPropertyChanged("Itm_Id");
				}
			}
			get{
				return _ItmId;}
		}

		private decimal? _ItmMainId;
		public decimal? Itm_Main_Id {
			set {
				if (_ItmMainId != value) {
					SendPropertyChanging();
					_ItmMainId = value;
					SendPropertyChanged("Itm_Main_Id");
				}
			}
			get{
				return _ItmMainId;}
		}

		private decimal? _ItmMain1Id;
		public decimal? Itm_Main1_Id {
			set {
				if (_ItmMain1Id != value) {
					SendPropertyChanging();
					_ItmMain1Id = value;
					SendPropertyChanged("Itm_Main1_Id");
				}
			}
			get{
				return _ItmMain1Id;}
		}

		private decimal? _ItmUnitBcdId;
		public decimal? Itm_Unit_Bcd_Id {
			set {
				if (_ItmUnitBcdId != value) {
					SendPropertyChanging();
					_ItmUnitBcdId = value;
					SendPropertyChanged("Itm_Unit_Bcd_Id");
				}
			}
			get{
				return _ItmUnitBcdId;}
		}

		/// <summary>
		/// The three store identifiers are independent fields; none is filled from another when one
		/// is set.
		/// </summary>
		private decimal? _StorIdDetails;
		public decimal? Stor_Id_Details {
			set {
				if (_StorIdDetails != value) {
					SendPropertyChanging();
					_StorIdDetails = value;
					SendPropertyChanged("Stor_Id_Details");
				}
			}
			get{
				return _StorIdDetails;}
		}

		private decimal? _StorIdDetailsUser;
		public decimal? Stor_Id_Details_User {
			set {
				if (_StorIdDetailsUser != value) {
					SendPropertyChanging();
					_StorIdDetailsUser = value;
					SendPropertyChanged("Stor_Id_Details_User");
				}
			}
			get{
				return _StorIdDetailsUser;}
		}

		private decimal? _StorIdDetails2;
		public decimal? Stor_Id_Details2 {
			set {
				if (_StorIdDetails2 != value) {
					SendPropertyChanging();
					_StorIdDetails2 = value;
					SendPropertyChanged("Stor_Id_Details2");
				}
			}
			get{
				return _StorIdDetails2;}
		}

		private decimal? _TaxId;
		public decimal? Tax_Id {
			set {
				if (_TaxId != value) {
					SendPropertyChanging();
					_TaxId = value;
					SendPropertyChanged("Tax_Id");
				}
			}
			get{
				return _TaxId;}
		}

		private decimal? _UnitId;
		public decimal? Unit_Id {
			set {
				if (_UnitId != value) {
					SendPropertyChanging();
					_UnitId = value;
					SendPropertyChanged("Unit_Id");
				}
			}
			get{
				return _UnitId;}
		}

		#endregion


		/// <summary>
		/// Both events pass this instance as the sender. A subscriber attached here is called from
		/// every setter in the class, once before and once after each real change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;



		/// <summary>
		/// A single args object shared by every instance, created once and carrying an empty
		/// property name. PropertyChanging listeners therefore cannot tell which property is about
		/// to change, since by the usual convention an empty name refers to the whole object.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
		/// <summary>
		/// Virtual, so a subclass can replace or suppress the pre-change notice for every property
		/// at once by overriding this one method.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			// Checks for subscribers first, because invoking an event with no handlers attached
			// would throw NullReferenceException.
			if (( PropertyChanging != null)) {
				// Runs synchronously inside the setter. A handler that throws here stops the
				// setter before the field is assigned, so the old value stays in place.
				PropertyChanging(this, emptychanging);
			}
		}

		/// <summary>
		/// Unlike the changing notice, this builds a new PropertyChangedEventArgs on each call, so
		/// listeners receive the exact name the setter passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname) {
			if ((PropertyChanged != null)) {
				// Handlers run synchronously, so the setter returns only after all of them finish.
				// By this point the field already holds the new value, so an exception from a
				// handler reaches the caller after the change has been stored.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

	}
}
