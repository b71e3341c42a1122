/*
 * Runs a settings page for log groups. On construction it starts a permission request and a
 * lookup-list request; when the list arrives it awaits a years lookup, then fills the ship-name
 * combo or hides it when the list has no rows. The buttons switch the page between a browse state
 * (New, Edit, Delete, Search) and an edit state (fields and Save) through EnableBtnFields. The
 * group id text box holds the current record key, which save, delete, the permission window and
 * the schedule windows all read. The mode string passed to the constructor ("Com" or "Hit") picks
 * the columns that search and delete use, and save builds a record only in "Com" mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SettingGroupsService;
using SilverFlow.Controls;
using System.Threading.Tasks;
using RENVAREX.Silverlight.SettingYearsService;
using System.Windows.Threading;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgGroups : Page
    {
        #region Define .......................................................

        /// <summary>
        /// Loads permissions for the screen key and applies language texts and permission states to
        /// LayoutRoot's controls; EnableBtnFields calls it on every toggle, so it is created in the
        /// constructor before the first EnableBtnFields call.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Selected year ids, where 0 means no year; save sends these, not the year text boxes, as
        /// Year_Id_From and Year_Id_To.
        /// </summary>
        private decimal _YearIdFrom, _YearIdTo;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Compared case-insensitively against "Com" and "Hit" in save, delete and search.
        /// </summary>
        private string _ScreenMode;
        /// <summary>
        /// Maps a year id to its description; it is built by GetMaxInstCtgryNum and is null until
        /// that call has finished.
        /// </summary>
        private Dictionary<decimal, string> _DicYear;
        /// <summary>
        /// Reused as the one-record payload for SaveComAsync and cleared before each save.
        /// </summary>
        private ObservableCollection<LogGroupsCom> logGroupsCom;
        /// <summary>
        /// Every lookup row returned by FillComboes; individual combos take their rows by filtering
        /// on EntityName.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Payload for DeleteAsync; it is cleared at the start of each confirmed delete, so it
        /// holds only the current record.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Host that the search, year-search, schedule and report windows are added to; nothing in
        /// this class assigns it, so the page's owner must set it before those buttons are used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Registers the page's input controls and buttons with the tab-order helper, starting from
        /// a cleared state with a scroll width of 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLogGroupName, "");
            tabOrder.ControlLstAdd(cmbComIdShipName, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            // The name box is registered a second time after the buttons, this time with the tag
            // "#1", and the counter is then stepped back by one.
            tabOrder.ControlLstAdd(txtLogGroupName, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Attaches the shared localized tooltip texts to the five action buttons.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
        }
        /// <summary>
        /// Marks the name box and the ship combo as required on save; btnSave_Click triggers these
        /// checks through RaiseValidationError before it reads validationSummary.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vCust = new CustomValidation();
            txtLogGroupName.SetValidation(vCust, ValidationType.NotNullOnSave);
            cmbComIdShipName.SetValidationCmb(vCust, ValidationType.NotNullOnSaveCmb);
        }
        #endregion
        #region Constructor ..................................................

        /// <summary>
        /// vScreenMode selects the group kind ("Com" or "Hit") for the page's whole lifetime.
        /// </summary>
        public pgGroups(string vScreenMode)
        {
            _Lng = CommonValues.Lng;
            _ScreenMode = vScreenMode;
            InitializeComponent();

            _YearIdFrom = 0;
            _YearIdTo = 0;
            //...............................................
            _ScreenPerm = "mnuGroups";
            //...............................................

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic lays the page out right to left, and English lays it out left to right.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            // Fill Language & Permissions  
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // GetPerm_Completed applies the language texts and then makes the page visible,
            // because the page is set to opacity 0 just below until the permissions arrive.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);//....Permissions
            _LangPermSetting.GetPermAsync();//......Permissions
            //.............................................
            LayoutRoot.Opacity = 0;
            // Starts in the browse state; this call also uses _LangPermSetting, which is why that
            // object is created above.
            EnableBtnFields(false);
            // The id box is never user-editable; only a search result, a save result, New or a
            // delete changes its text.
            txtLogGroupId.IsEnabled = false;
            TabOrder();
            MyToolTips();
            MyValidation();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy overlay stays up until FillComboes_Completed turns it off, which every
            // return path of that handler does.
            MybusyIndicator.IsBusy = true;
            //......................................................
            svcGroupsClient proxy = HitWcfFactory.Create<svcGroupsClient>();
            proxy.FillComboesCompleted += new EventHandler<SettingGroupsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            // The request is sent with an empty string list as its argument.
            proxy.FillComboesAsync(new ObservableCollection<string>());
        }
        /// <summary>
        /// Completion handler for the lookup request. It checks the first returned row for an
        /// error, awaits the years lookup so that _DicYear exists, and then binds the ship-name
        /// combo. Because it is async void, exceptions after the try block are not caught here.
        /// </summary>
        private async void FillComboes_Completed(object sender, SettingGroupsService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows a failed service call, and the catch shows that
                // message. Any return value other than "CONTINUE" is treated as an error message.
                string errorMsg = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (errorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            _LstCombo = e.Result;
            // If the years lookup reports an error, it shows the message and returns without
            // building _DicYear, but this method still goes on to bind the combo.
            await GetMaxInstCtgryNum();


            // Only rows whose EntityName is "lstComIdShipName" belong to the ship combo.
            List<ListOfCombo> LstTemp = _LstCombo.Where(p => p.EntityName == "lstComIdShipName").ToList();
            // With no ship rows, the combo and its label are collapsed; save then skips the combo
            // validation and leaves Com_Id_Ship_Name unset.
            if (LstTemp.Count == 0)
            {
                this.cmbComIdShipName.Visibility = System.Windows.Visibility.Collapsed;
                this.lblComIdShipName.Visibility = System.Windows.Visibility.Collapsed;
                MybusyIndicator.IsBusy = false;
                return;
            }
            this.cmbComIdShipName.ItemsSource = LstTemp;
            // Binds each row's Id as the value and NameA as the displayed text, in both languages.
            this.cmbComIdShipName.SelectedValuePath = "Id";
            this.cmbComIdShipName.DisplayMemberPath = "NameA";
            // Selects the first row, the same default that New and a successful delete restore.
            this.cmbComIdShipName.SelectedIndex = 0;

            //...........................
            MybusyIndicator.IsBusy = false;

        }
        #endregion
        //................Get Permissions ........//
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies localized control texts, then the "HIDDEN" permission rule, shows the page
            // and re-enters the browse state (which also reapplies "READ_ONLY").
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            EnableBtnFields(false);
        }
        //................Get Permissions ........//
        //..........................Begin Region Button Events.......................
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            //Enable Important Buttons
            EnableBtnFields(true);
            //Reset Property
            txtLogGroupId.Text = "";
            // An empty id box makes save send Log_Group_Com_Id 0, so the record is submitted as
            // new.
            txtLogGroupName.Text = "";
            cmbComIdShipName.SelectedIndex = 0;
            txtFromYear.Text = "";
            txtToYear.Text = "";
            // The year ids are reset along with their text boxes, because save reads the ids and
            // not the text.
            _YearIdFrom = 0;
            _YearIdTo = 0;


        }
        /// <summary>
        /// Enters edit mode for the loaded record. It needs a non-empty id, and group 1 may not be
        /// edited.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp mssgBox = new MessageBoxPopUp();
            if (txtLogGroupId.Text.Length == 0)
            {
                mssgBox.Show("Alert", HITMessages.ThereIsNoRecordsToEdit, Buttons.Ok);
                return;
            }
            // Nvl turns the id text into a decimal with 0 as the fallback, so an id text of "1"
            // gives 1 and the edit is refused.
            if (ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero) == 1)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) mssgBox.Show("Alert", "لا يمكن تعديل مجموعة 1", Buttons.Ok);
                else if (_Lng == RENVAREXLaneguage.English) mssgBox.Show("Alert", "Can not edit group 1", Buttons.Ok);
                return;
            }
            //Enable Important Buttons
            EnableBtnFields(true);
            // Puts the cursor in the name box with its text selected so that it can be retyped at
            // once.
            txtLogGroupName.Focus();
            txtLogGroupName.SelectAll();
        }
        /// <summary>
        /// Validates the form, builds one LogGroupsCom from the fields in "Com" mode and sends it
        /// to SaveComAsync; SaveCom_Completed handles the reply.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Compares the year description texts as numbers: from "2020" and to "2019" gives 2019
            // > 0 and 2019 < 2020, so the message is shown. An empty To year becomes 0 and skips
            // the check.
            if (ToolsShare.Nvl(txtToYear.Text, 0) > 0 && (ToolsShare.Nvl(txtToYear.Text, 0) < ToolsShare.Nvl(txtFromYear.Text, 0)))
            {
                MessageBoxPopUp.Show(HITMessages.DATE_FROM_GREATER_THAN_DATE);
                return;
            }


            #region RaiseValidationError .......................
            // Raises the required-field checks; the combo is checked only while visible, and any
            // displayed error in validationSummary then stops the save.
            txtLogGroupName.RaiseValidationError();
            if (cmbComIdShipName.Visibility == System.Windows.Visibility.Visible)
                cmbComIdShipName.RaiseValidationErrorCmb();

            //.................................

            #endregion
            if (validationSummary.HasDisplayedErrors)
                return;
            //................. Save Comppanies.................
            if (_ScreenMode.ToUpper() == "Com".ToUpper())
            {
                LogGroupsCom logGroupCom = new LogGroupsCom();
                // An empty id box becomes 0, so the record is saved as new; a loaded id updates
                // that group.
                logGroupCom.Log_Group_Com_Id = ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero);
                // In both language branches the same typed text goes into both the Arabic and
                // English name columns.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    logGroupCom.Log_Group_Com_Name_A = txtLogGroupName.Text;
                    logGroupCom.Log_Group_Com_Name_E = txtLogGroupName.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    logGroupCom.Log_Group_Com_Name_E = txtLogGroupName.Text;
                    logGroupCom.Log_Group_Com_Name_A = txtLogGroupName.Text;
                }
                // Creates the list on first save and clears it afterwards, so each request carries
                // exactly this one record.
                if (logGroupsCom == null)
                    logGroupsCom = new ObservableCollection<LogGroupsCom>();
                else
                    logGroupsCom.Clear();

                // The ship id is sent only while the combo is visible, and a null SelectedValue
                // becomes 0.
                if (this.cmbComIdShipName.Visibility == System.Windows.Visibility.Visible)
                    logGroupCom.Com_Id_Ship_Name = ToolsShare.Nvl(this.cmbComIdShipName.SelectedValue, decimal.Zero);
                // The year ids come from the year search or the record search, not from the text
                // boxes.
                logGroupCom.Year_Id_From = ToolsShare.Nvl(_YearIdFrom, decimal.Zero);
                logGroupCom.Year_Id_To = ToolsShare.Nvl(_YearIdTo, decimal.Zero);
                logGroupsCom.Add(logGroupCom);
                svcGroupsClient proxy = HitWcfFactory.Create<svcGroupsClient>();
                proxy.SaveComCompleted += new EventHandler<SaveComCompletedEventArgs>(SaveCom_Completed);
                // The busy overlay set below is cleared in SaveCom_Completed.
                proxy.SaveComAsync(logGroupsCom);

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            //...............End Save Companies...............
        }
        /// <summary>
        /// A positive result is the saved group's id, which is written into the id box so that
        /// later edits and deletes target it (result 15 gives "15"). A result of 0 shows an error
        /// and leaves the page in edit mode. A negative result skips both branches and returns the
        /// page to browse mode.
        /// </summary>
        private void SaveCom_Completed(object sender, SaveComCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
                txtLogGroupId.Text = ToolsShare.Nvl(e.Result, "");
            else if (e.Result == 0)
            {
                MessageBoxPopUp mssgBox = new MessageBoxPopUp();
                mssgBox.Show("Alert", HITMessages.SaveError, Buttons.Ok);
                return;

            }
            EnableBtnFields(false);
        }
        /// <summary>
        /// Checks that a record is loaded and that it is not group 1, then asks for confirmation;
        /// messageBox_Closed performs the delete.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp mssgBox = new MessageBoxPopUp();
            if (txtLogGroupId.Text.Length == 0)
            {
                mssgBox.Show("Alert", HITMessages.ThereIsNoRecordsToDelete, Buttons.Ok);
                return;
            }

            if (ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero) == 1)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) mssgBox.Show("Alert", "لا يمكن حذف مجموعة 1", Buttons.Ok);
                else if (_Lng == RENVAREXLaneguage.English) mssgBox.Show("Alert", "Can not delete group 1", Buttons.Ok);
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new System.EventHandler(messageBox_Closed);
            // The two language checks are separate ifs; if the language is neither Arabic nor
            // English, no dialog is shown and nothing is deleted.
            if (_Lng == RENVAREXLaneguage.Arabic) messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English) messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
        }

        /// <summary>
        /// Runs only when the confirmation returns true. It builds one DeletedEntityInfo whose
        /// EntityName is the mode ("Com" or "Hit") and whose ColumnData is the id, then sends the
        /// list to DeleteAsync.
        /// </summary>
        void messageBox_Closed(object sender, System.EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntitiesInfo.Clear();
                if (_ScreenMode.ToUpper() == "Com".ToUpper())
                {
                    DeletedEntityInfo entityInfo = new DeletedEntityInfo();
                    entityInfo.EntityName = "Com";
                    entityInfo.ColumnData = ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero);
                    DeletedEntitiesInfo.Add(entityInfo);
                }
                
                if (_ScreenMode.ToUpper() == "Hit".ToUpper())
                {
                    DeletedEntityInfo entityInfo = new DeletedEntityInfo();
                    entityInfo.EntityName = "Hit";
                    entityInfo.ColumnData = ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero);
                    DeletedEntitiesInfo.Add(entityInfo);
                }
                
                    // The request is sent with whatever the list holds after the mode checks.
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcGroupsClient proxy = HitWcfFactory.Create<svcGroupsClient>();
                    proxy.DeleteCompleted += new EventHandler<SettingGroupsService.DeleteCompletedEventArgs>(Delete_Completed);
                    proxy.DeleteAsync(DeletedEntitiesInfo);

                }
        }

        /// <summary>
        /// A positive result clears the form and the year ids, just as New does. Any other result
        /// leaves the form unchanged and shows no message.
        /// </summary>
        private void Delete_Completed(object sender, SettingGroupsService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtLogGroupId.Text = "";
                txtLogGroupName.Text = "";
                cmbComIdShipName.SelectedIndex = 0;
                txtFromYear.Text = "";
                txtToYear.Text = "";
                _YearIdFrom = 0;
                _YearIdTo = 0;
            }
        }

        /// <summary>
        /// Opens a record search over LOG_GROUP in a floating window, with columns chosen by mode;
        /// frmSearchLargeData_Closed copies the chosen row into the form.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            #region ..Define..
            List<SearchColumnInfo> lstColumnSearch = new List<SearchColumnInfo>();
            FloatingWindow1 floatWindow = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;
            #endregion
            if (_ScreenMode.ToUpper() == "Com".ToUpper())
            {
                #region .... Com ....
                // The id and year columns carry no header, but they are still listed so that their
                // values come back in ReValueDic for the close handler.
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "LOG_GROUP_COM_ID" });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID_FROM" });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID_TO" });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "LOG_GROUP_COM_NAME_A", ColNameE = "LOG_GROUP_COM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearchLargeData = new SearchLargeData("LOG_GROUP", "ALL", "LOG_GROUP_COM_NAME_A@الاسم", "LOG_GROUP_COM_NAME_E@Name", SearchMode.Text, "LOG_GROUP_COM_ID", lstColumnSearch);
                #endregion
            }
            if (_ScreenMode.ToUpper() == "Hit".ToUpper())
            {
                #region .... Hit ....
                // Hit mode lists only the id and name columns, so its close handler reads no
                // years.
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "LOG_GROUP_HIT_ID" });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "LOG_GROUP_HIT_NAME_A", ColNameE = "LOG_GROUP_HIT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearchLargeData = new SearchLargeData("LOG_GROUP", "ALL", "LOG_GROUP_HIT_NAME_A@الاسم", "LOG_GROUP_HIT_NAME_E@Name", SearchMode.Text, "LOG_GROUP_HIT_ID", lstColumnSearch);
                #endregion
            }

            frmSearchLargeData.SearchValue = "";
            frmSearchLargeData.FloatingWindowHosted = floatWindow;
            floatWindow.rootGrid.Children.Add(frmSearchLargeData);
            floatWindow.Width = 400;
            floatWindow.Height = 400;
            // Needs FloatingWinHst to have been set by the page's owner.
            FloatingWinHst.Add(floatWindow);
            string vTitle = "Window ";
            floatWindow.Title = vTitle;
            frmSearchLargeData.Closed += new EventHandler(frmSearchLargeData_Closed);
            floatWindow.Show();
        }
        /// <summary>
        /// Child window closed.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            // Copies the picked row into the form, using ReValueDic keys that match the column
            // names listed in btnSearch_Click; a cancelled search changes nothing.
            SearchBasic frmSearchLargeData = (sender as SearchBasic);
            if (frmSearchLargeData.DialogResult == true)
            {
                if (_ScreenMode.ToUpper() == "Com".ToUpper())
                {
                    #region .... Com ....
                    txtLogGroupId.Text = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["LOG_GROUP_COM_ID"], "");
                    // The name column is taken from the current language: the _A column for
                    // Arabic, otherwise the _E column.
                    txtLogGroupName.Text = ToolsShare.Nvl(frmSearchLargeData.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LOG_GROUP_COM_NAME_A" : "LOG_GROUP_COM_NAME_E"], "");
                    _YearIdFrom = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["YEAR_ID_FROM"], decimal.Zero);
                    _YearIdTo = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["YEAR_ID_TO"], decimal.Zero);
                    // A year id shows its description only when it is above 0 and found in
                    // _DicYear; for example, YEAR_ID_FROM 3 with _DicYear[3] = "2021" fills
                    // "2021", and a missing or 0 id blanks the box.
                    if (ToolsShare.Nvl(_YearIdFrom, 0) > 0 && _DicYear.ContainsKey(ToolsShare.Nvl(_YearIdFrom, decimal.Zero)))
                        txtFromYear.Text = ToolsShare.Nvl(_DicYear[ToolsShare.Nvl(_YearIdFrom, decimal.Zero)], "");
                    else
                        txtFromYear.Text = "";
                    if (ToolsShare.Nvl(_YearIdTo, 0) > 0 && _DicYear.ContainsKey(ToolsShare.Nvl(_YearIdTo, decimal.Zero)))
                        txtToYear.Text = ToolsShare.Nvl(_DicYear[ToolsShare.Nvl(_YearIdTo, decimal.Zero)], "");
                    else
                        txtToYear.Text = "";
                    #endregion
                }
                if (_ScreenMode.ToUpper() == "Hit".ToUpper())
                {
                    #region .... Hit ....
                    // Hit mode fills only the id and name and leaves the year fields as they were.
                    txtLogGroupId.Text = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["LOG_GROUP_HIT_ID"], "");
                    txtLogGroupName.Text = ToolsShare.Nvl(frmSearchLargeData.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LOG_GROUP_HIT_NAME_A" : "LOG_GROUP_HIT_NAME_E"], "");
                    #endregion
                }
            }
        }

        /// <summary>
        /// true gives the edit state (name, combo, Save and both year pickers enabled); false gives
        /// the browse state (New, Delete, Edit and Search enabled). Each group of controls always
        /// gets the opposite of the other.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {

            txtLogGroupName.IsEnabled = vVal;
            cmbComIdShipName.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnFromYearSearch.IsEnabled = vVal;
            btnToYearSearch.IsEnabled = vVal;

            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            // The "READ_ONLY" permission setting is applied after these assignments on every
            // toggle.
            btnSearch.IsEnabled = !vVal;
            //........................................
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
        }
        /// <summary>
        /// Opens the permission editor for the loaded group in a child window. A blank or 0 id asks
        /// the user to pick a group, and group 1 is refused.
        /// </summary>
        private void btnEnter_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero) == 0)
            {
                MessageBoxPopUp mssgBox = new MessageBoxPopUp();
                if (_Lng == RENVAREXLaneguage.Arabic) mssgBox.Show("Alert", "يجب اختيار مجموعة", Buttons.Ok);
                else if (_Lng == RENVAREXLaneguage.English) mssgBox.Show("Alert", "Select group", Buttons.Ok);
                return;
            }
            if (ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero) == 1)
            {
                MessageBoxPopUp mssgBox = new MessageBoxPopUp();
                if (_Lng == RENVAREXLaneguage.Arabic) mssgBox.Show("Alert", "لا يمكن تعديل صلاحيات لمجموعة 1", Buttons.Ok);
                else if (_Lng == RENVAREXLaneguage.English) mssgBox.Show("Alert", "Can not edit permission to group 1", Buttons.Ok);
                return;
            }
            //...........................
            ChildWindow1 childWindow = new ChildWindow1();
            // The editor receives the group's name and its decimal id.
            pgPermissionSetting frmcls = new pgPermissionSetting(txtLogGroupName.Text, ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero));
            frmcls.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(frmcls);
            
            childWindow.Width = 500;
            childWindow.Height = 600;
            string vTitle = "Window ";
            if (_Lng == RENVAREXLaneguage.Arabic) vTitle = "الصلاحيات";
            else if (_Lng == RENVAREXLaneguage.English) vTitle = "Permission";
            childWindow.Title = vTitle;
            childWindow.Show();
        }
        /// <summary>
        /// Opens the schedule window for the loaded group; a blank id returns silently, and group 1
        /// is refused with a message.
        /// </summary>
        private void btnGroupsScheduale_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtLogGroupId.Text, "").Trim().Length == 0)
                return;
            if (ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero) == 1)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) MessageBoxPopUp.Show("لا يمكن تعديل مجموعة 1");
                else if (_Lng == RENVAREXLaneguage.English) MessageBoxPopUp.Show("Can not edit group 1");
                return;
            }
            FloatingWindow1 floatWindow = new FloatingWindow1();
            pgGroupsScheduale frmGroupsScheduale = new pgGroupsScheduale(ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero));
            floatWindow.rootGrid.Children.Add(frmGroupsScheduale);
            floatWindow.Width = 495;
            floatWindow.Height = 420;
            // The child page gets the same window host so that it can open its own floating
            // windows.
            frmGroupsScheduale.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatWindow);
            floatWindow.Title = HITMessages.pgGroupsScheduale;
            floatWindow.Show();
        }
        /// <summary>
        /// Works the same way as btnGroupsScheduale_Click, but opens pgGroupsSchedualeOut in a
        /// wider window.
        /// </summary>
        private void btnGroupsSchedualeOut_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtLogGroupId.Text, "").Trim().Length == 0)
                return;
            if (ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero) == 1)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) MessageBoxPopUp.Show("لا يمكن تعديل مجموعة 1");
                else if (_Lng == RENVAREXLaneguage.English) MessageBoxPopUp.Show("Can not edit group 1");
                return;
            }
            FloatingWindow1 floatWindow = new FloatingWindow1();
            pgGroupsSchedualeOut frmGroupsSchedualeOut = new pgGroupsSchedualeOut(ToolsShare.Nvl(txtLogGroupId.Text, decimal.Zero));
            floatWindow.rootGrid.Children.Add(frmGroupsSchedualeOut);
            floatWindow.Width = 545;
            floatWindow.Height = 420;
            frmGroupsSchedualeOut.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatWindow);
            floatWindow.Title = HITMessages.pgGroupsSchedualeOut;
            floatWindow.Show();
        }
        /// <summary>
        /// Opens the user-entries window; unlike the other windows, it does not need a loaded
        /// group.
        /// </summary>
        private void btnReport_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 floatWindow = new FloatingWindow1();
            pgUsersEnters frmUsersEnters = new pgUsersEnters();
            floatWindow.rootGrid.Children.Add(frmUsersEnters);
            floatWindow.Width = 442;
            floatWindow.Height = 150;
            frmUsersEnters.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatWindow);
            floatWindow.Title = HITMessages.pgUsersEnters;
            floatWindow.Show();
        }
        /// <summary>
        /// Opens a YEARS search for the From or To year; txtType is matched case-insensitively
        /// against "From" and "To". When isEmpty is false, the matching box's text becomes the
        /// initial search value. The result is handled by frmSearchOneColumn_ClosedMyArea.
        /// </summary>
        private void SearchYear(bool isEmpty, string txtType)
        {

            List<SearchColumnInfo> lstColumnSearch = new List<SearchColumnInfo>();
            string vTitle;
            // YEAR_ID and YEAR_NUM have width 0, so they are hidden but their values still come
            // back to the close handler.
            lstColumnSearch.Add(new SearchColumnInfo { ColNameA = "YEAR_ID", ColWidth = 0 });
            lstColumnSearch.Add(new SearchColumnInfo { ColNameA = "YEAR_NUM", ColWidth = 0 });
            lstColumnSearch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstColumnSearch.Add(new SearchColumnInfo { ColNameA = "YEAR_DESCRIPTION", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 floatWindow = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;
            string vCondition = "";
            int vFromYear;
            // For the To year, an integer From text limits the list: From "2020" gives " AND
            // YEAR_DESCRIPTION >= 2020 ", so the To choice cannot come before the From year.
            if (ToolsShare.Nvl(txtType, "").ToUpper() == "To".ToUpper() && int.TryParse(txtFromYear.Text.Trim(), out vFromYear))
            {
                vCondition += string.Format(" AND YEAR_DESCRIPTION >= {0} ", vFromYear);
            }
            // Leaves out year id 0, which this page uses to mean no year.
            vCondition += " AND YEAR_ID <> 0 ";
            frmSearchLargeData = new SearchLargeData("YEARS", "YEAR_ALL", "YEAR_ID", lstColumnSearch, vCondition);

                if (!isEmpty)
            {
                if (ToolsShare.Nvl(txtType, "").ToUpper() == "From".ToUpper())
                {
                    frmSearchLargeData.SearchValue = txtFromYear.Text;
                }
                else if (ToolsShare.Nvl(txtType, "").ToUpper() == "To".ToUpper())
                {
                    frmSearchLargeData.SearchValue = txtToYear.Text;

                }
            }
            if (ToolsShare.Nvl(txtType, "").ToUpper() == "From".ToUpper())
            {
                // After the search closes, focus returns to the year box being edited.
                frmSearchLargeData.FocusedControlAfterClosed = txtFromYear;
            }
            else if (ToolsShare.Nvl(txtType, "").ToUpper() == "To".ToUpper())
            {
                frmSearchLargeData.FocusedControlAfterClosed = txtToYear;
            }
            frmSearchLargeData.FloatingWindowHosted = floatWindow;
            floatWindow.rootGrid.Children.Add(frmSearchLargeData);
            floatWindow.Width = 400;
            floatWindow.Height = 400;
            FloatingWinHst.Add(floatWindow);
            vTitle = HITMessages.pgAreaSearch;
            floatWindow.Title = vTitle;
            // The upper-cased type ("FROM" or "TO") travels in UserState so that the shared close
            // handler knows which year to set.
            frmSearchLargeData.UserState = ToolsShare.Nvl(txtType, "").ToUpper();
            frmSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedMyArea);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Child window closed.
        /// </summary>
        private void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            // A confirmed pick stores the YEAR_ID and shows the YEAR_DESCRIPTION for the side
            // named in UserState; any other close clears that side, so cancelling also removes an
            // earlier choice.
            SearchBasic frmSearchOneColumn = (sender as SearchBasic);
            if (frmSearchOneColumn.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "From".ToUpper())
                {
                    _YearIdFrom = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["YEAR_ID"], decimal.Zero);
                    txtFromYear.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["YEAR_DESCRIPTION"], "");
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "To".ToUpper())
                {
                    _YearIdTo = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["YEAR_ID"], decimal.Zero);
                    txtToYear.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["YEAR_DESCRIPTION"], "");
                    
                }

            }
            else
            {
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "From".ToUpper())
                {
                    _YearIdFrom = 0;
                    txtFromYear.Text = "";
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "To".ToUpper())
                {
                    _YearIdTo = 0;
                    txtToYear.Text = "";
                }
            }
        }
        /// <summary>
        /// "FROM" is matched case-insensitively, so it counts the same as "From".
        /// </summary>
        private void btnFromYearSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchYear(true, "FROM");
        }

        private void btnToYearSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchYear(true, "To");
        }
        /// <summary>
        /// Loads every year through the service's Begin/End pair, wrapped into a Task by FromAsync,
        /// and rebuilds _DicYear from id to description. On an error result it hides the busy
        /// overlay, shows the message and leaves _DicYear as it was.
        /// </summary>
        private async Task GetMaxInstCtgryNum()
        {
            svcYears proxy = HitWcfFactory.CreateChannel<svcYearsClient, svcYears>();
            ObservableCollection<RENVAREX.Entities.Setting.GenYears> result = await Task.Factory.FromAsync<ObservableCollection<RENVAREX.Entities.Setting.GenYears>>(proxy.BeginListYears, proxy.EndListYears, null);
            string errorMsg = Tools.IsErrorEntity<ObservableCollection<RENVAREX.Entities.Setting.GenYears>>(result);
            if (errorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMsg);
                return;
            }
            _DicYear = new Dictionary<decimal, string>();
            foreach (RENVAREX.Entities.Setting.GenYears vGenYears in result)
            {
                // Duplicate ids keep the first description, and an id that Nvl turns into 0 is
                // stored under key 0.
                if (!_DicYear.ContainsKey(ToolsShare.Nvl(vGenYears.Year_Id, decimal.Zero)))
                    _DicYear.Add(ToolsShare.Nvl(vGenYears.Year_Id, decimal.Zero), ToolsShare.Nvl(vGenYears.Year_Description, ""));
            }
        }
    }
    //......................... End
}
