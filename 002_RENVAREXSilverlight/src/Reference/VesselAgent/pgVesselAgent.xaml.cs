/*
 * Provides a child window that edits one vessel agent record: its code and its name. A nonzero id
 * given to the constructor starts an asynchronous fetch that fills the two text boxes; an id of
 * zero opens the window blank. Save checks both boxes, builds a new entity from their text and
 * sends it to the service. On success the window closes with DialogResult true and raises
 * SubmitClicked so the opener can refresh. _VslId links loading to saving, and the busy indicator
 * is cleared on every completion path.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

using SilverFlow.Controls;

using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefVesselAgentService;

namespace RENVAREX.Silverlight.Reference.VesselAgent
{
    public partial class pgVesselAgent : ChildWindow
    {
        public FloatingWindowHost FloatingWinHst;
        public event EventHandler SubmitClicked;

        private GenVesselAgent _GenVesselAgent;
        /// <summary>
        /// Id of the record being edited, read through Nvl(0m) before every comparison; zero marks
        /// a new record.
        /// </summary>
        private decimal? _VslId = 0;
        private RENVAREXLaneguage _Lng;

        private TabInexOrder tabOrder = new TabInexOrder();

        public pgVesselAgent(decimal? vVslId)
        {
            _VslId = vVslId;

            _Lng = CommonValues.Lng;

            this.InitializeComponent();

            // Arabic lays the window out right-to-left and English left-to-right; any other
            // language leaves the layout direction from the XAML unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Only an existing id triggers a fetch; the search page's Add button passes 0 and so
            // skips it, while tooltips, validation and tab order are set up in both cases.
            if (_VslId.Nvl(0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var svcVesselAgent = RenvarexWcfFactory.Create<svcVesselAgentClient>();

                // The handler is attached before the call is started so the completion event
                // cannot be missed.
                svcVesselAgent.GetRowOfGenVesselAgentCompleted += GetRowOfGenVesselAgent_Completed;
                svcVesselAgent.GetRowOfGenVesselAgentAsync(_VslId.Nvl(0m));
            }

            MyToolTips();
            MyValidation();

            TabOrder();
        }

        private void GetRowOfGenVesselAgent_Completed(object sender, GetRowOfGenVesselAgentCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // After a transport error, the result itself is checked; only the verdict "CONTINUE"
            // lets it be shown.
            string vError = Tools.IsErrorEntity(e.Result);

            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }

            if (e.Result != null)
            {
                _GenVesselAgent = e.Result;
                // Taking the id from the returned row keys the later save to the record actually
                // loaded.
                _VslId = e.Result.Vsl_Id.Nvl(0m);

                txtVslCod.Text = _GenVesselAgent.Vsl_Cod.Nvl("");
                txtVslName.Text = _GenVesselAgent.Vsl_Name.Nvl("");
            }


            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            var vCustomValidation = new CustomValidation();

            // Both boxes get the NotNullOnSave rule, which btnSave_Click triggers through
            // RaiseValidationError.
            txtVslCod.SetValidation((vCustomValidation), ValidationType.NotNullOnSave);
            txtVslName.SetValidation((vCustomValidation), ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
        }


        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The errors are raised first so validationSummary can report them, and the save stops
            // while any are displayed.
            txtVslCod.RaiseValidationError();
            txtVslName.RaiseValidationError();


            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            
            // A fresh entity is built instead of the loaded one, so only the id, code and name are
            // sent.
            _GenVesselAgent = new GenVesselAgent();

            // The id is set only when positive, so a new record is sent without one.
            if (_VslId.Nvl(0m) > 0)
            {
                _GenVesselAgent.Vsl_Id = _VslId;
            }

            _GenVesselAgent.Vsl_Cod = txtVslCod.Text.Nvl("");
            _GenVesselAgent.Vsl_Name = txtVslName.Text.Nvl("");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var svcVesselAgent = RenvarexWcfFactory.Create<svcVesselAgentClient>();

            svcVesselAgent.SaveGenVesselAgentCompleted += SaveGenVesselAgent_Completed;
            svcVesselAgent.SaveGenVesselAgentAsync(_GenVesselAgent);
        }

        private void SaveGenVesselAgent_Completed(object sender, SaveGenVesselAgentCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            string vError = Tools.IsErrorEntity(e.Result);

            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }

            MybusyIndicator.IsBusy = false;

            // Setting DialogResult closes the window; SubmitClicked then lets the search page
            // re-run its query.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            // ScrollWidth is 32 * 3 = 96; the controls are registered in the order code, name,
            // save.
            tabOrder.ScrollWidth = 32 * 3;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtVslCod, "");
            tabOrder.ControlLstAdd(txtVslName, "");

            tabOrder.ControlLstAdd(btnSave, "");

            // txtVslCod is registered a second time with "#1" after Save, and then TabOderedCount
            // is decremented by one.
            tabOrder.ControlLstAdd(txtVslCod, "#1");
            tabOrder.TabOderedCount -= 1;
        }
    }
}
