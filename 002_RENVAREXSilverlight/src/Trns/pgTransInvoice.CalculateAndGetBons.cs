/*
 * Partial page logic for a transport invoice that fills its detail rows from transport vouchers.
 * CalculateD normalises the detail entry panel and works out the less weight and the row total.
 * btnGet_Click either reloads details by the container numbers already in the grid or opens a
 * voucher picker through GetBons. When the picker closes, frmTrnsGetBons_Closed deletes the
 * existing details, saves a new header, or requests the uncommitted vouchers.
 * GetTransGetBons_Completed then turns each returned voucher into an invoice detail row.
 * _MybusyIndicatorCount is raised before each service call and lowered in its handler, and the
 * busy indicator is hidden only once it drops back to zero.
 */
namespace RENVAREX.Silverlight.Trns
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;
    using System.Collections.ObjectModel;
    using System.Windows.Controls.Primitives;
    using System.Collections.Generic;

    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Entities;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight.Utilities;
    using RENVAREX.Silverlight.TrnsTransService;
    using RENVAREX.BasicEntities;

    public partial class pgTransInvoice : Page
    {
        /// <summary>
        /// Rewrites the sp1 detail panel fields in CommonValues.DigitFormat. Each text is read
        /// through ToolsShare.Nvl with a 0.0 fallback, so blank fields come out as formatted zeros.
        /// It also derives the less weight and the row total from the other fields.
        /// </summary>
        private void CalculateD()
        {
            // A blank load weight is shown as a formatted zero. Any other text is reformatted in
            // place.
            if (ToolsShare.Nvl(sp1txtTrnsInvDLdWt.Text,"").Trim()=="")
            {
                sp1txtTrnsInvDLdWt.Text = 0.0.ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtTrnsInvDLdWt.Text = ToolsShare.Nvl(sp1txtTrnsInvDLdWt.Text,0.0).ToString(CommonValues.DigitFormat);
            }

            // The unload weight is clamped to the load weight. If it is blank, zero or larger than
            // the load, it takes the load weight. With load 20 and unload 25, unload becomes 20
            // and the less weight is 0.
            if (ToolsShare.Nvl(sp1txtTrnsInvDUnldWt.Text, "").Trim() == "" ||
                ToolsShare.Nvl(sp1txtTrnsInvDUnldWt.Text, 0.0) == 0.0 ||
                ToolsShare.Nvl(sp1txtTrnsInvDUnldWt.Text,0.0) > ToolsShare.Nvl(sp1txtTrnsInvDLdWt.Text, 0.0))
            {
                sp1txtTrnsInvDUnldWt.Text = ToolsShare.Nvl(sp1txtTrnsInvDLdWt.Text, 0.0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtTrnsInvDUnldWt.Text = ToolsShare.Nvl(sp1txtTrnsInvDUnldWt.Text, 0.0).ToString(CommonValues.DigitFormat);
            }

            // The maximum allowed less weight is only reformatted here. The computed less weight
            // is not compared with it.
            sp1txtTrnsInvDLessWtMax.Text = ToolsShare.Nvl(sp1txtTrnsInvDLessWtMax.Text, 0.0).ToString(CommonValues.DigitFormat);

            // Less weight is load minus unload, so with the clamp above it is never negative. Load
            // 20 and unload 18.5 give 1.5.
            sp1txtTrnsInvDLessWt.Text = (ToolsShare.Nvl(sp1txtTrnsInvDLdWt.Text,0.0) - ToolsShare.Nvl(sp1txtTrnsInvDUnldWt.Text,0.0)).ToString(CommonValues.DigitFormat);

            sp1txtTrnsInvDAmount.Text = ToolsShare.Nvl(sp1txtTrnsInvDAmount.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDLessWt.Text = ToolsShare.Nvl(sp1txtTrnsInvDLessWt.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDTip.Text = ToolsShare.Nvl(sp1txtTrnsInvDTip.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDNuclear.Text = ToolsShare.Nvl(sp1txtTrnsInvDNuclear.Text,0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDWtBridg.Text = ToolsShare.Nvl(sp1txtTrnsInvDWtBridg.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDReroute.Text = ToolsShare.Nvl(sp1txtTrnsInvDReroute.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDDelay.Text = ToolsShare.Nvl(sp1txtTrnsInvDDelay.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDReceiveCnt.Text = ToolsShare.Nvl(sp1txtTrnsInvDReceiveCnt.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDDeliveryCnt.Text = ToolsShare.Nvl(sp1txtTrnsInvDDeliveryCnt.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDTruckLeaks.Text = ToolsShare.Nvl(sp1txtTrnsInvDTruckLeaks.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDIncomeOthers.Text = ToolsShare.Nvl(sp1txtTrnsInvDIncomeOthers.Text, 0.0).ToString(CommonValues.DigitFormat);
            // The total is the amount plus the nine extra charges. The load, unload and less
            // weights are not part of it. Amount 100, tip 10 and delay 5, with the rest zero, give
            // 115.
            sp1txtTrnsInvDTotal.Text = (
                                        ToolsShare.Nvl(sp1txtTrnsInvDAmount.Text, 0.0) +
                                        ToolsShare.Nvl(sp1txtTrnsInvDTip.Text, 0.0) +
                                        ToolsShare.Nvl(sp1txtTrnsInvDNuclear.Text, 0.0) +
                                        ToolsShare.Nvl(sp1txtTrnsInvDWtBridg.Text, 0.0) +
                                        ToolsShare.Nvl(sp1txtTrnsInvDReroute.Text, 0.0) +
                                        ToolsShare.Nvl(sp1txtTrnsInvDDelay.Text, 0.0) + 
                                        ToolsShare.Nvl(sp1txtTrnsInvDReceiveCnt.Text, 0.0) + 
                                        ToolsShare.Nvl(sp1txtTrnsInvDDeliveryCnt.Text, 0.0) + 
                                        ToolsShare.Nvl(sp1txtTrnsInvDTruckLeaks.Text, 0.0) + 
                                        ToolsShare.Nvl(sp1txtTrnsInvDIncomeOthers.Text, 0.0)
                                        ).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Ticking the checkbox switches the get button to the uncommitted-voucher label and moves
        /// focus to the button. btnGet_Click reads the same checkbox to choose its path.
        /// </summary>
        private void ckbGetBon_Checked(object sender, RoutedEventArgs e)
        {
            btlGet.Text = "جلب البونات الغير مفوترة";
            btnGet.Focus();
        }

        /// <summary>
        /// Unticking restores the plain label. btnGet_Click then reloads details from the grid's
        /// container numbers.
        /// </summary>
        private void ckbGetBon_Unchecked(object sender, RoutedEventArgs e)
        {
            btlGet.Text = "جلب البونات";
            btnGet.Focus();
        }

        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            // When the page has its button fields disabled, the click does nothing.
            if (_EnableBtnFields == false)
            {
                return;
            }

            // The invoice date, account number and account name are validated first. Any error
            // shown in the summary stops the request.
            dtpTrnsInvDate.RaiseValidationErrorDtp();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }

            if (ckbGetBon.IsChecked == false)
            {
                ObservableCollection<string> CntNums = new ObservableCollection<string>();

                // One container number is collected per grid row, and a null number becomes an
                // empty string. A grid with rows therefore always yields a non-empty list, even if
                // every container number is blank.
                foreach (TransInvoiceD_LdUnld_Itm _TransInvoiceD_LdUnld_Itm in _obsTransInvoiceD_LdUnld_Itm)
                {
                    CntNums.Add(ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt, ""));
                }

                // An empty grid sends no request, and the busy indicator is never raised.
                if (CntNums.Count > 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                    client.GetDFromCntTransInvoiceCompleted += new EventHandler<GetDFromCntTransInvoiceCompletedEventArgs>(GetDFromCntTransInvoice_Completed);
                    // The voucher type comes from the sp1 panel combo. A null SelectedItem is
                    // sent as zero.
                    client.GetDFromCntTransInvoiceAsync(CntNums, ToolsShare.Nvl(_AccId, new decimal(0)), ToolsShare.Nvl(_AccIdCombined, new decimal(0)), sp1cmbTrnsBonTypeId.SelectedItem == null ? new decimal(0) : ToolsShare.Nvl(((ListOfCombo)sp1cmbTrnsBonTypeId.SelectedItem).Id, new decimal(0)));
                }
            }
            else
            {
                // The voucher picker opens only in the checked mode. Loading continues in
                // frmTrnsGetBons_Closed.
                GetBons();
            }
        }
        /// <summary>
        /// Hosts a pgTransGetBons picker in a new floating window. The picker is seeded with the
        /// current account id, number and name, with null values turned into zero or empty.
        /// </summary>
        private void GetBons()
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 w = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgTransGetBons _frmTrnsGetBons = new pgTransGetBons(ToolsShare.Nvl(_AccId, new decimal(0)), ToolsShare.Nvl(txtAccNum.Text, ""), ToolsShare.Nvl(txtAccName.Text, ""));

            // After the picker closes, focus goes to the detail voucher number field.
            _frmTrnsGetBons.FocusedControlAfterClosed = sp1txtTrnsInvDBonNum;
            _frmTrnsGetBons.FloatingWindowHosted = w;
            w.rootGrid.Children.Add(_frmTrnsGetBons);
            w.Width = 500;
            w.Height = 170;

            // The window is registered in FloatingWinHst before it is shown.
            FloatingWinHst.Add(w);
            string _Title = "Window ";
            w.Title = _Title;

            // Both handlers are wired before Show. The page's Closed event brings the result back
            // here, and the window's Closed event is forwarded to the page's own Event_Closed.
            _frmTrnsGetBons.Closed += new EventHandler(frmTrnsGetBons_Closed);
            w.Closed += new EventHandler(_frmTrnsGetBons.Event_Closed);
            w.Show();
        }
        /// <summary>
        /// Handles the picker's result. The date range is copied into _DtpDateFrom and _DtpDateTo
        /// through Date_To_Char even when the user cancels, so the fields keep the last range
        /// entered.
        /// </summary>
        private void frmTrnsGetBons_Closed(object sender, EventArgs e)
        {
            pgTransGetBons _frmTrnsGetBons = sender as pgTransGetBons;
            _DtpDateFrom = ToolsShare.Date_To_Char(ToolsShare.Nvl(_frmTrnsGetBons._DtpDateFrom, ""));
            _DtpDateTo = ToolsShare.Date_To_Char(ToolsShare.Nvl(_frmTrnsGetBons._DtpDateTo, ""));
            if (_frmTrnsGetBons.DialogResult == true)
            {
                // Existing detail rows must be cleared before uncommitted vouchers are loaded. The
                // user is asked first, and the delete request marks every detail row of this
                // invoice with the "ALL_D" entry and the "GET_BONS" mode. The popup handler runs
                // whatever button closed it, so it goes on only when the user answered Yes.
                if (_obsTransInvoiceD_LdUnld_Itm.Count > 0)
                {
                    MessageBoxPopUp PopUp = new MessageBoxPopUp();
                    PopUp.Closed += new EventHandler(delegate(object sender1, EventArgs e1)
                    {
                        if (PopUp.DialogResult != true) return;
                        _obsDeletedEntitiesInfo.Clear();
                        DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                        _DeletedEntityInfo.EntityName = "ALL_D";
                        _DeletedEntityInfo.ColumnName = "Trns_Inv_Id";
                        _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_TrnsInvId, new decimal(0));
                        _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                        lock (this)
                        {
                            _MybusyIndicatorCount++;
                            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                            MybusyIndicator.IsBusy = true;
                            svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                            client.DeleteTransInvoiceCompleted += new EventHandler<DeleteTransInvoiceCompletedEventArgs>(DeleteTransInvoice_Completed);
                            client.DeleteTransInvoiceAsync(_obsDeletedEntitiesInfo, "GET_BONS");
                        }
                    });
                    PopUp.Show(HITMessages.Alert, HITMessages.DeleteAllDSure, Buttons.YesNo);
                    return;
                }

                // The busy indicator goes up here for both the save path and the load path below.
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // An invoice id of zero means the header has no id yet. The header entity and
                // income sums are built, and the header is saved with the "GetBons" mode. The
                // vouchers are not requested in this branch; that continues in
                // SaveMTransInvoice_Completed.
                if (ToolsShare.Nvl(_TrnsInvId, new decimal(0)) == 0)
                {
                    GenerateMEntity();
                    Dictionary<string, double> _IncomeSums = GetIncomeSums();
                    svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                    client.SaveMTransInvoiceCompleted += new EventHandler<SaveMTransInvoiceCompletedEventArgs>(SaveMTransInvoice_Completed);
                    client.SaveMTransInvoiceAsync(_TransInvoice_Acc.TransInvoice, _IncomeSums, "GetBons");
                }
                else
                {
                    // The counter is raised inside the lock and lowered at the end of
                    // GetTransGetBons_Completed.
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                        client.GetTransGetBonsCompleted += new EventHandler<GetTransGetBonsCompletedEventArgs>(GetTransGetBons_Completed);
                        // The request takes the saved invoice id, the account and combined account
                        // ids, the picked date range and the voucher type from the header combo
                        // cmbTrnsBonTypeId. It does not use the sp1 panel combo that btnGet_Click
                        // reads.
                        client.GetTransGetBonsAsync(ToolsShare.Nvl(_TrnsInvId, new decimal(0)), ToolsShare.Nvl(_AccId, new decimal(0)), ToolsShare.Nvl(_AccIdCombined, new decimal(0)), ToolsShare.Nvl(_DtpDateFrom,""), ToolsShare.Nvl(_DtpDateTo,""), ToolsShare.Nvl(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id, new decimal(0)));
                    }
                }
            }
            else
            {
                // On cancel the counter is forced back to zero and the busy indicator is hidden,
                // so no pending count is left behind.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Turns the returned voucher rows into invoice detail rows and appends them to the
        /// existing grid collection. The collection is not cleared here, so any earlier rows stay.
        /// </summary>
        private void GetTransGetBons_Completed(object sender, GetTransGetBonsCompletedEventArgs e)
        {
            try
            {
                // The first result row is checked with Tools.IsErrorEntity. Any reply other than
                // "CONTINUE" is the error text to show, and nothing is added.
                string ErrorMsg = Tools.IsErrorEntity<TransBonExpensesD_LdUnld_Itm>(e.Result.FirstOrDefault<TransBonExpensesD_LdUnld_Itm>());
                if (ErrorMsg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorMsg);
                    return;
                }
            }
            catch 
            {
                // Reading Result on a failed WCF completion throws, so a service error lands in
                // this catch and its message is shown. If the catch runs while e.Error is null,
                // processing goes on with whatever Result holds.
                if (e.Error != null)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }


            // A null or empty result adds no rows, but the grid refresh, recalculation and counter
            // decrement below still run.
            if (e.Result != null && e.Result.Count != 0)
            {
                TransInvoiceD_LdUnld_Itm _TransInvoiceD_LdUnld_Itm=null;
                foreach (TransBonExpensesD_LdUnld_Itm _TransBonExpensesD_LdUnld_Itm in e.Result)
                {
                    // A fresh detail row is created for each voucher and linked to the current
                    // invoice id. It also carries the voucher detail id it came from.
                    _TransInvoiceD_LdUnld_Itm = new TransInvoiceD_LdUnld_Itm();

                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD = new Entities.TRNS.TransInvoiceD();
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_Id = ToolsShare.Nvl(_TrnsInvId, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Bon_Exp_D_Id = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Id, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Mnfst_Num = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Mnfst_Num, 0);
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bon_Num = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Bon_Num, 0);
                    // The voucher date is stored twice, once on the display wrapper and once on
                    // the detail entity.
                    _TransInvoiceD_LdUnld_Itm.Trns_Inv_D_Bon_Date = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Bon_Exp_D_Bon_Date, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Bon_Type_Id = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Type_Id, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.Trns_Bon_Type_Name_A = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Bon_Type_Name_A, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bon_Date = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Bon_Exp_D_Bon_Date, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bill = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Bill, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Trck_Id = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Trck_Id, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Trck_Num = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Trck_Num, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Cnt, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt_Type = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Cnt_Type, "");
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Ld_Wt = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Ld_Wt, 0.0);
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Unld_Wt = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Unld_Wt, 0.0);
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt_Max = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Max, 0.0);
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Note = "";
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Ld_Unld_Id_From = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Ld_Unld_Id_From, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Num_From = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Num_From, 0);
                    // Only the location and item names in the current language are filled. The
                    // other language's name stays unset.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_A_From = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_A_From, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_E_From = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_E_From, "");
                    }
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Ld_Unld_Id_To = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Ld_Unld_Id_To, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Num_To = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Num_To, 0);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_A_To = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_A_To, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_E_To = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_E_To, "");
                    }
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Itm_Id = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Itm_Id, new decimal(0));
                    _TransInvoiceD_LdUnld_Itm.Trns_Itm_Num = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Itm_Num, 0);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _TransInvoiceD_LdUnld_Itm.Trns_Itm_Name_A = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Itm_Name_A, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _TransInvoiceD_LdUnld_Itm.Trns_Itm_Name_E = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.Trns_Itm_Name_E, "");
                    }
                    // The amount comes from the voucher's invoice amount field. Every extra charge
                    // and the total start at zero, and the note starts empty.
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Amount = ToolsShare.Nvl(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Amount_Inv, 0.0);
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt_Total = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Tip = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Nuclear = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Wt_Bridg = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Reroute = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delay = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Receive_Cnt = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delivery_Cnt = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Truck_Leaks = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Income_Others = 0.0;
                    _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Total = 0.0;

                    _obsTransInvoiceD_LdUnld_Itm.Add(_TransInvoiceD_LdUnld_Itm);
                }
            }
            // _CancelWithNoRows is reset, and the save button gets back its save icon and label.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = HITMessages.Save;

            // Setting ItemsSource to null first forces the grid to rebind to the same collection
            // and redraw every row.
            dg1.ItemsSource = null;
            dg1.ItemsSource = _obsTransInvoiceD_LdUnld_Itm;

            // Every row's total is recomputed, including rows that were already in the grid. For
            // new rows the charges are zero, so an amount of 150 gives a total of 150.
            foreach (TransInvoiceD_LdUnld_Itm _TransInvoiceD_LdUnld_Itm in _obsTransInvoiceD_LdUnld_Itm)
            {
                _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Total = ToolsShare.Nvl(
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Amount, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Tip, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Nuclear, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Wt_Bridg, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Reroute, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delay, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Receive_Cnt, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delivery_Cnt, 0.0) +
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Truck_Leaks, 0.0) + 
                    ToolsShare.Nvl(_TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Income_Others, 0.0), 0.0);
            }
            // The sp1 entry panel is cleared, the sums are recalculated over all rows, and the
            // page's private fields are enabled again.
            ClearStackPanelFields("sp1");
            CalculateSum();
            EnablePrivetFields(true);
            // The indicator is hidden only when this call brings the counter to zero, so other
            // requests still running keep it visible.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

    }
}
