/*
 * Runs the payment screen's search and shows its results, for both visit payments ("Mnt" mode) and
 * instalment payments ("Inst" mode). Binding turns the screen's date ranges, account fields, name
 * words and status radio buttons into SQL WHERE fragments. One fragment drives the main grid dg1
 * through _ToolsSearch1, and a second drives dg2 through _ToolsSearch2. In "Mnt" mode the main
 * fragment also goes to a debt-total service call. The completion handlers build each grid's
 * columns on its first load, hand dg1's visible columns to an Excel export that opens in a new
 * browser tab, and refresh the row count. For "Inst" they also re-run Calculate after dg2 loads.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SilverFlow.Controls;
using System.ServiceModel;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPayment : Page
    {
        /// <summary>
        /// Builds both filters and starts every reload, so it must run again whenever a filter
        /// control changes. vBindingDG2 set to false reloads only dg1; _StrBinding2 is still
        /// rebuilt, but it is not sent to _ToolsSearch2.
        /// </summary>
        private void Binding(Boolean vBindingDG2)
        {
            string StrWhere = "";
            _StrBinding2 = "";

            // On the first load both fragments get " AND 1=0 ", so the searches return no rows but
            // still go through the column-building path in the completion handlers. The debt
            // service call is also skipped, and the flag is cleared further down.
            if (_FirstLoading)
            {
                StrWhere += " AND 1=0 ";
                _StrBinding2 += " AND 1=0 ";
            }
            else if (dtpMntDOrInvVchrDateFrom.Text.Trim().Length == 0 || dtpMntDOrInvVchrDateTo.Text.Trim().Length == 0)
            {
                // A date range only counts for this check when both of its ends are filled.
                if (dtpMntDVisitOrInstDDateFrom.Text.Trim().Length == 0 || dtpMntDVisitOrInstDDateTo.Text.Trim().Length == 0)
                {
                    if (dtpMntDNextPayOrInstDNextPayFrom.Text.Trim().Length == 0 || dtpMntDNextPayOrInstDNextPayTo.Text.Trim().Length == 0)
                    {
                        // Reaching the message needs all of these: no complete date range, no
                        // account id, no main account in Inst mode, and no name words. Any one of
                        // them is enough to search.
                        if (ToolsShare.Nvl(_AccId, (decimal)0) == 0)
                        {
                            if (!(_PageMode == "Inst" && ToolsShare.Nvl(_AccMainId, (decimal)0) > 0))
                            {
                                if (txtAccFatherName.Text.Trim().Length > 0)
                                {
                                }
                                else
                                {
                                    MessageBoxPopUp.Show(HITMessages.HaveToSetMntDDatePeriodOrAcc);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            // The invoice/voucher date column depends on mode and settings, and the same choice is
            // repeated in both SearchTable completion handlers. The three places have to stay in
            // step, or the date converter gets bound to a column the query did not filter on.
            // Example: Inst mode with ActiveStudentsContractsInInst at 0 and _SalesContActive at 1
            // gives INST_SALES_CONT_DATE.
            string InvVchrDateColName;
            if (_PageMode == "Mnt")
            {
                InvVchrDateColName = "MNT_D_DATE";
            }
            else////To Inst
            {
                if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
                {
                    InvVchrDateColName = "INST_REG_DATE";
                }
                else
                {
                    if (_SalesContActive == 0)
                    {
                        InvVchrDateColName = "INV_VCHR_DATE";
                    }
                    else
                    {
                        InvVchrDateColName = "INST_SALES_CONT_DATE";
                    }
                }
            }
            // -------------------------------------------------------------

            if (dtpMntDOrInvVchrDateFrom.Text.Trim().Length > 0)
            {
                // Each date pair follows the same pattern: both ends give an inclusive range (>=
                // from AND <= to), only a from gives >=, only a to gives <=, and neither adds
                // nothing. The typed text goes through ToolsShare.Date_To_Char before it is placed
                // in the SQL.
                if (dtpMntDOrInvVchrDateTo.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + InvVchrDateColName + " >= " + ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateFrom.Text).Trim() + " AND " + InvVchrDateColName + " <= " + ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateTo.Text).Trim() + " ";
                }
                else
                {
                    StrWhere += " AND " + InvVchrDateColName + " >= " + ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateFrom.Text).Trim() + " ";
                }
            }
            else
            {
                if (dtpMntDOrInvVchrDateTo.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + InvVchrDateColName + " <= " + ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateTo.Text).Trim() + " ";
                }
            }
            // -------------------------------------	
            if (dtpMntDNextPayOrInstDNextPayFrom.Text.Trim().Length > 0)
            {
                // The next-pay date range is applied to MNT_D_NEXT_PAY_DATE or
                // INST_D_NEXT_PAY_DATE, depending on mode.
                if (dtpMntDNextPayOrInstDNextPayTo.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + (_PageMode == "Mnt" ? " MNT_D_NEXT_PAY_DATE " : " INST_D_NEXT_PAY_DATE ") + " >= " + ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayFrom.Text).Trim() + " AND " + (_PageMode == "Mnt" ? " MNT_D_NEXT_PAY_DATE " : " INST_D_NEXT_PAY_DATE ") + " <= " + ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayTo.Text).Trim() + " ";
                }
                else
                {
                    StrWhere += " AND " + (_PageMode == "Mnt" ? " MNT_D_NEXT_PAY_DATE " : " INST_D_NEXT_PAY_DATE ") + " >= " + ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayFrom.Text).Trim() + " ";
                }
            }
            else
            {
                if (dtpMntDNextPayOrInstDNextPayTo.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + (_PageMode == "Mnt" ? " MNT_D_NEXT_PAY_DATE " : " INST_D_NEXT_PAY_DATE ") + " <= " + ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayTo.Text).Trim() + " ";
                }
            }
            // -------------------------------------	
            if (dtpMntDVisitOrInstDDateFrom.Text.Trim().Length > 0)
            {
                // This control pair filters on the visit date in Mnt mode and on the instalment
                // date in Inst mode.
                if (dtpMntDVisitOrInstDDateTo.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + (_PageMode == "Mnt" ? " MNT_D_VISIT_DATE " : " INST_D_DATE ") + " >= " + ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateFrom.Text).Trim() + " AND " + (_PageMode == "Mnt" ? " MNT_D_VISIT_DATE " : " INST_D_DATE ") + " <= " + ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateTo.Text).Trim() + " ";
                }
                else
                {
                    StrWhere += " AND " + (_PageMode == "Mnt" ? " MNT_D_VISIT_DATE " : " INST_D_DATE ") + " >= " + ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateFrom.Text).Trim() + " ";
                }
            }
            else
            {
                if (dtpMntDVisitOrInstDDateTo.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + (_PageMode == "Mnt" ? " MNT_D_VISIT_DATE " : " INST_D_DATE ") + " <= " + ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateTo.Text).Trim() + " ";
                }
            }
            // -------------------------------------	
            if (_PageMode == "Mnt")
            {
                // Only rows with MNT_CNCL_FLAG = 1 are kept in Mnt mode. The condition comes
                // before the snapshot below, so dg2's filter gets it too.
                StrWhere += " AND MNT_CNCL_FLAG = 1  ";
            }
            // Takes a copy of the date and flag filters for dg2. This replaces anything put into
            // _StrBinding2 earlier; on the first load StrWhere already holds the 1=0 condition.
            // The status filter added next goes only to the main grid.
            _StrBinding2 = StrWhere;

            // The status radio buttons narrow only the main grid. "Not paid" keeps rows whose
            // amount minus payments is above zero, for example 500 - 200 = 300 is kept. "Not
            // visited" keeps rows whose visit date is NULL or empty. Otherwise the ID <> 0
            // condition keeps every row with a non-zero id.
            if (ToolsShare.Nvl(rdbNotPay.IsChecked, false))
            {
                StrWhere += " AND (( " + (_PageMode == "Mnt" ? " MNT_D_AMOUNT " : " INST_D_VALUE ") + " - " + (_PageMode == "Mnt" ? " MNT_PAY_PAYMENT_SUM " : " INST_PAY_PAYMENT_SUM ") + ") > 0 )";
            }
            else if (ToolsShare.Nvl(rdbNotVisit.IsChecked, false))
            {
                StrWhere += " AND (ISNULL(MNT_D_VISIT_DATE,'')='' )";
            }
            else
            {
                StrWhere += " AND (" + (_PageMode == "Mnt" ? " MNT_D_ID " : " INST_D_ID ") + " <> 0) ";
            }

            //**************************************

            if (_PageMode == "Inst")
            {
                // The account filters use the ids stored in _AccMainId and _AccId. They are added
                // when either the number box or the name box has text, and they go to both
                // fragments.
                if (txtAccMainNum.Text.Trim().Length > 0 || txtAccMainName.Text.Trim().Length > 0)
                {
                    StrWhere += " AND " + "ACC_MAIN_ID " + " = " + _AccMainId + " ";
                    _StrBinding2 += " AND " + "ACC_MAIN_ID " + " = " + _AccMainId + " ";
                }
            }
            if (txtAccNum.Text.Trim().Length > 0 || txtAccName.Text.Trim().Length > 0)
            {
                StrWhere += " AND " + "ACC_ID " + " = " + _AccId + " ";
                _StrBinding2 += " AND " + "ACC_ID " + " = " + _AccId + " ";
            }
            if (txtAccFatherName.Text.Trim().Length > 0)
            {
                // Each space-separated word becomes its own LIKE condition, so every word must
                // appear in the name column for the current language. For example, "Ali Hassan"
                // adds two conditions, LIKE '%Ali%' and LIKE '%Hassan%'. Single quotes are doubled
                // so that a quote in a word stays inside the SQL string literal.
                foreach (var item in txtAccFatherName.Text.Split(' '))
                {
                    string safeItem = item.Replace("'", "''");
                    StrWhere += " AND " + (_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A " : "ACC_NAME_E") + " LIKE " + "'%" + safeItem + "%' ";
                    _StrBinding2 += " AND " + (_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A " : "ACC_NAME_E") + " LIKE " + "'%" + safeItem + "%' ";
                }
            }
            // The first call only clears the flag, so the debt query is not sent with the 1=0
            // filter. Every later call shows the busy indicator, and the matching completion
            // handler hides it again.
            if (_FirstLoading)
            {
                _FirstLoading = false;
            }
            else
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // A new client is created on every call, so each completion handler is attached to
                // a fresh instance and cannot fire twice for one request.
                var _with1 = Utilities.HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();

                if (_PageMode == "Mnt")
                {
                    _with1.GetDebtMntPaymentCompleted += new EventHandler<MntMaintenanceService.GetDebtMntPaymentCompletedEventArgs>(GetDebtMntPayment_Completed);
                    _with1.GetDebtMntPaymentAsync(StrWhere);
                }
                else
                {
                    _with1.GetDebtInstPaymentCompleted += new EventHandler<MntMaintenanceService.GetDebtInstPaymentCompletedEventArgs>(GetDebtInstPayment_Completed);
                    _with1.GetDebtInstPaymentAsync(StrWhere);
                }

            }


            // Puts the selected sort column after the "//??//" marker, so the search helper gets
            // the filter and the sort in one string. It has to come after the service call,
            // because the debt query above uses the filter without it.
            StrWhere += "//??//" + ToolsShare.Nvl(((ListOfCombo)cmbSortBy.SelectedItem).IdName, "");



            _ToolsSearch1.WhereStatement = StrWhere;
            // Clearing the virtual collection and then calling LoadCount starts a fresh server
            // search. Its results come back through SearchTable1_Completed.
            _ToolsSearch1.asyncVirtualC.Clear();
            _ToolsSearch1.asyncVirtualC.LoadCount();

            if (vBindingDG2 == true)
            {
                _StrBinding2 = _StrBinding2 + "//??//" + ToolsShare.Nvl(((ListOfCombo)cmbSortBy.SelectedItem).IdName, "");

                _ToolsSearch2.WhereStatement = _StrBinding2;
                _ToolsSearch2.asyncVirtualC.Clear();
                _ToolsSearch2.asyncVirtualC.LoadCount();
            }


        }

        /// <summary>
        /// Shows the debt total in txtDebt. Tools.IsErrorEntity returns "CONTINUE" when the result
        /// is not an error; any other value is a message, and then the fields are cleared and the
        /// message is shown.
        /// </summary>
        private void GetDebtMntPayment_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.GetDebtMntPaymentCompletedEventArgs e)
        {
            try
            {
                var MsgErr = Tools.IsErrorEntity(e.Result);
                if (MsgErr != "CONTINUE")
                {
                    ClearVal();
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(MsgErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            // A null result is shown as 0, in the CommonValues.DigitFormat number format.
            txtDebt.Text = ToolsShare.Nvl(e.Result, 0d).ToString(CommonValues.DigitFormat);
            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// Checks the instalment debt result for an error message but does not write it to any
        /// field. The busy indicator is hidden on every path, including after an exception.
        /// </summary>
        private async void GetDebtInstPayment_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.GetDebtInstPaymentCompletedEventArgs e)
        {


            try
            {
                var MsgErr = Tools.IsErrorEntity(e.Result);
                if (MsgErr != "CONTINUE")
                {
                    ClearVal();
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(MsgErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Handles dg1's search results. With UserState "Binding" and the helper's FlagFirstTime
        /// still set, it builds the grid once; later loads only refresh the count. With "ToExcel"
        /// it sends the visible columns for export.
        /// </summary>
        private void SearchTable1_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_ToolsSearch1.FlagFirstTime == true)
                {

                    // Fixed columns from _ArrDataGridColumnDg1 come first, picked by mode and
                    // settings. The columns from the search result are added after them, so the
                    // column positions used in the DisplayIndex block below depend on exactly this
                    // order.
                    dg1.Columns.Clear();
                    dg1.Columns.Add(_ArrDataGridColumnDg1[0]);
                    dg1.Columns.Add(_ArrDataGridColumnDg1[1]);
                    if (_PageMode == "Inst" && HITCommonDic.SpecialSetting["ShowInvoiceInInstalmentsPaymentScreen"] == 1)
                    {
                        dg1.Columns.Add(_ArrDataGridColumnDg1[4]);
                        dg1.Columns.Add(_ArrDataGridColumnDg1[5]);
                    }
                    else if (_PageMode == "Mnt" && HITCommonDic.SpecialSetting["ShowInvoiceOutwardVoucherInVisitsPaymentMntScreen"] == 1)
                    {
                        dg1.Columns.Add(_ArrDataGridColumnDg1[4]);
                        dg1.Columns.Add(_ArrDataGridColumnDg1[5]);
                        dg1.Columns.Add(_ArrDataGridColumnDg1[6]);
                        dg1.Columns.Add(_ArrDataGridColumnDg1[7]);
                        dg1.Columns.Add(_ArrDataGridColumnDg1[8]);
                    }
                    else if (_PageMode == "Inst" && HITCommonDic.SpecialSetting["InInstalmentsPaymentScreenShowReceiptBtn"] == 1)
                    {
                        dg1.Columns.Add(_ArrDataGridColumnDg1[4]);
                    }

                    if (_PageMode == "Mnt")
                    {
                        dg1.Columns.Add(_ArrDataGridColumnDg1[3]);
                        dg1.Columns.Add(_ArrDataGridColumnDg1[2]);
                    }

                    dg1.Columns.Add(_ArrDataGridColumnDg1[9]);


                    // Clearing FlagFirstTime after the columns are added keeps later reloads from
                    // building the columns again.
                    _ToolsSearch1.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch1.FlagFirstTime = false;


                    // In Inst mode the chosen invoice/voucher date column and INST_D_DATE are
                    // rebound, one-way, through _SearchConverterDate. The column name is the
                    // converter parameter.
                    if (_PageMode != "Mnt")
                    {
                        string InvVchrDateColName;
                        if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
                        {
                            InvVchrDateColName = "INST_REG_DATE";
                        }
                        else
                        {
                            if (_SalesContActive == 0)
                            {
                                InvVchrDateColName = "INV_VCHR_DATE";
                            }
                            else
                            {
                                InvVchrDateColName = "INST_SALES_CONT_DATE";
                            }
                        }
                        ((DataGridTextColumn)Tools.GetColFromColName(dg1, InvVchrDateColName)).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = InvVchrDateColName, Mode = BindingMode.OneWay };

                        ((DataGridTextColumn)Tools.GetColFromColName(dg1, "INST_D_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "INST_D_DATE", Mode = BindingMode.OneWay };

                    }



                    // Only the listed payment, note, and date columns can be edited for the
                    // current mode; every other column is read-only.
                    foreach (var c in dg1.Columns)
                    {
                        if (_PageMode == "Mnt")
                        {
                            if (c.SortMemberPath == "MNT_D_VISIT_DATE" || c.SortMemberPath == "MNT_D_AMOUNT" || c.SortMemberPath == "MNT_PAY_DATE" || c.SortMemberPath == "MNT_PAY_PAYMENT" || c.SortMemberPath == "MNT_D_NOTE" || c.SortMemberPath == "MNT_D_NOTE2" || c.SortMemberPath == "MNT_D_NEXT_PAY_DATE" || c.SortMemberPath == "MNT_D_DATE" || c.SortMemberPath == "MNT_PAY_NUM_INV" || c.SortMemberPath == "MNT_PAY_NUM")
                            {
                                c.IsReadOnly = false;
                            }
                            else
                            {
                                c.IsReadOnly = true;
                            }
                        }
                        else
                        {
                            if (c.SortMemberPath == "INST_PAY_PAYMENT" || c.SortMemberPath == "INST_PAY_NUM" || c.SortMemberPath == "INST_D_NOTE" || c.SortMemberPath == "INST_D_NEXT_PAY_DATE" || c.SortMemberPath == "INST_PAY_NUM_INV")
                            {
                                c.IsReadOnly = false;
                            }
                            else
                            {
                                c.IsReadOnly = true;
                            }
                        }

                    }


                    // The grid is bound to the helper's virtual collection, so rows load from the
                    // server as the grid asks for them.
                    dg1.ItemsSource = _ToolsSearch1.asyncVirtualC;


                    if (_PageMode == "Inst" && HITCommonDic.SpecialSetting["ShowInvoiceInInstalmentsPaymentScreen"] == 1)
                    {
                        // Moves the fixed columns to later display positions. In a DataGrid,
                        // setting one DisplayIndex shifts the other columns, so the order of these
                        // assignments decides the final layout. The column indices match the Add
                        // order above for each settings case.
                        dg1.Columns[2].DisplayIndex = 21;
                        dg1.Columns[3].DisplayIndex = 22;
                        dg1.Columns[0].DisplayIndex = 25;
                        dg1.Columns[1].DisplayIndex = 25;
                        dg1.Columns[4].DisplayIndex = 25;
                    }
                    else if (_PageMode == "Inst" && HITCommonDic.SpecialSetting["InInstalmentsPaymentScreenShowReceiptBtn"] == 1)
                    {
                        dg1.Columns[2].DisplayIndex = 21;
                        dg1.Columns[0].DisplayIndex = 24;
                        dg1.Columns[1].DisplayIndex = 24;
                        dg1.Columns[3].DisplayIndex = 24;
                    }
                    else if (_PageMode == "Mnt" && HITCommonDic.SpecialSetting["ShowInvoiceOutwardVoucherInVisitsPaymentMntScreen"] == 1)
                    {
                        if (_PageMode == "Mnt" && HITCommonDic.SpecialSetting["ShowPaymentAndDateInMnt"] == 1)
                        {
                            dg1.Columns[2].DisplayIndex = 29;
                            dg1.Columns[3].DisplayIndex = 29;
                            dg1.Columns[4].DisplayIndex = 29;
                            dg1.Columns[5].DisplayIndex = 29;
                            dg1.Columns[6].DisplayIndex = 29;
                            dg1.Columns[7].DisplayIndex = 29;
                            dg1.Columns[0].DisplayIndex = 29;
                            dg1.Columns[1].DisplayIndex = 29;
                            dg1.Columns[9].DisplayIndex = 29;
                            dg1.Columns[8].DisplayIndex = 2;
                        }
                        else
                        {
                            dg1.Columns[3].DisplayIndex = 23;
                            dg1.Columns[4].DisplayIndex = 23;
                            dg1.Columns[5].DisplayIndex = 23;
                            dg1.Columns[6].DisplayIndex = 23;
                            dg1.Columns[7].DisplayIndex = 23;
                            dg1.Columns[0].DisplayIndex = 23;
                            dg1.Columns[1].DisplayIndex = 23;
                            dg1.Columns[2].DisplayIndex = 23;
                        }


                    }
                    else if (_PageMode == "Mnt")
                    {
                        dg1.Columns[0].DisplayIndex = 23;
                        dg1.Columns[1].DisplayIndex = 23;
                        dg1.Columns[2].DisplayIndex = 23;
                        dg1.Columns[4].DisplayIndex = 23;
                        dg1.Columns[3].DisplayIndex = 2;
                    }
                    else if (_PageMode == "Inst")
                    {
                        dg1.Columns[0].DisplayIndex = 23;
                        dg1.Columns[1].DisplayIndex = 23;
                        dg1.Columns[2].DisplayIndex = 23;
                    }

                    // Tools.RemoveIfFirstRowDefault is called on the result only after the columns
                    // have been built from it.
                    Tools.RemoveIfFirstRowDefault(e.Result);

                }

            }
            else if (ToolsShare.Nvl(e.UserState, "") == "ToExcel")
            {
                // Makes one descriptor per column that has a width above zero, so hidden columns
                // are left out of the export. Each descriptor holds the Arabic and English column
                // and header names, with fixed font, alignment, and visibility values.
                var RepDetailPath = new ObservableCollection<Dictionary<string, object>>();
                Dictionary<string, object> repMasterPath = null;
                foreach (var item in _ToolsSearch1.ColumnNameInDataGridInfoDic)
                {
                    if (item.Value.ColWidth > 0)
                    {
                        repMasterPath = new Dictionary<string, object>();
                        repMasterPath["REPD_SET_DIGIT_FORMAT"] = -1;
                        repMasterPath["REPD_SET_FONT_NAME"] = "Arial";
                        repMasterPath["REPD_SET_FONT_SIZE"] = "12";
                        repMasterPath["REPD_SET_COL_IN_DB_A"] = item.Value.ColNameA;
                        repMasterPath["REPD_SET_COL_IN_DB_E"] = item.Value.ColNameE;
                        repMasterPath["REPD_SET_DISPLAY_NAME_A"] = item.Value.ColHeaderA;
                        repMasterPath["REPD_SET_DISPLAY_NAME_E"] = item.Value.ColHeaderE;
                        repMasterPath["REPD_SET_COL_ALIGNMENT"] = "A";
                        repMasterPath["REPD_SET_COL_VISIABLE"] = "1";
                        RepDetailPath.Add(repMasterPath);
                    }
                }


                // The handler is removed before it is added, so repeated exports leave only one
                // subscription on the shared service object. The return stops the count label from
                // being updated on an export.
                _ToolsSearch1.svcSearchObj.ToExcelCompleted -= new EventHandler<ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch1.svcSearchObj.ToExcelCompleted += new EventHandler<ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch1.svcSearchObj.ToExcelAsync(RepDetailPath);
                return;
            }


            // After a "Binding" load, or any other UserState, the label shows how many rows the
            // virtual collection holds.
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC.Count, "");

        }

        /// <summary>
        /// An empty result means nothing was produced, and no tab is opened.
        /// </summary>
        private void ToExcel_Completed(object sender, ToExcelCompletedEventArgs e)
        {
            if (e.Result.Length > 0)
            {
                var with1 = HtmlPage.Document;
                var bod = with1.Body;
                // The tick count makes each report URL different. The trailing "&" left by the
                // last AppendFormat is removed before the URL is used.
                StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
                url.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");
                url.AppendFormat("{0}={1}&", "IsToExcel", "1");
                url.AppendFormat("{0}={1}&", "i", e.Result);
                url.Remove(url.Length - 1, 1);
                // Posting a temporary form with target _blank opens the report page in a new tab.
                // The form is added to the body before submit and removed right after.
                var newForm = with1.CreateElement("form");
                newForm.SetAttribute("action", url.ToString());
                newForm.SetAttribute("method", "POST");
                newForm.SetAttribute("target", "_blank");
                bod.AppendChild(newForm);
                url.Clear();
                newForm.Invoke("submit");
                newForm.Parent.RemoveChild(newForm);
            }
        }

        /// <summary>
        /// Builds dg2 once on its first "Binding" result. It has one fixed column plus the columns
        /// from the result, all read-only, with the date columns for the current mode shown through
        /// _SearchConverterDate.
        /// </summary>
        private void SearchTable2_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_ToolsSearch2.FlagFirstTime == true)
                {
                    dg2.Columns.Clear();
                    dg2.Columns.Add(_ArrDataGridColumnDg2[0]);

                    _ToolsSearch2.AddColumnToGrid(dg2, e.Result);
                    _ToolsSearch2.FlagFirstTime = false;

                    // In Mnt mode the four maintenance date columns are rebound. The Inst branch
                    // uses the same invoice/voucher date choice as Binding, plus the instalment,
                    // next-pay, and payment dates.
                    if (_PageMode == "Mnt")
                    {
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "MNT_D_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "MNT_D_DATE", Mode = BindingMode.OneWay };
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "MNT_D_VISIT_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "MNT_D_VISIT_DATE", Mode = BindingMode.OneWay };
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "MNT_D_NEXT_PAY_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "MNT_D_NEXT_PAY_DATE", Mode = BindingMode.OneWay };
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "MNT_PAY_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "MNT_PAY_DATE", Mode = BindingMode.OneWay };
                    }
                    else//Inst
                    {
                        string InvVchrDateColName;
                        if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
                        {
                            InvVchrDateColName = "INST_REG_DATE";
                        }
                        else
                        {
                            if (_SalesContActive == 0)
                            {
                                InvVchrDateColName = "INV_VCHR_DATE";
                            }
                            else
                            {
                                InvVchrDateColName = "INST_SALES_CONT_DATE";
                            }
                        }

                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, InvVchrDateColName)).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = InvVchrDateColName, Mode = BindingMode.OneWay };
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "INST_D_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "INST_D_DATE", Mode = BindingMode.OneWay };
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "INST_D_NEXT_PAY_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "INST_D_NEXT_PAY_DATE", Mode = BindingMode.OneWay };
                        ((DataGridTextColumn)Tools.GetColFromColName(dg2, "INST_PAY_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "INST_PAY_DATE", Mode = BindingMode.OneWay };
                    }

                    foreach (var c in dg2.Columns)
                    {
                        c.IsReadOnly = true;
                    }

                    dg2.ItemsSource = _ToolsSearch2.asyncVirtualC;
                    // The single fixed column is moved to display position 19 in Mnt mode and 16
                    // in Inst mode.
                    dg2.Columns[0].DisplayIndex = (_PageMode == "Mnt") ? 19 : 16;

                    Tools.RemoveIfFirstRowDefault(e.Result);

                }
            }

            // In Inst mode Calculate runs after every dg2 result, whatever the UserState, as long
            // as the helper and its collection exist.
            if (_PageMode != "Mnt" && _ToolsSearch2 != null && _ToolsSearch2.asyncVirtualC != null)
            {
                Calculate();
            }
        }

    }
}
