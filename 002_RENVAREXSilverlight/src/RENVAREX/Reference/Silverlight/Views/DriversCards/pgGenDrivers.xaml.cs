/*
 * Code-behind for a Silverlight page that edits one driver record and its list of payment rows,
 * using svcGenDriversClient calls whose completion handlers start the next step. Construction
 * loads the combo lists, then either loads an existing driver with its payments or fetches the
 * highest driver number to propose the next one. Payment rows are entered in the sp1 panel and
 * saved one at a time by SaveD, but a driver with no id yet is first saved by SaveM, whose
 * completion then runs SaveD. Row edits, receipt vouchers and account or truck lookups share
 * fields such as _sp1RowIndex, _AccId, _TrucksId and _DrvId, so each handler depends on what
 * earlier steps stored there.
 */
using System;

using System.Windows;

using System.Windows.Controls;








using System.Windows.Controls.Primitives;




using System.Linq;


using System.Collections.Generic;



using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight;

using RENVAREX.Silverlight.Utilities;

using RENVAREX.Entities.OtherEntities;


using RENVAREX.Reference.Silverlight;


using RENVAREX.Entities.Reference;



using System.Collections.ObjectModel;

using RENVAREX.BasicEntities;

using RefGenDriversService = RENVAREX.Silverlight.RefGenDriversService;





namespace RENVAREX.Reference.Silverlight.Views.DriversCards

{
    public partial class pgGenDrivers : Page

    {

        #region Declaration



        /// <summary>
        /// Raised after a delete succeeds and after a SaveM whose user state is neither "CLOSE" nor
        /// "SAVE_D", just before the hosting window closes, so the opener can refresh its own view.
        /// </summary>
        public event EventHandler SubmitClicked;



        bool _DeleteFlag;



        /// <summary>
        /// Gate for the OK button: btnOK_Click saves only while this is 0. The truck lookup sets it
        /// to 1 and its closed handler sets it back to 0, so OK does nothing while that search
        /// window is open.
        /// </summary>
        int _SaveFlag;



        /// <summary>
        /// Grid row index kept as text. An empty string means the sp1 panel holds a new row to
        /// append. A numeric string means SaveD_Completed replaces that row, and AddVchr and
        /// cw_SubmitClicked read and write that row.
        /// </summary>
        string _sp1RowIndex = "";



        /// <summary>
        /// Truck id from the loaded driver or from the truck search. SaveM sends it as Trck_Id,
        /// while txtTrckNum only shows the truck number.
        /// </summary>
        decimal? _TrucksId;



        /// <summary>
        /// Host that the receipts window and the account search window are added to. The opener
        /// must set it before either window is opened.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private RENVAREX.Silverlight.LangPermSetting _LangPermSetting;

        /// <summary>
        /// Set true on a completed save or delete and false on cancel. It is a private field, so
        /// only this page reads it.
        /// </summary>
        private bool DialogResult;



        /// <summary>
        /// Payment rows shown in dg1. The payments load replaces this reference, which is why every
        /// handler that changes it rebinds dg1.ItemsSource afterwards.
        /// </summary>
        ObservableCollection<DriversPayment_Vchr> _ObsDriversPayment_Vchr;

        /// <summary>
        /// Row being built by SaveD. SaveD_Completed later updates this same object with the
        /// server's number and id and then adds or stores it in the grid, so no other SaveD may
        /// start in between.
        /// </summary>
        DriversPayment_Vchr _DriversPayment_Vchr;



        /// <summary>
        /// _DrvId is the saved driver id, and 0 means the driver has not been saved yet. _AccId is
        /// the chosen account, and receipts and voucher search refuse to run while it is 0.
        /// </summary>
        decimal _sp1DrvPayId, _sp1VchrId, _AccId, _DrvId;



        /// <summary>
        /// Deletions waiting to be sent. Row deletes add to it and SaveM sends it with the master.
        /// btnDelete clears it and fills it with its own two entries.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo;





        /// <summary>
        /// Window that contains this page. Save, delete and cancel close it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get; set; }



        /// <summary>
        /// One flag shared by the truck and both account text boxes through TextChangeFlag. Each
        /// LostFocus lookup runs only when it is set, and resets it after starting the search.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);



        /// <summary>
        /// Every combo entry returned by FillComboes, tagged by EntityName. FillComboes_Completed
        /// splits it into the separate combo lists.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();



        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Holds the keyboard navigation order that TabOrder builds.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        #endregion//    Declaration







        #region forms events



        /// <summary>
        /// vDriversId is passed to FillComboesAsync. The loading chain that follows decides between
        /// new-driver mode and loading an existing driver.
        /// </summary>
        public pgGenDrivers(decimal vDriversId)

        {



            _Lng = CommonValues.Lng;

            _SaveFlag = 0;

            // All ids start at 0, meaning nothing is saved or chosen yet. Later code tests these
            // values against 0 to decide between saving the master first and refusing to open
            // receipts.
            _AccId = _DrvId = _sp1DrvPayId = _sp1VchrId = 0;



            DialogResult = false;

            _DriversPayment_Vchr = new DriversPayment_Vchr();



            InitializeComponent();

            HideTab(true);

            // Links each lookup text box to the shared _TextChangedFlag, so typing in any of them
            // arms the next LostFocus search.
            new TextChangeFlag(txtTrckNum, _TextChangedFlag);



            new TextChangeFlag(txtAccNum, _TextChangedFlag);



            new TextChangeFlag(txtAccName, _TextChangedFlag);



            // Only Arabic and English set a direction. Any other language value keeps the layout's
            // default direction.
            if (_Lng == RENVAREXLaneguage.Arabic)

                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            else if (_Lng == RENVAREXLaneguage.English)

                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;



            _ObsDriversPayment_Vchr = new ObservableCollection<DriversPayment_Vchr>();

            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();



            // Each date column gets its own converter instance. The ConverterParameter is the
            // DriversPayment_Vchr property name for that column, and the OneWay binding means grid
            // edits do not write back.
            var converter = new DateConverter<DriversPayment_Vchr>();



            // The column is looked up by name in dg1 and its binding replaced, so the XAML column
            // name must stay "dg1txtDrvPayFromDate".
            dg1txtDrvPayFromDate = Tools.GetColFromColName(dg1, "dg1txtDrvPayFromDate") as DataGridTextColumn;

            dg1txtDrvPayFromDate.Binding = new System.Windows.Data.Binding() { Converter = converter, ConverterParameter = "Drv_Pay_From_Date", Mode = System.Windows.Data.BindingMode.OneWay };



            converter = new DateConverter<DriversPayment_Vchr>();





            dg1txtDrvPayToDate = Tools.GetColFromColName(dg1, "dg1txtDrvPayToDate") as DataGridTextColumn;

            dg1txtDrvPayToDate.Binding = new System.Windows.Data.Binding() { Converter = converter, ConverterParameter = "Drv_Pay_To_Date", Mode = System.Windows.Data.BindingMode.OneWay };



            sp1dtpDrvPayFromDate.SelectedDateFormat = DatePickerFormat.Short;

            sp1dtpDrvPayToDate.SelectedDateFormat = DatePickerFormat.Short;

            // Builds tab order and validators before the async load, so they are in place whatever
            // the server returns.
            TabOrder();



            MyValidation();



            // Busy stays on across the whole loading chain. The last completion in each branch
            // turns it off.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;

            MybusyIndicator.IsBusy = true;



            dtpDriverExpiryIcnDate.SelectedDateFormat = DatePickerFormat.Short;



            // First link of the loading chain: FillComboes_Completed fills the combos and then
            // picks the next call.
            RefGenDriversService.svcGenDriversClient client = HitWcfFactory.Create<RefGenDriversService.svcGenDriversClient>();

            client.FillComboesCompleted += new EventHandler<RefGenDriversService.FillComboesCompletedEventArgs>(FillComboes_Completed);

            client.FillComboesAsync(vDriversId);



            // The payment panel starts with both dates set to today, the same values ClearSp1
            // restores.
            sp1dtpDrvPayFromDate.SelectedDate = DateTime.Today.Date;

            sp1dtpDrvPayToDate.SelectedDate = DateTime.Today.Date;

        }



