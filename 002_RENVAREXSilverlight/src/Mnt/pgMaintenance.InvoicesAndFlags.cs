/*
 * Event handlers for a maintenance page that work with three grids: maintenance detail rows in
 * dg1, maintenance types in dg2 and linked invoices in dg3. Flag toggles and invoice saves or
 * deletes go to the maintenance WCF service asynchronously; each completion handler checks the
 * result, updates the bound collection and clears the busy indicator. Grid row actions are refused
 * while btnEdit is enabled. The invoice save keeps the pending row in _MntInvoices_Inv and the
 * target row index in _sp3RowIndex until its completion handler runs. Lost-focus handlers act only
 * when the shared _TextChangedFlag is set.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Search;
#endregion

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : Page
    {
        #region Events
        private void UpdateContFlagMaintenance_Completed(object sender, UpdateContFlagMaintenanceCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" for a normal result and a message otherwise.
            // Reading e.Result throws when the async call failed, so the catch clears the busy
            // state and returns without a message.
            try
            {
                string ErrorMessage = Tools.IsErrorEntity(e.Result);
                if (ErrorMessage != "CONTINUE")
                {
                    ((BusyIndicator)MybusyIndicator).IsBusy = false;
                    MessageBoxPopUp.Show(ErrorMessage);
                    return;
                }
            }
            catch
            {
                ((BusyIndicator)MybusyIndicator).IsBusy = false;
                return;
            }
            // Only 1 or 0 are accepted as the new flag; any other value leaves the row untouched.
            // If the error check above threw, the handler has already returned, and this range
            // check keeps any other result out of the row.
            if (e.Result == 1 || e.Result == 0)
            {
                // The row is found by dg1's selection at the time the reply arrives, not when the
                // request was sent.
                _obsMntMaintenanceD[dg1.SelectedIndex].Mnt_D_Cont_Flag = e.Result;
                // Clearing and reassigning ItemsSource makes the grid rebuild its rows, so the
                // changed flag shows without a collection change event.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _obsMntMaintenanceD;
            }

            ((BusyIndicator)MybusyIndicator).IsBusy = false;
        }
        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {
             // A difference of zero is passed to the payment details window for the selected
             // detail row.
             decimal? MntDiff = 0;
             pgMntPaymentDetails form = new pgMntPaymentDetails(ToolsShare.Nvl(_obsMntMaintenanceD[dg1.SelectedIndex].Mnt_D_Id, 0m), MntDiff) { Title = HITMessages.pgMntPaymentDetails };
             form.Show();
        }
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                //  if from dg , edit not allowed
                return;
            }

            // The selected index is stored as a string and parsed back. With no selection it is
            // -1, which the next check rejects.
            _RowIndex2 = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
            if (_RowIndex2 == -1)
            {
                return;
            }

            int RowIndex2SelectedIndex = ToolsShare.Nvl(_RowIndex2, 0);
            // Copies the selected type row into the sp2 editor fields and switches the row label
            // to Edit. The period is shown with the shared digit format.
            _MntTypeId = ToolsShare.Nvl(_obsMntTypes[RowIndex2SelectedIndex].Mnt_Type_Id, 0m);
            sp2ckbMntTypeMainFlag.IsChecked = ToolsShare.NvlIntToBool(_obsMntTypes[RowIndex2SelectedIndex].Mnt_Type_Main_Flag, false);
            sp2cmbMntTypeRefId.SelectedItem = ToolsShare.Nvl(_obsMntTypes[RowIndex2SelectedIndex].MntTypeReference.Mnt_Type_Ref_Id, 0m);
            sp2txtMntTypePeriod.Text = ToolsShare.Nvl(_obsMntTypes[RowIndex2SelectedIndex].Mnt_Type_Period, 0m).ToString(CommonValues.DigitFormat);
            txbAddRow2.Text = HITMessages.Edit;
            sp2txtMntTypePeriod.Focus();
        }
        private void sp2txtMntTypePeriod_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reformats only when the text changed. A value that does not parse becomes 0 through
            // Nvl(…, 0d), so the box then shows 0 in DigitFormat.
            if (_TextChangedFlag.Value)
            {
                sp2txtMntTypePeriod.Text = ToolsShare.Nvl(sp2txtMntTypePeriod.Text, 0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        { 
            // Reloads the whole page for the current maintenance id. An unsaved record passes 0.
            GetAllPage(ToolsShare.Nvl(_MntMaintenance.Mnt_Id, 0m));
        }
        private void dg2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                //  if from dg , edit not allowed
                return;
            }
            // Only a click in the main-flag checkbox column with a selected row sends a request.
            // Clicks on other columns do nothing.
            if (dg2.CurrentColumn != null)
            {
                if ((string)dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) == @"dg2ckbMntTypeMainFlag")
                {
                    if (((DataGrid)dg2).SelectedItem != null)
                    {
                        MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                        ((BusyIndicator)MybusyIndicator).IsBusy = true;
                        // Toggles the flag. A null or false current value sends 1, and a true
                        // value sends 0. The busy indicator stays on until
                        // UpdateMntTypeMainFlag_Completed clears it.
                        if (!ToolsShare.Nvl(_obsMntTypes[dg2.SelectedIndex].Mnt_Type_Main_Flag, false))
                        {
                            // A new client is created for each click, and the handler is attached
                            // before the async call starts.
                            svcMaintenanceClient client = HitWcfFactory.Create<svcMaintenanceClient>();
                            client.UpdateMntTypeMainFlagCompleted += UpdateMntTypeMainFlag_Completed;
                            client.UpdateMntTypeMainFlagAsync(ToolsShare.Nvl(_obsMntTypes[dg2.SelectedIndex].Mnt_Type_Id, 0m), 1);
                        }
                        else
                        {
                            svcMaintenanceClient client = HitWcfFactory.Create<svcMaintenanceClient>();
                            client.UpdateMntTypeMainFlagCompleted += UpdateMntTypeMainFlag_Completed;
                            client.UpdateMntTypeMainFlagAsync(ToolsShare.Nvl(_obsMntTypes[dg2.SelectedIndex].Mnt_Type_Id, 0m), 0);
                        }

                    }
                }
            }
        }
        private void UpdateMntTypeMainFlag_Completed(object sender, UpdateMntTypeMainFlagCompletedEventArgs e)
        {
            try
            {
                string ErrorMessage = Tools.IsErrorEntity(e.Result);
                if (ErrorMessage != "CONTINUE")
                {
                    ((BusyIndicator)MybusyIndicator).IsBusy = false;
                    MessageBoxPopUp.Show(ErrorMessage);
                    return;
                }
            }
            catch
            {
                ((BusyIndicator)MybusyIndicator).IsBusy = false;
                return;
            }

            // Only 1 or 0 are written back to the type row. Neither error path above leads here,
            // and any other result is ignored.
            if (e.Result == 1 || e.Result == 0)
            {
                // As with dg1, the row is found by dg2's selection when the reply arrives.
                // CollectionChangedMethod runs after the rebind so dependent state sees the new
                // flag.
                _obsMntTypes[dg2.SelectedIndex].Mnt_Type_Main_Flag = e.Result;
                dg2.ItemsSource = null;
                dg2.ItemsSource = _obsMntTypes;
                CollectionChangedMethod();
            }

            ((BusyIndicator)MybusyIndicator).IsBusy = false;
        }
        private void dg1btnMntDItemsDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                //  if from dg , edit not allowed
                return;
            }

            // Reference items can be opened only for a detail row that already has a saved id
            // above zero.
            if (ToolsShare.Nvl(_obsMntMaintenanceD[dg1.SelectedIndex].Mnt_D_Id, 0m) > 0)
            {
                // The busy indicator is set here and cleared only by pgMntReferenceItems_Closed,
                // so the page stays blocked while the items window is open.
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 WindowHostedForm = new FloatingWindow1();
                pgMntReferenceItems FormNew = new pgMntReferenceItems("MNT", ToolsShare.Nvl(_obsMntMaintenanceD[dg1.SelectedIndex].Mnt_D_Id, 0m), ToolsShare.Nvl(_obsMntMaintenanceD[dg1.SelectedIndex].Mnt_Type_Ref_D_Id, 0m));
                FormNew.Closed += new EventHandler(this.pgMntReferenceItems_Closed);
                // Closing the host window triggers the form's own close logic, which in turn
                // raises FormNew.Closed.
                WindowHostedForm.Closed += new EventHandler(FormNew.Event_Closed);
                FormNew.FloatingWindowHosted = WindowHostedForm;
                FormNew.FloatingWinHst = this.FloatingWinHst;
                ((Panel)WindowHostedForm.rootGrid).Children.Add(FormNew);
        
                ((FrameworkElement)WindowHostedForm).Width = 800;
                ((FrameworkElement)WindowHostedForm).Height = 650;
        
                // add to the collection AFTER we set width, height
                FloatingWinHst.Add(WindowHostedForm);
                // show
                WindowHostedForm.Show();
            }
        }
        private void pgMntReferenceItems_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }
        /// <summary>
        /// When vIsEmpty is true the search opens with no value. When it is false the text typed in
        /// txtAreaName is used as the starting search value.
        /// </summary>
        void SearchArea(bool vIsEmpty)
        {
            List<SearchColumnInfo> ColumnInfo1ViewA = new List<SearchColumnInfo>();

            // The id column has zero width, so it is returned in ReValueDic without taking space
            // in the grid.
            ColumnInfo1ViewA.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            ColumnInfo1ViewA.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ColumnInfo1ViewA.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            ColumnInfo1ViewA.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            ColumnInfo1ViewA.Add(new SearchColumnInfo { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            FloatingWindow1 WindowHostedForm1 = new FloatingWindow1();
            SearchLargeData frmSearchOneColumn3 = null;
            // Searches the area view by MY_AREA_ID, restricted by the fixed filter on
            // MY_AREA_MAIN_FLAG.
            frmSearchOneColumn3 = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", ColumnInfo1ViewA, " MY_AREA_MAIN_FLAG=" + (int)2 + " ");
            if (vIsEmpty == false)
            {
                frmSearchOneColumn3.SearchValue = txtAreaName.Text;
            }

            frmSearchOneColumn3.FocusedControlAfterClosed = txtAccPhone1;
            //' note: 
            //'  which ever  ( parent or child ) you need to provide  your FloatingWindowHost in run time
            //'  either in object creation (parent)
            //'  or afterwards (child)
            frmSearchOneColumn3.FloatingWindowHosted = WindowHostedForm1;
            ((Panel)WindowHostedForm1.rootGrid).Children.Add(frmSearchOneColumn3);
            ((FrameworkElement)WindowHostedForm1).Width = 400;
            ((FrameworkElement)WindowHostedForm1).Height = 400;
            //' add to the collection AFTER we set width, height
            FloatingWinHst.Add(WindowHostedForm1);
            //' according to global LanguagePreference
            string myTitle = HITMessages.pgAreaSearch; 
          WindowHostedForm1.Title=myTitle;

            frmSearchOneColumn3.Closed += frmSearchOneColumn_ClosedMyArea;

            // With exactly one match the dialog closes on its own, and
            // frmSearchOneColumn_ClosedMyArea still receives the result.
            frmSearchOneColumn3.ShowAndCloseIfOneRowFound();
        }
        private void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = (sender as SearchBasic);

            // A confirmed pick sets the area id and shows the Arabic or English name by _Lng. Any
            // other close clears both, so cancelling also erases the typed text.
            if (frmSearchOneColumn.DialogResult == true)
            {
                _MyAreaId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["MY_AREA_ID"], 0m);
                txtAreaName.Text = ToolsShare.Nvl(_Lng == RENVAREXLaneguage.Arabic ? frmSearchOneColumn.ReValueDic["MY_AREA_NAME_A"] : frmSearchOneColumn.ReValueDic["MY_AREA_NAME_E"], "");
            }
            else
            {
                _MyAreaId = 0;
                txtAreaName.Text = "";
            }
        }
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The flag is reset before the search, so a later focus loss without new typing
                // does not search again.
                _TextChangedFlag.Value = false;
                SearchArea(false);
            }
        }

        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            // The one-time language fill runs on the first focus of each tab. UpdateLayout first
            // builds the tab's visual tree so its controls exist when FillLanuagesControls runs.
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab1 = 1;
            }
        }

        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            // Header fields and the sp3 invoice fields are all validated together. Any displayed
            // error stops the save before the busy indicator is shown.
            validationSummary.Errors.Clear();
            txtMntNum.RaiseValidationError();
            dtpMntDate.RaiseValidationErrorDtp();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            txtMntAmount.RaiseValidationError();

            sp3txtInvVchrNum.RaiseValidationError();
            sp3dtpInvVchrDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            ((BusyIndicator)MybusyIndicator).IsBusy = true;

            // An unsaved maintenance header, with id 0, is saved first with the "SaveMntInv" tag.
            // Otherwise the invoice link is saved directly.
            if (ToolsShare.Nvl(_MntMaintenance.Mnt_Id, 0m) == 0)
            {
                GenerateMntMaintenanceEntity();
                svcMaintenanceClient client = HitWcfFactory.Create<svcMaintenanceClient>();
                client.SaveMMaintenanceCompleted += SaveMMaintenance_Completed;
                client.SaveMMaintenanceAsync(_MntMaintenance, "SaveMntInv");
            }
            else
            {
                SaveMntInv();
            }
        }
        void SaveMntInv()
        {
            // Two objects carry the same ids. Only MntMaintenanceInvoices is sent to the service,
            // while _MntInvoices_Inv is kept in a field as the display row that the completion
            // handler adds to dg3.
            _MntInvoices_Inv = new MntInvoices_Inv();
            _MntInvoices_Inv.Mnt_Inv_Id = ToolsShare.Nvl(_Sp3MntInvId, 0m);
            _MntInvoices_Inv.Inv_Id = ToolsShare.Nvl(_sp3InvId, 0m);
            _MntInvoices_Inv.Mnt_Id = ToolsShare.Nvl(_MntMaintenance.Mnt_Id, 0m);
            _MntInvoices_Inv.Inv_Vchr_Num = ToolsShare.Nvl(sp3txtInvVchrNum.Text, "");
            // The picker text is converted to the date string form stored on the row, and
            // Tools.Char_To_Date converts it back when the row is edited.
            _MntInvoices_Inv.Inv_Vchr_Date = ToolsShare.Date_To_Char(sp3dtpInvVchrDate.Text);

            MntMaintenanceInvoices MntMaintenanceInvoices = new MntMaintenanceInvoices();
            MntMaintenanceInvoices.Mnt_Inv_Id = ToolsShare.Nvl(_Sp3MntInvId, 0m);
            MntMaintenanceInvoices.Inv_Id = ToolsShare.Nvl(_sp3InvId, 0m);
            MntMaintenanceInvoices.Mnt_Id = ToolsShare.Nvl(_MntMaintenance.Mnt_Id, 0m);
            svcMaintenanceClient client = HitWcfFactory.Create<svcMaintenanceClient>();
            client.SaveMntMaintenanceInvoicesCompleted += SaveMntMaintenanceInvoices_Completed;
            client.SaveMntMaintenanceInvoicesAsync(MntMaintenanceInvoices);
        }
        private void SaveMntMaintenanceInvoices_Completed(object sender, SaveMntMaintenanceInvoicesCompletedEventArgs e)
        {
            try
            {
                string ErrorMessage = Tools.IsErrorEntity(e.Result);
                if (ErrorMessage != "CONTINUE")
                {
                    ((BusyIndicator)MybusyIndicator).IsBusy = false;
                    MessageBoxPopUp.Show(ErrorMessage);
                    return;
                }
            }
            catch
            {
                ((BusyIndicator)MybusyIndicator).IsBusy = false;
                return;
            }

            // The service result is the saved link id, so a new row gets its database id here
            // before it is shown.
            _MntInvoices_Inv.Mnt_Inv_Id = ToolsShare.Nvl(e.Result, 0m);
            //---------------Start--------------
            if (_sp3RowIndex.Length == 0)
            {
                _obsMntInvoices_Inv.Add(_MntInvoices_Inv);
            }
            else
            {
                _obsMntInvoices_Inv[ToolsShare.Nvl(_sp3RowIndex, 0)] = _MntInvoices_Inv;
            }
            dg3.ItemsSource = _obsMntInvoices_Inv;

            ClearStackPanelFields("sp3");
            txbAddRow3.Text = HITMessages.btnAddRow;

            //---------------End--------------
            if ((_obsMntTypes.Count > 0) || (_obsMntMaintenanceD.Count > 0) || (_obsMntInvoices_Inv.Count > 0))
            {
                // Once any of the three collections has rows, the cancel-with-no-rows state is
                // dropped and the save button shows its Save image and text.
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = HITMessages.Save;
            }

            //---------------Start--------------
            EnablePrivetFields(true);
            //---------------End--------------
            ((BusyIndicator)MybusyIndicator).IsBusy = false;
        }

        private void sp3txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Looks up the invoice by the typed voucher number only after the text changed,
            // resetting the flag first as in the area box.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchInv(false,"sp3");
            }
        }

        private void sp3btnInvVchrNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchInv(true, "sp3");
        }

        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            if (btnEdit.IsEnabled)
            {
                return; //  if from dg , edit not allowed
            }

            // The selected index is stored as a string, and every later use parses it back with
            // Nvl(…, 0).
            _sp3RowIndex = ToolsShare.Nvl(dg3.SelectedIndex, "");

            // Loads the link id, invoice id, voucher number and date of the chosen row into the
            // sp3 fields. SaveMntInv reuses these ids on the next save.
            _Sp3MntInvId = ToolsShare.Nvl(_obsMntInvoices_Inv[ToolsShare.Nvl(_sp3RowIndex, 0)].Mnt_Inv_Id, 0m);
            _sp3InvId = ToolsShare.Nvl(_obsMntInvoices_Inv[ToolsShare.Nvl(_sp3RowIndex, 0)].Inv_Id, 0m);
            sp3txtInvVchrNum.Text = ToolsShare.Nvl(_obsMntInvoices_Inv[ToolsShare.Nvl(_sp3RowIndex, 0)].Inv_Vchr_Num, "");
            sp3dtpInvVchrDate.Text = Tools.Char_To_Date(_obsMntInvoices_Inv[ToolsShare.Nvl(_sp3RowIndex, 0)].Inv_Vchr_Date);
            txbAddRow3.Text = HITMessages.Edit;
            sp3txtInvVchrNum.Focus();
        }

        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                //  if from dg , edit not allowed
                return;
            }

            // Only a Yes answer in the confirmation deletes the row. No and Cancel leave
            // everything unchanged.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _sp3RowIndex = ToolsShare.Nvl(dg3.SelectedIndex, "");

                    // The delete list is cleared first, so each request carries only this one
                    // row's Mnt_Inv_Id.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo o = new DeletedEntityInfo();
                    o.EntityName = @"MntMaintenanceInvoices";
                    o.ColumnName = @"Mnt_Inv_Id";
                    o.ColumnData = ToolsShare.Nvl(_obsMntInvoices_Inv[ToolsShare.Nvl(_sp3RowIndex, 0)].Mnt_Inv_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(o);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    ((BusyIndicator)MybusyIndicator).IsBusy = true;
                    // The counter tracks pending busy operations for this delete, alongside the
                    // busy indicator being switched on.
                    _MybusyIndicatorCount++;

                    svcMaintenanceClient client = HitWcfFactory.Create<svcMaintenanceClient>();
                    client.DeleteMaintenanceCompleted += DeleteMaintenance_Completed;
                    // The "MntInv" tag is passed to the service together with the delete list, and
                    // DeleteMaintenance_Completed handles the reply.
                    client.DeleteMaintenanceAsync(_obsDeletedEntitiesInfo, "MntInv");

                }

            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            // Clears the sp3 editor and restores the add label without contacting the service.
            ClearStackPanelFields("sp3");
            txbAddRow3.Text = HITMessages.btnAddRow;
        }
        #endregion
    }
}
