/*
 * Edits one final destination record in a child window. The constructor takes the record id. A
 * non-zero id starts an asynchronous fetch through the final destination service, and
 * GetRowOfFinalDestination_Completed copies the returned entity into the form; 0 or null leaves
 * the form empty for a new record. btnSave_Click runs the field validations, builds a fresh entity
 * from the form and sends it to the same service, and SaveFinalDestination_Completed then closes
 * the window and raises SubmitClicked so the opener can refresh. _FnlDestId is shared by both
 * paths and decides whether the saved entity carries an id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFinalDestinationService;
using Controls = RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.FinalDestination
{
    public partial class pgFinalDestination : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region New [ Data Members ...]

        /// <summary>
        /// Holds the entity last loaded from the service. btnSave_Click replaces it with a new
        /// instance built only from the form, so values in fields not shown here are not carried
        /// into the save.
        /// </summary>
        private RENVAREX.Entities.Reference.FinalDestination _FinalDestination;

        RENVAREXLaneguage _Lng;
        #endregion [ Data Members ...]

        #region Constructors ...

        /// <summary>
        /// Raised after a successful save. The search page handles it by re-running its search
        /// binding.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Id of the record being edited: 0 or null means a new record, and after a load it holds
        /// the id the service returned.
        /// </summary>
        private Decimal? _FnlDestId = 0;
        public pgFinalDestination(Decimal? vFnlDestId)
        {
            this._FnlDestId = vFnlDestId;

            #region Language Settings ...

            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Arabic switches the whole layout to right-to-left and English to left-to-right. Any
            // other language value leaves the direction set in the markup.
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                    break;
            }
            #endregion Language Settings ...

            // Nvl turns a null id into 0, so both null and 0 skip the load. Example: an id of 7
            // shows the busy indicator and requests row 7, and the indicator stays on until the
            // completion handler clears it.
            if (ToolsShare.Nvl(_FnlDestId, (Decimal)0) != (Decimal)0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                // Each request gets its own proxy, and the completion handler is attached before
                // the async call starts.
                svcFinalDestinationClient proxyGetRow = HitWcfFactory.Create<svcFinalDestinationClient>();
                proxyGetRow.GetRowOfFinalDestinationCompleted += new EventHandler<GetRowOfFinalDestinationCompletedEventArgs>(GetRowOfFinalDestination_Completed);
                proxyGetRow.GetRowOfFinalDestinationAsync(ToolsShare.Nvl(_FnlDestId, (Decimal)0));
            }
            // Tool tips, validation rules and tab order are set up without waiting for the load,
            // so they apply to an empty form as well as a loaded one.
            MyToolTips();
            MyValidation();
            TabOrder();
            return;
        }

        void GetRowOfFinalDestination_Completed(object sender, GetRowOfFinalDestinationCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" for a usable result. Any other string is shown as
            // the message, and the form is left as it was.
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }

            // A null result that passed the check leaves the fields empty and only clears the busy
            // indicator.
            if (e.Result != null)
            {
                _FinalDestination = e.Result;
                // The id is taken from the returned entity, so a later save carries that id.
                _FnlDestId = ToolsShare.Nvl(e.Result.Fnl_Dest_Id, (Decimal)0);
                ckbEnabledFlag.IsChecked = ToolsShare.Nvl(_FinalDestination.Enabled_Flag, false);
                txtFnlDestNum.Text = ToolsShare.Nvl(_FinalDestination.Fnl_Dest_Num, "");
                txtFnlDestFinaleDest.Text = ToolsShare.Nvl(_FinalDestination.Fnl_Dest_Finale_Dest, "");
                txtFnlDestBlNatural.Text = ToolsShare.Nvl(_FinalDestination.Fnl_Dest_Bl_Natural, "");
                txtFnlDestBlNaturalExport.Text = ToolsShare.Nvl(_FinalDestination.Fnl_Dest_Bl_Natural_Export, "");

            }

            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Number and name are required on save, and the two natural fields must also be numeric.
        /// One CustomValidation instance is shared by all four boxes.
        /// </summary>
        private void MyValidation()
        {
            Controls.CustomValidation cv = new Controls.CustomValidation();
            Controls.Extensions.SetValidation(txtFnlDestNum, cv, ValidationType.NotNullOnSave);
            Controls.Extensions.SetValidation(txtFnlDestBlNatural, cv, ValidationType.Numeric_NotNullOnSave);
            Controls.Extensions.SetValidation(txtFnlDestBlNaturalExport, cv, ValidationType.Numeric_NotNullOnSave);
            Controls.Extensions.SetValidation(txtFnlDestFinaleDest, cv, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        #endregion [ Constructors ...]

        #region Load/Save ...

        /// <summary>
        /// Validation is raised on each checked box first, and the save stops if the summary shows
        /// any error. An invalid form therefore makes no service call.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Controls.Extensions.RaiseValidationError(txtFnlDestNum);
            Controls.Extensions.RaiseValidationError(txtFnlDestBlNatural);
            Controls.Extensions.RaiseValidationError(txtFnlDestBlNaturalExport);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Controls.Extensions.RaiseValidationError(txtFnlDestFinaleDest);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Controls.Extensions.RaiseValidationError(txtFnlDestFinaleDest);
            }
            if (validationSummary.HasDisplayedErrors) return;

            // A new entity is built on every save, and the id is set only when positive. Example:
            // editing record 7 sends Fnl_Dest_Id 7, while adding (id 0) sends the entity with no
            // id.
            _FinalDestination = new RENVAREX.Entities.Reference.FinalDestination();
            if (ToolsShare.Nvl(_FnlDestId, (Decimal)0) > 0)
            {
                _FinalDestination.Fnl_Dest_Id = _FnlDestId;
            }
            // Nvl supplies 0 as the fallback for the check box and the two numeric fields, and ""
            // for the text fields.
            _FinalDestination.Enabled_Flag = ToolsShare.Nvl(ckbEnabledFlag.IsChecked, 0);
            _FinalDestination.Fnl_Dest_Num = ToolsShare.Nvl(txtFnlDestNum.Text, "");
            _FinalDestination.Fnl_Dest_Finale_Dest = ToolsShare.Nvl(txtFnlDestFinaleDest.Text, "");
            _FinalDestination.Fnl_Dest_Bl_Natural = ToolsShare.Nvl(txtFnlDestBlNatural.Text, 0);
            _FinalDestination.Fnl_Dest_Bl_Natural_Export = ToolsShare.Nvl(txtFnlDestBlNaturalExport.Text, 0);

            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcFinalDestinationClient proxyGetRow = HitWcfFactory.Create<svcFinalDestinationClient>();
            proxyGetRow.SaveFinalDestinationCompleted += new EventHandler<SaveFinalDestinationCompletedEventArgs>(SaveFinalDestination_Completed);
            proxyGetRow.SaveFinalDestinationAsync(_FinalDestination);
        }

        /// <summary>
        /// On success the busy indicator is cleared, setting DialogResult closes the child window,
        /// and SubmitClicked is raised afterwards for the opener.
        /// </summary>
        void SaveFinalDestination_Completed(object sender, SaveFinalDestinationCompletedEventArgs e)
        {
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }
            MybusyIndicator.IsBusy = false;
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }
        #endregion Load/Save ...

        #region TabOrder ...

        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Registers the controls in the order focus should move through them. The check box is
        /// entered twice: first, and again after the save button with the "#1" tag. TabOderedCount
        /// is lowered by one once the list is complete.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(txtFnlDestNum, "");
            tabOrder.ControlLstAdd(txtFnlDestFinaleDest, "");
            tabOrder.ControlLstAdd(txtFnlDestBlNatural, "");
            tabOrder.ControlLstAdd(txtFnlDestBlNaturalExport, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion TabOrder ...
    }
}
