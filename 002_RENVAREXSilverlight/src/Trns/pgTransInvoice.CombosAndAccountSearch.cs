/*
 * Fills the two bill-type combo boxes from a service reply, sets up grid column formats, tooltips
 * and field validation, runs an account lookup popup, and starts saving a detail row. Four
 * LostFocus handlers record in _AccSearchCaller whether the header pair ("ACC") or the combined
 * pair ("COMBINED") asked for a lookup, then call SearchAcc, which opens a SearchLargeData popup
 * in a floating window. When the popup closes, frmSearchOneColumn_ClosedAcc writes the result back
 * to the matching text boxes and clears _AccSearchCaller, so that value must stay unchanged
 * between the two calls. The busy indicator and its counter, _MybusyIndicatorCount, are shared
 * with the page's other asynchronous loads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {
        #region Events

        /// <summary>
        /// Handles the reply to the combo-filling call. One result list holds the rows for both
        /// combos, and each row's EntityName says which combo it belongs to. Tools.IsErrorEntity
        /// checks the first row, and any return other than "CONTINUE" is treated as the message to
        /// show.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // In generated service proxies, reading Result rethrows the call's failure, so the
            // catch shows e.Error's message when there is one.
            try
            {
                string vMessage = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (vMessage != "CONTINUE")
                {
                    // On an error the counter is set to zero, not decremented, so the indicator
                    // hides even if other loads are still counted as pending.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vMessage);
                    return;
                }
            }
            catch (Exception ex)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // If reading the first row throws, the indicator is cleared, the error is shown and
            // the lists below are not filled.
            ObservableCollection<ListOfCombo> lstBonTypeAll = e.Result;

            // New lists are created on each reply, so a repeated reply replaces the combo contents
            // instead of adding to them.
            _lstBonType = new List<ListOfCombo>();
            _lstBonTypeAll = new List<ListOfCombo>();

            // Rows are split by tag: "lstBonType" rows go to the detail combo and "lstBonTypeAll"
            // rows to the header combo. Rows with any other tag are dropped.
            _lstBonType.AddRange(lstBonTypeAll.Where(p => p.EntityName == "lstBonType").ToList<ListOfCombo>());
            sp1cmbTrnsBonTypeId.ItemsSource = _lstBonType;
            sp1cmbTrnsBonTypeId.SelectedValuePath = "Id";

            _lstBonTypeAll.AddRange(lstBonTypeAll.Where(p => p.EntityName == "lstBonTypeAll").ToList<ListOfCombo>());
            cmbTrnsBonTypeId.ItemsSource = _lstBonTypeAll;
            cmbTrnsBonTypeId.SelectedValuePath = "Id";

            // Only Arabic and English set DisplayMemberPath. Any other language value leaves it at
            // whatever it was before.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbTrnsBonTypeId.DisplayMemberPath = "NameA";
                cmbTrnsBonTypeId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbTrnsBonTypeId.DisplayMemberPath = "NameE";
                cmbTrnsBonTypeId.DisplayMemberPath = "NameE";
            }

            sp1cmbTrnsBonTypeId.SelectedIndex = 0;
            cmbTrnsBonTypeId.SelectedIndex = 0;

            // The counter is shared with other completion callbacks, and only the last one to
            // finish hides the indicator. For example, with two loads pending, this reply takes
            // the count from 2 to 1 and the page stays busy.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
            // Reached only on success, after both combos are bound. The error paths return before
            // navigating.
            Navigation("LAST");
        }

        #region Datagrid Converters, Decimals, labels, ...etc.

        /// <summary>
        /// Looks up each grid column by name, gives the date column a converter binding and gives
        /// each numeric column CommonValues.DigitFormat. Every name must exist in dg1 as a
        /// DataGridTextColumn, because the cast result is used without a null check.
        /// </summary>
        private void initDataGrid()
        {
            Utilities.DateConverter<TransInvoiceD_LdUnld_Itm> cvrtDteTrnsInvDBonDate = new Utilities.DateConverter<TransInvoiceD_LdUnld_Itm>();
            dg1dtpTrnsInvDBonDate = Tools.GetColFromColName(dg1, "dg1dtpTrnsInvDBonDate") as DataGridTextColumn;
            // The binding has no Path, so the converter receives the whole row object, and the
            // parameter names the field to read from it.
            dg1dtpTrnsInvDBonDate.Binding = new Binding { Converter = cvrtDteTrnsInvDBonDate, ConverterParameter = "Trns_Inv_D_Bon_Date", Mode = BindingMode.OneWay };

            dg1txtTrnsInvDLdWt = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDLdWt") as DataGridTextColumn;
            // Only StringFormat is changed on the column's existing binding, so that binding's
            // path stays as it was.
            dg1txtTrnsInvDLdWt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDUnldWt = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDUnldWt") as DataGridTextColumn;
            dg1txtTrnsInvDUnldWt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDLessWtMax = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDLessWtMax") as DataGridTextColumn;
            dg1txtTrnsInvDLessWtMax.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDLessWt = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDLessWt") as DataGridTextColumn;
            dg1txtTrnsInvDLessWt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDAmount = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDAmount") as DataGridTextColumn;
            dg1txtTrnsInvDAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDLessWtTotal = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDLessWtTotal") as DataGridTextColumn;
            dg1txtTrnsInvDLessWtTotal.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDTip = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDTip") as DataGridTextColumn;
            dg1txtTrnsInvDTip.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDNuclear = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDNuclear") as DataGridTextColumn;
            dg1txtTrnsInvDNuclear.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDWtBridg = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDWtBridg") as DataGridTextColumn;
            dg1txtTrnsInvDWtBridg.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDReroute = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDReroute") as DataGridTextColumn;
            dg1txtTrnsInvDReroute.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDDelay = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDDelay") as DataGridTextColumn;
            dg1txtTrnsInvDDelay.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDReceiveCnt = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDReceiveCnt") as DataGridTextColumn;
            dg1txtTrnsInvDReceiveCnt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDDeliveryCnt = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDDeliveryCnt") as DataGridTextColumn;
            dg1txtTrnsInvDDeliveryCnt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDTruckLeaks = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDTruckLeaks") as DataGridTextColumn;
            dg1txtTrnsInvDTruckLeaks.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDIncomeOthers = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDIncomeOthers") as DataGridTextColumn;
            dg1txtTrnsInvDIncomeOthers.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsInvDTotal = Tools.GetColFromColName(dg1, "dg1txtTrnsInvDTotal") as DataGridTextColumn;
            dg1txtTrnsInvDTotal.Binding.StringFormat = CommonValues.DigitFormat;
        }

        #endregion

        #region Tool Tips
        /// <summary>
        /// Sets each toolbar button's tooltip from the HITMessages texts.
        /// </summary>
        private void MyToolTips()
        {
            btnDelete.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnDelete);
            btnNew.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnNew);
            btnEdit.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnEdit);
            btnSave.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnSave);
            btnSearch.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnSearch);
            btnPrint.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnPrint);
            btnDelAllD.SetValue(ToolTipService.ToolTipProperty, HITMessages.DelAllRow);
        }
        #endregion

        #region Validations
        /// <summary>
        /// All fields share one CustomValidation instance. NotNullOnSave marks required fields,
        /// while Integer and Numeric check the format of what is typed. btnAddRow_Click raises only
        /// some of these, and the fields from sp1txtTrnsInvDAmount onward are not raised there.
        /// </summary>
        private void MyValidation()
        {
            Controls.CustomValidation custVal = new Controls.CustomValidation();
            dtpTrnsInvDate.SetValidationDtp(custVal, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(custVal, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(custVal, ValidationType.NotNullOnSave);
            sp1txtTrnsInvDMnfstNum.SetValidation(custVal, ValidationType.Integer);
            sp1txtTrnsInvDBonNum.SetValidation(custVal, ValidationType.Integer);
            sp1txtTrnsInvDCnt.SetValidation(custVal, ValidationType.NotNullOnSave);
            sp1txtTrnsInvDLdWt.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDUnldWt.SetValidation(custVal, ValidationType.Numeric);

            sp1txtTrnsLdUnldNumFrom.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsLdUnldNameFrom.SetValidation(custVal, ValidationType.NotNullOnSave);
            sp1txtTrnsLdUnldNumTo.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsLdUnldNameTo.SetValidation(custVal, ValidationType.NotNullOnSave);
            sp1txtTrnsItmNum.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsItmName.SetValidation(custVal, ValidationType.NotNullOnSave);

            sp1txtTrnsInvDAmount.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDLessWtTotal.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDTip.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDNuclear.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDWtBridg.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDReroute.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDDelay.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDReceiveCnt.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDDeliveryCnt.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDTruckLeaks.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDIncomeOthers.SetValidation(custVal, ValidationType.Numeric);
            sp1txtTrnsInvDTotal.SetValidation(custVal, ValidationType.Numeric);
        }
        #endregion
        #endregion

        #region Master Acc

        /// <summary>
        /// A lookup runs only when _TextChangedFlag is set, so leaving an unedited box does
        /// nothing. The flag is cleared right after the popup opens, before the user picks a row.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _AccSearchCaller = "ACC";
                SearchAcc(false, "Num", _AccSearchCaller);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _AccSearchCaller = "ACC";
                SearchAcc(false, "Name", _AccSearchCaller);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The combined pair shares the same _TextChangedFlag with the header pair. Only the caller
        /// tag differs, and that tag decides which boxes receive the result.
        /// </summary>
        private void txtAccNumCombined_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _AccSearchCaller = "COMBINED";
                SearchAcc(false, "Num", _AccSearchCaller);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameCombined_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _AccSearchCaller = "COMBINED";
                SearchAcc(false, "Name", _AccSearchCaller);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// vIsEmpty set to true opens the popup without a search value. vType ("Num" or "Name",
        /// compared case-insensitively) picks the searchable, focused column. Any other vType adds
        /// only the ACC_ID and RowNo columns.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vCaller)
        {
            #region Common codes
            List<SearchColumnInfo> lstInfo = new List<SearchColumnInfo>();

            // ACC_ID has zero width, so it is hidden but still returned.
            // frmSearchOneColumn_ClosedAcc reads it from ReValueDic.
            lstInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });

            lstInfo.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            #endregion

            #region codes depend on caller
            // Both sides are upper-cased, so "num", "NUM" and "Num" all take this branch.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });

                // The close handler reads ACC_NUM and ACC_NAME_A or ACC_NAME_E by key, so these
                // columns must stay in the list for both search types.
                lstInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });

                lstInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });

            }
            #endregion

            #region Common codes (acc)

            FloatingWindow1 vFrm = new FloatingWindow1();
            Search.SearchLargeData search = null;

            search = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstInfo, "");

            // The search value is taken from the number or name box of the pair chosen by vCaller.
            // For example, type "Name" with caller "COMBINED" uses txtAccNameCombined.Text.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (vCaller == "COMBINED")
                    {
                        search.SearchValue = txtAccNumCombined.Text;
                    }
                    else
                    {
                        search.SearchValue = txtAccNum.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (vCaller == "COMBINED")
                    {
                        search.SearchValue = txtAccNameCombined.Text;
                    }
                    else
                    {
                        search.SearchValue = txtAccName.Text;
                    }
                }
            }
            // Focus after the popup closes follows the order of entry. The header account moves on
            // to the combined account number, and the combined account moves on to the manifest
            // number in the detail panel.
            if (vCaller == "COMBINED")
            {
                search.FocusedControlAfterClosed = sp1txtTrnsInvDMnfstNum;
            }
            else
            {
                search.FocusedControlAfterClosed = txtAccNumCombined;
            }


            // The search control is placed in a 400 by 400 floating window, which is added to the
            // page's FloatingWinHst host.
            search.FloatingWindowHosted = vFrm;

            vFrm.rootGrid.Children.Add(search);
            vFrm.Width =400;
            vFrm.Height = 400;
            this.FloatingWinHst.Add(vFrm);
            string vChildWindowHeader = HITMessages.PgAccSearch;
            vFrm.Title = vChildWindowHeader;

            // The Closed handler is attached before the show call, so it is in place whenever
            // Closed is raised, including during that call.
            search.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            search.ShowAndCloseIfOneRowFound();

            #endregion

        }

        /// <summary>
        /// The sender is cast to Utilities.SearchBasic to read DialogResult and ReValueDic. A
        /// confirmed pick copies the id, the number and the name in the current language into the
        /// pair named by _AccSearchCaller. Any other result clears that pair.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            var frmSrch = sender as Utilities.SearchBasic;
            if (frmSrch.DialogResult == true)
            {
                if (_AccSearchCaller == "COMBINED")
                {
                    // Nvl gives 0 for the id and an empty string for text when the returned value
                    // is null.
                    _AccIdCombined = frmSrch.ReValueDic["ACC_ID"].Nvl(0);
                    txtAccNumCombined.Text = frmSrch.ReValueDic["ACC_NUM"].Nvl("");
                    txtAccNameCombined.Text = frmSrch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }
                else
                {
                    _AccId = frmSrch.ReValueDic["ACC_ID"].Nvl(0);
                    txtAccNum.Text = frmSrch.ReValueDic["ACC_NUM"].Nvl("");
                    txtAccName.Text = frmSrch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }
            }
            else
            {
                // A cancelled or unmatched lookup wipes the typed text and sets the id to 0, so
                // the box never keeps a number with no account behind it.
                if (_AccSearchCaller == "COMBINED")
                {
                    _AccIdCombined = 0;
                    txtAccNumCombined.Text = "";
                    txtAccNameCombined.Text = "";
                }
                else
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
            }
            // The tag is cleared after each close, so the next lookup must set it again before
            // calling SearchAcc.
            _AccSearchCaller = "";
        }
        #endregion

        /// <summary>
        /// Checks and saves one detail row. CalculateD runs first so derived amounts are current.
        /// The required header and detail fields then raise their validation errors, and any
        /// displayed error stops the save.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            CalculateD();
            dtpTrnsInvDate.RaiseValidationErrorDtp();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            sp1txtTrnsInvDMnfstNum.RaiseValidationError();
            sp1txtTrnsInvDBonNum.RaiseValidationError();
            sp1txtTrnsInvDCnt.RaiseValidationError();
            sp1txtTrnsLdUnldNumFrom.RaiseValidationError();
            sp1txtTrnsLdUnldNameFrom.RaiseValidationError();
            sp1txtTrnsLdUnldNumTo.RaiseValidationError();
            sp1txtTrnsLdUnldNameTo.RaiseValidationError();
            sp1txtTrnsItmNum.RaiseValidationError();
            sp1txtTrnsItmName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;


            // The indicator is switched on directly, without touching _MybusyIndicatorCount.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // A null or zero _TrnsInvId means the master invoice has not been saved yet. The
            // master is then sent first, together with the income totals and the "SaveD" tag, and
            // the reply goes to SaveMTransInvoice_Completed. With an existing id, SaveD runs at
            // once.
            if (_TrnsInvId.Nvl(0) == 0)
            {
                GenerateMEntity();
                Dictionary<String, double> _dicTotals = GetIncomeSums();
                // Each click creates a new proxy, so the completion handler is attached only to
                // the proxy used for this call.
                svcTransClient proxy = Utilities.HitWcfFactory.Create<svcTransClient>();
                proxy.SaveMTransInvoiceCompleted += new EventHandler<SaveMTransInvoiceCompletedEventArgs>(SaveMTransInvoice_Completed);
                proxy.SaveMTransInvoiceAsync(_TransInvoice_Acc.TransInvoice, _dicTotals, "SaveD");

            }
            else
            {
                SaveD();
            }
        }
    }
}
