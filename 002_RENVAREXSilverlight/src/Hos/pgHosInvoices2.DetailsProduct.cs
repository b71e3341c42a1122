/*
 * Event handlers for the detail-row panel of pgHosInvoices2, the part of the page where one
 * invoice line is edited. When a box loses focus after a change (marked by _TextChangedFlag), most
 * handlers copy the parsed number into _OneNotRoundedInvoicesDItems and write it back in
 * CommonValues.DigitFormat. They then call CalculatDetail with the control's name and clear the
 * flag. Quantity edits on voucher types whose store effect is negative are first checked against
 * stock plus the movements held in _obsQuantityMovement. Unit and currency changes call WCF
 * services asynchronously, and their completion handlers fill in packet, price, cost, rate and
 * foreign amounts before recalculating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Windows.Browser;
using System.Windows.Controls.Primitives;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.RefRatesService;

namespace RENVAREX.Silverlight.Hos
{
	public partial class pgHosInvoices2 : Page
	{
		/// <summary>
		/// Sums Qtx over the movements that match the item, reference line and store. For rows
		/// other than the current one (Row_Index differs from the key), it subtracts Cu_Qtx.
		/// Example: another row with Qtx 5 and Cu_Qtx 2 gives 3, and the current row with Qtx 4
		/// gives 4, for a total of 7.
		/// </summary>
		double? GetTotalQtyMovement(decimal? itmId, decimal? invdIdRef, decimal? storId, string invdGuidKeyTemp)
		{
			// Nullable arithmetic: if any matching Qtx or Cu_Qtx is null, the total becomes null
			// and stays null for the rest of the loop.
			double? totalQty = 0;
			foreach (Invoice_Quantity_Movement item in this._obsQuantityMovement)
			{
				if (item.Itm_Id == itmId && item.Invd_Id_Ref == invdIdRef && item.Stor_Id == storId)
				{
					if (item.Row_Index != invdGuidKeyTemp)
						totalQty = totalQty + item.Qtx - item.Cu_Qtx;
					else
						totalQty = totalQty + item.Qtx;
				}
			}
			return totalQty;
		}
		/// <summary>
		/// Sums Qtx only for movements of the given row key with matching item, reference and
		/// store. An empty key matches nothing, so the result is 0.
		/// </summary>
		double? GetQtyMovement(decimal? itmId, decimal? invdIdRef, decimal? storId, string invdGuidKeyTemp)
		{
			double? totalQty = 0;
			foreach (Invoice_Quantity_Movement item in this._obsQuantityMovement)
			{
				if (item.Itm_Id == itmId && item.Invd_Id_Ref == invdIdRef && item.Stor_Id == storId && item.Row_Index == invdGuidKeyTemp && invdGuidKeyTemp != "")
					totalQty = totalQty + item.Qtx;
			}
			return totalQty;
		}
		/// <summary>
		/// Commits the typed quantity. For outgoing voucher types (store effect below 0), it first
		/// raises an alert when the requested base quantity exceeds what is available. The alert
		/// does not block the update below.
		/// </summary>
		private void sp1txtInvdQuantity_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				// _DoNotSaveEveryOneRow picks the stock source: 0 counts only the current row's
				// own movements, and any other value uses the total across rows.
				if (((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"].Nvl(0) < 0)
					if (_DoNotSaveEveryOneRow == 0)
					{
						// Compares in base units: quantity × packet against _CurrentQuantity plus
						// movements. Example: stock 10, movement 2, packet 4: a quantity of 3 (12)
						// passes, while 4 (16) alerts. If the movement sum is null, the lifted
						// comparison is false and no alert is shown.
						if (_CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, this.cmbStorId.SelectedValue.Nvl(decimal.Zero), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp) < sp1txtInvdQuantity.Text.Nvl(0d) * sp1txtInvdPacket.Text.Nvl(0d))
						{
							MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
							_MessageBoxPopUp.Closed += new EventHandler(Msg_Closed);
							// The message shows the available amount converted back to packets by
							// dividing by the packet size, e.g. 12 / 4 = 3.
							_MessageBoxPopUp.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore
							, sp1txtInvdQuantity.Text.Nvl(0d), (_CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, this.cmbStorId.SelectedValue.Nvl(decimal.Zero), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp).Nvl(0d)) / sp1txtInvdPacket.Text.Nvl(0d)), Buttons.Ok);
						}
					}
					else
					{
						// Same check as above, but the available amount includes movements of
						// every matching row, each reduced by its Cu_Qtx except the current one.
						if (_CurrentQuantity + GetTotalQtyMovement(_ItmId, _InvdIdRef, this.cmbStorId.SelectedValue.Nvl(decimal.Zero), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp).Nvl(0d) < sp1txtInvdQuantity.Text.Nvl(0d) * sp1txtInvdPacket.Text.Nvl(0d))
						{
							MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
							_MessageBoxPopUp.Closed += new EventHandler(Msg_Closed);
							_MessageBoxPopUp.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore
							, sp1txtInvdQuantity.Text.Nvl(0d), (_CurrentQuantity + GetTotalQtyMovement(_ItmId, _InvdIdRef, this.cmbStorId.SelectedValue.Nvl(decimal.Zero), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp).Nvl(0d)) / sp1txtInvdPacket.Text.Nvl(0d)), Buttons.Ok);
						}
					}



				// Runs whether or not an alert was shown. This handler passes an empty source name
				// to CalculatDetail, unlike the price and total handlers.
				this._OneNotRoundedInvoicesDItems.Invd_Quantity = sp1txtInvdQuantity.Text.Nvl(0d);
				this.CalculatDetail("");
				this._TextChangedFlag.Value = false;
			}
		}

		/// <summary>
		/// After the stock alert is dismissed, focus returns to the control the tab-order helper
		/// treats as current.
		/// </summary>
		void Msg_Closed(object sender, EventArgs e)
		{
			tabOrder.FocusOnCurrentControl();
		}
		/// <summary>
		/// Stores the price and rewrites the box from the stored value, so the display shows the
		/// value as the entity holds it, in the standard digit format.
		/// </summary>
		private void sp1txtInvdPrice_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Price = sp1txtInvdPrice.Text.Nvl(0d);
				sp1txtInvdPrice.Text = this._OneNotRoundedInvoicesDItems.Invd_Price.Nvl(0d).ToString(CommonValues.DigitFormat);

				// The control name tells CalculatDetail which field the user edited.
				this.CalculatDetail("sp1txtInvdPrice");
				this._TextChangedFlag.Value = false;
			}
		}
		/// <summary>
		/// Foreign-currency counterpart of the price handler, with the same store, reformat,
		/// recalculate and clear steps.
		/// </summary>
		private void sp1txtInvdFPrice_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Price = sp1txtInvdFPrice.Text.Nvl(0d);
				sp1txtInvdFPrice.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Price.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdFPrice");
				this._TextChangedFlag.Value = false;
			}
		}
		/// <summary>
		/// The same pattern applies to every amount box below: store the parsed text, reformat,
		/// recalc with the box name, then clear the flag.
		/// </summary>
		private void sp1txtInvdPriceAll_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Price_All = sp1txtInvdPriceAll.Text.Nvl(0d);
				sp1txtInvdPriceAll.Text = this._OneNotRoundedInvoicesDItems.Invd_Price_All.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdPriceAll");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdFPriceAll_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Price_All = sp1txtInvdFPriceAll.Text.Nvl(0d);
				sp1txtInvdFPriceAll.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Price_All.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdFPriceAll");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdTotalTax_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Total_Tax = sp1txtInvdTotalTax.Text.Nvl(0d);
				sp1txtInvdTotalTax.Text = this._OneNotRoundedInvoicesDItems.Invd_Total_Tax.Nvl(0d).ToString(CommonValues.DigitFormat);


				this.CalculatDetail("sp1txtInvdTotalTax");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdFTotalTax_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Total_Tax = sp1txtInvdFTotalTax.Text.Nvl(0d);
				sp1txtInvdFTotalTax.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Total_Tax.Nvl(0d).ToString(CommonValues.DigitFormat);


				this.CalculatDetail("sp1txtInvdFTotalTax");
				this._TextChangedFlag.Value = false;
			}
		}
		/// <summary>
		/// Leaving the local cost box does nothing, so _TextChangedFlag is left as it was.
		/// </summary>
		private void sp1txtInvdCost_LostFocus(object sender, RoutedEventArgs e)
		{

		}
		private void sp1txtInvdFCost_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Cost = sp1txtInvdFCost.Text.Nvl(0d);
				sp1txtInvdFCost.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Cost.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdFCost");
				this._TextChangedFlag.Value = false;
			}
		}
		/// <summary>
		/// Copies no value from its own box. It only recalculates, passing the same source name as
		/// the foreign total-tax handler.
		/// </summary>
		private void sp1txtInvdFfTotalTax_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this.CalculatDetail("sp1txtInvdFTotalTax");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdDiscountPercentSub_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub = sp1txtInvdDiscountPercentSub.Text.Nvl(0d);
				sp1txtInvdDiscountPercentSub.Text = this._OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub.Nvl(0d).ToString(CommonValues.DigitFormat);


				this.CalculatDetail("sp1txtInvdDiscountPercentSub");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdDiscountSub_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Discount_Sub = sp1txtInvdDiscountSub.Text.Nvl(0d);
				sp1txtInvdDiscountSub.Text = this._OneNotRoundedInvoicesDItems.Invd_Discount_Sub.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdDiscountSub");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdFDiscountSub_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub = sp1txtInvdFDiscountSub.Text.Nvl(0d);
				sp1txtInvdFDiscountSub.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdFDiscountSub");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdTotal_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Total = sp1txtInvdTotal.Text.Nvl(0d);
				sp1txtInvdTotal.Text = this._OneNotRoundedInvoicesDItems.Invd_Total.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdTotal");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdFTotal_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Total = sp1txtInvdFTotal.Text.Nvl(0d);
				sp1txtInvdFTotal.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Total.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdFTotal");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdTotalCost_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_Total_Cost = sp1txtInvdTotalCost.Text.Nvl(0d);
				sp1txtInvdTotalCost.Text = this._OneNotRoundedInvoicesDItems.Invd_Total_Cost.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdTotalCost");
				this._TextChangedFlag.Value = false;
			}
		}
		private void sp1txtInvdFTotalCost_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				this._OneNotRoundedInvoicesDItems.Invd_F_Total_Cost = sp1txtInvdFTotalCost.Text.Nvl(0d);
				sp1txtInvdFTotalCost.Text = this._OneNotRoundedInvoicesDItems.Invd_F_Total_Cost.Nvl(0d).ToString(CommonValues.DigitFormat);

				this.CalculatDetail("sp1txtInvdFTotalCost");
				this._TextChangedFlag.Value = false;
			}
		}
		/// <summary>
		/// Recalculates the line only when _FirstTime is 1, so selection changes while that flag
		/// has any other value cause no recalculation.
		/// </summary>
		private void sp1cmbTaxId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (_FirstTime == 1)
			{
				CalculatDetail("sp1cmbTaxId");
			}

		}
		/// <summary>
		/// Asks the service for the chosen unit's details. Nothing happens when no unit is
		/// selected, because the selected value then reads as zero.
		/// </summary>
		private void sp1cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (_FirstTime == 1 && this.sp1cmbUnitId.SelectedValue.Nvl(decimal.Zero) != decimal.Zero)
			{
				MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
				MybusyIndicator.IsBusy = true;

				Dictionary<string, string> filterParameters = new Dictionary<string, string>();
				Dictionary<string, string> passUserState = new Dictionary<string, string>();

				// The voucher screen and price option go to the server as filters, with 0 as the
				// price option when none is chosen.
				filterParameters.Add("VCHR_TYPE_ID", _VchrTypeWindowScreen.Nvl(""));
				filterParameters.Add("PriceOption", cmbComIdInvPriceOption.SelectedValue.Nvl("0"));

				// Screen 62 also sends the store and a CostInWard marker. The completion handler
				// sees that marker and takes the price from INVD_COST.
				if (_VchrTypeWindowScreen == 62)
				{
					if (!filterParameters.Keys.Contains("StoreId"))
						filterParameters.Add("StoreId", this.cmbStorId.SelectedValue.Nvl("0"));
					filterParameters.Add("CostInWard", "");
				}
				// The filters are copied into the user state together with ItmUnitPrice, so the
				// completion handler can tell which steps apply.
				foreach (var item in filterParameters)
				{
					passUserState.Add(item.Key, item.Value);
				}
				passUserState.Add("ItmUnitPrice", "");

				svcHosInvoices2Client Client = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
				Client.GetItemDetailsCompleted += new EventHandler<GetItemDetailsCompletedEventArgs>(GetItemDetailsUnits_Completed);
				Client.GetItemDetailsAsync(_ItmId.Nvl(decimal.Zero), this.sp1cmbUnitId.SelectedValue.Nvl(decimal.Zero), filterParameters, passUserState);
			}

		}
		/// <summary>
		/// Applies the unit details returned by the service to the current line, then recalculates
		/// it.
		/// </summary>
		void GetItemDetailsUnits_Completed(object sender, GetItemDetailsCompletedEventArgs e)
		{
			// Only the first returned entry is checked. Any result other than "CONTINUE" is shown
			// as a message, and the busy indicator is cleared before returning.
			string Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());

			if (Result != "CONTINUE")
			{
				_MybusyIndicatorCount = 0;
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(Result);
				return;
			}

			Dictionary<string, string> passUserStates = e.UserState as Dictionary<string, string>;

			_OneNotRoundedInvoicesDItems.Invd_Packet = e.Result["ITM_UNIT_PACKET"].Nvl(0d);
			// The local unit price is reset to 0. It stays 0 unless the price option matches one
			// of the three handled codes on an outgoing voucher.
			_OneNotRoundedInvoicesDItems.Invd_Price_All = 0;
			// ItmUnitPrice is always placed in the user state by the unit handler, so this branch
			// runs on every successful reply from that request.
			if (passUserStates.ContainsKey("ItmUnitPrice"))
				if (((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"].Nvl(0) < 0)
				{
					if (cmbComIdInvPriceOption.SelectedValue.Nvl(decimal.Zero) == 119)///عادي
					{
						_OneNotRoundedInvoicesDItems.Invd_Price_All = e.Result["ITM_UNIT_PRICE1"].Nvl(0d);
					}
					else if (cmbComIdInvPriceOption.SelectedValue.Nvl(decimal.Zero) == 117)///جملة
					{
						_OneNotRoundedInvoicesDItems.Invd_Price_All = e.Result["ITM_UNIT_PRICE2"].Nvl(0d);
					}
					else if (cmbComIdInvPriceOption.SelectedValue.Nvl(decimal.Zero) == 118)///إستهلاكي
					{
						_OneNotRoundedInvoicesDItems.Invd_Price_All = e.Result["ITM_UNIT_PRICE3"].Nvl(0d);
					}
				}
				else
				{
					_OneNotRoundedInvoicesDItems.Invd_Price_All = 0;
				}
			// Present only for screen 62. It overrides both the unit price and the price with the
			// returned cost.
			if (passUserStates.ContainsKey("CostInWard"))
			{
				_OneNotRoundedInvoicesDItems.Invd_Price_All = e.Result["INVD_COST"].Nvl(0d);
				_OneNotRoundedInvoicesDItems.Invd_Price = e.Result["INVD_COST"].Nvl(0d);
			}


			// For these screens the cost is the price less the line discount percent plus the
			// invoice discount percent. Example: price 100, with 5% and 10%, gives 100 − 100 ×
			// 0.15 = 85.
			if (_VchrTypeWindowScreen == 55
				|| _VchrTypeWindowScreen == 59
				|| _VchrTypeWindowScreen == 62
				|| _VchrTypeWindowScreen == 63)
			{
				_OneNotRoundedInvoicesDItems.Invd_Cost = _OneNotRoundedInvoicesDItems.Invd_Price ;
				_OneNotRoundedInvoicesDItems.Invd_Cost = _OneNotRoundedInvoicesDItems.Invd_Cost - (_OneNotRoundedInvoicesDItems.Invd_Cost * ((_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub + _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100));

			}
			else
			{
				// For other screens the cost is the stored unit cost times the packet size, e.g.
				// 2.5 × 12 = 30.
				_OneNotRoundedInvoicesDItems.Invd_Cost = this._sp1Cost * _OneNotRoundedInvoicesDItems.Invd_Packet.Nvl(0d);
			}
			_OneNotRoundedInvoicesDItems.Invd_F_Price_All = 0;
			_OneNotRoundedInvoicesDItems.Invd_F_Cost = 0;
			// Foreign amounts are the local amounts divided by the invoice rate. Example: 150 /
			// 3.75 = 40. A missing rate reads as 0, and the division then gives infinity or NaN.
			this._OneNotRoundedInvoicesDItems.Invd_F_Price_All = _OneNotRoundedInvoicesDItems.Invd_Price_All.Nvl(0d) / _OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(0d);
			this._OneNotRoundedInvoicesDItems.Invd_F_Cost = _OneNotRoundedInvoicesDItems.Invd_Cost / _OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(0d);

			_MybusyIndicatorCount = 0;
			MybusyIndicator.IsBusy = false;

			// Focus returns to the unit box before recalculation, passing the item-number source
			// name.
			sp1cmbUnitId.Focus();

			this.CalculatDetail("sp1txtItmNum");

		}

		/// <summary>
		/// These text boxes need no recalculation, so leaving them only clears the change flag.
		/// </summary>
		private void txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				_TextChangedFlag.Value = false;
			}
		}

		/// <summary>
		/// A changed rate affects every line: all detail rows are recalculated first, then the
		/// header via CalculatMain.
		/// </summary>
		private void txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_FirstTime == 1 && _TextChangedFlag.Value == true)
			{
				_TextChangedFlag.Value = false;
				this.CalculatDetailAll("txtRateAmount");
				this.CalculatMain("");
			}
		}
		private void txtInvNote_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				_TextChangedFlag.Value = false;
			}
		}

		private void txtInvPurchasesOrderNum_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				_TextChangedFlag.Value = false;
			}
		}

		private void cmbStorId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		private void cmbAccGuideIdInv_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		private void cmbTaxId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		private void cmbAccIdCashAccount_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}
		private void cmbComIdInvPriceOption_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}
		private void cmbSalesManId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}
		/// <summary>
		/// Requests the exchange rate of the selected currency at the invoice date. The "cmbCurId"
		/// user state lets the completion handler recognise this request.
		/// </summary>
		private void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (_FirstTime == 1)
			{
				svcRatesClient Client = RenvarexWcfFactory.Create<svcRatesClient>();
				Client.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
				Client.GetRatesAsync(cmbCurId.SelectedValue.Nvl(0M), ToolsShare.Date_To_Char(dtpInvVchrDate.Text), "cmbCurId");
			}
		}

		/// <summary>
		/// On success, and only for the currency request, stores the rate (a null rate becomes 1),
		/// then recalculates all lines and the header.
		/// </summary>
		void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
		{
			string Result = Tools.IsErrorEntity(e.Result);

			if (Result != "CONTINUE")
			{
				_MybusyIndicatorCount = 0;
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(Result);
				return;
			}

			if (e.UserState.Nvl("") == "cmbCurId")
			{
				_OneNotRoundedInvoiceAcc.Rate_Amount = e.Result.Nvl(1d);
				this.CalculatDetailAll("cmbCurId");
				this.CalculatMain("");
			}
		}

		/// <summary>
		/// Abandons the row being edited. It clears validation errors, unselects the row (-1),
		/// empties the panel and the line entity, and zeros the per-row cost, stock and id fields.
		/// The button caption then returns to "add" and focus moves to it.
		/// </summary>
		private void btnCancelRow_Click(object sender, RoutedEventArgs e)
		{
			validationSummary.Errors.Clear();
			_sp1RowIndex = -1;

			Tools.ClearStackPanelFields(sp1);
			Tools.ClearFields(this._OneNotRoundedInvoicesDItems);
			_sp1Cost = 0;
			_CurrentQuantity = 0;
			_InvdId = 0;
			_InvdIdRef = 0;
			_ItmId = 0;

			FieldsFormat();
			txbAddRow.Text = RENVAREXMessages.btnAddRow;
			btnAddRow.Focus();
		}

		/// <summary>
		/// Runs SearchPatient with true and "Num".
		/// </summary>
		private void btnSearchPatientNum_Click(object sender, RoutedEventArgs e)
		{
			this.SearchPatient(true, "Num");
		}

	}
}
