/*
 * Edits one shipping unit record in a child window. The constructor takes an optional id. When
 * that id is nonzero, it fetches the row asynchronously from the units-shipping WCF service and
 * fills the checkbox and three text boxes when the reply arrives. Save checks the three text
 * fields, copies the controls into a new entity (keeping the id only when it is positive) and
 * sends it to the service. On a "CONTINUE" reply the window gets a true dialog result and
 * SubmitClicked is raised. The busy indicator is switched on before each service call, and every
 * completion path shown turns it off.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.RefUnitsShippingService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Reference.UnitsShipping
{
    public partial class pgUnitsShipping : ChildWindow
    {
       public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Raised by SaveUnits_Completed only after a successful save, right after DialogResult is
        /// set to true.
        /// </summary>
        public event EventHandler SubmitClicked;

        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Id of the row being edited; null and 0 both mean a new record, because every check reads
        /// it through Nvl(_UntId, 0M).
        /// </summary>
        private Nullable<decimal> _UntId = 0M;
        private TabInexOrder tabOrder = new TabInexOrder();

        #region Constructor

        /// <summary>
        /// Entity last received from the service; btnSave_Click replaces it with a fresh instance
        /// instead of editing the loaded one.
        /// </summary>
        private Units _Units;
        public pgUnitsShipping(Nullable<decimal> vUntId)
        {
            _UntId = vUntId;
            _Lng = CommonValues.Lng;
            // Controls exist only after InitializeComponent, so the flow direction, loading and
            // validation below must come after it.
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic) LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

            if (_Lng == RENVAREXLaneguage.English) LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;



            #region Filling Data
            // For example, an id of 15 starts GetRowOfUnitsAsync(15); null or 0 starts no load and
            // leaves the fields empty.
            if (ToolsShare.Nvl(_UntId, 0M) != 0M ) //------> Existing Data From Search
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // A new client is created per call, and its completion handler runs later, after
                // the constructor has returned.
                var oSvc = RenvarexWcfFactory.Create<svcUnitsShippingClient>();
                oSvc.GetRowOfUnitsCompleted += new EventHandler<GetRowOfUnitsCompletedEventArgs>(GetRowOfUnits_Completed);
                oSvc.GetRowOfUnitsAsync(ToolsShare.Nvl(_UntId, 0M));
            }
            #endregion

            #region Data Validation to be shown on page load
                        MyToolTips();

                        // Not-null rules are attached at construction, before any loaded values
                        // arrive.
                        MyValidation();
            #endregion
            TabOrder();
        }


        void GetRowOfUnits_Completed(object sender, GetRowOfUnitsCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" for a usable result; any other string is
            // shown to the user as the message.
            var vErr = Tools.IsErrorEntity(e.Result);

            if (vErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErr);
                return;
            }

            if (e.Result != null)
            {
                _Units = e.Result;
                // Takes the id from the loaded row, so a later save carries it and targets the
                // same record.
                _UntId = ToolsShare.Nvl(e.Result.Unt_Id, 0M);

                // Nvl supplies defaults for null fields: an unchecked box and empty strings.
                ckbEnabledFlag.IsChecked = ToolsShare.Nvl(_Units.Enabled_Flag, false);
txtUntCode.Text = ToolsShare.Nvl(_Units.Unt_Code, "");
txtUntDesc2.Text = ToolsShare.Nvl(_Units.Unt_Desc_2, "");
txtUntDesc.Text = ToolsShare.Nvl(_Units.Unt_Desc, "");

            }


            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region Data Validation

        private void MyValidation()
        {
            var vCustomValidation = new CustomValidation();
            Extensions.SetValidation(txtUntCode, vCustomValidation, ValidationType.NotNull);
Extensions.SetValidation(txtUntDesc2, vCustomValidation, ValidationType.NotNull);
Extensions.SetValidation(txtUntDesc, vCustomValidation, ValidationType.NotNull);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        #endregion




        #region Save

        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Forces the not-null checks to run now, so fields that were never touched still
            // report in the validation summary.
            Extensions.RaiseValidationError(txtUntCode);
Extensions.RaiseValidationError(txtUntDesc2);
Extensions.RaiseValidationError(txtUntDesc);

            // Any displayed error stops here, so no entity is built and no service call is made.
            if (validationSummary.HasDisplayedErrors) return;

            //---------------------------copy Data To Save -----------------------------------------
            _Units = new Units();

            // Only a positive id is copied; with null or 0, Unt_Id keeps its default on the new
            // entity.
            if (ToolsShare.Nvl(_UntId, 0M) > 0M)
            {
                _Units.Unt_Id = _UntId;
            }
            _Units.Enabled_Flag = ToolsShare.Nvl(ckbEnabledFlag.IsChecked, 0);
_Units.Unt_Code = ToolsShare.Nvl(txtUntCode.Text, "");
_Units.Unt_Desc_2 = ToolsShare.Nvl(txtUntDesc2.Text, "");
_Units.Unt_Desc = ToolsShare.Nvl(txtUntDesc.Text, "");


            //---------------------------------------------------------------------------------
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            //---------------------------------------
            var oSvc = RenvarexWcfFactory.Create<svcUnitsShippingClient>();
            oSvc.SaveUnitsCompleted += new EventHandler<SaveUnitsCompletedEventArgs>(SaveUnits_Completed);
            oSvc.SaveUnitsAsync(_Units);
        }

        void SaveUnits_Completed(object sender, SaveUnitsCompletedEventArgs e)
        {
            var vErr = Tools.IsErrorEntity(e.Result);

            if (vErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErr);
                return;
            }
            MybusyIndicator.IsBusy = false;
            // Setting DialogResult closes the child window; SubmitClicked is raised after that.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }





        #endregion

        #region TabIndxOrder          
        /// <summary>
        /// The controls are registered in tab order, and ckbEnabledFlag is added twice: once in
        /// sequence and again with "#1" under the region for focus after load. That second entry is
        /// followed by a decrement of TabOderedCount.
        /// </summary>
        private void TabOrder()
        {

            #region TabOrder

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(txtUntCode, "");
            tabOrder.ControlLstAdd(txtUntDesc2, "");
            tabOrder.ControlLstAdd(txtUntDesc, "");







            tabOrder.ControlLstAdd(btnSave, "");

            #region Put focus on first control after "Load"
            tabOrder.ControlLstAdd(ckbEnabledFlag, "#1");
            tabOrder.TabOderedCount--;
            #endregion
            #endregion
        }


        #endregion
    }
}
