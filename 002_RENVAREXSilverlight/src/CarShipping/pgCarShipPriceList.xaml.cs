/*
 * Maintains the car shipping price list for one country, one price type and, for the per-client
 * type, one account, through asynchronous calls to the car shipping service. Combo data loads
 * first. Changing the country or price type then fetches the matching rows into _ObsCShPriceList,
 * which backs dg1 and is indexed by dg1.SelectedIndex for editing and deleting. The entry panel
 * sp1 saves one row at a time, with _CarShipPrcId telling a new row (0) from an edited one. Each
 * successful save, copy or bulk price update replaces the grid's collection with the list the
 * service sends back.
 */
using System;
using System.Linq;
using System.Windows;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using RENVAREX.Entities;
using RENVAREX.Entities.CarShipping;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipPriceList : Page
    {
        /// <summary>
        /// Language read once in the constructor; it picks the flow direction and which name column
        /// the combos and the account search show.
        /// </summary>
        RENVAREXLaneguage _Lng;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Shared by reference between the three TextChangeFlag helpers and the LostFocus handlers,
        /// so it is one flag for txtAccNum, txtAccName and txtAddPrice together, and whichever of
        /// those handlers runs first consumes it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Screen key passed to LangPermSetting together with LayoutRoot.
        /// </summary>
        string _ScreenPerm = "mnuCarShipPriceList";
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Backing list for dg1. Each load handler swaps in a new instance and rebinds dg1, and
        /// edit and delete read it by dg1.SelectedIndex, so its order must match the grid's rows.
        /// </summary>
        ObservableCollection<CShPriceList> _ObsCShPriceList = new ObservableCollection<CShPriceList>();
        /// <summary>
        /// Must be set by whoever creates the page before the account search or the copy window is
        /// opened, because both add their floating window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Index of the row loaded into sp1 for editing, kept as text; empty when no row is being
        /// edited, and reset after save, delete and cancel.
        /// </summary>
        string _sp1RowIndex = "";
        /// <summary>
        /// Id sent with the next save: 0 saves a new row, and a non-zero value set by the edit
        /// button saves over that row; ClearField puts it back to 0.
        /// </summary>
        decimal _CarShipPrcId = 0;
        /// <summary>
        /// Account for the per-client price type. It is filled only by the account search and set
        /// to 0 whenever another price type is chosen or the search is cancelled, so requests for
        /// types 1 and 2 carry account 0.
        /// </summary>
        decimal _AccId = 0;
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1; built in Page_Loaded.
        /// </summary>
        ConnectScrolls ScrollViewConnect1;

        /// <summary>
        /// Starts two independent service calls, the permission lookup and the combo fill, and
        /// returns without waiting for either. LayoutRoot stays transparent until GetPerm_Completed
        /// runs, and the busy indicator stays up until FillComboes_Completed runs.
        /// </summary>
        public pgCarShipPriceList()
        {
            InitializeComponent();

            // The transfer price column is looked up by name in dg1 so that its binding shows
            // prices in CommonValues.DigitFormat.
            dg1txtCarShipPrcTransferPrice = Tools.GetColFromColName(dg1, "dg1txtCarShipPrcTransferPrice") as DataGridTextColumn;
            dg1txtCarShipPrcTransferPrice.Binding.StringFormat = CommonValues.DigitFormat;

            _Lng = CommonValues.Lng;
            // Arabic lays the page out right to left and English left to right; any other language
            // leaves the flow direction unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed sets Opacity back to 1, so controls do not show
            // before the language texts and screen settings are applied.
            this.LayoutRoot.Opacity = 0;

            // Each helper is given one text box and the shared _TextChangedFlag that the LostFocus
            // handlers test and reset; the helpers themselves are not stored in fields.
            TextChangeFlag t1 = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag t2 = new TextChangeFlag(txtAccName, _TextChangedFlag);
            TextChangeFlag t3 = new TextChangeFlag(txtAddPrice, _TextChangedFlag);
           
            // FillComboes_Completed clears this indicator on every one of its exit paths.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client9 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            _Client9.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            _Client9.FillComboesAsync();
        }
        /// <summary>
        /// Runs once the permission lookup has completed: applies the language texts, screen
        /// settings and GetLogPermSettingScreen, then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Builds both combos. Countries come from the service reply. Price types are a fixed
        /// three-entry list whose Ids 1, 2 and 3 are the codes sent to the service, and 3 is the
        /// value cmbCarShipPrcType_SelectionChanged treats as per client.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.CarShippingService.FillComboesCompletedEventArgs e)
        {
            int SaleType = 1;
            int WholesaleType = 2;
            int ClientType = 3;
            //=========General check on entities
            try
            {
                // Result is read inside try because the generated event args throw on access when
                // the call itself failed; the catch then shows e.Error's message. Only the first
                // entry is checked, and the code goes on only when the check returns "CONTINUE";
                // any other text is shown to the user.
                string checkErr = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (checkErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(checkErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); }
                return;
            }
            // Only entries tagged "lstCountryId" feed the country combo. If there are none, the
            // page shows MustDirect and leaves both combos unfilled.
            List<ListOfCombo> list1 = e.Result.Where(p => p.EntityName == "lstCountryId").ToList();
            if (list1.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(HITMessages.MustDirect); return;
            }
            List<ListOfCombo> list2 = new List<ListOfCombo>();
            ListOfCombo lstItem = new ListOfCombo();
            // Id is the value sent to the service as the price type, since SelectedValuePath is
            // "Id" below; NameA and NameE are the texts shown for Arabic and English.
            lstItem.Id = SaleType; lstItem.Num = 1; lstItem.NameA = "اسعار"; lstItem.NameE = "Prices"; lstItem.EntityName = "PrcType";
            list2.Add(lstItem);
            lstItem = new ListOfCombo();
            lstItem.Id = WholesaleType; lstItem.Num = 2; lstItem.NameA = "اسعار جملة"; lstItem.NameE = "Wholesale prices"; lstItem.EntityName = "PrcType";
            list2.Add(lstItem);
            lstItem = new ListOfCombo();
            lstItem.Id = ClientType; lstItem.Num = 3; lstItem.NameA = "حسب العميل"; lstItem.NameE = "According to the client"; lstItem.EntityName = "PrcType";
            list2.Add(lstItem);

            cmbCountryId.ItemsSource = list1;
            cmbCountryId.SelectedValuePath = "Id";
            cmbCarShipPrcType.ItemsSource = list2;
            cmbCarShipPrcType.SelectedValuePath = "Id";
            // Display names follow the language; for a language other than Arabic or English, no
            // DisplayMemberPath is set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbCarShipPrcType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbCarShipPrcType.DisplayMemberPath = "NameE";
            }
            // Selecting the first entry of each combo changes their selection, which the
            // SelectionChanged handlers further down react to by fetching the list for the first
            // country and the "Prices" type.
            cmbCountryId.SelectedIndex = 0;
            cmbCarShipPrcType.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Rebuilds the tab order from scratch. It adds the header controls, the four sp1 entry
        /// boxes and then btnAddRow, with sp1txtCarShipPrcProvince added a second time under "#1"
        /// after the button.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbCountryId);
            tabOrder.ControlLstAdd(cmbCarShipPrcType);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(txtAddPrice);
            tabOrder.ControlLstAdd(sp1txtCarShipPrcProvince);
            tabOrder.ControlLstAdd(sp1txtCarShipPrcCity);
            tabOrder.ControlLstAdd(sp1txtCarShipPrcPort);
            tabOrder.ControlLstAdd(sp1txtCarShipPrcTransferPrice);
           
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtCarShipPrcProvince, "#1");
            // sp1 takes its width from tabOrder.ScrollWidth after all the controls are added,
            // starting from the 96 set above.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1; ;
        }
        /// <summary>
        /// Registers the rules that RaiseValidationError and RaiseValidationErrorCmb check later,
        /// all on one CustomValidation instance. The combos and the text fields are required on
        /// save, while txtAddPrice and the transfer price only need to be numeric.
        /// </summary>
        void MyValidation()
        {
            CustomValidation cv1 = new CustomValidation();
            cmbCountryId.SetValidationCmb(cv1, ValidationType.NotNullOnSaveCmb);
            cmbCarShipPrcType.SetValidationCmb(cv1, ValidationType.NotNullOnSaveCmb);
            txtAddPrice.SetValidation(cv1, ValidationType.Numeric);
            sp1txtCarShipPrcProvince.SetValidation(cv1, ValidationType.NotNullOnSave);
            sp1txtCarShipPrcCity.SetValidation(cv1, ValidationType.NotNullOnSave);
            sp1txtCarShipPrcPort.SetValidation(cv1, ValidationType.NotNullOnSave);
            sp1txtCarShipPrcTransferPrice.SetValidation(cv1, ValidationType.Numeric);
            
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }
        /// <summary>
        /// Runs after the constructor: links the scrolling of sv1, dg1 and sp1, registers
        /// validation, builds the tab order and puts focus on the country combo.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
            MyValidation();
            TabOrder(); cmbCountryId.Focus();
        }
        //sp1 Methodes CarShipPriceList 
        #region MyRegion
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation first. The delete request is sent only from the Closed handler
            // when the answer is Yes; any other answer does nothing.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    if (messageBox.DialogResult == true)
                    {
                        DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                        // The row is identified to the service by the column name and by the
                        // Car_Ship_Prc_Id of _ObsCShPriceList at dg1.SelectedIndex, with 0 when
                        // that id is null.
                        vDeletedEntityInfo.EntityName = "Car_Ship_Prc_Id";
                        vDeletedEntityInfo.ColumnData = Tools.Nvl(_ObsCShPriceList[dg1.SelectedIndex].Car_Ship_Prc_Id, 0m);
                        RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client4 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                        _Client4.DeletePriceListCompleted += new System.EventHandler<RENVAREX.Silverlight.CarShippingService.DeletePriceListCompletedEventArgs>(DeletePriceList_Completed);
                        _Client4.DeletePriceListAsync(vDeletedEntityInfo);
                        // Stays busy until DeletePriceList_Completed runs.
                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                }

            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        private void DeletePriceList_Completed(object sender, RENVAREX.Silverlight.CarShippingService.DeletePriceListCompletedEventArgs e)
        {
            //=========General check on entities
            string checkErr = Tools.IsErrorEntity(e.Result);
            // "CONTINUE" means no error; any other text is shown, and the grid is left as it is.
            if (checkErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(checkErr);
                return;
            }
            MybusyIndicator.IsBusy = false;
            try
            {
                // A result of 1 means the row was deleted, so the row at the grid's current
                // selection is removed from the bound collection and disappears from dg1. Any
                // other value leaves the list unchanged without a message, and an exception while
                // removing only ends in clearing the busy indicator.
                if (e.Result == 1)
                {//Successfull delete
                    _ObsCShPriceList.Remove(_ObsCShPriceList[dg1.SelectedIndex]);
                    _sp1RowIndex = "";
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
        /// <summary>
        /// Loads the selected grid row into the sp1 entry boxes and records its index and id, so
        /// the next btnAddRow click saves over this row instead of adding a new one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = Tools.Nvl(dg1.SelectedIndex, "");
            _CarShipPrcId = Tools.Nvl(_ObsCShPriceList[dg1.SelectedIndex].Car_Ship_Prc_Id, 0m);
            sp1txtCarShipPrcProvince.Text = Tools.Nvl(_ObsCShPriceList[dg1.SelectedIndex].Car_Ship_Prc_Province, "");
            sp1txtCarShipPrcCity.Text = Tools.Nvl(_ObsCShPriceList[dg1.SelectedIndex].Car_Ship_Prc_City, "");
            sp1txtCarShipPrcPort.Text = Tools.Nvl(_ObsCShPriceList[dg1.SelectedIndex].Car_Ship_Prc_Port, "");
            sp1txtCarShipPrcTransferPrice.Text = Tools.Nvl(_ObsCShPriceList[dg1.SelectedIndex].Car_Ship_Prc_Transfer_Price, "");
            // The country stays locked while a row is being edited, so the saved row keeps the
            // country it was listed under; the next list load re-enables it.
            cmbCountryId.IsEnabled = false;
            // The button caption switches to the edit text, and btnCancelRow_Click restores the
            // add caption.
            txbAddRow.Text = HITMessages.Edit;
        }
        #endregion
        //Methodes sp1 
        #region sp1 Methodes CarShipPriceList 
        //CarShipPriceList sp1 Methodes 
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Country, province, city and transfer price are checked before saving; if the
            // validation summary then shows any error, nothing is sent.
            cmbCountryId.RaiseValidationErrorCmb();
            sp1txtCarShipPrcProvince.RaiseValidationError();
            sp1txtCarShipPrcCity.RaiseValidationError();
            sp1txtCarShipPrcTransferPrice.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Builds one row from the entry boxes plus the current country, price type and
            // account, so the row joins the list being shown. For example, editing row 15 under
            // country 4 and type 1 sends Id 15, Country_Id 4, Car_Ship_Prc_Type 1 and Acc_Id 0.
            CarShipPriceList vCarShipPriceList = new CarShipPriceList();
            vCarShipPriceList.Car_Ship_Prc_Id = Tools.Nvl(_CarShipPrcId, 0m);
            vCarShipPriceList.Car_Ship_Prc_Province = Tools.Nvl(sp1txtCarShipPrcProvince.Text, "");
            vCarShipPriceList.Car_Ship_Prc_City = Tools.Nvl(sp1txtCarShipPrcCity.Text, "");
            vCarShipPriceList.Car_Ship_Prc_Port = Tools.Nvl(sp1txtCarShipPrcPort.Text, "");
            vCarShipPriceList.Car_Ship_Prc_Transfer_Price = Tools.Nvl(sp1txtCarShipPrcTransferPrice.Text, 0d);
            vCarShipPriceList.Country_Id = Tools.Nvl(cmbCountryId.SelectedValue, 0m);
            vCarShipPriceList.Car_Ship_Prc_Type = Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m);
            vCarShipPriceList.Acc_Id = Tools.Nvl(_AccId, 0m);
           
            // The service takes a collection, so the single row is wrapped in one.
            ObservableCollection<CarShipPriceList> vObsCarShipPriceList = new ObservableCollection<CarShipPriceList>();
            vObsCarShipPriceList.Add(vCarShipPriceList);

            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client3 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            _Client3.SavePriceListCompleted += new System.EventHandler<RENVAREX.Silverlight.CarShippingService.SavePriceListCompletedEventArgs>(SavePriceList_Completed);
            _Client3.SavePriceListAsync(vObsCarShipPriceList);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        private void SavePriceList_Completed(object sender, RENVAREX.Silverlight.CarShippingService.SavePriceListCompletedEventArgs e)
        {
            // Busy is cleared at once, so the reload started on success runs without the
            // indicator.
            MybusyIndicator.IsBusy = false;
            string checkErr = Tools.IsErrorEntity(e.Result);
            if (checkErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(checkErr);
                return;
            }
            // A positive result counts as saved. The list is fetched again with the same country,
            // account and type so the grid shows the stored row, and ClearField empties the entry
            // boxes and resets _CarShipPrcId to 0. Zero or less shows SaveError and keeps the
            // entered values for another try.
            if (e.Result > 0)
            {
                RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client11 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                _Client11.GetCShPriceListCompleted += new System.EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShPriceListCompletedEventArgs>(GetCShPriceList_Completed);
                _Client11.GetCShPriceListAsync(Tools.Nvl(cmbCountryId.SelectedValue, 0m), Tools.Nvl(_AccId, 0m), Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m));
                ClearField();
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
            btnAddRow.Focus();
        }
        /// <summary>
        /// Resets the entry state so the next save adds a new row: the id goes back to 0, the edit
        /// index is emptied and the four sp1 boxes are blanked. The button caption and the country
        /// combo's enabled state are not touched here.
        /// </summary>
        private void ClearField()
        {
            _CarShipPrcId = 0;
            sp1txtCarShipPrcProvince.Text = "";
            sp1txtCarShipPrcCity.Text = "";
            sp1txtCarShipPrcPort.Text = "";
            sp1txtCarShipPrcTransferPrice.Text = "";
            _sp1RowIndex = "";
        }
        /// <summary>
        /// Drops pending validation messages, empties every field in sp1, resets the edit state and
        /// restores the add caption.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            ClearField();
            txbAddRow.Text = HITMessages.btnAddRow;

        }
        #endregion

        //Methodes Main
        #region Methodes Main

        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any country change reloads the list for the new country with the current type and
            // account, and GetCShPriceList_Completed replaces the grid contents.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client6 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            _Client6.GetCShPriceListCompleted += new System.EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShPriceListCompletedEventArgs>(GetCShPriceList_Completed);
            _Client6.GetCShPriceListAsync(Tools.Nvl(cmbCountryId.SelectedValue, 0m),Tools.Nvl(_AccId, 0m),Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m));
        }
        /// <summary>
        /// Completion for list fetches started by a country change, a price type change or the
        /// reload after a save.
        /// </summary>
        private void GetCShPriceList_Completed(object sender, RENVAREX.Silverlight.CarShippingService.GetCShPriceListCompletedEventArgs e)
        {
            string checkErr = Tools.IsErrorEntity<CShPriceList>(e.Result.FirstOrDefault());
            if (checkErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(checkErr);
                return;
            }
            // A null or empty reply gives the grid a fresh empty collection, so edit and delete
            // then index into an empty list instead of the previous rows.
            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsCShPriceList = e.Result;
            }
            else
            {//Not Found
                _ObsCShPriceList = new ObservableCollection<CShPriceList>();
            }
            dg1.ItemsSource = _ObsCShPriceList;
            // Re-enables the country combo that editing a row disables.
            cmbCountryId.IsEnabled = true;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Main Methodes

        /// <summary>
        /// Opens the account search in a floating window. With vType "Name" the name column is
        /// searchable and is seeded from txtAccName; with "Num" the number column is searchable and
        /// is seeded from txtAccNum. With vIsEmpty true, the search starts with no value.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> mySearchColNames = new List<SearchColumnInfo>();
            // ACC_ID has zero width, but the closed handler still reads it from ReValueDic along
            // with ACC_NUM and the name columns.
            mySearchColNames.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            mySearchColNames.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            
            FloatingWindow1 t1 = new FloatingWindow1();

            SearchLargeData s1=null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                mySearchColNames.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                mySearchColNames.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
                s1 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", mySearchColNames);
                if (vIsEmpty != true)
                {
                    s1.SearchValue = txtAccName.Text.Trim();
                }
                s1.FocusedControlAfterClosed = txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                mySearchColNames.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                mySearchColNames.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                s1 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", mySearchColNames);
                if (vIsEmpty != true)
                {
                    s1.SearchValue = txtAccNum.Text.Trim();
                }
                s1.FocusedControlAfterClosed = txtAccName;
            }
            // s1 is set only for "Num" or "Name", and the callers below pass only those two
            // values.
            s1.FloatingWindowHosted = t1;
            t1.rootGrid.Children.Add(s1);
            t1.Width = 400;
            t1.Height = 400;
            FloatingWinHst.Add(t1);
            t1.Title = "Window ";
            // The Closed handler is attached before the search is shown, so it is in place however
            // the search ends.
            s1.Closed += new EventHandler(frmSearchOneColumn_Closed);
            s1.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Takes the account from the search result when the dialog result is true; otherwise it
        /// clears the id and both boxes so no old account stays behind. The name is read from
        /// ACC_NAME_A for Arabic and from ACC_NAME_E for any other language.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                _AccId = Tools.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = Tools.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = Tools.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }

        }
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only if the shared flag was set since the last check. Clearing the flag
            // first stops the next focus loss from searching again when nothing new was typed.
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            // The button always opens the name search with no preset value.
            SearchAcc(true, "Name");
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name");
            }
        }
        
        #endregion
        #region SearchAcc
        private void cmbCarShipPrcType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Price type 3 (per client) shows the account fields. Types 1 and 2 hide them and
            // reset the account to 0 and empty boxes; for example, choosing type 2 for country 4
            // then requests the list with (4, 0, 2).
            if (Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m) == 3)
            {
                lblAcc.Visibility = Visibility.Visible;
                txtAccNum.Visibility = Visibility.Visible;
                txtAccName.Visibility = Visibility.Visible;
                btnSearchAccName.Visibility = Visibility.Visible;
            }
            else
            {
                lblAcc.Visibility = Visibility.Collapsed;
                txtAccNum.Visibility = Visibility.Collapsed;
                txtAccName.Visibility = Visibility.Collapsed;
                btnSearchAccName.Visibility = Visibility.Collapsed;
                _AccId =0;
                txtAccNum.Text="";
                txtAccName.Text="";
            }
            // The list is reloaded either way. When type 3 is picked, the request carries the
            // current _AccId, which stays 0 until an account is found by search.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client6 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            _Client6.GetCShPriceListCompleted += new System.EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShPriceListCompletedEventArgs>(GetCShPriceList_Completed);
            _Client6.GetCShPriceListAsync(Tools.Nvl(cmbCountryId.SelectedValue, 0m), Tools.Nvl(_AccId, 0m), Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m));
        }
        #endregion
        #region CopyFormPriceList
        /// <summary>
        /// The busy indicator goes up here and is cleared either on cancel in
        /// pgCarShipPriceListCopy_Closed or when CopyFormPriceList_Completed runs.
        /// </summary>
        private void btnCopyFormPriceList_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 _FloatingWindow9 = new FloatingWindow1();
            pgCarShipPriceListCopy _pgCarShipPriceListCopy = new pgCarShipPriceListCopy();
            _pgCarShipPriceListCopy.Closed += new EventHandler(pgCarShipPriceListCopy_Closed);
            // The host window's Closed event is forwarded to the copy page's Event_Closed handler;
            // the copy page is given its own window and this page's floating host.
            _FloatingWindow9.Closed += new EventHandler(_pgCarShipPriceListCopy.Event_Closed);

            _FloatingWindow9.rootGrid.Children.Add(_pgCarShipPriceListCopy);
            _FloatingWindow9.Width = 680;
            _FloatingWindow9.Height = 200;
            _pgCarShipPriceListCopy.FloatingWindowHosted = _FloatingWindow9;
            _pgCarShipPriceListCopy.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow9);
            _FloatingWindow9.Show();
        }
        /// <summary>
        /// When Result is true, sends the country, type and account chosen in the copy page (read
        /// from ReVal), followed by this page's current country, type and account. Otherwise the
        /// busy indicator is cleared and nothing is sent.
        /// </summary>
        private void pgCarShipPriceListCopy_Closed(object sender, EventArgs e)
        {
            pgCarShipPriceListCopy win = sender as pgCarShipPriceListCopy;
            if (win.Result == true)
            {
                RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client13 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                _Client13.CopyFormPriceListCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.CopyFormPriceListCompletedEventArgs>(CopyFormPriceList_Completed);
                _Client13.CopyFormPriceListAsync(Tools.Nvl(win.ReVal["CountryId"], 0m), Tools.Nvl(win.ReVal["CarShipPrcType"], 0m), Tools.Nvl(win.ReVal["AccId"], 0m),
                    Tools.Nvl(cmbCountryId.SelectedValue, 0m), Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m), Tools.Nvl(_AccId, 0m));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// The reply is a price list and is handled like a list fetch: the first row is checked for
        /// errors, an empty reply gives an empty collection, the grid is rebound and the country
        /// combo is enabled.
        /// </summary>
        private void CopyFormPriceList_Completed(object sender, RENVAREX.Silverlight.CarShippingService.CopyFormPriceListCompletedEventArgs e)
        {
            string checkErr = Tools.IsErrorEntity<CShPriceList>(e.Result.FirstOrDefault());
            if (checkErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(checkErr);
                return;
            }
            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsCShPriceList = e.Result;
            }
            else
            {//Not Found
                _ObsCShPriceList = new ObservableCollection<CShPriceList>();
            }
            dg1.ItemsSource = _ObsCShPriceList;
            cmbCountryId.IsEnabled = true;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        /// <summary>
        /// After typing, leaving txtAddPrice validates the amount as numeric. If the summary shows
        /// no error, the amount is sent to UpdatePriceList with the current country, type and
        /// account.
        /// </summary>
        private void txtAddPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // The flag is cleared before validation, so an invalid amount is not checked again
                // on the next focus loss unless the text changes.
                _TextChangedFlag.Value = false;
                txtAddPrice.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.CarShippingService.svcCarShippingClient _Client14 = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                _Client14.UpdatePriceListCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.UpdatePriceListCompletedEventArgs>(UpdatePriceList_Completed);
                _Client14.UpdatePriceListAsync(Tools.Nvl(cmbCountryId.SelectedValue, 0m), Tools.Nvl(cmbCarShipPrcType.SelectedValue, 0m), Tools.Nvl(_AccId, 0m), Tools.Nvl(txtAddPrice.Text, 0d));
            }
        }
        /// <summary>
        /// Like the list fetch completion, the returned rows replace the grid's collection, so the
        /// grid shows the prices as stored after the update.
        /// </summary>
        private void UpdatePriceList_Completed(object sender, RENVAREX.Silverlight.CarShippingService.UpdatePriceListCompletedEventArgs e)
        {
            string checkErr = Tools.IsErrorEntity<CShPriceList>(e.Result.FirstOrDefault());
            if (checkErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(checkErr);
                return;
            }
            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsCShPriceList = e.Result;
            }
            else
            {//Not Found
                _ObsCShPriceList = new ObservableCollection<CShPriceList>();
            }
            dg1.ItemsSource = _ObsCShPriceList;
            cmbCountryId.IsEnabled = true;
            MybusyIndicator.IsBusy = false;
        }


    }
}
