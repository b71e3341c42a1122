/*
 * Handles the freezone and warehouse lookups on the clear-bills page, plus a few smaller dialogs
 * and focus helpers. Each of the three lookup boxes starts a search on a button click, or on
 * losing focus after an edit; frmSearchFzNu_Closed then reads the chosen row from the SearchBasic
 * dialog. The chosen row fills the matching box, the warehouse id, the fee amounts on the detail
 * accounts and the account fields, and the totals are then recalculated. The shared
 * _TextChangedFlag keeps LostFocus handlers from re-running work unless the text was edited, and
 * MybusyIndicator is raised before a lookup and lowered when its dialog closes.
 */
using System;
using System.Windows;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Controls;

//Widows
using System.Windows.Browser;
using System.Windows.Input;
using System.Xml.Serialization;

using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

//Entities
using RENVAREX.Entities.OtherEntities;

//ServiceReference
using InvUtilities = RENVAREX.Silverlight.Utilities;
using Accounting = RENVAREX.Silverlight.Acc;
using UtilitiesFunctions = RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        /// <summary>
        /// Runs when a lookup dialog closes. UserState tells which of the three boxes started it,
        /// so only that box is updated or cleared. Both sides of each comparison are upper-cased,
        /// so the match ignores case, and a null UserState becomes an empty string that matches no
        /// branch.
        /// </summary>
        private void frmSearchFzNu_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSelBasics = sender as SearchBasic;

            if (frmSelBasics.DialogResult == true)
            {
                // The warehouse id is set before the branch test, so even an unmatched UserState
                // still records the chosen warehouse.
                _WhId = ToolsShare.Nvl(frmSelBasics.ReValueDic["WH_ID"], (decimal)0.0);

                if (ToolsShare.Nvl(frmSelBasics.UserState, "").ToUpper() == "FZ_NUM_WAIVER".ToUpper())
                {
                    // Only one of the three boxes holds a value after a successful pick, because
                    // the other two are emptied here and in the sibling branches.
                    txtWhFzNumWaiver.Text = ToolsShare.Nvl(frmSelBasics.ReValueDic["WH_FZ_NUM"], "");
                    txtWhFzNum.Text = "";
                    txtWhNum.Text = "";
                }
                else if (ToolsShare.Nvl(frmSelBasics.UserState, "").ToUpper() == "FZ_NUM".ToUpper())
                {
                    txtWhFzNum.Text = ToolsShare.Nvl(frmSelBasics.ReValueDic["WH_FZ_NUM"], "");
                    txtWhFzNumWaiver.Text = "";
                    txtWhNum.Text = "";
                }
                else if (ToolsShare.Nvl(frmSelBasics.UserState, "").ToUpper() == "WH_NUM".ToUpper())
                {
                    txtWhNum.Text = ToolsShare.Nvl(frmSelBasics.ReValueDic["WH_NUM"], "");
                    txtWhFzNumWaiver.Text = "";
                    txtWhFzNum.Text = "";
                }

                // A successful pick writes amounts only to detail rows with serial 1 or 2; every
                // other row keeps its amount. The foreign amount is not touched here.
                foreach (ClrBillDAccounts ClrBillDAccountsOne in _obsClrBillDAccounts)
                {
                    if (ToolsShare.Nvl(ClrBillDAccountsOne.Clr_Cod_Serial, 0) == 1)//رسوم مستودع
                    {
                        // A missing or null value falls back to 0.0 through Nvl. For example,
                        // WH_FEES of 150 sets the serial-1 row to 150.
                        ClrBillDAccountsOne.Bld_Amount = ToolsShare.Nvl(frmSelBasics.ReValueDic["WH_FEES"], 0.0);
                    }
                    else if (ToolsShare.Nvl(ClrBillDAccountsOne.Clr_Cod_Serial, 0) == 2)//نقل بضاعة
                    {
                        ClrBillDAccountsOne.Bld_Amount = ToolsShare.Nvl(frmSelBasics.ReValueDic["WH_TOTAL_INSUR"], 0.0);
                    }
                }

                _AccId = ToolsShare.Nvl(frmSelBasics.ReValueDic["ACC_ID"], (decimal)0.0);
                txtAccNum.Text = ToolsShare.Nvl(frmSelBasics.ReValueDic["ACC_NUM"], "");
                // The account name is read from the Arabic or the English column, depending on the
                // page language, but it always goes into the same text box.
                txtAccNameA.Text = ToolsShare.Nvl(frmSelBasics.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ACC_NAME_A" : "ACC_NAME_E"], "");

            }
            else
            {
                // On cancel, the warehouse id and the account are reset whatever UserState was,
                // while the text is cleared only in the box that opened the lookup.
                _WhId = (decimal)0.0;

                if (ToolsShare.Nvl(frmSelBasics.UserState, "").ToUpper() == "FZ_NUM_WAIVER".ToUpper())
                {
                    txtWhFzNumWaiver.Text = "";
                }
                else if (ToolsShare.Nvl(frmSelBasics.UserState, "").ToUpper() == "FZ_NUM".ToUpper())
                {
                    txtWhFzNum.Text = "";
                }
                else if (ToolsShare.Nvl(frmSelBasics.UserState, "").ToUpper() == "WH_NUM".ToUpper())
                {
                    txtWhNum.Text = "";
                }

                // Amounts are zeroed only once all three boxes are empty, so cancelling one lookup
                // keeps fees filled in from another box. This branch also matches on
                // Clr_Cod_Serial, and clears the foreign amount as well.
                if ((txtWhFzNumWaiver.Text == "") && (txtWhFzNum.Text == "") && (txtWhNum.Text == ""))
                {
                    foreach (ClrBillDAccounts ClrBillDAccountsOne in _obsClrBillDAccounts)
                    {
                        if (ToolsShare.Nvl(ClrBillDAccountsOne.Clr_Cod_Serial, 0) == 1)//رسوم مستودع
                        {
                            ClrBillDAccountsOne.Bld_Amount = 0.0;
                            ClrBillDAccountsOne.Bld_F_Amount = 0.0;
                        }
                        else if (ToolsShare.Nvl(ClrBillDAccountsOne.Clr_Cod_Serial, 0) == 2)//نقل بضاعة
                        {
                            ClrBillDAccountsOne.Bld_Amount = 0.0;
                            ClrBillDAccountsOne.Bld_F_Amount = 0.0;
                        }
                    }
                }

                _AccId = (decimal)0.0;
                txtAccNum.Text = "";
                txtAccNameA.Text = "";
            }
            // Runs on both the OK path and the cancel path, so the totals always reflect the
            // amounts set above before the busy indicator is lowered.
            CalculateSum();
            MybusyIndicator.IsBusy = false;
        }
  

        /// <summary>
        /// Searches only when the text was edited since the last reset, so tabbing through an
        /// unchanged box triggers no lookup. The flag is cleared after SearchFzNum is called.
        /// </summary>
        private void txtWhFzNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchFzNum("FZ_NUM", "TXT");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The button path passes an empty second argument instead of "TXT" and does not set
        /// BusyContent, so the indicator shows whatever text was last assigned.
        /// </summary>
        private void btnSarchWhFzNum_Click(object sender, RoutedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = true;
            SearchFzNum("FZ_NUM", "");
        }

        private void txtWhFzNumWaiver_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchFzNum("FZ_NUM_WAIVER", "TXT");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSarchWhFzNumWaiver_Click(object sender, RoutedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = true;
            SearchFzNum("FZ_NUM_WAIVER", "");
        }

        private void txtWhNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchFzNum("WH_NUM", "TXT");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSarchWhNum_Click(object sender, RoutedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = true;
            SearchFzNum("WH_NUM", "");
        }
                
        /// <summary>
        /// Opens the image viewer for the current bill's Bl_Id in a 700 by 400 floating window. The
        /// window is kept in the page-level window field, so a later click overwrites the
        /// reference.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer objQuotRefImages
               = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_ClrBillAccountsOne.Bl_Id, "pgInvoices", "InvInvoice");
            window.rootGrid.Children.Add(objQuotRefImages);
            window.Width = 700;
            window.Height = 400;
            objQuotRefImages.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        /// <summary>
        /// Checks an edited bill date against the editable period. Date_To_Char turns the date text
        /// into a value that can be compared with CommonValues.FromDateEdit and ToDateEdit, and a
        /// null on either side counts as 0. An empty date skips the check.
        /// </summary>
        private void dtpBlDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (dtpBlDate.Text.Length > 0)
                {
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        // The flag is cleared before the alert, so when focus returns to the
                        // picker after the message closes, the next LostFocus repeats no check
                        // unless the date is edited again.
                        _TextChangedFlag.Value = false;
                        MessageBoxPopUp objMsgShow = new MessageBoxPopUp();

                        objMsgShow.Closed += (object sender1, EventArgs e1) =>
                        {
                            dtpBlDate.Focus();
                        };

                        objMsgShow.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                        // Returns early, so the flag reset further down is reached only on the
                        // in-range path. It has already been cleared above in this branch.
                        return;
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Checking or unchecking the search options only moves focus to the search button.
        /// </summary>
        private void ckbSearchALL_Checked(object sender, RoutedEventArgs e)
        {
            this.btnSearch.Focus();
        }

        private void ckbSearchALL_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btnSearch.Focus();
        }

        /// <summary>
        /// Opens the footer or note editor for the current bill. The type is passed both to the
        /// constructor and as UserState, and "BL" is passed as a fixed argument. A bill id that is
        /// null or 0 means no saved bill, so nothing opens.
        /// </summary>
        private void AddFooterOrNote(int type)
        {
            if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, decimal.Zero) == 0)
                return;

            RENVAREX.Silverlight.Controls.FloatingWindow1 window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Inv.pgInvFooterNote frmInvFooterNote = new RENVAREX.Silverlight.Inv.pgInvFooterNote(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, decimal.Zero), type, "BL", "");
            frmInvFooterNote.UserState = type;
            // The page's Event_Closed is wired to the window's Closed event, so closing the
            // floating window notifies the hosted page.
            window.Closed += new EventHandler(frmInvFooterNote.Event_Closed);
            window.rootGrid.Children.Add(frmInvFooterNote);
            window.Width = 640;
            window.Height = 268;
            frmInvFooterNote.FloatingWindowHosted = window;
            frmInvFooterNote.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        private void btntxtBlNote2_Click(object sender, RoutedEventArgs e)
        {
            AddFooterOrNote((int)HITENM.InvnFooterTyp.HLNNoteFoot);
        }

        /// <summary>
        /// Calls UpdateLayout on the tab only the first time it gets focus. _IsUpdatedTab2 stays 1
        /// afterwards, so later focus changes skip it.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                this.ItmTab2.UpdateLayout();
                _IsUpdatedTab2 = 1;
            }
        }

        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                this.ItmTab1.UpdateLayout();
                _IsUpdatedTab1 = 1;
            }
        }

        /// <summary>
        /// Needs a logistics reference id. When _ClrRefId is null or 0, a message is shown and no
        /// dialog opens.
        /// </summary>
        private void btnClrRefNumOfContainers_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ClrRefId, decimal.Zero) == decimal.Zero)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.EmptyLgsRef);
                return;
            }

            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.Controls.FloatingWindow1 window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgClrReferencesContainers frmClrReferencesContainers = new pgClrReferencesContainers(ToolsShare.Nvl(_ClrRefId, decimal.Zero));
            // pg_SubmitClicked is attached before Show, so the count is written back when the
            // container dialog closes.
            frmClrReferencesContainers.Closed += pg_SubmitClicked;
            window.Closed += new EventHandler(frmClrReferencesContainers.Event_Closed);
            window.rootGrid.Children.Add(frmClrReferencesContainers);
            window.Width = 450;
            window.Height = 450;
            frmClrReferencesContainers.FloatingWindowHosted = window;
            frmClrReferencesContainers.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();            
        }

        /// <summary>
        /// Copies the dialog's result into the container count box only when DialogResult is true,
        /// using "0" when ReValue is null. The busy indicator is lowered in either case.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            pgClrReferencesContainers frm = sender as pgClrReferencesContainers;

            if (frm.DialogResult)
            {
                txtClrRefNumOfContainers.Text = ToolsShare.Nvl(frm.ReValue, "0");
            }
            MybusyIndicator.IsBusy = false;
        }

        private void txtClrRefGoodsDscrption_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtClrRefGoodsDscrption_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void ckbSearchDet_Checked(object sender, RoutedEventArgs e)
        {
            this.btnSearch.Focus();
        }

        private void ckbSearchDet_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btnSearch.Focus();
        }
    }
}