        /// <summary>
        /// Handles the first reply. Each list filter keeps entries whose EntityName matches, for
        /// example "lstCountryId" for the country combo. If the country or license list is empty, a
        /// message is shown and loading stops. Otherwise, a positive UserState loads that driver
        /// and a zero or missing one starts a new driver.
        /// </summary>
        private void FillComboes_Completed(object sender, RefGenDriversService.FillComboesCompletedEventArgs e)

        {

            try

            {

                // Tools.IsErrorEntity returns "CONTINUE" for a normal result, and anything else is
                // a message to show before stopping. If the check throws, the catch only clears
                // busy and execution continues below.
                String Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (Result != "CONTINUE")

                {

                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(Result);

                    return;

                }

            }

            catch

            {

                MybusyIndicator.IsBusy = false;

            }



            _LstCombo = e.Result;

            var CountryId = _LstCombo.Where(p => p.EntityName == "lstCountryId").ToList();

            // The lstAccCash list is extracted here, but only the country and license lists are
            // bound to combos.
            var AccCash = _LstCombo.Where(p => p.EntityName == "lstAccCash").ToList();

            var License = _LstCombo.Where(p => p.EntityName == "lstLicense").ToList();





            // Both required lists must have entries. Otherwise the page stops here with MustDirect
            // and the combos stay empty.
            if (CountryId.Count == 0)

            {

                MessageBox.Show(HITMessages.MustDirect);

                return;

            }

            if (License.Count == 0)

            {

                MessageBox.Show(HITMessages.MustDirect);

                return;

            }



            // Combos select by "Id" and display "NameA" in either language. SelectedIndex 0 gives
            // a default that later SelectedValue assignments can replace.
            cmbCountryId.ItemsSource = CountryId;

            cmbCountryId.SelectedValuePath = "Id";

            cmbCountryId.DisplayMemberPath = "NameA";

            cmbCountryId.SelectedIndex = 0;



            cmbComIdLicense.ItemsSource = License;

            cmbComIdLicense.SelectedValuePath = "Id";

            cmbComIdLicense.DisplayMemberPath = "NameA";

            cmbComIdLicense.SelectedIndex = 0;



            _AccId = 0;



            RefGenDriversService.svcGenDriversClient client = HitWcfFactory.Create<RefGenDriversService.svcGenDriversClient>();



            // UserState is compared after Nvl to decimal, so a missing or zero value goes to the
            // new-driver branch.
            if (e.UserState.Nvl((decimal)0) > 0)



            {



                client.GetGenDrivers_GenTrucksFromDriverIdCompleted +=



                new EventHandler<RefGenDriversService.GetGenDrivers_GenTrucksFromDriverIdCompletedEventArgs>(GetGenDrivers_GenTrucksFromDriverId_Completed);



                client.GetGenDrivers_GenTrucksFromDriverIdAsync(e.UserState.Nvl((decimal)0));



                return;



            }



            else

            {

                // A new driver starts with the empty collection bound, so rows added before the
                // first save appear at once.
                dg1.ItemsSource = _ObsDriversPayment_Vchr;



                client.GetMaxGenDriversNumCompleted +=



                new EventHandler<RefGenDriversService.GetMaxGenDriversNumCompletedEventArgs>(GetMaxGenDriversNum_Completed);



                client.GetMaxGenDriversNumAsync();

            }

        }



        /// <summary>
        /// Proposes the next driver number from the current maximum. For example, a result of "41"
        /// fills txtDriverNum with "42", and an empty result gives "1". This ends the new-driver
        /// chain, so busy is cleared and the number is selected for typing.
        /// </summary>
        private void GetMaxGenDriversNum_Completed(object sender, RefGenDriversService.GetMaxGenDriversNumCompletedEventArgs e)

        {



            try

            {

                String Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (Result != "CONTINUE")

                {

                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(Result);

                    return;

                }



            }

            catch

            {

                MybusyIndicator.IsBusy = false;

            }



            if (e.Result != "")

            {

                txtDriverNum.Text = (e.Result.Nvl((int)0) + 1).ToString();

            }

            else

            {

                txtDriverNum.Text = "1";

            }

            MybusyIndicator.IsBusy = false;

            txtDriverNum.Focus();

            txtDriverNum.SelectAll();

        }



        /// <summary>
        /// Fills the form from the first element of the result and keeps the ids that later saves
        /// need: _DrvId, _TrucksId and _AccId. It then requests the driver's payment rows, which is
        /// the last step of the load chain.
        /// </summary>
        private void GetGenDrivers_GenTrucksFromDriverId_Completed(object sender, RefGenDriversService.GetGenDrivers_GenTrucksFromDriverIdCompletedEventArgs e)

