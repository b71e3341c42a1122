/*
 * Edits the detail rows of one POS button, where each row ties an item, a unit and a store to
 * notes and a display order. The constructor starts two async calls: the permission lookup and the
 * combo fill. When the combos are filled, FillComboes_Completed loads the rows, either for the
 * button alone or for the button and one store. Rows are edited in the sp1 panel and added to or
 * replaced in _ObsPosBttnD_Items_Units, and deleted stored rows are queued in
 * _ObsDeletedEntitiesInfo. Save sends both lists in one service call, and SaveD_Completed then
 * either reloads the rows or closes the floating window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.ComponentModel;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;

using RENVAREX.BasicEntities;

using System.Threading;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPosButtonsD : Page
    {
        #region Variables
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Screen permission key passed to LangPermSetting, which applies language and permission
        /// settings to the controls under LayoutRoot.
        /// </summary>
        string _ScreenPerm = "mnuInvItemsUnitsBarcode";

        /// <summary>
        /// Set to 1 by dg1_TextInputStart and set back to 0 when an edit of the order column ends.
        /// </summary>
        int _StartInput;
        LangPermSetting _LangPermSetting;

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// One shared flag for both item text boxes; the TextChangeFlag helpers set it on typing,
        /// and the LostFocus handlers reset it before searching, so a box left without changes
        /// triggers no search.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag;
        
        /// <summary>
        /// Grid index of the row loaded into the panel, kept as text; empty means the panel holds a
        /// new row, so btnAddRow_Click appends instead of replacing.
        /// </summary>
        string _sp1RowIndex;
        /// <summary>
        /// Item id chosen through the item search or copied from an edited row; btnAddRow_Click
        /// writes it into the row it builds.
        /// </summary>
        decimal _ItmId;
        /// <summary>
        /// Detail id of the row being edited, 0 for a new row; a non-zero value on a row marks it
        /// as already stored.
        /// </summary>
        decimal _PosBttndId;
        /// <summary>
        /// Parent button id for all rows, set from the constructor argument and replaced by the
        /// save result on a ReOrder save.
        /// </summary>
        decimal _PosBttnId;
        ObservableCollection<PosBttnD_Items_Units> _ObsPosBttnD_Items_Units;
        /// <summary>
        /// Stored rows removed from the grid, sent with the save so the service can delete them by
        /// Pos_Bttnd_Id.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;

        

        /// <summary>
        /// Store list kept after the combo fill, because the store column's converter also uses it
        /// to turn Stor_Id into a name.
        /// </summary>
        List<ListOfCombo> _LstStores;

        #endregion

        #region Properties
        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        System.Windows.Controls.Control _FocusedControlAfterClosed;
        /// <summary>
        /// Control that gets focus shortly after the window closes, through cancel or a successful
        /// save.
        /// </summary>
        public System.Windows.Controls.Control FocusedControlAfterClosed
        {

            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        #endregion

        #region Events
        public event EventHandler Closed;
        /// <summary>
        /// Guards Closed so it is raised at most once. It becomes true only when a handler is
        /// attached at the time of closing.
        /// </summary>
        public bool IsClosed;
        #endregion
        /// <summary>
        /// Null while open; set to false by cancel and to true after a successful non-ReOrder save.
        /// </summary>
        public bool? DialogResult = null;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Created in Page_Loaded to link the scroll viewer sv1 with the grid and the entry panel.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// The page is hidden (opacity 0) until permissions arrive and shows a busy indicator until
        /// the rows load. storId goes to the combo fill call and is not stored.
        /// </summary>
        public pgInvPosButtonsD(decimal posBttnId, decimal storId)
        {
            InitializeComponent();
            
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _StartInput = 0;

            _Lng = CommonValues.Lng;
            // Layout direction follows the session language: right-to-left for Arabic,
            // left-to-right for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);

            // GetPerm_Completed fills the language texts and makes the page visible again.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            _sp1RowIndex = "";
            // Nvl keeps 0 as the button id when no usable value was passed.
            _PosBttnId = ToolsShare.Nvl(posBttnId, 0);
            _ItmId = default(decimal);
            _PosBttndId = default(decimal);
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // Both boxes share one flag, so typing in either one arms the search on the next
            // LostFocus of either box.
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmNameA, _TextChangedFlag);
            MyValidation();
            MyToolTips();
            TabOrder();
            
            MybusyIndicator.IsBusy = true;
            // The row load waits for this combo fill, since the store combo's value decides which
            // load call is made.
            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            svc.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync(storId);

            
        }

        /// <summary>
        /// The result is one combined list; the EntityName on each entry tells units from stores.
        /// Both store combos and the unit combo are bound to Id and show NameA or NameE by
        /// language.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.InvPosButtonsService.FillComboesCompletedEventArgs e)
        {
            ObservableCollection<ListOfCombo> obs = e.Result;
            List<ListOfCombo> lstUnits = obs.Where(p => p.EntityName == "lstUnits").ToList();
            _LstStores = obs.Where(p => p.EntityName == "lstStores").ToList();
            
            cmbStorId.ItemsSource = _LstStores;
            cmbStorId.SelectedValuePath = "Id";

            sp1cmbStorId.ItemsSource = _LstStores;
            sp1cmbStorId.SelectedValuePath = "Id";

            sp1cmbUnitId.ItemsSource = lstUnits;
            sp1cmbUnitId.SelectedValuePath = "Id";
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbUnitId.DisplayMemberPath = "NameA";
                sp1cmbStorId.DisplayMemberPath = "NameA";

                cmbStorId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbUnitId.DisplayMemberPath = "NameE";
                sp1cmbStorId.DisplayMemberPath = "NameE";

                cmbStorId.DisplayMemberPath = "NameE";
            }
            // Starting values: unit 0 and panel store -1. When the page opens, sp1cmbStorId keeps
            // -1 until a row is edited.
            sp1cmbUnitId.SelectedValue = 0m;
            sp1cmbStorId.SelectedValue = -1m;
            // The filter store comes from the call's UserState, falling back to 0 when that is
            // null.
            cmbStorId.SelectedValue = ToolsShare.Nvl(e.UserState, 0m);

            // The store column shows a name rather than Stor_Id. The converter is set up with
            // Stor_Id, Id and the language's name column and looks the name up in _LstStores.
            RowIDToNameConverter<ListOfCombo,PosBttnD_Items_Units> converter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                converter = new RowIDToNameConverter<ListOfCombo, PosBttnD_Items_Units>("Stor_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English) 
            {
                converter = new RowIDToNameConverter<ListOfCombo, PosBttnD_Items_Units>("Stor_Id", "Id", "NameE");
            }

            converter.ComboList = _LstStores;
            dg1txtStorId = Tools.GetColFromColName(dg1, "dg1txtStorId") as DataGridTextColumn;
            // A Binding with no Path passes the whole row object to the converter. OneWay because
            // the column is display only.
            dg1txtStorId.Binding = new Binding()
                {
                    Converter = converter,
                    Mode = BindingMode.OneWay
                };


            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            // Only a filter store of -1 loads the button's rows for all stores; any other value,
            // including the 0 fallback, loads only that store's rows. The same choice is repeated
            // in btnGet_Click and in the ReOrder branch of SaveD_Completed.
            if (ToolsShare.Nvl(cmbStorId.SelectedValue, 0) == -1)
            {
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdCompletedEventArgs>(GetPosBttnD_Items_UnitsFromPosBttnId_Completed);
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdAsync(ToolsShare.Nvl(_PosBttnId,0));
            }
            else 
            {
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedEventArgs>(GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId_Completed);
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdAsync(ToolsShare.Nvl(_PosBttnId, 0), ToolsShare.Nvl(cmbStorId.SelectedValue, 0));
            }
            
        }

        /// <summary>
        /// Shared completion handler for loading rows by button id only; it binds the result to the
        /// grid.
        /// </summary>
        private void GetPosBttnD_Items_UnitsFromPosBttnId_Completed(object sender, RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdCompletedEventArgs e)
        {
            try
            {
                // The first returned row may be an error entity. Anything other than "CONTINUE"
                // stops the load and shows the message. A failed call or a null list throws here,
                // and the catch hides the busy indicator and shows the error.
                string strePerError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strePerError != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(strePerError);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null || e.Result == null)
                {
                    MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                    return;
                }
            }

            // A non-empty result replaces the collection. An empty result creates a collection or
            // clears the existing one, so the grid always has a non-null source.
            if (e.Result.Count > 0)
            {
                _ObsPosBttnD_Items_Units = e.Result;
            }
            else if (_ObsPosBttnD_Items_Units == null)
            {
                _ObsPosBttnD_Items_Units = new ObservableCollection<PosBttnD_Items_Units>();
            }
            else
            {
                _ObsPosBttnD_Items_Units.Clear();
            }

            dg1.ItemsSource = _ObsPosBttnD_Items_Units;

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs once the permissions arrive; restores the opacity that the constructor set to 0.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }
        
        /// <summary>
        /// Registers the panel controls in tab order and adds the item number box again, tagged
        /// "#1", after the add button.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            this.tabOrder.ControlLstAdd(sp1txtItmNum, "");
            this.tabOrder.ControlLstAdd(sp1txtItmNameA, "");

            this.tabOrder.ControlLstAdd(sp1cmbUnitId, "");

            this.tabOrder.ControlLstAdd(sp1Note, "");
            this.tabOrder.ControlLstAdd(sp1NoteE, "");
            this.tabOrder.ControlLstAdd(sp1ckbPosBttndCommentNoteFlag, "");

            this.tabOrder.ControlLstAdd(btnAddRow, "");

            this.tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            // The panel width is taken from ScrollWidth after all controls are registered, since
            // registration can change it from its starting 96.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }

        /// <summary>
        /// Item number, item name and unit must be filled before a row can be added;
        /// btnAddRow_Click raises these checks.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            sp1txtItmNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1txtItmNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);

            sp1cmbUnitId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
        }
        

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            sv1.IsEnabled = true;
            // Created here rather than in the constructor, since it needs the laid-out scroll
            // viewer, grid and panel.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            try
            {
                // Scrolls to the start; any exception from the scroll call is ignored.
                sv1.ScrollToPercentSV(ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }

            _Lng = CommonValues.Lng;
        }

        #region Detail Methods
        /// <summary>
        /// Asks for confirmation in the session language; messageBox_Closed does the actual
        /// removal.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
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
        /// Only Yes (true) deletes; No and Cancel leave the grid as it is. The row removed is the
        /// grid's selected index.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            bool? dlg = (sender as MessageBoxPopUp).DialogResult;

            if (dlg == true)
            {
                // Rows with a non-zero detail id exist in the database, so they are recorded for
                // deletion on save; new rows (id 0) are only removed locally.
                if (ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_Bttnd_Id, 0) != 0)
                {
                    DeletedEntityInfo entityInfo = new DeletedEntityInfo();
                    entityInfo.EntityName = "InvPosButtonsD";
                    entityInfo.ColumnName = "Pos_Bttnd_Id";
                    entityInfo.ColumnData = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_Bttnd_Id, 0);
                    _ObsDeletedEntitiesInfo.Add(entityInfo);
                }

                _ObsPosBttnD_Items_Units.RemoveAt(dg1.SelectedIndex);

                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Copies the selected row into the panel and remembers its index and ids, so the next
        /// btnAddRow_Click replaces this row instead of appending.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Stored as text, for example "2" for the third row; btnAddRow_Click parses it back to
            // an int.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");

            _ItmId = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Itm_Id, 0);
            _PosBttndId = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_Bttnd_Id, 0);
            sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Unit_Id, 0m);
            
            sp1cmbStorId.SelectedValue = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Stor_Id, 0m);

            sp1txtItmNum.Text = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Itm_Num, "");
            sp1txtItmNameA.Text = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Itm_Name_A, "");


            sp1Note.Text = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_BttnD_Note, "");
            sp1NoteE.Text = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_BttnD_Note_E, "");
            sp1ckbPosBttndCommentNoteFlag.IsChecked = ToolsShare.NvlIntToBool(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_Bttnd_Comment_Note_Flag, false);

            sp1txtPosBttndOrder.Text = ToolsShare.Nvl(_ObsPosBttnD_Items_Units[dg1.SelectedIndex].Pos_Bttnd_Order, "");

            // The add button's caption changes to Edit while a row is loaded; btnAddRow_Click
            // restores it.
            btlAddRow.Text = RENVAREXMessages.Edit;
            btnAddRow.Focus();

        }


        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            ClearSp1();

        }

        /// <summary>
        /// Resets the panel to new-row mode. _ItmId, the panel store and the order text are not
        /// reset here, so they keep their last values until the next search or edit.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _PosBttndId = default(decimal);

            sp1cmbUnitId.SelectedValue = -1m;

            sp1txtItmNum.Text = "";
            sp1txtItmNameA.Text = "";

            sp1Note.Text = "";
            sp1NoteE.Text = "";
            sp1ckbPosBttndCommentNoteFlag.IsChecked = false;
        }

        /// <summary>
        /// Validates the panel, builds a row from it, then appends it or replaces the edited row.
        /// The change stays in memory until Save.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtItmNum.RaiseValidationError();
            sp1txtItmNameA.RaiseValidationError();

            sp1cmbUnitId.RaiseValidationErrorCmb();

            // Leaves with the panel untouched if any of the three required checks failed.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            PosBttnD_Items_Units row = new PosBttnD_Items_Units();

            
            // 0 for a new row, or the edited row's detail id, so the save updates instead of
            // inserting.
            row.Pos_Bttnd_Id = ToolsShare.Nvl(_PosBttndId, 0);
            row.Pos_Bttn_Id = ToolsShare.Nvl(_PosBttnId, 0);

            row.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
            row.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            row.Itm_Name_A = ToolsShare.Nvl(sp1txtItmNameA.Text, "");
            row.Pos_BttnD_Note = ToolsShare.Nvl(sp1Note.Text, "");
            row.Pos_BttnD_Note_E = ToolsShare.Nvl(sp1NoteE.Text, "");

            row.Pos_Bttnd_Comment_Note_Flag = ToolsShare.NvlBoolToInt(sp1ckbPosBttndCommentNoteFlag.IsChecked, 0);

            // The order text is converted with 0 as the fallback.
            row.Pos_Bttnd_Order = ToolsShare.Nvl(sp1txtPosBttndOrder.Text,0);

            row.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0);
            row.Stor_Id = ToolsShare.Nvl(sp1cmbStorId.SelectedValue, 0);
            // The unit name is always taken from NameA, whatever the session language.
            row.Unit_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitId.SelectedItem).NameA,"");
            // An empty index appends; a non-empty one, such as "2", overwrites index 2 in place,
            // so the row keeps its position in the grid.
            if (_sp1RowIndex.Length == 0)
            {
                _ObsPosBttnD_Items_Units.Add(row);
            }

            if (_sp1RowIndex.Length > 0)
            {
                int spRowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                // Each indexer assignment on an ObservableCollection raises a Replace change that
                // the grid handles; the slot is set to null first, then to the new row.
                _ObsPosBttnD_Items_Units[spRowIndex] = null;
                _ObsPosBttnD_Items_Units[spRowIndex] = row;
            }


            btlAddRow.Text = RENVAREXMessages.btnAddRow;

            _sp1RowIndex = "";
            ClearSp1();

            dg1.ItemsSource = _ObsPosBttnD_Items_Units;
        }
        #endregion

        /// <summary>
        /// Raises Closed once, and only when a handler is attached.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }

        }

        /// <summary>
        /// Closes the host window and raises Closed under the same once-only guard as Event_Closed.
        /// Does nothing when there is no host window. vDialogResult is not read here.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }

                }
            }
        }

        /// <summary>
        /// Marks the dialog cancelled and closes it, then returns focus to the caller's control.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            FloatingWindowHosted.Close();
            MethodClosed(false);

            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Waits 200 ms on a pool thread, then sends the Focus call back to the UI
                    // thread through the Dispatcher, since controls may only be touched on that
                    // thread.
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        }));
                    });
                }
            }
            catch
            {
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save("BTN");
        }
        
        /// <summary>
        /// Converts every grid row to an InvPosButtonsD entity and sends it, with the queued
        /// deletions, in one SaveD call. userState comes back in SaveD_Completed and picks what
        /// happens next.
        /// </summary>
        private void Save(string userState)
        {
            MybusyIndicator.IsBusy = true;

            InvPosButtonsD entity;
            ObservableCollection<InvPosButtonsD> myDetails = new ObservableCollection<InvPosButtonsD>();
            // Display names are not copied to the entity; they exist only for the grid.
            foreach (PosBttnD_Items_Units row in _ObsPosBttnD_Items_Units)
            {
                entity = new InvPosButtonsD();

                entity.Pos_Bttnd_Id = ToolsShare.Nvl(row.Pos_Bttnd_Id, 0);
                // Every entity gets the page's button id, whatever value the row holds.
                entity.Pos_Bttn_Id = ToolsShare.Nvl(_PosBttnId, 0);
                entity.Itm_Id = ToolsShare.Nvl(row.Itm_Id, 0);

                entity.Unit_Id = ToolsShare.Nvl(row.Unit_Id, 0);
                entity.Stor_Id = ToolsShare.Nvl(row.Stor_Id, 0);

                entity.Pos_BttnD_Note = ToolsShare.Nvl(row.Pos_BttnD_Note, "");
                entity.Pos_BttnD_Note_E = ToolsShare.Nvl(row.Pos_BttnD_Note_E, "");
                entity.Pos_Bttnd_Order = ToolsShare.Nvl(row.Pos_Bttnd_Order, 0);


                myDetails.Add(entity);
            }

            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            svc.SaveDCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.SaveDCompletedEventArgs>(SaveD_Completed);
            svc.SaveDAsync(myDetails, _ObsDeletedEntitiesInfo, userState);
        }

        /// <summary>
        /// A result of -999 means a duplicate number. Any other result is checked as a possible
        /// error entity. Reading the result of a failed call throws, and the catch shows the error.
        /// </summary>
        private void SaveD_Completed(object sender, RENVAREX.Silverlight.InvPosButtonsService.SaveDCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string strErrorMessage = Tools.IsErrorEntity(e.Result);
                    if (strErrorMessage != "CONTINUE")
                    {
                        this.MybusyIndicator.IsBusy = false;

                        MessageBoxPopUp.Show(strErrorMessage);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    this.MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Keeps the busy indicator from staying on and prefers the service error text over
                // the local exception.
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            // A save started with user state ReOrder (any case) keeps the window open: the result
            // becomes the button id and the rows are reloaded. The load handler clears the busy
            // indicator.
            if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "ReOrder".ToUpper())
            {
                _PosBttnId = ToolsShare.Nvl(e.Result, 0m);
                
                RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
                if (ToolsShare.Nvl(cmbStorId.SelectedValue, 0) == -1)
                {
                    svc.GetPosBttnD_Items_UnitsFromPosBttnIdCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdCompletedEventArgs>(GetPosBttnD_Items_UnitsFromPosBttnId_Completed);
                    svc.GetPosBttnD_Items_UnitsFromPosBttnIdAsync(ToolsShare.Nvl(_PosBttnId, 0));
                }
                else
                {
                    svc.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedEventArgs>(GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId_Completed);
                    svc.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdAsync(ToolsShare.Nvl(_PosBttnId, 0), ToolsShare.Nvl(cmbStorId.SelectedValue, 0));
                }
            }
            else
            {
                // Any other save, such as "BTN" from the save button, closes the window with
                // DialogResult true and then restores focus as cancel does.
                FloatingWindowHosted.Close();
                DialogResult = true;
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            }));
                        });
                    }
                }
                catch
                {
                }
            }
            
        }


        /// <summary>
        /// Searches by item number only when text changed since the last search; the flag is
        /// cleared first so the search runs once.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NUM");
            }
        }

        /// <summary>
        /// Same as the number box, but the search is by name.
        /// </summary>
        private void sp1txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NAME");
            }
        }

        /// <summary>
        /// The column list starts with ITM_ID at width 0, which is returned but not shown, and
        /// RowNo. "NUM" makes the number column searchable, and "NAME" makes the name column
        /// searchable. The callers pass only these two values.
        /// </summary>
        private void SearchItm(string vType)
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();

            // البيانات المعادة
            lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });

            // رقم السجل
            lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });



            RENVAREX.Silverlight.Controls.ChildWindow1 win = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData search = null;

            if (vType.ToUpper() == "NUM".ToUpper())
            {
                #region SearchNum
                // اعمدة البحث
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "رقم المادة",
                    ColHeaderE = "Number",
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    ColWidth = 100
                });

                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NAME_A",
                    ColNameE = "ITM_NAME_E",
                    ColHeaderA = "اسم المادة",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });

                // Searches INV_ITEM with ITM_ID as the returned key; the number box text, trimmed,
                // is the starting search value.
                search = new RENVAREX.Silverlight.Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", lstSearchColumnInfo);

                search.SearchValue = sp1txtItmNum.Text.Trim();
                #endregion
            }
            else if (vType.ToUpper() == "NAME".ToUpper())
            {
                #region SearchNAME

                // اعمدة البحث
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "رقم المادة",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NAME_A",
                    ColNameE = "ITM_NAME_E",
                    ColHeaderA = "اسم المادة",
                    ColHeaderE = "Name",
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    ColWidth = 200
                });

                search = new RENVAREX.Silverlight.Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", lstSearchColumnInfo);

                search.SearchValue = sp1txtItmNameA.Text.Trim();
                #endregion
            }


            // The search control is hosted in an 800x400 child window; its Closed event sends the
            // chosen values to frmSearchItmOneColumn_Closed.
            search.ChildWindowHosted = win;
            win.rootGrid.Children.Add(search);
            win.Width = 800;
            win.Height = 400;
            string vSearch = "Window ";
            win.Title = vSearch;
            search.Closed += new EventHandler(frmSearchItmOneColumn_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed pick, fills the item id, number and name; on any other result it clears
        /// all three. Either way, focus goes back to the current tab-order control.
        /// </summary>
        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic child = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            {
                bool? dlg = child.DialogResult;

                if (dlg == true)
                {
                    _ItmId = ToolsShare.Nvl(child.ReValueDic["ITM_ID"], 0);
                    sp1txtItmNum.Text = ToolsShare.Nvl(child.ReValueDic["ITM_NUM"], "");
                    // The name column read from the result depends on the language: ITM_NAME_A for
                    // Arabic, ITM_NAME_E for anything else.
                    sp1txtItmNameA.Text = ToolsShare.Nvl(child.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                }
                else
                {
                    _ItmId = default(decimal);
                    sp1txtItmNum.Text = "";
                    sp1txtItmNameA.Text = "";
                }


                tabOrder.FocusOnCurrentControl();
            }
        }



        /// <summary>
        /// Reloads the rows with the current filter store, replacing any unsaved edits in the grid;
        /// the queued deletions are kept.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            if (ToolsShare.Nvl(cmbStorId.SelectedValue, 0) == -1)
            {
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdCompletedEventArgs>(GetPosBttnD_Items_UnitsFromPosBttnId_Completed);
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdAsync(ToolsShare.Nvl(_PosBttnId, 0));
            }
            else
            {
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted += new EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedEventArgs>(GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId_Completed);
                svc.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdAsync(ToolsShare.Nvl(_PosBttnId, 0), ToolsShare.Nvl(cmbStorId.SelectedValue, 0));
            }

        }

        /// <summary>
        /// Same handling as the load by button id only, used when a single store is selected.
        /// </summary>
        private void GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId_Completed(object sender, RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedEventArgs e)
        {
            try
            {
                string strePerError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strePerError != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(strePerError);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null || e.Result == null)
                {
                    MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                    return;
                }
            }

            if (e.Result.Count > 0)
            {
                _ObsPosBttnD_Items_Units = e.Result;
            }
            else if (_ObsPosBttnD_Items_Units == null)
            {
                _ObsPosBttnD_Items_Units = new ObservableCollection<PosBttnD_Items_Units>();
            }
            else
            {
                _ObsPosBttnD_Items_Units.Clear();
            }

            dg1.ItemsSource = _ObsPosBttnD_Items_Units;

            MybusyIndicator.IsBusy = false;
        }

        #region BeginEditOnASingleClick Column
        /// <summary>
        /// An edit that ends in the order column resets the typing flag set by dg1_TextInputStart.
        /// </summary>
        async private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtPosBttndOrder")
                {
                    _StartInput = 0;
                }
            }
        }

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInput = 1;
        }

        /// <summary>
        /// Entering the order column of a non-empty grid starts editing at once, so one click is
        /// enough. Errors such as a null current column are ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ObsPosBttnD_Items_Units != null && _ObsPosBttnD_Items_Units.Count > 0)
                {
                    if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtPosBttndOrder")
                    {
                        Dg1BeginEdit();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Puts the current cell into edit mode, then clears the validation summary and the panel,
        /// so a row loaded into the panel is dropped.
        /// </summary>
        private void Dg1BeginEdit()
        {
            dg1.BeginEdit();
            btnCancelRow_Click(null, null);
        }
        #endregion
        #region ReSerial
        /// <summary>
        /// Sorts rows by their current order and renumbers them 10, 20, 30 and so on. For example,
        /// orders 5, 30, 12 become 5, 12, 30 and then 10, 20, 30. The sort is stable, so equal
        /// orders keep their relative position.
        /// </summary>
        private void btnReSerial_Click(object sender, RoutedEventArgs e)
        {
            // Replaces the field with a new collection holding the same row objects, so later
            // edits, saves and deletions work on the sorted list.
            _ObsPosBttnD_Items_Units = _ObsPosBttnD_Items_Units.OrderBy(c => c.Pos_Bttnd_Order).ToObservableCollection();
            int myCounter = 10;
            foreach (PosBttnD_Items_Units row in _ObsPosBttnD_Items_Units)
            {
                row.Pos_Bttnd_Order = myCounter;
                myCounter += 10;
            }

            dg1.ItemsSource = _ObsPosBttnD_Items_Units;
        }
        #endregion
        
    }
}
