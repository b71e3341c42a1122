/*
 * Runs a page for recording a sales man's visits to areas: pick a sales man, then add, edit or
 * delete dated visits shown in a grid. Loading is chained asynchronously: the constructor asks for
 * the sales man combo items, that reply selects the first entry and then fetches every area for
 * the grid's area-name column. Choosing a sales man fetches his areas for cmbArea and his visits
 * for dg1 in parallel. _SalesManVisits holds the row being edited (null means a new visit), and
 * _ListVisits holds the loaded rows that VisitRepeated checks before a save. Each save or delete
 * ends by clearing the form and reloading the grid.
 */
namespace RENVAREX.Silverlight.Reference.SalesManCards {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using SilverFlow.Controls;
    using System.Windows.Browser;
    using RENVAREX.Entities.Reference;
    using RENVAREX.Silverlight.RefFillComboEntityService;
    using RENVAREX.Entities.INV;
    using RENVAREX.Silverlight.RefSalesManService;
    using RENVAREX.Silverlight.Utilities;
    using RENVAREX.Entities;

    public partial class pgSalesManVisits : Page {
        #region Global Variables
        private bool _FirstTime = true;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Shared by two replies: first it holds the sales man combo items, then
        /// ListAreasOfSalesMan_Completed replaces it with the chosen sales man's areas.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        private List<GenMyArea> listAreas;
        /// <summary>
        /// Every area, used as the lookup list of the grid's area-name converter; it stays null
        /// until ListAllAreas_Completed runs.
        /// </summary>
        private List<GenMyArea> listAllAreas;
        /// <summary>
        /// Visits of the current sales man as bound to dg1; null when no sales man is chosen or the
        /// service returned nothing, which makes VisitRepeated report no repeat.
        /// </summary>
        private ObservableCollection<InvSalesManVisits> _ListVisits = new ObservableCollection<InvSalesManVisits>();
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Row being edited, set by the Edit button and reset to null by ClearFields; null means
        /// Save creates a new visit.
        /// </summary>
        private RENVAREX.Entities.INV.InvSalesManVisits _SalesManVisits;

        #endregion
        #region Properties
        #endregion
        #region public delegates

        public event EventHandler SubmitClicked;

        #endregion
        #region constructors

        /// <summary>
        /// At this point listAllAreas is still null, so the area converter built here has no lookup
        /// list until ConverterDg runs again after the visits load.
        /// </summary>
        public pgSalesManVisits() {
            InitializeComponent();
            GetComboes();
            ConverterDg();
        }

        #endregion

