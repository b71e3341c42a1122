/*
 * Loads, edits and deletes maintenance records on the maintenance page and keeps the form, its
 * three detail grids and a shared busy indicator in step with asynchronous service replies. Each
 * service call adds one to _MybusyIndicatorCount, and its completion handler subtracts one, so the
 * indicator clears only when every pending call has finished. An error reply resets the count to
 * zero instead. GenerateMntMaintenanceEntity reads the form back into _MntMaintenance, reversing
 * what GetMMaintenance_Completed writes out. DeleteMaintenance_Completed uses the call's user
 * state string to decide which collection to update, and one of those cases chains a second delete
 * call.
 */
namespace RENVAREX.Silverlight.Mnt
{
    using RENVAREX.Entities.OtherEntities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Imaging;
    public partial class pgMaintenance : Page
    {

        #region '=== Private Methodes ==='

        #region '--- getDefault ---'

        /// <summary>
        /// Completion of the maintenance fetch: copies the returned record into _MntMaintenance and
        /// onto the form controls. It keeps Acc_Id, My_Area_Id, Inv_Id and the coordinates in
        /// separate fields, because GenerateMntMaintenanceEntity reads those fields rather than any
        /// control.
        /// </summary>
        private void GetMMaintenance_Completed(object sender, MntMaintenanceService.GetMMaintenanceCompletedEventArgs e)
        {

            // Any value other than "CONTINUE" is treated as a message to show. Reading e.Result on
            // a failed generated-proxy call throws, so the catch also handles transport errors,
            // silently.
            try
            {
                string vErrorMsg = Tools.IsErrorEntity(e.Result);
                if (vErrorMsg != "CONTINUE")
                {
                    // The count is forced to zero rather than decremented, so an error also drops
                    // any other pending calls from the busy count.
                    this._MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorMsg);
                    return;
                }
            }
            catch
            {
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                return;
            }

            this._AccId = e.Result.Acc_Id;

            this._MntMaintenance.Acc_Id = e.Result.Acc_Id;
            this._MntMaintenance.Com_Id_Visit_Type = e.Result.Com_Id_Visit_Type;
            this._MntMaintenance.Creation_Date = e.Result.Creation_Date;
            // Inv_Id and the invoice and account fields below are read from the nested Invoice_Mnt
            // object, so the reply must carry it.
            this._MntMaintenance.Inv_Id = e.Result.Invoice_Mnt.Inv_Id;
            this._MntMaintenance.Mnt_Amount = e.Result.Mnt_Amount;
            this._MntMaintenance.Mnt_Cncl_Flag = e.Result.Mnt_Cncl_Flag;
            this._MntMaintenance.Mnt_Date = e.Result.Mnt_Date;
            this._MntMaintenance.Mnt_Id = e.Result.Mnt_Id;
            this._MntMaintenance.Mnt_Note = e.Result.Mnt_Note;
            this._MntMaintenance.Mnt_Num = e.Result.Mnt_Num;
            this._MntMaintenance.Mnt_Install_Date = e.Result.Mnt_Install_Date;
            this._MntMaintenance.Mnt_Acc_Address = ToolsShare.Nvl(e.Result.Mnt_Acc_Address, "");
            this._MntMaintenance.Mnt_Acc_Phone1 = ToolsShare.Nvl(e.Result.Mnt_Acc_Phone1, "");
            this._MntMaintenance.Mnt_Acc_Phone2 = ToolsShare.Nvl(e.Result.Mnt_Acc_Phone2, "");
            this._MntMaintenance.Mnt_Acc_Phone3 = ToolsShare.Nvl(e.Result.Mnt_Acc_Phone3, "");
            this._MntMaintenance.My_Area_Id = ToolsShare.Nvl(e.Result.My_Area_Id, 0m);
            // Kept apart from the entity because GenerateMntMaintenanceEntity rebuilds My_Area_Id
            // from this field.
            this._MyAreaId = ToolsShare.Nvl(e.Result.My_Area_Id, 0m);
            this._MntMaintenance.Sales_Man_Id = ToolsShare.Nvl(e.Result.Sales_Man_Id, 0m);
            this._MntMaintenance.Pos_Latitude = ToolsShare.Nvl(e.Result.Pos_Latitude, "");
            this._MntMaintenance.Pos_Longitude = ToolsShare.Nvl(e.Result.Pos_Longitude, "");
            this._MntMaintenance.Com_Id_Classification = ToolsShare.Nvl(e.Result.Com_Id_Classification, 0m);

