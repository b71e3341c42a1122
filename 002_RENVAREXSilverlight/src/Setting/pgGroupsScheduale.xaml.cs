/*
 * Code-behind for a page that edits the schedule rows of one log group, where each row is a day
 * plus a from and a to hour and minute. The constructor starts two service calls, one for the
 * group's rows and one for the day list, and a shared counter hides the busy indicator once both
 * have returned. Edit copies a grid row into the input fields and records its position in
 * _RowIndex. The add button then saves the fields, and the save completion replaces that row, or
 * appends a new one when _RowIndex is -1. Delete asks for confirmation, sends one delete request
 * keyed on Group_Schdl_Id and removes the row at _RowIndex when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using RENVAREX.Silverlight.SettingGroupsService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgGroupsScheduale : Page
    {

        #region **************************************** Globals ****************************************

        /// <summary>
        /// Public so the hosting code can assign a floating-window host; nothing in this page reads
        /// it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Reused buffer for delete requests; it is cleared before each delete, so a request
        /// carries exactly one entry.
        /// </summary>
        private ObservableCollection<BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// Backing list of the data grid; save and delete completions change it in place and then
        /// reassign it to dg1.ItemsSource.
        /// </summary>
        private ObservableCollection<LogGroupsScheduale_GenCommons> _obsLogGroupsScheduale_GenCommons;
        /// <summary>
        /// Entity being saved, shared between btnAddRow_Click and SaveDGroupsScheduale_Completed so
        /// the completion can stamp the returned id on the same object it adds to the grid.
        /// </summary>
        private LogGroupsScheduale_GenCommons _LogGroupsScheduale_GenCommons;
        private List<ListOfCombo> _lstDays;
        /// <summary>
        /// Edit state: _GroupSchdlId and _GroupSchdlNum hold the values of the row being edited,
        /// and 0 marks a new row. _LogGroupComId is fixed per page and stamped on every saved row.
        /// </summary>
        private decimal? _ComIdDays, _GroupSchdlId, _LogGroupComId;
        /// <summary>
        /// Copied from the edited row and sent back unchanged on save; a new row sends 0.
        /// </summary>
        private int? _GroupSchdlNum;
        /// <summary>
        /// _MybusyIndicatorCount counts load calls still pending. _RowIndex is -1 when the fields
        /// describe a new row, otherwise the grid index of the row being edited or deleted.
        /// </summary>
        private int _MybusyIndicatorCount, _RowIndex = -1;
        private RENVAREXLaneguage _Lng;
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        #endregion

        #region **************************************** Initialize ****************************************

        //------------------------------------------------- Constructor
        public pgGroupsScheduale(decimal? vLogGroupComId)
        {
            _Lng = CommonValues.Lng;
            // The group id goes through Nvl with a 0 fallback before it is stored, and it is used
            // both to load rows and on every saved row.
            this._LogGroupComId = ToolsShare.Nvl(vLogGroupComId, 0);
            //-------------- Initialize Form
            InitializeComponent();
            //-------------- Inistatiate Lists
            this._obsDeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();
            // Starts empty so later adds have a list to append to, even when the load returns no
            // rows and never replaces it.
            this._obsLogGroupsScheduale_GenCommons = new ObservableCollection<LogGroupsScheduale_GenCommons>();
            //-------------- Inistatiate Vars
            this._ComIdDays = 0;
            this._GroupSchdlId = 0;
            this._GroupSchdlNum = 0;
            //-------------- fill all combos
            ObservableCollection<string> Cboboxesname = new ObservableCollection<string>();
            // Each name in this list asks FillComboes for one combo source; only the day list is
            // requested here.
            Cboboxesname.Add("DAYS");
            //-------------- Start BusyIndicator
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            //-------------- Define
            lock (this)
            {
                //-------------- Call Function to Get All 
                svcGroupsClient svcGroups = Utilities.RenvarexWcfFactory.Create<svcGroupsClient>();
                // Incremented before each async call, so the count is already 2 when either
                // completion runs, and the first one to finish cannot hide the indicator early.
                _MybusyIndicatorCount++;
                svcGroups.GetAllDGroupsSchedualeCompleted += new EventHandler<GetAllDGroupsSchedualeCompletedEventArgs>(GetAllDGroupsScheduale_Completed);
                // One client instance serves both calls, each with its own completion handler.
                svcGroups.GetAllDGroupsSchedualeAsync(ToolsShare.Nvl(this._LogGroupComId, 0m));
                //-------------- Call Function to Fill Comboes
                _MybusyIndicatorCount++;
                svcGroups.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svcGroups.FillComboesAsync(Cboboxesname);
            }
            //MyValidation
            MyValidation();
            //-------------- TabOrder
            TabOrder();
            //-------------- Clear 
            ClearStackPanelFields();
        }

        #endregion

        #region **************************************** Events ****************************************

        //--------------------------------- GetAllDGroupsScheduale_Completed 
        private void GetAllDGroupsScheduale_Completed(object sender, GetAllDGroupsSchedualeCompletedEventArgs e)
        {
            // On a transport error the indicator is hidden at once and the counter is left as it
            // is.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" for a usable result; any other string is treated as
            // a message for the user.
            var vMsg = Tools.IsErrorEntity(e.Result);
            if (vMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMsg);
                return;
            }
            // An empty or null result leaves the grid on the empty list created in the
            // constructor.
            if ((e.Result != null) && (e.Result.Count != 0))
            {
                this._obsLogGroupsScheduale_GenCommons = e.Result;
                //-------------- Fill DataGrid
                dg1.ItemsSource = this._obsLogGroupsScheduale_GenCommons;
            }
            //-------------- Close BusyIndicator
            lock (this)
            {
                // Second half of the counter from the constructor: with two pending calls, the
                // indicator goes off only after this handler and FillComboes_Completed have both
                // decremented.
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        //-------------------------------- FillComboes_Completed 
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Only the first combo item is checked for an error marker.
            var vMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMsg);
                return;
            }
            ObservableCollection<ListOfCombo> lstCombo = e.Result;
            //----------- Days List
            this._lstDays = new List<ListOfCombo>();
            // FillComboes can return items for several combos, told apart by EntityName; only the
            // "lstDays" items are kept. _lstDays is also what the edit click searches to reselect
            // a day.
            this._lstDays.AddRange(lstCombo.Where((p) => p.EntityName == "lstDays").ToList());
            sp1cbmComIdDays.ItemsSource = _lstDays;
            sp1cbmComIdDays.SelectedValuePath = "Id";
            // Display text follows the session language. For any language other than Arabic or
            // English, DisplayMemberPath is left unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1cbmComIdDays.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                sp1cbmComIdDays.DisplayMemberPath = "NameE";
            // Preselects the first day so that a save with untouched fields still has a
            // SelectedItem to read.
            sp1cbmComIdDays.SelectedIndex = 0;
            //-------------- Close BusyIndicator
            lock (this)
            {
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            ////-------------- Focus
            sp1cbmComIdDays.Focus();
        }

        #endregion

        #region **************************************** StackPanel 1 Events ****************************************

        //-------------------------------- GroupSchdlFromMinute Validation
        private void MyValidation()
        {
            // All four time boxes share one validator and are checked as numeric; the add click
            // raises these checks before saving.
            CustomValidation cv = new CustomValidation();
            //-------------- Set Validation
            sp1txtGroupSchdlFromMinute.SetValidation(cv, ValidationType.Numeric);
            Controls.Extensions.SetValidation(sp1txtGroupSchdlFromHour, cv, ValidationType.Numeric);
            Controls.Extensions.SetValidation(sp1txtGroupSchdlToMinute, cv, ValidationType.Numeric);
            Controls.Extensions.SetValidation(sp1txtGroupSchdlToHour, cv, ValidationType.Numeric);
        }
        //-------------------------------- GroupSchdlFromMinute_LostFocus 
        private void sp1txtGroupSchdlFromMinute_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Normalises the text by converting it to a number and back, with 0 as the
                // fallback. Text that fails conversion falls into the catch, which resets it to
                // "0".
                sp1txtGroupSchdlFromMinute.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlFromMinute.Text, 0), "");
                // Clamps only the top of the range: "75" becomes "59" and "7" stays "7".
                if (ToolsShare.Nvl(sp1txtGroupSchdlFromMinute.Text, 0) > 59)
                {
                    sp1txtGroupSchdlFromMinute.Text = "59";
                }
            }
            catch (Exception)
            {
                sp1txtGroupSchdlFromMinute.Text = "0";
            }
        }
        //-------------------------------- GroupSchdlFromHour_LostFocus 
        private void sp1txtGroupSchdlFromHour_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same normalisation as the minute box, with 23 as the top of the range: "30"
                // becomes "23".
                sp1txtGroupSchdlFromHour.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlFromHour.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlFromHour.Text, 0) > 23)
                {
                    sp1txtGroupSchdlFromHour.Text = "23";
                }
            }
            catch (Exception)
            {
                sp1txtGroupSchdlFromHour.Text = "0";
            }
        }
        //-------------------------------- GroupSchdlToMinute_LostFocus 
        private void sp1txtGroupSchdlToMinute_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same normalisation as the from-minute box; "60" is clamped to "59".
                sp1txtGroupSchdlToMinute.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlToMinute.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlToMinute.Text, 0) > 59)
                {
                    sp1txtGroupSchdlToMinute.Text = "59";
                }
            }
            catch (Exception)
            {
                sp1txtGroupSchdlToMinute.Text = "0";
            }
        }
        //-------------------------------- GroupSchdlToHour_LostFocus 
        private void sp1txtGroupSchdlToHour_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same normalisation as the from-hour box; "24" is clamped to "23".
                sp1txtGroupSchdlToHour.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlToHour.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlToHour.Text, 0) > 23)
                {
                    sp1txtGroupSchdlToHour.Text = "23";
                }
            }
            catch (Exception)
            {
                sp1txtGroupSchdlToHour.Text = "0";
            }
        }
        #endregion

        #region *************************************** DataGrid1 Events ****************************************

        //-------------------------------- btnAddRow_Click
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            //-------------- Clear Before Validation
            validationSummary.Errors.Clear();
            //-------------- Validation
            sp1txtGroupSchdlFromMinute.RaiseValidationError();
            // Each time box raises its own validation error into validationSummary, which was
            // emptied just before, so only errors from this click can block the save.
            Controls.Extensions.RaiseValidationError(sp1txtGroupSchdlFromHour);
            Controls.Extensions.RaiseValidationError(sp1txtGroupSchdlToMinute);
            Controls.Extensions.RaiseValidationError(sp1txtGroupSchdlToHour);
            if (validationSummary.HasDisplayedErrors)
                return;
            //------------ Fill Header
            _LogGroupsScheduale_GenCommons = new LogGroupsScheduale_GenCommons();
            // Group_Schdl_Id is 0 for a new row and the edited row's id during an edit.
            _LogGroupsScheduale_GenCommons.Group_Schdl_Id = ToolsShare.Nvl(this._GroupSchdlId, 0m);
            _LogGroupsScheduale_GenCommons.Log_Group_Com_Id = ToolsShare.Nvl(this._LogGroupComId, 0m);
            // The day comes from the combo item, not from _ComIdDays. Edit sets _ComIdDays and
            // moves the combo to that day, so the saved day is whatever the combo shows.
            _LogGroupsScheduale_GenCommons.Com_Id_Days = ToolsShare.Nvl(((ListOfCombo)sp1cbmComIdDays.SelectedItem).Id, 0m);
            _LogGroupsScheduale_GenCommons.Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cbmComIdDays.SelectedItem).NameA, "");
            _LogGroupsScheduale_GenCommons.Com_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cbmComIdDays.SelectedItem).NameE, "");
            // The remaining fields come from the edit state and the four time boxes, each numeric
            // text converted through Nvl with a 0 fallback.
            _LogGroupsScheduale_GenCommons.Group_Schdl_Num = ToolsShare.Nvl(this._GroupSchdlNum, 0);
            _LogGroupsScheduale_GenCommons.Group_Schdl_From_Minute = ToolsShare.Nvl(sp1txtGroupSchdlFromMinute.Text, 0);
            _LogGroupsScheduale_GenCommons.Group_Schdl_From_Hour = ToolsShare.Nvl(sp1txtGroupSchdlFromHour.Text, 0);
            _LogGroupsScheduale_GenCommons.Group_Schdl_To_Minute = ToolsShare.Nvl(sp1txtGroupSchdlToMinute.Text, 0);
            _LogGroupsScheduale_GenCommons.Group_Schdl_To_Hour = ToolsShare.Nvl(sp1txtGroupSchdlToHour.Text, 0);
            //-------------- Start BusyIndicator
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            //-------------- 
            svcGroupsClient svcGroups = Utilities.RenvarexWcfFactory.Create<svcGroupsClient>();
            svcGroups.SaveDGroupsSchedualeCompleted += new EventHandler<SaveDGroupsSchedualeCompletedEventArgs>(SaveDGroupsScheduale_Completed);
            // The completion handler finishes the add or edit, so the fields and _RowIndex must
            // stay untouched until it runs.
            svcGroups.SaveDGroupsSchedualeAsync(_LogGroupsScheduale_GenCommons);
        }
        //-------------------------------- SaveDGroupsScheduale_Completed  
        private void SaveDGroupsScheduale_Completed(object sender, SaveDGroupsSchedualeCompletedEventArgs e)
        {
            // Unlike the load handlers, there is no e.Error check; only the result's error marker
            // is tested.
            var vMsg = Tools.IsErrorEntity(e.Result);
            if (vMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMsg);
                return;
            }
            //-----------------------------
            _LogGroupsScheduale_GenCommons.Group_Schdl_Id = ToolsShare.Nvl(e.Result, 0m);
            // -1 means the fields held a new row, so it is appended. Otherwise the edited row is
            // replaced at the index recorded by the edit click. For example, editing the third row
            // sets _RowIndex to 2, and index 2 is overwritten.
            if (_RowIndex == -1)
            {
                this._obsLogGroupsScheduale_GenCommons.Add(_LogGroupsScheduale_GenCommons);
            }
            else
            {
                this._obsLogGroupsScheduale_GenCommons[_RowIndex] = _LogGroupsScheduale_GenCommons;
            }
            // The same list is reassigned as the grid's source after the change.
            dg1.ItemsSource = this._obsLogGroupsScheduale_GenCommons;
            //------------ ClearStackPanelFields
            ClearStackPanelFields();
            //------------ Inistatiate Text
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            //-------------- Close BusyIndicator
            MybusyIndicator.IsBusy = false;
        }

        //-------------------------------- ClearStackPanelFields
        private void ClearStackPanelFields()
        {
            //-------------- Clear Before Validation
            validationSummary.Errors.Clear();

            //-------------- Inistatiate Textboxes
            sp1txtGroupSchdlFromMinute.Text = "0";
            // Every time box starts at "0" and not empty, which the numeric validation accepts.
            sp1txtGroupSchdlFromHour.Text = "0";
            sp1txtGroupSchdlToMinute.Text = "0";
            sp1txtGroupSchdlToHour.Text = "0";

            //-------------- Inistatiate Vars
            this._RowIndex = -1;
            // Forgets any row being edited. The day combo is not reset and keeps its last
            // selection.
            this._ComIdDays = 0;
            this._GroupSchdlId = 0;
            this._GroupSchdlNum = 0;
        }

        //-------------------------------- btnCancelRow_Click 
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Abandons an edit without saving; the grid list is untouched, but the button caption
            // keeps whatever text it had.
            ClearStackPanelFields();
        }

        //-------------------------------- btnDelDGRow_Click 
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            //-------------- Call MessageBoxPopUp
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs only from the dialog's Closed handler and only for DialogResult
            // true; No and Cancel both leave everything as it was.
            messageBox.Closed += new EventHandler((sender1, e1) =>
            {
                //-------------- If OK Button is Clicked 
                if (messageBox.DialogResult == true)
                {
                    //-------------- Get RowIndex
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                        return;
                    var vRowIndex = ToolsShare.Nvl(_RowIndex, 0);
                    //-------------- Fill Entity To Delete
                    this._obsDeletedEntitiesInfo.Clear();
                    var vDeletedEntityInfo = new DeletedEntityInfo();
                    // The request names the table and key column, and takes the key value from the
                    // selected row's Group_Schdl_Id.
                    vDeletedEntityInfo.EntityName = "GROUPS_SCHEDUALE";
                    vDeletedEntityInfo.ColumnName = "Group_Schdl_Id";
                    vDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_Id, 0m);
                    this._obsDeletedEntitiesInfo.Add(vDeletedEntityInfo);
                    //-------------- Start BusyIndicator
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    //-------------- Call Service
                    svcGroupsClient svcGroups = Utilities.RenvarexWcfFactory.Create<svcGroupsClient>();
                    svcGroups.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    // Delete_Completed removes the row at _RowIndex, so nothing may change
                    // _RowIndex until it returns.
                    svcGroups.DeleteAsync(this._obsDeletedEntitiesInfo);
                }
            });
            //-------------- Show Message Please Check
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        //-------------------------------- Delete_Completed  
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            var vMsg = Tools.IsErrorEntity(e.Result);
            if (vMsg != "CONTINUE")
            {
                // On failure _RowIndex is reset, so a following add creates a new row instead of
                // replacing the one that was meant for deletion.
                this._RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMsg);
                return;
            }
            //-----------------------------
            var vRowIndex = ToolsShare.Nvl(_RowIndex, 0);
            // Removes the grid row at the index recorded when the delete was confirmed.
            this._obsLogGroupsScheduale_GenCommons.RemoveAt(vRowIndex);
            dg1.ItemsSource = this._obsLogGroupsScheduale_GenCommons;
            //-----------------------------
            _RowIndex = -1;
            // Also clears any field values that were loaded by an earlier edit click.
            ClearStackPanelFields();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            //-------------- Close BusyIndicator
            MybusyIndicator.IsBusy = false;
        }

        //-------------------------------- btnEditDGRow_Click 
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            //-------------- Get RowIndex
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
                return;
            //------------
            var vRowIndex = ToolsShare.Nvl(_RowIndex, 0);
            //------------ Get Identity
            _ComIdDays = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Com_Id_Days, 0m);
            if (_lstDays != null)
                sp1cbmComIdDays.SelectedItem = _lstDays.FirstOrDefault((p) => p.Id == _ComIdDays);
            // Keeping the id and number makes the next add click update this row rather than
            // insert a new one.
            _GroupSchdlId = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_Id, 0m);
            _GroupSchdlNum = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_Num, 0);
            //------------ Get the Desired Row In The DataGrid, Restore to the StackPanel in the Right Object Controls
            sp1txtGroupSchdlFromMinute.Text = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_From_Minute, "");
            sp1txtGroupSchdlFromHour.Text = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_From_Hour, "");
            sp1txtGroupSchdlToMinute.Text = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_To_Minute, "");
            sp1txtGroupSchdlToHour.Text = ToolsShare.Nvl(this._obsLogGroupsScheduale_GenCommons[vRowIndex].Group_Schdl_To_Hour, "");
            //------------ Inistatiate Text
            txbAddRow.Text = RENVAREXMessages.Edit;
            //-------------- Focus
            sp1cbmComIdDays.Focus();
        }

        #endregion

        #region *************************************** Helper Functions ****************************************

        // ------------------- TabOrder
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // Evaluates to 96.0, which is applied to the panel width below.
            tabOrder.ScrollWidth = 100.0 * 96.0 / 100.0;
            tabOrder.TabOderedCount = 1;
            // Focus order runs from the day combo through the four time boxes to the add button.
            // The combo is then registered again with the "#1" tag.
            tabOrder.ControlLstAdd(this.sp1cbmComIdDays, "");
            tabOrder.ControlLstAdd(this.sp1txtGroupSchdlFromMinute, "");
            tabOrder.ControlLstAdd(this.sp1txtGroupSchdlFromHour, "");
            tabOrder.ControlLstAdd(this.sp1txtGroupSchdlToMinute, "");
            tabOrder.ControlLstAdd(this.sp1txtGroupSchdlToHour, "");
            tabOrder.ControlLstAdd(this.btnAddRow, "");
            tabOrder.ControlLstAdd(this.sp1cbmComIdDays, "#1");
            this.sp1.Width = tabOrder.ScrollWidth;
            // The count starts at 1 and is decremented once after registration.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        #endregion

    }
}
