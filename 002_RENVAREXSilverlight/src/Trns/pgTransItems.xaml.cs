/*
 * Dialog that creates or edits one transport item record: a number plus Arabic and English names.
 * A nonzero id given to the constructor starts an asynchronous fetch through svcTransClient, and
 * its completion fills the three text boxes. An id of 0 leaves the form empty for a new record. On
 * save, the number and the name for the current language are validated, a new TransItems is built
 * from the boxes and sent to the service. A "CONTINUE" verdict on the reply closes the dialog and
 * raises SubmitClicked so the opener can refresh. The busy indicator is set before each call and
 * cleared on every exit path of both completion handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.TRNS;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransItems : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Id of the record being edited, with 0 for a new one. It decides whether the constructor
        /// loads data and whether the save carries an id.
        /// </summary>
        decimal? _TrnsItmId = 0;
        TransItems _TransItems;
        RENVAREXLaneguage _Lng;

        string _ScreenPerm = "pgTransItems";
        LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();

        public pgTransItems(decimal? vTrnsItmId)
        {

            _TrnsItmId = vTrnsItmId;

            _Lng = CommonValues.Lng;

            InitializeComponent();

            // The load is started, not awaited. Tooltips, validation and tab order below are set
            // up while the call is in flight, and GetTransItems_Completed fills the boxes later.
            if (ToolsShare.Nvl(_TrnsItmId, 0M) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var svcTrnsTrans = RenvarexWcfFactory.Create<svcTransClient>();
                svcTrnsTrans.GetTransItemsCompleted += new EventHandler<GetTransItemsCompletedEventArgs>(GetTransItems_Completed);
                svcTrnsTrans.GetTransItemsAsync(_TrnsItmId);
            }

            MyToolTips();
            MyValidation();

            TabOrder();
        }

        void GetTransItems_Completed(object sender, GetTransItemsCompletedEventArgs e)
        {
            // If the error check throws, the busy indicator is cleared, the error is shown and the
            // fields are left empty.
            try
            {
                // IsErrorEntity returns "CONTINUE" for a usable result, and any other string is a
                // message shown instead of filling the form. Reading e.Result on a failed
                // asynchronous call throws, which is why e.Error is preferred in the catch.
                string sError = Tools.IsErrorEntity(e.Result);
                if (sError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            // A null result with a "CONTINUE" verdict leaves the boxes unchanged but still clears
            // the busy indicator.
            if (e.Result != null)
            {
                _TransItems = e.Result;
                txtTrnsItmNum.Text = ToolsShare.Nvl(_TransItems.Trns_Itm_Num ,"");
                txtTrnsItmNameA.Text = ToolsShare.Nvl(_TransItems.Trns_Itm_Name_A ,"");
                txtTrnsItmNameE.Text = ToolsShare.Nvl(_TransItems.Trns_Itm_Name_E ,"");
            }


            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {

            CustomValidation myvalidation = new CustomValidation();

            // Only the number gets a numeric check. Both names are marked required on save, but
            // btnSave_Click raises the check for only one of them.
            txtTrnsItmNum.SetValidation(myvalidation, ValidationType.Numeric);

            txtTrnsItmNameA.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            txtTrnsItmNameE.SetValidation(myvalidation, ValidationType.NotNullOnSave);

        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Only the name for the current language is checked. For example, in Arabic an empty
            // English name still passes, and for any other language neither name is checked.
            txtTrnsItmNum.RaiseValidationError();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtTrnsItmNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtTrnsItmNameE.RaiseValidationError();
            }


            if (validationSummary.HasDisplayedErrors)
                return;

            // A new entity is built on every save instead of reusing the loaded one, so only the
            // id and the three fields set below are sent. The id is copied only when positive, so
            // a new record (id 0) goes out without one.
            _TransItems = new TransItems();

            if (ToolsShare.Nvl(_TrnsItmId, 0M) > 0)
            {
                _TransItems.Trns_Itm_Id = _TrnsItmId;
            }

            // The number text goes through Nvl with an Int32 0 default, after it has passed the
            // numeric check above.
            _TransItems.Trns_Itm_Num = ToolsShare.Nvl(txtTrnsItmNum.Text, (Int32)0);
            _TransItems.Trns_Itm_Name_A = ToolsShare.Nvl(txtTrnsItmNameA.Text, "");
            _TransItems.Trns_Itm_Name_E = ToolsShare.Nvl(txtTrnsItmNameE.Text, "");


            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var svcTrnsTrans = RenvarexWcfFactory.Create<svcTransClient>();
            svcTrnsTrans.SaveTransItemsCompleted += new EventHandler<SaveTransItemsCompletedEventArgs>(SaveTransItems_Completed);
            svcTrnsTrans.SaveTransItemsAsync(_TransItems);
        }

        void SaveTransItems_Completed(object sender, SaveTransItemsCompletedEventArgs e)
        {

            try
            {
                string sError = Tools.IsErrorEntity(e.Result);
                if (sError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            MybusyIndicator.IsBusy = false;

            // Setting DialogResult closes the ChildWindow. SubmitClicked is invoked directly, so a
            // handler must be attached before the save completes; pgTransItemsSearch attaches
            // cw_SubmitClicked.
            this.DialogResult = true;

            SubmitClicked.Invoke(this, new EventArgs());


        }
        #region Begin TabOrder

        private void TabOrder()
        {

            // Resets tabOrder and sets TabOderedCount to 1. It then registers the number box, both
            // name boxes and the save button in that order with empty tags, and registers the
            // number box once more with the "#1" tag. The count is lowered by one at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            // Tab Order For Entry
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtTrnsItmNum,"");
            tabOrder.ControlLstAdd(txtTrnsItmNameA,"");
            tabOrder.ControlLstAdd(txtTrnsItmNameE,"");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtTrnsItmNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion End TabOrder
    }
}