            this._PosLatitude = ToolsShare.Nvl(e.Result.Pos_Latitude, "");
            this._PosLongitude = ToolsShare.Nvl(e.Result.Pos_Longitude, "");
            // Any positive Note_Flag becomes 1 and anything else becomes 0. For example, 3 gives 1
            // and null gives 0; the flag then picks the full or empty note icon.
            this._ImgNotrFlag = ToolsShare.Nvl(e.Result.Note_Flag, 0) > 0 ? 1 : 0;
            if (ToolsShare.Nvl(this._ImgNotrFlag, 0) == 1)
            {
                imgNoteBox.Source = this._imgFull;
            }
            else
            {
                imgNoteBox.Source = this._imgEmpty;
            }

            // Only the stored value 2 shows as checked, and any other value, including null, shows
            // unchecked. This matches the 2/1 mapping written back in
            // GenerateMntMaintenanceEntity.
            this.ckbMntCnclFlag.IsChecked = (ToolsShare.Nvl(this._MntMaintenance.Mnt_Cncl_Flag, 0) == 2 ? true : false);
            this.txtMntNum.Text = ToolsShare.Nvl(this._MntMaintenance.Mnt_Num, "");
            // Dates are stored in character form and converted to control text with Char_To_Date;
            // ToolsShare.Date_To_Char reverses this on save.
            this.dtpMntDate.Text = Tools.Char_To_Date(this._MntMaintenance.Mnt_Date);

            this._InvId = ToolsShare.Nvl(e.Result.Invoice_Mnt.Inv_Id, 0m);
            // Voucher number and date are filled only when an invoice is linked; with Inv_Id 0
            // these two controls keep whatever text they already had.
            if (ToolsShare.Nvl(this._InvId, 0m) != 0)
            {
                this.txtInvVchrNum.Text = ToolsShare.Nvl(e.Result.Invoice_Mnt.Inv_Vchr_Num, "");
                this.dtpInvVchrDate.Text = Tools.Char_To_Date(e.Result.Invoice_Mnt.Inv_Vchr_Date);
            }

