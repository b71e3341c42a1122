/*
 * Builds a car-shipping entry page and loads it in one chain of asynchronous calls. The
 * constructor resets the page state, lays the page out for the current language, asks for
 * permissions, ties many text boxes to one shared change flag, shows the busy indicator and
 * requests the combo data. FillComboes_Completed checks that data and binds the country, currency
 * and price-type combos. It then either loads one history record through LoadHistoryCarShip and
 * GetHistoryCShCar_Completed or calls Navigation("LAST"). Every failure path in the two completion
 * handlers clears the busy indicator before it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Browser;
using System.ServiceModel;
using System.Collections.ObjectModel;


using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars : Page
    {
        #region Defintion

        public FloatingWindow1 FloatingWindowHosted
        { get; set; }

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Permission key that the constructor hands to LangPermSetting; the constructor assigns it
        /// again with the same value.
        /// </summary>
        private string _ScreenPerm = "mnuCarShipCars";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// The constructor fills it with five date-control names, each starting at "0".
        /// </summary>
        Dictionary<string, string> _DicChangedDate;   //<Date Control Name,Flag of Changed Date>

        /// <summary>
        /// Set from the id of the record that GetHistoryCShCar_Completed loads, or zero when that
        /// record has no positive id.
        /// </summary>
        private decimal _CarShipCarIdOld = decimal.Zero;
        private decimal _AccId = decimal.Zero;
        private decimal _AccIdLocalAmount = decimal.Zero;
        private decimal _CarShipActnId = decimal.Zero;
        private decimal _sp1AccIdEx = decimal.Zero;
        private decimal _sp1AccId = decimal.Zero;
        private decimal _sp1CarShipCardId = decimal.Zero;
        private decimal _CarShipContExpId = decimal.Zero;
        private bool _EnableBtnFields = false;
        private int _StartInput = 0;
        private decimal _HId = decimal.Zero;
        private int _FirstFlag = 0;
        private int _FirstRunFlag = 0;
        /// <summary>
        /// One instance is handed to every TextChangeFlag in the constructor, so an edit in any of
        /// those controls sets the same flag.
        /// </summary>
        RefBool _TextChangedFlag;   //used by Textbox and combobox

        private string _sp1RowIndex = "";
        private string _sp1RowIndexDate = "";

        CShCars _CShCarsOne;
        /// <summary>
        /// Filled in FillComboes_Completed, with one ComboItem per currency row whose Num takes the
        /// row's Id.
        /// </summary>
        ObservableCollection<ComboItem> _ObsCurrencies = new ObservableCollection<ComboItem>();
        public event EventHandler SubmitClicked;
        ConnectScrolls ScrollViewConnect1;
        /// <summary>
        /// Cleared each time a history record loads, so it starts empty for that record.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        #endregion
        #region Form events
        /// <summary>
        /// A positive hId makes the page load that history record after the combos arrive;
        /// otherwise it opens on the last record.
        /// </summary>
        public pgCarShipCars(decimal hId)
        {
            InitializeComponent();
            // Keys must match the date controls' names, because the dictionary is looked up by
            // control name.
            _DicChangedDate = new Dictionary<string, string>();
            _DicChangedDate.Add("dtpCarShipCarDate", "0");
            _DicChangedDate.Add("dtpCarShipCarCompletExpensDate", "0");
            _DicChangedDate.Add("dtpCarShipCarPayInvDate", "0");
            _DicChangedDate.Add("dtpCarShipCarTrnsfrCrryPriceDate", "0");
            _DicChangedDate.Add("sp1dtpCarShipCardDate", "0");

            // _HId alone decides the branch taken at the end of FillComboes_Completed.
            _HId = ToolsShare.Nvl(hId, decimal.Zero);
            _TextChangedFlag = new RefBool(false);
            _ScreenPerm = "mnuCarShipCars";
            _AccId = decimal.Zero;
            _AccIdLocalAmount = decimal.Zero;
            _FirstFlag = 0;
            _StartInput = 0;
            _CarShipActnId = decimal.Zero;
            _sp1AccIdEx = decimal.Zero;
            _sp1AccId = decimal.Zero;
            _sp1CarShipCardId = decimal.Zero;
            _CarShipContExpId = decimal.Zero;
            _sp1RowIndex = "";
            _sp1RowIndexDate = "";
            _FirstRunFlag = 0;
            _EnableBtnFields = false;
            _CShCarsOne = new CShCars();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsCurrencies = new ObservableCollection<ComboItem>();

            // Both price columns are found by name in dg1 and given the shared digit format for
            // their bound values.
            dg1txtCarShipCardPrice = Tools.GetColFromColName(dg1, "dg1txtCarShipCardPrice") as DataGridTextColumn;
            dg1txtCarShipCardPrice.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtCarShipCardFPrice = Tools.GetColFromColName(dg1, "dg1txtCarShipCardFPrice") as DataGridTextColumn;
            dg1txtCarShipCardFPrice.Binding.StringFormat = CommonValues.DigitFormat;


            // Only Arabic and English are handled; they set the flow direction and show the
            // account-name columns for that language while hiding the other pair. Any other value
            // leaves the XAML defaults.
            _Lng = CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameExA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameExE")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameExA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameExE")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Visible;
            }
            #region Labels & grid Permission
            // Permissions load asynchronously and GetPerm_Completed handles the answer, so the
            // page may be in use before they apply.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion
            #region  Buttons Permission

            // The screen-settings button starts hidden whatever the permissions are.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;

            #endregion

            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Index 0 is the current-setting entry, which is selected below.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            #region Open Form Effect
            // The layout starts fully transparent.
            LayoutRoot.Opacity = 0;
            #endregion
            #region TextChanged Flag

            // Each wrapper links one control to the shared _TextChangedFlag.
            TextChangeFlag txtFlag_txtAccNum = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag txtFlag_txtAccNumLocalAmount = new TextChangeFlag(txtAccNumLocalAmount, _TextChangedFlag);
            TextChangeFlag txtFlag_txtAccName = new TextChangeFlag(txtAccName, _TextChangedFlag);
            TextChangeFlag txtFlag_txtAccNameLocalAmount = new TextChangeFlag(txtAccNameLocalAmount, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipCarProvince = new TextChangeFlag(txtCarShipCarProvince, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipCarPort = new TextChangeFlag(txtCarShipCarPort, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipCarCity = new TextChangeFlag(txtCarShipCarCity, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipContExpPrtAmount = new TextChangeFlag(txtCarShipContExpPrtAmount, _TextChangedFlag);

            TextChangeFlag txtFlag_sp1txtAccNumEx = new TextChangeFlag(sp1txtAccNumEx, _TextChangedFlag);
            TextChangeFlag txtFlag_sp1txtAccNum = new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            TextChangeFlag txtFlag_sp1txtAccNameEx = new TextChangeFlag(sp1txtAccNameEx, _TextChangedFlag);
            TextChangeFlag txtFlag_sp1txtAccName = new TextChangeFlag(sp1txtAccName, _TextChangedFlag);

            TextChangeFlag txtFlag_txtCarShipActnName = new TextChangeFlag(txtCarShipActnName, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipActnNum = new TextChangeFlag(txtCarShipActnNum, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipContExpContNum = new TextChangeFlag(txtCarShipContExpContNum, _TextChangedFlag);

            TextChangeFlag txtFlag_txtCarShipCarTrnsfComis = new TextChangeFlag(txtCarShipCarTrnsfComis, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipCarTransferPrice = new TextChangeFlag(txtCarShipCarTransferPrice, _TextChangedFlag);

            TextChangeFlag txtFlag_txtCarShipCarValues = new TextChangeFlag(txtCarShipCarValues, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipCarLot = new TextChangeFlag(txtCarShipCarLot, _TextChangedFlag);
            TextChangeFlag txtFlag_txtCarShipCarChassis = new TextChangeFlag(txtCarShipCarChassis, _TextChangedFlag);

            TextChangeFlag txtFlag_sp1txtRateAmount = new TextChangeFlag(sp1txtRateAmount, _TextChangedFlag);
            TextChangeFlag txtFlag_sp1txtCarShipCardFPrice = new TextChangeFlag(sp1txtCarShipCardFPrice, _TextChangedFlag);
            TextChangeFlag txtFlag_sp1txtCarShipCardPrice = new TextChangeFlag(sp1txtCarShipCardPrice, _TextChangedFlag);


            #endregion

            // Tab order, validation and disabled buttons are all set up before any data arrives.
            TabOrder();
            MyValidation();

            EnableBtnFields(false);

            // These date, label and search controls start collapsed.
            dtpCarShipCarTrnsfrCrryPriceDate.Visibility = System.Windows.Visibility.Collapsed;
            lblCarShipCarCompletExpensDate.Visibility = System.Windows.Visibility.Collapsed;
            dtpCarShipCarCompletExpensDate.Visibility = System.Windows.Visibility.Collapsed;
            btnSearchCarShipContExpExpTotal.Visibility = System.Windows.Visibility.Collapsed;

            dtpCarShipContArvDateAqaba.Visibility = System.Windows.Visibility.Collapsed;
            lblCarShipContArvDateAqaba.Visibility = System.Windows.Visibility.Collapsed;

            // The indicator stays on until a completion handler turns it off, either on an error
            // or after the data is shown.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The handler is attached before FillComboesAsync is called, so the completion event
            // reaches FillComboes_Completed.
            svcCarShippingClient client = RenvarexWcfFactory.Create<svcCarShippingClient>();
            client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();
        }

        /// <summary>
        /// Splits one result list into combo sources by EntityName, then decides how to fill the
        /// form. An error entity, an exception or an empty country or currency list stops the load
        /// with a message.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Ids of the three local price-type entries, built below and not taken from the
            // service.
            int permPrcList = 1, permWholeSalePrcList = 2, fixedPrcList=3;
            List<ListOfCombo> lstCountryId, lstCurrencies, lstPrcType;

            // Reading e.Result throws when the call failed, so the catch prefers e.Error's message
            // over the exception's own.
            try
            {                
                // A first item that is not "CONTINUE" carries an error message and stops the load.
                // Any exception here clears the busy indicator, shows the error and stops the load.
                if (Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }


            // Rows are picked by EntityName, so both lists come from the same result, e.g. rows
            // tagged "lstCountryId" go to the country combo.
            lstCountryId = (from p in e.Result where p.EntityName== "lstCountryId" select p).ToList();
            lstCurrencies = (from p in e.Result where p.EntityName == "lstCurrencies" select p).ToList();

            // Each list must have at least one row; this is also what makes SelectedIndex = 0
            // below valid for both combos.
            if (lstCountryId.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                System.Windows.MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            if (lstCurrencies.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                System.Windows.MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            // Three fixed entries, Ids 1 to 3 with matching Num, and all tagged "PrcType".
            lstPrcType = new List<ListOfCombo>();
            ListOfCombo List1 = new ListOfCombo();
            List1.Id = permPrcList;
            List1.Num = 1;
            List1.NameA = "اسعار";
            List1.NameE = "Prices";
            List1.EntityName = "PrcType";
            lstPrcType.Add(List1);

            List1 = new ListOfCombo();
            List1.Id = permWholeSalePrcList;
            List1.Num = 2;
            List1.NameA = "اسعار جملة";
            List1.NameE = "Wholesale prices";
            List1.EntityName = "PrcType";
            lstPrcType.Add(List1);

            List1 = new ListOfCombo();
            List1.Id = fixedPrcList;
            List1.Num = 3;
            List1.NameA = "حسب العميل";
            List1.NameE = "According to the client";
            List1.EntityName = "PrcType";
            lstPrcType.Add(List1);


            // Currency rows are also copied into _ObsCurrencies, with Id moved into Num and
            // missing names replaced by empty strings.
            foreach (ListOfCombo a in lstCurrencies)
            {
                ComboItem cbo1 = new ComboItem();
                cbo1.Num = ToolsShare.Nvl(a.Id, "");
                cbo1.NameA = ToolsShare.Nvl(a.NameA, "");
                cbo1.NameE = ToolsShare.Nvl(a.NameE, "");
                _ObsCurrencies.Add(cbo1);
            }

            // All three combos return Id as their selected value and show the name for the current
            // language.
            cmbCarShipPrcType.ItemsSource = lstPrcType;
            cmbCountryId.ItemsSource = lstCountryId;
            sp1cmbCurName.ItemsSource = lstCurrencies;

            cmbCarShipPrcType.SelectedValuePath = "Id";
            sp1cmbCurName.SelectedValuePath = "Id";
            cmbCountryId.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbCurName.DisplayMemberPath = "NameA";
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbCarShipPrcType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbCurName.DisplayMemberPath = "NameE";
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbCarShipPrcType.DisplayMemberPath = "NameE";
            }

            // The first entry of each combo is selected; price type therefore starts at Id 1.
            sp1cmbCurName.SelectedIndex = 0;
            cmbCountryId.SelectedIndex = 0;
            cmbCarShipPrcType.SelectedIndex = 0;

            // The card date defaults to now.
            sp1dtpCarShipCardDate.SelectedDate = DateTime.Now;

            // ClearSp1 runs only after the currency combo has its items and selection.
            ClearSp1();


            // For example, hId 12 loads history record 12, while hId 0 calls Navigation("LAST").
            if (_HId > 0)
                LoadHistoryCarShip();
            else
                Navigation("LAST");
        }
        /// <summary>
        /// Asks the service for the history record _HId with a longer timeout and disables the
        /// buttons while it waits. Nothing is requested when _HId is not positive.
        /// </summary>
        private void LoadHistoryCarShip()
        {
            svcCarShippingClient client = RenvarexWcfFactory.Create<svcCarShippingClient>();
            // Send and receive timeouts are set to 20 minutes on the binding before the call is
            // made.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            if (_HId > decimal.Zero)
            {
                client.GetHistoryCShCarCompleted += new EventHandler<GetHistoryCShCarCompletedEventArgs>(GetHistoryCShCar_Completed);
                client.GetHistoryCShCarAsync(_HId);
                EnableBtnFields(false);
            }
        }
        /// <summary>
        /// Shows the returned record and then clears the busy indicator. An error, a cancellation
        /// or an error entity stops it early.
        /// </summary>
        private void GetHistoryCShCar_Completed(object sender, GetHistoryCShCarCompletedEventArgs e)
        {
            // A cancelled call returns quietly; only an error shows a message.
            if (e.Error != null || e.Cancelled)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                    MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Any value other than "CONTINUE" is shown as the error text.
            string sResult = Tools.IsErrorEntity<CShCars>(e.Result);
            if (sResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sResult);
                return;
            }
            _obsDeletedEntitiesInfo.Clear();
            // A record without a positive id is replaced by an empty CShCars with an empty detail
            // collection, so the loop and FillData below still get a collection to work on.
            if (ToolsShare.Nvl(e.Result.Car_Ship_Car_Id, decimal.Zero) > decimal.Zero)
            {
                _CShCarsOne = e.Result;
            }
            else
            {
                _CShCarsOne = new CShCars();
                _CShCarsOne.ObsCShCarsd = new ObservableCollection<CShCarsd>();
            }

            // E.g. a loaded id 57 gives 57, and an empty record gives 0.
            _CarShipCarIdOld = ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, decimal.Zero);

            // Each detail row's card date is converted in place before the form is filled.
            foreach (CShCarsd a in _CShCarsOne.ObsCShCarsd)
            {
                a.Car_Ship_Card_Date = Tools.Char_To_Date(a.Car_Ship_Card_Date);
            }

            // The busy indicator is cleared only after FillData has run.
            FillData(_CShCarsOne);

            MybusyIndicator.IsBusy = false;
        }

        #endregion
    }
}
