/*
 * Shows one warehouse factors record in four numeric text boxes and saves edits back through the
 * warehouse WCF service. The constructor sets numeric validation, hides the layout and starts two
 * independent async calls: permissions and language, then the factors fetch.
 * GetWhFactors_Completed stores the first returned record in _WhFactors, and FillDate copies it
 * into the boxes. OK copies the text back into that same object and sends it with
 * SaveFactorsAsync, and a positive save result becomes its Fac_Id. Cancel refills the boxes from
 * _WhFactors.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.Entities.WH;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.ComponentModel;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhFactors : Page
    {
        /// <summary>
        /// The single record shared by the load, save and cancel paths; it is never null after the
        /// constructor runs.
        /// </summary>
        WhFactors _WhFactors;
        RENVAREXLaneguage _Lng;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's permissions.
        /// </summary>
        private string _ScreenPerm = "mnuWhFactors";
        private LangPermSetting _LangPermSetting;
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        public pgWhFactors()
        {
            InitializeComponent();
            _WhFactors = new WhFactors();
            MyValidation();
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // The permission and data calls run in parallel, so either completion handler may fire
            // first.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permission settings, which avoids showing unlocalized controls.
            LayoutRoot.Opacity = 0;

            RENVAREX.Silverlight.WhWarehousesService.svcWhWarehousesClient WhWraehousesClient = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.WhWarehousesService.svcWhWarehousesClient>();
            WhWraehousesClient.GetWhFactorsCompleted += new EventHandler<RENVAREX.Silverlight.WhWarehousesService.GetWhFactorsCompletedEventArgs>(GetWhFactors_Completed);
            WhWraehousesClient.GetWhFactorsAsync();
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void GetWhFactors_Completed(object sender, RENVAREX.Silverlight.WhWarehousesService.GetWhFactorsCompletedEventArgs e)
        {
            try
            {
                // If the service call failed, reading e.Result throws, and the catch below reports
                // e.Error instead. A null Result also throws here, because FirstOrDefault on null
                // raises ArgumentNullException, and that falls through to the null check below.
                string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            // With no rows, a blank entity is kept or cleared so that FillDate and a later save
            // still have an object to work on.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                MybusyIndicator.IsBusy = true;
                if (_WhFactors == null)
                {
                    _WhFactors = new WhFactors();
                }
                else
                {
                    Tools.ClearFields<WhFactors>(_WhFactors);
                }
            }
            else
            {
                // Only the first record is used, because the page edits a single factors row.
                _WhFactors = e.Result[0];
            }

            FillDate(_WhFactors);


            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs on every Page_Loaded, and ClearDics first discards any controls registered by a
        /// previous load before the sequence is rebuilt.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtFacFactor);
            tabOrder.ControlLstAdd(txtFacInsurPer1);
            tabOrder.ControlLstAdd(txtFacMinimumInsur);
            tabOrder.ControlLstAdd(txtFacMinimumFees);
            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);

            tabOrder.ControlLstAdd(txtFacFactor, "#1");
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// One CustomValidation instance is shared by all four boxes, so they report through the
        /// same message object.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation wrongMsg = new CustomValidation();
            txtFacFactor.SetValidation(wrongMsg, ValidationType.Numeric);
            txtFacInsurPer1.SetValidation(wrongMsg, ValidationType.Numeric);
            txtFacMinimumInsur.SetValidation(wrongMsg, ValidationType.Numeric);
            txtFacMinimumFees.SetValidation(wrongMsg, ValidationType.Numeric);
        }

        /// <summary>
        /// Nvl with "" is applied to each value so that a missing value shows as an empty box.
        /// </summary>
        private void FillDate(WhFactors whFactors)
        {
            txtFacFactor.Text = ToolsShare.Nvl(whFactors.Fac_Factor, "");
            txtFacInsurPer1.Text = ToolsShare.Nvl(whFactors.Fac_Insur_Per1, "");
            txtFacMinimumInsur.Text = ToolsShare.Nvl(whFactors.Fac_Minimum_Insur, "");
            txtFacMinimumFees.Text = ToolsShare.Nvl(whFactors.Fac_Minimum_Fees, "");
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            txtFacFactor.Focus();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Every box is checked before HasDisplayedErrors is read, so the summary lists all
            // invalid fields at once rather than only the first.
            txtFacFactor.RaiseValidationError();
            txtFacInsurPer1.RaiseValidationError();
            txtFacMinimumInsur.RaiseValidationError();
            txtFacMinimumFees.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors == true)
                return;

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // These values are written into _WhFactors before the save result is known, so a
            // failed save still leaves the typed values in memory.
            _WhFactors.Fac_Factor = ToolsShare.Nvl(txtFacFactor.Text, 0.0);
            _WhFactors.Fac_Insur_Per1 = ToolsShare.Nvl(txtFacInsurPer1.Text, 0.0);
            _WhFactors.Fac_Minimum_Insur = ToolsShare.Nvl(txtFacMinimumInsur.Text, 0.0);
            _WhFactors.Fac_Minimum_Fees = ToolsShare.Nvl(txtFacMinimumFees.Text, 0.0);

            RENVAREX.Silverlight.WhWarehousesService.svcWhWarehousesClient WhWraehousesClient = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.WhWarehousesService.svcWhWarehousesClient>();
            WhWraehousesClient.SaveFactorsCompleted += new EventHandler<RENVAREX.Silverlight.WhWarehousesService.SaveFactorsCompletedEventArgs>(SaveFactors_Completed);
            WhWraehousesClient.SaveFactorsAsync(_WhFactors);
        }

        void SaveFactors_Completed(object sender, RENVAREX.Silverlight.WhWarehousesService.SaveFactorsCompletedEventArgs e)
        {

            string _strErr;
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // A result of -999 gets its own message. Any other result is passed to IsErrorEntity,
            // and anything other than "CONTINUE" is shown as an error.
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                _strErr = Tools.IsErrorEntity(e.Result);
                if (_strErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_strErr);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }
            // A positive result is taken as the saved record's id. For example, a result of 7 sets
            // Fac_Id to 7, while 0 leaves Fac_Id unchanged.
            if (e.Result > 0)
            {
                _WhFactors.Fac_Id = ToolsShare.Nvl(e.Result, (decimal)0);
            }
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// After a save attempt, _WhFactors already holds the typed values from btnOK_Click, so
        /// Cancel restores those values and not the ones originally loaded.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            FillDate(_WhFactors);
        }
    }
}
