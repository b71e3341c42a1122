/*
 * Edits a single car commission value: the page hides itself until the language and permission
 * settings have loaded, fetches the stored commission through the car inventory WCF service, and
 * shows it in one integer-validated text box. OK writes the typed value into the held
 * CarCommission and sends that same object to SaveCommissionAsync. Cancel refills the box from
 * that object. Both service calls are asynchronous and report back through their Completed
 * handlers, which turn the busy indicator off on every path.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Car;
using RENVAREX.Silverlight.CarCarInvService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Car
{
    public partial class pgCarCommission : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting, which uses it to look up language and permission
        /// settings for this page.
        /// </summary>
        private string _ScreenPerm = "mnuCarCommission";
        private CarCommission _CarCommission;

        /// <summary>
        /// Tab navigation helper; its control list is rebuilt in TabOrder each time the page loads.
        /// </summary>
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        private RENVAREXLaneguage _Lng;
        public FloatingWindowHost FloatingWinHst;
        LangPermSetting _LangPermSetting; 

        public pgCarCommission()
        {
            InitializeComponent();
            _CarCommission = new CarCommission();
            // Must run after InitializeComponent, because it attaches validation to the text box
            // the XAML creates.
            MyValidation();

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }


            ///Language && Permission
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted +=new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Keeps the page invisible until GetPerm_Completed has applied the language and
            // permission settings and sets opacity back to 1.
            LayoutRoot.Opacity  = 0;

            //Get Data
            svcCarInvClient CarInvSrv = HitWcfFactory.Create<svcCarInvClient>();
            CarInvSrv.GetCarCommissionCompleted += new EventHandler<GetCarCommissionCompletedEventArgs>(GetCarCommission_Completed);
            // Only the handler attached above consumes this call; its result becomes
            // _CarCommission.
            CarInvSrv.GetCarCommissionAsync();
        }


        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }


        private void GetCarCommission_Completed(object sender, GetCarCommissionCompletedEventArgs e)
        {
            try
            {
                // Inspects the first row, if any, for a server error entity. An empty or null
                // result throws here, which the catch swallows so the empty-result branch below
                // can run; a failed call shows its error and stops.
                string _err = Tools.IsErrorEntity(e.Result.FirstOrDefault<CarCommission>());
                // "CONTINUE" is the marker for no error; any other text is the message to show.
                if (_err != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_err); return; }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // When the call itself failed its message is shown; otherwise control falls
                // through to the empty-result check.
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                // An entity must always exist, because FillDate reads it and a later OK sends it
                // to the server; an existing one is cleared rather than replaced.
                if (_CarCommission == null) { _CarCommission = new CarCommission(); }
                else { Tools.ClearFields(_CarCommission); }

            }
            else
            {
                // Only the first row is used; any further rows are ignored.
                _CarCommission = e.Result[0];
            }
            FillDate(_CarCommission);
            MybusyIndicator.IsBusy = false;
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;


            tabOrder.ControlLstAdd(txtCarCmsnCommission, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");

            // The commission box is registered a second time, tagged "#1", after the buttons; the
            // ordered count starts at 1 and is reduced by one once the list is built.
            tabOrder.ControlLstAdd(txtCarCmsnCommission, "#1");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;


        }

        private void MyValidation()
        {
            Controls.CustomValidation _CarCmsnCommission = new Controls.CustomValidation();
            // Restricts the box to whole numbers, so OK can abort on a non-integer entry.
            Controls.Extensions.SetValidation(txtCarCmsnCommission, _CarCmsnCommission, ValidationType.Integer);

        }

        private void FillDate(CarCommission carCommission)
        {
            // An empty string is the fallback given to Nvl for the commission.
            txtCarCmsnCommission.Text = ToolsShare.Nvl(carCommission.Car_Cmsn_Commission, "");
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }


        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            txtCarCmsnCommission.Focus();
        }


        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            // Forces validation even when the box was never edited, so the summary reflects the
            // current text before the check below.
            Controls.Extensions.RaiseValidationError(txtCarCmsnCommission);
            if (validationSummary.HasDisplayedErrors==true) return;


            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // The text is converted through Nvl with 0.0 as the fallback.
            _CarCommission.Car_Cmsn_Commission = ToolsShare.Nvl(txtCarCmsnCommission.Text, 0.0);

            // A fresh proxy per save, with the handler attached before the call starts.
            svcCarInvClient proxy = HitWcfFactory.Create<svcCarInvClient>();
            proxy.SaveCommissionCompleted +=new EventHandler<SaveCommissionCompletedEventArgs>(SaveCommission_Completed);
            proxy.SaveCommissionAsync(_CarCommission);

        }

        private void SaveCommission_Completed(object sender, SaveCommissionCompletedEventArgs e)
        {
            string _err;
            // A null result maps to -1 here, so only a real -999 reaches this branch and its
            // NumFoundReadd message.
            if (ToolsShare.Nvl(e.Result, -1) == -999)
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(HITMessages.NumFoundReadd);
                return;
            }
            else
            {
                _err = Tools.IsErrorEntity(e.Result);
                if (_err != "CONTINUE") { MybusyIndicator.IsBusy = false;  MessageBoxPopUp.Show(_err); return; }
            }

            // A positive result is stored as the entity's Car_Cmsn_Id, so the next save sends the
            // same object with that id.
            if (e.Result > 0) { _CarCommission.Car_Cmsn_Id = ToolsShare.Nvl(e.Result, (decimal)0); }
            MybusyIndicator.IsBusy = false;
        }


        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Restores the text from the held entity; after a save this is the value OK already
            // copied into it.
            FillDate(_CarCommission);
        }


    }
}
