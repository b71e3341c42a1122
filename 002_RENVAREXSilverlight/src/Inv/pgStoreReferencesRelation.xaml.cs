/*
 * A Silverlight page for viewing and editing the relations that link a main store to a sub-store
 * and a store reference. The constructor starts two asynchronous requests: one for language and
 * permission settings, which sizes and reveals the page, and one for the combo lists, which fills
 * the three combos and the name converters of two grid columns. Choosing a main store loads its
 * relation rows into _obsStoreReferencesRelation, which backs dg1. The edit, delete and add
 * buttons work on that collection through dg1.SelectedIndex, _RowIndex and _sp1InvStorRefRltnId.
 * Each of the four svcInvClient replies goes on only when Tools.IsErrorEntity returns "CONTINUE".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgStoreReferencesRelation : Page
    {
        /// <summary>
        /// Read once from CommonValues.Lng; it picks the flow direction and whether NameA or NameE
        /// is shown, and only Arabic and English are handled.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        /// <summary>
        /// Rows shown in dg1; edit and delete index it with dg1.SelectedIndex, so the grid order
        /// must match the collection order.
        /// </summary>
        ObservableCollection<InvStoreReferencesRelation> _obsStoreReferencesRelation;
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Built by btnAddRow_Click and kept until the save reply, which stamps the returned id on
        /// it and puts this same object into the collection.
        /// </summary>
        private InvStoreReferencesRelation _StoreReferencesRelation;
        /// <summary>
        /// Position of the row being edited, taken from the edit click; the save reply overwrites
        /// the row at this index.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// Id of the row loaded for editing; zero means the next save adds a new row, and a value
        /// above zero means it replaces the row at _RowIndex.
        /// </summary>
        private decimal _sp1InvStorRefRltnId;

        /// <summary>
        /// Filled in FillComboesStoreReferencesRelation_Completed; this store list feeds both the
        /// main and sub store combos and the sub-store column converter.
        /// </summary>
        List<ListOfCombo> _LstInvStores;
        List<ListOfCombo> _LstStoreReferences;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// The hosting floating window; GetPerm_Completed resizes and centres it, so it must be set
        /// before that callback runs.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        public pgStoreReferencesRelation()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Start with no row in edit, so a first save adds a new relation.
            _sp1InvStorRefRltnId =  default(decimal);
            _RowIndex = 0;
            _StoreReferencesRelation = new InvStoreReferencesRelation();

            _ScreenPerm = "mnuStoreReferencesRelation";

            // Any language other than Arabic or English leaves FlowDirection at its default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Registers dg1 with the language and permission helper so its columns are handled
            // together with the LayoutRoot controls.
            _LangPermSetting.AddDG(dg1, "");

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed sets the opacity back to 1. The
            // busy indicator stays up until the combo reply clears it. The two requests run side
            // by side, and either may finish first.
            LayoutRoot.Opacity = 0.0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient client = Utilities.RenvarexWcfFactory.Create<svcInvClient>();

            client.FillComboesStoreReferencesRelationCompleted += new EventHandler<FillComboesStoreReferencesRelationCompletedEventArgs>(FillComboesStoreReferencesRelation_Completed);
            client.FillComboesStoreReferencesRelationAsync();
        }

        #region Permession
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // The form size comes from the FORM_WIDTH and FORM_HEIGHT screen settings, both read
            // from Scrn_Set_Field_Width. A missing entry keeps the current size, and a null width
            // becomes 0 through Nvl.
            GenScreenSetting W = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting H = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (W != null)
            {
                int ColWidth = ToolsShare.Nvl(W.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = ColWidth;
            }
            if (H != null)
            {
                int ColHight = ToolsShare.Nvl(H.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = ColHight;
            }

            // Centres the window in its host: a host 1000 wide with a window 600 wide gives X =
            // (1000 - 600) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        #endregion


        void FillComboesStoreReferencesRelation_Completed(object sender, FillComboesStoreReferencesRelationCompletedEventArgs e)
        {
            try
            {
                // Only the first item of the reply is checked for an error entity. Any exception
                // here only hides the busy indicator and stops, with no message.
                string strResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            var l = e.Result;

            // The service returns one flat list; EntityName tells which combo each item belongs
            // to.
            _LstInvStores = l.Where(p => p.EntityName == "lstInvStores").ToList();
            _LstStoreReferences = l.Where(p => p.EntityName == "lstStoreReferences").ToList();

            // Items with Id zero are dropped from both lists, so they never appear in the combos
            // or match in the converters.
            _LstInvStores.RemoveAll(s => s.Id == decimal.Zero);
            _LstStoreReferences.RemoveAll(s => s.Id == decimal.Zero);

            // With no stores left, the page shows a message and stops before any combo or column
            // is bound.
            if (_LstInvStores.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            sp1cmbInvStorRefId.ItemsSource = _LstStoreReferences;
            sp1cmbInvStorRefId.SelectedValuePath = "Id";
            
            cmbStorIdMain.ItemsSource = _LstInvStores;
            cmbStorIdMain.SelectedValuePath = "Id";
            sp1cmbStorIdSub.ItemsSource = _LstInvStores;
            sp1cmbStorIdSub.SelectedValuePath = "Id";

            // Each combo shows the name column of the current language and returns Id as its
            // SelectedValue.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorIdMain.DisplayMemberPath = "NameA";
                sp1cmbStorIdSub.DisplayMemberPath = "NameA";
                sp1cmbInvStorRefId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorIdMain.DisplayMemberPath = "NameE";
                sp1cmbStorIdSub.DisplayMemberPath = "NameE";
                sp1cmbInvStorRefId.DisplayMemberPath = "NameE";
            }

            // Each combo starts on its first item.
            cmbStorIdMain.SelectedIndex = 0;
            sp1cmbStorIdSub.SelectedIndex = 0;
            sp1cmbInvStorRefId.SelectedIndex = 0;

            // The converter is built from the row property Stor_Id_Sub, the key Id and the name
            // column, and given _LstInvStores. The binding has no Path, so the whole row object
            // reaches the converter, and the grid shows a store name instead of the raw id.
            RowIDToNameConverter<ListOfCombo, InvStoreReferencesRelation> TempConverter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                TempConverter = new RowIDToNameConverter<ListOfCombo, InvStoreReferencesRelation>("Stor_Id_Sub", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                TempConverter = new RowIDToNameConverter<ListOfCombo, InvStoreReferencesRelation>("Stor_Id_Sub", "Id", "NameE");
            }
            TempConverter.ComboList = _LstInvStores;
            // The column is looked up by its name in dg1, and the field is set to that instance
            // before its binding is replaced.
            dg1txtStorIdSub = Tools.GetColFromColName(dg1, "dg1txtStorIdSub") as DataGridTextColumn;
            dg1txtStorIdSub.Binding = new System.Windows.Data.Binding() { Converter = TempConverter, Mode = BindingMode.OneWay };

            // Same as above for the reference column: Inv_Stor_Ref_Id is matched against
            // _LstStoreReferences.
            RowIDToNameConverter<ListOfCombo, InvStoreReferencesRelation> TempConverter2 = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                TempConverter2 = new RowIDToNameConverter<ListOfCombo, InvStoreReferencesRelation>("Inv_Stor_Ref_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                TempConverter2 = new RowIDToNameConverter<ListOfCombo, InvStoreReferencesRelation>("Inv_Stor_Ref_Id", "Id", "NameE");
            }
            TempConverter2.ComboList = _LstStoreReferences;
            dg1txtInvStorRefId = Tools.GetColFromColName(dg1, "dg1txtInvStorRefId") as DataGridTextColumn;
            dg1txtInvStorRefId.Binding = new System.Windows.Data.Binding() { Converter = TempConverter2, Mode = BindingMode.OneWay };

            MybusyIndicator.IsBusy = false;
        }

        #region TabOrder
        /// <summary>
        /// Rebuilds the tab sequence from a cleared state. sp1cmbStorIdSub is registered a second
        /// time under "#1". sp1 then takes its width from tabOrder.ScrollWidth, and TabOderedCount
        /// is lowered by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbStorIdMain, "");
            tabOrder.ControlLstAdd(sp1cmbStorIdSub, "");
            tabOrder.ControlLstAdd(sp1cmbInvStorRefId, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            
            tabOrder.ControlLstAdd(sp1cmbStorIdSub, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        } // TabOrder()
        #endregion

        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Links the sv1 scroll viewer, dg1 and the sp1 entry panel through ConnectScrolls. The
            // tab order and the validation rules are set up after that.
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            MyValidation();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void cmbStorIdMain_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Each selection change creates a new client and a new handler. A null SelectedValue
            // is sent as zero.
            svcInvClient client = Utilities.RenvarexWcfFactory.Create<svcInvClient>();

            client.GetInvStoreReferencesRelationCompleted += new EventHandler<GetInvStoreReferencesRelationCompletedEventArgs>(GetInvStoreReferencesRelation_Completed);
            client.GetInvStoreReferencesRelationAsync(cmbStorIdMain.SelectedValue.Nvl(decimal.Zero));
        }
        private void GetInvStoreReferencesRelation_Completed(object sender, GetInvStoreReferencesRelationCompletedEventArgs e)
        {
            string strResult = Tools.IsErrorEntity(e.Result);
            if (strResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }
            // A null reply is replaced by an empty collection, so a later save can still Add to
            // it.
            if (e.Result != null)
            {
                _obsStoreReferencesRelation = e.Result;
            }
            else
            {
                _obsStoreReferencesRelation = new ObservableCollection<InvStoreReferencesRelation>();
            }
            dg1.ItemsSource = _obsStoreReferencesRelation;
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs only when the dialog closes with DialogResult true; No and Cancel do
            // nothing.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The delete request names the row by its Inv_Stor_Ref_Rltn_Id, using the
                    // EntityName "D". The row is the one selected when the dialog closes, not when
                    // the button was clicked.
                    DeletedEntityInfo DlEnt = new DeletedEntityInfo();
                    DlEnt.EntityName = "D";
                    DlEnt.ColumnName = "Inv_Stor_Ref_Rltn_Id";
                    DlEnt.ColumnData = _obsStoreReferencesRelation[dg1.SelectedIndex].Inv_Stor_Ref_Rltn_Id.Nvl(decimal.Zero);
                    ObservableCollection<DeletedEntityInfo> DelList = new ObservableCollection<DeletedEntityInfo>();
                    DelList.Add(DlEnt);

                    _RowIndex = dg1.SelectedIndex.Nvl(0);

                    svcInvClient client = Utilities.RenvarexWcfFactory.Create<svcInvClient>();
                    client.DeleteInvStoreReferencesRelationCompleted += new EventHandler<DeleteInvStoreReferencesRelationCompletedEventArgs>(DeleteInvStoreReferencesRelation_Completed);
                    client.DeleteInvStoreReferencesRelationAsync(DelList);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void DeleteInvStoreReferencesRelation_Completed(object sender, DeleteInvStoreReferencesRelationCompletedEventArgs e)
        {
            // A reply equal to 1 is treated as a successful delete; any other value leaves the
            // grid unchanged.
            int Change = 1;

            string strResult = Tools.IsErrorEntity(e.Result);
            if (strResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }
            MybusyIndicator.IsBusy = false;

            try
            {
                if (e.Result == Change)
                {
                    // The row is removed at dg1.SelectedIndex read again now, not at _RowIndex.
                    // Any exception is swallowed, and the finally block still hides the busy
                    // indicator.
                    _obsStoreReferencesRelation.Remove(_obsStoreReferencesRelation[dg1.SelectedIndex]);
                    _RowIndex = 0;
                    ClearSp1();
                }
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }            
        }

        private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Copies the selected row into the sp1 combos and remembers its id and position, so
            // the next save replaces this row.
            _RowIndex = dg1.SelectedIndex;
            _sp1InvStorRefRltnId = _obsStoreReferencesRelation[dg1.SelectedIndex].Inv_Stor_Ref_Rltn_Id.Nvl(decimal.Zero);
            sp1cmbInvStorRefId.SelectedValue = _obsStoreReferencesRelation[dg1.SelectedIndex].Inv_Stor_Ref_Id.Nvl(decimal.Zero);
            sp1cmbStorIdSub.SelectedValue = _obsStoreReferencesRelation[dg1.SelectedIndex].Stor_Id_Sub.Nvl(decimal.Zero);
            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        /// <summary>
        /// Leaves edit mode: the id goes back to zero, so the next save adds a new row, and both
        /// sp1 combos go back to their first item.
        /// </summary>
        private void ClearSp1()
        {
            _RowIndex = 0;
            _sp1InvStorRefRltnId = decimal.Zero;
            sp1cmbInvStorRefId.SelectedIndex = 0;
            sp1cmbStorIdSub.SelectedIndex = 0;
            _StoreReferencesRelation = new InvStoreReferencesRelation();
        }

        private void btnCancelRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ClearSp1();
        }
        private void btnAddRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Runs the NotNullOnSaveCmb rules set in MyValidation on all three combos, and stops
            // if the summary shows any error.
            validationSummary.Errors.Clear();
            cmbStorIdMain.RaiseValidationErrorCmb();
            sp1cmbInvStorRefId.RaiseValidationErrorCmb();
            sp1cmbStorIdSub.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // The chosen reference must have a non-empty NameA or NameE; an item with neither is
            // refused with a prompt.
            if (((ListOfCombo)sp1cmbInvStorRefId.SelectedItem).NameA.Nvl("") == "" &&
                ((ListOfCombo)sp1cmbInvStorRefId.SelectedItem).NameE.Nvl("") == "")
            {
                MessageBoxPopUp mbxpu = new MessageBoxPopUp();
                mbxpu.Show(RENVAREXMessages.Alert, RENVAREXMessages.PleaseChooseReferenceNameFromReferencesCard, Buttons.Ok);
                return;
            }
            _StoreReferencesRelation = new InvStoreReferencesRelation();
            // The id is zero for a new row and the loaded id when editing, which is how the
            // service tells an insert from an update.
            _StoreReferencesRelation.Inv_Stor_Ref_Rltn_Id = _sp1InvStorRefRltnId.Nvl(decimal.Zero); 
            _StoreReferencesRelation.Inv_Stor_Ref_Id = sp1cmbInvStorRefId.SelectedValue.Nvl(decimal.Zero);
            _StoreReferencesRelation.Stor_Id_Sub = sp1cmbStorIdSub.SelectedValue.Nvl(decimal.Zero);
            _StoreReferencesRelation.Stor_Id_Main = cmbStorIdMain.SelectedValue.Nvl(decimal.Zero);

            svcInvClient client = Utilities.RenvarexWcfFactory.Create<svcInvClient>();
            client.SaveInvStoreReferencesRelationCompleted += new EventHandler<SaveInvStoreReferencesRelationCompletedEventArgs>(SaveInvStoreReferencesRelation_Completed);
            client.SaveInvStoreReferencesRelationAsync(_StoreReferencesRelation);

            // The button caption goes back to the add text as soon as the request is sent, before
            // the reply arrives.
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        private void SaveInvStoreReferencesRelation_Completed(object sender, SaveInvStoreReferencesRelationCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            string strResult = Tools.IsErrorEntity(e.Result);
            if (strResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }

            // A positive reply is the saved relation id. Zero or less is reported as a save error,
            // and the grid is left as it is.
            if (e.Result > decimal.Zero)
            {
                _StoreReferencesRelation.Inv_Stor_Ref_Rltn_Id = e.Result.Nvl(decimal.Zero);
                // An edit overwrites the row at _RowIndex with the saved entity; a new row is
                // appended.
                if (_sp1InvStorRefRltnId > decimal.Zero)
                {
                    _obsStoreReferencesRelation[_RowIndex] = null;
                    _obsStoreReferencesRelation[_RowIndex] = _StoreReferencesRelation;
                }
                else
                {
                    _obsStoreReferencesRelation.Add(_StoreReferencesRelation);
                }
                // Resets the edit state and clears the sp1 fields, then reassigns the grid source
                // and moves focus back to the add button.
                ClearSp1();
                Tools.ClearStackPanelFields(sp1);
                txbAddRow.Text = RENVAREXMessages.AddRow;
                dg1.ItemsSource = _obsStoreReferencesRelation;
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            btnAddRow.Focus();
        }

        #region Control Validation
        /// <summary>
        /// One CustomValidation instance holds the not-null rule for all three combos;
        /// btnAddRow_Click raises these rules before each save.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation temp_Validate = new RENVAREX.Silverlight.Controls.CustomValidation();

            cmbStorIdMain.SetValidationCmb(temp_Validate, ValidationType.NotNullOnSaveCmb);
            sp1cmbInvStorRefId.SetValidationCmb(temp_Validate, ValidationType.NotNullOnSaveCmb);
            sp1cmbStorIdSub.SetValidationCmb(temp_Validate, ValidationType.NotNullOnSaveCmb);
        }
        #endregion Control Validation
    }
}
