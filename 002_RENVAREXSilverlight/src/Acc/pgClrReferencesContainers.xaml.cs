/*
 * Lets the user edit the list of container numbers that belong to one clear reference, inside a
 * floating window. The constructor starts two asynchronous calls: a permission and settings load
 * that sizes, centres and reveals the window, and a service call that fills the grid. The user
 * adds or edits rows through the sp1 panel. _sp1RowIndex and _ClrRefCntrId hold the row being
 * edited, and deleted rows that already have an id are queued in _obsDeletedEntitiesInfo. Save
 * sends both collections to the service and, on success, closes the hosting window and raises
 * Closed. FloatingWindowHosted must be assigned before the permission callback runs, because that
 * callback sizes and positions it.
 */
#region

using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using SilverFlow.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENVAREX.UI.Lng;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Utilities;

using DataSvc = RENVAREX.Silverlight.AccClearReferencesService;
using RENVAREX.Silverlight.AccClearReferencesService;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClrReferencesContainers : Page
    {
        #region Decelartions

        public event System.EventHandler SubmitClicked;
        /// <summary>
        /// Raised at most once per instance, from Event_Closed or MethodClosed, with IsClosed as
        /// the guard.
        /// </summary>
        public event System.EventHandler Closed;

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Only rows whose Clr_Ref_Cntr_Id is above zero are recorded here, so rows added and
        /// removed before saving are not sent as deletions.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<ClrReferencesContainers> _obsClrReferencesContainers;
        /// <summary>
        /// Parent reference id: it is passed to the load call and stamped on every row built by
        /// btnAddRow_Click.
        /// </summary>
        private decimal? _ClrRefId;
        /// <summary>
        /// Id of the row being edited, or 0 when the panel builds a new row; btnAddRow_Click copies
        /// it so a replaced row keeps its id.
        /// </summary>
        private decimal? _ClrRefCntrId;
        /// <summary>
        /// Grid index of the row being edited, kept as a string; an empty string means Add appends
        /// a new row instead of replacing one.
        /// </summary>
        private string _sp1RowIndex;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private RENVAREXLaneguage _Lng;

        #region Closing event

        /// <summary>
        /// Set to true just before Closed is raised, so later close paths do not raise it again.
        /// </summary>
        public bool IsClosed;

        #endregion

        /// <summary>
        /// Becomes true only after a successful save, before the window is closed.
        /// </summary>
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }

        /// <summary>
        /// Number of rows in the list at the moment a save succeeds.
        /// </summary>
        public int ReValue
        {
            get
            {
                return _ReValue;
            }
        }

        #region Hosting window

        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        bool _DialogResult = false;
        int _ReValue = 0;
        /// <summary>
        /// When set, this control gets focus about 200 ms after a successful save closes the
        /// window.
        /// </summary>
        public Control FocusedControlAfterClosed { get; set; }
        #endregion

        #region Tab Order Service
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Form Constructor
        public pgClrReferencesContainers(decimal clrRefId)
        {
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsClrReferencesContainers = new ObservableCollection<ClrReferencesContainers>();

            _ClrRefId = ToolsShare.Nvl(clrRefId, 0m);
            _ClrRefCntrId = 0;
            _sp1RowIndex = "";

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The permission load is asynchronous; GetPerm_Completed later applies the screen
            // settings, sizes and centres the window and makes the layout visible.
            _ScreenPerm = "mnuClrReferencesContainers";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            MyValidation();
            TabOrder();
            LanguageTranslation();

            // The busy indicator covers the load; GetReferencesContainers_Completed clears it on
            // every path, including both error returns.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcClearReferencesClient Client = HitWcfFactory.Create<svcClearReferencesClient>();
            Client.GetReferencesContainersCompleted += new EventHandler<DataSvc.GetReferencesContainersCompletedEventArgs>(GetReferencesContainers_Completed);
            Client.GetReferencesContainersAsync(ToolsShare.Nvl(_ClrRefId, 0m));
        }
        #endregion

        #region Load and GetPerm

        private void GetReferencesContainers_Completed(object sender, DataSvc.GetReferencesContainersCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // The service reports failure through the first element of the result: any string
            // other than "CONTINUE" from Tools.IsErrorEntity is shown as the message and the grid
            // is left unbound.
            string mm = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
            if (mm != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mm);
                return;
            }

            // A null result keeps the empty collection made in the constructor, so the grid and
            // the Add button still have a list to work on.
            if (e.Result != null) _obsClrReferencesContainers = e.Result;

            dg1.ItemsSource = _obsClrReferencesContainers;

            MybusyIndicator.IsBusy = false;

            sp1txtClrRefCntrNum.Focus();
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Width and height come from the FORM_WIDTH and FORM_HEIGHT settings, and both read
            // Scrn_Set_Field_Width; a missing setting leaves that dimension unchanged.
            RENVAREX.Entities.Setting.GenScreenSetting w = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            RENVAREX.Entities.Setting.GenScreenSetting h = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (w != null)
            {
                int tmp1w = ToolsShare.Nvl(w.Scrn_Set_Field_Width, 0);

                this.FloatingWindowHosted.Width = tmp1w;
            }
            if (h != null)
            {
                int tmp1h = ToolsShare.Nvl(h.Scrn_Set_Field_Width, 0);

                this.FloatingWindowHosted.Height = tmp1h;
            }

            // Centres the window in its host, for example a host 1000 wide and a window 600 wide
            // gives x = (1000 - 600) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion

        #region Validation
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation nnl = new Controls.CustomValidation();
            // The container number must not be empty; btnAddRow_Click checks this before it builds
            // a row.
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtClrRefCntrNum, nnl, ValidationType.NotNull);
        }
        #endregion


        /// <summary>
        /// Registers the add button, the container number box and then the add button again with
        /// the "#1" tag, raising the ordered count to 1 during registration and lowering it
        /// afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtClrRefCntrNum, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.TabOderedCount--;
        }

        #region SP1 Controls Events
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            // The NotNull validation from MyValidation is raised here, and any error it adds to
            // validationSummary stops the add.
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtClrRefCntrNum);
            if (validationSummary.HasDisplayedErrors) return;

            ClrReferencesContainers nnl = new ClrReferencesContainers();

            nnl.Clr_Ref_Cntr_Id = ToolsShare.Nvl(_ClrRefCntrId, 0m);
            nnl.Clr_Ref_Id = ToolsShare.Nvl(_ClrRefId, 0m);
            nnl.Clr_Ref_Cntr_Num = ToolsShare.Nvl(sp1txtClrRefCntrNum.Text, "");

            // With no row being edited the new row is appended. Otherwise it replaces the row at
            // the stored index, for example "2" replaces item 2.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _obsClrReferencesContainers.Add(nnl);
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                _obsClrReferencesContainers[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _obsClrReferencesContainers[ToolsShare.Nvl(_sp1RowIndex, 0)] = nnl;
            }

            // Clearing resets _sp1RowIndex and _ClrRefCntrId, so the next Add appends a new row
            // unless Edit is clicked again.
            ClearSp1();
            btnAddRow.Focus();
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Ends any edit in progress: clears validation errors and panel fields, resets the edit
        /// index and id, and restores the Add button caption.
        /// </summary>
        private void ClearSp1()
        {
            //1
            validationSummary.Errors.Clear();
            //2
            Tools.ClearStackPanelFields(sp1);
            //3
            _ClrRefCntrId = 0;
            _sp1RowIndex = "";
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Only rows that already have a positive id are queued for deletion on save; rows with
            // id 0 are just dropped from the list.
            if (ToolsShare.Nvl(_obsClrReferencesContainers[dg1.SelectedIndex].Clr_Ref_Cntr_Id, 0m) > 0)
            {
                DeletedEntityInfo obj = new DeletedEntityInfo();
                obj.EntityName = "ClrReferencesContainers";
                obj.ColumnName = "Clr_Ref_Cntr_Id";
                obj.ColumnData = ToolsShare.Nvl(_obsClrReferencesContainers[dg1.SelectedIndex].Clr_Ref_Cntr_Id, 0m);
                _obsDeletedEntitiesInfo.Add(obj);
            }

            // Keeps the edit index pointing at the same item. Deleting the edited row cancels the
            // edit, and deleting a row above it shifts the index down, so editing row 3 and
            // deleting row 1 makes it "2".
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                int editIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                if (editIndex == dg1.SelectedIndex) ClearSp1();
                else if (editIndex > dg1.SelectedIndex) _sp1RowIndex = ToolsShare.Nvl(editIndex - 1, "");
            }

            _obsClrReferencesContainers.RemoveAt(dg1.SelectedIndex);
            dg1.ItemsSource = _obsClrReferencesContainers;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The selected row is copied into the panel; changes only reach the list when Add is
            // clicked, which replaces the row at this index.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            _ClrRefCntrId = ToolsShare.Nvl(_obsClrReferencesContainers[ToolsShare.Nvl(_sp1RowIndex, 0)].Clr_Ref_Cntr_Id, 0m);
            sp1txtClrRefCntrNum.Text = ToolsShare.Nvl(_obsClrReferencesContainers[ToolsShare.Nvl(_sp1RowIndex, 0)].Clr_Ref_Cntr_Num, "");
        }
        #endregion

        #region Grid Group Buttons
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcClearReferencesClient Client = HitWcfFactory.Create<svcClearReferencesClient>();
            Client.SaveReferencesContainersCompleted += new EventHandler<DataSvc.SaveReferencesContainersCompletedEventArgs>(SaveReferencesContainers_Completed);
            // Sends the current rows together with the queued deletions in one call; nothing is
            // changed locally until the callback.
            Client.SaveReferencesContainersAsync(_obsClrReferencesContainers, _obsDeletedEntitiesInfo);
        }

        /// <summary>
        /// A call that fails is shown to the user and the window stays open; otherwise the
        /// window closes.
        /// </summary>
        private void SaveReferencesContainers_Completed(object sender, DataSvc.SaveReferencesContainersCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = false;

            #region Close after save

            // DialogResult and ReValue are set before MethodClosed, so handlers of Closed can
            // already read them.
            _DialogResult = true;
            _ReValue = _obsClrReferencesContainers.Count;
            MethodClosed(true);

            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // The focus change waits 200 ms on a thread-pool thread and is then marshalled
                    // back through the Dispatcher, because Focus must run on the UI thread.
                    System.Threading.ThreadPool.QueueUserWorkItem(
                   delegate
                   {
                       System.Threading.Thread.Sleep(200);
                       Dispatcher.BeginInvoke(() =>
                       {
                           FocusedControlAfterClosed.Focus();
                       });
                   });

                }
            }
            catch { }

            #endregion

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Closing

        /// <summary>
        /// Raises Closed once when the hosting window reports it closed; later calls do nothing
        /// because IsClosed is already true.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false && Closed != null)
            {
                IsClosed = true;
                Closed.Invoke(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Closes the hosting window and raises Closed once; when no window is hosted nothing
        /// happens and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed.Invoke(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region HelpFunction

        private void LanguageTranslation()
        {
            // Sets labels, button captions and grid column headers for Arabic or English; other
            // languages keep the captions from the page markup. Columns are found by name through
            // Tools.GetColIndexFromColName.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                label1.Content = "عدد النتائج";
                sp1lblClrRefCntrNum.Content = "رقم الحاوية";

                //ActionButton
                txbAddRow.Text = "اضافة";
                btlSave.Text = "حفظ";

                //DataGrid Columns
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dataGridTemplateEdit")].Header = "تعديل";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dataGridTemplateDel")].Header = "حذف";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrRefCntrNum")].Header = "رقم الحاوية";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                label1.Content = "Results";
                sp1lblClrRefCntrNum.Content = "Containers no";
                //ActionButton
                txbAddRow.Text = "Add";
                btlSave.Text = "Save";

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dataGridTemplateEdit")].Header = "Edit";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dataGridTemplateDel")].Header = "Del";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrRefCntrNum")].Header = "Containers no";
            }
        }

        #endregion
    }
}