            this.txtAccNum.Text = ToolsShare.Nvl(e.Result.Invoice_Mnt.Acc_Num, "");
            // Account and area names are shown in Arabic or English according to the page language
            // in _Lng.
            this.txtAccName.Text = (this._Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Invoice_Mnt.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Invoice_Mnt.Acc_Name_E, ""));
            this.txtAccAddress.Text = ToolsShare.Nvl(e.Result.Mnt_Acc_Address, "");
            this.txtAccPhone1.Text = ToolsShare.Nvl(e.Result.Mnt_Acc_Phone1, "");
            this.txtAccPhone2.Text = ToolsShare.Nvl(e.Result.Mnt_Acc_Phone2, "");
            this.txtAccPhone3.Text = ToolsShare.Nvl(e.Result.Mnt_Acc_Phone3, "");
            this.txtAreaName.Text = (this._Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.My_Area_Name_A, "") : ToolsShare.Nvl(e.Result.My_Area_Name_E, ""));

            this.cmbSalesManId.SelectedValue = ToolsShare.Nvl(e.Result.Sales_Man_Id, 0m);
            this.txtMntNote.Text = ToolsShare.Nvl(this._MntMaintenance.Mnt_Note, "");
            this.dtpMntInstallDate.Text = Tools.Char_To_Date(this._MntMaintenance.Mnt_Install_Date);
            // The amount defaults to 0 and is formatted with the shared digit format, so a null
            // amount shows as a formatted zero.
            this.txtMntAmount.Text = ToolsShare.Nvl(this._MntMaintenance.Mnt_Amount, 0d).ToString(CommonValues.DigitFormat);
            this.cmbComIdVisitType.SelectedValue = (ToolsShare.Nvl(this._MntMaintenance.Com_Id_Visit_Type, 0m));

            this.cmbComIdClassification.SelectedValue = (ToolsShare.Nvl(this._MntMaintenance.Com_Id_Classification, 0m));

            this._CancelWithNoRows = 0;

            // Restores the normal save icon and caption, so the save button is back to its plain
            // state after a record loads.
            this.imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
            this.btlSave.Text = HITMessages.Save;

            // Decrements the shared counter for this call; the indicator is hidden only once the
            // last outstanding call has completed.
            lock (this)
            {
                this._MybusyIndicatorCount -= 1;
                if (this._MybusyIndicatorCount == 0) { this.MybusyIndicator.IsBusy = false; }
            }
        }

        #endregion '--- getDefault ---'

        /// <summary>
        /// Opens the maintenance report page in a 561 by 375 floating window. The page gets the
        /// same FloatingWinHst list, and the new window is added to that list before it is shown.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 vFlw = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgMaintenancePrint f = new pgMaintenancePrint();
            vFlw.rootGrid.Children.Add(f);
            vFlw.Width = 561;
            vFlw.Height = 375;
            f.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(vFlw);
            vFlw.Title = HITMessages.PgMaintenanceRep;
            vFlw.IconText = HITMessages.PgMaintenanceRep;
            vFlw.Show();

        }

        /// <summary>
        /// Checking or unchecking the print-voucher box swaps the print button icon and moves focus
        /// to the print button.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            this.imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            this.btnPrint.Focus();
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            this.imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            this.btnPrint.Focus();
        }

        #region '=== Fields and Util Methodes ==='

        #region '--- GenerateMaintenanceEntity ---'

        /// <summary>
        /// Builds the maintenance entity from the current form state for saving, creating it first
        /// if none is loaded. Field values come from the controls, except the account, area and
        /// invoice ids and the coordinates, which come from fields set at load time.
        /// </summary>
        private void GenerateMntMaintenanceEntity()
        {

            if (this._MntMaintenance == null)
            {
                this._MntMaintenance = new RENVAREX.Entities.MNT.MntMaintenance();
            }

            this._MntMaintenance.Acc_Id = ToolsShare.Nvl(this._AccId, 0m);
            this._MntMaintenance.My_Area_Id = ToolsShare.Nvl(this._MyAreaId, 0m);

            this._MntMaintenance.Inv_Id = ToolsShare.Nvl(this._InvId, 0m);
            // Casting SelectedItem assumes a visit type is selected; a null selection leaves
            // nothing to read Id from.
            this._MntMaintenance.Com_Id_Visit_Type = (ToolsShare.Nvl(((ListOfCombo)this.cmbComIdVisitType.SelectedItem).Id, 0m));
            // Mnt_Num is converted from text through Nvl with a numeric default of 0.
            this._MntMaintenance.Mnt_Num = ToolsShare.Nvl(this.txtMntNum.Text, 0);
            this._MntMaintenance.Mnt_Date = ToolsShare.Date_To_Char(this.dtpMntDate.Text);
            // The checkbox is stored as 2 when checked and 1 otherwise, never null.
            this._MntMaintenance.Mnt_Cncl_Flag = ((this.ckbMntCnclFlag.IsChecked == true) ? 2 : 1);

            this._MntMaintenance.Mnt_Note = ToolsShare.Nvl(this.txtMntNote.Text, "");
            this._MntMaintenance.Mnt_Install_Date = ToolsShare.Date_To_Char(this.dtpMntInstallDate.Text);
            this._MntMaintenance.Mnt_Amount = ToolsShare.Nvl(this.txtMntAmount.Text, 0d);
            this._MntMaintenance.Mnt_Acc_Phone1 = ToolsShare.Nvl(this.txtAccPhone1.Text, "");
            this._MntMaintenance.Mnt_Acc_Phone2 = ToolsShare.Nvl(this.txtAccPhone2.Text, "");
            this._MntMaintenance.Mnt_Acc_Phone3 = ToolsShare.Nvl(this.txtAccPhone3.Text, "");
            this._MntMaintenance.Mnt_Acc_Address = ToolsShare.Nvl(this.txtAccAddress.Text, "");
            this._MntMaintenance.Sales_Man_Id = ToolsShare.Nvl(this.cmbSalesManId.SelectedValue, 0m);
            this._MntMaintenance.Com_Id_Classification = (ToolsShare.Nvl(this.cmbComIdClassification.SelectedValue, 0m));
            this._MntMaintenance.Pos_Latitude = this._PosLatitude;
            this._MntMaintenance.Pos_Longitude = this._PosLongitude;
        }

        #endregion '--- GenerateMaintenanceEntity ---'

        #region '--- ClearStackPanelContrls ---'

        /// <summary>
        /// Resets the entry fields of one detail panel, named "sp1", "sp2" or "sp3"; any other name
        /// does nothing. Each case also clears that panel's selected-row marker, so the next add is
        /// treated as a new row.
        /// </summary>
        private void ClearStackPanelFields(string vStackPanelName)
        {
            switch (ToolsShare.Nvl(vStackPanelName, ""))
            {

                //--- sp1 ---
                case "sp1":
                    // Row index -1 and _MntDId 0 mean no existing detail row is being edited;
                    // amounts reset to a formatted zero and the date resets to now.
                    this.sp1dtpMntDDate.SelectedDate = DateTime.Now;
                    this.sp1txtMntDAmount.Text = 0.ToString(CommonValues.DigitFormat);
                    this.sp1txtPayPaymentSum.Text = 0.ToString(CommonValues.DigitFormat);
                    this.sp1txtMntDConfirmFlag.Text = "";
                    this.sp1ckbMntDContFlag.IsChecked = false;
                    this.sp1txtMntDNote.Text = "";
                    this.sp1txtMntDNote2.Text = "";
                    this._RowIndex1 = -1;
                    this._MntDId = 0m;

                    break;

                //--- sp2 ---    
                case "sp2":

                    // The period box is refilled from the "Mnt_Type_Ref_Period" extra value of the
                    // selected reference type, so a type must be selected.
                    this.sp2txtMntTypePeriod.Text = (ToolsShare.Nvl(((ListOfCombo)this.sp2cmbMntTypeRefId.SelectedItem).Other["Mnt_Type_Ref_Period"], ""));
                    this._RowIndex2 = -1;
                    this._MntTypeId = 0;
                    break;

                //--- sp3 ---     
                case "sp3":

                    this._Sp3MntInvId = 0;
                    this._sp3InvId = 0;
                    this.sp3txtInvVchrNum.Text = "";
                    this.sp3dtpInvVchrDate.Text = "";
                    // Panel 3 keeps its selected row as a string, so "" plays the role of -1 here.
                    this._sp3RowIndex = "";
                    break;
            }
        }

        #endregion '--- ClearStackPanelFields ---'

        #region '--- DeleteMaintenance ---'

        /// <summary>
        /// Completion of every delete call. e.UserState names what was deleted, and after a
        /// successful reply the matching grid collection is updated.
        /// </summary>
        private void DeleteMaintenance_Completed(object sender, MntMaintenanceService.DeleteMaintenanceCompletedEventArgs e)
        {
            try
            {
                string vErrorMsg = Tools.IsErrorEntity(e.Result);
                if (vErrorMsg != "CONTINUE")
                {
                    // On failure all three row markers are cleared along with the busy count, so
                    // no stale index is reused by a later delete.
                    this._RowIndex1 = -1;
                    this._RowIndex2 = -1;
                    this._sp3RowIndex = "";
                    this._MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorMsg);
                    return;
                }
            }
            catch
            {
                this._RowIndex1 = -1;
                this._RowIndex2 = -1;
                this._sp3RowIndex = "";
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                return;
            }

            // User state is upper-cased before matching, so for example "all_d" also selects the
            // "ALL_D" case.
            string vResultType = ToolsShare.Nvl(e.UserState, "").ToUpper();

            switch (vResultType)
            {

                case "D_MNT_TYPES":

                    // Removes the type row at _RowIndex2, so that index must still point at the
                    // deleted row when the reply arrives.
                    this._obsMntTypes.RemoveAt(this._RowIndex2);
                    this.dg2.ItemsSource = _obsMntTypes;
                    this.CollectionChangedMethod();
                    this._RowIndex2 = -1;

                    break;

                case "D":

                    // Detail deletes rely on _RowIndex1 set when the row was chosen; the row is
                    // removed locally only after the server confirmed.
                    int vRowIndex = ToolsShare.Nvl(this._RowIndex1, 0);

                    this._obsMntMaintenanceD.RemoveAt(vRowIndex);

                    this.dg1.ItemsSource = this._obsMntMaintenanceD;
                    this._RowIndex1 = -1;

                    EnablePrivetFields(true);
                    break;

                case "OBS_D":

                    // Removes every detail row whose Mnt_D_Id matches a deleted entry. If none
                    // matches, Remove gets null and changes nothing; two matching rows would make
                    // SingleOrDefault throw.
                    foreach (var item in _obsDeletedEntitiesInfo)
                    {

                        _obsMntMaintenanceD.Remove(_obsMntMaintenanceD.Where(p => p.Mnt_D_Id == item.ColumnData).SingleOrDefault());
                    }

                    this.dg1.ItemsSource = this._obsMntMaintenanceD;
                    EnablePrivetFields(true);
                    this._obsDeletedEntitiesInfo.Clear();

                    // The list is then reused to queue deletion of the type row at _RowIndex2,
                    // chaining a "D_MNT_TYPES" call.
                    var vdeletedEntInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    vdeletedEntInfo.EntityName = "D_MNT_TYPES";
                    vdeletedEntInfo.ColumnName = "Mnt_Type_Id";
                    vdeletedEntInfo.ColumnData = ToolsShare.Nvl(_obsMntTypes[ToolsShare.Nvl(this._RowIndex2, 0)].Mnt_Type_Id, 0m);
                    this._obsDeletedEntitiesInfo.Add(vdeletedEntInfo);
                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    lock (this)
                    {
                        // This call adds one before the shared decrement below subtracts one for
                        // the current reply. For example, a count of 1 becomes 2 and then 1 again,
                        // so the indicator stays busy until the chained delete completes.
                        this._MybusyIndicatorCount += 1;
                        MntMaintenanceService.svcMaintenanceClient vsvcMnt = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                        vsvcMnt.DeleteMaintenanceCompleted += new EventHandler<MntMaintenanceService.DeleteMaintenanceCompletedEventArgs>(this.DeleteMaintenance_Completed);
                        vsvcMnt.DeleteMaintenanceAsync(this._obsDeletedEntitiesInfo, "D_MNT_TYPES");
                    }
                    break;

                case "ALL_D":

                    // A successful delete of all details only empties the local collection.
                    this._obsMntMaintenanceD.Clear();

                    break;

                case "M":

                    // Deleting the whole record clears the form and disables its fields.
                    this.ClearAll();
                    EnableFields(false);
                    break;

                case "MNTINV":

                    // The string row marker of panel 3 is converted to an int, with 0 as the
                    // default.
                    int vRowIndxex = ToolsShare.Nvl(this._sp3RowIndex, 0);

                    this._obsMntInvoices_Inv.RemoveAt(vRowIndxex);

                    this.dg3.ItemsSource = this._obsMntInvoices_Inv;
                    this._sp3RowIndex = "";

                    EnablePrivetFields(true);

                    break;
            }

            lock (this)
            {
                this._MybusyIndicatorCount -= 1;
                if (this._MybusyIndicatorCount == 0) { this.MybusyIndicator.IsBusy = false; }
            }
        }

        #endregion '--- DeleteMaintenance ---'

        /// <summary>
        /// Row headers show 1-based numbers, while GetIndex is zero-based: the first row shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #region '--- TabOrder ---'

        /// <summary>
        /// Rebuilds the keyboard navigation order for the page: header fields, then panels 2, 1 and
        /// 3, then action buttons. Each group ends by re-adding its first control tagged "#1" to
        /// "#4". The count starts at 1 and is decremented once at the end.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(ckbMntCnclFlag, "");
            tabOrder.ControlLstAdd(dtpMntDate);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(btnAccNumSearch);
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(txtAccAddress, "");
            tabOrder.ControlLstAdd(txtMntNote, "");
            tabOrder.ControlLstAdd(dtpMntInstallDate, "");
            tabOrder.ControlLstAdd(txtAccPhone1, "");
            tabOrder.ControlLstAdd(txtAccPhone2, "");
            tabOrder.ControlLstAdd(txtAccPhone3, "");
            tabOrder.ControlLstAdd(cmbComIdClassification, "");
            tabOrder.ControlLstAdd(txtAreaName);
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(txtMntAmount);
            tabOrder.ControlLstAdd(cmbComIdVisitType);

            //--- Sp2 ---
            tabOrder.ControlLstAdd(sp2cmbMntTypeRefId);
            tabOrder.ControlLstAdd(sp2txtMntTypePeriod);
            tabOrder.ControlLstAdd(btnAddRow2);
            tabOrder.ControlLstAdd(sp2cmbMntTypeRefId, "#1");

            //--- Sp1 ---
            tabOrder.ControlLstAdd(btnCalculate);
            tabOrder.ControlLstAdd(sp1dtpMntDDate);
            tabOrder.ControlLstAdd(sp1cbmMntTypeRefDId);
            tabOrder.ControlLstAdd(sp1dtpMntDVisitDate);
            tabOrder.ControlLstAdd(sp1txtMntDAmount);
            tabOrder.ControlLstAdd(sp1dtpMntDNextPayDate);
            tabOrder.ControlLstAdd(sp1cbmSalesManId, "");
            tabOrder.ControlLstAdd(sp1txtMntDNote, "");
            tabOrder.ControlLstAdd(sp1txtMntDNote2, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            tabOrder.ControlLstAdd(sp1dtpMntDDate, "#2");

            //--- Sp3 ---
            tabOrder.ControlLstAdd(sp3txtInvVchrNum);
            tabOrder.ControlLstAdd(btnAddRow3);
            tabOrder.ControlLstAdd(sp3txtInvVchrNum, "#3");

            //--- NavButtons and Action Buttoans ---
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            //--- MntMaintenance ---
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(ckbMntCnclFlag, "#4");

            // Panel widths are read from ScrollWidth only after all controls have been registered.
            this.sp1.Width = this.tabOrder.ScrollWidth;
            this.sp2.Width = this.tabOrder.ScrollWidth;
            this.tabOrder.TabOderedCount -= 1;
        }

        #endregion '--- TabOrder ---'

        /// <summary>
        /// Deletes all detail rows of the current maintenance after a confirmation. An enabled Edit
        /// button means the page is not in edit mode, so nothing happens then. With no detail rows,
        /// a message is shown instead of the prompt.
        /// </summary>
        private void btnDelAllD_Click(object sender, RoutedEventArgs e)
        {
            if (this.btnEdit.IsEnabled)   //--- None Edit Mode
            {
                return;
            }
            else if (this._obsMntMaintenanceD.Count == (decimal)0)
            {
                MessageBoxPopUp.Show(HITMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    // The shared delete list is cleared first, so it holds only the single
                    // "ALL_MNT_D" entry keyed by Mnt_Id.
                    this._obsDeletedEntitiesInfo.Clear();

                    var vdeletedEntInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    vdeletedEntInfo.EntityName = "ALL_MNT_D";
                    vdeletedEntInfo.ColumnName = "Mnt_Id";
                    vdeletedEntInfo.ColumnData = ToolsShare.Nvl(this._MntMaintenance.Mnt_Id, 0m);
                    this._obsDeletedEntitiesInfo.Add(vdeletedEntInfo);
                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    lock (this)
                    {
                        this._MybusyIndicatorCount += 1;
                        MntMaintenanceService.svcMaintenanceClient vsvcMnt = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                        vsvcMnt.DeleteMaintenanceCompleted += new EventHandler<MntMaintenanceService.DeleteMaintenanceCompletedEventArgs>(this.DeleteMaintenance_Completed);
                        // The "ALL_D" user state makes DeleteMaintenance_Completed clear the
                        // detail collection once the server confirms.
                        vsvcMnt.DeleteMaintenanceAsync(this._obsDeletedEntitiesInfo, "ALL_D");
                    }
                }
            };
            // The delete runs only when the dialog ends with DialogResult true; any other result
            // closes without a call.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteAllDSure, Buttons.YesNoCancel);
        }

        #endregion '--- Fields and Util Methodes ---'

        /// <summary>
        /// Opens the notes window for a saved maintenance only, since Mnt_Id 0 returns at once. The
        /// notes page gets its host window so it can close it, and its Closed event refreshes the
        /// note icon here.
        /// </summary>
        private void btnNoteBox_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(this._MntMaintenance.Mnt_Id, 0m) == 0)
            {
                return;
            }

            RENVAREX.Silverlight.Controls.FloatingWindow1 vFlw = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgMntNotes f = new pgMntNotes(ToolsShare.Nvl(this._MntMaintenance.Mnt_Id, 0m));
            f.Closed += new EventHandler(pgMntNotes_Closed);
            // Closing the host window forwards to the notes page's own close handler.
            vFlw.Closed += new EventHandler(f.Event_Closed);

            vFlw.rootGrid.Children.Add(f);
            vFlw.Width = 546;
            vFlw.Height = 420;
            f.FloatingWindowHosted = vFlw;
            f.FloatingWinHst = this.FloatingWinHst;
            vFlw.Title = HITMessages.pgMntNotes;
            this.FloatingWinHst.Add(vFlw);
            vFlw.Show();
        }

        /// <summary>
        /// Sets the note flag from the notes page's boolean result, with 0 as the default, and
        /// picks the icon with the same 1/0 rule used at load time.
        /// </summary>
        private void pgMntNotes_Closed(object sender, EventArgs e)
        {
            pgMntNotes f = sender as pgMntNotes;
            this._ImgNotrFlag = ToolsShare.NvlBoolToInt(f.Result, 0);
            if (ToolsShare.Nvl(this._ImgNotrFlag, 0) == 1)
            {
                imgNoteBox.Source = this._imgFull;
            }
            else
            {
                imgNoteBox.Source = this._imgEmpty;
            }
        }

        /// <summary>
        /// An empty next-pay date takes the visit date. An existing one earlier than the visit date
        /// is raised to it. The check compares the numeric values of both dates' character forms.
        /// </summary>
        private void sp1dtpMntDVisitDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(this.sp1dtpMntDNextPayDate.Text, "").Trim().Length == 0)
            {
                this.sp1dtpMntDNextPayDate.Text = ToolsShare.Nvl(this.sp1dtpMntDVisitDate.Text, "");
                return;
            }

            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(this.sp1dtpMntDNextPayDate.Text, "")), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(this.sp1dtpMntDVisitDate.Text, "")), 0))
            {
                this.sp1dtpMntDNextPayDate.Text = ToolsShare.Nvl(this.sp1dtpMntDVisitDate.Text, "");
            }
        }

        /// <summary>
        /// Saves the next-pay date on entry, so the LostFocus handler can restore it.
        /// </summary>
        private void sp1dtpMntDNextPayDate_GotFocus(object sender, RoutedEventArgs e)
        {
            this._sp1dtpMntDNextPayDateTemp = this.sp1dtpMntDNextPayDate.Text;
        }

        /// <summary>
        /// If the edited next-pay date falls before the visit date, the value captured on GotFocus
        /// is put back instead of the visit date.
        /// </summary>
        private void sp1dtpMntDNextPayDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(this.sp1dtpMntDNextPayDate.Text, "")), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(this.sp1dtpMntDVisitDate.Text, "")), 0))
            {
                this.sp1dtpMntDNextPayDate.Text = this._sp1dtpMntDNextPayDateTemp;
            }
        }

        /// <summary>
        /// In edit mode, a click in the continuity-flag column sends the opposite of the row's
        /// current flag: 1 when it is false or null, 0 when true.
        /// UpdateContFlagMaintenance_Completed handles the reply.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            if (this.btnEdit.IsEnabled)   //--- None Edit Mode
            {
                return;
            }

            if (this.dg1.CurrentColumn != null && (string)this.dg1.CurrentColumn.GetValue(NameProperty) == "dg1ckbMntDContFlag"
                && this.dg1.SelectedItem != null)
            {

                this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;

                // The row is read by SelectedIndex, so the grid order must match the order of
                // _obsMntMaintenanceD.
                if (!ToolsShare.Nvl(this._obsMntMaintenanceD[this.dg1.SelectedIndex].Mnt_D_Cont_Flag, false))
                {
                    MntMaintenanceService.svcMaintenanceClient vsvcMnt = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                    vsvcMnt.UpdateContFlagMaintenanceCompleted += new EventHandler<MntMaintenanceService.UpdateContFlagMaintenanceCompletedEventArgs>(UpdateContFlagMaintenance_Completed);
                    vsvcMnt.UpdateContFlagMaintenanceAsync(ToolsShare.Nvl(this._obsMntMaintenanceD[this.dg1.SelectedIndex].Mnt_D_Id, 0m), 1);
                }
                else
                {
                    MntMaintenanceService.svcMaintenanceClient vsvcMnt = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                    vsvcMnt.UpdateContFlagMaintenanceCompleted += new EventHandler<MntMaintenanceService.UpdateContFlagMaintenanceCompletedEventArgs>(UpdateContFlagMaintenance_Completed);
                    vsvcMnt.UpdateContFlagMaintenanceAsync(ToolsShare.Nvl(this._obsMntMaintenanceD[this.dg1.SelectedIndex].Mnt_D_Id, 0m), 0);
                }
            }
        }
    }

    #endregion '=== Private Methodes ==='
}
