/*
 * Handles the maintenance-card page's clear, edit, save, delete, search and load steps, all driven
 * by asynchronous calls to the maintenance service. Saving sends _MntMaintenance with a UserState
 * tag. When the service answers -999, the page asks for a maximum number, writes it into the
 * entity and resends with the same tag. Once an id comes back, the tag picks the follow-up step.
 * Loading clears the page, then issues four requests whose completions each fill their own grid.
 * _MybusyIndicatorCount counts outstanding load and delete requests so the busy indicator is
 * hidden after the last reply, though error results reset it to zero at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using System.Windows.Media.Imaging;
using System.IO;


using RENVAREX.Entities.MNT;

using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.MntMaintenanceService;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : Page
    {
        #region 010 ClearAll AND ClearFieldsMethod

        /// <summary>
        /// Resets the page to an empty card. It empties the bound collections and replaces
        /// _MntMaintenance with a new entity so Mnt_Id.Nvl(0) reads 0, which btnEdit_Click and
        /// btnDelete_Click treat as nothing loaded. It also zeroes the selected ids and resets the
        /// UI fields. GetAllPage calls it first, so a request that returns no rows leaves nothing
        /// from the previous card behind.
        /// </summary>
        private void ClearAll()
        {
            _obsDeletedEntitiesInfo.Clear();
            _obsMntTypes.Clear();
            // Runs after _obsMntTypes is emptied, just as GetAllDMntTypes_Completed runs it after
            // a new list is bound.
            CollectionChangedMethod();
            _obsMntMaintenanceD.Clear();            
            _obsMntInvoices_Inv.Clear();

            _MntMaintenance = new MntMaintenance();
            _AccId = 0;
            _InvId = 0;
            _MyAreaId = 0;
            _MntTypeId = 0;
            _MntDId = 0;
            // Row indexes reset to -1, a value no list position can take, unlike the ids above,
            // which reset to 0.
            _RowIndex1 = -1;
            _RowIndex2 = -1;

            ckbMntCnclFlag.IsChecked = false;
            txtMntNum.Text = ""; 
            dtpMntDate.SelectedDate = DateTime.Now;              

            txtInvVchrNum.Text = "";
            dtpInvVchrDate.Text = "";

            txtAccNum.Text = "";
            txtAccName.Text = "";
            txtAccAddress.Text = "";
            txtAccPhone1.Text = "";
            txtAccPhone2.Text = "";
            txtAccPhone3.Text = "";

            txtAreaName.Text = "";

            cmbSalesManId.SelectedIndex = 0;
            _ImgNotrFlag = 0;
            imgNoteBox.Source = _imgEmpty;
            txtMntNote.Text = "";
            dtpMntInstallDate.SelectedDate = DateTime.Now;
            // The amount is shown as zero in CommonValues.DigitFormat rather than left blank.
            txtMntAmount.Text = (0).ToString(CommonValues.DigitFormat);

            cmbComIdVisitType.SelectedIndex = 0;

            cmbComIdClassification.SelectedIndex = 0;
            
            // Clears the entry panels named sp1, sp2 and sp3, whose controls carry those prefixes
            // in EnableFields.
            ClearStackPanelFields("sp1");
            ClearStackPanelFields("sp2");
            ClearStackPanelFields("sp3");
        }       

        /// <summary>
        /// Switches the page between edit mode (true) and browse mode (false). Entry controls
        /// follow vIsEnable, while Delete, New, Edit, Search and Print take the opposite value to
        /// Save. Example: EnableFields(true) enables Save and disables those five buttons, so a
        /// card can't be searched for or deleted mid-edit.
        /// </summary>
        private void EnableFields(bool vIsEnable)
        {
            // Header identity fields have their own rule and stay locked whenever detail rows
            // exist.
            EnablePrivetFields(vIsEnable);

            cmbComIdVisitType.IsEnabled = vIsEnable;
            cmbComIdClassification.IsEnabled = vIsEnable;

            txtMntAmount.IsEnabled = vIsEnable;
            ckbMntCnclFlag.IsEnabled = vIsEnable;
            txtMntNote.IsEnabled = vIsEnable;
            dtpMntInstallDate.IsEnabled = vIsEnable;

            // With the UpdateMaintToAccount setting at 1, salesman, phones, address and area are
            // locked whatever vIsEnable is; any other value lets them follow edit mode.
            if (RENVAREXCommonDic.SpecialSetting["UpdateMaintToAccount"] == 1)
            {
                cmbSalesManId.IsEnabled = false;
                txtAccPhone1.IsEnabled = false;
                txtAccPhone2.IsEnabled = false;
                txtAccPhone3.IsEnabled = false;
                txtAccAddress.IsReadOnly = true;
                txtAreaName.IsEnabled = false;
                btnAreaNameSearch.IsEnabled = false;
            }
            else
            {
                cmbSalesManId.IsEnabled = vIsEnable;
                txtAccPhone1.IsEnabled = vIsEnable;
                txtAccPhone2.IsEnabled = vIsEnable;
                txtAccPhone3.IsEnabled = vIsEnable;
                txtAccAddress.IsReadOnly = !vIsEnable;
                txtAreaName.IsEnabled = vIsEnable;
                btnAreaNameSearch.IsEnabled = vIsEnable;
            }

            btnAddRow2.IsEnabled = vIsEnable;
            sp2cmbMntTypeRefId.IsEnabled = vIsEnable;
            sp2txtMntTypePeriod.IsEnabled = vIsEnable;
            btnCalculate.IsEnabled = vIsEnable;
            
            btnAddRow1.IsEnabled = vIsEnable;
            btnCancelRow1.IsEnabled = vIsEnable;

            sp1dtpMntDDate.IsEnabled = vIsEnable;
            sp1cbmMntTypeRefDId.IsEnabled = vIsEnable;
            sp1dtpMntDVisitDate.IsEnabled = vIsEnable;
            sp1txtMntDAmount.IsEnabled = vIsEnable;
            sp1dtpMntDNextPayDate.IsEnabled = vIsEnable;
            sp1txtMntDConfirmFlag.IsEnabled = vIsEnable;
            sp1ckbMntDContFlag.IsEnabled = vIsEnable;
            sp1cbmSalesManId.IsEnabled = vIsEnable;
            sp1txtMntDNote.IsEnabled = vIsEnable;            
            sp1txtMntDNote2.IsEnabled = vIsEnable;            

            btnAddRow3.IsEnabled = vIsEnable;
            sp3txtInvVchrNum.IsEnabled = vIsEnable;
            sp3btnInvVchrNumSearch.IsEnabled = vIsEnable;

            btnSave.IsEnabled = vIsEnable;
            btnDelete.IsEnabled = !vIsEnable;
            btnNew.IsEnabled = !vIsEnable;
            btnEdit.IsEnabled = !vIsEnable;
            btnSearch.IsEnabled = !vIsEnable;
            btnPrint.IsEnabled = !vIsEnable;
        }

        /// <summary>
        /// Unlocks maintenance date, invoice and account fields only when enabling and
        /// _obsMntMaintenanceD is empty. Example: for a loaded card with 3 detail rows the
        /// condition is false, so even EnableFields(true) leaves the account fields disabled.
        /// </summary>
        private void EnablePrivetFields(bool vIsEnable)
        {
            if (_obsMntMaintenanceD.Count == 0 & vIsEnable)
            {
                dtpMntDate.IsEnabled = true;
                txtInvVchrNum.IsEnabled = true;
                btnInvSearch.IsEnabled = true;
                txtAccNum.IsEnabled = true;
                btnAccNumSearch.IsEnabled = true;
                txtAccName.IsEnabled = true;
                btnAccNameSearch.IsEnabled = true;
            }
            else
            {
                dtpMntDate.IsEnabled = false;
                txtInvVchrNum.IsEnabled = false;
                btnInvSearch.IsEnabled = false;
                txtAccNum.IsEnabled = false;
                btnAccNumSearch.IsEnabled = false;
                txtAccName.IsEnabled = false;
                btnAccNameSearch.IsEnabled = false;
            }
        }
        #endregion

        #region GetMaxNumMaintenance_Completed()
        /// <summary>
        /// Receives a maximum maintenance number and shows it in txtMntNum. When UserState carries
        /// a save tag (passed on by SaveMMaintenance_Completed after a -999 reply), it stores the
        /// number on the entity and resends the save with the same tag, so the interrupted step
        /// resumes. With an empty UserState, it only releases its share of the busy counter.
        /// </summary>
        private void GetMaxNumMaintenance_Completed(object sender, GetMaxNumMaintenanceCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a usable result; anything else is the
                // message to show, and the busy state is reset entirely.
                string strErrorType = Tools.IsErrorEntity(e.Result);
                if (strErrorType != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;  
                    MessageBoxPopUp.Show(strErrorType);
                    return;
                }
            }
            catch { _MybusyIndicatorCount = 0; this.MybusyIndicator.IsBusy = false; return; }


            txtMntNum.Text = e.Result.Nvl("");            
            if (e.UserState.Nvl("") != "") 
            {
                // The resent save carries this number; its completion runs
                // SaveMMaintenance_Completed again, which dispatches on the same tag.
                _MntMaintenance.Mnt_Num = e.Result;

                svcMaintenanceClient _SvcMaintenanceClient = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _SvcMaintenanceClient.SaveMMaintenanceCompleted += new EventHandler<SaveMMaintenanceCompletedEventArgs>(SaveMMaintenance_Completed);
                _SvcMaintenanceClient.SaveMMaintenanceAsync(_MntMaintenance, e.UserState.Nvl(""));
            }
            else
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        this.MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion

        #region btnEdit_Click()

        /// <summary>
        /// Edit mode is entered only for a card that has been saved or loaded, meaning Mnt_Id is
        /// nonzero.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (_MntMaintenance.Mnt_Id.Nvl(0) != 0)
            {
                EnableFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
            dtpMntDate.Focus();
        }

        #endregion

        #region btnSave_Click() , SaveMMaintenance_Completed

        /// <summary>
        /// With _CancelWithNoRows at 1, the Save button acts as a cancel: it leaves edit mode,
        /// resets the flag and restores the Save icon and caption without sending anything. At 0,
        /// it validates and saves; any other value does nothing.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            if (_CancelWithNoRows == 1)
            {
                EnableFields(false);

                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            else if (_CancelWithNoRows == 0)
            {
                txtMntNum.RaiseValidationError();
                dtpMntDate.RaiseValidationErrorDtp();

                // Invoice number and date are checked only when an invoice is linked (_InvId
                // nonzero).
                if (_InvId.Nvl(0) != 0)
                {
                    txtInvVchrNum.RaiseValidationError();
                    dtpInvVchrDate.RaiseValidationErrorDtp();
                }



                dtpMntDate.RaiseValidationErrorDtp();
                txtAccNum.RaiseValidationError();
                txtAccName.RaiseValidationError();
                txtMntAmount.RaiseValidationError();


                // validationSummary was cleared at the start, so only errors raised in this
                // attempt stop the save.
                if (validationSummary.HasDisplayedErrors)
                    return;

                // GenerateMntMaintenanceEntity runs before _MntMaintenance is sent. The
                // "SaveMaintenance" tag makes the completion just leave edit mode, and this path
                // hides the indicator there directly instead of using _MybusyIndicatorCount.
                GenerateMntMaintenanceEntity();

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;

                svcMaintenanceClient _SvcMaintenanceClient = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _SvcMaintenanceClient.SaveMMaintenanceCompleted += new EventHandler<SaveMMaintenanceCompletedEventArgs>(SaveMMaintenance_Completed);
                _SvcMaintenanceClient.SaveMMaintenanceAsync(_MntMaintenance, "SaveMaintenance");
            }
        }

        /// <summary>
        /// Handles every header save, whoever started it. The result is either -999 or the saved
        /// Mnt_Id, and UserState names the step to resume once the header has an id.
        /// </summary>
        private void SaveMMaintenance_Completed(object sender, SaveMMaintenanceCompletedEventArgs e)
        {

            try
            {

                // -999 skips the error check because it is handled below by fetching a number, not
                // as an error.
                if (e.Result != -999)
                {
                    string strErrorType = Tools.IsErrorEntity(e.Result);
                    if (strErrorType != "CONTINUE")
                    {
                        this.MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrorType);
                        return;
                    }
                }
            }
            catch { this.MybusyIndicator.IsBusy = false; return; }





            // On -999 the save is not finished: the tag is passed to GetMaxNumMaintenanceAsync,
            // whose completion writes the number into the entity and resends this save. Example: a
            // save tagged "SaveD" answered with -999 fetches a number, is resent with "SaveD", and
            // a nonzero id then reaches SaveD below.
            if (e.Result == -999)
            {
                svcMaintenanceClient _SvcMaintenanceClient = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _SvcMaintenanceClient.GetMaxNumMaintenanceCompleted += new EventHandler<GetMaxNumMaintenanceCompletedEventArgs>(GetMaxNumMaintenance_Completed);
                _SvcMaintenanceClient.GetMaxNumMaintenanceAsync(e.UserState.Nvl(""));
                return;
            }
            else
            {
                // Storing the id makes the later edit and delete checks see a saved card.
                _MntMaintenance.Mnt_Id = e.Result.Nvl(0m);
            }


            // Each tag resumes its named step now that Mnt_Id is set; a tag not listed here does
            // nothing and leaves the busy indicator as it is.
            switch ((string)e.UserState)
            {
                case "SaveDMntType":
                    SaveDMntType();
                    break;
                case "SaveD":
                    SaveD();
                    break;
                case "SaveMntInv":
                    SaveMntInv();
                    break;
                case "Calculate":
                    Calculate();
                    break;
                // Only a plain save ends here: the page leaves edit mode and hides the indicator.
                case "SaveMaintenance":                    
                    EnableFields(false);

                    this.MybusyIndicator.IsBusy = false;
                    
                    break;
            }
        }

        #endregion

        #region DELETE MAINTENANCE

        /// <summary>
        /// Deletes the loaded card after confirmation; with no Mnt_Id, nothing is asked. Three
        /// DeletedEntityInfo entries, all keyed on Mnt_Id, go to the service in one
        /// DeleteMaintenanceAsync call, in list order "ALL_D", "MntMaintenanceInvoicesAll", "M".
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_MntMaintenance.Mnt_Id.Nvl(0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The shared list is cleared first so entries from an earlier delete are not
                    // sent again.
                    _obsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo drMaintenance = new DeletedEntityInfo();
                    drMaintenance.EntityName = "ALL_D";
                    drMaintenance.ColumnName = "Mnt_Id";
                    drMaintenance.ColumnData = _MntMaintenance.Mnt_Id.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(drMaintenance);

                    drMaintenance = new DeletedEntityInfo();
                    drMaintenance.EntityName = "MntMaintenanceInvoicesAll";
                    drMaintenance.ColumnName = "Mnt_Id";
                    drMaintenance.ColumnData = _MntMaintenance.Mnt_Id.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(drMaintenance);

                    drMaintenance = new DeletedEntityInfo();
                    drMaintenance.EntityName = "M";
                    drMaintenance.ColumnName = "Mnt_Id";
                    drMaintenance.ColumnData = _MntMaintenance.Mnt_Id.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(drMaintenance);


                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    lock (this)
                    {
                        // Counts this request as outstanding for the busy indicator.
                        _MybusyIndicatorCount++;
                        svcMaintenanceClient client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                        client.DeleteMaintenanceCompleted += new EventHandler<DeleteMaintenanceCompletedEventArgs>(DeleteMaintenance_Completed);
                        client.DeleteMaintenanceAsync(_obsDeletedEntitiesInfo, "M");
                    }
                }
            };
            // The Closed handler is attached before Show; any result other than true deletes
            // nothing.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        #endregion

        #region SEARCH & FILL TEXTBOXS

        /// <summary>
        /// Opens a 900 by 400 search window over MNT_MAINTENANCE_V, keyed on MNT_ID. MNT_ID and
        /// RowNo get width 0 so they stay out of view, while the close handler still reads MNT_ID
        /// from the chosen row to load the card.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _SearchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_ID" ,ColWidth   =0});
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo" , ColWidth = 0 });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Cont num", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Customer name", ColWidth = 150, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_ACC_ADDRESS", ColHeaderA = "العنوان", ColHeaderE = "Address", ColWidth = 300, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MY_AREA_NAME_A", ColHeaderA = "المنطقة", ColHeaderE = "Area", ColWidth = 120, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_ACC_PHONE1", ColHeaderA = "تلفون1", ColHeaderE = "Phone1", ColWidth = 90, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_ACC_PHONE2", ColHeaderA = "تلفون2", ColHeaderE = "Phone2", ColWidth = 90 });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_ACC_PHONE3", ColHeaderA = "تلفون3", ColHeaderE = "Phone3", ColWidth = 90 });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_NOTE", ColHeaderA = "ملاحظات", ColHeaderE = "Note", ColWidth = 120, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MNT_INSTALL_DATE", ColHeaderA = "تاريخ التركيب", ColHeaderE = "Note", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });


            ChildWindow1 CwSearh = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData _Search = null;


            string strWhere = "";
            // With the cancelled-search box ticked, only rows with MNT_CNCL_FLAG=2 are listed;
            // unticked, no filter is applied.
            if (ckbSearchCancel.IsChecked.Value) { strWhere = " MNT_CNCL_FLAG=2 "; }

            _Search = new SearchLargeData("MNT_MAINTENANCE_V", "ALL", "MNT_ID", _SearchColumnInfo , strWhere);
            _Search.ChildWindowHosted = CwSearh;
            CwSearh.rootGrid.Children.Add(_Search);
            CwSearh.Width = 900;
            CwSearh.Height = 400;

            string myTitle = RENVAREXMessages.PgMaintenanceSearch;
            CwSearh.Title = myTitle;
            _Search.Closed += new EventHandler(frmSearchOneColumn_ClosedMaintenanceM);
            CwSearh.Show();
        }

        /// <summary>
        /// Runs when the search closes; only a confirmed pick loads a card, and a null MNT_ID
        /// becomes 0 through Nvl.
        /// </summary>
        void frmSearchOneColumn_ClosedMaintenanceM(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic _Search = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (_Search.DialogResult == true)
                GetAllPage(_Search.ReValueDic["MNT_ID"].Nvl(0m));
        }
        #endregion

        #region GetAllPage() AND DETAILS

        /// <summary>
        /// Loads one card: it clears the page, then fires four requests on one client for detail
        /// rows, maintenance types, invoices and the header. Each request raises
        /// _MybusyIndicatorCount and each completion lowers it, so with four in flight the
        /// indicator hides only after the fourth reply. Replies may arrive in any order, so each
        /// completion fills only its own grid.
        /// </summary>
        private void GetAllPage(decimal? vMntId)
        {
            
            ClearAll();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            svcMaintenanceClient client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
            lock (this)
            {
                _MybusyIndicatorCount++;
                client.GetAllDMaintenanceDCompleted += new EventHandler<GetAllDMaintenanceDCompletedEventArgs>(GetAllDMaintenanceD_Completed);
                client.GetAllDMaintenanceDAsync(vMntId);
            }

            lock (this)
            {
                _MybusyIndicatorCount++;
                client.GetAllDMntTypesCompleted += new EventHandler<GetAllDMntTypesCompletedEventArgs>(GetAllDMntTypes_Completed);
                client.GetAllDMntTypesAsync(vMntId);
            }

            lock (this)
            {
                _MybusyIndicatorCount++;
                client.GetMntInvoices_InvFromMntIdCompleted += new EventHandler<GetMntInvoices_InvFromMntIdCompletedEventArgs>(GetMntInvoices_InvFromMntId_Completed);
                // The invoice request takes a plain number, so a null id is sent as 0.
                client.GetMntInvoices_InvFromMntIdAsync(vMntId.Nvl(0));
            }

            lock (this)
            {
                _MybusyIndicatorCount++;
                client.GetMMaintenanceCompleted += new EventHandler<GetMMaintenanceCompletedEventArgs>(GetMMaintenance_Completed);
                client.GetMMaintenanceAsync(vMntId);
            }
        }

        #region GetMntInvoices_InvFromMntId_Completed(FILL INVOICES GRID)
        /// <summary>
        /// Fills dg3 with the card's invoices. An error result zeroes the counter outright. An
        /// exception while reading the result, including the rethrown error of a failed call,
        /// counts as this request finishing.
        /// </summary>
        private void GetMntInvoices_InvFromMntId_Completed(object sender, GetMntInvoices_InvFromMntIdCompletedEventArgs e)
        {
            try
            {
                string strErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrorType != "CONTINUE") { _MybusyIndicatorCount = 0; this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strErrorType); return; }
            }
            catch
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        this.MybusyIndicator.IsBusy = false;
                }
                return;
            }


            // An empty or null reply leaves in place the collection ClearAll emptied, so the grid
            // shows no invoices.
            if (e.Result != null && e.Result.Count != 0)
            {
                // The field is replaced, not refilled, so the grid is rebound to the new instance.
                _obsMntInvoices_Inv = e.Result;
                dg3.ItemsSource = _obsMntInvoices_Inv;
            }
           

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    this.MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region GetAllDMaintenanceD_Completed(FILL D GRID)

        /// <summary>
        /// Fills dg1 with detail rows, following the same error and counter rules as the invoice
        /// completion.
        /// </summary>
        private void GetAllDMaintenanceD_Completed(object sender, GetAllDMaintenanceDCompletedEventArgs e)
        {
            try
            {
                string strErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrorType != "CONTINUE") { _MybusyIndicatorCount = 0; this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strErrorType); return; }
            }
            catch
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        this.MybusyIndicator.IsBusy = false;
                }
                return;
            }


            if (e.Result != null && e.Result.Count != 0)
            {
                _obsMntMaintenanceD = e.Result;
                dg1.ItemsSource = _obsMntMaintenanceD;

                // Called with rows present, this locks the header date, invoice and account
                // fields.
                EnablePrivetFields(true);
                
            }           

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    this.MybusyIndicator.IsBusy = false;
            }

        }
        #endregion

        #region GetAllDMntTypes_Completed(FILL MntType GRID)

        /// <summary>
        /// Fills dg2 with maintenance types, then runs CollectionChangedMethod on the new list; an
        /// empty reply leaves the cleared list and skips that call.
        /// </summary>
        private void GetAllDMntTypes_Completed(object sender, GetAllDMntTypesCompletedEventArgs e)
        {
            try
            {
                string strErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrorType != "CONTINUE") { _MybusyIndicatorCount = 0; this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strErrorType); return; }
            }
            catch
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        this.MybusyIndicator.IsBusy = false;
                }
                return;
            }


            if (e.Result != null && e.Result.Count != 0)
            {
                _obsMntTypes = e.Result;
                dg2.ItemsSource = _obsMntTypes;
                CollectionChangedMethod();
            }
            

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    this.MybusyIndicator.IsBusy = false;
            }

        }
        #endregion

        #endregion
    }
}
