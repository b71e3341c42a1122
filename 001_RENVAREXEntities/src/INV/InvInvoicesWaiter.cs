/*
 * Holds one record's values as nullable numbers and strings behind properties that tell listeners,
 * such as data-binding code, when a value changes. Every setter follows the same path. It compares
 * the incoming value with its backing field, and only when they differ does it call
 * SendPropertyChanging, store the value, then call SendPropertyChanged with the property's own
 * name. The two Send methods are the only places that raise the PropertyChanging and
 * PropertyChanged events, and each does nothing when no handler is attached. The double? and int?
 * getters pass the stored value through ToolsShare.Nvl together with a zero, while the decimal?
 * and string getters return the field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
	/// <summary>
	/// Listeners subscribe to the two events declared at the end of the class. Only
	/// INotifyPropertyChanged appears in the base list, but PropertyChanging is also a public event
	/// that callers can attach to directly.
	/// </summary>
	public class InvInvoicesWaiter : INotifyPropertyChanged
	{
		/// <summary>
		/// One instance, created once with String.Empty as its name, is handed to every
		/// PropertyChanging handler. Because it carries no particular property name, a handler
		/// cannot tell from the arguments which property is about to change, only that one is.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Each public property has one backing field, and every field starts as null. On a fresh
		/// instance, assigning null to any property raises nothing, because null compared with null
		/// counts as equal. The public names use underscores and the fields do not, so only the
		/// literal strings passed to SendPropertyChanged link a change back to its property.
		/// </summary>
		private decimal? _AccGuideIdCashAcc;
		private decimal? _AccGuideIdInv;
		private decimal? _AccId;
		private string _AccNameA;
		private string _AccNameADesc;
		private string _AccNameE;
		private decimal? _BrnchId;
		private decimal? _ClctPrcId;
		private decimal? _ComIdInvWtrPriceOption;
		private decimal? _CostCenterId;
		private string _CreationDate;
		private decimal? _CurId;
		private int? _EnabledFlag;
		private decimal? _InvDriverId;
		private string _InvWtrDateFrom;
		private string _InvWtrDateTo;
		private string _InvWtrDlvrDate;
		private string _InvWtrDlvrTime;
		private double? _InvWtrDownpayment;
		private double? _InvWtrFDownpayment;
		private double? _InvWtrFTotal;
		private double? _InvWtrFTotalAfterDiscount;
		private double? _InvWtrFTotalBeforDiscount;
		private double? _InvWtrFTotalCost;
		private double? _InvWtrFTotalDiscount;
		private double? _InvWtrFTotalTax;
		private string _InvWtrFooterNote1;
		private string _InvWtrFooterNote2;
		private string _InvWtrGetFromVchrDate;
		private string _InvWtrGetToVchrDate;
		private decimal? _InvWtrGetVchrTypeId;
		private decimal? _InvWtrId;
		private decimal? _InvWtrIdClctDir;
		private decimal? _InvWtrIdInOutEdit;
		private string _InvWtrImgNum;
		private int? _InvWtrIsExportInvFlag;
		private int? _InvWtrIsTaxIncludedFlag;
		private int? _InvWtrIsWithForeignCurrencyFlag;
		private string _InvWtrNote;
		private int? _InvWtrOfferFlag;
		private double? _InvWtrPercentDiscount;
		private string _InvWtrPurchasesOrderNum;
		private double? _InvWtrReceivedAmount;
		private double? _InvWtrRemainingAmount;
		private int? _InvWtrSavedFlag;
		private double? _InvWtrTotal;
		private double? _InvWtrTotalAfterDiscount;
		private double? _InvWtrTotalBeforDiscount;
		private double? _InvWtrTotalCost;
		private double? _InvWtrTotalDiscount;
		private double? _InvWtrTotalTax;
		private string _InvWtrVchrDate;
		private string _InvWtrVchrNum;
		private decimal? _InvWtrVchrSubNum;
		private decimal? _PId;
		private string _PrRefNum;
		private double? _RateAmount;
		private decimal? _SalesManId;
		private decimal? _StorId;
		private decimal? _StorIdUser;
		private decimal? _StorId2;
		private decimal? _TaxId;
		private decimal? _VchrTypeId;
		private decimal? _YearId;
		/// <summary>
		/// Shows the pattern every property below repeats. Each one differs only in its field, its
		/// type, its notified name, and whether the getter goes through ToolsShare.Nvl.
		/// </summary>
		public decimal? Acc_Guide_Id_Cash_Acc
		{
			get
			{
				return _AccGuideIdCashAcc;
			}
			set
			{
				// The lifted != on decimal? treats two nulls as equal and null against any number
				// as different, and it compares numbers by value. With the field at 5m, assigning
				// 5.00m raises nothing and keeps the stored 5m with its original scale, while
				// assigning 6m or null raises both events.
				if ((_AccGuideIdCashAcc != value))
				{
					// Changing is raised before the field is written, so its handlers still read
					// the old value through the getter. If a handler throws, the assignment and
					// the Changed event never happen and the field keeps its old value.
					this.SendPropertyChanging();
					_AccGuideIdCashAcc = value;
					// This string must match the property name exactly, because listeners that
					// look properties up by name would otherwise miss the update. Renaming the
					// property means changing this literal as well.
					this.SendPropertyChanged("Acc_Guide_Id_Cash_Acc");
				}
			}
		}
		public decimal? Acc_Guide_Id_Inv
		{
			get
			{
				return _AccGuideIdInv;
			}
			set
			{
				if ((_AccGuideIdInv != value))
				{
					this.SendPropertyChanging();
					_AccGuideIdInv = value;
					this.SendPropertyChanged("Acc_Guide_Id_Inv");
				}
			}
		}
		public decimal? Acc_Id
		{
			get
			{
				return _AccId;
			}
			set
			{
				if ((_AccId != value))
				{
					this.SendPropertyChanging();
					_AccId = value;
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		public string Acc_Name_A
		{
			get
			{
				return _AccNameA;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// string built elsewhere raises nothing. Null and String.Empty count as different
				// values, so switching between them fires both events.
				if ((_AccNameA != value))
				{
					this.SendPropertyChanging();
					_AccNameA = value;
					this.SendPropertyChanged("Acc_Name_A");
				}
			}
		}
		public string Acc_Name_A_Desc
		{
			get
			{
				return _AccNameADesc;
			}
			set
			{
				if ((_AccNameADesc != value))
				{
					this.SendPropertyChanging();
					_AccNameADesc = value;
					this.SendPropertyChanged("Acc_Name_A_Desc");
				}
			}
		}
		public string Acc_Name_E
		{
			get
			{
				return _AccNameE;
			}
			set
			{
				if ((_AccNameE != value))
				{
					this.SendPropertyChanging();
					_AccNameE = value;
					this.SendPropertyChanged("Acc_Name_E");
				}
			}
		}
		public decimal? Brnch_Id
		{
			get
			{
				return _BrnchId;
			}
			set
			{
				if ((_BrnchId != value))
				{
					this.SendPropertyChanging();
					_BrnchId = value;
					this.SendPropertyChanged("Brnch_Id");
				}
			}
		}
		public decimal? Clct_Prc_Id
		{
			get
			{
				return _ClctPrcId;
			}
			set
			{
				if ((_ClctPrcId != value))
				{
					this.SendPropertyChanging();
					_ClctPrcId = value;
					this.SendPropertyChanged("Clct_Prc_Id");
				}
			}
		}
		public decimal? Com_Id_Inv_Wtr_Price_Option
		{
			get
			{
				return _ComIdInvWtrPriceOption;
			}
			set
			{
				if ((_ComIdInvWtrPriceOption != value))
				{
					this.SendPropertyChanging();
					_ComIdInvWtrPriceOption = value;
					this.SendPropertyChanged("Com_Id_Inv_Wtr_Price_Option");
				}
			}
		}
		public decimal? Cost_Center_Id
		{
			get
			{
				return _CostCenterId;
			}
			set
			{
				if ((_CostCenterId != value))
				{
					this.SendPropertyChanging();
					_CostCenterId = value;
					this.SendPropertyChanged("Cost_Center_Id");
				}
			}
		}
		public string Creation_Date
		{
			get
			{
				return _CreationDate;
			}
			set
			{
				if ((_CreationDate != value))
				{
					this.SendPropertyChanging();
					_CreationDate = value;
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}
		public decimal? Cur_Id
		{
			get
			{
				return _CurId;
			}
			set
			{
				if ((_CurId != value))
				{
					this.SendPropertyChanging();
					_CurId = value;
					this.SendPropertyChanged("Cur_Id");
				}
			}
		}
		public int? Enabled_Flag
		{
			get
			{
				// The getter returns whatever ToolsShare.Nvl gives back for the field and 0, not
				// the field itself. What a reader sees can therefore differ from what is stored.
				return ToolsShare.Nvl(_EnabledFlag, 0);
			}
			set
			{
				// The comparison uses the raw field, not the getter's result. While the field is
				// null, writing back the value just read from the getter still differs from null
				// and fires both events, even though the visible value may not change.
				if ((_EnabledFlag != value))
				{
					this.SendPropertyChanging();
					_EnabledFlag = value;
					this.SendPropertyChanged("Enabled_Flag");
				}
			}
		}
		public decimal? Inv_Driver_Id
		{
			get
			{
				return _InvDriverId;
			}
			set
			{
				if ((_InvDriverId != value))
				{
					this.SendPropertyChanging();
					_InvDriverId = value;
					this.SendPropertyChanged("Inv_Driver_Id");
				}
			}
		}
		/// <summary>
		/// Dates and times in this class are plain strings. The setter compares only text, so the
		/// same date written in another format counts as a change, and nothing here parses,
		/// validates or orders the From and To values.
		/// </summary>
		public string Inv_Wtr_Date_From
		{
			get
			{
				return _InvWtrDateFrom;
			}
			set
			{
				if ((_InvWtrDateFrom != value))
				{
					this.SendPropertyChanging();
					_InvWtrDateFrom = value;
					this.SendPropertyChanged("Inv_Wtr_Date_From");
				}
			}
		}
		public string Inv_Wtr_Date_To
		{
			get
			{
				return _InvWtrDateTo;
			}
			set
			{
				if ((_InvWtrDateTo != value))
				{
					this.SendPropertyChanging();
					_InvWtrDateTo = value;
					this.SendPropertyChanged("Inv_Wtr_Date_To");
				}
			}
		}
		public string Inv_Wtr_Dlvr_Date
		{
			get
			{
				return _InvWtrDlvrDate;
			}
			set
			{
				if ((_InvWtrDlvrDate != value))
				{
					this.SendPropertyChanging();
					_InvWtrDlvrDate = value;
					this.SendPropertyChanged("Inv_Wtr_Dlvr_Date");
				}
			}
		}
		public string Inv_Wtr_Dlvr_Time
		{
			get
			{
				return _InvWtrDlvrTime;
			}
			set
			{
				if ((_InvWtrDlvrTime != value))
				{
					this.SendPropertyChanging();
					_InvWtrDlvrTime = value;
					this.SendPropertyChanged("Inv_Wtr_Dlvr_Time");
				}
			}
		}
		public double? Inv_Wtr_Downpayment
		{
			get
			{
				// Like every double? getter here, this returns the result of ToolsShare.Nvl with
				// 0.0 rather than the field, so null handling depends on that helper.
				return ToolsShare.Nvl(_InvWtrDownpayment, 0.0);
			}
			set
			{
				// For double?, the check uses numeric equality, under which NaN never equals
				// itself. Assigning double.NaN therefore raises both events every time, even when
				// the field already holds NaN. Results that differ only by rounding, such as 0.1 +
				// 0.2 against 0.3, also count as a change.
				if ((_InvWtrDownpayment != value))
				{
					this.SendPropertyChanging();
					_InvWtrDownpayment = value;
					this.SendPropertyChanged("Inv_Wtr_Downpayment");
				}
			}
		}
		public double? Inv_Wtr_F_Downpayment
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFDownpayment, 0.0);
			}
			set
			{
				if ((_InvWtrFDownpayment != value))
				{
					this.SendPropertyChanging();
					_InvWtrFDownpayment = value;
					this.SendPropertyChanged("Inv_Wtr_F_Downpayment");
				}
			}
		}
		public double? Inv_Wtr_F_Total
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFTotal, 0.0);
			}
			set
			{
				if ((_InvWtrFTotal != value))
				{
					this.SendPropertyChanging();
					_InvWtrFTotal = value;
					this.SendPropertyChanged("Inv_Wtr_F_Total");
				}
			}
		}
		public double? Inv_Wtr_F_Total_After_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFTotalAfterDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrFTotalAfterDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrFTotalAfterDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_F_Total_After_Discount");
				}
			}
		}
		public double? Inv_Wtr_F_Total_Befor_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFTotalBeforDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrFTotalBeforDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrFTotalBeforDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_F_Total_Befor_Discount");
				}
			}
		}
		public double? Inv_Wtr_F_Total_Cost
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFTotalCost, 0.0);
			}
			set
			{
				if ((_InvWtrFTotalCost != value))
				{
					this.SendPropertyChanging();
					_InvWtrFTotalCost = value;
					this.SendPropertyChanged("Inv_Wtr_F_Total_Cost");
				}
			}
		}
		public double? Inv_Wtr_F_Total_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFTotalDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrFTotalDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrFTotalDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_F_Total_Discount");
				}
			}
		}
		public double? Inv_Wtr_F_Total_Tax
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrFTotalTax, 0.0);
			}
			set
			{
				if ((_InvWtrFTotalTax != value))
				{
					this.SendPropertyChanging();
					_InvWtrFTotalTax = value;
					this.SendPropertyChanged("Inv_Wtr_F_Total_Tax");
				}
			}
		}
		public string Inv_Wtr_Footer_Note1
		{
			get
			{
				return _InvWtrFooterNote1;
			}
			set
			{
				if ((_InvWtrFooterNote1 != value))
				{
					this.SendPropertyChanging();
					_InvWtrFooterNote1 = value;
					this.SendPropertyChanged("Inv_Wtr_Footer_Note1");
				}
			}
		}
		public string Inv_Wtr_Footer_Note2
		{
			get
			{
				return _InvWtrFooterNote2;
			}
			set
			{
				if ((_InvWtrFooterNote2 != value))
				{
					this.SendPropertyChanging();
					_InvWtrFooterNote2 = value;
					this.SendPropertyChanged("Inv_Wtr_Footer_Note2");
				}
			}
		}
		public string Inv_Wtr_Get_From_Vchr_Date
		{
			get
			{
				return _InvWtrGetFromVchrDate;
			}
			set
			{
				if ((_InvWtrGetFromVchrDate != value))
				{
					this.SendPropertyChanging();
					_InvWtrGetFromVchrDate = value;
					this.SendPropertyChanged("Inv_Wtr_Get_From_Vchr_Date");
				}
			}
		}
		public string Inv_Wtr_Get_To_Vchr_Date
		{
			get
			{
				return _InvWtrGetToVchrDate;
			}
			set
			{
				if ((_InvWtrGetToVchrDate != value))
				{
					this.SendPropertyChanging();
					_InvWtrGetToVchrDate = value;
					this.SendPropertyChanged("Inv_Wtr_Get_To_Vchr_Date");
				}
			}
		}
		public decimal? Inv_Wtr_Get_Vchr_Type_Id
		{
			get
			{
				return _InvWtrGetVchrTypeId;
			}
			set
			{
				if ((_InvWtrGetVchrTypeId != value))
				{
					this.SendPropertyChanging();
					_InvWtrGetVchrTypeId = value;
					this.SendPropertyChanged("Inv_Wtr_Get_Vchr_Type_Id");
				}
			}
		}
		/// <summary>
		/// Clearing this by assigning null raises events only if the field currently holds a
		/// number. Assigning the same number again is a no-op.
		/// </summary>
		public decimal? Inv_Wtr_Id
		{
			get
			{
				return _InvWtrId;
			}
			set
			{
				if ((_InvWtrId != value))
				{
					this.SendPropertyChanging();
					_InvWtrId = value;
					this.SendPropertyChanged("Inv_Wtr_Id");
				}
			}
		}
		public decimal? Inv_Wtr_Id_Clct_Dir
		{
			get
			{
				return _InvWtrIdClctDir;
			}
			set
			{
				if ((_InvWtrIdClctDir != value))
				{
					this.SendPropertyChanging();
					_InvWtrIdClctDir = value;
					this.SendPropertyChanged("Inv_Wtr_Id_Clct_Dir");
				}
			}
		}
		public decimal? Inv_Wtr_Id_In_Out_Edit
		{
			get
			{
				return _InvWtrIdInOutEdit;
			}
			set
			{
				if ((_InvWtrIdInOutEdit != value))
				{
					this.SendPropertyChanging();
					_InvWtrIdInOutEdit = value;
					this.SendPropertyChanged("Inv_Wtr_Id_In_Out_Edit");
				}
			}
		}
		public string Inv_Wtr_Img_Num
		{
			get
			{
				return _InvWtrImgNum;
			}
			set
			{
				if ((_InvWtrImgNum != value))
				{
					this.SendPropertyChanging();
					_InvWtrImgNum = value;
					this.SendPropertyChanged("Inv_Wtr_Img_Num");
				}
			}
		}
		/// <summary>
		/// The flag getters use 0 as the second Nvl argument. The setters accept any int or null,
		/// and nothing in this class limits the stored value to 0 and 1.
		/// </summary>
		public int? Inv_Wtr_Is_Export_Inv_Flag
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrIsExportInvFlag, 0);
			}
			set
			{
				if ((_InvWtrIsExportInvFlag != value))
				{
					this.SendPropertyChanging();
					_InvWtrIsExportInvFlag = value;
					this.SendPropertyChanged("Inv_Wtr_Is_Export_Inv_Flag");
				}
			}
		}
		public int? Inv_Wtr_Is_Tax_Included_Flag
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrIsTaxIncludedFlag, 0);
			}
			set
			{
				if ((_InvWtrIsTaxIncludedFlag != value))
				{
					this.SendPropertyChanging();
					_InvWtrIsTaxIncludedFlag = value;
					this.SendPropertyChanged("Inv_Wtr_Is_Tax_Included_Flag");
				}
			}
		}
		public int? Inv_Wtr_Is_With_Foreign_Currency_Flag
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrIsWithForeignCurrencyFlag, 0);
			}
			set
			{
				if ((_InvWtrIsWithForeignCurrencyFlag != value))
				{
					this.SendPropertyChanging();
					_InvWtrIsWithForeignCurrencyFlag = value;
					this.SendPropertyChanged("Inv_Wtr_Is_With_Foreign_Currency_Flag");
				}
			}
		}
		public string Inv_Wtr_Note
		{
			get
			{
				return _InvWtrNote;
			}
			set
			{
				if ((_InvWtrNote != value))
				{
					this.SendPropertyChanging();
					_InvWtrNote = value;
					this.SendPropertyChanged("Inv_Wtr_Note");
				}
			}
		}
		public int? Inv_Wtr_Offer_Flag
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrOfferFlag, 0);
			}
			set
			{
				if ((_InvWtrOfferFlag != value))
				{
					this.SendPropertyChanging();
					_InvWtrOfferFlag = value;
					this.SendPropertyChanged("Inv_Wtr_Offer_Flag");
				}
			}
		}
		/// <summary>
		/// The percentage is stored as given. Nothing in this class applies it to the totals or
		/// checks its range, so 150 or a negative value is kept unchanged.
		/// </summary>
		public double? Inv_Wtr_Percent_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrPercentDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrPercentDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrPercentDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_Percent_Discount");
				}
			}
		}
		public string Inv_Wtr_Purchases_Order_Num
		{
			get
			{
				return _InvWtrPurchasesOrderNum;
			}
			set
			{
				if ((_InvWtrPurchasesOrderNum != value))
				{
					this.SendPropertyChanging();
					_InvWtrPurchasesOrderNum = value;
					this.SendPropertyChanged("Inv_Wtr_Purchases_Order_Num");
				}
			}
		}
		public double? Inv_Wtr_Received_Amount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrReceivedAmount, 0.0);
			}
			set
			{
				if ((_InvWtrReceivedAmount != value))
				{
					this.SendPropertyChanging();
					_InvWtrReceivedAmount = value;
					this.SendPropertyChanged("Inv_Wtr_Received_Amount");
				}
			}
		}
		public double? Inv_Wtr_Remaining_Amount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrRemainingAmount, 0.0);
			}
			set
			{
				if ((_InvWtrRemainingAmount != value))
				{
					this.SendPropertyChanging();
					_InvWtrRemainingAmount = value;
					this.SendPropertyChanged("Inv_Wtr_Remaining_Amount");
				}
			}
		}
		public int? Inv_Wtr_Saved_Flag
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrSavedFlag, 0);
			}
			set
			{
				if ((_InvWtrSavedFlag != value))
				{
					this.SendPropertyChanging();
					_InvWtrSavedFlag = value;
					this.SendPropertyChanged("Inv_Wtr_Saved_Flag");
				}
			}
		}
		/// <summary>
		/// Each total, discount, tax and cost field is stored independently. Nothing in this class
		/// recomputes one from another, so callers must keep, for example, total before discount
		/// minus discount consistent with total after discount themselves.
		/// </summary>
		public double? Inv_Wtr_Total
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrTotal, 0.0);
			}
			set
			{
				if ((_InvWtrTotal != value))
				{
					this.SendPropertyChanging();
					_InvWtrTotal = value;
					this.SendPropertyChanged("Inv_Wtr_Total");
				}
			}
		}
		public double? Inv_Wtr_Total_After_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrTotalAfterDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrTotalAfterDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrTotalAfterDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_Total_After_Discount");
				}
			}
		}
		public double? Inv_Wtr_Total_Befor_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrTotalBeforDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrTotalBeforDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrTotalBeforDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_Total_Befor_Discount");
				}
			}
		}
		public double? Inv_Wtr_Total_Cost
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrTotalCost, 0.0);
			}
			set
			{
				if ((_InvWtrTotalCost != value))
				{
					this.SendPropertyChanging();
					_InvWtrTotalCost = value;
					this.SendPropertyChanged("Inv_Wtr_Total_Cost");
				}
			}
		}
		public double? Inv_Wtr_Total_Discount
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrTotalDiscount, 0.0);
			}
			set
			{
				if ((_InvWtrTotalDiscount != value))
				{
					this.SendPropertyChanging();
					_InvWtrTotalDiscount = value;
					this.SendPropertyChanged("Inv_Wtr_Total_Discount");
				}
			}
		}
		public double? Inv_Wtr_Total_Tax
		{
			get
			{
				return ToolsShare.Nvl(_InvWtrTotalTax, 0.0);
			}
			set
			{
				if ((_InvWtrTotalTax != value))
				{
					this.SendPropertyChanging();
					_InvWtrTotalTax = value;
					this.SendPropertyChanged("Inv_Wtr_Total_Tax");
				}
			}
		}
		public string Inv_Wtr_Vchr_Date
		{
			get
			{
				return _InvWtrVchrDate;
			}
			set
			{
				if ((_InvWtrVchrDate != value))
				{
					this.SendPropertyChanging();
					_InvWtrVchrDate = value;
					this.SendPropertyChanged("Inv_Wtr_Vchr_Date");
				}
			}
		}
		public string Inv_Wtr_Vchr_Num
		{
			get
			{
				return _InvWtrVchrNum;
			}
			set
			{
				if ((_InvWtrVchrNum != value))
				{
					this.SendPropertyChanging();
					_InvWtrVchrNum = value;
					this.SendPropertyChanged("Inv_Wtr_Vchr_Num");
				}
			}
		}
		/// <summary>
		/// Unlike Inv_Wtr_Vchr_Num, which is text, the sub-number is a decimal?, so 3m and 3.0m
		/// count as the same value here.
		/// </summary>
		public decimal? Inv_Wtr_Vchr_Sub_Num
		{
			get
			{
				return _InvWtrVchrSubNum;
			}
			set
			{
				if ((_InvWtrVchrSubNum != value))
				{
					this.SendPropertyChanging();
					_InvWtrVchrSubNum = value;
					this.SendPropertyChanged("Inv_Wtr_Vchr_Sub_Num");
				}
			}
		}
		public decimal? P_Id
		{
			get
			{
				return _PId;
			}
			set
			{
				if ((_PId != value))
				{
					this.SendPropertyChanging();
					_PId = value;
					this.SendPropertyChanged("P_Id");
				}
			}
		}
		public string Pr_Ref_Num
		{
			get
			{
				return _PrRefNum;
			}
			set
			{
				if ((_PrRefNum != value))
				{
					this.SendPropertyChanging();
					_PrRefNum = value;
					this.SendPropertyChanged("Pr_Ref_Num");
				}
			}
		}
		public double? Rate_Amount
		{
			get
			{
				// The rate is also read through ToolsShare.Nvl with 0.0. A caller that multiplies
				// by it should not treat the getter's result as proof that a rate was ever set.
				return ToolsShare.Nvl(_RateAmount, 0.0);
			}
			set
			{
				if ((_RateAmount != value))
				{
					this.SendPropertyChanging();
					_RateAmount = value;
					this.SendPropertyChanged("Rate_Amount");
				}
			}
		}
		public decimal? Sales_Man_Id
		{
			get
			{
				return _SalesManId;
			}
			set
			{
				if ((_SalesManId != value))
				{
					this.SendPropertyChanging();
					_SalesManId = value;
					this.SendPropertyChanged("Sales_Man_Id");
				}
			}
		}
		public decimal? Stor_Id
		{
			get
			{
				return _StorId;
			}
			set
			{
				if ((_StorId != value))
				{
					this.SendPropertyChanging();
					_StorId = value;
					this.SendPropertyChanged("Stor_Id");
				}
			}
		}
		public decimal? Stor_Id_User
		{
			get
			{
				return _StorIdUser;
			}
			set
			{
				if ((_StorIdUser != value))
				{
					this.SendPropertyChanging();
					_StorIdUser = value;
					this.SendPropertyChanged("Stor_Id_User");
				}
			}
		}
		/// <summary>
		/// The notified name is Stor_Id2, with no underscore before the digit, because it follows
		/// the property name rather than the pattern of the other names.
		/// </summary>
		public decimal? Stor_Id2
		{
			get
			{
				return _StorId2;
			}
			set
			{
				if ((_StorId2 != value))
				{
					this.SendPropertyChanging();
					_StorId2 = value;
					this.SendPropertyChanged("Stor_Id2");
				}
			}
		}
		public decimal? Tax_Id
		{
			get
			{
				return _TaxId;
			}
			set
			{
				if ((_TaxId != value))
				{
					this.SendPropertyChanging();
					_TaxId = value;
					this.SendPropertyChanged("Tax_Id");
				}
			}
		}
		public decimal? Vchr_Type_Id
		{
			get
			{
				return _VchrTypeId;
			}
			set
			{
				if ((_VchrTypeId != value))
				{
					this.SendPropertyChanging();
					_VchrTypeId = value;
					this.SendPropertyChanged("Vchr_Type_Id");
				}
			}
		}
		/// <summary>
		/// The last property ends the list. Any property added later needs its own field, the same
		/// compare-then-notify setter, and a notified name equal to its property name.
		/// </summary>
		public decimal? Year_Id
		{
			get
			{
				return _YearId;
			}
			set
			{
				if ((_YearId != value))
				{
					this.SendPropertyChanging();
					_YearId = value;
					this.SendPropertyChanged("Year_Id");
				}
			}
		}
		/// <summary>
		/// Raised with the shared empty-name argument just before any setter writes its field, so
		/// handlers see the object in its state before the change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Raised after the field is written, with the name of the property that changed, so
		/// handlers can read the new value through that property at once.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is protected and virtual so a derived class can replace how notifications go out.
		/// Every setter calls this method and SendPropertyChanged, so one override changes the
		/// behaviour of all properties.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event is null and the call is skipped, so setters also work
			// on an instance that nobody listens to.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built for each notification, unlike the shared one for
				// Changing, because each one must carry the specific property name passed in by
				// the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
	}
}
