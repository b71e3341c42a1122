/*
 * Keeps the invoice page's detail rows, keyboard order and record navigation in step. Navigation
 * scrolls the page to its top and, for one of four direction keywords, shows the busy indicator
 * and asks a new service client for a neighbouring invoice. NavigationInvoice_Completed passes the
 * returned value, or -1 when it is zero, to GetAllPage. GetDFromCntTransInvoice_Completed copies
 * service values into the existing detail rows by matching counters, then rebinds dg1. TabOrder
 * rebuilds the tab sequence across the header fields, the sp1 detail panel and the toolbar
 * buttons, and sizes sp1 from the helper's scroll width.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.TrnsTransService;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {
        #region All Events Functions
        /// <summary>
        /// Each returned entry is matched to the detail row whose Trns_Inv_D_Cnt equals the entry's
        /// Trns_Bon_Exp_D_Cnt. That row's fields are then overwritten, with Nvl turning nulls into
        /// 0 or an empty string. Rows the service did not return keep their current values.
        /// </summary>
        private void GetDFromCntTransInvoice_Completed(object sender, GetDFromCntTransInvoiceCompletedEventArgs e)
        {
            try
            {
                // Only the first result item is checked for an error marker. Any value other than
                // "CONTINUE" is shown to the user and ends the handler. If the check throws, for
                // example on a null result, the catch only clears the busy flag and processing
                // continues to the null-guarded loop.
                string strResult = Tools.IsErrorEntity<TransBonExpensesD_LdUnld_Itm>(e.Result.FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != null && e.Result.Count != 0)
            {
                foreach (TransBonExpensesD_LdUnld_Itm item in e.Result)
                {
                    // When no row matches, FirstOrDefault gives null and IndexOf returns -1, so
                    // the entry is skipped. When several rows share a counter, only the first of
                    // them is updated.
                    int row = _obsTransInvoiceD_LdUnld_Itm.IndexOf(_obsTransInvoiceD_LdUnld_Itm.Where(p => p.TransInvoiceD.Trns_Inv_D_Cnt == item.TransBonExpensesD.Trns_Bon_Exp_D_Cnt).FirstOrDefault());
                    if (row != -1)
                    {
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Bon_Exp_D_Id = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Id, 0m);
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Mnfst_Num = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Mnfst_Num, 0);
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Bon_Num = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Bon_Num, 0);
                        // The bon date is stored twice: here on the wrapper row, and again below
                        // on its inner TransInvoiceD.
                        _obsTransInvoiceD_LdUnld_Itm[row].Trns_Inv_D_Bon_Date = ToolsShare.Nvl(item.Trns_Bon_Exp_D_Bon_Date, "");
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Bon_Type_Id = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Type_Id, 0m);
                        _obsTransInvoiceD_LdUnld_Itm[row].Trns_Bon_Type_Name_A = ToolsShare.Nvl(item.Trns_Bon_Type_Name_A, "");
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Bon_Date = ToolsShare.Nvl(item.Trns_Bon_Exp_D_Bon_Date, "");
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Bill = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Bill, "");
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Trck_Id = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Trck_Id, 0m);
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Trck_Num = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Trck_Num, "");
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Cnt_Type = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Cnt_Type, "");
                        _obsTransInvoiceD_LdUnld_Itm[row].TransInvoiceD.Trns_Inv_D_Less_Wt_Max = ToolsShare.Nvl(item.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Max, 0d);
                    }
                }
            }

            // The edits above change items inside the same collection. Setting ItemsSource to null
            // before assigning that collection again makes the grid re-read its rows.
            dg1.ItemsSource = null;
            dg1.ItemsSource = _obsTransInvoiceD_LdUnld_Itm;

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// The order of the ControlLstAdd calls is the tab sequence, and ClearDics first drops any
        /// earlier registration, so the method can run again. sp1txtTrnsInvDMnfstNum is registered
        /// a second time after btnAddRow with the tag "#1". dtpTrnsInvDate closes the list with
        /// "#2".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // ScrollWidth starts at 96, and the value the helper holds once every control is
            // registered becomes the width of sp1.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpTrnsInvDate, "");
            tabOrder.ControlLstAdd(cmbTrnsBonTypeId, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtAccNumCombined, "");
            tabOrder.ControlLstAdd(txtAccNameCombined, "");
            tabOrder.ControlLstAdd(txtTrnsInvNote, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDCnt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDCntType, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDMnfstNum, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDBonNum, "");
            tabOrder.ControlLstAdd(sp1dtpTrnsInvDBonDate, "");
            tabOrder.ControlLstAdd(sp1cmbTrnsBonTypeId, "");
            tabOrder.ControlLstAdd(sp1txtTrnsTrckNum, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDBill, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDLdWt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDUnldWt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDLessWtMax, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDLessWt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDNote, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNumFrom, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNameFrom, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNumTo, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNameTo, "");
            tabOrder.ControlLstAdd(sp1txtTrnsItmNum, "");
            tabOrder.ControlLstAdd(sp1txtTrnsItmName, "");
            tabOrder.ControlLstAdd(sp1btnTrnsPrclstSearch, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDAmount, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDLessWtTotal, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDTip, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDNuclear, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDWtBridg, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDReroute, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDDelay, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDReceiveCnt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDDeliveryCnt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDTruckLeaks, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDIncomeOthers, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDTotal, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtTrnsInvDMnfstNum, "#1");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(dtpTrnsInvDate, "#2");
            sp1.Width = tabOrder.ScrollWidth;
            // TabOderedCount starts at 1 and is lowered by one after registration.
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// sv1 is enabled only for the scroll call and then returned to its earlier state. Scroll
        /// failures are ignored, so navigation still runs. A keyword other than the four listed
        /// only scrolls.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            Boolean vSvState = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
            sv1.IsEnabled = vSvState;
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // Each call creates its own client and attaches the handler before starting the
                // request, so the completion is not missed. The keyword is passed in two argument
                // positions, together with the current invoice number text.
                svcTransClient client = RenvarexWcfFactory.Create<svcTransClient>();
                client.NavigationInvoiceCompleted += NavigationInvoice_Completed;
                client.NavigationInvoiceAsync(txtTrnsInvNum.Text, vNavigation, vNavigation);
            }
        }
        private void NavigationInvoice_Completed(object sender, NavigationInvoiceCompletedEventArgs e)
        {
            string s;
            try
            {
                // Unlike the detail handler, an exception here clears the busy flag and is then
                // rethrown.
                s = Tools.IsErrorEntity(e.Result);
                if (s != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(s);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A non-zero result is passed on as the invoice to load, and zero becomes -1. For
            // example, a result of 57 calls GetAllPage(57).
            if (e.Result != 0)
            {
                this.GetAllPage(ToolsShare.Nvl(e.Result, 0m));
            }
            else
            {
                this.GetAllPage(-1);
            }
            // The busy indicator is switched back on after GetAllPage is called, so it is still
            // showing when this handler returns.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }


        #endregion
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers are 1-based: the row at grid index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        /// <summary>
        /// The four navigation buttons differ only in the keyword they pass, and Navigation checks
        /// for these exact strings.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            this.Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            this.Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            this.Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            this.Navigation("LAST");
        }
    }
}
