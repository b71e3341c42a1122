/*
 * Drives the page's edit cycle for a transport invoice: starting a new record, editing, saving,
 * cancelling, deleting and opening a search dialog. Each action calls the svcTrans WCF service
 * asynchronously and finishes in a *_Completed handler. That handler clears the busy indicator,
 * shows any error and updates shared fields such as _TrnsInvId and _TransInvoice_Acc. EnableFields
 * switches the screen between edit mode and browse mode, and _CancelWithNoRows makes the Save
 * button act as Cancel after New. A master without an id is saved alone, while one with an id is
 * saved together with its detail rows; both calls carry per-column totals from GetIncomeSums.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Trns;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.TRNS;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {

        #region button operations
        /// <summary>
        /// Starts a new invoice. The current id is kept in _TrnsInvIdOld so the Cancel path in
        /// btnSave_Click can reload it. _TrnsInvId is then zeroed, so Edit and Delete see no loaded
        /// record.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();
            // Nvl turns a null id into 0, so cancelling a New started from an empty page calls
            // GetAllPage with 0.
            _TrnsInvIdOld = ToolsShare.Nvl(_TrnsInvId, (decimal)0);
            _TrnsInvId = 0;
            EnableFields(true);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcTransClient client = HitWcfFactory.Create<svcTransClient>();
            // The handler is attached to a fresh client before the call. No user state is passed,
            // so GetMaxTransInvoice_Completed only fills the number field and does not chain a
            // save.
            client.GetMaxTransInvoiceCompleted += new EventHandler<GetMaxTransInvoiceCompletedEventArgs>(GetMaxTransInvoice_Completed);
            client.GetMaxTransInvoiceAsync();

            // While this flag is 1, btnSave_Click treats a click as Cancel. The button's image and
            // caption are switched to Cancel here and switched back in that cancel branch.
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.Relative));
            btlSave.Text = HITMessages.Cancel;

        }

        /// <summary>
        /// Resets page-level state and header controls to a blank invoice. _RowIndex1 goes to -1,
        /// which is outside any valid grid row index.
        /// </summary>
        private void ClearAll()
        {
            _obsDeletedEntitiesInfo.Clear();
            _obsTransInvoiceD_LdUnld_Itm.Clear();
            // A new TransInvoice_Acc is created instead of clearing the old one, so no master data
            // from the previous invoice carries over.
            _TransInvoice_Acc = new TransInvoice_Acc();
            _AccId = 0;
            _AccIdCombined = 0;
            _TrnsInvDId = 0;
            _TrnsBonExpDId = 0;
            _TrnsTrckId = 0;
            _TrnsLdUnldIdFrom = 0;
            _TrnsLdUnldIdTo = 0;
            _TrnsItmId = 0;
            _SearchLdUnldCaller = "";
            _RowIndex1 = -1;

            txtTrnsInvNum.Text = "";
            // The date defaults to today and the bon type combo to its first entry.
            dtpTrnsInvDate.SelectedDate = DateTime.Now;
            cmbTrnsBonTypeId.SelectedIndex = 0;
            txtAccNum.Text = "";
            txtAccName.Text = "";
            txtAccNumCombined.Text = "";
            txtAccNameCombined.Text = "";
            txtTrnsInvNote.Text = "";
            txtTrnsInvTotal.Text = 0.ToString(CommonValues.DigitFormat);

            ClearStackPanelFields("sp1");
        }

        /// <summary>
        /// Switches the page between edit mode (vIsEnable true) and browse mode. Every header and
        /// sp1 detail input follows the flag, as does Save. Delete, New, Edit, Search and Print
        /// take the opposite state.
        /// </summary>
        private void EnableFields(bool vIsEnable)
        {
            this.sv1.IsEnabled = vIsEnable;
            this.dg1.IsReadOnly = !vIsEnable;

            // Runs before the field toggles and clears the sp1 detail panel, so every mode switch
            // discards a half-typed detail row.
            EnablePrivetFields(vIsEnable);

            // Stores the mode in a field so it can be read later without inspecting the controls.
            _EnableBtnFields = vIsEnable;
            dtpTrnsInvDate.IsEnabled = vIsEnable;
            txtTrnsInvNum.IsEnabled = vIsEnable;
            cmbTrnsBonTypeId.IsEnabled = vIsEnable;
            txtAccNum.IsEnabled = vIsEnable;
            txtAccName.IsEnabled = vIsEnable;
            txtTrnsInvNote.IsEnabled = vIsEnable;
            btnAddRow.IsEnabled = vIsEnable;
            btnCancelRow.IsEnabled = vIsEnable;

            sp1txtTrnsInvDMnfstNum.IsEnabled = vIsEnable;
            sp1txtTrnsInvDBonNum.IsEnabled = vIsEnable;
            sp1cmbTrnsBonTypeId.IsEnabled = vIsEnable;
            sp1dtpTrnsInvDBonDate.IsEnabled = vIsEnable;
            sp1txtTrnsInvDBill.IsEnabled = vIsEnable;

            sp1txtTrnsInvDCnt.IsEnabled = vIsEnable;
            sp1txtTrnsInvDCntType.IsEnabled = vIsEnable;

            sp1txtTrnsInvDLdWt.IsEnabled = vIsEnable;
            sp1txtTrnsInvDUnldWt.IsEnabled = vIsEnable;
            sp1txtTrnsInvDLessWtMax.IsEnabled = vIsEnable;
            sp1txtTrnsInvDLessWt.IsEnabled = vIsEnable;

            sp1txtTrnsLdUnldNumFrom.IsEnabled = vIsEnable;
            sp1txtTrnsLdUnldNameFrom.IsEnabled = vIsEnable;

            sp1txtTrnsLdUnldNumTo.IsEnabled = vIsEnable;
            sp1txtTrnsLdUnldNameTo.IsEnabled = vIsEnable;

            sp1txtTrnsItmNum.IsEnabled = vIsEnable;
            sp1txtTrnsItmName.IsEnabled = vIsEnable;
            sp1btnTrnsPrclstSearch.IsEnabled = vIsEnable;

            sp1txtTrnsInvDAmount.IsEnabled = vIsEnable;
            sp1txtTrnsInvDLessWtTotal.IsEnabled = vIsEnable;
            sp1txtTrnsInvDTip.IsEnabled = vIsEnable;
            sp1txtTrnsInvDNuclear.IsEnabled = vIsEnable;

            sp1txtTrnsInvDWtBridg.IsEnabled = vIsEnable;
            sp1txtTrnsInvDReroute.IsEnabled = vIsEnable;
            sp1txtTrnsInvDDelay.IsEnabled = vIsEnable;

            sp1txtTrnsInvDReceiveCnt.IsEnabled = vIsEnable;
            sp1txtTrnsInvDDeliveryCnt.IsEnabled = vIsEnable;
            sp1txtTrnsInvDTruckLeaks.IsEnabled = vIsEnable;
            sp1txtTrnsInvDIncomeOthers.IsEnabled = vIsEnable;

            sp1txtTrnsInvDTotal.IsEnabled = vIsEnable;


            //Buttons

            #region Buttons
            btnSave.IsEnabled = vIsEnable;
            btnDelete.IsEnabled = !vIsEnable;
            btnNew.IsEnabled = !vIsEnable;
            btnEdit.IsEnabled = !vIsEnable;
            btnSearch.IsEnabled = !vIsEnable;
            btnPrint.IsEnabled = !vIsEnable;
            #endregion
            // Called at the end of every mode change, after all the toggles above, in both
            // directions.
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
        }

        /// <summary>
        /// Clears the detail panel and decides whether the combined-account fields may be edited.
        /// They are enabled only when enabling and the invoice has no detail rows yet. Example:
        /// with two rows loaded, Edit leaves them disabled.
        /// </summary>
        private void EnablePrivetFields(bool vIsEnable)
        {
            ClearStackPanelFields("sp1");

            // The non-short-circuit & evaluates both sides, which gives the same result as && here
            // because neither side has side effects.
            if (_obsTransInvoiceD_LdUnld_Itm.Count == 0 & vIsEnable)
            {
                txtAccNumCombined.IsEnabled = true;
                txtAccNameCombined.IsEnabled = true;
            }
            else
            {
                txtAccNumCombined.IsEnabled = false;
                txtAccNameCombined.IsEnabled = false;

            }
        }

        /// <summary>
        /// Receives the next invoice number. An error from Tools.IsErrorEntity, or an exception
        /// while reading e.Result, stops here with a message. e.Error is preferred over the caught
        /// exception because reading Result of a failed async call throws.
        /// </summary>
        private void GetMaxTransInvoice_Completed(object sender, GetMaxTransInvoiceCompletedEventArgs e)
        {
            try
            {
                string result_String = Tools.IsErrorEntity(e.Result);
                if (result_String != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result_String);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // The number is shown in every case, whether or not a save follows.
            txtTrnsInvNum.Text = ToolsShare.Nvl(e.Result, "");


            // A non-empty user state puts the number into the master entity and saves the master
            // at once. The same user state is forwarded to SaveMTransInvoiceAsync, so
            // SaveMTransInvoice_Completed knows which step comes next.
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                _TransInvoice_Acc.TransInvoice.Trns_Inv_Num = e.Result;
                Dictionary<string, double> incomeSums = GetIncomeSums();
                svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                client.SaveMTransInvoiceCompleted += new EventHandler<SaveMTransInvoiceCompletedEventArgs>(SaveMTransInvoice_Completed);
                client.SaveMTransInvoiceAsync(this._TransInvoice_Acc.TransInvoice, incomeSums, ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                // Without a user state the New flow ends here, with the busy indicator off and the
                // cursor in the date field.
                MybusyIndicator.IsBusy = false;
                this.dtpTrnsInvDate.Focus();
            }

        }

        /// <summary>
        /// Enters edit mode only when a record is loaded (_TrnsInvId non-zero) and its date lies
        /// inside the edit period. An empty date text skips the period check.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TrnsInvId, (decimal)0) != 0)
            {

                if (dtpTrnsInvDate.Text.Length > 0)
                {
                    // The date text and both period bounds are compared as numbers, with a null
                    // bound counted as 0. A date before FromDateEdit or after ToDateEdit is
                    // rejected. Example: with ToDateEdit unset (0), every positive date compares
                    // greater and is rejected.
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsInvDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsInvDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp msgBox = new MessageBoxPopUp();
                        // Focus returns to the date only when the alert is closed; the method
                        // returns right after Show.
                        msgBox.Closed += (sender1, e1) =>
                        {
                            this.dtpTrnsInvDate.Focus();

                        }; msgBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }

                EnableFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.NothingToEdit);
            }
            // Reached on every path except the period rejection.
            this.dtpTrnsInvDate.Focus();
        }

        /// <summary>
        /// Acts as Cancel or Save depending on _CancelWithNoRows. Old validation errors are cleared
        /// first so they cannot block this attempt.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            validationSummary.Errors.Clear();


            // Cancel path after New: reloads the invoice shown before New, returns to browse mode
            // and restores the Save icon and caption.
            if (_CancelWithNoRows == 1)
            {
                GetAllPage(ToolsShare.Nvl(_TrnsInvIdOld, (decimal)0));
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                EnableFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = HITMessages.Save;
                return;
            }

            if (_CancelWithNoRows == 0)
            {

                // Applies the same edit-period rule as Edit and Delete, before any field
                // validation.
                if (dtpTrnsInvDate.Text.Length > 0)
                {
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsInvDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsInvDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp msgBox = new MessageBoxPopUp();
                        msgBox.Closed += (sender1, e1) =>
                        {
                            this.dtpTrnsInvDate.Focus();

                        }; msgBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }

                // Date, account number and account name are the required header fields. The save
                // stops if any of them produced a displayed error.
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(this.dtpTrnsInvDate);
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(this.txtAccNum);
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(this.txtAccName);

                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }

                // GenerateMEntity is called before the id check below, which reads
                // _TransInvoice_Acc.TransInvoice.
                GenerateMEntity();
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;


                Dictionary<string, double> incomeSums = GetIncomeSums();

                // A master without an id is saved alone with user state "SaveM", which sends
                // SaveMTransInvoice_Completed back to browse mode. A master with an id is sent
                // together with all its detail rows in one call.
                if (ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Inv_Id, (decimal)0) == 0)
                {
                    svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                    client.SaveMTransInvoiceCompleted += new EventHandler<SaveMTransInvoiceCompletedEventArgs>(SaveMTransInvoice_Completed);
                    client.SaveMTransInvoiceAsync(this._TransInvoice_Acc.TransInvoice, incomeSums, "SaveM");
                }
                else
                {
                    // With no rows, null is sent for the detail list instead of an empty
                    // collection.
                    ObservableCollection<TransInvoiceD> _myobj = null;
                    if (_obsTransInvoiceD_LdUnld_Itm.Count > 0)
                    {
                        _myobj = new ObservableCollection<TransInvoiceD>(_obsTransInvoiceD_LdUnld_Itm.Select(s => s.TransInvoiceD));
                    }
                    svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                    client.SaveDObsTransInvoiceCompleted += new EventHandler<SaveDObsTransInvoiceCompletedEventArgs>(SaveDObsTransInvoice_Completed);
                    client.SaveDObsTransInvoiceAsync(_myobj, this._TransInvoice_Acc.TransInvoice, incomeSums);
                }

            }
        }

        /// <summary>
        /// Totals eleven detail columns over all rows and returns them under fixed keys. Null
        /// values count as 0, and an empty grid yields every key with 0. Example: rows with amounts
        /// 100 and 50 and delays null and 20 give TRANS 150 and DELAY 20.
        /// </summary>
        private Dictionary<string, double> GetIncomeSums()
        {
            Dictionary<string, double> _IncomeSums = new Dictionary<string, double>();
            double TransAmount = 0;
            double DelaySum = 0;
            double ReceiveCntSum = 0;
            double DeliveryCntSum = 0;
            double TruckLeaksSum = 0;
            double OtherIncomeSum = 0;
            double NuclearSum = 0;
            double WtBridgSum = 0;
            double RerouteSum = 0;
            double LessSum = 0;
            double TipSum = 0;

            foreach (Entities.OtherEntities.TransInvoiceD_LdUnld_Itm item in _obsTransInvoiceD_LdUnld_Itm)
            {
                TransAmount += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Amount, (double)0);
                DelaySum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Delay, (double)0);
                ReceiveCntSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Receive_Cnt, (double)0);
                DeliveryCntSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Delivery_Cnt, (double)0);
                TruckLeaksSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Truck_Leaks, (double)0);
                OtherIncomeSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Income_Others, (double)0);
                NuclearSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Nuclear, (double)0);
                WtBridgSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Wt_Bridg, (double)0);
                RerouteSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Reroute, (double)0);
                LessSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Less_Wt_Total, (double)0);
                TipSum += ToolsShare.Nvl(item.TransInvoiceD.Trns_Inv_D_Tip, (double)0);

            }

            // The dictionary is passed as is to the service, so renaming a key, including
            // WAIGHTBRIDG, changes what the service receives. Each key is added once, so Add never
            // meets a duplicate.
            _IncomeSums.Add("TRANS", TransAmount);
            _IncomeSums.Add("DELAY", DelaySum);
            _IncomeSums.Add("RECEIVECNT", ReceiveCntSum);
            _IncomeSums.Add("DELIVERYCNT", DeliveryCntSum);
            _IncomeSums.Add("TRUCKLEAKS", TruckLeaksSum);
            _IncomeSums.Add("OTHERS", OtherIncomeSum);
            _IncomeSums.Add("NUCLEAR", NuclearSum);
            _IncomeSums.Add("WAIGHTBRIDG", WtBridgSum);
            _IncomeSums.Add("REROUTE", RerouteSum);
            _IncomeSums.Add("LESS", LessSum);
            _IncomeSums.Add("TIP", TipSum);

            return _IncomeSums;
        }

        /// <summary>
        /// Finishes a master save. A result of -999 skips the IsErrorEntity check and shows
        /// HITMessages.UnavailableNum instead. Any other accepted value becomes the invoice id, and
        /// the user state chooses the next step.
        /// </summary>
        private void SaveMTransInvoice_Completed(object sender, SaveMTransInvoiceCompletedEventArgs e)
        {

            try
            {
                if (e.Result != (decimal)-999)
                {
                    string result_String = Tools.IsErrorEntity(e.Result);
                    if (result_String != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(result_String);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            if (e.Result == (decimal)-999)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.UnavailableNum);
                return;

            }

            // The id is stored in both places because Edit and Delete read _TrnsInvId, while the
            // next save reads the entity id.
            _TrnsInvId = ToolsShare.Nvl(e.Result, (decimal)0);
            this._TransInvoice_Acc.TransInvoice.Trns_Inv_Id = ToolsShare.Nvl(e.Result, (decimal)0);

            // "SaveD" continues with SaveD(), and "SaveM" ends in browse mode. "GetBons" requests
            // bons by invoice, both accounts, date range and selected bon type. Any other state
            // leaves the busy indicator on.
            switch (e.UserState as string)
            {
                case "SaveD":
                    SaveD();
                    break;
                case "SaveM":
                    this.EnableFields(false);
                    MybusyIndicator.IsBusy = false;
                    break;
                case "GetBons":
                    MybusyIndicator.IsBusy = false;
                    // The busy indicator is switched off and on again, and _MybusyIndicatorCount
                    // is raised once per GetBons request.
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                        client.GetTransGetBonsCompleted += new EventHandler<GetTransGetBonsCompletedEventArgs>(GetTransGetBons_Completed);
                        // SelectedItem is cast to ListOfCombo, so a bon type must be selected
                        // whenever this state is used.
                        client.GetTransGetBonsAsync(ToolsShare.Nvl(_TrnsInvId, (decimal)0), ToolsShare.Nvl(_AccId, (decimal)0),
                            ToolsShare.Nvl(_AccIdCombined, (decimal)0), ToolsShare.Nvl(_DtpDateFrom, ""), ToolsShare.Nvl(_DtpDateTo, ""),
                            ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)(cmbTrnsBonTypeId.SelectedItem)).Id, (decimal)0));
                    }
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Finishes a save of master plus details. "DUPLICATE_KEY" passes the error check and is
        /// then reported as an unavailable number. Any other result besides "CONTINUE" stops with
        /// its own message.
        /// </summary>
        private void SaveDObsTransInvoice_Completed(object sender, SaveDObsTransInvoiceCompletedEventArgs e)
        {
            string result_String = "";
            try
            {
                result_String = Tools.IsErrorEntity(e.Result);
                if (result_String != "DUPLICATE_KEY" && result_String != "CONTINUE")
                {
                    MessageBoxPopUp.Show(result_String);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            if (result_String == "DUPLICATE_KEY")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.UnavailableNum);
                return;
            }
            string _NotSaveBonNum = "";
            // The result maps "INDEX#" plus each row's position in _obsTransInvoiceD_LdUnld_Itm to
            // the saved detail id. Every position must be present because the indexer is used
            // directly. Example: three rows need INDEX#0, INDEX#1 and INDEX#2.
            if (e.Result != null && e.Result.Count > 0)
            {
                foreach (var item in _obsTransInvoiceD_LdUnld_Itm.Select((value, i) => new { i, value }))
                {
                    // A non-zero id is written back to the row. Zero means the row was not saved:
                    // its bon number is collected for the message, then its bon number and date
                    // are cleared.
                    if (ToolsShare.Nvl(e.Result["INDEX#" + ToolsShare.Nvl(item.i, 0)], (decimal)0) != 0)
                    {
                        item.value.TransInvoiceD.Trns_Inv_D_Id = ToolsShare.Nvl(e.Result["INDEX#" + ToolsShare.Nvl(item.i, 0)], (decimal)0);
                    }
                    else
                    {
                        _NotSaveBonNum = _NotSaveBonNum + "\n" + ToolsShare.Nvl(item.value.TransInvoiceD.Trns_Inv_D_Bon_Num, "");
                        item.value.TransInvoiceD.Trns_Inv_D_Bon_Num = 0;
                        item.value.TransInvoiceD.Trns_Inv_D_Bon_Date = "";
                    }
                }

                // Reassigns the grid's source after the rows were changed.
                this.dg1.ItemsSource = _obsTransInvoiceD_LdUnld_Itm;
            }

            // Once the ids are applied, totals are recalculated and the page returns to browse
            // mode. The unsaved bons are shown last, one per line.
            CalculateSum();
            this.EnablePrivetFields(true);
            this.EnableFields(false);
            MybusyIndicator.IsBusy = false;
            if (_NotSaveBonNum != "")
            {
                MessageBoxPopUp.Show(HITMessages.ExsistBons + _NotSaveBonNum);
            }
        }

        /// <summary>
        /// Deletes the loaded invoice after three checks, in order: a record must be loaded, its
        /// date must lie in the edit period, and the user must answer Yes.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TrnsInvId, (decimal)0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.ThereIsNoRecordsToDelete);
                return;
            }

            if (dtpTrnsInvDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsInvDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsInvDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp msgBox = new MessageBoxPopUp();
                    msgBox.Closed += (sender1, e1) =>
                    {
                        this.dtpTrnsInvDate.Focus();

                    }; msgBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }


            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += (sender1, e1) =>
            {
                if (MessageBox.DialogResult == true)
                {
                    //prepare delete array
                    this._obsDeletedEntitiesInfo.Clear();

                    // The list is cleared first so entries from an earlier attempt are not resent.
                    // Two entries are keyed by the same Trns_Inv_Id: "ALL_D" is added first, then
                    // "M".
                    DeletedEntityInfo deletedItem = new DeletedEntityInfo();
                    deletedItem.EntityName = "ALL_D";
                    deletedItem.ColumnName = "Trns_Inv_Id";
                    deletedItem.ColumnData = ToolsShare.Nvl(_TrnsInvId, (decimal)0);
                    this._obsDeletedEntitiesInfo.Add(deletedItem);

                    DeletedEntityInfo deletedItemBase = new DeletedEntityInfo();
                    deletedItemBase.EntityName = "M";
                    deletedItemBase.ColumnName = "Trns_Inv_Id";
                    deletedItemBase.ColumnData = ToolsShare.Nvl(_TrnsInvId, (decimal)0);
                    this._obsDeletedEntitiesInfo.Add(deletedItemBase);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // As in the GetBons branch, the counter is raised under lock(this) before the
                    // call. DeleteTransInvoice_Completed receives the reply with user state "M".
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        svcTransClient client = HitWcfFactory.Create<svcTransClient>();
                        client.DeleteTransInvoiceCompleted += new EventHandler<DeleteTransInvoiceCompletedEventArgs>(DeleteTransInvoice_Completed);
                        client.DeleteTransInvoiceAsync(_obsDeletedEntitiesInfo, "M");
                    }
                }

            };
            MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        /// <summary>
        /// Builds the column list for the search dialog and opens it in a 500 by 400 child window.
        /// TRNS_INV_ID and RowNo get width 0. Number, date, account number and account name are
        /// searchable, each with Arabic and English headers, and the number column takes the
        /// initial focus.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _obsSearchColumn = new List<SearchColumnInfo>();

            _obsSearchColumn.Add(new SearchColumnInfo { ColNameA = "TRNS_INV_ID", ColWidth = 0 });
            _obsSearchColumn.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _obsSearchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "TRNS_INV_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "no.",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true,
                IsFocused = true
            });
            _obsSearchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "TRNS_INV_DATE",
                ColHeaderA = "التاريخ",
                ColHeaderE = "Date",
                ColWidth = 120,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            _obsSearchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "رقم الحساب",
                ColHeaderE = "Cont num",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            _obsSearchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم العميل",
                ColHeaderE = "Customer name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });


            RENVAREX.Silverlight.Controls.ChildWindow1 w1 = new Controls.ChildWindow1();
            Search.SearchLargeData frm = null;
            // TRNS_INV_ID is also passed as the key column, and the close handler reads the chosen
            // row's value back under that name.
            frm = new Search.SearchLargeData("TRANS", "TRANS_INVOICE", "TRNS_INV_ID", _obsSearchColumn, "");
            frm.ChildWindowHosted = w1;
            w1.rootGrid.Children.Add(frm);
            w1.Width = 500;
            w1.Height = 400;
            w1.Title = HITMessages.pgTransInvoiceSearch;
            // The handler is attached before Show, so it is in place whenever the dialog closes.
            frm.Closed += new EventHandler(frmSearchOneColumn_ClosedInstalmentM);
            w1.Show();
        }

        /// <summary>
        /// Loads the chosen invoice only when the dialog closed with DialogResult true. A null id
        /// becomes 0 through Nvl before GetAllPage is called.
        /// </summary>
        private void frmSearchOneColumn_ClosedInstalmentM(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frm = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                GetAllPage(ToolsShare.Nvl(frm.ReValueDic["TRNS_INV_ID"], (decimal)0));
            }
        }

        #endregion
    }
}
