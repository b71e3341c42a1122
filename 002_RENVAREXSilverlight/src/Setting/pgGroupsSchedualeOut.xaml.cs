/*
 * Shows, adds, edits and deletes schedule rows (a date plus a from and to hour and minute) for the
 * id passed to the constructor, through the asynchronous svcGroupsClient service. The constructor
 * starts the load, and its completion handler fills dg1. The entry panel saves through
 * btnAddRow_Click, and SaveDGroupsSchedualeOut_Completed either appends the row or replaces it in
 * place. The edit and delete handlers set the shared _RowIndex from dg1's selection, the save and
 * delete completions act on that index, and ClearStackPanelFields resets it to -1 so the next save
 * is an add.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using System.Net.NetworkInformation;
using System.Windows.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.SettingGroupsService;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgGroupsSchedualeOut : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Holds the single key entry sent to the Delete service; it is cleared before each delete
        /// request is built.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Backs dg1. It stays the empty collection made in the constructor unless the load returns
        /// rows, so saves can always append to it.
        /// </summary>
        private ObservableCollection<LogGroupsSchedualeOut> _obsLogGroupsSchedualeOut;
        /// <summary>
        /// Row built by the latest save request; the save completion writes the returned id into
        /// this same object, so it must not be replaced while a save is pending.
        /// </summary>
        private LogGroupsSchedualeOut _LogGroupsSchedualeOut;
        /// <summary>
        /// Id of the row being edited; 0 when the panel holds a new row.
        /// </summary>
        private decimal? _GroupSchdlOutId;
        private decimal? _LogGroupComId;

        /// <summary>
        /// -1 means add mode; any other value is the index in _obsLogGroupsSchedualeOut that a save
        /// replaces or a delete removes.
        /// </summary>
        private int _RowIndex = -1;
        private RENVAREXLaneguage _Lng;
        private TabInexOrder tabOrder = new TabInexOrder();


        /// <summary>
        /// Starts the load, then sets up the grid, validation, tab order and default field values.
        /// </summary>
        public pgGroupsSchedualeOut(decimal? vLogGroupComId)
        {
            _Lng = CommonValues.Lng;

            // A null id becomes 0 before it is used for the load and for new rows.
            _LogGroupComId = Convert.ToDecimal(ToolsShare.Nvl(vLogGroupComId, 0));
            // Must run before any named control such as MybusyIndicator or dg1 is touched below.
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsLogGroupsSchedualeOut = new ObservableCollection<LogGroupsSchedualeOut>();

            _GroupSchdlOutId = 0;

            // The busy indicator stays on until GetAllDGroupsSchedualeOut_Completed turns it off.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            SettingGroupsService.svcGroupsClient clt = HitWcfFactory.Create<SettingGroupsService.svcGroupsClient>();
            clt.GetAllDGroupsSchedualeOutCompleted += new EventHandler<GetAllDGroupsSchedualeOutCompletedEventArgs>(GetAllDGroupsSchedualeOut_Completed);
            // Returns at once; the rows arrive later in GetAllDGroupsSchedualeOut_Completed,
            // normally after the setup calls below have run.
            clt.GetAllDGroupsSchedualeOutAsync(ToolsShare.Nvl(_LogGroupComId, 0m));

            initDataGrid();

            MyValidation();

            TabOrder();

            sp1txtGroupSchdlOutFromMinute.Text = 0 + "";
            sp1txtGroupSchdlOutFromHour.Text = 0 + "";
            sp1txtGroupSchdlOutToMinute.Text = 0 + "";
            sp1txtGroupSchdlOutToHour.Text = 0 + "";
        }

        /// <summary>
        /// Replaces the date column's binding with a two-way DateConverter keyed on
        /// Group_Schdl_Out_Date, so the grid converts the row's date for display.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<LogGroupsSchedualeOut> dc22 = new DateConverter<LogGroupsSchedualeOut>();
            dg1dtpGroupSchdlOutDate = Tools.GetColFromColName(dg1, "dg1dtpGroupSchdlOutDate") as DataGridTextColumn;
            dg1dtpGroupSchdlOutDate.Binding = new System.Windows.Data.Binding() { Converter = dc22, ConverterParameter = "Group_Schdl_Out_Date", Mode = System.Windows.Data.BindingMode.TwoWay };

        }

        private void GetAllDGroupsSchedualeOut_Completed(object sender, GetAllDGroupsSchedualeOutCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when the result is usable; any other string is
            // shown to the user as the error text.
            string Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }
            // On a null or empty result dg1 is left without an ItemsSource from here, and the
            // empty collection is kept.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsLogGroupsSchedualeOut = e.Result;
                dg1.ItemsSource = _obsLogGroupsSchedualeOut;
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Registers the rules that btnAddRow_Click later checks through RaiseValidationError: a
        /// date is required on save and the four time boxes must be integers.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();

            sp1dtpGroupSchdlOutDate.SetValidationDtp(customValidation, ValidationType.NotNullOnSave);
            sp1txtGroupSchdlOutFromMinute.SetValidation(customValidation, ValidationType.Integer);
            sp1txtGroupSchdlOutFromHour.SetValidation(customValidation, ValidationType.Integer);
            sp1txtGroupSchdlOutToMinute.SetValidation(customValidation, ValidationType.Integer);
            sp1txtGroupSchdlOutToHour.SetValidation(customValidation, ValidationType.Integer);

        }
        #region LostFocus
        /// <summary>
        /// Normalizes the text through Nvl and caps it at 59, so "75" becomes "59"; any exception
        /// while converting resets the box to "0". The other three LostFocus handlers follow the
        /// same pattern.
        /// </summary>
        private void sp1txtGroupSchdlOutFromMinute_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                sp1txtGroupSchdlOutFromMinute.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlOutFromMinute.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlOutFromMinute.Text, 0) > 59)
                {
                    sp1txtGroupSchdlOutFromMinute.Text = 59 + "";
                }
            }
            catch (Exception ex)
            {
                sp1txtGroupSchdlOutFromMinute.Text = 0 + "";

            }
        }
        /// <summary>
        /// Same pattern as the minute box, but capped at 23, so "30" becomes "23".
        /// </summary>
        private void sp1txtGroupSchdlOutFromHour_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                sp1txtGroupSchdlOutFromHour.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlOutFromHour.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlOutFromHour.Text, 0) > 23)
                {
                    sp1txtGroupSchdlOutFromHour.Text = 23 + "";
                }
            }
            catch (Exception ex)
            {
                sp1txtGroupSchdlOutFromHour.Text = 0 + "";
            }
        }
        /// <summary>
        /// Same as the from-minute handler, capped at 59.
        /// </summary>
        private void sp1txtGroupSchdlOutToMinute_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                sp1txtGroupSchdlOutToMinute.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlOutToMinute.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlOutToMinute.Text, 0) > 59)
                {
                    sp1txtGroupSchdlOutToMinute.Text = 59 + "";
                }
            }
            catch (Exception ex)
            {
                sp1txtGroupSchdlOutToMinute.Text = 0 + "";

            }
        }
        /// <summary>
        /// Same as the from-hour handler, capped at 23.
        /// </summary>
        private void sp1txtGroupSchdlOutToHour_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                sp1txtGroupSchdlOutToHour.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtGroupSchdlOutToHour.Text, 0), "");
                if (ToolsShare.Nvl(sp1txtGroupSchdlOutToHour.Text, 0) > 23)
                {
                    sp1txtGroupSchdlOutToHour.Text = 23 + "";
                }
            }
            catch (Exception ex)
            {
                sp1txtGroupSchdlOutToHour.Text = 0 + "";
            }
        }
        #endregion

        /// <summary>
        /// Handles both add and edit: _GroupSchdlOutId is 0 for a new row, or the id of the row
        /// loaded by dg1btnEditDGRow_Click.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Validate all fields in form
            validationSummary.Errors.Clear();

            sp1dtpGroupSchdlOutDate.RaiseValidationErrorDtp();
            sp1txtGroupSchdlOutFromMinute.RaiseValidationError();
            sp1txtGroupSchdlOutFromHour.RaiseValidationError();
            sp1txtGroupSchdlOutToMinute.RaiseValidationError();
            sp1txtGroupSchdlOutToHour.RaiseValidationError();

            // Any displayed validation error stops the save before a service call is made.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            _LogGroupsSchedualeOut = new LogGroupsSchedualeOut();
            _LogGroupsSchedualeOut.Group_Schdl_Out_Id = ToolsShare.Nvl(_GroupSchdlOutId, 0m);
            _LogGroupsSchedualeOut.Log_Group_Com_Id = ToolsShare.Nvl(_LogGroupComId, 0m);
            // The date is stored as text through Date_To_Char; dg1btnEditDGRow_Click reverses this
            // with Char_To_Date.
            _LogGroupsSchedualeOut.Group_Schdl_Out_Date = ToolsShare.Date_To_Char(sp1dtpGroupSchdlOutDate.Text);
            _LogGroupsSchedualeOut.Group_Schdl_Out_From_Minute = ToolsShare.Nvl(sp1txtGroupSchdlOutFromMinute.Text, 0);
            _LogGroupsSchedualeOut.Group_Schdl_Out_From_Hour = ToolsShare.Nvl(sp1txtGroupSchdlOutFromHour.Text, 0);
            _LogGroupsSchedualeOut.Group_Schdl_Out_To_Minute = ToolsShare.Nvl(sp1txtGroupSchdlOutToMinute.Text, 0);
            _LogGroupsSchedualeOut.Group_Schdl_Out_To_Hour = ToolsShare.Nvl(sp1txtGroupSchdlOutToHour.Text, 0);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            SettingGroupsService.svcGroupsClient clt = HitWcfFactory.Create<SettingGroupsService.svcGroupsClient>();
            clt.SaveDGroupsSchedualeOutCompleted += new EventHandler<SaveDGroupsSchedualeOutCompletedEventArgs>(SaveDGroupsSchedualeOut_Completed);
            // The result is handled in SaveDGroupsSchedualeOut_Completed.
            clt.SaveDGroupsSchedualeOutAsync(_LogGroupsSchedualeOut);
        }

        private void SaveDGroupsSchedualeOut_Completed(object sender, SaveDGroupsSchedualeOutCompletedEventArgs e)
        {
            string Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }
            // The service result is used as the saved row's id, so a later edit or delete of this
            // row sends that id.
            _LogGroupsSchedualeOut.Group_Schdl_Out_Id = ToolsShare.Nvl(e.Result, 0m);
            // In add mode the row is appended; otherwise it replaces the row at the index chosen
            // by the edit handler.
            if (_RowIndex == -1)
            {
                _obsLogGroupsSchedualeOut.Add(_LogGroupsSchedualeOut);
            }
            else
            {
                _obsLogGroupsSchedualeOut[_RowIndex] = _LogGroupsSchedualeOut;
            }
            dg1.ItemsSource = _obsLogGroupsSchedualeOut;

            // Resets _RowIndex and _GroupSchdlOutId so the next save is an add, and restores the
            // add label on the button.
            ClearStackPanelFields();
            txbAddRow.Text = HITMessages.btnAddRow;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Returns the panel to add mode: today's date, zeros in the time boxes, no pending row
        /// index or id.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            sp1dtpGroupSchdlOutDate.SelectedDate = DateTime.Now;
            sp1txtGroupSchdlOutFromMinute.Text = 0 + "";
            sp1txtGroupSchdlOutFromHour.Text = 0 + "";
            sp1txtGroupSchdlOutToMinute.Text = 0 + "";
            sp1txtGroupSchdlOutToHour.Text = 0 + "";

            _RowIndex = -1;
            _GroupSchdlOutId = 0;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// Asks for confirmation; the delete only proceeds when the dialog closes with DialogResult
        /// true.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and the handler stops there.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                    {
                        return;
                    }
                    int RowIndex = ToolsShare.Nvl(_RowIndex, 0);
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                    // Entity and key column names tell the shared Delete service which table and
                    // row to remove, keyed by the row's id.
                    deletedEntityInfo.EntityName = "GROUPS_SCHEDUALE_OUT";
                    deletedEntityInfo.ColumnName = "Group_Schdl_Out_Id";
                    deletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    SettingGroupsService.svcGroupsClient clt = HitWcfFactory.Create<SettingGroupsService.svcGroupsClient>();
                    clt.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    // Delete_Completed later removes the row at _RowIndex, so that index must
                    // still point at the same row when the reply arrives.
                    clt.DeleteAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On an error _RowIndex goes back to -1 and the grid is unchanged; on success the row at
        /// _RowIndex is removed and the page returns to add mode.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            string Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }
            int RowIndex = ToolsShare.Nvl(_RowIndex, 0);
            _obsLogGroupsSchedualeOut.RemoveAt(RowIndex);
            dg1.ItemsSource = _obsLogGroupsSchedualeOut;
            _RowIndex = -1;

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Copies the selected row into the entry panel and records its index and id, so the next
        /// btnAddRow save replaces that row instead of appending.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }
            int RowIndex = ToolsShare.Nvl(_RowIndex, 0);

            _GroupSchdlOutId = ToolsShare.Nvl(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_Id, 0m);
            // Converts the stored date text back for the date picker.
            sp1dtpGroupSchdlOutDate.Text = Tools.Char_To_Date(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_Date);
            sp1txtGroupSchdlOutFromMinute.Text = ToolsShare.Nvl(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_From_Minute, "");
            sp1txtGroupSchdlOutFromHour.Text = ToolsShare.Nvl(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_From_Hour, "");
            sp1txtGroupSchdlOutToMinute.Text = ToolsShare.Nvl(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_To_Minute, "");
            sp1txtGroupSchdlOutToHour.Text = ToolsShare.Nvl(_obsLogGroupsSchedualeOut[RowIndex].Group_Schdl_Out_To_Hour, "");

            // Changes the button label to show that a save now updates the selected row.
            txbAddRow.Text = HITMessages.Edit;
            sp1dtpGroupSchdlOutDate.Focus();
        }

        #region Tab Order
        /// <summary>
        /// Registers the panel's controls in tab sequence, with the date picker entered again after
        /// btnAddRow under "#1". ScrollWidth is 864 / 9 = 96 by integer division, and sp1 takes
        /// that width.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 864 / 9;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1dtpGroupSchdlOutDate, "");
            tabOrder.ControlLstAdd(sp1txtGroupSchdlOutFromMinute, "");
            tabOrder.ControlLstAdd(sp1txtGroupSchdlOutFromHour, "");
            tabOrder.ControlLstAdd(sp1txtGroupSchdlOutToMinute, "");
            tabOrder.ControlLstAdd(sp1txtGroupSchdlOutToHour, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1dtpGroupSchdlOutDate, "#1");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
    }
}
