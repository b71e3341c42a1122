/*
 * Edits one education location and its list of sub-locations in a dialog, talking to the location
 * WCF service asynchronously. The constructor either loads an existing location by id, filling the
 * header and then chaining a second call for its detail rows, or asks for the highest location
 * number and proposes the next one. Detail rows are edited through the sp1 entry panel and kept in
 * _ObsEduLocationsD; stored rows removed from the grid are queued in _ObsDeletedEntitiesInfo and
 * sent with the header and rows in one Save call. Delete instead sends a list that targets the
 * whole location, and either path raises SubmitClicked when the service reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.EDU;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.EduLocationsService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduLocations : ChildWindow
    {
        /// <summary>
        /// Set while a whole-location delete is in flight; btnOK_Click does nothing while it is
        /// true, and Delete_Completed or Save_Completed reset it.
        /// </summary>
        private bool _DeleteFlag;
        /// <summary>
        /// Deletions sent to the service: per-row entries queued by the grid delete button, or the
        /// two whole-location entries built by btnDelete_Click.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();




        /// <summary>
        /// Detail rows bound to dg1; replaced outright when a non-empty list is loaded, so any
        /// other holder of the old instance stops seeing changes.
        /// </summary>
        private ObservableCollection<EduLocationsD> _ObsEduLocationsD;
        /// <summary>
        /// Stored id of the row being edited in the entry panel, or 0 for a new row, copied into
        /// the row built by btnAddRow_Click.
        /// </summary>
        private decimal _sp1LctnDId;

        /// <summary>
        /// Shared with the TextChangeFlag helper wired to txtAccNameA, so the lost-focus handler
        /// can see whether the account text was typed into.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Grid index of the row being edited, kept as text; empty means the entry panel adds a new
        /// row instead of replacing one.
        /// </summary>
        private string _sp1RowIndex = "";
        private ConnectScrolls ScrollViewConnect;






        /// <summary>
        /// Raised after a successful save or delete, before the dialog closes.
        /// </summary>
        public event EventHandler SubmitClicked;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Key passed to LangPermSetting to apply language and permissions to this screen.
        /// </summary>
        private string _ScreenPerm = "mnuEduLocations";



        /// <summary>
        /// Account id of the chosen account; set by loading or by the account search and sent with
        /// the header on save.
        /// </summary>
        private decimal _AccId;











        private TabInexOrder tabOrder = new TabInexOrder();








        /// <summary>
        /// A positive vLctnId loads that location; null or 0 starts a new one. Either way the busy
        /// indicator stays on until the matching completed handler finishes.
        /// </summary>
        public pgEduLocations(decimal? vLctnId)
        {
            _ObsEduLocationsD = new ObservableCollection<EduLocationsD>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _sp1LctnDId = 0;
            _AccId = 0;


            InitializeComponent();
            _Lng = CommonValues.Lng;


            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");


            // Marks _TextChangedFlag whenever txtAccNameA changes, which drives the search on lost
            // focus.
            new TextChangeFlag(txtAccNameA, _TextChangedFlag);

            // The percentage and account controls are hidden but still filled on load and read on
            // save, so their values round-trip unchanged.
            lblLctnPercentage.Visibility = Visibility.Collapsed;
            txtLctnPercentage.Visibility = Visibility.Collapsed;
            lblAccNameA.Visibility = Visibility.Collapsed;
            txtAccNameA.Visibility = Visibility.Collapsed;
            btnSarchAccNameA.Visibility = Visibility.Collapsed;

            svcEduLocationsClient mySvcEduLocations = RenvarexWcfFactory.Create<svcEduLocationsClient>();
            if ((vLctnId ?? 0) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                mySvcEduLocations.GetLocations_AccFromLctnIdCompleted += GetLocations_AccFromLctnId_Completed;
                mySvcEduLocations.GetLocations_AccFromLctnIdAsync(ToolsShare.Nvl(vLctnId, 0m));
            }
            else
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                mySvcEduLocations.GetMaxEduLocationsNumCompleted += GetMaxEduLocationsNum_Completed;
                mySvcEduLocations.GetMaxEduLocationsNumAsync();

                // Only a new location binds the grid here; for an existing one
                // GetEduLocationsDFromLctnId_Completed binds it after the rows arrive.
                dg1.ItemsSource = _ObsEduLocationsD;
            }


            TabOrder();
            MyValidation();
        }




        #region Methodes


        /// <summary>
        /// Fills the header from the first returned record and then requests its detail rows; the
        /// busy indicator is left on for that second call, which turns it off.
        /// </summary>
        private void GetLocations_AccFromLctnId_Completed(object sender, GetLocations_AccFromLctnIdCompletedEventArgs e)
        {
            try
            {
                // A null result makes FirstOrDefault throw; the catch only clears the busy flag,
                // and the null check below then stops the method.
                string Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Err);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }

            if ((e.Result == null) || (e.Result.Count == 0))
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Only the first record is used; any further records are ignored.
            txtLctnId.Text = ToolsShare.Nvl(e.Result[0].Lctn_Id, "");
            _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0m);

            txtAccNameA.Text = ToolsShare.Nvl(e.Result[0].Acc_Name_A, "");

            txtLctnNum.Text = ToolsShare.Nvl(e.Result[0].Lctn_Num, "");
            txtLctnNameA.Text = ToolsShare.Nvl(e.Result[0].Lctn_Name_A, "");
            txtLctnNameE.Text = ToolsShare.Nvl(e.Result[0].Lctn_Name_E, "");
            txtLctnPercentage.Text = ToolsShare.Nvl(e.Result[0].Lctn_Percentage, "");
            txtLctnPhone.Text = ToolsShare.Nvl(e.Result[0].Lctn_Phone, "");
            txtLctnEmail.Text = ToolsShare.Nvl(e.Result[0].Lctn_Email, "");
            ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Lctn_Enable_Flag, false);


            // Maps the stored type code to one radio button, the inverse of the mapping in
            // btnOK_Click; any other code leaves every button unchecked.
            switch (ToolsShare.Nvl(e.Result[0].Com_Id_Edu_Lctn_Type, 0))
            {
                case 2004:
                    rdbPrivate.IsChecked = true;
                    break;
                case 2005:
                    rdbCenter.IsChecked = true;
                    break;
                case 2006:
                    rdbSchool.IsChecked = true;
                    break;
                case 2007:
                    rdbOther.IsChecked = true;
                    break;
            }


            // Uses the loaded Lctn_Id so the details match the header just shown.
            svcEduLocationsClient mySvcEduLocations = RenvarexWcfFactory.Create<svcEduLocationsClient>();
            mySvcEduLocations.GetEduLocationsDFromLctnIdCompleted += GetEduLocationsDFromLctnId_Completed;
            mySvcEduLocations.GetEduLocationsDFromLctnIdAsync(ToolsShare.Nvl(e.Result[0].Lctn_Id, 0m));
        }



        /// <summary>
        /// Proposes the next location number for a new record: a result of "7" gives "8", and an
        /// empty result gives "1".
        /// </summary>
        private void GetMaxEduLocationsNum_Completed(object sender, GetMaxEduLocationsNumCompletedEventArgs e)
        {
            try
            {
                string Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Err);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != "")
            {
                txtLctnNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtLctnNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            txtLctnNum.Focus();
            txtLctnNum.SelectAll();
        }






        /// <summary>
        /// Registers the tab sequence: header fields, the hidden account and percentage controls,
        /// then the entry panel with btnAddRow listed again under tag "#1", then the dialog
        /// buttons.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;



            tabOrder.ControlLstAdd(txtLctnNum, "");
            tabOrder.ControlLstAdd(txtLctnNameA, "");
            tabOrder.ControlLstAdd(txtLctnNameE, "");

            tabOrder.ControlLstAdd(rdbPrivate, "");
            tabOrder.ControlLstAdd(rdbCenter, "");
            tabOrder.ControlLstAdd(rdbSchool, "");
            tabOrder.ControlLstAdd(rdbOther, "");

            tabOrder.ControlLstAdd(txtLctnPercentage, "");

            tabOrder.ControlLstAdd(txtAccNameA, "");
            tabOrder.ControlLstAdd(btnSarchAccNameA, "");

            tabOrder.ControlLstAdd(txtLctnPhone, "");
            tabOrder.ControlLstAdd(txtLctnEmail, "");

            tabOrder.ControlLstAdd(ckbEnabledFlag, "");






            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtLctnDNum, "");
            tabOrder.ControlLstAdd(sp1txtLctnDNameA, "");
            tabOrder.ControlLstAdd(sp1txtLctnDNameE, "");
            tabOrder.ControlLstAdd(sp1txtLctnDPhone, "");
            tabOrder.ControlLstAdd(sp1txtLctnDMail, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");

            tabOrder.ControlLstAdd(btnDelete, "");

            // sp1 takes whatever ScrollWidth holds after the controls are registered, starting
            // from 96.
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;
        }




        /// <summary>
        /// Header number and Arabic name, and the panel's row number and Arabic name, are marked
        /// required on save.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation myValidationBasic1 = new CustomValidation();
            txtLctnNum.SetValidation(myValidationBasic1, ValidationType.NotNullOnSave);
            txtLctnNameA.SetValidation(myValidationBasic1, ValidationType.NotNullOnSave);

            sp1txtLctnDNum.SetValidation(myValidationBasic1, ValidationType.NotNullOnSave);
            sp1txtLctnDNameA.SetValidation(myValidationBasic1, ValidationType.NotNullOnSave);

            var myValidationRENVAREX1 = new CustomValidationRENVAREX();

        }




        /// <summary>
        /// Shows the detail rows of a loaded location; an empty result keeps or creates an empty
        /// collection so dg1 and btnAddRow always have a list to work on.
        /// </summary>
        private void GetEduLocationsDFromLctnId_Completed(object sender, GetEduLocationsDFromLctnIdCompletedEventArgs e)
        {
            try
            {
                string Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Err);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }


            if (e.Result.Count > 0)
            {
                _ObsEduLocationsD = e.Result;
            }
            else
            {
                if (_ObsEduLocationsD == null)
                {
                    _ObsEduLocationsD = new ObservableCollection<EduLocationsD>();
                }
                else
                {
                    _ObsEduLocationsD.Clear();
                }
            }


            MybusyIndicator.IsBusy = false;

            dg1.ItemsSource = _ObsEduLocationsD;
            txtLctnNum.Focus();
            txtLctnNum.SelectAll();
        }


        #endregion Methodes





        /// <summary>
        /// The scroll link is built on load, once sv1, dg1 and sp1 exist in the visual tree.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            ConnectScrollView();
        }






        /// <summary>
        /// UpdateLayout runs first so the controls have current sizes before they are linked;
        /// IsConnected makes repeated calls do nothing.
        /// </summary>
        private void ConnectScrollView()
        {
            if (!ScrollViewConnect.IsConnected)
            {
                this.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }
        }




        #region Grids Events


        #region grid1 Events


        #region btnAdd + delete + Edit

        /// <summary>
        /// Adds or replaces a detail row from the entry panel; only the row number and Arabic name
        /// are checked, and any displayed validation error stops the method.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtLctnDNum.RaiseValidationError();
            sp1txtLctnDNameA.RaiseValidationError();


            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }


            var myRow = new EduLocationsD();

            // A row being edited keeps its stored id so the save updates it rather than inserting
            // a copy.
            myRow.Lctn_D_Id = ToolsShare.Nvl((decimal?)_sp1LctnDId, 0m);
            myRow.Lctn_D_Num = ToolsShare.Nvl(sp1txtLctnDNum.Text, "");
            myRow.Lctn_D_Name_A = ToolsShare.Nvl(sp1txtLctnDNameA.Text, "");
            myRow.Lctn_D_Name_E = ToolsShare.Nvl(sp1txtLctnDNameE.Text, "");
            myRow.Lctn_D_Phone = ToolsShare.Nvl(sp1txtLctnDPhone.Text, "");
            myRow.Lctn_D_Mail = ToolsShare.Nvl(sp1txtLctnDMail.Text, "");


            //********* Insert & Edit
            if (_sp1RowIndex.Length == 0)
            {
                _ObsEduLocationsD.Add(myRow);

            }

            if (_sp1RowIndex.Length > 0) //Copy Edited
            {
                // Setting the slot twice raises two replace notifications, so the grid sees the
                // slot emptied and then refilled with the new row.
                int myRow1 = ToolsShare.Nvl(_sp1RowIndex, 0);
                _ObsEduLocationsD[myRow1] = null;
                _ObsEduLocationsD[myRow1] = myRow;
            }


            // Back in add mode: label reset, grid rebound, edit index cleared, and the panel
            // emptied by ClearSp1.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = _ObsEduLocationsD;
            _sp1RowIndex = "";

            ClearSp1();
        }




        /// <summary>
        /// Empties the panel and resets _sp1LctnDId so the next add counts as a new row;
        /// _sp1RowIndex is left to the callers.
        /// </summary>
        private void ClearSp1()
        {
            Tools.ClearStackPanelFields(sp1);


            sp1txtLctnDNum.Text = "";
            sp1txtLctnDNameA.Text = "";
            sp1txtLctnDNameE.Text = "";
            sp1txtLctnDPhone.Text = "";
            sp1txtLctnDMail.Text = "";
            _sp1LctnDId = 0;
        }






        /// <summary>
        /// Abandons the current entry, leaving edit mode without changing the grid, and clears
        /// shown validation errors.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            _sp1RowIndex = "";
            ClearSp1();
        }




        /// <summary>
        /// Removes the selected row; only a row with a stored Lctn_D_Id is queued for server
        /// deletion, while an unsaved row (id 0) is just dropped locally.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Id, 0m) != 0)
            {
                DeletedEntityInfo myinfo = new DeletedEntityInfo();
                myinfo.EntityName = "EduLocationsD";
                myinfo.ColumnName = "Lctn_D_Id";
                myinfo.ColumnData = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Id, 0m);
                _ObsDeletedEntitiesInfo.Add(myinfo);
            }

            _ObsEduLocationsD.RemoveAt(dg1.SelectedIndex);
        }




        /// <summary>
        /// Copies the selected row into the panel and records its index, so the next
        /// btnAddRow_Click replaces it in place.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");


            _sp1LctnDId = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Id, 0m);

            sp1txtLctnDNum.Text = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Num, "");
            sp1txtLctnDNameA.Text = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Name_A, "");
            sp1txtLctnDNameE.Text = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Name_E, "");
            sp1txtLctnDPhone.Text = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Phone, "");
            sp1txtLctnDMail.Text = ToolsShare.Nvl(_ObsEduLocationsD[dg1.SelectedIndex].Lctn_D_Mail, "");


            // btlAddRow shows the edit label until the panel is saved back into the grid.
            btlAddRow.Text = RENVAREXMessages.Edit;

            btnAddRow.Focus();
        }



        #endregion btnAdd + delete + Edit



        #endregion grid1 Events


        #endregion Grid Events






        #region Control Events


        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }






        /// <summary>
        /// Replaces any queued row deletions with two entries keyed by the header id from
        /// txtLctnId, the detail entry listed before the header entry, and sends them at once.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _ObsDeletedEntitiesInfo.Clear();

            DeletedEntityInfo myinfo = new DeletedEntityInfo();
            myinfo.EntityName = "EduLocationsDAll";
            myinfo.ColumnName = "Clr_Id";
            myinfo.ColumnData = ToolsShare.Nvl(txtLctnId.Text, 0m);
            _ObsDeletedEntitiesInfo.Add(myinfo);

            DeletedEntityInfo myinfo1 = new DeletedEntityInfo();
            myinfo1.EntityName = "EduLocations";
            myinfo1.ColumnName = "Clr_Id";
            myinfo1.ColumnData = ToolsShare.Nvl(txtLctnId.Text, 0m);
            _ObsDeletedEntitiesInfo.Add(myinfo1);


            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            // Blocks btnOK_Click until Delete_Completed answers.
            _DeleteFlag = true;

            svcEduLocationsClient mySvcEduLocations = RenvarexWcfFactory.Create<svcEduLocationsClient>();
            mySvcEduLocations.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            mySvcEduLocations.DeleteAsync(_ObsDeletedEntitiesInfo);
        }





        /// <summary>
        /// A result of 0 or less drops the queued entries so they are not resent with a later save;
        /// -2 shows the cannot-delete message, any other reported error is shown as-is, and a
        /// positive result closes the dialog with DialogResult false.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int NonEmployee = -2;
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Result <= 0)
            {
                _ObsDeletedEntitiesInfo.Clear();
            }

            string Err = Tools.IsErrorEntity(e.Result);
            if (Err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;

                if (e.Result == NonEmployee)
                {
                    MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                    return;
                }

                MessageBoxPopUp.Show(Err);
                return;
            }
            if (e.Result > 0)
            {
                SubmitClicked(this, new EventArgs());
                this.DialogResult = false;
            }
        }




        /// <summary>
        /// Builds the header from the form and saves it together with every detail row and all
        /// queued deletions in one call.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            EduLocations myVar = new EduLocations();

            if (_DeleteFlag == false)
            {

                myVar.Lctn_Id = ToolsShare.Nvl(txtLctnId.Text, 0m);
                myVar.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
                myVar.Lctn_Num = ToolsShare.Nvl(txtLctnNum.Text, "");
                myVar.Lctn_Name_A = ToolsShare.Nvl(txtLctnNameA.Text, "");
                myVar.Lctn_Name_E = ToolsShare.Nvl(txtLctnNameE.Text, "");
                myVar.Lctn_Percentage = ToolsShare.Nvl(txtLctnPercentage.Text, 0m);
                myVar.Lctn_Phone = ToolsShare.Nvl(txtLctnPhone.Text, "");
                myVar.Lctn_Email = ToolsShare.Nvl(txtLctnEmail.Text, "");
                myVar.Lctn_Enable_Flag = ToolsShare.NvlBoolToInt(ckbEnabledFlag.IsChecked, 0);

                // Radio buttons map to type codes in the order checked; if none is checked the
                // property keeps its default value.
                if (ToolsShare.Nvl(rdbPrivate.IsChecked, false) == true)
                {
                    myVar.Com_Id_Edu_Lctn_Type = 2004;
                }

                else if (ToolsShare.Nvl(rdbCenter.IsChecked, false) == true)
                {
                    myVar.Com_Id_Edu_Lctn_Type = 2005;
                }

                else if (ToolsShare.Nvl(rdbSchool.IsChecked, false) == true)
                {
                    myVar.Com_Id_Edu_Lctn_Type = 2006;
                }

                else if (ToolsShare.Nvl(rdbOther.IsChecked, false) == true)
                {
                    myVar.Com_Id_Edu_Lctn_Type = 2007;
                }




                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // Stamps every detail row with the same Lctn_Id as the header before sending.
                foreach (var item in _ObsEduLocationsD)
                {
                    item.Lctn_Id = (ToolsShare.Nvl(myVar.Lctn_Id, 0m));
                }




                svcEduLocationsClient mySvcEduLocations = RenvarexWcfFactory.Create<svcEduLocationsClient>();
                mySvcEduLocations.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                mySvcEduLocations.SaveAsync(myVar, _ObsEduLocationsD, _ObsDeletedEntitiesInfo);
            }

        }





        /// <summary>
        /// -999 is reported as a duplicate location number and returns focus to that field; other
        /// results go through IsErrorEntity, and only a result it accepts closes the dialog with
        /// DialogResult true.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string Err = Tools.IsErrorEntity(e.Result);
                    if (Err != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(Err);
                        return;
                    }
                }

                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    txtLctnNum.Focus();
                    return;
                }
            }

            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }





        #endregion Control Events






        #region Search


        private void btnSarchAccNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc("");
        }





        /// <summary>
        /// Searches only when the text changed since the last search; the flag is cleared first so
        /// leaving the field again does not repeat it.
        /// </summary>
        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc("TXT");
            }
        }






        /// <summary>
        /// Opens the account search over four columns: ACC_ID has width 0 but is returned,
        /// ACC_NAME_A is the searchable column, and "TXT" prefills the search with the typed name.
        /// </summary>
        private void SearchAcc(string vSearchType)
        {
            List<SearchColumnInfo> myCols = new List<SearchColumnInfo>();

            myCols.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            myCols.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            myCols.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });
            myCols.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
                ColWidth = 200
            });


            ChildWindow1 myChildWindowForSearch = new ChildWindow1();
            SearchLargeData wndSearch = null;

            wndSearch = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", myCols);

            // Both sides are upper-cased, so the search type is matched without regard to case.
            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                wndSearch.SearchValue = txtAccNameA.Text.Trim();
            }

            wndSearch.ChildWindowHosted = myChildWindowForSearch;

            myChildWindowForSearch.rootGrid.Children.Add(wndSearch);
            myChildWindowForSearch.Width = 400;
            myChildWindowForSearch.Height = 400;
            var str = "Window ";
            myChildWindowForSearch.Title = str;
            wndSearch.Closed += frmSearchAccOneColumn_Closed;
            wndSearch.ShowAndCloseIfOneRowFound();
        }






        /// <summary>
        /// A null ReValueDic means nothing was chosen, so the account name and _AccId are cleared;
        /// otherwise they are read by the column names declared in SearchAcc.
        /// </summary>
        private void frmSearchAccOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic mysearch = sender as SearchBasic;
            if (mysearch.ReValueDic == null)
            {
                txtAccNameA.Text = "";
                _AccId = 0;
                MybusyIndicator.IsBusy = false;
                txtAccNameA.Focus();
                txtAccNameA.SelectAll();
                return;
            }

            txtAccNameA.Text = ToolsShare.Nvl(mysearch.ReValueDic["ACC_NAME_A"], "");
            _AccId = ToolsShare.Nvl(mysearch.ReValueDic["ACC_ID"], 0m);
            MybusyIndicator.IsBusy = false;
            txtAccNameA.Focus();
            txtAccNameA.SelectAll();
        }



        #endregion Search
    }
}
