/*
 * Handles the instalment page's detail-row panel, the delete-all of detail rows, the
 * remaining-flag toggle in the grid, and the lookups for area, registration and account. Each
 * lookup builds a column list, hosts a SearchLargeData in a new FloatingWindow1 that is added to
 * FloatingWinHst, and writes the chosen row back into page fields in a Closed handler. Server work
 * goes through svcMaintenanceClient instances from HitWcfFactory. Calls counted in
 * _MybusyIndicatorCount raise the counter under lock before starting, and their completion lowers
 * it, hiding MybusyIndicator only at zero. Several handlers index _obsInstInstalmentD by
 * dg1.SelectedIndex, so they assume the grid shows that list in the same order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Utilities;
using System.Linq;
using RENVAREX.Entities.ACC;
using RENVAREX.BasicEntities;


namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {

        #region ClearStackPanelFields
        /// <summary>
        /// Resets the detail entry panel named by vStackPanelName. A null name becomes an empty
        /// string, and any name other than "sp1" clears only the validation errors.
        /// </summary>
        private void ClearStackPanelFields(string vStackPanelName)
        {
            validationSummary.Errors.Clear();
            string stackPanelName = ToolsShare.Nvl(vStackPanelName, "");
            if (stackPanelName == "sp1")
            {
                // Amounts go back to a formatted zero rather than an empty box. _RowIndex1 = -1
                // and _InstDId = 0 drop the link to whatever grid row and detail id the panel
                // held.
                sp1txtInstDValue.Text = 0.ToString(CommonValues.DigitFormat);
                sp1dtpInstDDate.Text = "";
                sp1dtpInstDNextPayDate.Text = "";
                sp1txtPayPaymentSum.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtInstDNote.Text = "";
                _RowIndex1 = -1;
                _InstDId = 0;
            }
        }
        #endregion


        #region DeleteInstalment_Completed
        /// <summary>
        /// Shared completion for DeleteInstalmentAsync. The user state given to the call ("D", "M"
        /// or "ALL_D", compared in upper case) picks how the page is updated afterwards.
        /// </summary>
        private void DeleteInstalment_Completed(object sender, DeleteInstalmentCompletedEventArgs e)
        {
            int rowIndex;
            string userState;
            try
            {
                // Any result other than "CONTINUE" is error text to show. The counter is set to
                // zero rather than decremented, so the indicator is hidden at once. An exception
                // while reading the result resets the same state without a message.
                string str = Tools.IsErrorEntity(e.Result);
                if (str != "CONTINUE")
                {
                    _RowIndex1 = -1;
                    _MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(str);
                    return;
                }
            }
            catch { _RowIndex1 = -1; _MybusyIndicatorCount = 0; this.MybusyIndicator.IsBusy = false; return; }

            // A null user state becomes an empty string, which matches no case and only reaches
            // the counter step.
            userState = ToolsShare.Nvl(e.UserState, "").ToUpper();
            switch (userState)
            {
                case "D":
                    // Removes the row at _RowIndex1, with null taken as 0, and lowers the count
                    // box by one. For example, "5" becomes 4, and a blank box is read as 0 and
                    // becomes -1.
                    rowIndex = ToolsShare.Nvl(_RowIndex1, 0);
                    _obsInstInstalmentD.RemoveAt(rowIndex);
                    dg1.ItemsSource = _obsInstInstalmentD;
                    txtInstCount.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtInstCount.Text.Trim(), 0m) - (decimal)1, "");
                    // EnablePrivetFields(true) reopens the header fields only if this removal left
                    // the detail list empty.
                    EnablePrivetFields(true);
                    CalculateSum();
                    _RowIndex1 = -1;
                    break;
                case "M":
                    // A deleted master clears the page and locks its fields. Deleting all details
                    // clears the list and unlocks them instead.
                    ClearAll();
                    EnableFields(false);
                    break;
                case "ALL_D":
                    _obsInstInstalmentD.Clear();
                    EnableFields(true);
                    break;
            }

            // Balances the increment made before the delete call. The indicator stays up until
            // every counted call has finished.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { this.MybusyIndicator.IsBusy = false; }
            }
        }
        #endregion

        #region EnablePrivetFields
        /// <summary>
        /// Header controls can be edited only while vIsEnabled is true and the detail list is
        /// empty. Once rows exist, the contract, invoice, registration, date and amount controls
        /// are all locked.
        /// </summary>
        private void EnablePrivetFields(bool vIsEnabled)
        {
            if ((_obsInstInstalmentD.Count == 0) & vIsEnabled)
            {
              ckbContractsFlag.IsEnabled = true;
              txtInvVchrNum.IsEnabled = true;
              btnInvSearch.IsEnabled = true;
              dtpInstDate.IsEnabled = true;
              txtInstSalesContNum.IsEnabled = true;
              btnInstSalesContSearch.IsEnabled = true;
              txtInstRegNum.IsEnabled = true;
              btnInstRegSearch.IsEnabled = true;
              btnInstRegAdd.IsEnabled = true;

                // With Activate_Sales_Contracts at 0, the amount fields are typed in by hand. Any
                // other value keeps them read-only even when the header is open.
                if(HITCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
                {
                    txtInstTotal.IsEnabled = true;
                    txtInstFirstPayment.IsEnabled = true;
                    dtpInstFirstPaymentDate.IsEnabled = true;
                    txtInstCount.IsEnabled = true;
                    txtInstValue.IsEnabled = true;
                }
                else
                {
                    txtInstTotal.IsEnabled = false;
                    txtInstFirstPayment.IsEnabled = false;
                    dtpInstFirstPaymentDate.IsEnabled = false;
                    txtInstCount.IsEnabled = false;
                    txtInstValue.IsEnabled = false;
                }
            }
            else
            {
                ckbContractsFlag.IsEnabled = false;
                txtInstSalesContNum.IsEnabled = false;
                btnInstSalesContSearch.IsEnabled = false;
                btnInstRegSearch.IsEnabled = false;
                btnInstRegAdd.IsEnabled = false;
                txtInstRegNum.IsEnabled = false;

                txtInvVchrNum.IsEnabled = false;
                btnInvSearch.IsEnabled = false;
                dtpInstDate.IsEnabled = false;
                txtInstTotal.IsEnabled = false;
                txtInstFirstPayment.IsEnabled = false;
                dtpInstFirstPaymentDate.IsEnabled = false;
                txtInstCount.IsEnabled = false;
                txtInstValue.IsEnabled = false;
            }
            // This runs after both branches, so ActiveStudentsContractsInInst at 1 leaves the
            // total read-only in every case.
            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                txtInstTotal.IsEnabled = false;
            }
           

        }
        #endregion

        #region Dg1_loadindRow
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row's header shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion


        #region TabOrder
        /// <summary>
        /// Rebuilds the keyboard order from scratch on each call. Controls are registered in the
        /// order listed below.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(this.dtpInstDate, "");
            tabOrder.ControlLstAdd(this.txtInstRegNum, "");
            tabOrder.ControlLstAdd(this.txtInvVchrNum, "");
            tabOrder.ControlLstAdd(this.btnInvSearch, "");

            tabOrder.ControlLstAdd(this.txtAccAddress, "");
            tabOrder.ControlLstAdd(this.txtAccPhone1, "");
            tabOrder.ControlLstAdd(this.txtAccPhone2, "");
            tabOrder.ControlLstAdd(this.txtAccPhone3, "");

            tabOrder.ControlLstAdd(this.cmbSalesManId, "");
            tabOrder.ControlLstAdd(this.txtAreaName, "");

            tabOrder.ControlLstAdd(this.txtInstTotal, "");
            tabOrder.ControlLstAdd(this.txtInstCount, "");
            tabOrder.ControlLstAdd(this.dtpInstFirstPaymentDate, "");
            tabOrder.ControlLstAdd(this.txtInstFirstPayment, "");
            tabOrder.ControlLstAdd(this.txtInstValue, "");

            tabOrder.ControlLstAdd(this.btnCalculate, "");
            tabOrder.ControlLstAdd(this.btnRefresh, "");

            tabOrder.ControlLstAdd(this.sp1txtInstDValue, "");
            tabOrder.ControlLstAdd(this.sp1dtpInstDDate, "");
            tabOrder.ControlLstAdd(this.sp1dtpInstDNextPayDate, "");
            tabOrder.ControlLstAdd(this.sp1lblInstDNote, "");
            tabOrder.ControlLstAdd(this.btnAddRow, "");
            // sp1txtInstDValue and, at the end, dtpInstDate are registered a second time, with the
            // tags "#1" and "#2".
            tabOrder.ControlLstAdd(this.sp1txtInstDValue, "#1");
            tabOrder.ControlLstAdd(this.btnNew, "");
            tabOrder.ControlLstAdd(this.btnEdit, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.btnDelete, "");
            tabOrder.ControlLstAdd(this.btnSearch, "");
            tabOrder.ControlLstAdd(this.btnPrint, "");
            tabOrder.ControlLstAdd(this.dtpInstDate, "#2");

            // ScrollWidth starts at 96 and is read back after registration to size sp1.
            // TabOderedCount starts at 1 and is lowered by one once every control is added.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        #endregion


        #region btnDelAllD_Click
        /// <summary>
        /// Deletes every detail row of the current instalment on the server, after a confirmation
        /// dialog.
        /// </summary>
        private void btnDelAllD_Click(object sender, RoutedEventArgs e)
        {
            // Stops early only for a list that exists and is empty.
            if (_obsInstInstalmentD != null && _obsInstInstalmentD.Count() == 0)
            {
                MessageBoxPopUp.Show(HITMessages.ThereIsNoRecordsToDelete);
                return;
            }
            #region frmMessage
            MessageBoxPopUp frmMessage = new MessageBoxPopUp();
            frmMessage.Closed += (sender1, e1) =>
            {
                // Only a Yes answer (DialogResult true) goes ahead. No and Cancel close the dialog
                // without any call.
                if (frmMessage.DialogResult == true)
                {
                    // The request carries one entry naming the whole instalment by Inst_Id, with
                    // null sent as 0, rather than one entry per row. "ALL_D" is also passed as
                    // user state, so the completion clears the local list.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntityInfos = new DeletedEntityInfo();
                    deletedEntityInfos.EntityName = "ALL_D";
                    deletedEntityInfos.ColumnName = "Inst_Id";
                    deletedEntityInfos.ColumnData = ToolsShare.Nvl(_InstInstalment.Inst_Id, decimal.Zero);

                    _obsDeletedEntitiesInfo.Add(deletedEntityInfos);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    lock (this)
                    {
                        // The counter is raised before the async call starts, so the completion's
                        // decrement always has an increment to balance.
                        _MybusyIndicatorCount += 1;
                        svcMaintenanceClient svcMnt = HitWcfFactory.Create<svcMaintenanceClient>();
                        svcMnt.DeleteInstalmentCompleted += new EventHandler<DeleteInstalmentCompletedEventArgs>(DeleteInstalment_Completed);
                        svcMnt.DeleteInstalmentAsync(_obsDeletedEntitiesInfo, "ALL_D");
                    }
                }
            };
            frmMessage.Show(HITMessages.Alert, HITMessages.DeleteAllDSure, Buttons.YesNoCancel);
            #endregion
        }
        #endregion

        /// <summary>
        /// Opens payment details for the selected grid row. It passes 0 as the instalment id and
        /// the row's detail id, with null sent as 0.
        /// </summary>
        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {
            decimal? _vInstalmentId = 0;
            // dg1.SelectedIndex is used as a list index, so a click with no selection (index -1)
            // has no row to read.
            decimal? _instalmentDId = ToolsShare.Nvl(_obsInstInstalmentD[dg1.SelectedIndex].Inst_D_Id, 0m);
            pgMntPaymentDetails PaymentDetailsRow = new pgMntPaymentDetails(_vInstalmentId, _instalmentDId);
            PaymentDetailsRow.Title = HITMessages.pgMntPaymentDetails;
            PaymentDetailsRow.Show();

        }

        private void sp1dtpInstDDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Each time the date box loses focus, its text overwrites the next payment date,
            // including one typed earlier.
            sp1dtpInstDNextPayDate.Text = sp1dtpInstDDate.Text;
        }


        /// <summary>
        /// Toggles the remaining flag of the clicked row directly on the server. This happens only
        /// while btnEdit is disabled, the click lands in the dg1ckbInstDRemFlag column, and a row
        /// is selected.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (btnEdit.IsEnabled)
                return;
            if (dg1.CurrentColumn != null)
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbInstDRemFlag")
                    if (dg1.SelectedItem != null)
                    {
                        // The indicator is switched on without touching _MybusyIndicatorCount.
                        // UpdateRemFlagInstalment_Completed switches it off directly.
                        MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // A null flag counts as false, so it is sent as 1. A true flag is sent as
                        // 0.
                        if (ToolsShare.Nvl(_obsInstInstalmentD[dg1.SelectedIndex].Inst_D_Rem_Flag, false) == false)
                        {//Update value from 0 to 1 
                            svcMaintenanceClient mntService = HitWcfFactory.Create<svcMaintenanceClient>();
                            mntService.UpdateRemFlagInstalmentCompleted += new EventHandler<UpdateRemFlagInstalmentCompletedEventArgs>(UpdateRemFlagInstalment_Completed);
                            mntService.UpdateRemFlagInstalmentAsync(ToolsShare.Nvl(_obsInstInstalmentD[dg1.SelectedIndex].Inst_D_Id, decimal.Zero), 1);
                        }
                        else
                        {//Update value from 1 to 0
                            svcMaintenanceClient mntService1 = HitWcfFactory.Create<svcMaintenanceClient>();
                            mntService1.UpdateRemFlagInstalmentCompleted += new EventHandler<UpdateRemFlagInstalmentCompletedEventArgs>(UpdateRemFlagInstalment_Completed);
                            mntService1.UpdateRemFlagInstalmentAsync(ToolsShare.Nvl(_obsInstInstalmentD[dg1.SelectedIndex].Inst_D_Id, decimal.Zero), 0);
                        }
                    }
        }


        /// <summary>
        /// Writes the returned value back into the selected row only when it is 0 or 1, then
        /// re-binds the grid. An error result shows its text and leaves the row unchanged.
        /// </summary>
        private void UpdateRemFlagInstalment_Completed(object sender, UpdateRemFlagInstalmentCompletedEventArgs e)
        {
            try { string s = Tools.IsErrorEntity(e.Result); if (s != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(s); return; } }
            catch { this.MybusyIndicator.IsBusy = false; return; }
            if (e.Result == 1 || e.Result == 0)
            {
                // Reads dg1.SelectedIndex at completion time, so the value lands on whichever row
                // is selected when the reply arrives.
                _obsInstInstalmentD[dg1.SelectedIndex].Inst_D_Rem_Flag = e.Result;
                // Setting ItemsSource to null first makes the next assignment a real change, so
                // the grid rebuilds its rows and shows the new flag.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _obsInstInstalmentD;
            }
            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Reloads the linked sales contract from the server. Nothing happens when no contract id
        /// is set (null or 0).
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_InstSalesContId, decimal.Zero) != decimal.Zero)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcMaintenanceClient mntService = HitWcfFactory.Create<svcMaintenanceClient>();
                    mntService.GetInstSalesContCompleted += new EventHandler<GetInstSalesContCompletedEventArgs>(GetInstSalesCont_Completed);
                    mntService.GetInstSalesContAsync(ToolsShare.Nvl(_InstSalesContId, decimal.Zero));
                }
            }
        }

        private void txtInstCount_LostFocus(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so the early return depends only on what the count box
            // raises now.
            validationSummary.Errors.Clear();
            this.txtInstCount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;
            // The instalment value is the total minus the first payment, divided by the count. For
            // example, (1200 - 200) / 4 gives 250. It is cut, not rounded up, so the count's
            // instalments fit the balance.
            decimal value = ToolsShare.Nvl(txtInstTotal.Text.Trim(), 0m) - ToolsShare.Nvl(txtInstFirstPayment.Text.Trim(), 0m);
             // A count of 0 gives Infinity or NaN rather than throwing. The validation above is
             // what stops a bad count from reaching this line.
             txtInstValue.Text = EvenInstValue(value, txtInstCount.Text.Trim());
        }

        private void txtInstValue_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the area lookup on GEN_MY_AREA_V, filtered to MY_AREA_MAIN_FLAG=2, with the area
        /// name as the searchable, focused column. vIsEmpty true opens it blank, and false seeds it
        /// with the typed name.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {
            List<SearchColumnInfo> searchColDB = new List<SearchColumnInfo>();
            // MY_AREA_ID has width 0, so it is carried for its value rather than for display; the
            // Closed handler reads it back from ReValueDic.
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE="Area no", ColWidth = 100 });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE="Area name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE="Main name", ColWidth = 200});
            FloatingWindow1 FloatingWindow1 = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            frmSearch = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", searchColDB, " MY_AREA_MAIN_FLAG=2 ");
            if (!vIsEmpty)
                frmSearch.SearchValue = txtAreaName.Text;
            // When the lookup closes, focus moves to txtAccPhone1.
            frmSearch.FocusedControlAfterClosed = txtAccPhone1;
            frmSearch.FloatingWindowHosted = FloatingWindow1;
            FloatingWindow1.rootGrid.Children.Add(frmSearch);
            FloatingWindow1.Width = 400;
            FloatingWindow1.Height = 400;
            FloatingWinHst.Add(FloatingWindow1);
            string frmSearchTitle = HITMessages.pgAreaSearch;
            FloatingWindow1.Title = (System.Object)(frmSearchTitle);
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedMyArea);
            frmSearch.ShowAndCloseIfOneRowFound();
        }
       


        /// <summary>
        /// On a confirmed pick, stores the area id and the name column that matches _Lng. Any other
        /// close clears both, so a cancelled lookup also drops the previous area.
        /// </summary>
        private void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                _MyAreaId = ToolsShare.Nvl(frmSearch.ReValueDic["MY_AREA_ID"], 0m);
                txtAreaName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "").ToString();
            }
            else
            {
                _MyAreaId = 0;
                txtAreaName.Text = "";
            }
          
        }


        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is reset before searching, so leaving the box again without new typing does
            // not reopen the lookup.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchArea(false);
            }

        }


        /// <summary>
        /// Opens the registration lookup on INST_REGISTRATION, keyed by INST_REG_ID. It is
        /// searchable by number (focused), guardian, student and date. Focus moves to txtAccName
        /// afterwards.
        /// </summary>
        private void btnInstRegSearch_Click(object sender, RoutedEventArgs e)
        {
            #region frmSearchTable
            List<SearchColumnInfo> searchColDB = new List<SearchColumnInfo>();
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "INST_REG_ID", ColWidth = 0 });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "INST_REG_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100,
            SearchMode = SearchMode.NumberBeginning,IsSerchable = true, IsFocused = true});
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A_REG", ColNameE = "ACC_NAME_E_REG", ColHeaderA = "ولي الامر", ColHeaderE = "Guardian Name", ColWidth = 200,
            SearchMode = SearchMode.NumberBeginning, IsSerchable = true});
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A_REGD", ColNameE = "ACC_NAME_E_REGD", ColHeaderA = "الطالب", ColHeaderE = "Student Name", ColWidth = 200,
            SearchMode = SearchMode.NumberBeginning, IsSerchable = true});
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "INST_REG_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 100 ,
            SearchMode = SearchMode.Date, IsSerchable = true});

            FloatingWindow1 FloatingWindow1 = new FloatingWindow1();
            SearchLargeData frmSearch = new SearchLargeData("INST", "INST_REGISTRATION", "INST_REG_ID", searchColDB);
            frmSearch.FocusedControlAfterClosed = txtAccName;
            frmSearch.FloatingWindowHosted = FloatingWindow1;
            FloatingWindow1.rootGrid.Children.Add(frmSearch);
            FloatingWindow1.Width = 400;
            FloatingWindow1.Height = 400;
            FloatingWinHst.Add(FloatingWindow1);
            frmSearch.Closed += new EventHandler(frmRegSearch_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
            #endregion
        }

        /// <summary>
        /// On a confirmed pick, _InstRegId is set before GetInvoiceHierarchyAsync is awaited. A
        /// cancel leaves _InstRegId as it was.
        /// </summary>
        private async void frmRegSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                _InstRegId = ToolsShare.Nvl(frmSearch.ReValueDic["INST_REG_ID"], 0m);
                await GetInvoiceHierarchyAsync();
            }
        }

        private void btnInstRegAdd_Click(object sender, RoutedEventArgs e)
        {
            // Passes 0 in place of a registration id, and true for fromOtherScreen.
            OpenpgInstRegistration(0, true);
        }

        private void btnInstRegEdit_Click(object sender, RoutedEventArgs e)
        {
            // A null or 0 id means no registration is loaded, so there is nothing to edit.
            if (ToolsShare.Nvl(_InstRegId, 0m) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.NothingToEdit);
                return;
            }
            OpenpgInstRegistration(ToolsShare.Nvl(_InstRegId, 0m), true);
        }

        /// <summary>
        /// Hosts pgInstRegistration in its own 550 by 400 floating window. The page's Closed event
        /// goes to pgReg_SubmitClicked, and the window's close is routed to the page's
        /// Event_Closed. The page also receives the same FloatingWinHst as this one.
        /// </summary>
        private void OpenpgInstRegistration(decimal instRegId, bool fromOtherScreen)
        {
            FloatingWindow1 FloatingWindow1 = new FloatingWindow1();
            pgInstRegistration pgReg = new pgInstRegistration(instRegId, fromOtherScreen);
            pgReg.Closed += pgReg_SubmitClicked;
            FloatingWindow1.Closed += pgReg.Event_Closed;
            FloatingWindow1.rootGrid.Children.Add(pgReg);
            FloatingWindow1.Height = 400;
            FloatingWindow1.Width = 550;
            pgReg.FloatingWindowHosted = FloatingWindow1;
            pgReg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(FloatingWindow1);
            FloatingWindow1.Show();
        }

        /// <summary>
        /// When the registration screen closes with success, the saved registration becomes the
        /// current one. A new registration's id comes back in Reval.
        /// </summary>
        private async void pgReg_SubmitClicked(object sender, EventArgs e)
        {
            pgInstRegistration pgReg = sender as pgInstRegistration;
            if (pgReg.DialogResult == true)
            {
                _InstRegId = ToolsShare.Nvl(pgReg.Reval["InstRegId"], 0m);
                await GetInvoiceHierarchyAsync();
            }
        }

        private void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            // The account lookup opens only once a registration id above 0 is loaded. Otherwise
            // the click does nothing.
            if (ToolsShare.Nvl(_InstRegId, 0m) > 0)
            {
                SearchAcc(true, "Name");
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {

            // Typed text starts a lookup only when ActiveStudentsContractsInInst is 1, a
            // registration is loaded and _TextChangedFlag is set. The flag is not reset here.
            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                if (ToolsShare.Nvl(_InstRegId, 0m) > 0 &&  _TextChangedFlag.Value)
                {
                    SearchAcc(false, "Name");
                }
            }
        }

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                if (ToolsShare.Nvl(_InstRegId, 0m) > 0 &&  _TextChangedFlag.Value)
                {
                    SearchAcc(false, "Num");
                }
            }
        }

        /// <summary>
        /// Opens the account lookup on ACC_DEBIT, keyed by ACC_ID. type "Num" or "Name", compared
        /// without case, picks which of the number and name columns is searchable and focused. Any
        /// other value adds neither column.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type)
        {
            #region frmSearchTable
            List<SearchColumnInfo> searchColDB = new List<SearchColumnInfo>();
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            // ACC_ID and ACC_PHONE1 have width 0, so they are carried for their values rather than
            // for display.
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            searchColDB.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
           
            if (type.ToUpper() == "Num".ToUpper())
            {
                searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100,
                SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true});
                searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                searchColDB.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,
                SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true 
                });
            }

            FloatingWindow1 FloatingWindow1 = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            string joinType = "";
            // With ActiveStudentsContractsInInst at 1 and a registration loaded, the list is
            // narrowed to accounts that appear in INST_REGISTRATION_D for that registration. For
            // example, _InstRegId 15 gives "...INST_REG_ID=15". Otherwise an empty filter is
            // passed.
            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                if (ToolsShare.Nvl(_InstRegId, 0m) > 0)
                {
                    joinType = string.Format(@"
  EXISTS (SELECT * FROM INST_REGISTRATION_D WHERE INST_REGISTRATION_D.ACC_ID=ACC_ACCOUNTS_V.ACC_ID AND INST_REGISTRATION_D.INST_REG_ID={0}) ", _InstRegId);
                }
               
            }
            frmSearch = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", searchColDB, joinType);
            // When isEmpty is false, the search is seeded from the number box or the name box,
            // whichever matches type.
            if (!isEmpty)
            {
                if (type.ToUpper() == "Num".ToUpper())
                    frmSearch.SearchValue = txtAccNum.Text;
                else if (type.ToUpper() == "Name".ToUpper())
                    frmSearch.SearchValue = txtAccName.Text;
            }
            // The indicator is turned on without a counter increment. frmSearchOneColumn_ClosedAcc
            // turns it off if no counted call is pending.
            MybusyIndicator.IsBusy = true;

            frmSearch.FocusedControlAfterClosed = txtAccName;
            frmSearch.FloatingWindowHosted = FloatingWindow1;
            FloatingWindow1.rootGrid.Children.Add(frmSearch);
            FloatingWindow1.Width = 400;
            FloatingWindow1.Height = 400;
            FloatingWinHst.Add(FloatingWindow1);
            string frmSearchTitle = HITMessages.PgAccSearch;
            FloatingWindow1.Title = (System.Object)(frmSearchTitle);

            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            frmSearch.ShowAndCloseIfOneRowFound();
            #endregion
        }

        /// <summary>
        /// Hides the indicator raised by SearchAcc unless counted calls are still running. Then, on
        /// a confirmed pick, it awaits LoadInstAccBySerial with the chosen ACC_ID, with null sent
        /// as 0.
        /// </summary>
        private async void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            lock (this)
            {
                if (_MybusyIndicatorCount == 0) { this.MybusyIndicator.IsBusy = false; }
            }
            if (frmSearch.DialogResult == true)
            {
                await LoadInstAccBySerial(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0m));
            }
        }

      
    }
}
