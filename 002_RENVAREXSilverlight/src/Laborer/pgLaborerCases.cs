/*
 * Manages laborer cases of one kind, cheques or complaints, against the laborer WCF service, with
 * a filter bar, a grid (dg1) and an entry panel (sp1) on one page. The constructor sets up
 * language columns, validation and tab order, then starts two async chains: permissions, whose
 * completion sizes and reveals the page, and the combo load, whose completion filters the case
 * list and fetches the first grid rows. Edit copies a grid row into the entry panel and records
 * its index in _sp1RowIndex, and btnAddRow saves one record. The save completion then appends a
 * new row or replaces the edited one, and calls ClearSp1. Account fields share one change flag,
 * and leaving a changed field opens a search window whose UserState routes the chosen account back
 * to its field group.
 */
namespace RENVAREX.Silverlight.Laborer {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using RENVAREX.Silverlight;
    using RENVAREX.Silverlight.Controls;
    using System.Collections.ObjectModel;
    using RENVAREX.Silverlight.Utilities;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.Laborer;
    using RENVAREX.Entities.Setting;
    using RENVAREX.Silverlight.Search;
    using System.Windows.Media.Imaging;
    using System.Windows.Controls.Primitives;
    using System.Text;
    using System.Windows.Browser;
    using System.Windows.Navigation;
    public partial class pgLaborerCases : Page {

        /// <summary>
        /// Created in Page_Loaded over sv1, dg1 and sp1; the save completion reads its
        /// sbVDataGrid.Maximum to scroll the grid to a newly added row.
        /// </summary>
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Rows shown in dg1, which is bound to this same collection, so dg1.SelectedIndex indexes
        /// it directly in the edit, delete and save paths. Each fetch replaces the collection
        /// instead of clearing it, and dg1.ItemsSource is reassigned each time.
        /// </summary>
        private ObservableCollection<LbrCases> _obsLbrCases;
        /// <summary>
        /// Passed with every save request and cleared on every fetch; the grid's delete button
        /// sends its own DeletedEntityInfo and does not add to this collection.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Case list after the type filter; it feeds cmbComIdCase and is also the lookup list of
        /// the grid column's id-to-name converter.
        /// </summary>
        private List<ListOfCombo> _lstComIdCase;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Account id for the filter bar, sent with every fetch; it starts at zero, is set when a
        /// filter search is accepted and reset to zero when one is cancelled.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Entry-panel ids: the first and second account and the case id being edited. Edit loads
        /// them from a grid row, searches set the account ids, ClearSp1 zeroes all three, and
        /// btnAddRow sends them with the save.
        /// </summary>
        private decimal _sp1AccId;
        private decimal _sp1AccId2;
        private decimal _sp1LbrId;
        /// <summary>
        /// Shared by all six account text boxes through TextChangeFlag; each LostFocus handler
        /// searches only when it is true and sets it back to false first.
        /// </summary>
        private RefBool _TextChangedFlag;
        /// <summary>
        /// Empty while the entry panel adds a new record; otherwise the index of the grid row under
        /// edit, held as text and read back with Nvl(..., 0). For example, editing the third row
        /// stores "2".
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Either "CHEQUE" or "COMPLAINTS" from the constructor, and overwritten by edit with the
        /// row's Lbr_Type. It drives case filtering, amount visibility and validation, and is
        /// passed to every fetch, save and print.
        /// </summary>
        private string _LbrType;
        /// <summary>
        /// Grid-side copy of the record being saved, held until the save completes so the
        /// completion can give it the returned id and add or replace it in the grid.
        /// </summary>
        private LbrCases _LbrCases;
        /// <summary>
        /// Print and Excel icons, swapped into imgPrint when ckbToExcel changes.
        /// </summary>
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;
        /// <summary>
        /// Host that SearchAcc adds its search windows to; it is public and not assigned in this
        /// page, so it must be set before any account search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Read by GetPerm_Completed to resize and centre the window, so it needs to be assigned
        /// before the permission request completes.
        /// </summary>
        private Controls.FloatingWindow1 _FloatingWindowHosted;

