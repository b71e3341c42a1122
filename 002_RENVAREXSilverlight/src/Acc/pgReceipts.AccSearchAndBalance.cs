/*
 * Account and cheque-drawer lookup for the receipts page, plus voucher deletion and voucher-type
 * switching. SearchAcc builds a column list for a search popup in a floating window, depending on
 * whether the user searches by name or number and which entry row (txt, sp1txt or sp2txt) started
 * it. It tags the popup with a "type#control" UserState string. When the popup closes, the chosen
 * account is copied into all three rows; depending on special settings, one or two asynchronous
 * balance requests then go out carrying that same tag. GetDebitBalanceOptions_Completed uses the
 * tag to choose which label shows the balance and which box gets focus, and it shares _Balance,
 * _AccIdTmp and _dicDebitBalanceOptions with the closed handler.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.ACC;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Silverlight.AccChartOfAccountsService;
#endregion
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
{
#region SearchForAcc

		/// <summary>
		/// vType is compared case-insensitively to pick a branch, but the original string goes into
		/// UserState unchanged. Later handlers match exact strings such as "Num#sp1txt", so callers
		/// pass exactly "Name" or "Num". vControl picks the row and vIsEmpty decides whether the
		/// search opens pre-filtered.
		/// </summary>
		private void SearchAcc(bool vIsEmpty, string vType, string vControl                  )
		{
			List<SearchColumnInfo> objSourceColumn = new List<SearchColumnInfo>();

			// The closed handler reads ACC_ID back from ReValueDic. Zero-width columns like this
			// one carry such values without taking display space.
			objSourceColumn.Add(new SearchColumnInfo()
			{
				ColNameA = "ACC_ID",
				ColWidth = 0
			}                 );
			objSourceColumn.Add(new SearchColumnInfo()
			{
				ColNameA = "RowNo",
				ColWidth = 20
			}                 );

			FloatingWindow1 objFWindow = new FloatingWindow1();

			SearchLargeData objSearch = null;
			// The two branches differ mainly in which column is searchable: the name column as
			// text here, the number column as a number below. The remaining columns match.
			if(vType.ToUpper() == "Name".ToUpper()                     )
			{
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "ACC_NUM",
					ColHeaderA = "الرقم",
					ColHeaderE = "Number",
					ColWidth = 100
				}                 );
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "ACC_NAME_A",
					ColNameE = "ACC_NAME_E",
					ColHeaderA = "الاسم",
					ColHeaderE = "Name",
					ColWidth = 200,
					SearchMode = SearchMode.Text,
					IsSerchable = true
				}                 );

				// The cheque-days column is hidden, but the closed handler copies its value into
				// the sp1 and sp2 cheque-days boxes.
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS",
					ColHeaderA = "Chq Days",
                    ColHeaderE = "Chq Days",
					ColWidth = 0
				}                 );

				// Both settings add the same hidden SALES_MAN_ID column, so the column is present
				// whenever either flag is 1. The closed handler only reads it when
				// GetSalesManFromAcc is 1, so the key is there when needed.
				if(RENVAREXCommonDic.SpecialSetting["Get_Saled_Man_Acc"] == 1)
				{
					objSourceColumn.Add(new SearchColumnInfo()
					{
						ColNameA = "SALES_MAN_ID",
						ColWidth = 0
					}                 );
				}
				else if(RENVAREXCommonDic.SpecialSetting["GetSalesManFromAcc"] == 1)
				{
					objSourceColumn.Add(new SearchColumnInfo()
					{
						ColNameA = "SALES_MAN_ID",
						ColWidth = 0
					}                 );
				}              

				objSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", objSourceColumn                 );
                // If vIsEmpty is false, the popup starts filtered by the trimmed name text of the
                // calling row. If it is true, it opens with no search value.
                if (!vIsEmpty)
                {
                    if(vControl == "txt"                                   )
                    {
                        objSearch.SearchValue = txtAccName.Text.Trim();
                    }
                    else if (vControl == "sp1txt"                                   )
                    {
                        objSearch.SearchValue = sp1txtAccName.Text.Trim();
                    }
                    else if (vControl == "sp2txt"                                   )
                    {
                        objSearch.SearchValue = sp2txtAccName.Text.Trim();
                    }
                }
                // After the popup closes, focus returns to the name box of the row that opened it.
                // An unknown vControl leaves this unset.
                if(vControl=="txt"                 )
                    objSearch.FocusedControlAfterClosed = txtAccName;
                else if(vControl=="sp1txt"                 )
                    objSearch.FocusedControlAfterClosed = sp1txtAccName;
                else if(vControl=="sp2txt"                 )
                    objSearch.FocusedControlAfterClosed = sp2txtAccName;
			}
			else if(vType.ToUpper() == "Num".ToUpper()                     )
			{
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "ACC_NUM",
					ColHeaderA = "الرقم",
					ColHeaderE = "Number",
					ColWidth = 100,
					SearchMode = SearchMode.Number,
					IsSerchable = true
				}                 );
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "ACC_NAME_A",
					ColNameE = "ACC_NAME_E",
					ColHeaderA = "الاسم",
					ColHeaderE = "Name",
					ColWidth = 200
				}                 );

				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS",
					ColHeaderA = "Chq Days",
                    ColHeaderE = "Chq Days",
					ColWidth = 0
				}                 );

				if(RENVAREXCommonDic.SpecialSetting["Get_Saled_Man_Acc"] == 1)
				{
					objSourceColumn.Add(new SearchColumnInfo()
					{
						ColNameA = "SALES_MAN_ID",
						ColWidth = 0
					}                 );
				}
				else if(RENVAREXCommonDic.SpecialSetting["GetSalesManFromAcc"] == 1)
				{
					objSourceColumn.Add(new SearchColumnInfo()
					{
						ColNameA = "SALES_MAN_ID",
						ColWidth = 0
					}                 );
				}              

				objSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", objSourceColumn                 );
                // Here the starting filter comes from the row's number box instead of its name
                // box.
                if (!vIsEmpty)
                {
                    if(vControl == "txt"                                   )
                    {
						objSearch.SearchValue = txtAccNum.Text.Trim();
					}
                    else if (vControl == "sp1txt"                                   )
                    {
                        objSearch.SearchValue = sp1txtAccNum.Text.Trim();
					}
                    else if (vControl == "sp2txt"                                   )
                    {
                        objSearch.SearchValue = sp2txtAccNum.Text.Trim();
					}
				}
			    // Focus still returns to the row's name box, the same targets as in the Name
			    // branch.
			    if(vControl=="txt"                 )
                    objSearch.FocusedControlAfterClosed = txtAccName;
                else if(vControl=="sp1txt"                 )
                    objSearch.FocusedControlAfterClosed = sp1txtAccName;
                else if(vControl=="sp2txt"                 )
                    objSearch.FocusedControlAfterClosed = sp2txtAccName;
			}

			objSearch.FloatingWindowHosted = objFWindow;
			// The tag looks like "Name#sp1txt". The closed handler forwards it as the async user
			// state, and the balance handler compares it against these exact combinations.
			objSearch.UserState=vType+"#"+vControl;
			objFWindow.rootGrid.Children.Add(objSearch                 );
			objFWindow.Width = 400;
			objFWindow.Height = 400;

			// The closed handler is attached before the search is shown, so even a popup that
			// closes straight away while showing still raises an event that is caught.
			FloatingWinHst.Add(objFWindow                 );

			var fwBindingTitle = RENVAREXMessages.Search;
			objFWindow.Title = fwBindingTitle;
			objSearch.Closed += frmSearchOneColumn_Closed;
			objSearch.ShowAndCloseIfOneRowFound(                 );
		}

		/// <summary>
		/// Runs when an account search popup closes. On acceptance it fills all three rows with the
		/// same account, whichever row started the search. Any other DialogResult clears all three
		/// rows and resets both cheque-days boxes to "0".
		/// </summary>
		private void frmSearchOneColumn_Closed(object sender, System.EventArgs e                 )
		{
			RENVAREX.Silverlight.Utilities.SearchBasic objResult = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
			if(objResult.DialogResult == true)
			{
				_AccId = ToolsShare.Nvl(objResult.ReValueDic["ACC_ID"], 0);
				txtAccNum.Text = ToolsShare.Nvl(objResult.ReValueDic["ACC_NUM"], "");
				// The displayed name is the Arabic or English column, chosen by _Lng; the number
				// is language-neutral.
				txtAccName.Text = ToolsShare.Nvl(objResult.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
				_sp1AccId = ToolsShare.Nvl(objResult.ReValueDic["ACC_ID"], 0);
				sp1txtAccNum.Text = ToolsShare.Nvl(objResult.ReValueDic["ACC_NUM"], "");
				sp1txtAccName.Text = ToolsShare.Nvl(objResult.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                // The salesman combo follows the account only when sub-number salesmen are off (0)
                // and GetSalesManFromAcc is 1.
                if(RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 0 && RENVAREXCommonDic.SpecialSetting["GetSalesManFromAcc"]==1)
                {
                    cmbSalesManId.SelectedValue = ToolsShare.Nvl(objResult.ReValueDic["SALES_MAN_ID"], decimal.Zero);
				}
				// The inner Nvl replaces a missing cheque-days value with 0, and the trailing + ""
				// forces the result to a string for the text box.
				sp1txtVchrdAllowDebitPeriodChqDays.Text =ToolsShare.Nvl(ToolsShare.Nvl(objResult.ReValueDic["ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS"], 0), "")+"";
				_sp2AccId = ToolsShare.Nvl(objResult.ReValueDic["ACC_ID"], 0);
				sp2txtAccNum.Text = ToolsShare.Nvl(objResult.ReValueDic["ACC_NUM"], "");
				sp2txtAccName.Text = ToolsShare.Nvl(objResult.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
				sp2txtVchrdAllowDebitPeriodChqDays.Text =ToolsShare.Nvl(ToolsShare.Nvl(objResult.ReValueDic["ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS"], 0), "")+"";

				#region ActiveAccBalace
				// Requests the plain account balance. The options dictionary holds only the
				// "Balance" key, which tells the completion handler to update the labels.
				if(RENVAREXCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
				{
					MybusyIndicator.BusyContent = RENVAREXMessages.Process;
					MybusyIndicator.IsBusy = true;
					_dicDebitBalanceOptions.Clear();
					_dicDebitBalanceOptions.Add("Balance","");
					_AccIdTmp = 0;
					// The tag only selects which id field to use. All three were just set to the
					// same ACC_ID, so they normally agree; an unmatched tag leaves _AccIdTmp at 0.
					if(ToolsShare.Nvl(objResult.UserState, "") == "Name#txt" || ToolsShare.Nvl(objResult.UserState, "") == "Num#txt")
                    {
						_AccIdTmp = _AccIdTmp = _AccId;
					}
					else if(ToolsShare.Nvl(objResult.UserState, "") == "Name#sp1txt" || ToolsShare.Nvl(objResult.UserState, "") == "Num#sp1txt")
                    {
						_AccIdTmp = _sp1AccId;
					}
					else if(ToolsShare.Nvl(objResult.UserState, "") == "Name#sp2txt" || ToolsShare.Nvl(objResult.UserState, "") == "Num#sp2txt")
                    {
						_AccIdTmp = _sp2AccId;
					}

                    svcVouchersClient ws = RenvarexWcfFactory.Create<svcVouchersClient>();
                    ws.GetDebitBalanceOptionsCompleted += (GetDebitBalanceOptions_Completed);
                    // The voucher date is sent as yyyyMMdd. If no date is selected,
                    // Convert.ToDateTime(null) gives DateTime.MinValue, which is sent as
                    // "00010101". UserState is passed as the async user state so the completion
                    // can route by row.
                    ws.GetDebitBalanceOptionsAsync(CommonValues.FromDate, Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), _AccIdTmp, _dicDebitBalanceOptions, objResult.UserState                 );
				}

				// Cost-center mode asks for BalanceCostCenter as well, with the sp1 row's cost
				// center as text. If both settings are 1, two requests go out and both complete in
				// GetDebitBalanceOptions_Completed.
				if(RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
				{
					MybusyIndicator.BusyContent = RENVAREXMessages.Process;
					MybusyIndicator.IsBusy = true;
					_dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("BalanceCostCenter","");
                    _dicDebitBalanceOptions.Add("CostCenter", (_sp1CostCenterId)+"");
					_dicDebitBalanceOptions.Add("Balance","");
					_AccIdTmp = 0;
					if(ToolsShare.Nvl(objResult.UserState, "") == "Name#txt" || ToolsShare.Nvl(objResult.UserState, "") == "Num#txt")
                    {
						_AccIdTmp = _AccIdTmp = _AccId;
					}
					else if(ToolsShare.Nvl(objResult.UserState, "") == "Name#sp1txt" || ToolsShare.Nvl(objResult.UserState, "") == "Num#sp1txt")
                    {
						_AccIdTmp = _sp1AccId;
					}
					else if(ToolsShare.Nvl(objResult.UserState, "") == "Name#sp2txt" || ToolsShare.Nvl(objResult.UserState, "") == "Num#sp2txt")
                    {
						_AccIdTmp = _sp2AccId;
					}

                    svcVouchersClient wsCost = RenvarexWcfFactory.Create<svcVouchersClient>();
                    wsCost.GetDebitBalanceOptionsCompleted += (GetDebitBalanceOptions_Completed);
                    wsCost.GetDebitBalanceOptionsAsync(CommonValues.FromDate, Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), _AccIdTmp, _dicDebitBalanceOptions, objResult.UserState                 );
				}
				#endregion
			}
			else
			{
				_AccId = 0;
				txtAccNum.Text = "";
				txtAccName.Text = "";
				_sp1AccId = 0;
				sp1txtAccNum.Text = "";
				sp1txtAccName.Text = "";
				sp1txtVchrdAllowDebitPeriodChqDays.Text = "0";
				_sp2AccId = 0;
				sp2txtAccNum.Text = "";
				sp2txtAccName.Text = "";
				sp2txtVchrdAllowDebitPeriodChqDays.Text = "0";
			}
		}

		/// <summary>
		/// Handles both kinds of balance request. An error entity or an exception (for example
		/// reading Result on a failed call) clears the busy indicator, shows the message and stops
		/// before any balance field changes.
		/// </summary>
		private void GetDebitBalanceOptions_Completed(object sender, GetDebitBalanceOptionsCompletedEventArgs e                 )
		{
			try
			{
				string strErr = Tools.IsErrorEntity(e.Result             );
				// Tools.IsErrorEntity returns "CONTINUE" for a usable result; any other string is
				// shown as the error text.
				if(strErr != "CONTINUE"                 )
				{
					MybusyIndicator.IsBusy = false;
					MessageBoxPopUp.Show(strErr                 );
					return;
				}
			}
			catch(Exception ex                 )
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(ex.Message                 );
				return;
			}

			// A null or empty result skips all routing and only clears the busy indicator at the
			// end.
			if(e.Result != null && e.Result.Count > 0)
			{
				Dictionary<string, object> objRe = e.Result;

				// Both balances are zeroed first, so a result lacking the expected keys leaves
				// them at 0 rather than at the previous account's values.
				_Balance = 0;
                _BalanceCostCenter = 0;
				// When both keys are present, the balances are stored and focus is moved, but no
				// label changes. Labels are updated only in the Balance-only branch below.
				if(objRe.ContainsKey("Balance") && objRe.ContainsKey("BalanceCostCenter"))
				{
					_Balance = ToolsShare.Nvl(objRe["Balance"], 0d);
                    _BalanceCostCenter = ToolsShare.Nvl(objRe["BalanceCostCenter"], 0d);

                    // "ACC" and "ACC2" tags come from callers outside this part. When the row
                    // already has a saved detail id, the row's own credit minus debit is added.
                    // For example, a server balance of 500 with row credit 0 and debit 200 gives
                    // 500 + 0 - 200 = 300.
                    if (ToolsShare.Nvl(_sp1VchrdId, 0) > 0 && ToolsShare.Nvl(e.UserState, "") == "ACC")
					{
						_Balance +=ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
						MybusyIndicator.IsBusy = false;
						btnAddRow.Focus(                 );
					}
                    else if (ToolsShare.Nvl(e.UserState, "") == "sp1txtCostCenterName")
                    {
                        MybusyIndicator.IsBusy = false;
                        sp1txtCostCenterName.Focus();
                        sp1txtCostCenterName.SelectAll();
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "Name#txt" || ToolsShare.Nvl(e.UserState, "") == "Num#txt")
                    {
                        MybusyIndicator.IsBusy = false;
                        txtAccName.Focus();
                        txtAccName.SelectAll();
                    }
					else if(ToolsShare.Nvl(e.UserState, "") == "Name#sp1txt" || ToolsShare.Nvl(e.UserState, "") == "Num#sp1txt")
					{
						MybusyIndicator.IsBusy = false;
						sp1txtAccName.Focus(                 );
						sp1txtAccName.SelectAll(                 );
					}
					else if(ToolsShare.Nvl(_sp2VchrdId, 0) > 0 && ToolsShare.Nvl(e.UserState, "") == "ACC2")
					{
						_Balance += ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d) - ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d);
						MybusyIndicator.IsBusy = false;
						btnAddRow2.Focus(                 );
					}
                    else if (ToolsShare.Nvl(e.UserState, "") == "sp2txtCostCenterName")
                    {
                        MybusyIndicator.IsBusy = false;
                        sp2txtCostCenterName.Focus();
                        sp2txtCostCenterName.SelectAll();
                    }
					else if(ToolsShare.Nvl(e.UserState, "") == "Name#sp2txt" || ToolsShare.Nvl(e.UserState, "") == "Num#sp2txt")
					{
						MybusyIndicator.IsBusy = false;
						sp2txtAccName.Focus(                 );
						sp2txtAccName.SelectAll(                 );
					}
				}
				else if(objRe.ContainsKey("Balance"                  )
				)
				{
					sp1lblAccName.Content = _sp1lblAccNameTmp;
					sp2lblAccName.Content = _sp2lblAccNameTmp;
					lblAccBalance.Content = "";
					_Balance = ToolsShare.Nvl(objRe["Balance"], 0d);
					if(ToolsShare.Nvl(_sp1VchrdId, 0) > 0 && ToolsShare.Nvl(e.UserState, "") == "ACC")
					{
						_Balance +=ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
						sp1lblAccName.Content = _sp1lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat                 );
						MybusyIndicator.IsBusy = false;
						sp1txtAccNum.Focus(                 );
						sp1txtAccNum.SelectAll(                 );
					}
                    else if (ToolsShare.Nvl(e.UserState, "") == "sp1txtCostCenterName")
                    {
                        // For a cost-center tag, the balance goes to the header label when the
                        // header account number box is visible, otherwise to the row label.
                        if(txtAccNum.Visibility == Visibility.Visible)
                            lblAccBalance.Content = _Balance.ToString(CommonValues.DigitFormat                 );
                        else
                            sp1lblAccName.Content = _sp1lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat                 );
                        MybusyIndicator.IsBusy = false;
                        sp1txtCostCenterName.Focus();
                        sp1txtCostCenterName.SelectAll();
                    }
					else if(ToolsShare.Nvl(e.UserState, "") == "Name#sp1txt" || ToolsShare.Nvl(e.UserState, "") == "Num#sp1txt")
					{
						sp1lblAccName.Content = _sp1lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat                 );
						MybusyIndicator.IsBusy = false;
						sp1txtAccName.Focus(                 );
						sp1txtAccName.SelectAll(                 );
					}
					else if(ToolsShare.Nvl(_sp2VchrdId, 0) > 0 && ToolsShare.Nvl(e.UserState, "") == "ACC2")
					{
						_Balance +=ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d) - ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d);
						sp2lblAccName.Content = _sp2lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat                 );
						MybusyIndicator.IsBusy = false;
						sp2txtAccNum.Focus(                 );
						sp2txtAccNum.SelectAll(                 );
					}
                    else if (ToolsShare.Nvl(e.UserState, "") == "sp2txtCostCenterName")
                    {
                        if (txtAccNum.Visibility == Visibility.Visible)
                            lblAccBalance.Content = _Balance.ToString(CommonValues.DigitFormat);
                        else
                            sp2lblAccName.Content = _sp2lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat);
                        MybusyIndicator.IsBusy = false;
                        sp2txtCostCenterName.Focus();
                        sp2txtCostCenterName.SelectAll();
                    }
					else if(ToolsShare.Nvl(e.UserState, "") == "Name#sp2txt" || ToolsShare.Nvl(e.UserState, "") == "Num#sp2txt")
					{
						sp2lblAccName.Content = _sp2lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat                 );
						MybusyIndicator.IsBusy = false;
						sp2txtAccName.Focus(                 );
						sp2txtAccName.SelectAll(                 );
					}
					else if(ToolsShare.Nvl(e.UserState, "") == "Name#txt" || ToolsShare.Nvl(e.UserState, "") == "Num#txt")
					{
						lblAccBalance.Content = _Balance.ToString(CommonValues.DigitFormat                 );
						MybusyIndicator.IsBusy = false;
						txtAccName.Focus(                 );
						txtAccName.SelectAll(                 );
					}
				}
			}

			// Reached on every path that returns normally, so unmatched tags still release the
			// busy indicator.
			MybusyIndicator.IsBusy = false;
		}
		#endregion
#region BtnDeletes
		/// <summary>
		/// Queues three delete descriptors keyed on the current voucher's Vchr_Id (a null id
		/// becomes 0), listed as AccChequesAll, AccVouchersDAll, then AccVouchers. It also empties
		/// both local cheque collections. The list is rebuilt from empty each call, so earlier
		/// entries never carry over; the result arrives in Delete_Completed.
		/// </summary>
		private void ContinueDelVchrM(                 )
		{
			_obsDeletedEntitiesInfo.Clear(                 );

			DeletedEntityInfo d4 = new DeletedEntityInfo();
			d4.EntityName = "AccChequesAll";
			d4.ColumnName = "Vchr_Id";
			d4.ColumnData = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id,decimal.Zero                 );
			_obsDeletedEntitiesInfo.Add(d4                 );

			DeletedEntityInfo d2 = new DeletedEntityInfo();
			d2.EntityName = "AccVouchersDAll";
			d2.ColumnName = "Vchr_Id";
			d2.ColumnData = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id,decimal.Zero                 );
			_obsDeletedEntitiesInfo.Add(d2                 );

			// The cheque grids' collections are cleared before the request is sent, whether or not
			// the delete later succeeds.
			_obsVouchersDCheques.Clear(                 );
			_obsVouchersDCheques2.Clear(                 );

			DeletedEntityInfo d3 = new DeletedEntityInfo();
			d3.EntityName = "AccVouchers";
			d3.ColumnName = "Vchr_Id";
			d3.ColumnData = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id,decimal.Zero                 );
			_obsDeletedEntitiesInfo.Add(d3                 );


			MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
			MybusyIndicator.IsBusy = true;
			svcReceiptsClient ws = RenvarexWcfFactory.Create<svcReceiptsClient>();
			ws.DeleteCompleted += (Delete_Completed);
			ws.DeleteAsync(_obsDeletedEntitiesInfo,"MAIN"                 );
		}
		#endregion
#region SearchForProcessor

		/// <summary>
		/// Searches only when _TextChangedFlag was set by an edit, then resets it, so leaving the
		/// box again without changes does not reopen the popup. The flag is shared with the drawer
		/// name box.
		/// </summary>
		private void sp2txtChqDrawerNum_LostFocus( object sender, RoutedEventArgs e                 )
		{
			if(_TextChangedFlag.Value == true)
			{
				SearchDrawer(false, "Num"                 );
				_TextChangedFlag.Value = false;
			}
		}

		private void sp2txtChqDrawerName_LostFocus( object sender, RoutedEventArgs e                 )
		{
			if(_TextChangedFlag.Value == true)
			{
				SearchDrawer(false, "Name"                 );
				_TextChangedFlag.Value = false;
			}
		}

		/// <summary>
		/// Same pattern as SearchAcc for cheque drawers in the sp2 row. The hidden CHQ_DRAWER_ID
		/// column supplies the id, IsFocused marks the column matching vType, and focus always
		/// returns to the drawer name box. No UserState is set, because the closed handler does not
		/// need to route by row.
		/// </summary>
		private void SearchDrawer(bool vIsEmpty, string vType                 )
		{
			List<SearchColumnInfo> objSourceColumn = new List<SearchColumnInfo>();

			objSourceColumn.Add(new SearchColumnInfo()
			{
				ColNameA = "CHQ_DRAWER_ID"
			}                 );

			FloatingWindow1 objFWindow = new FloatingWindow1();
			SearchLargeData objSearch = null;
			if(vType.ToUpper() == "Name".ToUpper()                     )
			{
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "CHQ_DRAWER_NUM",
					ColHeaderA = "الرقم",
					ColHeaderE = "Number",
					ColWidth = 100,
					SearchMode = SearchMode.NumberBeginning,
					IsSerchable = true
				}                 );
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "CHQ_DRAWER_NAME_A",
					ColNameE = "CHQ_DRAWER_NAME_E",
					ColHeaderA = "الاسم",
					ColHeaderE = "Name",
					ColWidth = 200,
					SearchMode = SearchMode.Text,
					IsSerchable = true,
					IsFocused = true
				}                 );

				objSearch = new SearchLargeData("CHQ_DRAWER", "ALL", "CHQ_DRAWER_ID", objSourceColumn                 );
				if(!vIsEmpty)
				{
					objSearch.SearchValue = sp2txtChqDrawerName.Text.Trim();
				}
				objSearch.FocusedControlAfterClosed = sp2txtChqDrawerName;
			}
			else if(vType.ToUpper() == "Num".ToUpper()                     )
			{
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "CHQ_DRAWER_NUM",
					ColHeaderA = "الرقم",
					ColHeaderE = "Number",
					ColWidth = 100,
					SearchMode = SearchMode.NumberBeginning,
					IsSerchable = true,
					IsFocused = true
				}                 );
				objSourceColumn.Add(new SearchColumnInfo()
				{
					ColNameA = "CHQ_DRAWER_NAME_A",
					ColNameE = "CHQ_DRAWER_NAME_E",
					ColHeaderA = "الاسم",
					ColHeaderE = "Name",
					ColWidth = 200,
					SearchMode = SearchMode.Text,
					IsSerchable = true
				}                 );

				objSearch = new SearchLargeData("CHQ_DRAWER", "ALL", "CHQ_DRAWER_ID", objSourceColumn                 );
				if(!vIsEmpty)
				{
					// In number mode the starting filter is the trimmed drawer number text.
					objSearch.SearchValue = sp2txtChqDrawerNum.Text.Trim();
				}
				objSearch.FocusedControlAfterClosed = sp2txtChqDrawerName;
			}
			objSearch.FloatingWindowHosted = objFWindow;
			objFWindow.rootGrid.Children.Add(objSearch                 );
			objFWindow.Width = 400;
			objFWindow.Height = 400;
			FloatingWinHst.Add(objFWindow                 );

			var fwBindingTitle = RENVAREXMessages.Search;
			objFWindow.Title = fwBindingTitle;
			objSearch.Closed += GetChequesDrawersRow_Completed;
			objSearch.ShowAndCloseIfOneRowFound(                 );
		}

		/// <summary>
		/// Accepting fills the sp2 drawer id, number and language-specific name. Cancelling clears
		/// all three, so a half-typed drawer is never kept with a stale id.
		/// </summary>
		private void GetChequesDrawersRow_Completed(object sender, System.EventArgs e                 )
		{
			RENVAREX.Silverlight.Utilities.SearchBasic objResult = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
			if(objResult.DialogResult == true)
			{
				_sp2ChqDrawerId = ToolsShare.Nvl(objResult.ReValueDic["CHQ_DRAWER_ID"], decimal.Zero);
				sp2txtChqDrawerNum.Text = ToolsShare.Nvl(objResult.ReValueDic["CHQ_DRAWER_NUM"], "");
				sp2txtChqDrawerName.Text = ToolsShare.Nvl(objResult.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CHQ_DRAWER_NAME_A" : "CHQ_DRAWER_NAME_E"], "");
			}
			else
			{
				_sp2ChqDrawerId = 0;
				sp2txtChqDrawerNum.Text = "";
				sp2txtChqDrawerName.Text = "";
			}
		}
		#endregion
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so navigation to the last voucher happens when no
        /// account was passed in, or when the open-new flag is 0 and _DicV contains ACTIVE_NEW_BTN.
        /// For example, _AccIdFromOtherScreen = 15 with flag 1 loads account 15 instead.
        /// </summary>
        private void cmbVchrType_SelectionChanged( object sender, SelectionChangedEventArgs e                 )
        {
            if(_AccIdFromOtherScreen == 0                 || _OpenNewFromOtherScreenFlag == 0 && _DicV != null && _DicV.ContainsKey("ACTIVE_NEW_BTN"                 )                 )
            {
                Navigation("LAST"                 );
            }
            else
            {
                svcChartOfAccountsClient ws = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                ws.GetAccountFromAccIdCompleted += (GetAccountFromAccId_Completed);
                ws.GetAccountFromAccIdAsync(_AccIdFromOtherScreen                 );
            }
        }

        /// <summary>
        /// Takes the account number and language-specific name from the first returned row, then
        /// starts a new voucher through btnNew_Click with null arguments. Any exception, including
        /// an empty result or a failure inside btnNew_Click, only clears the busy indicator.
        /// </summary>
        private void GetAccountFromAccId_Completed(object sender, GetAccountFromAccIdCompletedEventArgs e                 )
        {
            try
            {
                _AccNumFromOtherScreen = e.Result[0].Acc_Num;
                _AccNameFromOtherScreen = _Lng == RENVAREXLaneguage.Arabic ? e.Result[0].Acc_Name_A : e.Result[0].Acc_Name_E;
                btnNew_Click(null, null                 );
            }
            catch(Exception exx                 )
            {
                MybusyIndicator.IsBusy = false;
            }
        }
	}
}
