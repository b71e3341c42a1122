/*
 * Switches the page between one header account and per-row account columns in dg1, dg2 and their
 * sp1/sp2 edit panels, and hides debit or credit inputs depending on the screen kind. It also lets
 * the user enter edit mode only when the voucher date is inside the allowed edit range, and opens
 * a voucher search dialog whose chosen id starts an async voucher load. _obsVouchersDCheques and
 * _obsVouchersDCheques2 supply the header account in single-account mode. _VchrTypeWindowScreen
 * decides which amount fields are hidden and which filter the search uses. btnSearch_Click wires
 * the dialog's close to frmgVoucherSearch_Closed, which calls the service and hands the reply to
 * GetVoucherFromVchrId_Completed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Net.NetworkInformation;
using System.Windows.Browser;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region Definations


        /// <summary>
        /// Voucher currently on the page; btnEdit_Click copies its Vchr_Id into _OldVchrId when
        /// editing starts.
        /// </summary>
        AccVouchers _OneAccVoucher = new AccVouchers();
        /// <summary>
        /// Detail rows whose first entry supplies the header account in single-account mode;
        /// checked before _obsVouchersDCheques2.
        /// </summary>
        ObservableCollection<VouchersD_Cheques> _obsVouchersDCheques = new ObservableCollection<VouchersD_Cheques>();
        /// <summary>
        /// Fallback source for the header account, read only when _obsVouchersDCheques is empty.
        /// </summary>
        ObservableCollection<VouchersD_Cheques> _obsVouchersDCheques2 = new ObservableCollection<VouchersD_Cheques>();

        /// <summary>
        /// Deletions gathered during an edit; emptied each time edit mode is entered.
        /// </summary>
        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo =
                    new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();

        /// <summary>
        /// Voucher types offered to the search dialog; btnSearch_Click passes copies, not these
        /// instances.
        /// </summary>
        List<ListOfCombo> _lstVoucherTypes = new List<ListOfCombo>();       



        /// <summary>
        /// Compared with "Receipt", "ReceiptCase" and "Payment"; any other value, including the
        /// initial empty string, hides no amount fields and gives the search no salesman filter.
        /// </summary>
        string _VchrTypeWindowScreen = "";


        /// <summary>
        /// True puts account entry on each detail row; false moves it to the header fields and
        /// hides the row-level account controls in both grids and panels.
        /// </summary>
        private void ShowAccFields(bool vMultiAccFlag)
        {
            if (vMultiAccFlag)
            {
                // Clearing the header account keeps a stale id from applying when every row
                // carries its own account.
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";

                lblAccNum.Visibility = Visibility.Collapsed;
                txtAccNum.Visibility = Visibility.Collapsed;

                lblAccName.Visibility = Visibility.Collapsed;
                txtAccName.Visibility = Visibility.Collapsed;

                btnSOAcc.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].Visibility = Visibility.Visible;
                sp1spAccNum.Visibility = Visibility.Visible;
                sp1lblAccNum.Visibility = Visibility.Visible;
                sp1txtAccNum.Visibility = Visibility.Visible;

                // Only the name column for the current language is made visible; if _Lng is
                // neither Arabic nor English, no account name column is shown.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Visible;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Visible;
                }
                sp1spAccName.Visibility = Visibility.Visible;
                sp1lblAccName.Visibility = Visibility.Visible;
                sp1txtAccName.Visibility = Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnSOAcc")].Visibility = Visibility.Visible;
                sp1spSOAcc.Visibility = Visibility.Visible;
                sp1lblSOAcc.Visibility = Visibility.Visible;
                sp1btnSOAcc.Visibility = Visibility.Visible;

                // dg2
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNum")].Visibility = Visibility.Visible;
                sp2spAccNum.Visibility = Visibility.Visible;
                sp2lblAccNum.Visibility = Visibility.Visible;
                sp2txtAccNum.Visibility = Visibility.Visible;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Visible;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Visible;
                }
                sp2spAccName.Visibility = Visibility.Visible;
                sp2lblAccName.Visibility = Visibility.Visible;
                sp2txtAccName.Visibility = Visibility.Visible;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnSOAcc")].Visibility = Visibility.Visible;
                sp2spSOAcc.Visibility = Visibility.Visible;
                sp2lblSOAcc.Visibility = Visibility.Visible;
                sp2btnSOAcc.Visibility = Visibility.Visible;
            }

            // Runs exactly when the branch above did not, so every call leaves one layout or the
            // other.
            if (!vMultiAccFlag)// if single account always handle it
            {
                // Nvl turns null values into 0 or an empty string. If this collection is empty and
                // _obsVouchersDCheques2[0] has Acc_Id 15, the header gets 15.
                if (_obsVouchersDCheques.Count > 0)
                {
                    _AccId = ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Id, 0m);
                    txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Num, "");
                    txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(
                        _obsVouchersDCheques[0].Acc_Name_A, "") : ToolsShare.Nvl(
                        _obsVouchersDCheques[0].Acc_Name_E, "");
                }
                else if (_obsVouchersDCheques2.Count > 0)
                {
                    _AccId = ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Id, 0m);
                    txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Num, "");
                    txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(
                        _obsVouchersDCheques2[0].Acc_Name_A, "") : ToolsShare.Nvl(
                        _obsVouchersDCheques2[0].Acc_Name_E, "");
                }
                else if (_AccIdFromOtherScreen == 0)
                {//from new added from case of maybe add it from other screen
                    _VchrIdOtherScreen = 0;
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }

                lblAccNum.Visibility = Visibility.Visible;
                txtAccNum.Visibility = Visibility.Visible;

                lblAccName.Visibility = Visibility.Visible;
                txtAccName.Visibility = Visibility.Visible;

                btnSOAcc.Visibility = Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].Visibility = Visibility.Collapsed;
                sp1spAccNum.Visibility = Visibility.Collapsed;
                sp1lblAccNum.Visibility = Visibility.Collapsed;
                sp1txtAccNum.Visibility = Visibility.Collapsed;

                // Both language name columns are collapsed whatever _Lng is, so switching back to
                // multi-account mode reopens only the current language's column.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                sp1spAccName.Visibility = Visibility.Collapsed;
                sp1lblAccName.Visibility = Visibility.Collapsed;
                sp1txtAccName.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnSOAcc")].Visibility = Visibility.Collapsed;
                sp1spSOAcc.Visibility = Visibility.Collapsed;
                sp1lblSOAcc.Visibility = Visibility.Collapsed;
                sp1btnSOAcc.Visibility = Visibility.Collapsed;

                // dg2
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNum")].Visibility = Visibility.Collapsed;
                sp2spAccNum.Visibility = Visibility.Collapsed;
                sp2lblAccNum.Visibility = Visibility.Collapsed;
                sp2txtAccNum.Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Collapsed;
                sp2spAccName.Visibility = Visibility.Collapsed;
                sp2lblAccName.Visibility = Visibility.Collapsed;
                sp2txtAccName.Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnSOAcc")].Visibility = Visibility.Collapsed;
                sp2spSOAcc.Visibility = Visibility.Collapsed;
                sp2lblSOAcc.Visibility = Visibility.Collapsed;
                sp2btnSOAcc.Visibility = Visibility.Collapsed;
            }

            // Layout refresh errors are swallowed so the visibility changes above still stand.
            try
            {
                ScrollViewConnect.UpdateLayout();
                ScrollViewConnect2.UpdateLayout();
            }
            catch
            { }

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
        }

        /// <summary>
        /// Receipt and ReceiptCase hide the debit inputs, and Payment hides the credit inputs, in
        /// both grids and panels. Nothing here sets a field back to Visible, so anything collapsed
        /// stays collapsed on later calls.
        /// </summary>
        private void ShowHideFields()
        {
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdFDebit")].Visibility = Visibility.Collapsed;
                sp1spVchrdFDebit.Visibility = Visibility.Collapsed;
                sp1txtVchrdFDebit.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdDebit")].Visibility = Visibility.Collapsed;
                sp1spVchrdDebit.Visibility = Visibility.Collapsed;
                sp1txtVchrdDebit.Visibility = Visibility.Collapsed;

                //dg2
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtVchrdFDebit")].Visibility = Visibility.Collapsed;
                sp2spVchrdFDebit.Visibility = Visibility.Collapsed;
                sp2txtVchrdFDebit.Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtVchrdDebit")].Visibility = Visibility.Collapsed;
                sp2spVchrdDebit.Visibility = Visibility.Collapsed;
                sp2txtVchrdDebit.Visibility = Visibility.Collapsed;
            }

            if (_VchrTypeWindowScreen == "Payment")
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdFCredit")].Visibility = Visibility.Collapsed;
                sp1spVchrdFCredit.Visibility = Visibility.Collapsed;
                sp1txtVchrdFCredit.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdCredit")].Visibility = Visibility.Collapsed;
                sp1spVchrdCredit.Visibility = Visibility.Collapsed;
                sp1txtVchrdCredit.Visibility = Visibility.Collapsed;

                //DG2
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtVchrdFCredit")].Visibility = Visibility.Collapsed;
                sp2spVchrdFCredit.Visibility = Visibility.Collapsed;
                sp2txtVchrdFCredit.Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtVchrdCredit")].Visibility = Visibility.Collapsed;
                sp2spVchrdCredit.Visibility = Visibility.Collapsed;
                sp2txtVchrdCredit.Visibility = Visibility.Collapsed;
            }

            ScrollViewConnect.UpdateLayout();
        }

        #endregion
        #region Events
        /// <summary>
        /// Enters edit mode unless the voucher date is outside the edit window or a busy indicator
        /// is active.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // An empty date box skips the range check entirely.
            if (dtpVchrDate.Text.Length > 0)
            {
                // The date and both bounds go through Nvl with 0 as the null default. A date
                // before FromDateEdit or after ToDateEdit is rejected; a date equal to either
                // bound passes.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0)
                    < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0)
                        > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp MBPopUp = new MessageBoxPopUp();
                    // Fields are disabled immediately and again when the popup closes, and focus
                    // returns to the edit button.
                    MBPopUp.Closed += (sender1, e1) =>
                    {
                        btnEdit.Focus();
                        EnableBtnFields(false);
                    };
                    MBPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                    EnableBtnFields(false);
                    return;
                }
            }

            // Reached only when the date check passed or the date box was empty.
            _State = "MODIFY";

            // While MybusyIndicator3 is busy, fields are not enabled and the stored voucher id and
            // deletions are left untouched.
            if (MybusyIndicator3.IsBusy)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            // Old deletions are dropped so they are not carried into this edit; _OldVchrId becomes
            // 0 when no voucher is loaded.
            _obsDeletedEntitiesInfo.Clear();
            _OldVchrId = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m);
            
            EnableBtnFields(true);
            {
                // Focus moves to the account number in whichever tab is focused; if neither is,
                // focus does not move.
                if (tab1.IsFocused)
                {
                    sp1txtAccNum.Focus();
                    sp1txtAccNum.SelectAll();
                }
                if (tab2.IsFocused)
                {
                    sp2txtAccNum.Focus();
                    sp2txtAccNum.SelectAll();
                }
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.ChildWindow1 childWindow = new ChildWindow1();


            List<ListOfCombo> lstVoucherTypes = new List<ListOfCombo>();
            ListOfCombo vONeRow = null;

            // Each entry is copied field by field into a new ListOfCombo, so the dialog receives
            // its own objects.
            foreach (ListOfCombo vOneListOfCombo in _lstVoucherTypes)
            {
                vONeRow = new ListOfCombo { Id = vOneListOfCombo.Id, NameA = vOneListOfCombo.NameA, NameE = vOneListOfCombo.NameE };

                lstVoucherTypes.Add(vONeRow);
            }

            RENVAREX.Silverlight.Search.pgVoucherSearch frmgVoucherSearch;

            // The filters exclude each other. Salesman ids are sent only for Receipt screens with
            // Active_Salesman_Sub_Num set to 1. Otherwise branch ids are sent when
            // Active_Branch_Sub_Num is 1, including on Receipt screens; in all other cases no
            // filter is sent.
            if (_VchrTypeWindowScreen == "Receipt" &&
                RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                string Vspids = "";


                // Every id is appended with a leading comma. Ids 3 and 7 give ",3,7", and the
                // Substring below trims it to "3,7"; an empty list leaves "".
                foreach (RENVAREX.Entities.OtherEntities.ListOfCombo vspidsRow in cmbSalesManId.ItemsSource)
                {
                    Vspids = Vspids + "," + ToolsShare.Nvl(vspidsRow.Id, "");

                }
                if (Vspids.Length > 0)
                    Vspids = Vspids.Substring(1);// to remove leading ','

                // Salesman ids go in the fourth argument and branch ids in the fifth; the unused
                // one is "".
                frmgVoucherSearch = new RENVAREX.Silverlight.Search.pgVoucherSearch
                        (new Search.pgVoucherSearchArg(lstVoucherTypes, "pgVoucherSearch",
                            ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m), Vspids, "",
                            "", 0, false, ""));
            }
            else if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                string Vbrids = "";


                foreach (RENVAREX.Entities.OtherEntities.ListOfCombo vbridsRow in cmbBrnchId.ItemsSource)
                {
                    Vbrids = Vbrids + "," + ToolsShare.Nvl(vbridsRow.Id, "");

                }
                if (Vbrids.Length > 0)
                    Vbrids = Vbrids.Substring(1);// to remove leading ','

                frmgVoucherSearch = new RENVAREX.Silverlight.Search.pgVoucherSearch
                (new Search.pgVoucherSearchArg(lstVoucherTypes, "pgVoucherSearch",
                    ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m), "", Vbrids,
                    "", 0, false, ""));
            }
            else
            {
                frmgVoucherSearch = new RENVAREX.Silverlight.Search.pgVoucherSearch
                (new Search.pgVoucherSearchArg(lstVoucherTypes, "pgVoucherSearch",
                    ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m), "", "",
                    "", 0, false, ""));
            }

            // The search page is placed inside an 800 by 500 child window so it can refer to its
            // host.
            frmgVoucherSearch.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(frmgVoucherSearch);
            childWindow.Width = 800;
            childWindow.Height = 500;

            String cwTitle = ("Window "); ;
            childWindow.Title = (cwTitle);

            // Closing the search page runs the loader below, and closing the child window is
            // forwarded to the search page's Event_Closed.
            frmgVoucherSearch.Closed += new EventHandler(frmgVoucherSearch_Closed);
            childWindow.Closed += new EventHandler(frmgVoucherSearch.Event_Closed);
            childWindow.Show();
        }

        /// <summary>
        /// Loads the picked voucher only when the dialog returned true with a nonzero ReValue; a
        /// cancelled or empty pick leaves the page unchanged.
        /// </summary>
        private void frmgVoucherSearch_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmgVoucherSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmgVoucherSearch.DialogResult == true && frmgVoucherSearch.ReValue != 0)
            {
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svcReceipts =
                    RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                
                // The completion handler is attached before the async call starts, so it is in
                // place when the reply arrives.
                svcReceipts.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                // The id comes from ReValueDic["VCHR_ID"] cast to decimal? and is sent with the
                // "LOAD" mode string.
                svcReceipts.GetVoucherFromVchrIdAsync
                    ((decimal?)frmgVoucherSearch.ReValueDic["VCHR_ID"], "LOAD");
                // The busy indicator is switched on after the call is issued and covers the page
                // while the voucher loads.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }

        }
        #endregion
    }
}
