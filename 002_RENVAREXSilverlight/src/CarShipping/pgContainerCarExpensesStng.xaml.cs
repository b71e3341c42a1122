/*
 * Maintains per-country expense settings for either cars or containers. The mode comes from the
 * type string passed to the constructor, and every load, save, edit and delete path branches on
 * it. The constructor starts two service calls at once: a permission and language load that
 * reveals the hidden layout when it finishes, and a combo load that fills the country list.
 * Choosing a country fetches that country's settings into the grid. An edit button copies a grid
 * row into the entry panel, and the add button sends the panel as a one-item collection and
 * reloads the list on success. Account boxes resolve accounts through a floating search window
 * that opens when a box loses focus after a text change, and the chosen ids are kept in fields
 * rather than in the boxes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.CarShipping;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerCarExpensesStng : Page
    {
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Shared by all four account text boxes through the TextChangeFlag helpers; the lost-focus
        /// handlers read it and reset it to decide whether to open an account search.
        /// </summary>
        RefBool _TextChangedFlag;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key for the screen, set only in the Car and Container branches of the
        /// constructor, so any other type string leaves it null when it reaches LangPermSetting.
        /// </summary>
        String _ScreenPerm;
        /// <summary>
        /// Empty while the panel holds a new row; otherwise the grid index, as text, of the row
        /// being edited. The Show_In_Cont_Flag check in btnAddRow_Click uses it to skip that row,
        /// and ClearField and the delete handlers reset it.
        /// </summary>
        string _sp1RowIndex;
        /// <summary>
        /// Each list is replaced wholesale by the matching load handler and bound to dg1; only the
        /// one that matches _Type is read by the edit, delete and save paths.
        /// </summary>
        ObservableCollection<CShCarsExpStng> _ObsCShCarsExpStng;
        ObservableCollection<CShContainerExpStng> _ObsCShContainerExpStng;
        /// <summary>
        /// Id of the row loaded for editing, copied into the saved entity; it stays 0 while adding
        /// and goes back to 0 in ClearField.
        /// </summary>
        decimal _CarShipCarExpStngId, _CarShipContExpStngId;
        ConnectScrolls ScrollViewConnect1;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        String _Type;

        /// <summary>
        /// Account ids picked through the search window for the main and Ex account pairs. The text
        /// boxes show only number and name, so these fields carry the ids into the save.
        /// </summary>
        decimal _AccId = 0, _AccIdEx = 0;
        TabInexOrder tabOrder = new TabInexOrder();

        public pgContainerCarExpensesStng(string type)
        {
            InitializeComponent();
            _sp1RowIndex = "";
            
            _AccId = 0;
            _AccIdEx = 0;
            _TextChangedFlag = new RefBool(false);
           
            _CarShipCarExpStngId = 0;
            _CarShipContExpStngId = 0;
            _ObsCShCarsExpStng = new ObservableCollection<CShCarsExpStng>();
            _ObsCShContainerExpStng = new ObservableCollection<CShContainerExpStng>();
            // Null becomes empty text, so the later ToUpper comparisons always have a string to
            // work on. Matching is case-insensitive, so "car" and "CAR" both select car mode.
            _Type = ToolsShare.Nvl(type, "");

            _Lng = CommonValues.Lng;
            // The show-in-container panel and check box start hidden and are shown only in car
            // mode; the container save never reads the flag.
            sp1spShowInContFlag.Visibility = Visibility.Collapsed;
            sp1ckbShowInContFlag.Visibility = Visibility.Collapsed;

            if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
            {
                sp1spShowInContFlag.Visibility = Visibility.Visible;
                sp1ckbShowInContFlag.Visibility = Visibility.Visible;
                // Columns are found by name rather than by fixed position. Cars show the flag and
                // SpecsA columns and hide SpecsE, and containers do the reverse.
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbShowInContFlag")].Visibility = System.Windows.Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarShipExpStngSpecsA")].Visibility = System.Windows.Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarShipExpStngSpecsE")].Visibility = System.Windows.Visibility.Collapsed;
                _ScreenPerm = "mnuCarShipCarsExpStng";
                this.lblFrmName.Content = "اعدادات مصاريف السيارة";

            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
            {
                this.lblFrmName.Content = "اعدادات مصاريف الحاوية";
                _ScreenPerm = "mnuCarShipContainerExpStng";
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbShowInContFlag")].Visibility = System.Windows.Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarShipExpStngSpecsA")].Visibility = System.Windows.Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarShipExpStngSpecsE")].Visibility = System.Windows.Visibility.Visible;
            }

            // Flow direction follows the session language; any other language keeps the layout's
            // existing direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
        
            // Permissions load asynchronously, and GetPerm_Completed finishes the language and
            // layout setup.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-layout button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;

            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Item order matters: index 0 is the current setting and index 1 the original, and
            // that index is what btnScreenSetting_Click passes to SaveScreenSetting.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            this.txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The layout is transparent until GetPerm_Completed sets opacity back to 1, so the
            // page appears only after language and permission settings are applied.
            LayoutRoot.Opacity = 0;

            // Each helper is tied to the same _TextChangedFlag, so an edit in any of the four
            // account boxes marks the one shared flag.
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNumEx, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNameEx, _TextChangedFlag);

            // The busy indicator stays on until FillComboes_Completed clears it, which it does on
            // each of its exit paths.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // This call runs alongside the permission load; neither completion handler waits for
            // the other.
            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient wcfWorkFlow = RenvarexWcfFactory.Create<svcCarShippingClient>();
            wcfWorkFlow.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            wcfWorkFlow.FillComboesAsync();
        }

        /// <summary>
        /// Reveals the save button for the screen layout; btnScreenSetting_Click hides it again
        /// after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Passes 0 for the current layout or 1 for the original, per the items added in the
            // constructor; Nvl supplies 0 in place of a null.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;

        }

        /// <summary>
        /// Applies language captions, the stored screen layout and the hidden-permission settings,
        /// then reveals the layout that the constructor made transparent.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            List<ListOfCombo> filterResult;
            try
            {
                // Reading e.Result throws when the call failed, which sends control to the catch
                // that shows e.Error. A first entry that IsErrorEntity reports as anything other
                // than CONTINUE is shown as a message, and the fill stops.
                string fr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (fr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(fr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); }
                return;
            }

            //1-Countries
            filterResult = e.Result.Where(p => p.EntityName == "lstCountryId").ToList();
            // Only entries tagged lstCountryId feed the country combo; if there are none,
            // MustDirect is shown and the combo is left unbound.
            if (filterResult.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbCountryId.ItemsSource = filterResult;
            // Items bind by their Id, which cmbCountryId.SelectedValue later supplies to the load
            // and save calls; the display text follows the session language.
            cmbCountryId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
            }
            // Selecting the first country changes the selection, and that is how the first
            // settings list is loaded when cmbCountryId_SelectionChanged is attached to this
            // combo.
            cmbCountryId.SelectedIndex = 0;


            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Rebuilds the keyboard order for the entry panel from a cleared tabOrder. Controls are
        /// registered in this order: country, specs, the Ex account pair, the main account pair,
        /// the flag, then the add button. sp1txtCarShipExpStngSpecs is registered once more with
        /// the tag "#1". After that, sp1 takes the ScrollWidth that tabOrder holds, and the ordered
        /// count is lowered by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.cmbCountryId);
            tabOrder.ControlLstAdd(this.sp1txtCarShipExpStngSpecs);
            tabOrder.ControlLstAdd(this.sp1txtAccNumEx);
            tabOrder.ControlLstAdd(this.sp1txtAccNameEx);
            tabOrder.ControlLstAdd(this.sp1txtAccNum);
            tabOrder.ControlLstAdd(this.sp1txtAccName);
            tabOrder.ControlLstAdd(this.sp1ckbShowInContFlag);
            tabOrder.ControlLstAdd(this.btnAddRow);
            tabOrder.ControlLstAdd(sp1txtCarShipExpStngSpecs, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Attaches not-null-on-save rules to the country combo, the specs box and all four account
        /// boxes, all sharing one CustomValidation; btnAddRow_Click raises them before saving.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation ocustomValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            this.cmbCountryId.SetValidationCmb(ocustomValidation, ValidationType.NotNullOnSaveCmb);
            this.sp1txtCarShipExpStngSpecs.SetValidation(ocustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtAccNum.SetValidation(ocustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtAccNumEx.SetValidation(ocustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtAccName.SetValidation(ocustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtAccNameEx.SetValidation(ocustomValidation, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Navigation needs no setup here; all loading starts in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
          
        }

        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1, attaches validation and tab order, then puts
        /// focus on the country combo.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
            MyValidation();
            TabOrder();
            cmbCountryId.Focus();
        }

        /// <summary>
        /// Asks for confirmation and, only on a Yes result, deletes the selected grid row's setting
        /// through the car or container service call chosen by _Type. The row is found by
        /// dg1.SelectedIndex, and the completion handler reads the same index again to drop the row
        /// locally.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new System.EventHandler((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The entity name tells the service which id column ColumnData holds; a null
                    // id is sent as 0.
                    RENVAREX.BasicEntities.DeletedEntityInfo entityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    RENVAREX.Silverlight.CarShippingService.svcCarShippingClient wcfService = RenvarexWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                    if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
                    {
                        entityInfo.EntityName = "Car_Ship_Car_Exp_Stng_Id";
                        entityInfo.ColumnData = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Car_Ship_Car_Exp_Stng_Id, 0m);
                        wcfService.DeleteCarsExpStngCompleted += new EventHandler<DeleteCarsExpStngCompletedEventArgs>(DeleteCarsExpStng_Completed);
                        wcfService.DeleteCarsExpStngAsync(entityInfo);
                    }
                    else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
                    {
                        entityInfo.EntityName = "Car_Ship_Cont_Exp_Stng_Id";
                        entityInfo.ColumnData = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Car_Ship_Cont_Exp_Stng_Id, 0m);
                        wcfService.DeleteContainerExpStngCompleted += new EventHandler<DeleteContainerExpStngCompletedEventArgs>(DeleteContainerExpStng_Completed);
                        wcfService.DeleteContainerExpStngAsync(entityInfo);

                    }
                    // Busy is set after the call starts; the delete completion handlers clear it.
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            });

            // Any result other than Yes, including Cancel, closes the box without deleting.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure,Buttons.YesNoCancel);
        }
        /// <summary>
        /// Handles the car delete reply. A result that IsErrorEntity does not pass as CONTINUE is
        /// shown, and nothing is removed. Otherwise the local row is removed only when the service
        /// returns exactly 1, so a reply of 0 leaves the grid unchanged.
        /// </summary>
        void DeleteCarsExpStng_Completed(object sender, DeleteCarsExpStngCompletedEventArgs e)
        {
            int iDeletedRow = 1;
            string fr = Tools.IsErrorEntity(e.Result);
            if (fr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(fr);
                return;
            }
            MybusyIndicator.IsBusy = false;
            try
            {
                if (e.Result == iDeletedRow)
                {
                    if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
                    {
                        _ObsCShCarsExpStng.Remove(_ObsCShCarsExpStng[dg1.SelectedIndex]);
                    }
                    else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
                    {
                        _ObsCShContainerExpStng.Remove(_ObsCShContainerExpStng[dg1.SelectedIndex]);
                    }
                    // Cleared because a removal shifts the indexes of later rows, so a remembered
                    // edit index would no longer point at the same row.
                    _sp1RowIndex = "";
                }

            }
            catch
            {
                // An exception while removing, such as having no selected row (index -1), ends the
                // handler quietly; finally still clears the busy indicator.
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Same reply handling as DeleteCarsExpStng_Completed, for the container delete. It still
        /// branches on _Type, so the list that loses a row is the one that matches the page mode.
        /// </summary>
        void DeleteContainerExpStng_Completed(object sender, DeleteContainerExpStngCompletedEventArgs e)
        {
            int iDeletedRow = 1;
            string fr = Tools.IsErrorEntity(e.Result);
            if (fr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(fr);
                return;
            }
            MybusyIndicator.IsBusy = false;
            try
            {
                if (e.Result == iDeletedRow)
                {
                    if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
                    {
                        _ObsCShCarsExpStng.Remove(_ObsCShCarsExpStng[dg1.SelectedIndex]);
                    }
                    else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
                    {
                        _ObsCShContainerExpStng.Remove(_ObsCShContainerExpStng[dg1.SelectedIndex]);
                    }
                    _sp1RowIndex = "";
                }

            }
            catch
            {
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Loads the selected grid row into the entry panel for editing. The row's id goes into
        /// _CarShipCarExpStngId or _CarShipContExpStngId so the next save sends it back. The
        /// account ids go into _AccId and _AccIdEx, and the boxes show number and Arabic name; null
        /// fields become 0 or empty text.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Records which row is being edited so the duplicate flag check in btnAddRow_Click can
            // skip this index.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
            {
                _CarShipCarExpStngId = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Car_Ship_Car_Exp_Stng_Id, 0m);
                sp1txtCarShipExpStngSpecs.Text = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Car_Ship_Car_Exp_Stng_Specs, "");
                _AccId = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Acc_Id, 0m);
                _AccIdEx = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Acc_Id_Ex, 0m);
                sp1txtAccNum.Text = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Acc_Num, "");
                sp1txtAccNumEx.Text = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Acc_Num_Ex, "");
                sp1txtAccName.Text = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Acc_Name_A, "");
                sp1txtAccNameEx.Text = ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Acc_Name_A_Ex, "");
                // The stored flag is numeric: 1 ticks the box, and anything else, including null,
                // clears it.
                if (ToolsShare.Nvl(_ObsCShCarsExpStng[dg1.SelectedIndex].Show_In_Cont_Flag, 0) == 1)
                {
                    this.sp1ckbShowInContFlag.IsChecked = true;
                }
                else
                {
                    this.sp1ckbShowInContFlag.IsChecked = false;
                }
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
            {
                _CarShipContExpStngId = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Car_Ship_Cont_Exp_Stng_Id, 0m);
                sp1txtCarShipExpStngSpecs.Text = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Car_Ship_Cont_Exp_Stng_Specs, "");
                _AccId = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Acc_Id, 0m);
                _AccIdEx = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Acc_Id_Ex, 0m);
                sp1txtAccNum.Text = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Acc_Num, "");
                sp1txtAccNumEx.Text = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Acc_Num_Ex, "");
                sp1txtAccName.Text = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Acc_Name_A, "");
                sp1txtAccNameEx.Text = ToolsShare.Nvl(_ObsCShContainerExpStng[dg1.SelectedIndex].Acc_Name_A_Ex, "");
            }
            // The country is locked while editing, so the save uses the country the row was loaded
            // under; the list reload after a save enables the combo again.
            cmbCountryId.IsEnabled = false;
            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        /// <summary>
        /// Validates the panel and saves its contents as a single setting for the current mode. The
        /// entity's id is 0 after ClearField or on a fresh page, and it holds the loaded row's id
        /// after dg1btnEditDGRow_Click.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            //Validation
            cmbCountryId.RaiseValidationErrorCmb();
            sp1txtCarShipExpStngSpecs.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccNumEx.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            sp1txtAccNameEx.RaiseValidationError();
            cmbCountryId.RaiseValidationErrorCmb();
            // Any error shown by the raised validations stops the save before a service client is
            // created.
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient wcfWorkFlow = RenvarexWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
            {
                RENVAREX.Entities.CarShipping.CarShipCarsExpStng entityCShCarsExpStng = new RENVAREX.Entities.CarShipping.CarShipCarsExpStng();
                entityCShCarsExpStng.Car_Ship_Car_Exp_Stng_Id = ToolsShare.Nvl(_CarShipCarExpStngId, 0m);
                entityCShCarsExpStng.Car_Ship_Car_Exp_Stng_Specs = ToolsShare.Nvl(sp1txtCarShipExpStngSpecs.Text, "");
                entityCShCarsExpStng.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
                entityCShCarsExpStng.Acc_Id_Ex = ToolsShare.Nvl(_AccIdEx, 0m);
                entityCShCarsExpStng.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m);
                // At most one car setting in the loaded list may carry Show_In_Cont_Flag 1, so
                // every other row is checked and only the row being edited is skipped. Example:
                // editing row 2 with rows 0 and 2 flagged, row 2 is skipped but row 0 triggers the
                // duplicate message and the save is dropped. When adding, _sp1RowIndex is empty
                // and every row is checked.
                if (sp1ckbShowInContFlag.IsChecked == true)
                {
                    foreach (CShCarsExpStng item in _ObsCShCarsExpStng)
                    {
                        if ((_sp1RowIndex.Length > 0 && ToolsShare.Nvl(_sp1RowIndex, 0) != ToolsShare.Nvl(_ObsCShCarsExpStng.IndexOf(item), 0))
                            || _sp1RowIndex.Length == 0)
                        {
                            if (ToolsShare.Nvl(item.Show_In_Cont_Flag, 0) == 1)
                            {
                                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                                messageBox.Show("Alert", RENVAREXMessages.DuplicateShowInContFlag, Buttons.Ok);
                                return;
                            }
                        }
                    }
                    entityCShCarsExpStng.Show_In_Cont_Flag = 1;
                }
                else
                {
                    entityCShCarsExpStng.Show_In_Cont_Flag = 0;
                }

                // The service takes a collection, so the single entity is wrapped in a one-item
                // list.
                ObservableCollection<CarShipCarsExpStng> resultList = new ObservableCollection<CarShipCarsExpStng>();
                resultList.Add(entityCShCarsExpStng);
                wcfWorkFlow.SaveCarsExpStngCompleted += new EventHandler<SaveCarsExpStngCompletedEventArgs>(SaveCarsExpStng_Completed);
                wcfWorkFlow.SaveCarsExpStngAsync(resultList);

            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
            {
                // Container settings carry no show-in-container flag; only the id, specs, both
                // account ids and the country are sent.
                CarShipContainerExpStng entityCShContainerExpStng = new CarShipContainerExpStng();
                entityCShContainerExpStng.Car_Ship_Cont_Exp_Stng_Id = ToolsShare.Nvl(_CarShipContExpStngId, 0m);
                entityCShContainerExpStng.Car_Ship_Cont_Exp_Stng_Specs = ToolsShare.Nvl(sp1txtCarShipExpStngSpecs.Text, "");
                entityCShContainerExpStng.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
                entityCShContainerExpStng.Acc_Id_Ex = ToolsShare.Nvl(_AccIdEx, 0m);
                entityCShContainerExpStng.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m);
                ObservableCollection<CarShipContainerExpStng> resultList = new ObservableCollection<CarShipContainerExpStng>();
                resultList.Add(entityCShContainerExpStng);
                wcfWorkFlow.SaveContainerExpStngCompleted += new EventHandler<SaveContainerExpStngCompletedEventArgs>(SaveContainerExpStng_Completed);
                wcfWorkFlow.SaveContainerExpStngAsync(resultList);
            }
            // Set after the call starts; the save completion handlers clear it.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Handles the car save reply. A message other than CONTINUE from IsErrorEntity is shown
        /// and ends the handler. A positive result clears the panel and reloads the car list for
        /// the selected country, and zero or less shows SaveError. In both of these non-error
        /// cases, focus returns to the add button.
        /// </summary>
        void SaveCarsExpStng_Completed(object sender, SaveCarsExpStngCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string fr = Tools.IsErrorEntity(e.Result);
            if (fr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(fr);
                return;
            }
            if (e.Result > 0)
            {
                ClearField();                
                RENVAREX.Silverlight.CarShippingService.svcCarShippingClient wcfWorkFlow = RenvarexWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                wcfWorkFlow.GetCShCarsExpStngListFromCountryIdCompleted += new EventHandler<GetCShCarsExpStngListFromCountryIdCompletedEventArgs>(GetCShCarsExpStngListFromCountryId_Completed);
                // The reload rebinds dg1 and enables the country combo that editing disabled.
                wcfWorkFlow.GetCShCarsExpStngListFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0));
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            btnAddRow.Focus();
        }
        /// <summary>
        /// Container counterpart of SaveCarsExpStng_Completed, with the same outcomes; here the
        /// panel is cleared just after the list reload is requested.
        /// </summary>
        void SaveContainerExpStng_Completed(object sender, SaveContainerExpStngCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string fr = Tools.IsErrorEntity(e.Result);
            if (fr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(fr);
                return;
            }
            if (e.Result > 0)
            {
                RENVAREX.Silverlight.CarShippingService.svcCarShippingClient wcfWorkFlow = RenvarexWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                wcfWorkFlow.GetCShContainerExpStngListFromCountryIdCompleted += new EventHandler<GetCShContainerExpStngListFromCountryIdCompletedEventArgs>(GetCShContainerExpStngListFromCountryId_Completed);
                wcfWorkFlow.GetCShContainerExpStngListFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0));
                ClearField();
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            btnAddRow.Focus();
        }

        /// <summary>
        /// Resets the panel to add mode. Both account ids and both row ids go to 0, the texts and
        /// the flag box are cleared, and _sp1RowIndex becomes empty, so the next save is sent with
        /// a zero id.
        /// </summary>
        private void ClearField()
        {
            _AccId = 0;
            _AccIdEx = 0;
            _CarShipCarExpStngId = 0;
            _CarShipContExpStngId = 0;
            sp1txtCarShipExpStngSpecs.Text = "";
            sp1txtAccNum.Text = "";
            sp1txtAccNumEx.Text = "";
            sp1txtAccName.Text = "";
            sp1txtAccNameEx.Text = "";
            sp1ckbShowInContFlag.IsChecked = false;
            _sp1RowIndex = "";
        }

        /// <summary>
        /// Drops validation messages, clears the panel through Tools.ClearStackPanelFields and
        /// ClearField, and restores the add caption on the button.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            this.validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            ClearField();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Reloads the settings of the newly selected country for the current mode; the matching
        /// completion handler rebinds dg1 and clears the busy indicator. A missing selection is
        /// sent as 0.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient wcfWorkFlow = RenvarexWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "Car".ToUpper())
            {
                wcfWorkFlow.GetCShCarsExpStngListFromCountryIdCompleted += new EventHandler<GetCShCarsExpStngListFromCountryIdCompletedEventArgs>(GetCShCarsExpStngListFromCountryId_Completed);
                wcfWorkFlow.GetCShCarsExpStngListFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m));
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Container".ToUpper())
            {
                wcfWorkFlow.GetCShContainerExpStngListFromCountryIdCompleted += new EventHandler<GetCShContainerExpStngListFromCountryIdCompletedEventArgs>(GetCShContainerExpStngListFromCountryId_Completed);
                wcfWorkFlow.GetCShContainerExpStngListFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m));
            }
        }

        void GetCShCarsExpStngListFromCountryId_Completed(object sender, GetCShCarsExpStngListFromCountryIdCompletedEventArgs e)
        {
            // An error entity at the head of the reply is shown, and the grid keeps its old
            // contents.
            string fr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (fr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(fr);
                return;
            }
            // An empty reply binds a new empty list, so the grid is cleared rather than left
            // showing another country's rows.
            if (e.Result != null && e.Result.Count > 0)
            {
                // The reply collection itself becomes the page's list, so later edits, deletes and
                // the duplicate flag check work on the same items the grid shows.
                _ObsCShCarsExpStng = e.Result;
            }
            else
            {
                _ObsCShCarsExpStng = new ObservableCollection<CShCarsExpStng>();
            }
            dg1.ItemsSource = _ObsCShCarsExpStng;
           
            this.cmbCountryId.IsEnabled = true;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Container counterpart of GetCShCarsExpStngListFromCountryId_Completed, filling
        /// _ObsCShContainerExpStng and enabling the country combo again.
        /// </summary>
        void GetCShContainerExpStngListFromCountryId_Completed(object sender, GetCShContainerExpStngListFromCountryIdCompletedEventArgs e)
        {
            string fr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (fr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(fr);
                return;
            }

            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsCShContainerExpStng = e.Result;
            }
            else
            {
                _ObsCShContainerExpStng = new ObservableCollection<CShContainerExpStng>();
            }
            dg1.ItemsSource = _ObsCShContainerExpStng;
            this.cmbCountryId.IsEnabled = true;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens a floating account search for one of the four account boxes, chosen by vType:
        /// Name, Num, NameEx or NumEx, compared without regard to case. Num types make the ACC_NUM
        /// column searchable, and Name types the name column. With vIsEmpty false, the trimmed text
        /// of the box being searched seeds the search. vType travels as UserState so
        /// frmSearchOneColumn_Closed knows which id and which pair of boxes to fill.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> SearchColumnList = new List<SearchColumnInfo>();
            ///Add Id,Width Columns;
            SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });

            SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            RENVAREX.Silverlight.Controls.FloatingWindow1 f = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                // The name column lists both an Arabic and an English column name; the closed
                // handler reads whichever one matches the session language.
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnList);
                if (vIsEmpty == false)
                {
                    frmSearch.SearchValue = sp1txtAccName.Text.Trim();
                }
                // Both main-account lookups hand focus back to the main name box, and both Ex
                // lookups hand it to the Ex name box.
                frmSearch.FocusedControlAfterClosed = this.sp1txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnList);
                if (vIsEmpty == false)
                {
                    frmSearch.SearchValue = sp1txtAccNum.Text.Trim();
                }
                frmSearch.FocusedControlAfterClosed = this.sp1txtAccName;
            }
            else if (vType.ToUpper() == "NameEx".ToUpper())
            {
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnList);
                if (vIsEmpty == false)
                {
                    frmSearch.SearchValue = sp1txtAccNameEx.Text.Trim();
                }
                frmSearch.FocusedControlAfterClosed = this.sp1txtAccNameEx;
            }
            else if (vType.ToUpper() == "NumEx".ToUpper())
            {
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                SearchColumnList.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnList);
                if (vIsEmpty == false)
                {
                    frmSearch.SearchValue = sp1txtAccNumEx.Text.Trim();
                }
                frmSearch.FocusedControlAfterClosed = this.sp1txtAccNameEx;
            }

            // The search control is hosted in a 400 by 400 floating window that is added to
            // FloatingWinHst. The constructor never assigns that field, so the code that creates
            // this page must set it before any search runs.
            frmSearch.FloatingWindowHosted = f;
            frmSearch.UserState = ToolsShare.Nvl(vType, "");
           
            f.rootGrid.Children.Add(frmSearch);
            

            f.Width = 400;
            f.Height = 400;
            FloatingWinHst.Add(f);
            string s = "Window ";
            f.Title = s;
            // The Closed handler is attached before the search is shown, so a close that happens
            // during ShowAndCloseIfOneRowFound is still handled.
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the account chosen in the search window to the main or Ex pair, chosen from
        /// UserState. On a true DialogResult, the id, number and name (Arabic or English by session
        /// language) are taken from ReValueDic. On any other result, the same id and boxes are
        /// cleared, so typed text never sits next to an outdated id. Example: typing a new number
        /// in sp1txtAccNumEx and cancelling sets _AccIdEx to 0 and empties both Ex boxes, and the
        /// not-null rule then blocks the save.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic s = sender as SearchBasic;
            if (s.DialogResult == true)
            {

                if (ToolsShare.Nvl(s.UserState, "").ToUpper() == "Name".ToUpper() || ToolsShare.Nvl(s.UserState, "").ToUpper() == "Num".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(s.ReValueDic["ACC_ID"], 0m);
                    sp1txtAccNum.Text = ToolsShare.Nvl(s.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(s.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(s.UserState, "").ToUpper() == "NameEx".ToUpper() || ToolsShare.Nvl(s.UserState, "").ToUpper() == "NumEx".ToUpper())
                {
                    _AccIdEx = ToolsShare.Nvl(s.ReValueDic["ACC_ID"], 0m);
                    sp1txtAccNumEx.Text = ToolsShare.Nvl(s.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameEx.Text = ToolsShare.Nvl(s.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(s.UserState, "").ToUpper() == "Name".ToUpper() || ToolsShare.Nvl(s.UserState, "").ToUpper() == "Num".ToUpper())
                {
                    _AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                else if (ToolsShare.Nvl(s.UserState, "").ToUpper() == "NameEx".ToUpper() || ToolsShare.Nvl(s.UserState, "").ToUpper() == "NumEx".ToUpper())
                {
                    _AccIdEx = 0;
                    sp1txtAccNumEx.Text = "";
                    sp1txtAccNameEx.Text = "";
                }
            }
        }

        /// <summary>
        /// Opens a number search only when an account box has changed since the last search. The
        /// flag is reset first, so leaving the box again without edits doesn't reopen the window.
        /// Because the flag is shared, the search type comes from the box that lost focus.
        /// </summary>
        private void sp1AccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }

        /// <summary>
        /// Same as sp1AccNum_LostFocus, but runs a name search for the main account.
        /// </summary>
        private void sp1AccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name");
            }
        }

        /// <summary>
        /// Same as sp1AccNum_LostFocus, but runs a number search for the Ex account.
        /// </summary>
        private void sp1AccNumEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NumEx");
            }
        }

        /// <summary>
        /// Same as sp1AccNum_LostFocus, but runs a name search for the Ex account.
        /// </summary>
        private void sp1AccNameEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NameEx");
            }

        }
    }
}
