/*
 * Drives saving, searching, delete confirmation, detail-row entry and exchange-rate updates for a
 * gold invoice page. EnableBtnFields switches the page between edit mode and browse mode. Saving
 * runs in two steps: btnSave_Click validates and builds a GoldInvoices header and its
 * GoldInvoicesD rows from _ListGoldInvoiceD_Accounts, and SaveM_Completed acts on the service's
 * reply. For a new invoice, that reply goes on to reload the saved record by its returned id.
 * Search opens a floating window, and its Closed handler loads the chosen invoice through the same
 * load call. Row entry keeps one entry object, _OneGoldInvoiceD_Accounts, that is either appended
 * to the list or written over the row at _sp1RowIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.GoldInvoicesService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Gold
{
    public partial class pgGoldInvoices
    {

        /// <summary>
        /// Fields, row controls, totals, Save and Cancel follow vVal, while New, Delete, Edit,
        /// Search and navigation get the opposite, so only one set is usable at a time. The
        /// voucher-type visibility checks below run for both values of vVal.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;

            txtGldInvNum.IsEnabled = vVal;
            txtAccNum.IsEnabled = vVal;
            txtAccName.IsEnabled = vVal;

            txtGldInvNote.IsEnabled = vVal;
            dtpGldInvDate.IsEnabled = vVal;
            ckbTransReceivableGoldFlag.IsEnabled = vVal;
            // The box is unchecked before it is hidden, because btnSave_Click still reads
            // IsChecked into Trans_Receivable_Gold_Flag.
            if (_VoucherTypes == 9012 ||
                _VoucherTypes == 9002 ||
                _VoucherTypes == 903)
            {
                ckbTransReceivableGoldFlag.IsChecked = false;
                ckbTransReceivableGoldFlag.Visibility = Visibility.Collapsed;
            }
            // Nothing in this method restores these visibility changes for other voucher types, so
            // they last until other code changes them.
            if (_VoucherTypes == 903)
            {
                sp1spGldInvdPrice.Visibility = Visibility.Collapsed;
                sp1txtGldInvdKerat.IsEnabled = true;
                sp1txtGldInvdKerat.IsReadOnly = false;
                sp1spGldInvdPrice.Visibility = Visibility.Collapsed;
                sp1txtGldInvdPrice.Visibility = Visibility.Collapsed;
                ckbInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;


            }
            // Visibility depends only on the type here; IsEnabled is set from vVal at the end of
            // the method.
            if (_VoucherTypes == 904)
            {
                btnAccSearch.Visibility = Visibility.Visible;
            }
            else
            {
                btnAccSearch.Visibility = Visibility.Collapsed;
            }

            //sv
            sv1.IsEnabled = vVal;
            //sp2.
            sp2txtTotalCredit.IsEnabled = vVal;
            sp2txtTotalCreditS.IsEnabled = vVal;
            sp2txtTotalCreditW.IsEnabled = vVal;
            sp2txtTotalDebit.IsEnabled = vVal;
            sp2txtTotalDebitS.IsEnabled = vVal;
            sp2txtTotalDebitW.IsEnabled = vVal;
            //sp3
            sp3txtDisAddCredit.IsEnabled = vVal;
            sp3txtDisAddCreditS.IsEnabled = vVal;

            sp3txtDisAddDebit.IsEnabled = vVal;
            sp3txtDisAddDebitS.IsEnabled = vVal;
            //sp4
            sp4txtTotalDisAddCredit.IsEnabled = vVal;
            sp4txtTotalDisAddCreditS.IsEnabled = vVal;

            sp4txtTotalDisAddDebit.IsEnabled = vVal;
            sp4txtTotalDisAddDebitS.IsEnabled = vVal;

            //sp5

            btnAddRow1.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;

            cmbAccGuidIdCashAcc.IsEnabled = vVal;
            cmbCurId.IsEnabled = vVal;
            txtRateAmount.IsEnabled = vVal;

            sp3txtDisAddDebitS.IsEnabled = vVal;
            sp3txtDisAddDebit.IsEnabled = vVal;
            sp3txtDisAddCreditS.IsEnabled = vVal;
            sp3txtDisAddCredit.IsEnabled = vVal;





            //sp5
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
            btnAccSearch.IsEnabled = vVal;

        }

        /// <summary>
        /// The send is asynchronous. The busy indicator goes on after the call starts and is
        /// cleared in SaveM_Completed or in the load it starts.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Except for type 903, when the box is unchecked, a row with debit plus credit of 0
            // and a price of 0 stops the save. Example: debit 0, credit 0 and price 0 stops it;
            // price 5 lets it pass. A null IsChecked is not equal to false, so that case skips the
            // check.
            if (_VoucherTypes != 903)
            {
                if (ckbTransReceivableGoldFlag.IsChecked == false)
                {
                    foreach (GoldInvoiceD_Accounts entity in _ListGoldInvoiceD_Accounts)
                    {
                        if (ToolsShare.Nvl(entity.Gld_Invd_Debit, 0d) + ToolsShare.Nvl(entity.Gld_Invd_Credit, 0d) == 0d &&
                           ToolsShare.Nvl(entity.Gld_Invd_Price, 0d) == 0d)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.Ask_To_Save_Gold_Cash_Some_Prices_Not_Defined);
                            return;
                        }
                    }
                }
            }

            if (_VoucherTypes == 9002 ||
                _VoucherTypes == 9012)
            {
                // For these types the account id is taken from the cash-account combo.
                _AccId = ToolsShare.Nvl(cmbAccGuidIdCashAcc.SelectedValue, 0m);
            }



            // Only the fields required by the current voucher type are validated; any displayed
            // error stops the save before anything is built.
            txtGldInvNum.RaiseValidationError();
            if (_VoucherTypes == 9001 ||
                _VoucherTypes == 9011)
            {
                txtAccNum.RaiseValidationError();
            }

            if (_VoucherTypes != 903)
            {
                txtAccName.RaiseValidationError();
            }


            cmbAccGuidIdCashAcc.RaiseValidationErrorCmb();
            cmbCurId.RaiseValidationErrorCmb();

            if (validationSummary.HasDisplayedErrors) return;

            GoldInvoices inv = new GoldInvoices();
            GoldInvoicesD invD = new GoldInvoicesD();
            ObservableCollection<GoldInvoicesD> deinv = new ObservableCollection<GoldInvoicesD>();


            // A positive existing id means the invoice is updated; 0 marks a new one, and
            // SaveM_Completed checks this same id to decide whether to reload.
            if (ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, 0m) > 0m)
            {
                inv.Gld_Inv_Id = ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, 0m);
            }
            else
            {
                inv.Gld_Inv_Id = 0m;
            }

            inv.Acc_Id = ToolsShare.Nvl(_AccId, 0m);

            inv.Vchr_Type_Id = ToolsShare.Nvl( _VoucherTypes, 0m);
            inv.Gld_Inv_Num = ToolsShare.Nvl( txtGldInvNum.Text, 0);
            inv.Gld_Inv_Note = ToolsShare.Nvl( txtGldInvNote.Text, "");
            inv.Gld_Inv_Date = ToolsShare.Date_To_Char(dtpGldInvDate.Text);
            inv.Acc_Guide_Id_Cash_Acc = ToolsShare.Nvl(cmbAccGuidIdCashAcc.SelectedValue, 0m);
            inv.Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, "");
            inv.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, 0m);
            inv.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 0d);


            inv.Gld_Inv_Is_With_Foreign_Currency_Flag = ToolsShare.NvlBoolToInt(ckbInvIsWithForeignCurrencyFlag.IsChecked, 0);
            inv.Trans_Receivable_Gold_Flag = ToolsShare.NvlBoolToInt(ckbTransReceivableGoldFlag.IsChecked, 0);


            // The credit and debit totals are read from the sp4 boxes, while the W totals come
            // from sp2.
            inv.Gld_Inv_Dis_Add_Credit_S = ToolsShare.Nvl(sp3txtDisAddCreditS.Text, 0d);
            inv.Gld_Inv_Dis_Add_Debit_S = ToolsShare.Nvl(sp3txtDisAddDebitS.Text, 0d);
            inv.Gld_Inv_Dis_Add_Credit = ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0d);
            inv.Gld_Inv_Dis_Add_Debit = ToolsShare.Nvl(sp3txtDisAddDebit.Text, 0d);
            inv.Total_Debit = ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d);
            inv.Total_Credit = ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d);
            inv.Total_Debit_S = ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d);
            inv.Total_Credit_S = ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d);
            inv.Total_Debit_W = ToolsShare.Nvl(sp2txtTotalDebitW.Text, 0d);
            inv.Total_Credit_W = ToolsShare.Nvl(sp2txtTotalCreditW.Text, 0d);


            // Each list row is copied field by field into a new GoldInvoicesD, with missing values
            // given as 0 or "". Every row carries the header's Gld_Inv_Id, which is 0 for a new
            // invoice.
            foreach (GoldInvoiceD_Accounts entity in _ListGoldInvoiceD_Accounts)
            {
                invD = new GoldInvoicesD();
                if (ToolsShare.Nvl(entity.Gld_Invd_Id, 0m) == 0m)
                {
                    invD.Gld_Invd_Id = 0m;
                }
                else
                {
                    invD.Gld_Invd_Id = ToolsShare.Nvl(entity.Gld_Invd_Id, 0m);
                }
                invD.Gld_Inv_Id = ToolsShare.Nvl(inv.Gld_Inv_Id, 0m);
                invD.Acc_Id = ToolsShare.Nvl(entity.Acc_Id, 0m);
                invD.Gld_Invd_Kerat = ToolsShare.Nvl(entity.Gld_Invd_Kerat, 0m);
                invD.Gld_Invd_Price = ToolsShare.Nvl(entity.Gld_Invd_Price, 0d);
                invD.Gld_Invd_F_Price = ToolsShare.Nvl(entity.Gld_Invd_F_Price, 0d);
                invD.Gld_Invd_Debit_W = ToolsShare.Nvl(entity.Gld_Invd_Debit_W, 0d);
                invD.Gld_Invd_Credit_W = ToolsShare.Nvl(entity.Gld_Invd_Credit_W, 0d);
                invD.Gld_Invd_Debit_S = ToolsShare.Nvl(entity.Gld_Invd_Debit_S, 0d);
                invD.Gld_Invd_Credit_S = ToolsShare.Nvl(entity.Gld_Invd_Credit_S, 0d);
                invD.Gld_Invd_Debit = ToolsShare.Nvl(entity.Gld_Invd_Debit, 0d);
                invD.Gld_Invd_F_Debit = ToolsShare.Nvl(entity.Gld_Invd_F_Debit, 0d);
                invD.Gld_Invd_Credit = ToolsShare.Nvl(entity.Gld_Invd_Credit, 0d);
                invD.Gld_Invd_F_Credit = ToolsShare.Nvl(entity.Gld_Invd_F_Credit, 0d);
                invD.Gld_Invd_Note = ToolsShare.Nvl(entity.Gld_Invd_Note, "");

                deinv.Add(invD);
            }

            // A new client is made for each save, and the handler is attached before the call so
            // the reply is received. _ListDeletedEntitiesInfo is sent as it is and is cleared only
            // after a positive result.
            svcGoldInvoicesClient _wcf= RenvarexWcfFactory.Create<svcGoldInvoicesClient>();

            _wcf.SaveMCompleted += SaveM_Completed;
            _wcf.SaveMAsync(inv, deinv, _ListDeletedEntitiesInfo);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }






        /// <summary>
        /// A result other than -999 first goes through Tools.IsErrorEntity, and any answer but
        /// "CONTINUE" is shown and ends the handler. A positive result then returns to browse mode,
        /// and -999 takes its own path. Zero and other negative results that pass the check end
        /// without further action.
        /// </summary>
        private void SaveM_Completed(object sender, GoldInvoicesService.SaveMCompletedEventArgs e)
        {
            string iRetEntity;
            // Reading e.Result throws when the service call failed, so the exception is caught
            // here, the indicator cleared and its message shown.
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    iRetEntity = Tools.IsErrorEntity(e.Result);
                    if (iRetEntity != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(iRetEntity);
                        return;
                    }
                }
                
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            
            if (e.Result > 0)
            {
                // Resetting the counter lets the number-change message appear again on a later
                // save.
                _ChangeVchrNum = 0;

                EnableBtnFields(false);
                _OneGoldInvoiceD_Accounts = new GoldInvoiceD_Accounts();
                FillSp1(_OneGoldInvoiceD_Accounts);
                _ListDeletedEntitiesInfo.Clear();
                
                btlAddRow1.Text = RENVAREXMessages.btnAddRow;
                // A new invoice is reloaded from the service using the id returned in e.Result,
                // and the indicator stays busy during that load. For an update it is cleared at
                // once.
                if (ToolsShare.Nvl( _GoldInvoice_Accounts.Gld_Inv_Id,0m) == 0m)
                {

                    GoldInvoicesService.svcGoldInvoicesClient _wcf = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
                    _wcf.GetGoldInvoiceAccFromGldInvIdCompleted += GetGoldInvoiceAccFromGldInvId_Completed;
                    _wcf.GetGoldInvoiceAccFromGldInvIdAsync(ToolsShare.Nvl(e.Result, 0m), "LOAD");
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                    btnNew.Focus();
                }
            } 
            else if (ToolsShare.Nvl(e.Result,0) == -999)
            {

                // With a numeric invoice number, the message appears only on the first such reply
                // (_ChangeVchrNum goes from 0 to 1). The maximum number is then requested for
                // _TypeIds, with "ChangeNum#" plus the original user state passed on to
                // GetMaxGoldInvoicesNum_Completed.
                if (ToolsShare.IsNumeric(txtGldInvNum.Text))
                {
                    if (_ChangeVchrNum == 0)
                    {
                        _ChangeVchrNum = 1;

                        MessageBox.Show(RENVAREXMessages.NumFoundChanged);
                    }
                    MybusyIndicator.IsBusy = false;
                    btnSave.Focus();


                    GoldInvoicesService.svcGoldInvoicesClient _wcf = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
                    _wcf.GetMaxGoldInvoicesNumCompleted += GetMaxGoldInvoicesNum_Completed;
                    _wcf.GetMaxGoldInvoicesNumAsync(_TypeIds, "ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {
                    // With a non-numeric number no lookup is made; the message shown depends on
                    // whether the user state is "ADD_ROW".
                    MybusyIndicator.IsBusy = false;
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show(RENVAREXMessages.NumFoundReadd);
                    }
                    else
                    {
                        MessageBox.Show(RENVAREXMessages.NumFoundResave);
                    }
                }
            }
        }

        /// <summary>
        /// This only opens a Yes/No/Cancel prompt; what follows the answer happens in
        /// messageBox_Closed.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += new System.EventHandler(messageBox_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// GLD_INV_ID gets width 0 so it comes back as the key without being shown. For type 903
        /// the name column is dropped and the search fields change from names to number and date.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> ColList = new List<SearchColumnInfo>();
            ColList.Add(new SearchColumnInfo{ColNameA = "GLD_INV_ID",ColWidth = 0});
            ColList.Add(new SearchColumnInfo { ColNameA = "GLD_INV_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            if (_VoucherTypes != 903)
            {
                ColList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E" , ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            ColList.Add(new SearchColumnInfo { ColNameA = "GLD_INV_DATE",  ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120 });

            FloatingWindow1 NewWindow1 = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            // The results are limited to the current voucher type.
            string whereSql = string.Format("  VCHR_TYPE_ID = " + _VoucherTypes);
            
            
            if (_VoucherTypes == 903)
            {
                frmSearch = new SearchLargeData("GOLD_INVOICES", "ALL", "GLD_INV_NUM@الرقم", "GLD_INV_DATE@التاريخ", SearchMode.FullText, "GLD_INV_ID", ColList, whereSql); 
            }
            else
            {
                frmSearch = new SearchLargeData("GOLD_INVOICES", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.FullText, "GLD_INV_ID", ColList, whereSql);
            }
            
            // The indicator stays on while the window is open; frmSearch_Closed clears it when
            // nothing was chosen.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            frmSearch.SearchValue = "";
            frmSearch.FloatingWindowHosted = NewWindow1;
            NewWindow1.rootGrid.Children.Add(frmSearch);
            
            NewWindow1.Width = 450;
            NewWindow1.Height = 400;
            FloatingWinHst.Add(NewWindow1);



            string strWindow = "Window ";
            NewWindow1.Title = strWindow;

            


            frmSearch.Closed += new EventHandler(frmSearch_Closed);
            NewWindow1.Show();
        }

        /// <summary>
        /// A non-null ReValueDic means a row was chosen. Its GLD_INV_ID is loaded with user state
        /// "LOAD", the same call used after saving a new invoice.
        /// </summary>
        private void frmSearch_Closed(object sender, EventArgs e)
        {

            SearchBasic ser = sender as SearchBasic;

            if (ser.ReValueDic != null)
            {
                GoldInvoicesService.svcGoldInvoicesClient _wcf = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
                _wcf.GetGoldInvoiceAccFromGldInvIdCompleted += GetGoldInvoiceAccFromGldInvId_Completed;
                _wcf.GetGoldInvoiceAccFromGldInvIdAsync(ToolsShare.Nvl(ser.ReValueDic["GLD_INV_ID"], 0m), "LOAD");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

                
            
        }


        /// <summary>
        /// The entry fields are validated, then the entry row is either appended (when _sp1RowIndex
        /// is "") or written over the row at that index. Example: "2" replaces the third row.
        /// Afterwards the grid is rebound, the index is reset and the sp2 totals are recalculated.
        /// A fresh entry object is then made, so the row just stored is no longer the one the panel
        /// edits.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {

            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            sp1txtGldInvdPrice.RaiseValidationError();
            sp1txtGldInvdFPrice.RaiseValidationError();
            sp1txtGldQuantity.RaiseValidationError();
            sp1txtGldInvdKerat.RaiseValidationError();
            sp1txtGldInvdDebitW.RaiseValidationError();
            sp1txtGldInvdCreditW.RaiseValidationError();
            sp1txtGldInvdDebitS.RaiseValidationError();
            sp1txtGldInvdCreditS.RaiseValidationError();
            sp1txtGldInvdDebit.RaiseValidationError();
            sp1txtGldInvdCredit.RaiseValidationError();
            sp1txtGldInvdFDebit.RaiseValidationError();
            sp1txtGldInvdFCredit.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;


            _OneGoldInvoiceD_Accounts.Gld_Invd_Note = ToolsShare.Nvl(sp1txtGldInvdNote.Text, "");

            if (_sp1RowIndex == "")
            {
                _ListGoldInvoiceD_Accounts.Add(_OneGoldInvoiceD_Accounts);
            }
            if (_sp1RowIndex != "")
            {

                int iIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                _ListGoldInvoiceD_Accounts[iIndex] = null;
                _ListGoldInvoiceD_Accounts[iIndex] = _OneGoldInvoiceD_Accounts;

            }
            btlAddRow1.Text = RENVAREXMessages.btnAddRow;

            dg1.ItemsSource = _ListGoldInvoiceD_Accounts;
            _sp1RowIndex = "";

            CalculatSp2Credit();
            CalculatSp2Debit();
            _OneGoldInvoiceD_Accounts = new GoldInvoiceD_Accounts();
            FillSp1(_OneGoldInvoiceD_Accounts);

        }

        /// <summary>
        /// The entry in progress is discarded by clearing validation messages and loading an empty
        /// row. The list and _sp1RowIndex are left as they are.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {

            validationSummary.Errors.Clear();
            _OneGoldInvoiceD_Accounts = new GoldInvoiceD_Accounts();
            FillSp1(_OneGoldInvoiceD_Accounts);

        }

        /// <summary>
        /// Prices are recomputed only when the text changed, _FirstTime is 1 and the rate parses as
        /// a double. Each price becomes foreign price times rate, and credit and debit become price
        /// times their _S amounts. Example: foreign price 10 and rate 3.5 give 35; a credit_S of 2
        /// then gives a credit of 70. The entry row is updated the same way.
        /// </summary>
        private void txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                if (_FirstTime == 1 && Tools.IsDouble(txtRateAmount.Text))
                {
                    _GoldInvoice_Accounts.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                    foreach (GoldInvoiceD_Accounts entity in _ListGoldInvoiceD_Accounts)
                    {

                        entity.Gld_Invd_Price = ToolsShare.Nvl(entity.Gld_Invd_F_Price, 0d) * ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, 1d);
                        entity.Gld_Invd_Credit = ToolsShare.Nvl(entity.Gld_Invd_Price, 0d) * ToolsShare.Nvl(entity.Gld_Invd_Credit_S, 0d);
                        entity.Gld_Invd_Debit = ToolsShare.Nvl(entity.Gld_Invd_Price, 0d) * ToolsShare.Nvl(entity.Gld_Invd_Debit_S, 0d);
                    }

                    dg1.ItemsSource = _ListGoldInvoiceD_Accounts;
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Price = ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0d) * ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, 1d);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0d) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0d);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0d) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0d);
                    FillSp1(_OneGoldInvoiceD_Accounts);
                }
                // The flag is cleared even when nothing was recomputed, so leaving the box again
                // without typing does nothing.
                _TextChangedFlag.Value = false;
            }
        }
    }
}
