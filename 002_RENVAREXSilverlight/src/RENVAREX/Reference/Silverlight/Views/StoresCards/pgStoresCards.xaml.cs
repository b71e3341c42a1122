/*
 * Drives a store card dialog that loads, edits, saves or deletes one store and the sub-store rows
 * shown in grid dg1. The constructor starts two async chains. One fetches labels and permissions
 * and reveals the layout when they arrive. The other fills the department combo, then loads the
 * store row, then loads its sub-store rows, each step starting the next service call. Grid edits
 * stay in memory in _ObsInvStoresD and _ObsDeletedEntityInfo until OK sends both, together with
 * the header, in a single save. Account lookups for the store and cost accounts share one search
 * routine and one changed-text flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefSotresService;
using RENVAREX.Silverlight.Search;
using System.Linq;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.StoresCards
{
    public partial class pgStoresCards : ChildWindow
    {
        #region Global Variables

        /// <summary>
        /// Set by Delete before its service call; OK checks it so a save cannot start while a
        /// delete is pending.
        /// </summary>
        bool _DeleteFlag = false;
        ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Sub-store rows bound to dg1 and sent with the header on save; the loader may swap in a
        /// different collection instance.
        /// </summary>
        ObservableCollection<InvStoresD> _ObsInvStoresD;
        /// <summary>
        /// Grid rows removed by the user, queued so the save call can delete them on the server.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo;


        /// <summary>
        /// Id of the sub-store row being edited in panel sp1; 0 when the panel holds a new row.
        /// </summary>
        decimal _sp1StordId;
        /// <summary>
        /// Grid index of the row being edited, kept as text; an empty string means Add Row appends
        /// instead of replacing.
        /// </summary>
        string _sp1RowIndex;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this window's labels and permissions.
        /// </summary>
        string _ScreenPerm = "mnuInvStoresCards";
        /// <summary>
        /// Shared by the four account text boxes through TextChangeFlag; the LostFocus handlers
        /// search only when it is true, then reset it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        // for search function
        decimal? _AccIdStor;
        /// <summary>
        /// Together with _AccIdStor, holds the selected account ids that Save sends; the text boxes
        /// show only number and name, so these ids change only when a row loads or a search closes.
        /// </summary>
        decimal? _AccIdCost;

        /// <summary>
        /// Flag to know witch tab is updated  ( it is like list of teb state)
        /// </summary>
        int _IsUpdatedTab2, _IsUpdatedTab1;

        // Optional: The user of the class can subscribe to this event and do his work from the main window.
        public event EventHandler SubmitClicked;
        #endregion Global Variables

        #region TabIndex
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from scratch: ClearDics empties it, then controls are added in
        /// the order they receive focus. The count starts at 1 and is reduced by one after the last
        /// add.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtStorNum, "");
            tabOrder.ControlLstAdd(txtStorNameA, "");
            tabOrder.ControlLstAdd(txtStorNameE, "");
            tabOrder.ControlLstAdd(txtAccNumStor, "");
            tabOrder.ControlLstAdd(txtAccNameStor, "");
            tabOrder.ControlLstAdd(txtAccNumCost, "");
            tabOrder.ControlLstAdd(txtAccNameCost, "");
            tabOrder.ControlLstAdd(cmbDepartId, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtStordNum, "");
            tabOrder.ControlLstAdd(sp1txtStordNameA, "");
            tabOrder.ControlLstAdd(sp1txtStordNameE, "");
            tabOrder.ControlLstAdd(sp1ckbStordEnableFlag, "");

            // btnAddRow is added a second time, this time with the "#1" tag, so it also appears
            // after the sub-store panel fields.
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
        }
        #endregion TabIndex

        /// <summary>
        /// vStorId goes to the combo call; the store row is loaded later only if that call's
        /// completion carries a positive id. type "INV" hides the sub-store tab, "WH" shows it, and
        /// any other value leaves the tab as the markup defines it.
        /// </summary>
        public pgStoresCards(decimal vStorId, string type)
        {
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            InitializeComponent();

            // Start with an empty edit panel state so the first Add Row appends a new grid row.
            _sp1StordId = 0;
            _sp1RowIndex = "";
            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsInvStoresD = new ObservableCollection<InvStoresD>();

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;


            // dg1 is registered so its column headers also receive the translated labels when
            // permissions arrive.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // The layout stays invisible (opacity 0) until GetPerm_Completed has filled the labels
            // and applied the permissions.
            _LangPermSetting.GetPermAsync();
            // Hide window untill fill labels and premission
            LayoutRoot.Opacity = 0;


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                this.Title = "بطاقة المستودع";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                this.Title = "Store Card";
            }
            MyValidation();
            // for serch accoumt
            TextChangeFlag txtAccNumStorText = new TextChangeFlag(txtAccNumStor, _TextChangedFlag);
            // The four wrappers attach the account boxes to the one shared _TextChangedFlag; the
            // variables are not used again.
            TextChangeFlag txtAccNameStorText = new TextChangeFlag(txtAccNameStor, _TextChangedFlag);
            TextChangeFlag txtAccNumCostText = new TextChangeFlag(txtAccNumCost, _TextChangedFlag);
            TextChangeFlag txtAccNameCostText = new TextChangeFlag(txtAccNameCost, _TextChangedFlag);
            TabOrder();

            #region Set the items
           
            if (type.ToUpper() == "INV")
            {
                ItmTab2.Visibility = Visibility.Collapsed;
            }
            else if (type.ToUpper() == "WH")
            {
                ItmTab2.Visibility = Visibility.Visible;
            }
            #endregion

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays up through the whole load chain and is cleared by whichever
            // handler ends it.
            MybusyIndicator.IsBusy = true;

            svcSotresClient _client = RenvarexWcfFactory.Create<svcSotresClient>();
            _client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // First link of the load chain: combos, then the store row, then its sub-store rows.
            _client.FillComboesAsync(vStorId);
            txtStorNum.Focus();
        }

        /// <summary>
        /// Fill combobox
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // The service returns rows for several combos, each tagged with EntityName; only the
            // department rows are kept here.
            List<ListOfCombo> _lstCombo = e.Result.Where(p => p.EntityName == "lstDepartment").ToList();

            cmbDepartId.ItemsSource = _lstCombo;
            cmbDepartId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbDepartId.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbDepartId.DisplayMemberPath = "NameE";
            // Selects the first department as the default; an existing store's own department
            // replaces it later in GetRowOfSotres_Completed.
            cmbDepartId.SelectedIndex = 0;



            // A positive user state is treated as the id of an existing store to load; otherwise
            // the form stays blank for a new store and loading ends here.
            if (ToolsShare.Nvl(e.UserState, (decimal)0) > 0)
            {
                svcSotresClient _client1 = RenvarexWcfFactory.Create<svcSotresClient>();
                _client1.GetRowOfSotresCompleted += new EventHandler<GetRowOfSotresCompletedEventArgs>(GetRowOfSotres_Completed);
                _client1.GetRowOfSotresAsync(ToolsShare.Nvl(e.UserState, (decimal)0));
            }
            else
                MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Get Permissions and lables(Labels, Buttons,Labels in grids), Close window if the screeen if user has no permission
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Reveals the layout hidden in the constructor, now that labels and permissions are
            // applied.
            LayoutRoot.Opacity = 1;
        }

        #region Validation
        private void MyValidation()
        {
            CustomValidation obj = new CustomValidation();
            // Only these two panel fields get rules here: the sub-store number must be numeric and
            // the Arabic name must not be empty on save.
            sp1txtStordNum.SetValidation(obj, ValidationType.Numeric);
            sp1txtStordNameA.SetValidation(obj, ValidationType.NotNullOnSave);
        }
        #endregion Validation

        /// <summary>
        /// Fill fields and load all G
        /// </summary>
        void GetRowOfSotres_Completed(object sender, GetRowOfSotresCompletedEventArgs e)
        {
            #region Fill fields
            // Only the first returned row is read. Nullable numbers are first defaulted to 0 and
            // then converted to text for display.
            txtStorId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Stor_Id, (decimal)0), "");
            txtStorNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Stor_Num, 0), "");
            txtStorNameA.Text = ToolsShare.Nvl(e.Result[0].Stor_Name_A, "");
            txtStorNameE.Text = ToolsShare.Nvl(e.Result[0].Stor_Name_E, "");
            cmbDepartId.SelectedValue = ToolsShare.Nvl(e.Result[0].Depart_Id, (decimal)0);
            ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Enabled_Flag, false);
            // A store without a creation date shows today's date in yyyyMMdd form; otherwise the
            // stored value is converted for display and converted back with Date_To_Char on save.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            #region  Setting for search accounts
            // The ids go into fields, not text boxes, so Save can send them; the name box shows
            // the Arabic or English name according to the current language.
            _AccIdStor = ToolsShare.Nvl(e.Result[0].Acc_Id_Stor, (decimal)0);
            txtAccNumStor.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Acc_Num_Stor, 0), "");
            txtAccNameStor.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A_Stor, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E_Stor, "");
            _AccIdCost = ToolsShare.Nvl(e.Result[0].Acc_Id_Cost, (decimal)0);
            txtAccNumCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Acc_Num_Cost, 0), "");
            txtAccNameCost.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A_Cost, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E_Cost, "");



            #endregion Setting for search accounts
            #endregion Set fields

            #region Fill datagrid 1

            svcSotresClient _client = RenvarexWcfFactory.Create<svcSotresClient>();
            _client.GetInvStoresDFromStordIdCompleted += new EventHandler<GetInvStoresDFromStordIdCompletedEventArgs>(GetInvStoresDFromStordId_Completed);
            // Last link of the load chain: fetch the sub-store rows of the loaded store id.
            _client.GetInvStoresDFromStordIdAsync(ToolsShare.Nvl(e.Result[0].Stor_Id, (decimal)0));
            #endregion Fill grid 1
        }
        #region  Datagrid 1

        void GetInvStoresDFromStordId_Completed(object sender, GetInvStoresDFromStordIdCompletedEventArgs e)
        {
            #region Check errors
            try
            {
                // IsErrorEntity checks the first returned row and gives back "CONTINUE" when no
                // error is flagged; any other text is shown to the user and loading stops.
                string _EntityErro = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_EntityErro != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_EntityErro);
                    return;
                }

            }
            catch
            {
                // If the check itself throws, only the busy state is cleared and the method goes
                // on to bind the result.
                MybusyIndicator.IsBusy = false;
            }

            #endregion Check errors

            // With rows, the service's collection replaces the current one, so later adds, edits
            // and saves work on that instance. With none, the existing collection is emptied
            // rather than replaced.
            if (e.Result.Count > 0) // Fill datagrid if there is roeres
                this._ObsInvStoresD = e.Result;
            else
            {
                if (_ObsInvStoresD == null)
                    _ObsInvStoresD = new ObservableCollection<InvStoresD>();
                else
                    _ObsInvStoresD.Clear();
            }
            MybusyIndicator.IsBusy = false;
            // Rebinding is required because _ObsInvStoresD may now point to a different collection
            // than the grid shows.
            dg1.ItemsSource = _ObsInvStoresD;
        }

   
       

        #endregion Datagrid 1


        #region Main buttons ( Save, Delete, Cancel)
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // While a delete is pending, OK does nothing. This stops a save request from racing the
            // delete request for the same store id; a failed delete clears the flag.
            if (!_DeleteFlag)
            {
                // The header is built from the form controls. An empty id text becomes 0 through
                // Nvl, as for a new store.
                InvStores_InvStoresDet StoresObj = new InvStores_InvStoresDet()
                {
                    Stor_Id = ToolsShare.Nvl(txtStorId.Text, (decimal)0),
                    Stor_Num = ToolsShare.Nvl(txtStorNum.Text, 0),
                    Stor_Name_A = ToolsShare.Nvl(txtStorNameA.Text, ""),
                    Stor_Name_E = ToolsShare.Nvl(txtStorNameE.Text, ""),
                    Depart_Id = ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0),
                    Enabled_Flag = ToolsShare.NvlBoolToInt(this.ckbEnabledFlag.IsChecked, 0),
                };
                // Same rule as on load: an empty date field saves today's date, and any other
                // value is converted back to the stored format.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    StoresObj.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    StoresObj.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }
                // Account ids come from the fields set by load or search, not from the text boxes.
                StoresObj.Acc_Id_Stor = _AccIdStor;
                StoresObj.Acc_Id_Cost = _AccIdCost;

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                svcSotresClient _client = RenvarexWcfFactory.Create<svcSotresClient>();
                _client.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                // Header, current grid rows and queued deletions travel in one call, so grid edits
                // reach the server only here.
                _client.SaveAsync(StoresObj, _ObsInvStoresD, _ObsDeletedEntityInfo);
            }
        }


        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // The result is not inspected. Completion clears the delete flag, tells the parent
            // through SubmitClicked, and closes the dialog with a true result.
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (this.SubmitClicked != null)
                this.SubmitClicked(this, new EventArgs()); // Raise the event in the parent   
            this.DialogResult = true;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        void Delete_Completed(Object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // A positive result counts as a successful delete: the grid and fields are cleared,
            // the parent is notified, and the dialog closes.
            if (e.Result > 0)
            {
                this._ObsInvStoresD.Clear();
                dg1.ItemsSource = _ObsInvStoresD;

                this.txtStorId.Text = "";
                this.txtStorNum.Text = "";
                this.txtStorNameA.Text = "";
                this.txtStorNameE.Text = "";
                this.cmbDepartId.SelectedIndex = 0;
                this.ckbEnabledFlag.IsChecked = false;
                this.txtCreationDate.Text = "";
                if (this.SubmitClicked != null)
                    this.SubmitClicked(this, new EventArgs()); // Raise the event in the parent   
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MessageBox.Show("خطأ بالحذف");
                else if (_Lng == RENVAREXLaneguage.English)
                    MessageBox.Show("Erroe in delete");
                _DeleteFlag = false;
            }
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The flag goes up before the async call, so OK is ignored until Delete_Completed
            // runs.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            svcSotresClient _client = RenvarexWcfFactory.Create<svcSotresClient>();
            _client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            // Deletes by the id held in txtStorId; an empty field sends 0.
            _client.DeleteAsync(ToolsShare.Nvl(txtStorId.Text, (decimal)0));
        }
        #endregion DML buttons ( Save, Delete, Cancel)

        #region Datagrid 1
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            #region Check validation
            // Shows the panel's validation errors at once; the summary then shows any error and
            // the row is not added.
            sp1txtStordNum.RaiseValidationError();
            sp1txtStordNameA.RaiseValidationError();
            sp1txtStordNameE.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            #endregion Check validation

            #region Fill fields

            // For an edited row, _sp1StordId carries the original id into the new object; a new
            // row gets 0.
            InvStoresD ObjInvStoresD = new InvStoresD()
            {
                Stord_Id = ToolsShare.Nvl(this._sp1StordId, (decimal)0),
                Stord_Num = ToolsShare.Nvl(sp1txtStordNum.Text, 0),
                Stord_Name_A = ToolsShare.Nvl(sp1txtStordNameA.Text, ""),
                Stord_Name_E = ToolsShare.Nvl(sp1txtStordNameE.Text, ""),
                Stord_Enable_Flag = ToolsShare.NvlBoolToInt(this.sp1ckbStordEnableFlag.IsChecked, 0),
            };
            #endregion

            #region Save fields
            // An empty index means append. Otherwise the row at that index is replaced: editing
            // grid row 2 sets _sp1RowIndex to "2", and the new object takes slot 2.
            if (_sp1RowIndex.Length == 0)
                _ObsInvStoresD.Add(ObjInvStoresD);


            if (_sp1RowIndex.Length > 0)
            {
                int _sp1RowIndex1 = ToolsShare.Nvl(_sp1RowIndex, 0);
                // The slot is set to null before the new object, so the collection raises two
                // replace notifications for the one edit.
                _ObsInvStoresD[_sp1RowIndex1] = null;
                _ObsInvStoresD[_sp1RowIndex1] = ObjInvStoresD;
            }
            #endregion Save fields

            // Restores the button label that the edit handler changed to Edit.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = _ObsInvStoresD; // refersh grid

            ClearSp1();
        }
        private void ClearSp1()
        {
            // Besides the shared panel clearing, each input is reset explicitly. Resetting the id
            // and index makes the next Add Row append.
            Tools.ClearStackPanelFields(this.sp1);
            this.sp1txtStordNum.Text = "";
            this.sp1txtStordNameA.Text = "";
            this.sp1txtStordNameE.Text = "";
            this.sp1ckbStordEnableFlag.IsChecked = false;

            #region Related fields data
            _sp1StordId = 0;
            #endregion Related fields data

            _sp1RowIndex = "";
        }

        /// <summary>
        /// Delete from data grid and will be cleared form database when user click [Save]
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The row is queued and removed only after the user confirms with Yes. Any other
            // answer leaves the grid and the queue unchanged.
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    #region To delete this row record when click [save] button
                    // The deletion entry records table, key column and id, so the save call can
                    // delete the row on the server. A row that was never saved is queued with id
                    // 0.
                    DeletedEntityInfo _Deleted = new DeletedEntityInfo()
                    {
                        EntityName = "InvStoresD",
                        ColumnName = "Stord_Id",
                        ColumnData = ToolsShare.Nvl(_ObsInvStoresD[dg1.SelectedIndex].Stord_Id, (decimal)0)
                    };

                    _ObsDeletedEntityInfo.Add(_Deleted);
                    #endregion To delete this row record when click [save] button

                    //Delete from data grid 
                    _ObsInvStoresD.RemoveAt(dg1.SelectedIndex);
                }
            });
            // dg1.SelectedIndex is read when the dialog closes, so the row removed is the one
            // selected at that moment.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// ( يبقى التسجيل في الذاكرة الى حين الحفظ)
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Discards the panel inputs and the edit state; rows already in the grid remain in
            // memory until Save.
            ClearSp1();
        }

        /// <summary>
        /// Edit in  Datagrid
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            #region Validation
            // The selected index becomes the edit index as text, which makes the next Add Row
            // replace this row instead of appending.
            this._sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
            if (this._sp1RowIndex == "") return;

            int _sp1RowIndex1 = ToolsShare.Nvl(this._sp1RowIndex, 0);
            #endregion Validation

            #region Fill fields
            // The row's id is kept so the replacement object in btnAddRow_Click keeps the same
            // Stord_Id.
            this._sp1StordId = ToolsShare.Nvl(this._ObsInvStoresD[_sp1RowIndex1].Stord_Id, (decimal)0);
            this.sp1txtStordNum.Text = ToolsShare.Nvl(this._ObsInvStoresD[_sp1RowIndex1].Stord_Num, "");
            this.sp1txtStordNameA.Text = ToolsShare.Nvl(this._ObsInvStoresD[_sp1RowIndex1].Stord_Name_A, "");
            this.sp1txtStordNameE.Text = ToolsShare.Nvl(this._ObsInvStoresD[_sp1RowIndex1].Stord_Name_E, "");
            this.sp1ckbStordEnableFlag.IsChecked = ToolsShare.NvlIntToBool(this._ObsInvStoresD[_sp1RowIndex1].Stord_Enable_Flag, false);
            #endregion Fill fields

            // Relabels Add Row to show that it will now update the row; btnAddRow_Click restores
            // the label.
            this.btlAddRow.Text = RENVAREXMessages.Edit;

            sp1txtStordNum.SelectAll(); // To select the contet of the textbox sup1txtStordNum
            sp1txtStordNum.Focus();
        }
        #endregion Datagrid 1

        #region Datagrid 2


        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            // Forces a layout pass so the tab's controls are measured before ConnectScrolls links
            // sv1, dg1 and sp1.
            ItmTab2.UpdateLayout();
            // A new ConnectScrolls is made each time the tab gains focus, and the previous one is
            // replaced in the field.
            ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);

            // Marks the tab as visited; the flag is only set here.
            _IsUpdatedTab2 = 1;
        
        
        }


        #endregion Datagrid 2

        #region Tab 1


        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            ItmTab1.UpdateLayout();
            // Marks the first tab as visited; like the tab 2 flag, it is only set.
            _IsUpdatedTab1 = 1;
        }
        #endregion Tab 1


        #region Search

        // Key parameter
        void SearchAcc(bool vIsEmpty, string vType, string vName)
        {
            // Show data columns at run time  ***REMINDER*** the grid will have horizontal scroller if you add more columns than the grid width can fit.
            List<SearchColumnInfo> _lstSearchColInfo = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is hidden in the grid but still part of each row.
            // frmSearchOneColumn_Closed reads it back through ReValueDic.
            _lstSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _lstSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            _lstSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _lstSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            // child window
            ChildWindow1 frm = new ChildWindow1();
            SearchLargeData SerchControl = null;

            // vType picks the search column: "Name" searches the account name, and "Num" searches
            // the account number. The comparison ignores case.
            if (vType.ToUpper() == ("Name").ToUpper())
            {
                 SerchControl = new SearchLargeData("ACC_SUB", "ALL",
                    "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Number,
                   "ACC_ID", _lstSearchColInfo);

                if (vName == "STOR")
                {
                    // vIsEmpty is true for the search buttons, which open with no preset value,
                    // and false for LostFocus, which seeds the search with the typed text.
                    if (vIsEmpty != true)
                        SerchControl.SearchValue = txtAccNameStor.Text.Trim();

                    SerchControl.FocusedControlAfterClosed = txtAccNameStor;
                    // UserState tags which account pair, store or cost, the result belongs to; the
                    // close handler reads it to choose which fields to fill.
                    SerchControl.UserState = "STOR";
                }
                else if (vName == "COST")
                {
                    if (vIsEmpty != true)
                        SerchControl.SearchValue = txtAccNameCost.Text.Trim();

                    SerchControl.FocusedControlAfterClosed = txtAccNameCost;
                    SerchControl.UserState = "COST";
                }
            }
            else if (vType.ToUpper() == ("Num").ToUpper())
            {
                SerchControl = new SearchLargeData("ACC_SUB", "ALL",
                    "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Number,
                    "ACC_ID", _lstSearchColInfo);

                if (vName == "STOR")
                {
                    if (vIsEmpty != true)
                        SerchControl.SearchValue = txtAccNumStor.Text.Trim();

                    // In number mode focus also returns to the name box of the pair, as in name
                    // mode.
                    SerchControl.FocusedControlAfterClosed = txtAccNameStor;

                    SerchControl.UserState = "STOR";
                }
                else if (vName == "COST")
                {
                    if (vIsEmpty != true)
                        SerchControl.SearchValue = txtAccNumCost.Text.Trim();

                    SerchControl.FocusedControlAfterClosed = txtAccNameCost;

                    SerchControl.UserState = "COST";
                }

            }
            // The search control is hosted inside a ChildWindow1. Closing that window forwards to
            // the control's Event_Closed, and the control's own Closed event reaches
            // frmSearchOneColumn_Closed.
            SerchControl.ChildWindowHosted = frm;

            frm.rootGrid.Children.Add(SerchControl);
            frm.Width = 400;
            frm.Height = 400;

            string title = "Window ";

            frm.Title = title;

            SerchControl.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frm.Closed += new EventHandler(SerchControl.Event_Closed);
            SerchControl.ShowAndCloseIfOneRowFound();
        }

 
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // On a true dialog result, the tagged pair receives the chosen row's id, number and
            // the name in the current language.
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
              
                if ((ToolsShare.Nvl(frm.UserState, "")) == "STOR")
                {
                    _AccIdStor = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNumStor.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccNameStor.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if ((ToolsShare.Nvl(frm.UserState, "")) == "COST")
                {
                    _AccIdCost = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNumCost.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccNameCost.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                // Any other result clears the tagged pair and resets its id to 0, so cancelling a
                // search removes the previously chosen account.
                if ((ToolsShare.Nvl(frm.UserState, "")) == "STOR")
                {
                    _AccIdStor = 0;
                    txtAccNumStor.Text = "";
                    txtAccNameStor.Text = "";
                }
                else if ((ToolsShare.Nvl(frm.UserState, "")) == "COST")
                {
                    _AccIdCost = 0;
                    txtAccNumCost.Text = "";
                    txtAccNameCost.Text = "";
                }
            }
        }
        #region Events
        private void txtAccNumStor_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only if one of the account boxes changed since the last search. The flag is
            // reset after the search opens, so leaving an unchanged box does not search again.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "STOR");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchAccNumStor_Click(object sender, RoutedEventArgs e)
        {
            // The button always opens an empty search, whatever the box holds or the changed-text
            // flag says.
            SearchAcc(true, "Num", "STOR");
        }

        private void txtAccNameStor_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "STOR");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchAccNameStor_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "STOR");
        }

        private void txtAccNumCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "COST");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchAccNumCost_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num", "COST");
        }

        private void txtAccNameCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "COST");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchAccNameCost_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "COST");
        }
        #endregion Event
        #endregion Search





    }
}
