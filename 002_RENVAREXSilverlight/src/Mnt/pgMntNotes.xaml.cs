/*
 * Shows the maintenance notes of one maintenance record in a grid and lets the user add, edit and
 * delete them through the maintenance WCF service. The constructor starts two independent async
 * calls: one loads language, permission and screen settings, and the other fetches the notes.
 * Adding and editing share one text field. _RowIndex and _MntNoteId tell the save whether it
 * inserts a new note or replaces an existing row. Delete stores the row in _DelRowIndex for its
 * completion handler. On close, Result is true when at least one note is still listed, and Closed
 * is raised once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Browser;
using System.ComponentModel;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.MNT;
using SilverFlow.Controls;
using Microsoft.Win32;
using System.IO;

using System.Linq;
using RENVAREX.Entities.Setting;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;



namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntNotes : Page
    {
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Index in _obsMntMaintenanceNote of the note being edited; -1 means the form adds a new
        /// note. It is set by the edit button, reset by ClearStackPanelFields and shifted when an
        /// earlier row is deleted.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Row waiting for the server to confirm its delete; -1 when no delete is pending.
        /// </summary>
        private int _DelRowIndex = -1;

        /// <summary>
        /// Key list sent to the delete service; it is cleared before each delete, so it holds one
        /// entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<MntMaintenanceNote> _obsMntMaintenanceNote;

        private MntMaintenanceNote _MntMaintenanceNote;
        private decimal? _MntId;
        /// <summary>
        /// Server id of the note being edited; 0 while adding, which tells the service to insert.
        /// </summary>
        private decimal? _MntNoteId;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private bool _DialogResult;
        /// <summary>
        /// Guards Event_Closed so Closed fires at most once.
        /// </summary>
        public bool IsClosed = false;
        private Control _FocusedControlAfterClosed;
        public event EventHandler Closed;
        private FloatingWindow1 _FloatingWindowHosted;

        private Dictionary<string, object> _ReValueDic;
        private ConnectScrolls ScrollViewConnect;
        private TabInexOrder tabOrder = new TabInexOrder();

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }        
        public bool Result
        {
            get { return _DialogResult; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// The note list for vMntId is requested here. LayoutRoot stays invisible until the
        /// settings arrive. The busy indicator stays on until the note list call finishes.
        /// </summary>
        public pgMntNotes(decimal? vMntId)
        {
            this._Lng = CommonValues.Lng;
            this._MntId = vMntId;
            InitializeComponent();
            _ScreenPerm = "mnuMntNotes";

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            //Lang Perm & Setting
            _LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");         
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Hidden until GetPerm_Completed has sized and placed the window, so the user never
            // sees the unsized layout.
            LayoutRoot.Opacity = 0;
            _DialogResult = false;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsMntMaintenanceNote = new ObservableCollection<MntMaintenanceNote>();
            _MntNoteId = 0;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcMaintenanceClient mntService = RenvarexWcfFactory.Create<svcMaintenanceClient>();
            mntService.GetAllDMntNotesCompleted += new EventHandler<GetAllDMntNotesCompletedEventArgs>(GetAllDMntNotes_Completed);
            // A null maintenance id is sent as 0.
            mntService.GetAllDMntNotesAsync(_MntId.Nvl(0));

            
            MyValidation();
            TabOrder();
        }

        #region Set Settings
        //Lang Perm and Lang
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // FloatingWindowHosted is dereferenced below, so it must be assigned before the
            // permission call completes.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Both the width and the height are read from Scrn_Set_Field_Width. When a setting is
            // missing, that dimension is left unchanged.
            GenScreenSetting size1 = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting size2 = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (size1 != null)
            {
                int Width = size1.Scrn_Set_Field_Width.Nvl(0);
                this.FloatingWindowHosted.Width = Width;
            }

            if (size2 != null)
            {
                int Height = size2.Scrn_Set_Field_Width.Nvl(0);
                this.FloatingWindowHosted.Height = Height;
            }

            // Centres the window in its host; for example, a host 1000 wide and a window 600 wide
            // gives x = (1000 - 600) / 2 = 200.
            this.FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            // The column is looked up again by name after the language fill, then widened to 400.
            this.dg1txtMntNote = Tools.GetColFromColName(this.dg1, "dg1txtMntNote") as DataGridTextColumn;
            (this.dg1txtMntNote as DataGridColumn).Width = new DataGridLength(400);

            LayoutRoot.Opacity = 1;
        }

        
        #endregion 

        #region Wcf Members
        /*******************************GetAllMntNotes**************************/
        //GetAllMntNotes
        void GetAllDMntNotes_Completed(object sender, GetAllDMntNotesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Any string other than "CONTINUE" is treated as an error message from the service and
            // shown to the user.
            string ResultMessage = Tools.IsErrorEntity<ObservableCollection<MntMaintenanceNote>>(e.Result);
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            // Replaces the local list with the server's collection. Later adds, edits and deletes
            // all change this same instance.
            _obsMntMaintenanceNote = e.Result;

            this.dg1.ItemsSource = this._obsMntMaintenanceNote;
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region WebForms Members

        private void MyValidation()
        {
            CustomValidation cVal = new CustomValidation();
            sp1txtMntNote.SetValidation(cVal, ValidationType.NotNullOnSave);
        }

        //save entities
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so only this attempt's result counts. The
            // NotNullOnSave rule set in MyValidation stops an empty note here.
            validationSummary.Errors.Clear();
            sp1txtMntNote.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            _MntMaintenanceNote = new MntMaintenanceNote();
            // Editing sends the stored id so the service updates that note; for example, editing a
            // row whose id is 57 sends 57. A new note sends 0.
            _MntMaintenanceNote.Mnt_Note_Id = (_RowIndex == -1 ? 0 : _MntNoteId.Nvl(0));

            _MntMaintenanceNote.Mnt_Id = _MntId.Nvl(0);
            _MntMaintenanceNote.Mnt_Note = sp1txtMntNote.Text.Nvl("");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcMaintenanceClient mntService = RenvarexWcfFactory.Create<svcMaintenanceClient>();
            // A new client is created for each call, and its handler is attached before the async
            // call starts.
            mntService.SaveDMntNotesCompleted += new EventHandler<SaveDMntNotesCompletedEventArgs>(SaveDMntNotes_Completed);
            mntService.SaveDMntNotesAsync(this._MntMaintenanceNote);
        }

        //SaveMntNotes
        void SaveDMntNotes_Completed(object sender, SaveDMntNotesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string ResultMessage = Tools.IsErrorEntity(e.Result);
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            // The service returns the note's id. Keeping it on the local object lets a later edit
            // or delete of this row send the right key.
            _MntMaintenanceNote.Mnt_Note_Id = e.Result.Nvl(0);

            // With _RowIndex still -1 the note is appended; otherwise it replaces the edited row
            // in place.
            if (_RowIndex == -1)
            {
                this._obsMntMaintenanceNote.Add(_MntMaintenanceNote);
            }
            else
            {
                this._obsMntMaintenanceNote[(int)_RowIndex] = _MntMaintenanceNote;
            }

            this.dg1.ItemsSource = this._obsMntMaintenanceNote;
            // Returns the form to add mode and drops the edited id, so the next save inserts.
            ClearStackPanelFields();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            MybusyIndicator.IsBusy = false;
        }

        //clear StackPanel fields
        private void ClearStackPanelFields()
        {
            // Also clears the edit state, so a cancel or a finished save cannot carry an old row
            // into the next save.
            this.validationSummary.Errors.Clear();
            sp1txtMntNote.Text = "";
            _RowIndex = -1;
            _MntNoteId = 0;
        }

        //cancel
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        //delete row
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Only a Yes answer (DialogResult true) sends the delete; No and Cancel do nothing.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(Object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    // The row removed is the one whose button was clicked, whatever row is
                    // selected; -1 means that note is no longer listed.
                    _DelRowIndex = this._obsMntMaintenanceNote.IndexOf((MntMaintenanceNote)((FrameworkElement)sender).DataContext);
                    if (_DelRowIndex == -1)
                        return;

                    int intSelectRowIndex = _DelRowIndex.Nvl(0);
                    this._obsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo obj = new DeletedEntityInfo();
                    // The service receives the entity name "D" plus the key column and its value,
                    // not the note object.
                    obj.EntityName = "D";
                    obj.ColumnName = "Mnt_Note_Id";
                    obj.ColumnData = this._obsMntMaintenanceNote[intSelectRowIndex].Mnt_Note_Id.Nvl(0);
                    this._obsDeletedEntitiesInfo.Add(obj);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcMaintenanceClient mntService = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                    mntService.DeleteMntNotesCompleted += new EventHandler<DeleteMntNotesCompletedEventArgs>(DeleteMntNotes_Completed);
                    mntService.DeleteMntNotesAsync(this._obsDeletedEntitiesInfo);
                }

            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        void DeleteMntNotes_Completed(object sender, DeleteMntNotesCompletedEventArgs e)
        {
            // Transport errors and service error results share one path that shows the message and
            // clears the pending delete.
            string ResultMessage = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result);
            if (ResultMessage != "CONTINUE")
            {
                _DelRowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            // The row to remove is the index stored when the delete was confirmed, so _DelRowIndex
            // must not change until this handler runs; it is set back to -1 on both the error and
            // success paths.
            int intSelectRowIndex = _DelRowIndex.Nvl(0);
            this._obsMntMaintenanceNote.RemoveAt(intSelectRowIndex);
            // The grid is rebound to the same collection after the removal.
            this.dg1.ItemsSource = this._obsMntMaintenanceNote;
            // An edit of the deleted note ends, so its later save adds the note again as before;
            // an edit of a later note follows its row.
            if (_RowIndex == intSelectRowIndex)
                _RowIndex = -1;
            else if (_RowIndex > intSelectRowIndex)
                _RowIndex--;
            // Cleared only after the row has been removed, because this handler reads the stored
            // index.
            _DelRowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        //edit row
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The edited row is found from the clicked button's DataContext. When the note is no
            // longer listed, _RowIndex stays -1 and the method stops.
            _RowIndex = this._obsMntMaintenanceNote.IndexOf((MntMaintenanceNote)((FrameworkElement)sender).DataContext);
            if (_RowIndex == -1)
                return;

            int intSelectRowIndex = _RowIndex.Nvl(0);
            // Loads the note's id and text into the form and relabels the button as Edit. The next
            // save then replaces this row.
            _MntNoteId = this._obsMntMaintenanceNote[intSelectRowIndex].Mnt_Note_Id.Nvl(0);
            sp1txtMntNote.Text = this._obsMntMaintenanceNote[intSelectRowIndex].Mnt_Note.Nvl("");
            txbAddRow.Text = RENVAREXMessages.Edit;

            sp1txtMntNote.Focus();
        }

        #endregion

        #region TabOrder
        //tabOrder
        private void TabOrder()
        {
            // Registers the tab sequence: the note field, the add button, then the note field
            // again with the tag "#1", since TabOderedCount is 1 at that point. Panel sp1 takes
            // the ScrollWidth of 96, and the count is decremented afterwards.
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = (double)96;
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.sp1txtMntNote);
            this.tabOrder.ControlLstAdd(this.btnAddRow);
            this.tabOrder.ControlLstAdd(this.sp1txtMntNote, "#" + this.tabOrder.TabOderedCount);

            this.sp1.Width = this.tabOrder.ScrollWidth;
            this.tabOrder.TabOderedCount--;
        }
        #endregion

        #region FloatingWindow Event

        /// <summary>
        /// Acts only when a Closed subscriber exists and it has not fired yet. Without a
        /// subscriber, IsClosed stays false, so a later call can still raise the event.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                // Result becomes true only when at least one note is listed at closing; otherwise
                // it keeps the false set in the constructor.
                if (this._obsMntMaintenanceNote.Count > 0)
                    _DialogResult = true;

                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }


        #endregion


    }
}