        {



            try

            {

                String Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (Result != "CONTINUE")

                {

                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(Result);

                    return;

                }



            }

            catch

            {

                MybusyIndicator.IsBusy = false;

            }



            // A stored expiry of 0 leaves the date picker untouched. Any other value is converted
            // back from its character form with Tools.Char_To_Date.
            if (e.Result[0].Driver_Expiry_Icn_Date.Nvl((decimal)0) != 0)

                dtpDriverExpiryIcnDate.Text = Tools.Char_To_Date(e.Result[0].Driver_Expiry_Icn_Date).Nvl("");



            txtDriverId.Text = e.Result[0].Driver_Id.Nvl((decimal)0).Nvl("");
            // _DrvId must match txtDriverId. btnAddRow1 tests _DrvId to decide whether the master
            // needs saving first.
            _DrvId = e.Result[0].Driver_Id.Nvl((decimal)0);

            txtDriverNum.Text = e.Result[0].Driver_Num.Nvl((int)0).Nvl("");

            txtDriverNameA.Text = e.Result[0].Driver_Name_A.Nvl("");

            txtDriverNameE.Text = e.Result[0].Driver_Name_E.Nvl("");

            txtDriverNtNum.Text = e.Result[0].Driver_Nt_Num.Nvl("");

            txtDriverLicenseNum.Text = e.Result[0].Driver_License_Num.Nvl((decimal)0).Nvl("");

            txtDriverPhon1.Text = e.Result[0].Driver_Phon1.Nvl("");

            txtDriverPhon2.Text = e.Result[0].Driver_Phone2.Nvl("");

            txtTrckNum.Text = e.Result[0].Trck_Num.Nvl("");
            // The truck id is stored separately from the displayed number, because SaveM sends the
            // id.
            _TrucksId = e.Result[0].Trck_Id;

            _AccId = e.Result[0].Acc_Id.Nvl((decimal)0);

            txtAccNum.Text = e.Result[0].Acc_Num.Nvl("");



            // The account name language matches the one frmSearchAcc_Closed uses, so loaded and
            // searched names agree.
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? e.Result[0].Acc_Name_A.Nvl("") : e.Result[0].Acc_Name_E.Nvl("");



            // The combos use SelectedValuePath "Id", so these values choose items by id. An id
            // missing from the list leaves the combo without that item selected.
            cmbCountryId.SelectedValue = e.Result[0].Country_Id.Nvl((decimal)0);



            cmbComIdLicense.SelectedValue = e.Result[0].Com_Id_License.Nvl((decimal)0);





            // The payments request uses the id just written to txtDriverId.
            RefGenDriversService.svcGenDriversClient client = HitWcfFactory.Create<RefGenDriversService.svcGenDriversClient>();

            client.GetDriversPayment_VchrFromDriverIdCompleted +=

            new EventHandler<RefGenDriversService.GetDriversPayment_VchrFromDriverIdCompletedEventArgs>(GetDriversPayment_VchrFromDriverId_Completed);



            //دفعات السائق

            client.GetDriversPayment_VchrFromDriverIdAsync(txtDriverId.Text.Nvl((decimal)0));

        }



        /// <summary>
        /// Last step of loading an existing driver. A non-empty result replaces the collection
        /// reference. An empty one keeps or creates a collection and clears it, so dg1 and later
        /// handlers always have a collection to work with.
        /// </summary>
        private void GetDriversPayment_VchrFromDriverId_Completed(object sender, RefGenDriversService.GetDriversPayment_VchrFromDriverIdCompletedEventArgs e)

        {



            try

            {

                String Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (Result != "CONTINUE")

                {

                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(Result);

                    return;

                }



            }

            catch

            {

                MybusyIndicator.IsBusy = false;

            }





            if (e.Result.Count > 0)

            {

                _ObsDriversPayment_Vchr = e.Result;

            }

            else

            {

                if (_ObsDriversPayment_Vchr == null)

                    _ObsDriversPayment_Vchr = new ObservableCollection<DriversPayment_Vchr>();

                else

                    _ObsDriversPayment_Vchr.Clear();

            }



            MybusyIndicator.IsBusy = false;

            // Rebinding is needed because the collection reference may have just been replaced.
            dg1.ItemsSource = _ObsDriversPayment_Vchr;

            txtDriverNum.Focus();

            txtDriverNum.SelectAll();



        }

        #endregion//forms events





        #region TabOrder Functions



        /// <summary>
        /// Registers controls in the order keyboard navigation should follow: master fields, the
        /// action buttons, then the payment panel. TabOderedCount starts at 1 and is stepped back
        /// by one once all controls are added.
        /// </summary>
        private void TabOrder()

        {

            tabOrder.ClearDics();

            tabOrder.TabOderedCount = 1;



            tabOrder.ControlLstAdd(txtDriverNum, "");

            tabOrder.ControlLstAdd(txtDriverNameA, "");

            tabOrder.ControlLstAdd(txtDriverNameE, "");

            tabOrder.ControlLstAdd(txtDriverNtNum, "");

            tabOrder.ControlLstAdd(cmbCountryId, "");

            tabOrder.ControlLstAdd(txtDriverPhon1, "");

            tabOrder.ControlLstAdd(txtDriverPhon2, "");

            tabOrder.ControlLstAdd(txtDriverLicenseNum, "");

            tabOrder.ControlLstAdd(cmbComIdLicense, "");

            tabOrder.ControlLstAdd(dtpDriverExpiryIcnDate, "");

            tabOrder.ControlLstAdd(txtTrckNum, "");

            tabOrder.ControlLstAdd(txtAccNum, "");

            tabOrder.ControlLstAdd(txtAccName, "");

            tabOrder.ControlLstAdd(btnOK, "");

            tabOrder.ControlLstAdd(btnCancel, "");

            tabOrder.ControlLstAdd(btnDelete, "");



            tabOrder.ControlLstAdd(btnAddRow1, "");



            tabOrder.ControlLstAdd(sp1txtDrvPayNum, "");

            tabOrder.ControlLstAdd(sp1dtpDrvPayFromDate, "");

            tabOrder.ControlLstAdd(sp1dtpDrvPayToDate, "");

            tabOrder.ControlLstAdd(sp1txtDrvPayPayment, "");



            tabOrder.ControlLstAdd(sp1txtVchrNum, "");

            tabOrder.ControlLstAdd(sp1btnOpenReceipts, "");



            // btnAddRow1 is registered a second time with the "#1" tag after the payment fields,
            // so the entry panel cycles back to the add button.
            tabOrder.ControlLstAdd(btnAddRow1, "#1");



            tabOrder.TabOderedCount -= 1;



        }

        #endregion//TabOrder Functions



        #region  Validation



        private void MyValidation()

        {

            CustomValidation inputValidation = new CustomValidation();



            // Integer and NotNullOnSave rules are only checked when SaveM or the voucher search
            // raises them. The payment fields are raised only in btnAddRow1_Click, and only
            // sp1txtDrvPayPayment there.
            txtDriverNum.SetValidation(inputValidation, ValidationType.Integer);

            txtDriverNameA.SetValidation(inputValidation, ValidationType.NotNullOnSave);

            txtDriverNtNum.SetValidation(inputValidation, ValidationType.NotNullOnSave);

            txtTrckNum.SetValidation(inputValidation, ValidationType.Integer);

            txtAccNum.SetValidation(inputValidation, ValidationType.NotNullOnSave);

            cmbComIdLicense.SetValidationCmb(inputValidation, ValidationType.NotNullOnSaveCmb);

            cmbCountryId.SetValidationCmb(inputValidation, ValidationType.NotNullOnSaveCmb);





            sp1txtDrvPayNum.SetValidation(inputValidation, ValidationType.Integer);

            sp1txtDrvPayPayment.SetValidation(inputValidation, ValidationType.Integer);

            sp1txtVchrNum.SetValidation(inputValidation, ValidationType.Integer);





            // Each date picker gets its own CustomValidationHIT whose customDel calls the matching
            // validator below. The instances are kept separate so each picker reports its own
            // errors.
            CustomValidationHIT inputValidationHIT;



            inputValidationHIT = new CustomValidationHIT();

            inputValidationHIT.customDel = sp1dtpDrvPayFromDate_Validation;

            sp1dtpDrvPayFromDate.SetValidationDtp(inputValidationHIT);



            inputValidationHIT = new CustomValidationHIT();

            inputValidationHIT.customDel = sp1dtpDrvPayToDate_Validation;

            sp1dtpDrvPayToDate.SetValidationDtp(inputValidationHIT);





            inputValidationHIT = new CustomValidationHIT();

            inputValidationHIT.customDel = dtpDriverExpiryIcnDate_Validation;

            dtpDriverExpiryIcnDate.SetValidationDtp(inputValidationHIT);

        }



