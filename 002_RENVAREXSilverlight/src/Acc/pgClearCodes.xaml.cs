/*
 * Runs a paged editor of clearing codes for one selected customs center. Each code is tied to a
 * revenue account and an expenses account, both shown in a grid. The constructor starts a
 * permission lookup and a load of customs centers; picking a center loads its codes into dg1. The
 * entry panel sp1 either adds a code or edits the row chosen with the grid's edit button, and the
 * page-level fields _RowIndex, _ClrCodId, _AccId and _AccIdEx carry that state from the edit click
 * through the save callback. Account fields are resolved through a floating search window, and
 * deletes ask for confirmation before calling the service.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.AccClearCodesService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearCodes : Page
    {
        #region Variables

        /// <summary>
        /// Interface language read once in the constructor; it picks Arabic or English labels, name
        /// columns and search display fields throughout the page.
        /// </summary>
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Loads screen permissions and language text for LayoutRoot; its completion handler makes
        /// the page visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuAccountsGuides";

        /// <summary>
        /// A single flag shared by reference with the four TextChangeFlag helpers on the account
        /// boxes, so typing in any of them marks a pending account search.
        /// </summary>
        private readonly RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Grid index of the row being edited; it is only meaningful while _ClrCodId is above zero.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// Zero means the panel adds a new code, a positive value is the id of the code being
        /// edited, and Save_Completed branches on it.
        /// </summary>
        private decimal _ClrCodId;
        /// <summary>
        /// Set from the resolved revenue and expenses accounts by the search window; a zero _AccId
        /// blocks saving.
        /// </summary>
        private decimal _CustId;
        private decimal _AccId;
        private decimal _AccIdEx;
        /// <summary>
        /// "WH", "SERV" or empty, derived from the screenType passed to the constructor.
        /// </summary>
        private String _Type;

        /// <summary>
        /// Item source of dg1, replaced with each server result for a center and updated in place
        /// after saves and deletes.
        /// </summary>
        ObservableCollection<ClrCodAccounts> _obsClrCodAccounts =
            new ObservableCollection<ClrCodAccounts>();

        /// <summary>
        /// Row built by the last add or edit click, kept so Save_Completed can put it into the grid
        /// after the server answers.
        /// </summary>
        ClrCodAccounts _ClrCodAccountsOne;
        ClrCodes _ClrCodesOne;
        /// <summary>
        /// Holds exactly one ClrCodes item per save, since it is cleared before each add.
        /// </summary>
        ObservableCollection<ClrCodes> _obsClrCodes     // This Collection is Used to save Data
            = new ObservableCollection<ClrCodes>();

        BasicEntities.DeletedEntityInfo DeletedEntitiesInfo = new BasicEntities.DeletedEntityInfo(); //To Send EntityName and IdValue of Deleted Row to DataService to Delete
        ConnectScrolls ScrollViewConnect; //To Connect between ScrollViewer control and DataGrid for mouse Wheel and Key Arrow Up and Down
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Public host for search windows; it must be set before any account search runs because
        /// SearchAcc adds its window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Registers controls in the keyboard navigation order used by tabOrder, then sizes the
        /// entry panel from the width the helper reports.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // Count starts at 1 and is decremented after the list is built.
            tabOrder.TabOderedCount = 1;                                // Fast Tab
           
            // The order of the ControlLstAdd calls below is the order the user moves through:
            // center, add button, then the entry fields.
            tabOrder.ControlLstAdd(cmbCustId);                          // cmbCustId
           
            tabOrder.ControlLstAdd(btnAddRow);

            tabOrder.ControlLstAdd(sp1txtClrCodSerial);
            tabOrder.ControlLstAdd(sp1txtClrCodName);
            tabOrder.ControlLstAdd(sp1txtAccNum);
            tabOrder.ControlLstAdd(sp1txtAccName);
            tabOrder.ControlLstAdd(sp1txtClrRepName);
            tabOrder.ControlLstAdd(sp1txtAccNumEx);
            tabOrder.ControlLstAdd(sp1txtAccNameEx);
            tabOrder.ControlLstAdd(sp1txtClrRepNameEx);
            tabOrder.ControlLstAdd(sp1ckbClrCodVisible);
           
            // The add button is listed again with a marker as the last stop, after the visibility
            // checkbox.
            tabOrder.ControlLstAdd(btnAddRow, "#1");                    // When finish in user set in here
            // The panel width is applied only after all controls are added, so it reflects
            // whatever ScrollWidth the helper holds at that point.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }

        /// <summary>
        /// Marks the serial, description, revenue account number and name boxes as required;
        /// btnAddRow_Click checks them before saving.
        /// </summary>
        private void MyValidation()
        {
            var custom = new CustomValidation();

            sp1txtClrCodSerial.SetValidation(custom, ValidationType.NotNullOnSave);
            sp1txtClrCodName.SetValidation(custom, ValidationType.NotNullOnSave);
            sp1txtAccNum.SetValidation(custom, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(custom, ValidationType.NotNullOnSave);
        }

        #endregion

        #region LoadFormObjects

        /// <summary>
        /// Builds the page for a given menu key, hides the expenses report-name field and column,
        /// sets language layout, starts the permission request and loads customs centers.
        /// </summary>
        public pgClearCodes(string screenType)
        {
            _Lng = CommonValues.Lng;
            #region First Initialization

            InitializeComponent();

            // Only the three menu keys below set _Type; any other key leaves it empty.
            _ScreenPerm = screenType;
            if (_ScreenPerm == "mnuWhClearCodes")
            {
                _Type = "WH";
            }
            else if (_ScreenPerm == "mnuServsClearCodes")
            {
                _Type = "SERV";
            }
            else
            {
                _Type = "";
            }
            // The expenses report-name label, box, container and grid column are all collapsed, so
            // that field is not shown on this page.
            sp1spClrRepNameEx.Visibility = Visibility.Collapsed;
            sp1lblClrRepNameEx.Visibility = Visibility.Collapsed;
            sp1txtClrRepNameEx.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1,"dg1txtClrRepNameEx")].Visibility = Visibility.Collapsed;

            // Permissions are looked up under this fixed key, whatever screenType was passed in.
            _ScreenPerm = "mnuClrClearCodes";

            // Only one of each Arabic/English pair of name columns stays visible, matching the
            // interface language.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1,"dg1txtAccNameAEx")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1,"dg1txtAccNameEEx")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1,"dg1txtClrCodNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1,"dg1txtClrCodNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAEx")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEEx")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameE")].Visibility = Visibility.Visible;
            }
                        
            
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            // Async; GetPerm_Completed runs later and makes the page visible.
            _LangPermSetting.GetPermAsync();

            // The layout stays transparent until permissions and labels are applied in
            // GetPerm_Completed.
            LayoutRoot.Opacity = 0;

            #endregion First Initialization End


            // To set Change text in txtAccName Or txtAccNum when
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNameEx, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNumEx, _TextChangedFlag);
            // To Refresh Collection Every New Delted Objects
            _obsClrCodAccounts.Clear();
           
            // The busy indicator stays on until GetClrCustomsCenters_Completed answers, whether it
            // succeeds or fails.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var serv = RenvarexWcfFactory.Create<svcClearCodesClient>();
            serv.GetClrCustomsCentersCompleted += new EventHandler<GetClrCustomsCentersCompletedEventArgs>(GetClrCustomsCenters_Completed); 
            serv.GetClrCustomsCentersAsync();
        }

        /// <summary>
        /// Applies language text and hidden-control permissions, shows the page, then sets labels
        /// through LanguageTranslation.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

            // For the "WH" type the form title and center label are set here; LanguageTranslation
            // runs right after and sets both labels again.
            if (_Type.ToUpper() == "WH")
            {
                lblFrmName.Content = "توجيه بنود فاتورة";
                lblCustId.Content = "المركز";
            }

            LanguageTranslation();
        }

        /// <summary>
        /// Runs once the layout is loaded, so the scroll connector and tab order get live controls;
        /// focus starts on the center combo.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            // To enable ScrollViewer navigation with mouse wheel and Arrow Key Up and Down
            ScrollViewConnect = new ConnectScrolls(sv1,dg1, sp1);
            
            TabOrder();
            cmbCustId.Focus();
        }

        /// <summary>
        /// Fills the center combo from the service or shows the server's error text.
        /// </summary>
        private void GetClrCustomsCenters_Completed(object sender, GetClrCustomsCentersCompletedEventArgs e)
        {
            // Errors come back as an entity in the result list; IsErrorEntity returns "CONTINUE"
            // when the first item is not an error, or else a message to show.
            var strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            // Display text follows the language; the selected value is the center's Cust_Id.
            cmbCustId.ItemsSource = e.Result;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCustId.DisplayMemberPath = "Cust_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCustId.DisplayMemberPath = "Cust_Name_E";
            } 
            cmbCustId.SelectedValuePath = "Cust_Id";
            // Picks the first center, so the page starts with a center selected and its codes can
            // be loaded.
            cmbCustId.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;;
        }

        /// <summary>
        /// Shows the clearing codes of the selected center in dg1, replacing any codes of the
        /// center shown before.
        /// </summary>
        private void GetClrCodesFromCustIdAll_Completed(object sender, GetClrCodesFromCustIdAllCompletedEventArgs e)
        {
            var strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            // The grid is bound to the new collection, so later adds, edits and deletes work on
            // this center's list.
            _obsClrCodAccounts = e.Result;
            dg1.ItemsSource = _obsClrCodAccounts;
            
            MybusyIndicator.IsBusy = false; ;
        }

        #endregion


        /// <summary>
        /// Each change of center asks the service for that center's codes; a null selection is sent
        /// as center 0.
        /// </summary>
        private void cmbCustId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var serv = RenvarexWcfFactory.Create<svcClearCodesClient>();
            serv.GetClrCodesFromCustIdAllCompleted +=  new 
                EventHandler<GetClrCodesFromCustIdAllCompletedEventArgs>
                    (GetClrCodesFromCustIdAll_Completed); 
            serv.GetClrCodesFromCustIdAllAsync(Convert.ToDecimal(ToolsShare.Nvl(cmbCustId.SelectedValue,0)));
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        #region btnSaveData_Click
        /// <summary>
        /// Save Data To Data Base.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // Handles the save reply: a positive result is the stored code id, used to add or
            // replace the grid row, after which the panel returns to add mode.
            MybusyIndicator.IsBusy = false;;
            // The result is a number here, checked by the same error helper before it is read as
            // an id.
            var strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            if (e.Result > 0)
            {
                // _ClrCodId still holds the value from the click, so a new code (0) is appended
                // with the returned id, and an edited code replaces the row at _RowIndex.
                if (_ClrCodId == 0)//if Pk = 0 then Add
                {
                    _ClrCodAccountsOne.Clr_Cod_Id = e.Result;
                    _obsClrCodAccounts.Add(_ClrCodAccountsOne);
                }
                else if (_ClrCodId > 0)//if Pk > 0 then update
                {
                    _obsClrCodAccounts[_RowIndex] = null;//This Lineis to Refresh Dat Grid cose it not refreh from column
                    _obsClrCodAccounts[_RowIndex] = _ClrCodAccountsOne;
                }
                // Resets the ids and row index so the next click adds rather than edits.
                ClearField();
                Tools.ClearStackPanelFields(sp1);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Add";
                } 
                // Rebinds the grid to the same collection after the change.
                dg1.ItemsSource = _obsClrCodAccounts;
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            // Focus goes back to the add button so the next entry can start.
            btnAddRow.Focus();
        }
        #endregion

        #region btnAddRow_Click
        /// <summary>
        /// Validates the panel, builds a grid row and a storage entity from it and sends the single
        /// entity to the service; Save_Completed finishes the work.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Required-field errors are raised first; any shown error stops the save.
            sp1txtClrCodSerial.RaiseValidationError();
            sp1txtClrCodName.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A revenue account must have been resolved through the search, not only typed; _AccId
            // stays 0 until the search window returns a row.
            if (_AccId == 0)
            {
                MessageBox.Show(RENVAREXMessages.YouHaveToEnterAccountNumber);
                return;
            }
            _ClrCodAccountsOne = new ClrCodAccounts();
            // _ClrCodId carries the add/edit choice to the server: 0 for a new code, the existing
            // id for an update.
            _ClrCodAccountsOne.Clr_Cod_Id = ToolsShare.Nvl(_ClrCodId, 0m);
            _ClrCodAccountsOne.Cust_Id = Convert.ToDecimal(ToolsShare.Nvl(cmbCustId.SelectedValue, 0));
            _ClrCodAccountsOne.Clr_Cod_Serial = ToolsShare.Nvl(sp1txtClrCodSerial.Text, 0);
            _ClrCodAccountsOne.Clr_Cod_Name_A = ToolsShare.Nvl(sp1txtClrCodName.Text, "");
            // Both Arabic and English names take the same box text, for the code name and for the
            // account names.
            _ClrCodAccountsOne.Clr_Cod_Name_E = ToolsShare.Nvl(sp1txtClrCodName.Text, "");
            _ClrCodAccountsOne.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            _ClrCodAccountsOne.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            _ClrCodAccountsOne.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            _ClrCodAccountsOne.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
            _ClrCodAccountsOne.Clr_Rep_Name = ToolsShare.Nvl(sp1txtClrRepName.Text, "");
            _ClrCodAccountsOne.Acc_Id_Ex = ToolsShare.Nvl(_AccIdEx, 0m);
            _ClrCodAccountsOne.Acc_Num_Ex = ToolsShare.Nvl(sp1txtAccNumEx.Text, "");
            _ClrCodAccountsOne.Acc_Name_A_Ex = ToolsShare.Nvl(sp1txtAccNameEx.Text, "");
            _ClrCodAccountsOne.Acc_Name_E_Ex = ToolsShare.Nvl(sp1txtAccNameEx.Text, "");
            _ClrCodAccountsOne.Clr_Rep_Name_Ex = ToolsShare.Nvl(sp1txtClrRepNameEx.Text, "");
            // The checkbox is stored as 1 when checked and 0 when unchecked or indeterminate.
            if (sp1ckbClrCodVisible.IsChecked == true)
            {
                _ClrCodAccountsOne.Clr_Cod_Visible = 1;
            }
            else
            {
                _ClrCodAccountsOne.Clr_Cod_Visible = 0;
            }
            // The storage entity copies only ids, serial, names, report names and visibility from
            // the grid row; the account numbers and names stay on the grid row for display.
            _ClrCodesOne = new ClrCodes();
            _ClrCodesOne.Clr_Cod_Id = _ClrCodAccountsOne.Clr_Cod_Id;
            _ClrCodesOne.Cust_Id = _ClrCodAccountsOne.Cust_Id;
            _ClrCodesOne.Clr_Cod_Serial = _ClrCodAccountsOne.Clr_Cod_Serial;
            _ClrCodesOne.Clr_Cod_Name_A = _ClrCodAccountsOne.Clr_Cod_Name_A;
            _ClrCodesOne.Clr_Cod_Name_E = _ClrCodAccountsOne.Clr_Cod_Name_E;
            _ClrCodesOne.Acc_Id = _ClrCodAccountsOne.Acc_Id;
            _ClrCodesOne.Clr_Rep_Name = _ClrCodAccountsOne.Clr_Rep_Name;
            _ClrCodesOne.Acc_Id_Ex = _ClrCodAccountsOne.Acc_Id_Ex;
            _ClrCodesOne.Clr_Rep_Name_Ex = _ClrCodAccountsOne.Clr_Rep_Name_Ex;
            _ClrCodesOne.Clr_Cod_Visible = _ClrCodAccountsOne.Clr_Cod_Visible;
            // Cleared first, so each save sends exactly this one code.
            _obsClrCodes.Clear();
            _obsClrCodes.Add(_ClrCodesOne);
            var serv = RenvarexWcfFactory.Create<svcClearCodesClient>();
            serv.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed); 
            // The callback is attached to a fresh client before the call, so Save_Completed
            // handles only this save.
            serv.SaveAsync(_obsClrCodes); 

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Returns the panel to add mode: empties the boxes, sets the serial box to "0" and zeroes
        /// the row index and ids.
        /// </summary>
        private void ClearField()
        {
            // Clear Values
            sp1txtClrCodSerial.Text = "0";
            sp1txtClrCodName.Text = "";
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtClrRepName.Text = "";
            sp1txtAccNumEx.Text = "";
            sp1txtAccNameEx.Text = "";
            sp1txtClrRepNameEx.Text = "";
            sp1ckbClrCodVisible.IsChecked = false;
            // Zeroing _ClrCodId is what makes the next save an insert.
            _RowIndex = 0;
            _ClrCodId = 0;
            _AccId = 0;
            _AccIdEx = 0;
        }
        #endregion

        #region btnCancelRow_Click
        /// <summary>
        /// Clear All Fields.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Clears shown validation errors as well as the fields, then restores the add caption.
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            ClearField();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Add";
            } 
        }
        #endregion


        #region dg1btnDelDGRow_Click
        /// <summary>
        /// Clear Selected Row From Grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation; the delete itself runs in messageBox_Closed only when the
            // dialog returns true.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// Sends a delete for the grid's currently selected row, keyed by its code id.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo deletInfo = new DeletedEntityInfo();
                // The service receives the key column name and its value.
                deletInfo.EntityName = "Clr_Cod_Id";
                deletInfo.ColumnData = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Cod_Id,0m);
                var serv = RenvarexWcfFactory.Create<svcClearCodesClient>();
                serv.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                serv.DeleteAsync(deletInfo);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        /// <summary>
        /// Removes the selected row from the grid when the service reports a result of 1, and keeps
        /// the edit state pointing at the same item.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int succ = 1;
            var strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            MybusyIndicator.IsBusy = false;;
            try
            {
                // Any result other than 1 leaves the grid as it was.
                if (e.Result == succ)
                {
                    // The grid's selected index is read again here, when the reply arrives.
                    int delIndex = dg1.SelectedIndex;
                    _obsClrCodAccounts.Remove(_obsClrCodAccounts[delIndex]);
                    // The row being edited moves up with the rows after the deleted one; deleting
                    // that row itself ends the edit.
                    if (delIndex < _RowIndex)
                    {
                        // Example: editing row 3 and deleting row 1 moves the edited item to index
                        // 2, so a later save replaces index 2.
                        _RowIndex--;
                    }
                    else if (delIndex == _RowIndex && _ClrCodId > 0)
                    {
                        // Cancelling clears the panel and _ClrCodId, so a later save does not
                        // replace a row that no longer holds the deleted code.
                        btnCancelRow_Click(null, null);
                    }
                }
            }
            catch { }
            finally
            {
                // The busy indicator is turned off even when removing the row throws.
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region dg12btnEditDGRow_Click 
        /// <summary>
        /// Fill TextBox Fields From Grid Row Selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Copies the selected row into the panel and stores its index and ids, so the next add
            // click updates this code.
            _RowIndex = dg1.SelectedIndex;
            // A positive id here switches Save_Completed to the replace branch.
            _ClrCodId = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Cod_Id, 0m);
            _AccId = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Id, 0m);
            _AccIdEx = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Id_Ex, 0m);
            // Name boxes show the Arabic or English value by language; the ids are kept so saving
            // again without a new search keeps the same accounts.
            sp1txtClrCodSerial.Text = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Cod_Serial, "");
            sp1txtClrCodName.Text = _Lng == RENVAREXLaneguage.Arabic ?
                ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Cod_Name_A, "") :
                                ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Cod_Name_E, "");
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Num, "");
            sp1txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ?
                ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Name_A, "") :
                                ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Name_E, "");
            sp1txtClrRepName.Text = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Rep_Name, "");
            sp1txtAccNumEx.Text = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Num_Ex, "");
            sp1txtAccNameEx.Text = _Lng == RENVAREXLaneguage.Arabic ? 
                 ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Name_A_Ex, "") : 
                                 ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Acc_Name_E_Ex, "");
            sp1txtClrRepNameEx.Text = ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Rep_Name_Ex, "");
            // Visibility is checked only when the stored value is exactly 1.
            if (ToolsShare.Nvl(_obsClrCodAccounts[dg1.SelectedIndex].Clr_Cod_Visible, 0) == 1)
            {
                sp1ckbClrCodVisible.IsChecked = true;
            }
            else
            {
                sp1ckbClrCodVisible.IsChecked = false;
            }
            // The button caption changes to signal edit mode until the save or a cancel resets it.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Edit";
            } 
        }
        #endregion

        #region dg1 LoadingRow
        /// <summary>
        /// Numbers row headers from 1: the row at index 0 shows 1, index 4 shows 5.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        /// <summary>
        /// Opens a floating search over sub accounts, searchable by name ("Name") or by number
        /// ("Num"), for the revenue ("In") or expenses ("Exp") account, seeding it with the box
        /// text unless vIsEmpty is true.
        /// </summary>
        void SearchAcc(bool vIsEmpty, string vType, string vExpOrIn)
        {
            List<SearchColumnInfo> columnsInfo = new List<SearchColumnInfo>();
            // ACC_ID has zero width and RowNo a narrow width; ACC_ID is the value read back when a
            // row is chosen.
            columnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            columnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData sch1 = null;
            // Type and target are compared without regard to case.
            if (vType.ToUpper() == ("Name".ToUpper()))
            {
                columnsInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                });
                columnsInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                // The search runs over "ACC_SUB" with "ACC_ID" as key; the searchable column
                // differs between the two branches.
                sch1 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", columnsInfo);
                // The typed text becomes the starting search value, and focus moves on to the next
                // entry control after the window closes.
                if (vIsEmpty == false)
                {
                    if (vExpOrIn.ToUpper() == ("In".ToUpper()))
                    {
                        sch1.SearchValue = sp1txtAccName.Text.Trim();
                        sch1.FocusedControlAfterClosed = sp1txtAccNumEx;
                    }
                    if (vExpOrIn.ToUpper() == ("Exp".ToUpper()))
                    {
                        sch1.SearchValue = sp1txtAccNameEx.Text.Trim();
                        sch1.FocusedControlAfterClosed = sp1ckbClrCodVisible;
                    }
                }
            }
            if (vType.ToUpper() == ("Num".ToUpper()))
            {
                columnsInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                columnsInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                });
                sch1 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", columnsInfo);
                if (vIsEmpty == false)
                {
                    if (vExpOrIn.ToUpper() == ("In".ToUpper()))
                    {
                        sch1.SearchValue = sp1txtAccNum.Text.Trim();
                        sch1.FocusedControlAfterClosed = sp1txtAccName;
                    }
                    if (vExpOrIn.ToUpper() == ("Exp".ToUpper()))
                    {
                        sch1.SearchValue = sp1txtAccNumEx.Text.Trim();
                        sch1.FocusedControlAfterClosed = sp1txtAccNameEx;
                    }
                }
            }

            // Stores "IN" or "EXP" so frmSearchOneColumn_Closed knows which account fields to
            // fill.
            sch1.UserState = vExpOrIn.ToUpper();
            sch1.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(sch1);            
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            // Requires FloatingWinHst to be set by the page's host.
            FloatingWinHst.Add(floatingWindow);
            var tmpOptionalHeader = "Window ";
            floatingWindow.Title = tmpOptionalHeader;

            // The closed handler is attached before the window is shown.
            sch1.Closed += new EventHandler(frmSearchOneColumn_Closed);
            sch1.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen account into the revenue or expenses fields, or clears those fields
        /// and their id when the window closes without a choice.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic win = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // The sender is read as SearchBasic, and its DialogResult and UserState decide the
            // outcome.
            if (win.DialogResult == true)
            {
                if (ToolsShare.Nvl(win.UserState, "").ToUpper() == ("In".ToUpper()))
                {
                    // The id and number keys are fixed, while the name key follows the interface
                    // language.
                    _AccId = ToolsShare.Nvl(win.ReValueDic["ACC_ID"], 0);
                    sp1txtAccNum.Text = ToolsShare.Nvl(win.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(win.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(win.UserState, "").ToUpper() == ("Exp".ToUpper()))
                {
                    _AccIdEx = ToolsShare.Nvl(win.ReValueDic["ACC_ID"], 0);
                    sp1txtAccNumEx.Text = ToolsShare.Nvl(win.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameEx.Text = ToolsShare.Nvl(win.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                // Clearing the id also makes btnAddRow_Click refuse to save until a revenue
                // account is chosen again.
                if (ToolsShare.Nvl(win.UserState, "").ToUpper() == ("In".ToUpper()))
                {
                    _AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                else if (ToolsShare.Nvl(win.UserState, "").ToUpper() == ("Exp".ToUpper()))
                {
                    _AccIdEx = 0;
                    sp1txtAccNumEx.Text = "";
                    sp1txtAccNameEx.Text = "";
                }
            }
        }

        /// <summary>
        /// Searches only when text changed since the last search, then clears the shared flag.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "In");
                // Since the flag is shared, resetting it stops the next box from searching on lost
                // focus unless it is typed in too.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same check for the revenue account name box, searching by name.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "In");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same check for the expenses account number box.
        /// </summary>
        private void sp1txtAccNumEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "Exp");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same check for the expenses account name box, searching by name.
        /// </summary>
        private void sp1txtAccNameEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "Exp");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAddRow_GotFocus(object sender, RoutedEventArgs e)
        {
        }
        
        #region LanguageTranslation Function
        /// <summary>
        /// It is used to chang content of com"ponents on the current form to the selected language. 
        /// </summary>
        private void LanguageTranslation()
        {
            // Sets all panel labels and grid headers for the interface language; the form title
            // and center label depend on the ActivateShipmentGoods setting being 1.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic title and center text change when the setting is 1.
                var includeShipment = RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1;
                if (includeShipment)
                {
                    lblCustId.Content = "المركز";
                    lblFrmName.Content = "توجيه بنود فاتورة الشحن";
                }
                else
                {
                    lblCustId.Content = "المركز الجمركي";
                    lblFrmName.Content = "توجيه بنود فاتورة التخليص";
                }
                
                // Add caption, panel labels and grid headers in Arabic; the revenue and expenses
                // labels match the two account searches.
                txbAddRow.Text = "اضافة";
                sp1lblClrCodSerial.Content = "الترتيب";
                sp1lblClrCodName.Content = "الوصف";
                sp1lblAccNum.Content = "رقم ح الايراد";
                sp1lblAccName.Content = "اسم ح الايراد";
                sp1lblClrRepName.Content = "في التقرير";
                sp1lblAccNumEx.Content = "رقم ح المصروف";
                sp1lblAccNameEx.Content = "اسم ح المصروف";
                sp1lblClrRepNameEx.Content = "في التقرير";
                sp1lblClrCodVisible.Content = "ظهور";

                // Grid headers are found by column name.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = "حذف";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Header = "تعديل";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodSerial")].Header = "الترتيب";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameA")].Header = "الوصف";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].Header = "رقم ح الايراد";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Header = "اسم ح الايراد";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrRepName")].Header = "في التقرير";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumEx")].Header = "رقم ح المصروف";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAEx")].Header = "اسم ح المصروف";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrRepNameEx")].Header = "في التقرير";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbClrCodVisible")].Header = "ظهور";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                // The same setting chooses between shipment and customs wording in English.
                var includeShipment = RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1;
                if (includeShipment)
                {
                    lblFrmName.Content = "Shipment code direct";
                    lblCustId.Content = "Center";
                }
                else
                {
                    lblFrmName.Content = "Cleare code direct";
                    lblCustId.Content = "Customs center";
                }

                // English captions for the same labels and headers as the Arabic branch.
                txbAddRow.Text = "Add";
                sp1lblClrCodSerial.Content = "Serial";
                sp1lblClrCodName.Content = "Description";
                sp1lblAccNum.Content = "Acc revenue no";
                sp1lblAccName.Content = "Acc revenue name";
                sp1lblClrRepName.Content = "In report";
                sp1lblAccNumEx.Content = "Acc expenses no";
                sp1lblAccNameEx.Content = "Acc expenses name";
                sp1lblClrRepNameEx.Content = "In report";
                sp1lblClrCodVisible.Content = "Visibility";

                // The English branch gives a header to the English code-name column instead of the
                // Arabic one.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = "Del";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Header = "Edit";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodSerial")].Header = "Serial";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameE")].Header = "Description";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].Header = "Acc revenue no";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Header = "Acc revenue name";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrRepName")].Header = "In report";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumEx")].Header = "Acc expenses no";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAEx")].Header = "Acc expenses name";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrRepNameEx")].Header = "In report";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbClrCodVisible")].Header = "Visibility";
            } 
        }
	    #endregion
    }
}