        #region private helper methods
        private void GetComboes() {
            ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> listParams = new ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter>();
            try {
                #region ComboCode , Id, FocusName| , nameA| , nameF| , photoPath

                // Asks for items from INV_SALES_MAN, using SALES_MAN_ID as the value and
                // SALES_MAN_NAME_A as the text; the same key is passed to PrepareCombo in the
                // reply.
                listParams.Add(Tools.AddCombo("INV_SALES_MAN", "SALES_MAN_ID", "SALES_MAN_NAME_A"));
                // Retrive resources via service client
                #endregion
            } catch (Exception ex) { throw; } finally {
                // Sitting in finally, the service call is made even when building the parameters
                // throws; the catch rethrows only after the call is made.
                RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient logCln = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();

                logCln.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);

                //service called
                logCln.FillComboEntityAsync(listParams);

            }
        }

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e) {
            try {
                listCombos = e.Result;

                Tools.PrepareCombo(cmbSalesMan, listCombos, "INV_SALES_MAN");
                try {
                    // Selecting index 0 fires cmbSalesMan_SelectionChanged, which treats index 0
                    // as no sales man and clears the area combo and the grid; any exception here,
                    // such as on an empty list, is ignored.
                    cmbSalesMan.SelectedIndex = 0;
                } catch { };

            } catch { throw; } finally {
                // In finally, the load of every area starts after the sales man reply, even when
                // filling the combo fails.
                LoadAllAreas();
            }
        }

        private void LoadAllAreas() {
            RENVAREX.Silverlight.RefSalesManService.svcSalesManClient DuCln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefSalesManService.svcSalesManClient>();
            DuCln.ListAllAreasCompleted += new EventHandler<ListAllAreasCompletedEventArgs>(ListAllAreas_Completed);
            DuCln.ListAllAreasAsync();
        }

        private void ListAllAreas_Completed(object sender, ListAllAreasCompletedEventArgs e) {
            listAllAreas = ToList<GenMyArea>(e.Result);
        }
        private void ConverterDg() {

            // Built with the area id and area name column names; the converter is given
            // listAllAreas as whatever that field holds at this moment.
            RENVAREX.Silverlight.Utilities.RowIDToNameConverter<RENVAREX.Entities.Reference.GenMyArea, RENVAREX.Entities.INV.InvSalesManVisits> converter1 = new RENVAREX.Silverlight.Utilities.RowIDToNameConverter<RENVAREX.Entities.Reference.GenMyArea, RENVAREX.Entities.INV.InvSalesManVisits>("My_Area_Id", "My_Area_Id", "My_Area_Name_A");
            converter1.ComboList = listAllAreas;
            // The column fields are reassigned from the grid by name before each new one-way
            // display binding is set on them.
            dg1txtMyAreaId = Tools.GetColFromColName(dg1, "dg1txtMyAreaId") as DataGridTextColumn;
            dg1txtMyAreaId.Binding = new System.Windows.Data.Binding() {
                Converter = converter1,
                Mode = System.Windows.Data.BindingMode.OneWay
            };

            // With "Visit_Date" as the parameter the column shows each row's stored date string
            // through the converter.
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.INV.InvSalesManVisits> converter2 = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.INV.InvSalesManVisits>();
            dg1txtVisitDate = Tools.GetColFromColName(dg1, "dg1txtVisitDate") as DataGridTextColumn;
            dg1txtVisitDate.Binding = new System.Windows.Data.Binding() {
                Converter = converter2,
                ConverterParameter = "Visit_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
        }
        private void LoadSalesManAreas() {
            RENVAREX.Silverlight.RefSalesManService.svcSalesManClient DuCln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefSalesManService.svcSalesManClient>();
            DuCln.ListAreasOfSalesManCompleted += new EventHandler<ListAreasOfSalesManCompletedEventArgs>(ListAreasOfSalesMan_Completed);
            // A null selection is sent as 0.
            DuCln.ListAreasOfSalesManAsync(ToolsShare.Nvl(cmbSalesMan.SelectedValue, 0m));
        }

        private void ListAreasOfSalesMan_Completed(object sender, ListAreasOfSalesManCompletedEventArgs e) {
            // Cleared first so an empty reply leaves cmbArea with no items instead of the previous
            // sales man's areas.
            cmbArea.ItemsSource = null;
            listAreas = ToList<GenMyArea>(e.Result);


            if (listAreas.Count > 0) {
                listCombos = new ObservableCollection<ComboEntity>();
                foreach (var item in listAreas) {
                    var cmb = new ComboEntity();
                    // Each area becomes a ComboEntity whose id (null mapped to 0) is the selected
                    // value and whose nameA is the shown text, matching the paths set below.
                    cmb.id = ToolsShare.Nvl(item.My_Area_Id, 0m);
                    cmb.nameA = item.My_Area_Name_A;
                    listCombos.Add(cmb);
                }
                cmbArea.ItemsSource = listCombos;

                cmbArea.SelectedValuePath = "id";
                cmbArea.DisplayMemberPath = "nameA";
            }
        }

        #endregion
        #region event handlers
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e) {

        }

        private void Page_Unloaded(object sender, RoutedEventArgs e) {

        }

        private void Page_GotFocus(object sender, RoutedEventArgs e) {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e) {
            // Setting Tab Order for each Control
            TabOrder();
        }

        private void cw_SubmitClicked(object sender, EventArgs e) {

            _SrchBsic.Binding();
        }

        private void cmbSalesMan_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Index 0 counts as no sales man: the form's lists are dropped and no service is
            // called.
            if (cmbSalesMan.SelectedIndex == 0) {
                cmbArea.ItemsSource = null;
                dg1.ItemsSource = null;
                _ListVisits = null;
                return;
            }
            // Areas and visits load independently; their replies can arrive in any order.
            LoadSalesManAreas();
            LoadDGData();
        }

        /// <summary>
        /// Loads the clicked row into the form and keeps it in _SalesManVisits, which switches
        /// Save into edit mode for that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e) {
            _SalesManVisits = new InvSalesManVisits();
            _SalesManVisits = (InvSalesManVisits)((FrameworkElement)sender).DataContext;
            dtpVisitDate.SelectedDate = Tools.Char_To_DateTime(_SalesManVisits.Visit_Date);
            txtVisitNote.Text = ToolsShare.Nvl(_SalesManVisits.Visit_Note, "");
            // The area is selected by its id, the same value path the area combo uses.
            cmbArea.SelectedValue = ToolsShare.Nvl(_SalesManVisits.My_Area_Id, 0m);
        }
        private void ClearFields() {
            _SalesManVisits = null;
            dtpVisitDate.SelectedDate = null;
            txtVisitNote.Text = "";
            // Resets the area combo to its first item rather than to no selection.
            cmbArea.SelectedIndex = 0;
        }

        /// <summary>
        /// The row to delete is passed straight to the service; after a successful delete
        /// ClearFields resets the form.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e) {
            InvSalesManVisits rowToDelete = (InvSalesManVisits)((FrameworkElement)sender).DataContext;

            RENVAREX.Silverlight.RefSalesManService.svcSalesManClient DuCln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefSalesManService.svcSalesManClient>();
            // Twenty-minute send and receive timeouts, the same as for save and list.
            DuCln.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            DuCln.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            DuCln.DeleteSalesManVisitsCompleted += new EventHandler<DeleteSalesManVisitsCompletedEventArgs>(DeleteSalesManVisits_Completed);
            DuCln.DeleteSalesManVisitsAsync(rowToDelete);
        }

        private void DeleteSalesManVisits_Completed(object sender, DeleteSalesManVisitsCompletedEventArgs e) {
            // A false result leaves the form and grid unchanged and only shows the delete error.
            if (!e.Result) {
                MessageBoxPopUp.Show(RENVAREXMessages.DeleteError);
                return;
            }
            ClearFields();
            LoadDGData();
        }

        private void btnAddRow1_Click(object sender, RoutedEventArgs e) {

            // Date, sales man and area are all required; a null or 0 sales man or area fails the
            // check.
            if (!dtpVisitDate.SelectedDate.HasValue || ToolsShare.Nvl(cmbSalesMan.SelectedValue, 0m) == 0 || ToolsShare.Nvl(cmbArea.SelectedValue, 0) == 0) {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }

            // Runs only after validation, so dtpVisitDate.SelectedDate is known to have a value
            // inside VisitRepeated.
            if (VisitRepeated()) {
                MessageBoxPopUp.Show(RENVAREXMessages.RepeatInDateFrom);
                return;
            }

            InvSalesManVisits entity = new InvSalesManVisits();
            // The date is stored as a "yyyyMMdd" string, the same form VisitRepeated compares
            // against.
            entity.Visit_Date = dtpVisitDate.SelectedDate.Value.ToString("yyyyMMdd").Trim();
            entity.Visit_Note = ToolsShare.Nvl(txtVisitNote.Text, "");
            entity.Sales_Man_Id = ToolsShare.Nvl(cmbSalesMan.SelectedValue, 0m);
            entity.My_Area_Id = ToolsShare.Nvl(cmbArea.SelectedValue, 0m);

            // _SalesManVisits is set only by Edit and reset to null by ClearFields. When
            // it is null, the access throws and the saved entity carries no Visit_Id.
            try {
                entity.Visit_Id = _SalesManVisits.Visit_Id;
            } catch {
                entity.Visit_Id = null;
            }
            RENVAREX.Silverlight.RefSalesManService.svcSalesManClient DuCln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefSalesManService.svcSalesManClient>();
            DuCln.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            DuCln.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            DuCln.SaveSalesManVisitsCompleted += new EventHandler<SaveSalesManVisitsCompletedEventArgs>(SaveSalesManVisits_Completed);
            DuCln.SaveSalesManVisitsAsync(entity);

        }

        /// <summary>
        /// A visit is repeated when another loaded row has the same area and the same "yyyyMMdd"
        /// date. Example: editing the row with Visit_Id 7 and keeping its area and date matches row
        /// 7 itself, which is skipped, so no repeat; a row 9 with that area and date returns true.
        /// </summary>
        private bool VisitRepeated() {
            if (_ListVisits == null) {
                return false;
            }
            // With no row being edited, any row matching on area and date is a repeat.
            if (_SalesManVisits == null) {
                foreach (InvSalesManVisits item in _ListVisits) {
                    var dat = dtpVisitDate.SelectedDate.Value.ToString("yyyyMMdd");
                    if (ToolsShare.Nvl(item.My_Area_Id, 0m) == ToolsShare.Nvl(cmbArea.SelectedValue, 0m)) {
                        if (ToolsShare.Nvl(item.Visit_Date, "").Trim().Equals(dtpVisitDate.SelectedDate.Value.ToString("yyyyMMdd"))) {
                            return true;
                        }
                    }
                }
                return false;
            } else {
                foreach (InvSalesManVisits item in _ListVisits) {
                    if (ToolsShare.Nvl(item.My_Area_Id, 0m) == ToolsShare.Nvl(cmbArea.SelectedValue, 0m)) {
                        if (ToolsShare.Nvl(item.Visit_Date, "").Trim().Equals(dtpVisitDate.SelectedDate.Value.ToString("yyyyMMdd"))) {

                            // When editing, the row being edited is excluded by its Visit_Id so
                            // saving it unchanged is allowed.
                            if (item.Visit_Id != _SalesManVisits.Visit_Id) {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }

        }

        private void SaveSalesManVisits_Completed(object sender, SaveSalesManVisitsCompletedEventArgs e) {
            // The service answers "OK" on success; any other text is shown to the user as the
            // error message.
            if (!e.Result.Equals("OK")) {
                MessageBoxPopUp.Show(e.Result);
                return;
            }
            ClearFields();
            LoadDGData();
        }

        private void LoadDGData() {
            RENVAREX.Silverlight.RefSalesManService.svcSalesManClient DuCln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefSalesManService.svcSalesManClient>();
            DuCln.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            DuCln.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            DuCln.ListSalesManVisitsCompleted += new EventHandler<ListSalesManVisitsCompletedEventArgs>(ListSalesManVisits_Completed);
            DuCln.ListSalesManVisitsAsync(ToolsShare.Nvl(cmbSalesMan.SelectedValue, 0m));

        }

        private void ListSalesManVisits_Completed(object sender, ListSalesManVisitsCompletedEventArgs e) {
            // ConverterDg runs again here so the area-name column picks up listAllAreas once it
            // has loaded.
            if (e.Result != null) {
                _ListVisits = e.Result;
                dg1.ItemsSource = _ListVisits;
                ConverterDg();
            } else {
                // A null reply empties the grid and _ListVisits alike, so VisitRepeated then finds
                // no repeats.
                _ListVisits = null;
                dg1.ItemsSource = _ListVisits;
            }
        }

        private void btnCancelRow1_Click(object sender, RoutedEventArgs e) {
            ClearFields();
        }


        /// <summary>
        /// Copies the sequence into a new list; the List constructor throws ArgumentNullException
        /// when given null.
        /// </summary>
        public List<T> ToList<T>(IEnumerable<T> vEnumerable) {
            return new List<T>(vEnumerable);
        }
        private void TabOrder() {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            // The three entry fields are registered in form order: date, area, note.
            tabOrder.ControlLstAdd(dtpVisitDate, "");
            tabOrder.ControlLstAdd(cmbArea, "");
            tabOrder.ControlLstAdd(txtVisitNote, "");

            // The date picker is added once more with the "#1" tag after the others, and the
            // counter is then stepped back by one.
            tabOrder.ControlLstAdd(dtpVisitDate, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion

    }
}