        /// <summary>
        /// Fails with ThisFieldMustBeFill when the picker text is blank. Otherwise the selected day
        /// is turned into a yyyyMMdd string and then an int, so later days compare higher. The
        /// value must lie within CommonValues.FromDate and ToDate inclusive, otherwise
        /// TheEnterDateOutofDate is raised. On success the value passes through unchanged.
        /// </summary>
        private string dtpDriverExpiryIcnDate_Validation(string vStrValue)

        {



            if (dtpDriverExpiryIcnDate.Text.Trim().Length == 0)

                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);

            else

            {

                int EnterValue;



                EnterValue = Convert.ToDateTime(dtpDriverExpiryIcnDate.SelectedDate).ToString("yyyyMMdd").Nvl(0);

                if (EnterValue < CommonValues.FromDate.Nvl(0) || EnterValue > CommonValues.ToDate.Nvl(0))

                    throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);



            }



            return vStrValue;

        }



        /// <summary>
        /// Same rule as the expiry validator, applied to the payment start date.
        /// </summary>
        private string sp1dtpDrvPayFromDate_Validation(string vStrValue)

        {



            if (sp1dtpDrvPayFromDate.Text.Trim().Length == 0)

                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);

            else

            {

                int EnterValue;



                EnterValue = Convert.ToDateTime(sp1dtpDrvPayFromDate.SelectedDate).ToString("yyyyMMdd").Nvl(0);

                if (EnterValue < CommonValues.FromDate.Nvl(0) || EnterValue > CommonValues.ToDate.Nvl(0))

                    throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);



            }



            return vStrValue;

        }



        /// <summary>
        /// Same rule again for the payment end date. The start-before-end check is done separately
        /// in btnAddRow1_Click.
        /// </summary>
        private string sp1dtpDrvPayToDate_Validation(string vStrValue)

        {



            if (sp1dtpDrvPayToDate.Text.Trim().Length == 0)

                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);

            else

            {

                int EnterValue;



                EnterValue = Convert.ToDateTime(sp1dtpDrvPayToDate.SelectedDate).ToString("yyyyMMdd").Nvl(0);

                if (EnterValue < CommonValues.FromDate.Nvl(0) || EnterValue > CommonValues.ToDate.Nvl(0))

                    throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);



            }



            return vStrValue;

        }



        #endregion//Validation



        #region Controls Event Functions



        /// <summary>
        /// Saves only when no truck search is open. Each payment row must already carry a voucher
        /// (Vchr_Id not 0), and an empty payment list passes this check. The "CLOSE" state makes
        /// SaveM_Completed keep the page open after saving.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)

        {

            if (_SaveFlag == 0)

            {

                foreach (DriversPayment_Vchr Item in _ObsDriversPayment_Vchr)

                {

                    if (Item.Vchr_Id.Nvl((decimal)0) == 0)

                    {

                        MessageBoxPopUp MessageBox = new MessageBoxPopUp();

                        MessageBox.Show(HITMessages.Alert, HITMessages.QuEmptyVchr, Buttons.Ok);

                        return;

                    }

                }

                SaveM("CLOSE");

            }

        }



        /// <summary>
        /// Saves the master and its full payment list in one call. The master validators are raised
        /// first, and any displayed error stops here. userState tells SaveM_Completed what to do
        /// next: "CLOSE" keeps the page open, "SAVE_D" continues with SaveD("NEW"), and anything
        /// else raises SubmitClicked and closes the window.
        /// </summary>
        private void SaveM(string userState)

        {



            validationSummary.Errors.Clear();

            txtDriverNum.RaiseValidationError();

            txtDriverNameA.RaiseValidationError();

            txtTrckNum.RaiseValidationError();

            txtAccNum.RaiseValidationError();

            txtDriverNtNum.RaiseValidationError();

            cmbCountryId.RaiseValidationErrorCmb();

            cmbComIdLicense.RaiseValidationErrorCmb();



            if (validationSummary.HasDisplayedErrors == true)

            {

                MybusyIndicator.IsBusy = false;

                return;

            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;



            MybusyIndicator.IsBusy = true;





            GenDrivers _GenDrivers = new GenDrivers();



            // txtDriverId holds the id from loading or from the last save. A new driver sends what
            // Nvl produces from its text.
            _GenDrivers.Driver_Id = txtDriverId.Text.Nvl((decimal)0);

            _GenDrivers.Driver_Num = txtDriverNum.Text.Nvl((int)0);

            _GenDrivers.Driver_Name_A = txtDriverNameA.Text.Nvl("");

            _GenDrivers.Driver_Name_E = txtDriverNameE.Text.Nvl("");

            _GenDrivers.Driver_Nt_Num = txtDriverNtNum.Text.Nvl("");

            _GenDrivers.Driver_License_Num = txtDriverLicenseNum.Text.Nvl("");

            _GenDrivers.Driver_Phon1 = txtDriverPhon1.Text.Nvl("");

            _GenDrivers.Driver_Phone2 = txtDriverPhon2.Text.Nvl("");

            // The expiry date is sent in character form, the same form that Tools.Char_To_Date
            // reads back when loading.
            _GenDrivers.Driver_Expiry_Icn_Date = dtpDriverExpiryIcnDate.Text.Date_To_Char();

            _GenDrivers.Trck_Id = _TrucksId.Nvl((decimal)0);

            _GenDrivers.Country_Id = cmbCountryId.SelectedValue.Nvl((decimal)0);

            _GenDrivers.Com_Id_License = cmbComIdLicense.SelectedValue.Nvl((decimal)0);



            _GenDrivers.Acc_Id = _AccId.Nvl((decimal)0);



            // Every grid row is converted to a GenDriversPayment with the master's Driver_Id.
            // Pending row deletions from _ObsDeletedEntityInfo travel in the same call.
            ObservableCollection<GenDriversPayment> InsertedPayment = new ObservableCollection<GenDriversPayment>();

            GenDriversPayment GenDriversPayment;

            foreach (DriversPayment_Vchr itm in _ObsDriversPayment_Vchr)

            {

                GenDriversPayment = new RENVAREX.Entities.Reference.GenDriversPayment();

                GenDriversPayment.Driver_Id = _GenDrivers.Driver_Id.Nvl((decimal)0);

                GenDriversPayment.Drv_Pay_Id = itm.Drv_Pay_Id.Nvl((decimal)0);

                GenDriversPayment.Drv_Pay_Num = itm.Drv_Pay_Num.Nvl("");

                GenDriversPayment.Drv_Pay_From_Date = itm.Drv_Pay_From_Date.Nvl("");

                GenDriversPayment.Drv_Pay_To_Date = itm.Drv_Pay_To_Date.Nvl("");

                GenDriversPayment.Drv_Pay_Payment = itm.Drv_Pay_Payment.Nvl((double)0);

                GenDriversPayment.Vchr_Id = itm.Vchr_Id.Nvl((decimal)0);



                InsertedPayment.Add(GenDriversPayment);

            }



            RefGenDriversService.svcGenDriversClient client = HitWcfFactory.Create<RefGenDriversService.svcGenDriversClient>();

            client.SaveMCompleted += new EventHandler<RefGenDriversService.SaveMCompletedEventArgs>(SaveM_Completed);

            client.SaveMAsync(_GenDrivers, InsertedPayment, _ObsDeletedEntityInfo, userState);

        }



        /// <summary>
        /// The result is the driver id, or -999 for the DuplicateNtNum case, which focuses the
        /// national-number box. Other results pass through IsErrorEntity first. If anything in the
        /// check throws, busy is cleared and the handler stops. Only then is the id stored, and the
        /// user state chosen by SaveM is handled.
        /// </summary>
        private void SaveM_Completed(object sender, RefGenDriversService.SaveMCompletedEventArgs e)

        {

            try

            {

                if (e.Result.Nvl(0) != -999)

                {

                    String Result = Tools.IsErrorEntity(e.Result);

                    if (Result != "CONTINUE")

                    {

                        MybusyIndicator.IsBusy = false;

                        MessageBoxPopUp.Show(Result);

                        return;

                    }

                }

                else if (e.Result.Nvl(0) == -999)

                {

                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(HITMessages.DuplicateNtNum);

                    txtDriverNtNum.Focus();

                    return;

                }



            }

            catch

            {

                MybusyIndicator.IsBusy = false;

                return;

            }



            // Storing the returned id makes later payment saves and deletes use the saved driver.
            _DrvId = e.Result.Nvl((decimal)0);

            txtDriverId.Text = _DrvId.Nvl("");

            _DeleteFlag = false;



            if (e.UserState.Nvl("").ToUpper() == "CLOSE".ToUpper())

            {

                MybusyIndicator.IsBusy = false;

                return;

            }



            else if (e.UserState.Nvl("").ToUpper() == "SAVE_D".ToUpper())

            {

                // Second half of adding a payment to a new driver: the row in the panel is saved
                // now that _DrvId is known. Busy stays on until SaveD_Completed.
                SaveD("NEW");

                return;

            }



            else

            {

                MybusyIndicator.IsBusy = false;

                _DeleteFlag = false;

                // Raised before DialogResult is set and the window closes, so the opener hears
                // about the save while this page is still alive.
                this.SubmitClicked(this, new EventArgs());

                this.DialogResult = true;





                FloatingWindowHosted.Close();

            }

        }



        private void btnCancel_Click(object sender, RoutedEventArgs e)

        {

            this.DialogResult = false;



            FloatingWindowHosted.Close();

        }



        /// <summary>
        /// Asks for confirmation, and only DialogResult true proceeds. Any row deletes still
        /// pending are dropped, and two entries are queued: first every payment with this
        /// Driver_Id, then the driver itself. The list goes to DeleteAsync in that order.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)

        {

            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += delegate(object sender1, EventArgs e1)

            {

                if (messageBox.DialogResult == true)

                {

                    _ObsDeletedEntityInfo.Clear();

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;

                    MybusyIndicator.IsBusy = true;



                    DeletedEntityInfo AllInfo = new DeletedEntityInfo();

                    AllInfo.EntityName = "GenDriversPaymentAll";

                    AllInfo.ColumnName = "Driver_Id";

                    AllInfo.ColumnData = _DrvId.Nvl((decimal)0);

                    _ObsDeletedEntityInfo.Add(AllInfo);



                    AllInfo = new DeletedEntityInfo();

                    AllInfo.EntityName = "GenDrivers";

                    AllInfo.ColumnName = "Driver_Id";

                    AllInfo.ColumnData = _DrvId.Nvl((decimal)0);

                    _ObsDeletedEntityInfo.Add(AllInfo);



                    RefGenDriversService.svcGenDriversClient client = HitWcfFactory.Create<RefGenDriversService.svcGenDriversClient>();

                    client.DeleteCompleted += new EventHandler<RefGenDriversService.DeleteCompletedEventArgs>(Delete_Completed);

                    client.DeleteAsync(_ObsDeletedEntityInfo);

                }

            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);



        }



        /// <summary>
        /// A positive result counts as success. The form fields, combos, account and payment rows
        /// are reset, SubmitClicked is raised and the window closes. Zero or a negative result
        /// shows an error text in the current language and leaves the form as it was.
        /// </summary>
        private void Delete_Completed(object sender, RefGenDriversService.DeleteCompletedEventArgs e)

        {



            MybusyIndicator.IsBusy = false;

            if (e.Result > 0)

            {

                txtDriverId.Text = "";

                txtDriverNum.Text = "";

                txtDriverNameA.Text = "";

                txtDriverNameE.Text = "";

                txtDriverNtNum.Text = "";

                txtDriverLicenseNum.Text = "";

                txtDriverPhon1.Text = "";

                txtDriverPhon2.Text = "";

                cmbCountryId.SelectedIndex = 0;

                cmbComIdLicense.SelectedIndex = 0;

                txtTrckNum.Text = "";

                txtAccNum.Text = "";

                txtAccName.Text = "";

                _AccId = 0;

                _ObsDriversPayment_Vchr.Clear();

                dg1.ItemsSource = _ObsDriversPayment_Vchr;



                this.SubmitClicked(this, new EventArgs());

                this.DialogResult = true;

                FloatingWindowHosted.Close();

            }

            else

            {

                if (_Lng == RENVAREXLaneguage.Arabic)

                    MessageBox.Show("خطأ بالحذف");

                else if (_Lng == RENVAREXLaneguage.English)

                    MessageBox.Show("Erroe in delete");

            }



        }



        /// <summary>
        /// Runs only after the shared flag shows the text changed. It opens a GEN_TRUCKS search
        /// seeded with the typed number. _SaveFlag is set to 1 so OK is ignored until
        /// frmSearchOneColumn_Closed sets it back to 0.
        /// </summary>
        private void txtTrckNum_LostFocus(object sender, RoutedEventArgs e)

        {

            if (_TextChangedFlag.Value)

            {

                _SaveFlag = 1;



                List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumnInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

                // TRCK_ID is listed with width 0 so its value still comes back in ReValueDic for
                // the closed handler to read.
                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "TRCK_ID", ColWidth = 0 });

                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "TRCK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });



                ChildWindow1 O = new ChildWindow1();



                RENVAREX.Silverlight.Search.SearchLargeData cs = null;



                // Only TRCK_NUM is searchable, in number mode.
                var tt = SearchColumnInfoLst.Where(s => s.ColNameA == "TRCK_NUM").SingleOrDefault();

                if (tt != null)

                {

                    tt.IsSerchable = true;

                    tt.SearchMode = SearchMode.Number;

                }



                cs = new RENVAREX.Silverlight.Search.SearchLargeData("GEN_TRUCKS", "ALL", "TRCK_ID", SearchColumnInfoLst);



                cs.SearchValue = txtTrckNum.Text.Trim();

                cs.FocusedControlAfterClosed = txtTrckNum;

                cs.ChildWindowHosted = O;

                O.rootGrid.Children.Add(cs);



                O.Width = 400;

                O.Height = 400;



                string sTitle = @"Window ";

                O.Title = sTitle;



                cs.Closed += new EventHandler(frmSearchOneColumn_Closed);



                // A single matching row can be taken without the user picking it, and the closed
                // handler then runs as usual.
                cs.ShowAndCloseIfOneRowFound();



                // The flag is reset right after the search starts, so leaving the box again
                // without typing does not search again.
                _TextChangedFlag.Value = false;

            }

        }



        /// <summary>
        /// A confirmed choice copies the truck number and id. Cancelling clears only the displayed
        /// number and keeps _TrucksId. Either way _SaveFlag returns to 0, which re-enables OK.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)

        {



            RENVAREX.Silverlight.Utilities.SearchBasic s = sender as RENVAREX.Silverlight.Utilities.SearchBasic;





            if (s.UserState.Nvl("").Contains("#"))

            {

                s.UserState = s.UserState.Nvl("").Replace("#", "");

            }





            if (s.DialogResult == true)

            {

                txtTrckNum.Text = s.ReValueDic["TRCK_NUM"].Nvl("");

                _TrucksId = s.ReValueDic["TRCK_ID"].Nvl((decimal)0);

            }

            else

            {

                txtTrckNum.Text = "";

            }



            _SaveFlag = 0;



        }

        /// <summary>
        /// Checks the payment panel before saving a row. The payment must pass validation, and the
        /// start date must not be after the end date, with both compared as numbers in character
        /// form. The payment must be exactly 25 for the first row and exactly 15 for later rows.
        /// For example, with two rows already present, 25 is rejected with ErrorPay.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)

        {

            validationSummary.Errors.Clear();

            sp1txtDrvPayPayment.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors == true)

                return;



            if (sp1dtpDrvPayFromDate.Text.Date_To_Char().Nvl(0) > sp1dtpDrvPayToDate.Text.Date_To_Char().Nvl(0))

            {

                MessageBoxPopUp MessageBox = new MessageBoxPopUp();

                MessageBox.Show(HITMessages.Alert, HITMessages.Date2GraterThanDate1, Buttons.Ok);

                return;

            }



            if (_ObsDriversPayment_Vchr.Count == 0 && sp1txtDrvPayPayment.Text.Nvl((double)0) != 25)

            {

                MessageBoxPopUp MessageBox = new MessageBoxPopUp();

                MessageBox.Show(HITMessages.Alert, HITMessages.EmptyFirstPay, Buttons.Ok);

                return;

            }





            if (_ObsDriversPayment_Vchr.Count > 0 && sp1txtDrvPayPayment.Text.Nvl((double)0) != 15)

            {

                MessageBoxPopUp MessageBox = new MessageBoxPopUp();

                MessageBox.Show(HITMessages.Alert, HITMessages.ErrorPay, Buttons.Ok);

                return;

            }



            // A driver without an id is saved first. SaveM_Completed then calls SaveD("NEW"), so
            // the row gets the new Driver_Id.
            if (_DrvId.Nvl((decimal)0) == 0)

            {

                SaveM("SAVE_D");

                return;

            }

            SaveD("NEW");

        }



        /// <summary>
        /// Builds one payment and sends it alone. The result comes back in SaveD_Completed, which
        /// reads _DriversPayment_Vchr and _sp1RowIndex as set here. The non-"NEW" branch re-saves
        /// the row at _sp1RowIndex, keeping its Drv_Pay_Id so the existing row is used.
        /// </summary>
        private void SaveD(string type)

        {

            _DriversPayment_Vchr = new DriversPayment_Vchr();



            // "NEW" builds the row from the entry panel and clears _sp1RowIndex, so it is
            // appended. Any other type copies the row at _sp1RowIndex, including its voucher.
            if (type.Nvl("").ToUpper() == "NEW".ToUpper())

            {

                _sp1RowIndex = "";

                _DriversPayment_Vchr.Driver_Id = _DrvId.Nvl((decimal)0);



                _DriversPayment_Vchr.Drv_Pay_Num = sp1txtDrvPayNum.Text.Nvl("");

                _DriversPayment_Vchr.Drv_Pay_From_Date = sp1dtpDrvPayFromDate.Text.Date_To_Char().Nvl("");

                _DriversPayment_Vchr.Drv_Pay_To_Date = sp1dtpDrvPayToDate.Text.Date_To_Char().Nvl("");

                _DriversPayment_Vchr.Drv_Pay_Payment = sp1txtDrvPayPayment.Text.Nvl((double)0);



            }

            else

            {

                _DriversPayment_Vchr.Driver_Id = _DrvId.Nvl((decimal)0);

                // These copies rely on _sp1RowIndex pointing at a row that exists.
                // cw_SubmitClicked has just stored the voucher on that row.
                _DriversPayment_Vchr.Drv_Pay_Id = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Drv_Pay_Id.Nvl((decimal)0);

                _DriversPayment_Vchr.Drv_Pay_Num = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Drv_Pay_Num.Nvl("");

                _DriversPayment_Vchr.Drv_Pay_From_Date = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Drv_Pay_From_Date.Nvl("");

                _DriversPayment_Vchr.Drv_Pay_To_Date = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Drv_Pay_To_Date.Nvl("");

                _DriversPayment_Vchr.Drv_Pay_Payment = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Drv_Pay_Payment.Nvl((double)0);



                _DriversPayment_Vchr.Vchr_Id = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Vchr_Id.Nvl((decimal)0);

                _DriversPayment_Vchr.Vchr_Num = _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Vchr_Num.Nvl("");

            }



            // Vchr_Num stays on the grid row only. The service gets the voucher by Vchr_Id.
            GenDriversPayment _GenDriversPayment = new RENVAREX.Entities.Reference.GenDriversPayment();



            _GenDriversPayment.Driver_Id = _DriversPayment_Vchr.Driver_Id.Nvl((decimal)0);

            _GenDriversPayment.Drv_Pay_Id = _DriversPayment_Vchr.Drv_Pay_Id.Nvl((decimal)0);

            _GenDriversPayment.Drv_Pay_Num = _DriversPayment_Vchr.Drv_Pay_Num.Nvl("");

            _GenDriversPayment.Drv_Pay_From_Date = _DriversPayment_Vchr.Drv_Pay_From_Date.Nvl("");

            _GenDriversPayment.Drv_Pay_To_Date = _DriversPayment_Vchr.Drv_Pay_To_Date.Nvl("");

            _GenDriversPayment.Drv_Pay_Payment = _DriversPayment_Vchr.Drv_Pay_Payment.Nvl((double)0);



            _GenDriversPayment.Vchr_Id = _DriversPayment_Vchr.Vchr_Id.Nvl((decimal)0);



            RefGenDriversService.svcGenDriversClient client = HitWcfFactory.Create<RefGenDriversService.svcGenDriversClient>();

            client.SaveDCompleted += new EventHandler<RefGenDriversService.SaveDCompletedEventArgs>(SaveD_Completed);

            client.SaveDAsync(_GenDriversPayment);

        }



        /// <summary>
        /// If the error check passes, the server's Drv_Pay_Num and Drv_Pay_Id are copied onto the
        /// pending row. An empty _sp1RowIndex appends it, and a set one replaces the row at that
        /// index, so a re-save after linking a voucher updates the row in place. The panel is
        /// cleared only when a result came back, and busy is cleared in every case that reaches the
        /// end.
        /// </summary>
        private void SaveD_Completed(object sender, RefGenDriversService.SaveDCompletedEventArgs e)

        {



            try

            {

                String Result = Tools.IsErrorEntity<GenDriversPayment>((GenDriversPayment)e.Result);

                if (Result != "CONTINUE")

                {

                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(Result);

                    return;

                }



            }

            catch

            {

                MybusyIndicator.IsBusy = false;

            }



            if (e.Result != null)

            {

                _DriversPayment_Vchr.Drv_Pay_Num = ((GenDriversPayment)e.Result).Drv_Pay_Num.Nvl("");

                _DriversPayment_Vchr.Drv_Pay_Id = ((GenDriversPayment)e.Result).Drv_Pay_Id.Nvl((decimal)0);



                if (_sp1RowIndex.Length == 0)// new

                {

                    _ObsDriversPayment_Vchr.Add(_DriversPayment_Vchr);

                }

                else if (_sp1RowIndex.Length > 0)//edit

                {

                    _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)] = _DriversPayment_Vchr;

                }

                dg1.ItemsSource = _ObsDriversPayment_Vchr;

                // Clearing also resets _sp1RowIndex, so the next add starts as a new row.
                ClearSp1();

            }

            MybusyIndicator.IsBusy = false;



        }



        /// <summary>
        /// Returns the entry panel to its starting state. It clears the fields, sets both dates to
        /// today, restores the receipts and add captions, and zeroes the panel ids and row index,
        /// so the next SaveD("NEW") appends.
        /// </summary>
        private void ClearSp1()

        {

            Tools.ClearStackPanelFields(sp1);

            _DriversPayment_Vchr = new DriversPayment_Vchr();

            sp1txtVchrNum.Text = "";

            sp1txtDrvPayNum.Text = "";

            sp1txtDrvPayPayment.Text = "";

            sp1dtpDrvPayFromDate.SelectedDate = DateTime.Today.Date;

            sp1dtpDrvPayToDate.SelectedDate = DateTime.Today.Date;

            sp1btnOpenReceipts.Content = "القبض";

            _sp1VchrId = 0;

            _sp1DrvPayId = 0;

            this._sp1RowIndex = "";

            btlAddRow1.Text = HITMessages.btnAddRow;

        }



        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)

        {

            ClearSp1();

        }



        /// <summary>
        /// The row comes from the clicked button's DataContext. On confirmation, a
        /// GenDriversPayment delete by Drv_Pay_Id is queued and the row leaves the grid at once.
        /// The server delete only happens with the next SaveM, and btnDelete drops the queue.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)

        {

            DriversPayment_Vchr vRow = (DriversPayment_Vchr)((FrameworkElement)sender).DataContext;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += delegate(object sender1, EventArgs e1)

            {

                if (messageBox.DialogResult == true)

                {

                    DeletedEntityInfo AllInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();

                    AllInfo.EntityName = "GenDriversPayment";

                    AllInfo.ColumnName = "Drv_Pay_Id";

                    AllInfo.ColumnData = vRow.Drv_Pay_Id.Nvl((decimal)0);

                    _ObsDeletedEntityInfo.Add(AllInfo);

                    _ObsDriversPayment_Vchr.Remove(vRow);

                }

            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }

        #endregion//Controls Event Functions



        #region  Receipts



        /// <summary>
        /// Receipts need a chosen account and at least one payment row. The receipt then opens for
        /// the row at _sp1RowIndex.
        /// </summary>
        private void sp1btnOpenReceipts_Click(object sender, RoutedEventArgs e)

        {

            if (_AccId.Nvl((decimal)0) == 0)

            {

                MessageBoxPopUp messageBox = new MessageBoxPopUp();

                messageBox.Show(HITMessages.Alert, HITMessages.ChooseAccount, Buttons.Ok);

                return;

            }



            if (_ObsDriversPayment_Vchr.Count == 0)

                return;



            AddVchr();

        }



        /// <summary>
        /// Opens the receipts page for the current row. The row's payment amount and number are
        /// passed as initial values, and "NoNewBtn" is passed under "Qu". A row without a voucher
        /// opens a blank receipt, and one with a voucher opens it by number and id.
        /// cw_SubmitClicked receives the saved voucher.
        /// </summary>
        private void AddVchr()

        {

            RENVAREX.Silverlight.Controls.FloatingWindow1 cw = new RENVAREX.Silverlight.Controls.FloatingWindow1();



            RENVAREX.Silverlight.Acc.pgReceipts acc_Receipt = null;



            Dictionary<string, string> EditInitialize = new Dictionary<string, string>();

            EditInitialize.Add("Qu", "NoNewBtn");

            EditInitialize.Add("Qu_TrkPayPayment", _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl((int)0)].Drv_Pay_Payment.Nvl(""));

            EditInitialize.Add("Qu_TrkPayNum", _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl((int)0)].Drv_Pay_Num.Nvl(""));



            if (_ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Vchr_Id.Nvl((decimal)0) == 0)

            {

                acc_Receipt = new RENVAREX.Silverlight.Acc.pgReceipts("Receipt", _AccId.Nvl((decimal)0), "", 0, EditInitialize);

            }

            else

            {

                acc_Receipt = new RENVAREX.Silverlight.Acc.pgReceipts("Receipt", _AccId.Nvl((decimal)0), _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Vchr_Num.Nvl(""), _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl(0)].Vchr_Id.Nvl((decimal)0), EditInitialize);

            }



            acc_Receipt.FloatingWindowHosted = cw;

            cw.rootGrid.Children.Add(acc_Receipt);

            cw.Width = 850;

            cw.Height = 530;

            // The receipts page gets the same host so any window it opens lands in the same place.
            acc_Receipt.FloatingWinHst = FloatingWinHst;

            FloatingWinHst.Add(cw);





            string sTitle = "";

            if (_Lng == RENVAREXLaneguage.Arabic)

                sTitle = @"القبض";

            else if (_Lng == RENVAREXLaneguage.English)

                sTitle = @"Receipt ";



            cw.Title = sTitle;

            cw.IconText = sTitle;



            acc_Receipt.SubmitClicked += new EventHandler(cw_SubmitClicked);



            cw.Show();



        }



        /// <summary>
        /// The receipts page sends a dictionary as sender. Its "VCHR_ID" and "VCHR_NUM" are stored
        /// on the row at _sp1RowIndex, and SaveD("") re-saves that row with the voucher. A null
        /// dictionary changes nothing, and focus returns to the add button in both cases.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)

        {

            Dictionary<string, object> Data = (Dictionary<string, object>)sender;

            if (Data != null)

            {

                _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl((int)0)].Vchr_Id = Data["VCHR_ID"].Nvl((decimal)0);

                _ObsDriversPayment_Vchr[_sp1RowIndex.Nvl((int)0)].Vchr_Num = Data["VCHR_NUM"].Nvl("");

                SaveD("");

            }

            btnAddRow1.Focus();



        }



        #endregion//  Receipts



        void HideTab(bool hideTab)

        {

        }





        #region  Search





        /// <summary>
        /// Opens an ACC_SUB account search by name or by number. A "#" suffix on vType means the
        /// search came from the button: the typed text is not used as the search value, and a
        /// cancel keeps the current account. vIsEmpty true also skips the search value and the
        /// focus target. The plain type travels in UserState, with "#" added back, so
        /// frmSearchAcc_Closed knows which mode it was.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)

        {



            bool IsSerch = vType.Contains("#");

            if (IsSerch)

            {

                vType = vType.Replace("#", "");

            }



            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumnInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // ACC_ID and ACC_PHONE1 have width 0 but are listed so their values come back in
            // ReValueDic.
            SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });

            SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColWidth = 0 });

            SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });



            RENVAREX.Silverlight.Controls.FloatingWindow1 cw = new RENVAREX.Silverlight.Controls.FloatingWindow1();



            RENVAREX.Silverlight.Search.SearchLargeData cs = null;



            // Name mode searches ACC_NAME_A, whose column also carries the ACC_NAME_E name, as
            // text. It is seeded from txtAccName.
            if (vType.ToUpper() == "Name".ToUpper())

            {

                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });

                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                cs = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnInfoLst);



                if (!vIsEmpty)

                {

                    if (!IsSerch)

                    {

                        cs.SearchValue = txtAccName.Text.Trim();

                    }

                    cs.FocusedControlAfterClosed = txtAccName;

                }



            }

            else if (vType.ToUpper() == "Num".ToUpper())

            {

                // Num mode makes ACC_NUM the searchable text column, seeded from txtAccNum.
                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });

                SearchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });



                cs = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnInfoLst);



                if (!vIsEmpty)

                {

                    if (!IsSerch)

                    {

                        cs.SearchValue = txtAccNum.Text.Trim();

                    }



                    // Both modes send focus to txtAccName after the search closes.
                    cs.FocusedControlAfterClosed = txtAccName;

                }



            }



            cs.UserState = vType;



            if (IsSerch)

            {

                cs.UserState = cs.UserState + "#";

            }



            cs.FloatingWindowHosted = cw;

            cw.rootGrid.Children.Add(cs);

            cw.Width = 400;

            cw.Height = 400;

            FloatingWinHst.Add(cw);





            string sTitle = @"Window ";

            cw.Title = sTitle;



            cs.Closed += new EventHandler(frmSearchAcc_Closed);



            cs.ShowAndCloseIfOneRowFound();





        }



        /// <summary>
        /// The selection is accepted only when the dialog result is true and ACC_ID is positive.
        /// The name column follows the page language, the same choice the loading step makes.
        /// Anything else clears the account, unless the search came from the button.
        /// </summary>
        void frmSearchAcc_Closed(object sender, EventArgs e)

        {



            RENVAREX.Silverlight.Utilities.SearchBasic s = sender as RENVAREX.Silverlight.Utilities.SearchBasic;



            bool IsSerch = s.UserState.Nvl("").Contains("#");

            if (IsSerch)

            {

                s.UserState = s.UserState.Nvl("").Replace("#", "");

            }







            if (s.DialogResult == true && s.ReValueDic["ACC_ID"].Nvl((decimal)0) > 0)

            {





                _AccId = s.ReValueDic["ACC_ID"].Nvl((decimal)0);

                txtAccNum.Text = s.ReValueDic["ACC_NUM"].Nvl("");

                txtAccName.Text = s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");

            }

            else

            {

                if (!IsSerch)

                {

                    _AccId = 0;

                    txtAccNum.Text = "";

                    txtAccName.Text = "";

                }

            }

        }



        /// <summary>
        /// Number lookup runs only if text in one of the linked boxes changed. The flag is reset
        /// after the search opens.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)

        {

            if (_TextChangedFlag.Value)

            {

                SearchAcc(false, "Num");

                _TextChangedFlag.Value = false;

            }

        }



        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)

        {

            if (_TextChangedFlag.Value)

            {

                SearchAcc(false, "Name");

                _TextChangedFlag.Value = false;

            }

        }



        /// <summary>
        /// The "#" suffix marks a button search. It opens with no search value, and cancelling
        /// keeps the chosen account.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)

        {

            SearchAcc(true, "Name#");

        }



        #endregion//Search



        /// <summary>
        /// Links a voucher to the selected grid row. It needs an account and a master that passes
        /// validation, the same checks SaveM raises. The selected index is stored as text in
        /// _sp1RowIndex, which AddVchr, cw_SubmitClicked and SaveD then use to find the row.
        /// </summary>
        private void dg1btnVchrSearch_Click(object sender, RoutedEventArgs e)

        {

            if (_AccId.Nvl((decimal)0) == 0)

            {

                MessageBoxPopUp MessageBox = new MessageBoxPopUp();

                MessageBox.Show(HITMessages.Alert, HITMessages.ChooseAccount, Buttons.Ok);

                return;

            }



            validationSummary.Errors.Clear();

            txtDriverNum.RaiseValidationError();

            txtDriverNameA.RaiseValidationError();

            txtTrckNum.RaiseValidationError();

            txtAccNum.RaiseValidationError();

            txtDriverNtNum.RaiseValidationError();

            cmbCountryId.RaiseValidationErrorCmb();

            cmbComIdLicense.RaiseValidationErrorCmb();



            if (validationSummary.HasDisplayedErrors == true)

            {

                MybusyIndicator.IsBusy = false;

                return;

            }



            _sp1RowIndex = dg1.SelectedIndex.Nvl("");

            AddVchr();



        }



    }



}
