/*
 * Edits one port record in a child window, following the same load, validate, save and notify
 * sequence as the place editor. A non-zero id triggers GetRowOfPortsAsync, and its handler fills
 * the enabled flag and the four code and name boxes. btnSave_Click requires all four text fields
 * whatever the language, builds a new Ports entity from the controls and sends it through
 * SavePortsAsync. A successful save closes the window and raises SubmitClicked so the search page
 * can rebind.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefPortsService;
using System.ComponentModel.DataAnnotations;



namespace RENVAREX.Reference.Silverlight.Views.Ports
{
    public partial class pgPorts : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private Entities.Reference.Ports _Ports;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Zero or null marks a new port; this is overwritten with Prt_Id once a loaded row
        /// arrives.
        /// </summary>
        private Decimal? _PrtId = 0;

        /// <summary>
        /// The search page subscribes to this to rebind its grid after a save.
        /// </summary>
        public event EventHandler SubmitClicked;

        TabInexOrder tabOrder = new TabInexOrder();


        public pgPorts(Decimal? vPrtId)
        {
            _PrtId = vPrtId;
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;

            InitializeComponent();

            // Any language other than Arabic or English keeps the XAML flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;


            // pgPorts(0), used for Add New, skips the load entirely; an edit passes the row's
            // PRT_ID and waits on the busy indicator.
            if (_PrtId.Nvl(0m) != 0)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefPortsService.svcPortsClient proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefPortsService.svcPortsClient>();
                proxy.GetRowOfPortsCompleted += new EventHandler<GetRowOfPortsCompletedEventArgs>(GetRowOfPorts_Completed);
                proxy.GetRowOfPortsAsync(_PrtId.Nvl(0m));
            }

            // These do not wait for the load to finish, so validation and tab order are ready even
            // while the row is still loading.
            MyToolTips();
            MyValidation();
            TabOrder();
        }


        #region Events

        #region GetRowOfPorts_Completed

        private void GetRowOfPorts_Completed(object sender, GetRowOfPortsCompletedEventArgs e)
        {
            // Service faults are shown as message text and leave the busy indicator off and the
            // form unfilled.
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Anything other than "CONTINUE" is treated as an error message and shown instead of
            // the row.
            var vstrResult = Tools.IsErrorEntity<Entities.Reference.Ports>(e.Result);
            if (vstrResult != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(vstrResult);
                return;
            }

            // If the result is null, the controls keep their defaults.
            if (e.Result != null)
            {
                _Ports = e.Result;

                this._PrtId = _Ports.Prt_Id.Nvl(0m);
                this.ckbEnabledFlag.IsChecked = _Ports.Enabled_Flag.Nvl(false);
                this.txtPrtCode2.Text = _Ports.Prt_Code_2.Nvl("");
                this.txtPrtCode.Text = _Ports.Prt_Code.Nvl("");
                this.txtPrtCodeCustoms.Text = _Ports.Prt_Code_Customs.Nvl("");
                this.txtPrtName.Text = _Ports.Prt_Name.Nvl("");
            }

            this.MybusyIndicator.IsBusy = false;
        }

        #endregion GetRowOfPorts_Completed

        #region MyToolTips

        /// <summary>
        /// The second code must be an integer; the first code, name and customs code must be
        /// non-empty when saving.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation myCustomValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtPrtCode2.SetValidation(myCustomValidation, ValidationType.Integer);
            txtPrtCode.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPrtName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPrtCodeCustoms.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, HITMessages.btnSave);
        } 

        #endregion MyToolTips

        #region btnSave_Click

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the place editor, every text field is checked regardless of language.
            txtPrtCode2.RaiseValidationError();
            txtPrtCode.RaiseValidationError();
            txtPrtCodeCustoms.RaiseValidationError();
            txtPrtName.RaiseValidationError();
            // Any displayed error stops the save before a service call is made.
            if (this.validationSummary.HasDisplayedErrors) return;

            _Ports = new Entities.Reference.Ports();
            // The id is copied only when positive, so a new port is sent with Prt_Id unset.
            if (_PrtId.Nvl(0m) > 0) _Ports.Prt_Id = _PrtId;
            _Ports.Enabled_Flag = this.ckbEnabledFlag.IsChecked.Nvl(0);
            // The second code is read through Nvl(0), matching its integer validation.
            _Ports.Prt_Code_2 = this.txtPrtCode2.Text.Nvl(0);
            _Ports.Prt_Code = this.txtPrtCode.Text.Nvl("");

            _Ports.Prt_Code_Customs = this.txtPrtCodeCustoms.Text.Nvl("");
            _Ports.Prt_Name = this.txtPrtName.Text.Nvl("");

            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefPortsService.svcPortsClient proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefPortsService.svcPortsClient>();
            proxy.SavePortsCompleted += new EventHandler<SavePortsCompletedEventArgs>(SavePorts_Completed);
            proxy.SavePortsAsync(_Ports);
        }

        private void SavePorts_Completed(object sender, SavePortsCompletedEventArgs e)
        {
            // Errors keep the window open so the user can retry after correcting.
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            var vstrResult = Tools.IsErrorEntity(e.Result);
            if (vstrResult != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(vstrResult);
                return;
            }

            // Only this path closes the dialog and notifies the opener.
            this.MybusyIndicator.IsBusy = false;
            this.DialogResult = true;
            this.SubmitClicked(this, new EventArgs());
        }

        #endregion btnSave_Click

        #region TabOrder

        /// <summary>
        /// Builds the keyboard order: enabled flag, the two codes, name, customs code, then save.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96.00;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(this.ckbEnabledFlag, "");

            tabOrder.ControlLstAdd(this.txtPrtCode2, "");
            tabOrder.ControlLstAdd(this.txtPrtCode, "");
            
            tabOrder.ControlLstAdd(this.txtPrtName, "");
            tabOrder.ControlLstAdd(this.txtPrtCodeCustoms, "");
            

            tabOrder.ControlLstAdd(this.btnSave, "");

            // Closes the sequence by registering the first control again with the "#1" tag, then
            // takes one back off the count; this pair must stay last.
            tabOrder.ControlLstAdd(this.ckbEnabledFlag, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion TabOrder

        private void validationSummary_FocusingInvalidControl(object sender, FocusingInvalidControlEventArgs e)
        {

        }


        #endregion Events

    }
}
