/*
 * Sets up the item-collections page and fills its combo boxes from a service call. The constructor
 * zeroes the state counters, shows either the Arabic or English name columns of three grids, and
 * starts an asynchronous permission request that makes the page visible when it completes. It then
 * creates the working collections, registers the text boxes with one shared change flag, and
 * requests the combo lists from a service client. FillComboes_Completed sorts the returned rows by
 * EntityName, binds and preselects the combos, formats grid columns, and builds store lookup
 * dictionaries. It sets _ComboChangeFlage and _FirstTime to 1 before the final voucher-type and
 * machine selections.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvItemCollectionsProcessService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : Page
    {
        /// <summary>
        /// One RefBool instance is handed to every TextChangeFlag the constructor creates, so all
        /// ten text boxes share a single flag object rather than one each.
        /// </summary>
        private readonly RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Holds the full combo row list from the service; FillComboes_Completed replaces it with
        /// e.Result before splitting it by EntityName.
        /// </summary>
        private ObservableCollection<ListOfCombo> _lstCombo = new ObservableCollection<ListOfCombo>();
        private readonly TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// The constructor only starts two asynchronous calls; combos, defaults and store
        /// dictionaries exist only once FillComboes_Completed has run, and the page stays invisible
        /// until GetPerm_Completed runs.
        /// </summary>
        public pgItemCollectionsProcess()
        {
            // These counters are set before InitializeComponent, so they already hold 0 if a
            // handler runs while the XAML loads.
            _ComboChangeFlage = 0;
            _FirstTime = 0;
            _CmbChangFlag = 0;
            _StartInput = 0;
            _ItmInId = 0;
            _ItmOutId = 0;
            _ClctExpenses = 0;

            // Must run before any grid column or control below is touched, since they are created
            // here.
            InitializeComponent();

            // Created here rather than in the combo callback, which only adds keys to it, so the
            // callback relies on it already existing.
            _DicRefStore = new Dictionary<decimal, Dictionary<decimal, decimal>>();
            _Lng = CommonValues.Lng;

            #region LanguageDataGridColumms

            // Each branch shows one language's name columns and collapses the other's in all three
            // grids; any other language value leaves visibility and flow direction as declared in
            // XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

                #region DataGrids Show / Hiden

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameADamage")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameADamage")].Visibility = Visibility.Visible;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmNameA")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2UnitNameA")].Visibility = Visibility.Visible;

                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtItmNameA")].Visibility = Visibility.Visible;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3UnitNameA")].Visibility = Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameEDamage")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameEDamage")].Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmNameE")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2UnitNameE")].Visibility = Visibility.Collapsed;

                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtItmNameE")].Visibility = Visibility.Collapsed;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3UnitNameE")].Visibility = Visibility.Collapsed;

                #endregion
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

                #region DataGrids Show / Hidder

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameADamage")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameADamage")].Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmNameA")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2UnitNameA")].Visibility = Visibility.Collapsed;

                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtItmNameA")].Visibility = Visibility.Collapsed;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3UnitNameA")].Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameEDamage")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameEDamage")].Visibility = Visibility.Visible;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmNameE")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2UnitNameE")].Visibility = Visibility.Visible;

                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtItmNameE")].Visibility = Visibility.Visible;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3UnitNameE")].Visibility = Visibility.Visible;

                #endregion
            }

            #endregion

            // The permission key also names this screen for LangPermSetting; the three grids are
            // registered before the request so their columns are part of the language and
            // permission pass.
            _ScreenPerm = "mnuItemCollectionsProcess";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.AddDG(dg3, "");

            // The completion handler is attached before GetPermAsync so a fast completion is not
            // missed.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The save-setting button stays hidden until btnSetting is clicked, and hides again
            // after saving.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += btnSetting_Click;
            btnScreenSetting.Click += btnScreenSetting_Click;

            // Item order matters: the selected index, 0 for the current setting and 1 for the
            // original, is what btnScreenSetting_Click passes to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // The page is drawn fully transparent until GetPerm_Completed has applied languages
            // and screen settings.
            LayoutRoot.Opacity = 0;

            //************* Entities

            _obsClctdPrcItm_UnitStor = new ObservableCollection<ClctdPrc_Itm_Unit_Stor>();
            _ObsClctPrcIn_Itm_Unit = new ObservableCollection<ClctPrcIn_Itm_Unit>();
            _ObsClctPrcOut_Itm_Unit = new ObservableCollection<ClctPrcOut_Itm_Unit>();
            _ObsInvClctPrcEmployee = new ObservableCollection<InvClctPrcEmployee>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _OneClctPrc_Itm_Unit_Stor = new ClctPrc_Itm_Unit_Stor();
            _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();

            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));

            // The damage search buttons start collapsed; the machine-employee tab is shown only
            // when the ShowMachineEmployee special setting is exactly 1.
            btnSearchItmNumDamage.Visibility = Visibility.Collapsed;
            btnSearchItmNameADamage.Visibility = Visibility.Collapsed;
            tabItem4.Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ShowMachineEmployee"] == 1) tabItem4.Visibility = Visibility.Visible;

            _ExClctPrcQuantity = 0;
            _DicExClctdPrcQuantity = new Dictionary<string, double>();

            // Covers the item number and name inputs, the quantity inputs for both normal and
            // damage entry, and the two search panels.
            new TextChangeFlag(txtItmNum, _TextChangedFlag);
            new TextChangeFlag(txtItmNameA, _TextChangedFlag);
            new TextChangeFlag(txtItmNumDamage, _TextChangedFlag);
            new TextChangeFlag(txtItmNameADamage, _TextChangedFlag);
            new TextChangeFlag(txtClctPrcQuantity, _TextChangedFlag);
            new TextChangeFlag(txtClctPrcQuantityDamage, _TextChangedFlag);

            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp2txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtItmName, _TextChangedFlag);

            // Called with false before the combo lists arrive.
            EnableBtnFields(false);

            MyValidation();
            MyToolTips();

            // The client is local to the constructor, so the completed event is the only way its
            // result reaches the page.
            var _ProxyInvPrcs = HitWcfFactory.Create<svcItemCollectionsProcessClient>();
            _ProxyInvPrcs.FillComboesCompleted += FillComboes_Completed;
            // Both timeouts are 20 minutes, long enough for a slow combo query.
            _ProxyInvPrcs.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _ProxyInvPrcs.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _ProxyInvPrcs.FillComboesAsync();
        }

        /// <summary>
        /// Ignores e.Error and applies languages, stored screen layout and the hidden-control log
        /// in that order; opacity is set last so the page appears only after it is fully adjusted.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbExcel, HITMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrint2, HITMessages.ToolTipBtnPrint2);
        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the chosen layout, falling back to index 0 through Nvl, then hides the save button
        /// again.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Checks the first result row for an error entity, then splits the rows by EntityName,
        /// binds ten combos, selects defaults, formats grid columns and builds the store
        /// dictionaries.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Any exception while checking for an error entity, such as a failed call or a null
            // result, is shown and nothing is bound.
            try
            {
                // Only the first row is inspected; a reply of "CONTINUE" means the list is usable,
                // any other text is shown as the error.
                var _MSG = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_MSG != "CONTINUE")
                {
                    MessageBoxPopUp.Show(_MSG);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            // Rows with an EntityName not matched below are ignored; a unit row is added to both
            // unit lists.
            _lstCombo = e.Result;
            var _lstStores = new ObservableCollection<ListOfCombo>();
            var _lstUnits = new ObservableCollection<ListOfCombo>();
            var _lstUnitsDamage = new ObservableCollection<ListOfCombo>();
            var _lstVchrTypes = new ObservableCollection<ListOfCombo>();
            var _lstMchn = new ObservableCollection<ListOfCombo>();
            var _lstStoreReferencesRelation = new ObservableCollection<ListOfCombo>();

            // Kept in a field because the same list feeds the employee combo and the employee name
            // converter below.
            _lstInvEmployees = new List<ListOfCombo>();

            foreach (var _ListOfCombo in _lstCombo)
            {
                if (_ListOfCombo.EntityName == "lstInvStores") _lstStores.Add(_ListOfCombo);
                else if (_ListOfCombo.EntityName == "lstUnits")
                {
                    _lstUnits.Add(_ListOfCombo);
                    _lstUnitsDamage.Add(_ListOfCombo);
                }
                else if (_ListOfCombo.EntityName == "lstVchrTypeIds") _lstVchrTypes.Add(_ListOfCombo);
                else if (_ListOfCombo.EntityName == "lstMachine") _lstMchn.Add(_ListOfCombo);
                else if (_ListOfCombo.EntityName == "lstInvEmployees") _lstInvEmployees.Add(_ListOfCombo);
                else if (_ListOfCombo.EntityName == "lstStoreReferencesRelation") _lstStoreReferencesRelation.Add(_ListOfCombo);
            }

            #region Comboboxes ItemSource

            // SelectedValuePath "Id" makes each combo's SelectedValue compare against the row's
            // Id, which is what the default selections further down rely on.
            sp4cmbInvEmpId.ItemsSource = _lstInvEmployees;
            sp4cmbInvEmpId.SelectedValuePath = "Id";

            cmbVchrType.ItemsSource = _lstVchrTypes;
            cmbVchrType.SelectedValuePath = "Id";

            cmbMchnId.ItemsSource = _lstMchn;
            cmbMchnId.SelectedValuePath = "Id";

            cmbStorId.ItemsSource = _lstStores;
            cmbStorId.SelectedValuePath = "Id";

            cmbUnitId.ItemsSource = _lstUnits;
            cmbUnitId.SelectedValuePath = "Id";

            cmbUnitIdDamage.ItemsSource = _lstUnits;
            cmbUnitIdDamage.SelectedValuePath = "Id";

            cmbStorIdDamage.ItemsSource = _lstStores;
            cmbStorIdDamage.SelectedValuePath = "Id";

            cmbStorIdD.ItemsSource = _lstStores;
            cmbStorIdD.SelectedValuePath = "Id";

            sp1cmbUnitId.ItemsSource = _lstUnits;
            sp1cmbUnitId.SelectedValuePath = "Id";

            sp2cmbUnitId.ItemsSource = _lstUnits;
            sp2cmbUnitId.SelectedValuePath = "Id";

            // Display text follows the language: NameA for Arabic, NameE for anything else, unlike
            // the grid columns, which change only for Arabic or English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp4cmbInvEmpId.DisplayMemberPath = "NameA";

                cmbVchrType.DisplayMemberPath = "NameA";

                cmbMchnId.DisplayMemberPath = "NameA";

                cmbStorId.DisplayMemberPath = "NameA";

                cmbUnitId.DisplayMemberPath = "NameA";

                cmbUnitIdDamage.DisplayMemberPath = "NameA";

                cmbStorIdDamage.DisplayMemberPath = "NameA";

                cmbStorIdD.DisplayMemberPath = "NameA";

                sp1cmbUnitId.DisplayMemberPath = "NameA";

                sp2cmbUnitId.DisplayMemberPath = "NameA";
            }
            else
            {
                sp4cmbInvEmpId.DisplayMemberPath = "NameE";

                cmbVchrType.DisplayMemberPath = "NameE";

                cmbMchnId.DisplayMemberPath = "NameE";

                cmbStorId.DisplayMemberPath = "NameE";

                cmbUnitId.DisplayMemberPath = "NameE";

                cmbUnitIdDamage.DisplayMemberPath = "NameE";

                cmbStorIdDamage.DisplayMemberPath = "NameE";

                cmbStorIdD.DisplayMemberPath = "NameE";

                sp1cmbUnitId.DisplayMemberPath = "NameE";

                sp2cmbUnitId.DisplayMemberPath = "NameE";
            }

            // Defaults are decimal literals, the same type Nvl(Id, 0M) treats Id as below; a boxed
            // int 1 would not compare equal to a boxed 1M, so the selection would not take.
            cmbUnitId.SelectedValue = 1M;
            cmbUnitIdDamage.SelectedValue = 1M;
            cmbStorIdDamage.SelectedValue = 0M;
            cmbStorIdD.SelectedValue = 0M;
            // The main store defaults to Id 2, but becomes 0 when
            // ActiveStoreReferencesLinkedItemCollections is 1.
            cmbStorId.SelectedValue = 2M;

            if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1) cmbStorId.SelectedValue = 0M;

            // The Count check keeps SelectedIndex 0 from being set on an empty employee list.
            if (HITCommonDic.SpecialSetting["ShowMachineEmployee"] == 1 && _lstInvEmployees.Count > 0)
                sp4cmbInvEmpId.SelectedIndex = 0;

            sp1cmbUnitId.SelectedValue = 1M;
            // Packet size texts start at 1, shown with DigitFormat, alongside the default unit Id
            // 1.
            sp1txtUnitPacket.Text = 1.ToString(CommonValues.DigitFormat);
            sp2cmbUnitId.SelectedValue = 1M;
            sp2txtUnitPacket.Text = 1.ToString(CommonValues.DigitFormat);
            
            txtUnitPacket.Text = 1.ToString(CommonValues.DigitFormat);

            #endregion

            // Raised only after all default selections above, so it is still 0 while those
            // defaults are applied.
            _ComboChangeFlage = 1;

            #region Format DataGridTextColumn

            // Each column is found by name and its existing binding gets a format:
            // QuantDigitFormat for the four quantity columns, DigitFormat for unit and total cost.
            dg1txtClctdPrcQuantity = Tools.GetColFromColName(dg1, "dg1txtClctdPrcQuantity") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtClctdPrcQuantity).Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtClctdPrcQuantityOut = Tools.GetColFromColName(dg1, "dg1txtClctdPrcQuantityOut") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtClctdPrcQuantityOut).Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtClctdPrcQuantityIn = Tools.GetColFromColName(dg1, "dg1txtClctdPrcQuantityIn") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtClctdPrcQuantityIn).Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtClctdPrcQuantityDamage = Tools.GetColFromColName(dg1, "dg1txtClctdPrcQuantityDamage") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtClctdPrcQuantityDamage).Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtClctdPrcCost = Tools.GetColFromColName(dg1, "dg1txtClctdPrcCost") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtClctdPrcCost).Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtClctdPrcTotalCost = Tools.GetColFromColName(dg1, "dg1txtClctdPrcTotalCost") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtClctdPrcTotalCost).Binding.StringFormat = CommonValues.DigitFormat;

            // The converter is built with the row field Inv_Emp_Id, the combo key Id and the name
            // field for the current language, and is given the employee list to search.
            RowIDToNameConverter<ListOfCombo, InvClctPrcEmployee> converter = null;

            if (_Lng == RENVAREXLaneguage.Arabic) converter = new RowIDToNameConverter<ListOfCombo, InvClctPrcEmployee>("Inv_Emp_Id", "Id", "NameA");
            else if (_Lng == RENVAREXLaneguage.English) converter = new RowIDToNameConverter<ListOfCombo, InvClctPrcEmployee>("Inv_Emp_Id", "Id", "NameE");

            converter.ComboList = _lstInvEmployees;

            dg4txtInvEmpId = Tools.GetColFromColName(dg4, "dg4txtInvEmpId") as DataGridTextColumn;
            // The binding has no Path, so each whole employee row is passed to the converter, and
            // OneWay keeps the grid from writing back.
            dg4txtInvEmpId.Binding = new Binding { Converter = converter, Mode = BindingMode.OneWay };

            #endregion

            #region Dictionaries Store [Id - Name]

            // Rebuilt on each call, while _DicRefStore keeps its entries; for both, the first row
            // with a given store Id wins and later duplicates are skipped.
            _DicStoreName = new Dictionary<decimal, string>();

            // Every store gets an empty reference map and a name in the current language; a null
            // Id is stored under the key given as Nvl's 0M fallback.
            foreach (var _ListOfCombo in _lstStores)
            {
                if (!_DicRefStore.ContainsKey(ToolsShare.Nvl(_ListOfCombo.Id, 0M))) _DicRefStore.Add(ToolsShare.Nvl(_ListOfCombo.Id, 0M), new Dictionary<decimal, decimal>());
                if (!_DicStoreName.ContainsKey(ToolsShare.Nvl(_ListOfCombo.Id, 0M))) _DicStoreName.Add(ToolsShare.Nvl(_ListOfCombo.Id, 0M), _Lng == RENVAREXLaneguage.Arabic ? _ListOfCombo.NameA : _ListOfCombo.NameE);
            }

            // Maps main store to reference Id to sub store. With stores 1 and 2 and a relation row
            // Stor_Id_Main 1, Inv_Stor_Ref_Id 5, Stor_Id_Sub 3, the result is {1: {5: 3}, 2: {}};
            // a row whose main store is not in the store list is dropped.
            foreach (var _ListOfCombo in _lstStoreReferencesRelation)
            {
                if (_DicRefStore.ContainsKey(ToolsShare.Nvl(_ListOfCombo.Other["Stor_Id_Main"], 0M)) && !_DicRefStore[ToolsShare.Nvl(_ListOfCombo.Other["Stor_Id_Main"], 0M)].ContainsKey(ToolsShare.Nvl(_ListOfCombo.Other["Inv_Stor_Ref_Id"], 0M)))
                    _DicRefStore[ToolsShare.Nvl(_ListOfCombo.Other["Stor_Id_Main"], 0M)].Add(ToolsShare.Nvl(_ListOfCombo.Other["Inv_Stor_Ref_Id"], 0M), ToolsShare.Nvl(_ListOfCombo.Other["Stor_Id_Sub"], 0M));
            }

            #endregion

            // Both flags are 1 by this point, so the two selections below happen after loading is
            // marked complete.
            _FirstTime = 1;
            cmbVchrType.SelectedIndex = 0;
            cmbMchnId.SelectedIndex = 0;
        }
    }
}