        ///<summary>
        /// Gets or sets a Window that this Page is hosted.
        ///</summary>
        public Controls.FloatingWindow1 FloatingWindowHosted {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// lbrType is the menu item name: "mnuLaborerWarrantyCheques" selects CHEQUE mode and any
        /// other value selects COMPLAINTS. The raw name, not the mapped type, is also the
        /// permission screen key.
        /// </summary>
        public pgLaborerCases(string lbrType) {
            InitializeComponent();
            this._LbrType = lbrType == "mnuLaborerWarrantyCheques" ? "CHEQUE" : "COMPLAINTS";
            this._obsLbrCases = new ObservableCollection<LbrCases>();
            this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            this._AccId = new decimal();
            this._sp1AccId = new decimal();
            this._sp1AccId2 = new decimal();
            this._sp1LbrId = new decimal();
            this._sp1RowIndex = "";
            this._TextChangedFlag = new RefBool(false);
            this._Lng = CommonValues.Lng;
            // Arabic shows the Arabic account-name columns and English the English ones; any other
            // language value leaves the columns as the markup declares them.
            if (this._Lng == RENVAREXLaneguage.Arabic) {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccName2A")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccName2E")].Visibility = Visibility.Collapsed;
            } else if (this._Lng == RENVAREXLaneguage.English) {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccName2A")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccName2E")].Visibility = Visibility.Visible;
            }
            // LangPermSetting
            this._ScreenPerm = ToolsShare.Nvl(lbrType, "");
            // The language is read again here, before LangPermSetting is built from LayoutRoot and
            // the raw menu name.
            this._Lng = CommonValues.Lng;
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            this._LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion cannot fire
            // with nobody listening.
            this._LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            this._LangPermSetting.GetPermAsync();
            // End, LangPermSetting
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;

            // The layout stays invisible until GetPerm_Completed has applied the stored window
            // size and set the opacity back to 1.
            LayoutRoot.Opacity = 0;
            new Silverlight.Utilities.TextChangeFlag(this.txtAccNum, this._TextChangedFlag);  
            new Silverlight.Utilities.TextChangeFlag(this.txtAccNameA, this._TextChangedFlag);  
            new Silverlight.Utilities.TextChangeFlag(this.sp1txtAccNum, this._TextChangedFlag);  
            new Silverlight.Utilities.TextChangeFlag(this.sp1txtAccName, this._TextChangedFlag);  
            new Silverlight.Utilities.TextChangeFlag(this.sp1txtAccNum2, this._TextChangedFlag);  
            new Silverlight.Utilities.TextChangeFlag(this.sp1txtAccName2, this._TextChangedFlag);  
        
            // dg1
            DateConverter<LbrCases> dc = new DateConverter<LbrCases>();
            // Dates are shown through a converter that reads the row's Lbr_Date property, with a
            // one-way binding, so the grid never writes back to it.
            this.dg1txtLbrDate = Tools.GetColFromColName(this.dg1, "dg1txtLbrDate") as DataGridTextColumn;
            this.dg1txtLbrDate.Binding = new System.Windows.Data.Binding() { Converter = dc, ConverterParameter = "Lbr_Date", Mode = BindingMode.OneWay };
            
            // The amount column and entry field start hidden and are shown only in CHEQUE mode,
            // where the column is also formatted with DigitFormat.
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtLbrAmount")].Visibility = Visibility.Collapsed;
            this.sp1lblLbrAmount.Visibility = Visibility.Collapsed;
            this.sp1txtLbrAmount.Visibility = Visibility.Collapsed;

            if (ToolsShare.Nvl(this._LbrType,"") == "CHEQUE") {
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtLbrAmount")].Visibility = Visibility.Visible;
                this.dg1txtLbrAmount = Tools.GetColFromColName(this.dg1, "dg1txtLbrAmount") as DataGridTextColumn;
                this.dg1txtLbrAmount.Binding.StringFormat = CommonValues.DigitFormat;
                this.sp1lblLbrAmount.Visibility = Visibility.Visible;
                this.sp1txtLbrAmount.Visibility = Visibility.Visible;
            }
            TabOrder();
            MyValidation();
            MyToolTips();

            this._imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            this._imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // The busy indicator stays on through the combo load and the first fetch, and is
            // turned off when the grid is filled or an error is shown.
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // Starts the load chain: FillComboes_Completed fills both case combos and then
            // requests the grid rows.
            var client = HitWcfFactory.Create<LaborerService.svcLaborerClient>();
            client.FillComboesCompleted += new EventHandler<LaborerService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();
        }

        /// <summary>
        /// Applies language and permission settings, then looks up the FORM_WIDTH and FORM_HEIGHT
        /// screen settings. Both sizes come from Scrn_Set_Field_Width, and a missing record leaves
        /// that dimension unchanged.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            GenScreenSetting qryWidth = (from p in this._LangPermSetting.ScreenSetting where p.Scrn_Set_Field_Name == "FORM_WIDTH" select p).FirstOrDefault();
            GenScreenSetting qryHeight = (from p in this._LangPermSetting.ScreenSetting where p.Scrn_Set_Field_Name == "FORM_HEIGHT" select p).FirstOrDefault();
            if (qryWidth != null) {
                int iWidth = ToolsShare.Nvl(qryWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = iWidth;
            }
            if (qryHeight != null) {
                int iHeight = ToolsShare.Nvl(qryHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = iHeight;
            }
            // Centres the window in its host. For example, a 1200 by 800 host with an 800 by 600
            // window gives a position of (200, 100).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only reveals the save-settings button; btnScreenSetting_Click hides it again after
        /// saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e) {
            this.btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e) {
            // Saves with the selected combo index, 0 for the current setting and 1 for the
            // original, as the constructor added them.
            this._LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(this.cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Registers the required-field and numeric rules on one CustomValidation; they are raised
        /// explicitly in btnAddRow. The amount rule is raised there only in CHEQUE mode, so
        /// complaints never fail on it.
        /// </summary>
        private void MyValidation() {
            CustomValidation customValidation = new CustomValidation();
            this.cmbComIdCase.SetValidationCmb(customValidation, RENVAREX.ValidationType.NotNullOnSaveCmb);
            this.sp1txtAccNum2.SetValidation(customValidation, RENVAREX.ValidationType.NotNullOnSave);
            this.sp1txtAccName2.SetValidation(customValidation, RENVAREX.ValidationType.NotNullOnSave);
            this.sp1txtAccNum.SetValidation(customValidation, RENVAREX.ValidationType.NotNullOnSave);
            this.sp1txtAccName.SetValidation(customValidation, RENVAREX.ValidationType.NotNullOnSave);
            this.sp1dtpLbrDate.SetValidationDtp(customValidation, RENVAREX.ValidationType.NotNullOnSave);
            this.sp1txtLbrAmount.SetValidation(customValidation, RENVAREX.ValidationType.Numeric_NotNullOnSave);
        }

        /// <summary>
        /// Lists the controls in tab sequence: filter bar, then entry panel, then btnAddRow.
        /// sp1txtAccNum2 is registered a second time, tagged "#1", after the button, and
        /// TabOderedCount is decremented once the list is built.
        /// </summary>
        private void TabOrder() {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.cmbComIdCase, "");
            tabOrder.ControlLstAdd(this.txtAccNum, "");
            tabOrder.ControlLstAdd(this.txtAccNameA, "");
            tabOrder.ControlLstAdd(this.dtpDate, "");
            tabOrder.ControlLstAdd(this.sp1txtAccNum2, "");
            tabOrder.ControlLstAdd(this.sp1txtAccName2, "");
            tabOrder.ControlLstAdd(this.sp1txtAccNum, "");
            tabOrder.ControlLstAdd(this.sp1txtAccName, "");
            tabOrder.ControlLstAdd(this.sp1dtpLbrDate, "");
            tabOrder.ControlLstAdd(this.sp1txtLbrNote, "");
            tabOrder.ControlLstAdd(this.sp1txtLbrAmount, "");
            tabOrder.ControlLstAdd(this.btnAddRow, "");
            tabOrder.ControlLstAdd(this.sp1txtAccNum2, "#1");
            tabOrder.TabOderedCount--;
        }       

        /// <summary>
        /// Result check: IsErrorEntity inspects the first combo item and returns "CONTINUE" when
        /// the load succeeded. An exception in the check is swallowed after the busy indicator is
        /// turned off, and processing continues.
        /// </summary>
        private void FillComboes_Completed(object sender, LaborerService.FillComboesCompletedEventArgs e) {
            try {
                string strErr = Tools.IsErrorEntity((from p in e.Result as IEnumerable<ListOfCombo> select p).FirstOrDefault());
                if (strErr != "CONTINUE") {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr);
                    return;
                }
            } catch { this.MybusyIndicator.IsBusy = false; }
            // Com_Id_Case
            ObservableCollection<ListOfCombo> obsCombos = e.Result;
            // Two separate lists are built from the same results so that the filter combo and the
            // entry combo can be filtered differently.
            this._lstComIdCase = (from p in obsCombos where p.EntityName == "lstComIdCase" select p).ToList();
            List<ListOfCombo> lstComIdCaseSp1 = (from p in obsCombos where p.EntityName == "lstComIdCase" select p).ToList();
            if (this._lstComIdCase.Count == 0) {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (lstComIdCaseSp1.Count == 0) {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            // CHEQUE mode drops the case items whose Num is 3 or 4, and COMPLAINTS mode drops
            // those whose Num is 1 or 2, from both lists.
            if (ToolsShare.Nvl(this._LbrType,"") == "CHEQUE") {
                this._lstComIdCase.RemoveAll(s => s.Num == 3);
                this._lstComIdCase.RemoveAll(s => s.Num == 4);
                lstComIdCaseSp1.RemoveAll(s => s.Num == 3);
                lstComIdCaseSp1.RemoveAll(s => s.Num == 4);
            } else if (ToolsShare.Nvl(this._LbrType,"") =="COMPLAINTS") {
                this._lstComIdCase.RemoveAll(s => s.Num == 1);
                this._lstComIdCase.RemoveAll(s => s.Num == 2);
                lstComIdCaseSp1.RemoveAll(s => s.Num == 1);
                lstComIdCaseSp1.RemoveAll(s => s.Num == 2);
            }
            this.cmbComIdCase.ItemsSource = this._lstComIdCase;
            // The item with Id -1 is removed only from the entry combo; it stays available in the
            // filter combo.
            lstComIdCaseSp1.RemoveAll(s => s.Id == -1);
            this.sp1cmbComIdCase.ItemsSource = lstComIdCaseSp1;
            this.cmbComIdCase.SelectedValuePath = "Id";
            this.sp1cmbComIdCase.SelectedValuePath = "Id";
            if (this._Lng == RENVAREXLaneguage.Arabic) {
                this.cmbComIdCase.DisplayMemberPath = "NameA";
                this.sp1cmbComIdCase.DisplayMemberPath = "NameA";
            } else if (this._Lng == RENVAREXLaneguage.English) {
                this.cmbComIdCase.DisplayMemberPath = "NameE";
                this.sp1cmbComIdCase.DisplayMemberPath = "NameE";
            }
            this.sp1cmbComIdCase.SelectedIndex = 0;
            this.cmbComIdCase.SelectedIndex = 0;
            // The converter maps a row's Com_Id_Case to a name by matching Id in _lstComIdCase and
            // returning NameA or NameE, depending on the language.
            RowIDToNameConverter<ListOfCombo, LbrCases> dgConverter = null;
            if (this._Lng == RENVAREXLaneguage.Arabic) {
                dgConverter = new RowIDToNameConverter<ListOfCombo, LbrCases>("Com_Id_Case", "Id", "NameA");
            } else if (this._Lng == RENVAREXLaneguage.English) {
                dgConverter = new RowIDToNameConverter<ListOfCombo, LbrCases>("Com_Id_Case", "Id", "NameE");
            }
            dgConverter.ComboList = this._lstComIdCase;
            this.dg1txtComIdCase = Tools.GetColFromColName(this.dg1, "dg1txtComIdCase") as DataGridTextColumn;
            this.dg1txtComIdCase.Binding = new System.Windows.Data.Binding() { Converter = dgConverter, Mode = BindingMode.OneWay };
            var clientr = HitWcfFactory.Create<LaborerService.svcLaborerClient>();
            clientr.GetLbrCasesFromComIdCaseCompleted += new EventHandler<LaborerService.GetLbrCasesFromComIdCaseCompletedEventArgs>(GetLbrCasesFromComIdCase_Completed);
            // The first fetch uses the filter combo's first item, _AccId (still zero here), the
            // filter date converted to text, and the page's type.
            clientr.GetLbrCasesFromComIdCaseAsync((decimal?)ToolsShare.Nvl(this.cmbComIdCase.SelectedValue, new decimal()), this._AccId, ToolsShare.Date_To_Char(this.dtpDate.Text), this._LbrType);
        }

        /// <summary>
        /// Checks the first returned row with IsErrorEntity and stops with a message on error.
        /// Otherwise it clears pending deletions and binds the rows.
        /// </summary>
        private void GetLbrCasesFromComIdCase_Completed(object sender, LaborerService.GetLbrCasesFromComIdCaseCompletedEventArgs e) {
            string strErr = Tools.IsErrorEntity((from p in e.Result as IEnumerable<LbrCases> select p).FirstOrDefault());
            if (strErr != "CONTINUE") {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            // Clear _obsDeletedEntitiesInfo
            this._obsDeletedEntitiesInfo.Clear();
            // A null or empty result becomes a fresh empty collection, so later adds in the save
            // completion always have a live collection bound to the grid.
            if (e.Result != null && e.Result.Count > 0) {
                this._obsLbrCases = e.Result;
            } else {
                this._obsLbrCases = new ObservableCollection<LbrCases>();
            }

            this.dg1.ItemsSource = this._obsLbrCases;
            this.MybusyIndicator.IsBusy = false;

        }    

        private void Page_Loaded(object sender, RoutedEventArgs e) {
            // Built on load, not in the constructor, which appears to be because it ties the
            // scroll viewer, grid and entry panel together once they exist on screen.
            ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e) {
            
        }
        /// <summary>
        /// Each entry-panel LostFocus passes a type such as "sp1_Num"; SearchAcc and the closed
        /// handler compare types upper-cased, so the lowercase prefix still matches "Sp1_Num".
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e) {
            if (this._TextChangedFlag.Value) {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "sp1_Num");
            }
        }

        private void sp1txtAccNum2_LostFocus(object sender, RoutedEventArgs e) {
            if (this._TextChangedFlag.Value) {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "sp1_Num2");
            }
        }

        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e) {
            if (this._TextChangedFlag.Value) {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "sp1_Name");
            }
        }

        private void sp1txtAccName2_LostFocus(object sender, RoutedEventArgs e) {
            if (this._TextChangedFlag.Value) {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "sp1_Name2");
            }
        }

        /// <summary>
        /// Asks for confirmation and deletes only when the dialog result is true. The request sends
        /// the selected row's Lbr_Id under the entity name "Lbr_Id", and the row leaves the grid
        /// only in the completion handler.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e) {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) => { if (messageBox.DialogResult == true) {if (messageBox.DialogResult == true) {
                    DeletedEntityInfo objDEI = new DeletedEntityInfo();
                    objDEI.EntityName = "Lbr_Id";
                    // SelectedIndex can index _obsLbrCases directly because dg1 is bound to that
                    // collection.
                    objDEI.ColumnData = ToolsShare.Nvl(this._obsLbrCases[dg1.SelectedIndex].Lbr_Id, new decimal());

                    var client = HitWcfFactory.Create<LaborerService.svcLaborerClient>();
                    client.DeleteLaborerCasesCompleted += new EventHandler<LaborerService.DeleteLaborerCasesCompletedEventArgs>(DeleteLaborerCases_Completed);
                    client.DeleteLaborerCasesAsync(objDEI);
                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                }
            } };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// After the error check, a result of exactly 1 removes the row at the grid's current
        /// SelectedIndex. Exceptions during removal are swallowed, and the finally block turns the
        /// busy indicator off.
        /// </summary>
        private void DeleteLaborerCases_Completed(object sender, LaborerService.DeleteLaborerCasesCompletedEventArgs e) {
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE") {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            this.MybusyIndicator.IsBusy = false;
            // Success
            try { 
                if (e.Result == (decimal)1) {
                    this._obsLbrCases.Remove(this._obsLbrCases[dg1.SelectedIndex]);
                    // The stored edit index is cleared because removing a row can shift the index
                    // of the row under edit.
                    this._sp1RowIndex = "";
                }
            }catch {
        }finally{
                 this.MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Copies the selected row into the entry panel and stores its index as text, so the next
        /// save replaces that row instead of appending. It also sets _LbrType from the row, and
        /// account names follow the current language.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e) {
            this._sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            this._sp1AccId = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Id, new decimal());
            this._sp1AccId2 = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Id2, new decimal());
            this._sp1LbrId = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Lbr_Id, new decimal());
            this._LbrType = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex,0)].Lbr_Type, "");
            this.sp1cmbComIdCase.SelectedValue = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Com_Id_Case, new decimal());
            this.sp1dtpLbrDate.Text = Tools.Char_To_Date(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Lbr_Date);
            this.sp1txtLbrNote.Text = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Lbr_Note, "");
            // The amount is taken as a double with a default of 0.0 and formatted with
            // DigitFormat, the same format ClearSp1 uses for zero.
            this.sp1txtLbrAmount.Text = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Lbr_Amount, 0.0d).ToString(CommonValues.DigitFormat);
            this.sp1txtAccNum.Text = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Num, "");
            this.sp1txtAccNum2.Text = ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Num2, "");
            this.sp1txtAccName.Text = (this._Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_A, "") : ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_E, "");
            this.sp1txtAccName2.Text = (this._Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_A2, "") : ToolsShare.Nvl(this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_E2, "");

            // Changes the button caption to show edit mode; ClearSp1 sets it back.
            this.txbAddRow.Text = HITMessages.Edit;
        }

        /// <summary>
        /// Raises every required-field rule and stops if the validation summary shows any error;
        /// the amount is checked only in CHEQUE mode. It then builds two records from the panel,
        /// one for the grid and one for the service, and sends a list holding the one record.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e) {
            this.sp1txtAccName2.RaiseValidationError();
            this.sp1txtAccName.RaiseValidationError();
            this.sp1txtAccNum2.RaiseValidationError();
            this.sp1txtAccNum.RaiseValidationError();
            this.sp1dtpLbrDate.RaiseValidationErrorDtp();
            this.sp1cmbComIdCase.RaiseValidationErrorCmb();
            if (ToolsShare.Nvl(this._LbrType,"") == "CHEQUE") {
                this.sp1txtLbrAmount.RaiseValidationError();
            }
            if (this.validationSummary.HasDisplayedErrors) {
                return;
            }
            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            ObservableCollection<Entities.Laborer.LaborerCases> lstSaveLaborerCases = new ObservableCollection<LaborerCases>();
            this._LbrCases = new LbrCases();
            this._LbrCases.Lbr_Id = ToolsShare.Nvl(this._sp1LbrId, new decimal());
            this._LbrCases.Lbr_Type = ToolsShare.Nvl(this._LbrType, "");
            this._LbrCases.Lbr_Date = ToolsShare.Date_To_Char(this.sp1dtpLbrDate.Text);
            this._LbrCases.Lbr_Note = ToolsShare.Nvl(this.sp1txtLbrNote.Text, "");
            this._LbrCases.Com_Id_Case = ToolsShare.Nvl(this.sp1cmbComIdCase.SelectedValue, new decimal());
            this._LbrCases.Lbr_Amount = ToolsShare.Nvl(this.sp1txtLbrAmount.Text, 0.0d);
            this._LbrCases.Acc_Id = ToolsShare.Nvl(this._sp1AccId, new decimal());
            this._LbrCases.Acc_Id2 = ToolsShare.Nvl(this._sp1AccId2, new decimal());
            this._LbrCases.Acc_Num = ToolsShare.Nvl(this.sp1txtAccNum.Text, "");
            // Both the Arabic and English name fields take the single name box, which holds the
            // name in the current language, so the visible name column shows it whichever language
            // is active.
            this._LbrCases.Acc_Name_A = ToolsShare.Nvl(this.sp1txtAccName.Text, "");
            this._LbrCases.Acc_Name_E = ToolsShare.Nvl(this.sp1txtAccName.Text, "");
            this._LbrCases.Acc_Num2 = ToolsShare.Nvl(this.sp1txtAccNum2.Text, "");
            this._LbrCases.Acc_Name_A2 = ToolsShare.Nvl(this.sp1txtAccName2.Text, "");
            this._LbrCases.Acc_Name_E2 = ToolsShare.Nvl(this.sp1txtAccName2.Text, "");
            // The service record carries only ids, type, date, note, case and amount; account
            // numbers and names exist only on the grid copy.
            Entities.Laborer.LaborerCases sUSObj = new Entities.Laborer.LaborerCases();
            sUSObj.Lbr_Id = ToolsShare.Nvl(this._sp1LbrId, new decimal());
            sUSObj.Lbr_Type = ToolsShare.Nvl(this._LbrType, "");
            sUSObj.Lbr_Date = ToolsShare.Date_To_Char(this.sp1dtpLbrDate.Text);
            sUSObj.Lbr_Note = ToolsShare.Nvl(this.sp1txtLbrNote.Text, "");
            sUSObj.Com_Id_Case = ToolsShare.Nvl(this.sp1cmbComIdCase.SelectedValue, new decimal());
            sUSObj.Lbr_Amount = ToolsShare.Nvl(this.sp1txtLbrAmount.Text, 0.0d);
            sUSObj.Acc_Id = ToolsShare.Nvl(this._sp1AccId, new decimal());
            sUSObj.Acc_Id2 = ToolsShare.Nvl(this._sp1AccId2, new decimal());
            lstSaveLaborerCases.Add(sUSObj);
            var client = HitWcfFactory.Create<LaborerService.svcLaborerClient>();
            client.SaveLaborerCasesCompleted += new EventHandler<LaborerService.SaveLaborerCasesCompletedEventArgs>(SaveLaborerCases_Completed);
            // Pending deleted-entity info goes along with the save in the same request.
            client.SaveLaborerCasesAsync(lstSaveLaborerCases, this._obsDeletedEntitiesInfo);
        }

        /// <summary>
        /// A positive result counts as success and is the record's id. With no stored edit index,
        /// the id is set on the grid copy and it is appended. Otherwise the copy replaces the row
        /// at the stored index, so with index "2" it replaces the third row. A result of zero or
        /// less shows SaveError and keeps the panel contents.
        /// </summary>
        private void SaveLaborerCases_Completed(object sender, LaborerService.SaveLaborerCasesCompletedEventArgs e) {
            this.MybusyIndicator.IsBusy = false;
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE") {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            if (e.Result > 0) {
                if (ToolsShare.Nvl(this._sp1RowIndex, "").Length == 0) {
                    this._LbrCases.Lbr_Id = e.Result;
                    this._obsLbrCases.Add(this._LbrCases);
                    // With exactly one row after the append, the button caption is set to the add
                    // caption.
                    if (this._obsLbrCases.Count == 1) this.txbAddRow.Text = HITMessages.btnAddRow;
                }
                if (ToolsShare.Nvl(this._sp1RowIndex, "").Length > 0) {
                    this._obsLbrCases[ToolsShare.Nvl(this._sp1RowIndex, 0)] = this._LbrCases;
                }
                
                this.MybusyIndicator.IsBusy = false;

                if (ToolsShare.Nvl(this._sp1RowIndex, "").Length == 0) {
                    // Only a new row scrolls the grid to its end; any exception from the scroll is
                    // ignored.
                    try { dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum); } catch { }
                }
                // Clear sp1 colsAccId
                this.ClearSp1();
            } else {
                MessageBox.Show(HITMessages.SaveError);
            }
            // Focus returns to btnAddRow on success and on failure alike.
            this.btnAddRow.Focus();
        }

        /// <summary>
        /// Returns the entry panel to add mode: clears validation errors, the edit index and the
        /// three ids, empties the fields, shows a formatted zero amount, selects the first case and
        /// restores the add caption.
        /// </summary>
        private void ClearSp1() {
            this.validationSummary.Errors.Clear();
            this._sp1RowIndex = "";
            this._sp1AccId = new decimal();
            this._sp1AccId2 = new decimal();
            this._sp1LbrId = new decimal();
            this.sp1dtpLbrDate.Text = "";
            this.sp1txtLbrNote.Text = "";
            this.sp1txtLbrAmount.Text = 0.ToString(CommonValues.DigitFormat);
            this.sp1cmbComIdCase.SelectedIndex = 0;
            this.sp1txtAccNum.Text = "";
            this.sp1txtAccName.Text = "";
            this.sp1txtAccName.Text = "";
            this.sp1txtAccNum2.Text = "";
            this.sp1txtAccName2.Text = "";
            this.sp1txtAccName2.Text = "";
            this.txbAddRow.Text = HITMessages.btnAddRow;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e) {
            this.validationSummary.Errors.Clear();
            this.ClearSp1();
        }

        /// <summary>
        /// Re-runs the fetch with the current filter case, _AccId and date; the completion replaces
        /// the grid collection and clears pending deletions.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e) {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            var client = HitWcfFactory.Create<LaborerService.svcLaborerClient>();
            client.GetLbrCasesFromComIdCaseCompleted += new EventHandler<LaborerService.GetLbrCasesFromComIdCaseCompletedEventArgs>(GetLbrCasesFromComIdCase_Completed);
            client.GetLbrCasesFromComIdCaseAsync((decimal?)ToolsShare.Nvl(this.cmbComIdCase.SelectedValue, new decimal()), this._AccId, ToolsShare.Date_To_Char(this.dtpDate.Text), this._LbrType);
        }

       
        /// <summary>
        /// The filter bar's account fields follow the same pattern as the entry panel's, with the
        /// types "Num" and "Name".
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e) {
            if (this._TextChangedFlag.Value) {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "Num");
            }
        }

        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e) {
            if (this._TextChangedFlag.Value) {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "Name");
            }
        }

        /// <summary>
        /// Passes isEmpty as true, so no search value is set and the search opens without text from
        /// the name box.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e) {
            this.SearchAcc(true, "Name");
        }

        /// <summary>
        /// Builds the column list for the account search: ACC_ID with width 0, a row number column,
        /// then number and name columns. Only the field that triggered the search is marked
        /// searchable, so number types search ACC_NUM and name types search the name column. Each
        /// branch sets which control gets focus when the window closes.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type) {
            List<SearchColumnInfo> lstSCI = new List<SearchColumnInfo>();
            lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSCI.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData srch = null;
            // Each type is matched upper-cased on both sides, so "sp1_Name" and "Sp1_Name" match
            // the same branch.
            if (type.ToUpper() == "Name".ToUpper()) {
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });

                srch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSCI);
                if (!isEmpty) srch.SearchValue = this.txtAccNameA.Text.Trim();
                srch.FocusedControlAfterClosed = this.txtAccNameA;
            } else if (type.ToUpper() == "Num".ToUpper()) {
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                srch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSCI);
                if (!isEmpty) srch.SearchValue = this.txtAccNum.Text.Trim();
                srch.FocusedControlAfterClosed = this.txtAccNameA;
            } else if (type.ToUpper() == "Sp1_Name".ToUpper()) {
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
                srch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSCI);
                if (!isEmpty) srch.SearchValue = this.sp1txtAccName.Text.Trim();
                srch.FocusedControlAfterClosed = this.sp1txtAccName;
            } else if (type.ToUpper() == "Sp1_Num2".ToUpper()) {
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                srch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSCI);
                if (!isEmpty) srch.SearchValue = this.sp1txtAccNum2.Text.Trim();
                srch.FocusedControlAfterClosed = sp1txtAccName2;
            } else if (type.ToUpper() == "Sp1_Name2".ToUpper()) {
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
                srch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSCI);
                if (!isEmpty) srch.SearchValue = this.sp1txtAccName2.Text.Trim();
                srch.FocusedControlAfterClosed = sp1txtAccName2;
            } else if (type.ToUpper() == "Sp1_Num".ToUpper()) {
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSCI.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                srch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSCI);
                if (!isEmpty) srch.SearchValue = this.sp1txtAccNum.Text.Trim();
                srch.FocusedControlAfterClosed = this.sp1txtAccName;
            }
            // The search control goes into a new 400 by 400 floating window added to
            // FloatingWinHst.
            srch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(srch);
            fw.Width = 400;
            fw.Height = 400;
            this.FloatingWinHst.Add(fw);
            string msg = "Window ";
            fw.Title = msg;
            // The upper-cased type is stored as UserState, for example "sp1_Num2" becomes
            // "SP1_NUM2". The closed handler uses it to decide which field group receives the
            // result.
            srch.UserState = type.ToUpper();
            srch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // ShowAndCloseIfOneRowFound is used so that a search value matching a single row can
            // close without the user picking from the list.
            srch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a true dialog result it copies ACC_ID, ACC_NUM and the current-language name into the
        /// group named by UserState: filter, first entry account or second entry account. Any other
        /// result clears that group's id to zero and empties its text boxes. For example,
        /// cancelling a "SP1_NUM2" search clears _sp1AccId2 and both second-account boxes.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e) {
            SearchBasic sb = sender as SearchBasic;
            if (sb.DialogResult == true) {
                if (ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Name".ToUpper()) {
                    this._AccId = ToolsShare.Nvl(sb.ReValueDic["ACC_ID"], new decimal());
                    this.txtAccNum.Text = ToolsShare.Nvl(sb.ReValueDic["ACC_NUM"], "");
                    this.txtAccNameA.Text = ToolsShare.Nvl(sb.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                } else if (ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Num".ToUpper() || ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Name".ToUpper()) {
                    this._sp1AccId = ToolsShare.Nvl(sb.ReValueDic["ACC_ID"], new decimal());
                    this.sp1txtAccNum.Text = ToolsShare.Nvl(sb.ReValueDic["ACC_NUM"], "");
                    this.sp1txtAccName.Text = ToolsShare.Nvl(sb.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                } else if (ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Num2".ToUpper() || ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Name2".ToUpper()) {
                    this._sp1AccId2 = ToolsShare.Nvl(sb.ReValueDic["ACC_ID"], new decimal());
                    this.sp1txtAccNum2.Text = ToolsShare.Nvl(sb.ReValueDic["ACC_NUM"], "");
                    this.sp1txtAccName2.Text = ToolsShare.Nvl(sb.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            } else {
                if (ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Name".ToUpper()) {
                    this._AccId = new decimal();
                    this.txtAccNum.Text = "";
                    this.txtAccNameA.Text = "";
                } else if (ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Name".ToUpper()  || ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Num".ToUpper()) {
                    this._sp1AccId = new decimal();
                    this.sp1txtAccNum.Text = "";
                    this.sp1txtAccName.Text = "";
                } else if (ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Name2".ToUpper()  || ToolsShare.Nvl(sb.UserState,"").ToUpper() == "Sp1_Num2".ToUpper()) {
                    this._sp1AccId2 = new decimal();
                    this.sp1txtAccNum2.Text = "";
                    this.sp1txtAccName2.Text = "";
                }
            }
        }        

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e) {
            // Row headers are numbered from 1; the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #region MyToolTips

        private void MyToolTips() {
            ToolTipService.SetToolTip(this.ckbToExcel, HITMessages.ckbToExcel);
        }

        #endregion

        /// <summary>
        /// Shows an alert and stops when the grid is empty. Otherwise it joins every row's Lbr_Id
        /// with commas, so ids 5 and 9 give "5,9". It then posts to ReportPage.aspx under AppFolder
        /// with the screen name, Excel flag, type and id list, and opens the result in a new
        /// browser tab.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e) {
            if (this._obsLbrCases.Count == 0) {
                MessageBoxPopUp m = new MessageBoxPopUp();
                m.Show(HITMessages.Alert, HITMessages.NothingToPrint, Buttons.Ok); return;
            }
            HtmlDocument htmlDocument = HtmlPage.Document;
            HtmlElement bodyElement = htmlDocument.Body;
            StringBuilder LbrId = new StringBuilder();
            foreach (LbrCases lbrc in this._obsLbrCases) {
                if (LbrId.Length == 0) {
                    LbrId.AppendFormat("{0}", ToolsShare.Nvl(lbrc.Lbr_Id, new decimal()));
                } else {
                    LbrId.AppendFormat(",{0}", ToolsShare.Nvl(lbrc.Lbr_Id, new decimal()));
                }
            }

            // DateTime.Now.Ticks as the r parameter gives each print request a different query
            // string.
            StringBuilder strFirst = new StringBuilder(string.Concat(((String)Application.Current.Host.InitParams["AppFolder"]), "/ReportPage.aspx?r=", DateTime.Now.Ticks, "&"));
            strFirst.AppendFormat("{0}={1}&", "RepScreen", "pgLaborerCases");
            // The checkbox state becomes an integer, with 0 as the default when it has no value.
            strFirst.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(this.ckbToExcel.IsChecked, 0), ""));
            strFirst.AppendFormat("{0}={1}&", "LbrType", ToolsShare.Nvl(this._LbrType, ""));
            strFirst.AppendFormat("{0}={1}&", "LbrId", LbrId.ToString());
            
            // Removes the trailing "&" left by the last AppendFormat.
            strFirst.Remove(strFirst.Length - 1, 1);
            // A temporary POST form with target _blank is added to the host page body, submitted
            // and removed again at once.
            HtmlElement newFormElement = htmlDocument.CreateElement("form");
            newFormElement.SetAttribute("action", strFirst.ToString());
            newFormElement.SetAttribute("method", "POST");
            newFormElement.SetAttribute("target", "_blank");
            bodyElement.AppendChild(newFormElement);
            strFirst.Clear();
            newFormElement.Invoke("submit");
            newFormElement.Parent.RemoveChild(newFormElement);
        }

        /// <summary>
        /// Unchecking restores the print icon and checking shows the Excel icon; both move focus to
        /// btnPrint.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e) {
            this.imgPrint.Source = this._imgPrint;
            this.btnPrint.Focus();
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e) {
            this.imgPrint.Source = this._imgExcel;
            this.btnPrint.Focus();
        }

    }
}
