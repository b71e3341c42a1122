/*
 * Dialog that creates or edits one transport loading/unloading record: a number plus Arabic and
 * English names. A nonzero id given to the constructor starts an asynchronous fetch through
 * svcTransClient, and its completion fills the three text boxes. An id of 0 opens an empty form
 * for a new record. Saving validates the number and the current language's name, builds a new
 * TransLoadingUnloading from the boxes and sends it. A "CONTINUE" verdict on the reply closes the
 * dialog and raises SubmitClicked. The busy indicator is set before each service call and cleared
 * on each exit path of the completion handlers.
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
    public partial class pgTransLoadingUnloading : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Id of the record being edited, with 0 for a new one. It controls both the initial load
        /// and whether the saved entity carries an id.
        /// </summary>
        decimal? _TrnsLdUnldId = 0;
        TransLoadingUnloading _TransLoadingUnloading;
        RENVAREXLaneguage _Lng;

        string _ScreenPerm = "pgTransLoadingUnloading";
        LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();

        public pgTransLoadingUnloading(decimal? vTrnsLdUnldId)
        {

            _TrnsLdUnldId = vTrnsLdUnldId;

            _Lng = CommonValues.Lng;

            InitializeComponent();

            // The fetch is started, not awaited. Tooltips, validation and tab order below are set
            // up while it runs, and GetTransLoadingUnloading_Completed fills the boxes later.
            if (ToolsShare.Nvl(_TrnsLdUnldId, 0M) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var svcTrnsTrans = RenvarexWcfFactory.Create<svcTransClient>();
                svcTrnsTrans.GetTransLoadingUnloadingCompleted += new EventHandler<GetTransLoadingUnloadingCompletedEventArgs>(GetTransLoadingUnloading_Completed);
                svcTrnsTrans.GetTransLoadingUnloadingAsync(_TrnsLdUnldId);
            }

            MyToolTips();
            MyValidation();

            TabOrder();
        }

        void GetTransLoadingUnloading_Completed(object sender, GetTransLoadingUnloadingCompletedEventArgs e)
        {
            // Any verdict other than "CONTINUE" is shown as a message and the form stays empty. A
            // null result that passes leaves the boxes unchanged.
            string sError = Tools.IsErrorEntity(e.Result);
            if (sError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sError);
                return;
            }

            if (e.Result != null)
            {
                _TransLoadingUnloading = e.Result;
                txtTrnsLdUnldNum.Text = ToolsShare.Nvl(_TransLoadingUnloading.Trns_Ld_Unld_Num ,"");
                txtTrnsLdUnldNameA.Text = ToolsShare.Nvl(_TransLoadingUnloading.Trns_Ld_Unld_Name_A ,"");
                txtTrnsLdUnldNameE.Text = ToolsShare.Nvl(_TransLoadingUnloading.Trns_Ld_Unld_Name_E ,"");
            }


            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {

            CustomValidation myvalidation = new CustomValidation();

            // The number gets a numeric check and both names are marked required on save. Which
            // name is actually checked is chosen in btnSave_Click.
            txtTrnsLdUnldNum.SetValidation(myvalidation, ValidationType.Numeric);

            txtTrnsLdUnldNameA.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            txtTrnsLdUnldNameE.SetValidation(myvalidation, ValidationType.NotNullOnSave);

        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Only the name for the current language is checked. For example, in English an empty
            // Arabic name still passes, and for any other language neither name is checked.
            txtTrnsLdUnldNum.RaiseValidationError();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtTrnsLdUnldNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtTrnsLdUnldNameE.RaiseValidationError();
            }


            if (validationSummary.HasDisplayedErrors)
                return;

            // A new entity is built on each save, so only the id and the three fields below are
            // sent. The id is copied only when positive, so a new record (id 0) is saved without
            // one.
            _TransLoadingUnloading = new TransLoadingUnloading();

            if (ToolsShare.Nvl(_TrnsLdUnldId, 0M) > 0)
            {
                _TransLoadingUnloading.Trns_Ld_Unld_Id = _TrnsLdUnldId;
            }

            // The number text goes through Nvl with an Int32 0 default after it has passed the
            // numeric check.
            _TransLoadingUnloading.Trns_Ld_Unld_Num = ToolsShare.Nvl(txtTrnsLdUnldNum.Text, (Int32)0);
            _TransLoadingUnloading.Trns_Ld_Unld_Name_A = ToolsShare.Nvl(txtTrnsLdUnldNameA.Text, "");
            _TransLoadingUnloading.Trns_Ld_Unld_Name_E = ToolsShare.Nvl(txtTrnsLdUnldNameE.Text, "");


            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var svcTrnsTrans = RenvarexWcfFactory.Create<svcTransClient>();
            svcTrnsTrans.SaveTransLoadingUnloadingCompleted += new EventHandler<SaveTransLoadingUnloadingCompletedEventArgs>(SaveTransLoadingUnloading_Completed);
            svcTrnsTrans.SaveTransLoadingUnloadingAsync(_TransLoadingUnloading);
        }

        void SaveTransLoadingUnloading_Completed(object sender, SaveTransLoadingUnloadingCompletedEventArgs e)
        {

            string sError = Tools.IsErrorEntity(e.Result);
            if (sError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sError);
                return;
            }

            MybusyIndicator.IsBusy = false;

            // Setting DialogResult closes the ChildWindow. SubmitClicked is invoked directly, so
            // its handler must be attached before the save completes.
            this.DialogResult = true;

            SubmitClicked.Invoke(this, new EventArgs());


        }
        #region Begin TabOrder

        private void TabOrder()
        {

            // Resets tabOrder and sets TabOderedCount to 1. It then registers the number box, both
            // name boxes and the save button in that order with empty tags, and registers the
            // number box again with the "#1" tag. The count is lowered by one at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            // Tab Order For Entry
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtTrnsLdUnldNum,"");
            tabOrder.ControlLstAdd(txtTrnsLdUnldNameA,"");
            tabOrder.ControlLstAdd(txtTrnsLdUnldNameE,"");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtTrnsLdUnldNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion End TabOrder
    }
}
