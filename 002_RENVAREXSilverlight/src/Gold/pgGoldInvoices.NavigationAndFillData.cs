/*
 * Drives the gold invoice page's record display: it sets up field validation and tooltips, moves
 * between invoices through a chain of asynchronous service calls, and writes the loaded header and
 * detail lines into the form with their totals. A navigation request returns an invoice id,
 * Navigation_Completed asks for that header, the header handler asks for its detail lines, and the
 * detail handler calls FillData, so each step starts only after the previous reply arrives. The
 * header and detail list live in shared fields that FillData, btnEdit_Click and btnNew_Click read
 * or reset. The busy indicator is raised when a chain starts and lowered by FillData at its end or
 * when a reply reports an error.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.GoldInvoicesService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Gold
{
    public partial class pgGoldInvoices
    {
        /// <summary>
        /// Attaches rules through CustomValidation. The rate and total boxes must hold numbers, and
        /// the invoice number and account fields must be filled before a save; the date picker gets
        /// its own delegate instead of a fixed rule.
        /// </summary>
        private void MyValidation()
        {
            //Add the CustomValidation Rules
            CustomValidation _CustomValidation = new CustomValidation();

            txtRateAmount.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp4txtTotalDisAddDebitS.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp4txtTotalDisAddDebit.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp4txtTotalDisAddCreditS.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp4txtTotalDisAddCredit.SetValidation(_CustomValidation, ValidationType.Numeric);

            #region from dg1( sp1)

            // The sp1 fields hold a single detail line that FillSp1 fills. Only its account number
            // and name are required, and the remaining sp1 boxes must be numeric.
            sp1txtAccNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtGldInvdPrice.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdFPrice.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldQuantity.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdDebit.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdFDebit.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdCredit.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdFCredit.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdDebitS.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdCreditS.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdDebitW.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdCreditW.SetValidation(_CustomValidation, ValidationType.Numeric);
            sp1txtGldInvdKerat.SetValidation(_CustomValidation, ValidationType.Numeric);

            #endregion

            txtGldInvNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            CustomValidationRENVAREX _CustomValidationRENVAREX;
            #region[dtpGldInvDate]
            // The date check runs through the delegate set on customDel, so the range test in
            // dtpInvVchrDate_Validation runs whenever the picker is validated.
            _CustomValidationRENVAREX = new CustomValidationRENVAREX();
            _CustomValidationRENVAREX.customDel = dtpInvVchrDate_Validation;
            dtpGldInvDate.SetValidationDtp(_CustomValidationRENVAREX);
            #endregion

        }

        /// <summary>
        /// Returns the value unchanged when it is valid and signals a problem by throwing
        /// ValidationException. An empty picker fails before the range test is reached.
        /// </summary>
        public string dtpInvVchrDate_Validation(string vStrValue)
        {
            if (dtpGldInvDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            // The selected date is written as yyyyMMdd and read as an integer, so numeric order
            // matches calendar order. The bounds from CommonValues go through Nvl with 0 as the
            // fallback.
            int _ReportDate = ToolsShare.Nvl(Convert.ToDateTime(dtpGldInvDate.SelectedDate).ToString("yyyyMMdd"), 0);

            // Both bounds are inclusive: a date equal to ToDate passes, and the day after it fails
            // with TheEnterDateOutofDate.
            if (_ReportDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || _ReportDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Blanks the header for a fresh entry. The combos go to their first item, the texts are
        /// emptied, and the four discount/addition boxes show zero in CommonValues.DigitFormat. A
        /// new empty detail line is pushed into the sp1 editor. The grid, the totals and the cached
        /// header are not touched.
        /// </summary>
        private void ClearFields()
        {
            cmbCurId.SelectedIndex = 0;
            cmbAccGuidIdCashAcc.SelectedIndex = 0;
            txtGldInvNum.Text = "";
            txtGldInvNote.Text = "";
            txtAccName.Text = "";
            txtAccNum.Text = "";
            sp3txtDisAddDebitS.Text = 0.ToString(CommonValues.DigitFormat);
            sp3txtDisAddDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp3txtDisAddCreditS.Text = 0.ToString(CommonValues.DigitFormat);
            sp3txtDisAddCredit.Text = 0.ToString(CommonValues.DigitFormat);

            _OneGoldInvoiceD_Accounts = new GoldInvoiceD_Accounts();
            FillSp1(_OneGoldInvoiceD_Accounts);

        }

        #region ToolTips

        /// <summary>
        /// Each button gets its hint text from RENVAREXMessages.
        /// </summary>
        private void MyToolTips()
        {

            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnCancel, RENVAREXMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
        }
        #endregion ToolTips

        /// <summary>
        /// Accepts FIRST, PREVIOUS, NEXT or LAST; any other string only resets the scroll position.
        /// The request carries the current invoice number as the starting point and passes the
        /// direction twice, the second copy as user state so Navigation_Completed can read it back.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            //Start of Fix ScrollBar bug
            bool _IsEnabled = sv1.IsEnabled;
            // sv1 is enabled just long enough to scroll it horizontally to the minimum of
            // _ScrollViewConnect's bar, and then its earlier enabled state is put back. A failure
            // of the scroll is ignored so navigation still goes ahead.
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = _IsEnabled;
            // END of Fix ScrollBar bug     
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // A new client is created for each request, and its completion handler is attached
                // before the call so the reply reaches Navigation_Completed.
                svcGoldInvoicesClient _ClientGoldNavigation = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
                _ClientGoldNavigation.NavigationCompleted += Navigation_Completed;

                _ClientGoldNavigation.NavigationAsync(_VoucherTypes, txtGldInvNum.Text, vNavigation, vNavigation);
            }
        }

        /// <summary>
        /// If Find Gold Invoice num then display the selected Gold_Invoices else pop up error msg that record number doesn't exist
        /// </summary>       
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            try
            {
                // If reading the result throws, the busy indicator is cleared and the error is
                // shown. An error entity stops here with a message.
                string _Result = Tools.IsErrorEntity(e.Result);
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            svcGoldInvoicesClient _ClientGoldInvoiceAcc = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
            // A nonzero result is the id of the invoice that was found, and its header is
            // requested with the state LOAD.
            if (e.Result != 0)
            {
                _ClientGoldInvoiceAcc.GetGoldInvoiceAccFromGldInvIdCompleted += GetGoldInvoiceAccFromGldInvId_Completed;
                _ClientGoldInvoiceAcc.GetGoldInvoiceAccFromGldInvIdAsync(ToolsShare.Nvl(e.Result, Decimal.Zero), "LOAD");
            }
            else
            {
                // Zero means nothing was found in that direction. The header request still goes
                // out, with id -1, so the direction can travel in the state as LOAD#NEXT or
                // LOAD#PREVIOUS and the next handler can fall back.
                _ClientGoldInvoiceAcc.GetGoldInvoiceAccFromGldInvIdCompleted += GetGoldInvoiceAccFromGldInvId_Completed;
                _ClientGoldInvoiceAcc.GetGoldInvoiceAccFromGldInvIdAsync(-1, "LOAD" + "#" + e.UserState.ToString());//-1  to trans the userState
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // _FirstTime is set to 1 here. FillData later sets it to 0 while it fills the form and
            // back to 1 at its end.
            _FirstTime = 1;
        }

        /// <summary>
        /// Receives the header for the requested id. The user state decides what happens next: a
        /// first part of LOAD starts the detail request, and an optional second part holds the
        /// navigation direction that found nothing.
        /// </summary>
        private void GetGoldInvoiceAccFromGldInvId_Completed(object sender, GetGoldInvoiceAccFromGldInvIdCompletedEventArgs e)
        {
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // A failed call stops here; a null result goes on to the no-records branch below.
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // Split on '#': a plain LOAD gives one part, and LOAD#NEXT gives LOAD and NEXT.
            string[] vPrevious_NextFlag = e.UserState.ToString().Split('#');

            // No header came back. The busy indicator stays raised but shows NoRecords, and the
            // cached header is created or cleared so later code reads an empty invoice instead of
            // the previous one.
            if ((e.Result == null) || (e.Result.Count == 0))
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                if (_GoldInvoice_Accounts == null)
                {
                    _GoldInvoice_Accounts = new GoldInvoice_Accounts();
                }
                else
                {
                    Tools.ClearFields(_GoldInvoice_Accounts);
                }

                // Trace: at the last invoice the user presses NEXT, the service returns 0, the
                // header is requested for id -1 with LOAD#NEXT, nothing is found, and
                // Navigation("LAST") reloads the last invoice. PREVIOUS at the first invoice falls
                // back to FIRST the same way.
                if (vPrevious_NextFlag.Count() > 1)
                {
                    if (vPrevious_NextFlag[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST");
                        return;
                    }
                    else if (vPrevious_NextFlag[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST");
                        return;
                    }
                }
                // With no direction to fall back on, the details are still requested for the
                // cleared header, with -1 when it has no id, so that FillData runs and the form is
                // refreshed.
                svcGoldInvoicesClient svcGoldInvoices = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
                svcGoldInvoices.GetGoldInvoiceDAccFromGldInvIdCompleted += GetGoldInvoiceDAccFromGldInvId_Completed;
                svcGoldInvoices.GetGoldInvoiceDAccFromGldInvIdAsync(ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, Decimal.MinusOne));
                return;
            }
            else
            {
                // Only the first header in the returned list is used.
                _GoldInvoice_Accounts = e.Result[0];

                // Details are requested only when the state begins with LOAD. Every header request
                // in this document sends such a state.
                if (ToolsShare.Nvl(vPrevious_NextFlag[0], "") == "LOAD")
                {
                    svcGoldInvoicesClient svcGoldInvoices = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
                    svcGoldInvoices.GetGoldInvoiceDAccFromGldInvIdCompleted += GetGoldInvoiceDAccFromGldInvId_Completed;
                    svcGoldInvoices.GetGoldInvoiceDAccFromGldInvIdAsync(ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, Decimal.Zero));
                }
            }
        }

        /// <summary>
        /// Stores the detail lines for the cached header and then fills the whole form.
        /// </summary>
        private void GetGoldInvoiceDAccFromGldInvId_Completed(object sender, GetGoldInvoiceDAccFromGldInvIdCompletedEventArgs e)
        {
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // A non-empty reply replaces the list object. An empty reply keeps the existing list
            // and empties it, and a new list is created only when none exists, so FillData always
            // has a list to bind and total.
            if (e.Result.Count > 0)
            {
                _ListGoldInvoiceD_Accounts = e.Result;
            }
            else if (_ListGoldInvoiceD_Accounts == null)
            {
                _ListGoldInvoiceD_Accounts = new ObservableCollection<GoldInvoiceD_Accounts>();
            }
            else
            {
                _ListGoldInvoiceD_Accounts.Clear();
            }
            FillData(_GoldInvoice_Accounts);

        }

        /// <summary>
        /// Writes a header and the current _ListGoldInvoiceD_Accounts into the form, then computes
        /// the footer totals. Null header fields fall back to zero, empty text or fixed defaults,
        /// so the blank GoldInvoice_Accounts from btnNew_Click gives an empty form.
        /// </summary>
        private void FillData(GoldInvoice_Accounts vGoldInvoicesAcc)
        {
            _AccId = ToolsShare.Nvl(vGoldInvoicesAcc.Acc_Id, Decimal.Zero); //To fill Account
            // _FirstTime stays 0 while the controls are being set and returns to 1 just before
            // CalculatSp2Credit runs.
            _FirstTime = 0;

            // HeaderPart
            cmbCurId.SelectedValue = ToolsShare.Nvl(vGoldInvoicesAcc.Cur_Id, Decimal.Zero);
            // A missing cash account guide id falls back to the fixed value 10008.
            cmbAccGuidIdCashAcc.SelectedValue = ToolsShare.Nvl(vGoldInvoicesAcc.Acc_Guide_Id_Cash_Acc, 10008m);
            // An id of 0 or null marks an unsaved invoice, which gets today's date. A saved
            // invoice gets its stored date converted by Tools.Char_To_Date.
            if (ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Id, Decimal.Zero) == 0)
            {
                dtpGldInvDate.SelectedDate = DateTime.Today.Date;
            }
            else
            {
                dtpGldInvDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vGoldInvoicesAcc.Gld_Inv_Date), ""); ;
            }
            txtGldInvNum.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Num, "");
            txtAccNum.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Acc_Num, "");
            txtAccName.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Acc_Name_A, "");
            txtGldInvNote.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Note, "");
            // A missing rate shows as 1.
            txtRateAmount.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Rate_Amount, "1");
            ckbInvIsWithForeignCurrencyFlag.IsChecked = ToolsShare.NvlIntToBool(vGoldInvoicesAcc.Gld_Inv_Is_With_Foreign_Currency_Flag, false);
            ckbTransReceivableGoldFlag.IsChecked = ToolsShare.NvlIntToBool(vGoldInvoicesAcc.Trans_Receivable_Gold_Flag, false);

            sp3txtDisAddDebitS.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Debit_S, "");
            sp3txtDisAddDebit.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Debit, "");
            sp3txtDisAddCreditS.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Credit_S, "");
            sp3txtDisAddCredit.Text = ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Credit, "");

            //DataGrid
            dg1.ItemsSource = _ListGoldInvoiceD_Accounts;
            // NvlIntToBool defaults the checkbox to false, so Value is never read from a null.
            // ShowForeignFields runs before the totals, and the totals pick local or foreign sums
            // by the visibility of dg1's columns.
            bool _IsForeignVisible = ckbInvIsWithForeignCurrencyFlag.IsChecked.Value;
            ShowForeignFields(_IsForeignVisible);

            // Four credit sums are built over all lines, one each for the _W, _S, plain and _F_
            // credit fields, with null values counted as 0.
            double vTotalW = 0;
            double vTotalS = 0;
            double vTotal = 0;
            double vTotalF = 0;
            foreach (GoldInvoiceD_Accounts one in _ListGoldInvoiceD_Accounts)
            {
                vTotalW += ToolsShare.Nvl(one.Gld_Invd_Credit_W, 0d);
                vTotalS += ToolsShare.Nvl(one.Gld_Invd_Credit_S, 0d);
                vTotal += ToolsShare.Nvl(one.Gld_Invd_Credit, 0d);
                vTotalF += ToolsShare.Nvl(one.Gld_Invd_F_Credit, 0d);
            }

            sp2txtTotalCreditW.Text = ToolsShare.Nvl(vTotalW, 0d).ToString(CommonValues.DigitFormat);
            sp2txtTotalCreditS.Text = ToolsShare.Nvl(vTotalS, 0d).ToString(CommonValues.DigitFormat);

            // The displayed total follows the credit column that is visible: the plain sum when
            // dg1txtGldInvdCredit is shown, otherwise the foreign sum. For example, lines
            // crediting 100 and 50 with a header Gld_Inv_Dis_Add_Credit of 10 give 150 in
            // sp2txtTotalCredit and 160 in sp4txtTotalDisAddCredit.
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCredit")].Visibility == System.Windows.Visibility.Visible)
            {
                sp2txtTotalCredit.Text = ToolsShare.Nvl(vTotal, 0d).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCredit.Text = (ToolsShare.Nvl(vTotal, 0d) + ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Credit, 0d)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp2txtTotalCredit.Text = ToolsShare.Nvl(vTotalF, 0d).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCredit.Text = (ToolsShare.Nvl(vTotalF, 0d) + ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Credit, 0d)).ToString(CommonValues.DigitFormat);
            }
            // The S total always adds its own S adjustment, whichever column is visible.
            sp4txtTotalDisAddCreditS.Text = (ToolsShare.Nvl(vTotalS, 0d) + ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Credit_S, 0d)).ToString(CommonValues.DigitFormat);


            // The same four sums are rebuilt from zero for the debit side.
            vTotalW = 0;
            vTotalS = 0;
            vTotal = 0;
            vTotalF = 0;
            foreach (GoldInvoiceD_Accounts two in _ListGoldInvoiceD_Accounts)
            {
                vTotalW += ToolsShare.Nvl(two.Gld_Invd_Debit_W, 0d);
                vTotalS += ToolsShare.Nvl(two.Gld_Invd_Debit_S, 0d);
                vTotal += ToolsShare.Nvl(two.Gld_Invd_Debit, 0d);
                vTotalF += ToolsShare.Nvl(two.Gld_Invd_F_Debit, 0d);
            }

            sp2txtTotalDebitW.Text = ToolsShare.Nvl(vTotalW, 0d).ToString(CommonValues.DigitFormat);
            sp2txtTotalDebitS.Text = ToolsShare.Nvl(vTotalS, 0d).ToString(CommonValues.DigitFormat);

            // Debit totals choose between the local and foreign sums by the debit column's
            // visibility, as the credit side does.
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebit")].Visibility == System.Windows.Visibility.Visible)
            {
                sp2txtTotalDebit.Text = ToolsShare.Nvl(vTotal, 0d).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebit.Text = (ToolsShare.Nvl(vTotal, 0d) + ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Debit, 0d)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp2txtTotalDebit.Text = ToolsShare.Nvl(vTotalF, 0d).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebit.Text = (ToolsShare.Nvl(vTotalF, 0d) + ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Debit, 0d)).ToString(CommonValues.DigitFormat);
            }
            sp4txtTotalDisAddDebitS.Text = (ToolsShare.Nvl(vTotalS, 0d) + ToolsShare.Nvl(vGoldInvoicesAcc.Gld_Inv_Dis_Add_Debit_S, 0d)).ToString(CommonValues.DigitFormat);

            _FirstTime = 1;

            // CalculatSp2Credit runs after every total is written. The busy indicator raised by
            // the navigation chain is lowered last.
            CalculatSp2Credit();
            btnNew.Focus();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Proposes the next invoice number from the service's current maximum for _TypeIds.
        /// </summary>
        private void GetMaxGoldInvoicesNum_Completed(object sender, GetMaxGoldInvoicesNumCompletedEventArgs e)
        {
            try
            {
                // An error entity stops with a message, and so does a failed call. Any other
                // exception while reading the result is ignored and numbering goes ahead.
                string _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Result != "CONTINUE")
                {
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // A non-empty maximum becomes that number plus one, so 57 gives 58. An empty string
            // starts the numbering at 1.
            if (e.Result != "")
            {
                txtGldInvNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtGldInvNum.Text = "1";
            }
        }

        /// <summary>
        /// Prepares an unsaved invoice. FillData receives an empty list and a blank header, so the
        /// totals show zero and the date is today, and then the fields are enabled. The number
        /// arrives later, when the reply sets txtGldInvNum.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // The list must be replaced before FillData runs, because FillData binds and totals
            // _ListGoldInvoiceD_Accounts.
            _ListGoldInvoiceD_Accounts = new ObservableCollection<GoldInvoiceD_Accounts>();
            FillData(new GoldInvoice_Accounts());
            EnableBtnFields(true);
            _OneGoldInvoiceD_Accounts = new GoldInvoiceD_Accounts();
            FillSp1(_OneGoldInvoiceD_Accounts);

            // The cached header is reset after FillData, which reads only its argument. From here
            // btnEdit_Click sees id 0 until a saved invoice is loaded.
            _GoldInvoice_Accounts = new GoldInvoice_Accounts();

            svcGoldInvoicesClient _ClientGoldInvoiceNew = RenvarexWcfFactory.Create<svcGoldInvoicesClient>();
            _ClientGoldInvoiceNew.GetMaxGoldInvoicesNumCompleted += GetMaxGoldInvoicesNum_Completed;
            _ClientGoldInvoiceNew.GetMaxGoldInvoicesNumAsync(_TypeIds);

            txtGldInvNum.Focus();
            txtGldInvNum.SelectAll();

            // The cash account goes back to the first item, replacing the 10008 fallback that
            // FillData picked.
            cmbAccGuidIdCashAcc.SelectedIndex = 0;
            // For voucher type 904 the transfer flag starts checked and is made visible. For other
            // types it is only unchecked, and its visibility is left as it was.
            if (_VoucherTypes == 904) // for Transfert Gold
            {
                ckbTransReceivableGoldFlag.IsChecked = true;
                ckbTransReceivableGoldFlag.Visibility = Visibility.Visible;

            }
            else { ckbTransReceivableGoldFlag.IsChecked = false; }
        }

        /// <summary>
        /// Editing needs a loaded invoice. With no id, the busy indicator's message is set to
        /// ThereIsNoRecordsToEdit and the fields stay locked.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, Decimal.Zero) == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.ThereIsNoRecordsToEdit;
                return;
            }
            EnableBtnFields(true);
            txtGldInvNum.Focus();
            txtGldInvNum.SelectAll();
        }
    }
}
