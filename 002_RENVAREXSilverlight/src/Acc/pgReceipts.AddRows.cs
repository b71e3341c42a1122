/*
 * Adds a voucher row from either of two entry tabs on the receipts page: the sp1 tab, which holds
 * plain credit or debit rows, and the sp2 tab, which holds cheque rows. Each click handler checks
 * its inputs in a fixed order: required fields, the edit-date window, the user's and the branch's
 * cost centers, then amount rules for the screen type. Some rows first need the account checked
 * against the Bl entry. Those send an asynchronous GetAccIdExCount request, and the shared
 * completion handler uses the "Tab1" or "Tab2" user state to resume the right tab. The resumed
 * step checks credit totals per Cls against _DicV, then saves the master, clears the saved flag or
 * saves the detail row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Acc
{
	public partial class pgReceipts : Page
	{

		/// <summary>
		/// Every check below returns early after showing its message, so a row is only added when
		/// all of them pass.
		/// </summary>
		private void btnAddRow_Click(object sender, RoutedEventArgs e)
		{
			// In multiple mode the account comes from this tab's own fields; in single mode it
			// comes from the header account fields. Either way the validation summary decides
			// whether to stop.
			if (ckbMultiple.IsChecked == true)
			{
				sp1txtAccNum.RaiseValidationError();
				sp1txtAccName.RaiseValidationError();
				dtpVchrDate.RaiseValidationErrorDtp();
				if (validationSummary.HasDisplayedErrors == true) { return; }
			}
			else
			{
				txtAccNum.RaiseValidationError();
				txtAccName.RaiseValidationError();
				dtpVchrDate.RaiseValidationErrorDtp();
				if (validationSummary.HasDisplayedErrors == true) { return; }
			}
			//Check Edit in Date
			if (dtpVchrDate.Text.Length > 0)
			{
				// The date is converted to a number, with 0 when empty. It must lie inclusively
				// between FromDateEdit and ToDateEdit, which are also read as numbers.
				if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
				{
					MessageBoxPopUp vC = new MessageBoxPopUp();
					// Focus is returned to the date only after the alert closes, so the user lands
					// on the field to correct.
					vC.Closed += (sender1, e1) =>
					{
						dtpVchrDate.Focus();
					};
					vC.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
					return;
				}

			}
			//Check user cost center user
			if (_lstCostCentersUser.Count > 0)
			{
				// With multiple cost centers on, the first cost center must be in the user's list,
				// and each of ids 2 to 5 that is set (>0) must be too. For example, ids 7, 0 and 9
				// checked against a list {7, 8} are blocked by 9; the 0 is skipped.
				if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
				{
					if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0
						|| ((ToolsShare.Nvl(_sp1CostCenterId2, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId2, 0)) == 0))
						|| ((ToolsShare.Nvl(_sp1CostCenterId3, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId3, 0)) == 0))
						|| ((ToolsShare.Nvl(_sp1CostCenterId4, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId4, 0)) == 0))
						|| ((ToolsShare.Nvl(_sp1CostCenterId5, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId5, 0)) == 0)))
					{
						MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser);
						return;
					}
				}
				else
				{
					// Only the first cost center is checked when multiple cost centers are off; an
					// unset id becomes 0 and must then match a list entry with Id 0.
					if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0)
					{
						MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser);
						return;
					}
				}
			}
			//Check Brnch cost center 
			if (_lstCostCentersBrnch.Count > 0)
			{
				// The branch list is first narrowed to entries whose IdName equals the selected
				// branch, so a cost center allowed only in another branch fails. An empty branch
				// list skips the check entirely.
				if (_lstCostCentersBrnch.Where(c => c.IdName == ToolsShare.Nvl(cmbBrnchId.SelectedValue, "")).ToList().Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0) // where BRNCH_ID is the same as in the combo
				{
					MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherBrnch);
					return;
				}
			}

			if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
			{
				// check acc in sp
				if (RENVAREXCommonDic.SpecialSetting["Get_User_Receipt_Acc"] == 1 && _lsUserReceiptAcc != null && _lsUserReceiptAcc.Count > 0)
				{
					// ACC_USER_AMOUNT holds the allowed exact amounts separated by '#'. For
					// example, "100#250" becomes [100, 250], so a credit of 250 passes and 300
					// fails.
					if (ToolsShare.Nvl(_lsUserReceiptAcc[0].Other["ACC_USER_AMOUNT"], "").Length > 0)
					{
						int intFind = 0;
						//Fill Amounts
						if (_LstAccUserAmount == null)
						{
							// The parsed list is built only while _LstAccUserAmount is null, and
							// later clicks reuse it.
							_LstAccUserAmount = new List<double>();
							string[] strAmts = ToolsShare.Nvl(_lsUserReceiptAcc[0].Other["ACC_USER_AMOUNT"], "").Split(Convert.ToChar("#"));
							foreach (string strAmt in strAmts)
							{
								_LstAccUserAmount.Add(ToolsShare.Nvl(strAmt, 0d));
							}
						}

						// The match uses exact double equality on the parsed credit text.
						foreach (double douAmt in _LstAccUserAmount)
						{
							if (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) == douAmt)
							{
								intFind = 1;
							}
						}
						if (intFind == 0)
						{
							MessageBoxPopUp.Show(RENVAREXMessages.ValueNotAllowed);
							return;
						}

					}
					//from to
					if (ToolsShare.Nvl(_lsUserReceiptAcc[0].Other["ACC_USER_FROM_AMOUNT"], 0d) > 0 && ToolsShare.Nvl(_lsUserReceiptAcc[0].Other["ACC_USER_TO_AMOUNT"], 0d) > 0)
					{
						// The range is enforced only when both bounds are above 0, and both ends
						// are inclusive. For example, from 50 to 500 accepts 50 and 500 but
						// rejects 501.
						if (ToolsShare.Nvl(_lsUserReceiptAcc[0].Other["ACC_USER_FROM_AMOUNT"], 0d) > ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) || ToolsShare.Nvl(_lsUserReceiptAcc[0].Other["ACC_USER_TO_AMOUNT"], 0d) < ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d))
						{
							MessageBoxPopUp.Show(RENVAREXMessages.ValueNotAllowed);
							return;
						}

					}
				}

				// Empty or non-numeric text becomes 0 through Nvl and is rejected here, the same
				// as a zero or negative value.
				if (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
				// The foreign-currency amount is required only while its field is visible.
				if (sp1txtVchrdFCredit.Visibility == System.Windows.Visibility.Visible && ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
			}
			else if (_VchrTypeWindowScreen == "Payment")
			{
				// Payment screens check the debit side instead of the credit side.
				if (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
				if (sp1txtVchrdFDebit.Visibility == System.Windows.Visibility.Visible && ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
			}


			// check acc num
			if (_VchrTypeWindowScreen == "Payment" && RENVAREXCommonDic.SpecialSetting["Add_Bl_Num_In_Vouchers"] == 1 && sp1txtBlNum.Text.Trim().Length > 0)
			{
                // This path runs only on the Payment screen, with the setting on and a Bl number
                // entered. The account count is requested for _sp1BlId, and the busy indicator
                // stays up until GetAccIdExCount_Completed clears it.
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient sv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
				sv.GetAccIdExCountCompleted += new EventHandler<AccReceiptsService.GetAccIdExCountCompletedEventArgs>(GetAccIdExCount_Completed);
				if (ckbMultiple.IsChecked == true)
					sv.GetAccIdExCountAsync(_sp1BlId, ToolsShare.Nvl(_sp1AccId, Decimal.Zero), "Tab1");
				else  // single
					sv.GetAccIdExCountAsync(_sp1BlId, ToolsShare.Nvl(_AccId, Decimal.Zero), "Tab1");
				MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
				MybusyIndicator.IsBusy = true;
			}
			else
			{
				// With no Bl check needed, the row is added synchronously.
				btnAddRowClick();
			}
		}
		/// <summary>
		/// Shared by both tabs. The user state passed with the request decides which add step
		/// resumes.
		/// </summary>
		private void GetAccIdExCount_Completed(object sender, AccReceiptsService.GetAccIdExCountCompletedEventArgs e)
		{
			string xcp = "";
			try
			{
				// IsErrorEntity returns "CONTINUE" when the result carries no error; any other
				// string is shown as the message. An exception hides the busy indicator and is
				// rethrown.
				xcp = Tools.IsErrorEntity(e.Result);
				if (xcp != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(xcp); return; }
			}
			catch { MybusyIndicator.IsBusy = false; throw; }
			//--
			if (ToolsShare.Nvl(e.Result, 0) > 0)
			{
				// A positive count means the account belongs to the Bl entry. A zero or missing
				// result is refused with AccNotFromBlExpAcc.
				MybusyIndicator.IsBusy = false;
				if (ToolsShare.Nvl(e.UserState, "") == "Tab1") { btnAddRowClick(); }
				else if (ToolsShare.Nvl(e.UserState, "") == "Tab2") { btnAddRow2Click(); }
			}
			else
			{
				MessageBoxPopUp.Show(RENVAREXMessages.AccNotFromBlExpAcc);
				MybusyIndicator.IsBusy = false;
			}
		}

		/// <summary>
		/// douSumTotal starts from the entered credit and adds the credit of every row in both
		/// grids that has the same Cls id. When a row index is present and that row in
		/// _obsVouchersDCheques has a Cls id, its stored credit is subtracted so the row being
		/// edited is not counted twice. For example, entry 300 plus rows 200 and 100, minus the
		/// edited row's old 100, gives 500, which is blocked if the _DicV limit is 450.
		/// </summary>
		private void btnAddRowClick()
		{
			//check pay with credit

			if (RENVAREXCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1 && _DicV != null)
			{
				double douSumTotal = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d);
				foreach (var item in _obsVouchersDCheques2)
				{
					if (ToolsShare.Nvl(item.Cls_Id, Decimal.Zero) == ToolsShare.Nvl(_sp1ClsId, Decimal.Zero))
					{
						douSumTotal += ToolsShare.Nvl(item.Vchrd_Credit, 0d);
					}

				}
				foreach (var item in _obsVouchersDCheques)
				{
					if (ToolsShare.Nvl(item.Cls_Id, Decimal.Zero) == ToolsShare.Nvl(_sp1ClsId, Decimal.Zero))
					{
						douSumTotal += ToolsShare.Nvl(item.Vchrd_Credit, 0d);
					}

				}
				if (ToolsShare.Nvl(sp1txtRowIndex.Text, "").Length > 0 && ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(sp1txtRowIndex.Text, 0)].Cls_Id, Decimal.Zero) > 0)
				{
					douSumTotal -= ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0d);
				}


				// The limit applies only when a Cls is selected; _DicV is looked up by the Cls id
				// as text.
				if (ToolsShare.Nvl(_sp1ClsId, Decimal.Zero) > 0 && ToolsShare.Nvl(douSumTotal, 0d) > ToolsShare.Nvl(_DicV[ToolsShare.Nvl(_sp1ClsId, "")], 0d))
				{
					MessageBoxPopUp msg2 = new MessageBoxPopUp();
					msg2.Show(RENVAREXMessages.Alert, RENVAREXMessages.PayGraterAmount, Buttons.Ok);
					sp1txtVchrdCredit.Focus();
					return;
				}
			}




			// A voucher with no id, or one whose header changed, goes through SaveM with "ADD_ROW"
			// first. A voucher marked saved has its flag set to 0 by the service, and
			// SavSavedFlag_Completed gets the "ADD_ROW" state. Otherwise the detail row is saved
			// directly.
			if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, Decimal.Zero) == Decimal.Zero || _OneAccVoucherChangeFlag == true)
			{
				SaveM("ADD_ROW", null);
			}
			else if (_OneAccVoucher.Vchr_Saved_Flag == 1)
			{
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient sv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
				sv.SavSavedFlagCompleted += new EventHandler<AccReceiptsService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed);
				sv.SavSavedFlagAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, Decimal.Zero), 0, "ADD_ROW");


			}
			else
			{
				SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, Decimal.Zero));
			}

		}
		/// <summary>
		/// The cheque fields (number, due date, bank and state) are validated before the account
		/// fields in both modes.
		/// </summary>
		private void btnAddRow2_Click(object sender, RoutedEventArgs e)
		{
			sp2txtChqNum.RaiseValidationError();
			sp2dtpChqDueDate.RaiseValidationErrorDtp();
			sp2cmbBankName.RaiseValidationErrorCmb();
			sp2cmbChqStatesName.RaiseValidationErrorCmb();
			if (ckbMultiple.IsChecked == true)
			{
				sp2txtAccNum.RaiseValidationError();
				sp2txtAccName.RaiseValidationError();
				if (validationSummary.HasDisplayedErrors == true) { return; }
			}
			else
			{
				txtAccNum.RaiseValidationError();
				txtAccName.RaiseValidationError();
				if (validationSummary.HasDisplayedErrors == true) { return; }
			}
			//Check Edit in Date
			if (dtpVchrDate.Text.Length > 0)
			{
				if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
				{
					MessageBoxPopUp vC = new MessageBoxPopUp();
					vC.Closed += (sender1, e1) =>
					{
						dtpVchrDate.Focus();
					};
					vC.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
					return;
				}

			}
			//Check user cost center user
			if (_lstCostCentersUser.Count > 0)
			{
				if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
				{
					if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId, 0)) == 0
						|| ((ToolsShare.Nvl(_sp2CostCenterId2, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId2, 0)) == 0))
						|| ((ToolsShare.Nvl(_sp2CostCenterId3, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId3, 0)) == 0))
						|| ((ToolsShare.Nvl(_sp2CostCenterId4, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId4, 0)) == 0))
						|| ((ToolsShare.Nvl(_sp2CostCenterId5, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId5, 0)) == 0)))
					{
						MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser);
						return;
					}
				}
				else
				{

					if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId, 0)) == 0)
					{
						MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser);
						return;
					}

				}

			}
			//Check Brnch cost center 
			if (_lstCostCentersBrnch.Count > 0)
			{
				if (_lstCostCentersBrnch.Where(c => c.IdName == ToolsShare.Nvl(cmbBrnchId.SelectedValue, "")).ToList().Count(c => c.Id == ToolsShare.Nvl(_sp2CostCenterId, 0)) == 0) // where BRNCH_ID is the same as in the combo
				{
					MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherBrnch);
					return;
				}
			}




			// Unlike the sp1 tab, no per-user allowed amounts or from/to range apply here; the
			// amount only has to be positive.
			if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
			{
				if (ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
				if (sp2txtVchrdFCredit.Visibility == System.Windows.Visibility.Visible && ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
			}
			else if (_VchrTypeWindowScreen == "Payment")
			{
				if (ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
				if (sp2txtVchrdFDebit.Visibility == System.Windows.Visibility.Visible && ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d) <= 0)
				{
					MessageBoxPopUp.Show(RENVAREXMessages.ValueIsZero);
					return;
				}
			}




			// check acc num
			if (RENVAREXCommonDic.SpecialSetting["Add_Bl_Num_In_Vouchers"] == 1 && sp2txtBlNum.Text.Trim().Length > 0)
			{
                // This Bl check is not limited to the Payment screen. It runs on any screen where
                // the setting is on and a Bl number is entered, with "Tab2" as the state.
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient sv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
				sv.GetAccIdExCountCompleted += new EventHandler<AccReceiptsService.GetAccIdExCountCompletedEventArgs>(GetAccIdExCount_Completed);
				if (ckbMultiple.IsChecked == true)
					sv.GetAccIdExCountAsync(_sp2BlId, ToolsShare.Nvl(_sp2AccId, Decimal.Zero), "Tab2");
				else  // single
					sv.GetAccIdExCountAsync(_sp2BlId, ToolsShare.Nvl(_AccId, Decimal.Zero), "Tab2");
				MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
				MybusyIndicator.IsBusy = true;
			}
			else
			{
				btnAddRow2Click();
			}
		}
		/// <summary>
		/// Mirrors btnAddRowClick using the sp2 fields.
		/// </summary>
		private void btnAddRow2Click()
		{
			if (RENVAREXCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1 && _DicV != null)
			{
				double douSumTotal = ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d);
				foreach (var item in _obsVouchersDCheques2)
				{
					if (ToolsShare.Nvl(item.Cls_Id, Decimal.Zero) == ToolsShare.Nvl(_sp2ClsId, Decimal.Zero))
					{
						douSumTotal += ToolsShare.Nvl(item.Vchrd_Credit, 0d);
					}

				}
				foreach (var item in _obsVouchersDCheques)
				{
					if (ToolsShare.Nvl(item.Cls_Id, Decimal.Zero) == ToolsShare.Nvl(_sp2ClsId, Decimal.Zero))
					{
						douSumTotal += ToolsShare.Nvl(item.Vchrd_Credit, 0d);
					}

				}

				// When a row index is present, the edited row's credit is always subtracted, and
				// it is read from _obsVouchersDCheques2 whatever its Cls id.
				if (ToolsShare.Nvl(sp2txtRowIndex.Text, "").Length > 0)
				{
					douSumTotal -= ToolsShare.Nvl(_obsVouchersDCheques2[ToolsShare.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0d);
				}
				if (ToolsShare.Nvl(_sp2ClsId, Decimal.Zero) > 0 && ToolsShare.Nvl(douSumTotal, 0d) > ToolsShare.Nvl(_DicV[ToolsShare.Nvl(_sp2ClsId, "")], 0d))
				{
					MessageBoxPopUp msg2 = new MessageBoxPopUp();
					msg2.Show(RENVAREXMessages.Alert, RENVAREXMessages.PayGraterAmount, Buttons.Ok);
					sp2txtVchrdCredit.Focus();
					return;
				}
			}


			// Only a zero voucher id routes to SaveM here, with "ADD_ROW2";
			// _OneAccVoucherChangeFlag is not consulted.
			if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, Decimal.Zero) == Decimal.Zero)
			{
				SaveM("ADD_ROW2", null);
			}
			else if (_OneAccVoucher.Vchr_Saved_Flag == 1)
			{
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient sv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
				sv.SavSavedFlagCompleted += new EventHandler<AccReceiptsService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed);
				sv.SavSavedFlagAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, Decimal.Zero), 0, "ADD_ROW2");
			}
			else
			{
				SaveD2(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, Decimal.Zero));
			}
		}
		/// <summary>
		/// Raises OpenScreenFromMainProject with the account number and name and a date range from
		/// CommonValues.FromDate to today, formatted yyyyMMdd. Nothing happens unless both account
		/// fields are filled and a handler is attached.
		/// </summary>
		private void sp1btnSOAccV_Click(object sender, RoutedEventArgs e)
		{
			if (sp1txtAccNum.Text.Length > 0 && sp1txtAccName.Text.Length > 0)
			{
				Dictionary<string, string> dic = new Dictionary<string, string> { { "AccNum", sp1txtAccNum.Text }, { "AccName", sp1txtAccName.Text } ,{ "VchrDateFrom", CommonValues.FromDate } ,{ "VchrDateTo", DateTime.Now.Date.ToString("yyyyMMdd") } };
				if (OpenScreenFromMainProject != null) { OpenScreenFromMainProject(dic, new EventArgs()); }
			}
		}
	}
}
