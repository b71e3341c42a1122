/*
 * Loads one commission record (an amount and a percentage), lets the user edit it in two text
 * boxes and saves it back through the invoices service. The constructor starts two independent
 * async requests: one for language texts and permissions, which keeps the layout hidden until it
 * completes, and one for the commission. The reply fills the shared _Commission and, through
 * FillDate, the two boxes. OK writes the box texts back into that same _Commission before saving,
 * and Cancel refills the boxes from it. Both boxes share one changed flag, which the lost-focus
 * handlers use to decide when to reformat the text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.InvInvoicesService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgCommission : Page
    {
        //----------------------------------------------
        private InvCommission _Commission;
        //----------------------------------------------

        private RENVAREXLaneguage _Lng;

        //----------------------------------------------
        public FloatingWindowHost FloatingWinHst;
        private LangPermSetting _LangPermSetting;
        //----------------------------------------------
        private string _ScreenPerm = "mnuCommission";
        /// <summary>
        /// Passed to a TextChangeFlag for each text box, so both boxes share this one flag; the
        /// LostFocus handlers read it and set it back to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        //----------------------------------------------

        private TabInexOrder tabOrder = new TabInexOrder();


        public pgCommission()
        {
            InitializeComponent();


            // Created up front so _Commission is not null before the service reply arrives;
            // GetCommission_Completed later replaces it or clears its fields.
            _Commission = new InvCommission();

            MyValidation();

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            }


            //---------------------------------
            new TextChangeFlag(txtCmsnCmsnAmount, _TextChangedFlag);
            new TextChangeFlag(txtCmsnCmsnPrcnt, _TextChangedFlag);
            //-----++-----------------------------------
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync is called so that the completion cannot
            // be missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //---++-----------------------------------

            LayoutRoot.Opacity = 0;

            // This request runs alongside the permission request, and the shown code does not fix
            // which of the two completes first.
            svcInvoicesClient proxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
            proxy.GetCommissionCompleted += new EventHandler<GetCommissionCompletedEventArgs>(GetCommission_Completed);
            proxy.GetCommissionAsync();

        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // The layout was set to opacity 0 in the constructor and is only shown once the
            // translated texts and permission settings have been applied.
            LayoutRoot.Opacity = 1;             
        }
            
        void GetCommission_Completed(object sender, GetCommissionCompletedEventArgs e)
        {
            // On a transport or service fault the busy indicator is cleared and the message is
            // shown; _Commission and the boxes are left unchanged.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // If e.Result is null, FirstOrDefault throws; the catch clears the busy indicator and
            // falls through to the null-or-empty branch below.
            try
            {
                string strMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMessage);
                    return;
                }

            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            //-------------------------------

            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                // With no record returned, the held object is created or has its fields cleared,
                // so the boxes show that empty record instead of values from an earlier load.
                if (_Commission == null)
                    _Commission = new InvCommission();
                else
                    Tools.ClearFields(_Commission);
            }
            else
                _Commission = e.Result[0];

            // The reply either replaces _Commission or clears it, so the boxes are refilled from
            // the record that OK will later send.
            FillDate(_Commission);

            MybusyIndicator.IsBusy = false;

            
        }
            
        //------------------------------------------
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            // 1
            tabOrder.ControlLstAdd(txtCmsnCmsnAmount);
            // Registration order sets the tab sequence: amount, percentage, OK, Cancel. The amount
            // box is then registered again with the "#1" argument.
            tabOrder.ControlLstAdd(txtCmsnCmsnPrcnt);
            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);

            tabOrder.ControlLstAdd(txtCmsnCmsnAmount, "#1");

            tabOrder.TabOderedCount--;


        }   
        //------------------------------------------

        private void MyValidation()
        {
            // One CustomValidation instance serves both boxes; the NotNullOnSave rule is checked
            // when btnOK_Click calls RaiseValidationError.
            CustomValidation myValidation = new CustomValidation();

            (this.txtCmsnCmsnAmount).SetValidation(myValidation, ValidationType.Numeric_NotNullOnSave);
            (this.txtCmsnCmsnPrcnt).SetValidation(myValidation, ValidationType.Numeric_NotNullOnSave);

        }




        //---------------------------
        private void FillDate(InvCommission commission)
        {

            // Values are written with CommonValues.DigitFormat, the same format the LostFocus
            // handlers apply, so loaded and edited values look alike.
            txtCmsnCmsnAmount.Text = commission.Cmsn_Cmsn_Amount.Nvl(0.0).ToString(CommonValues.DigitFormat);
            txtCmsnCmsnPrcnt.Text = commission.Cmsn_Cmsn_Prcnt.Nvl(0.0).ToString(CommonValues.DigitFormat);


        }



        //---------------------------
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The tab order is built here rather than in the constructor, after the page has
            // loaded, and then focus is put on the first input.
            TabOrder();
            txtCmsnCmsnAmount.Focus();
        }

        //---------------------------
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //---------------------------
            txtCmsnCmsnAmount.RaiseValidationError();
            // Both boxes raise their errors before the summary is checked, so every error is shown
            // at once rather than one per click.
            txtCmsnCmsnPrcnt.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;
            //---------------------------------

            //--------------------------
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            //--------------------------

            _Commission.Cmsn_Cmsn_Amount = txtCmsnCmsnAmount.Text.Nvl(0.0);
            // The texts are written into the held record itself, so after a failed save a Cancel
            // shows the edited values rather than the loaded ones.
            _Commission.Cmsn_Cmsn_Prcnt = txtCmsnCmsnPrcnt.Text.Nvl(0.0);
            //--------------------------

            svcInvoicesClient proxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
            proxy.SaveCommissionCompleted += new EventHandler<SaveCommissionCompletedEventArgs>(SaveCommission_Completed);
            proxy.SaveCommissionAsync(_Commission);
        }
        //--------------------------
        void SaveCommission_Completed(object vSender, SaveCommissionCompletedEventArgs e)
        {
            // A result of -999 is handled on its own and shows NumFoundReadd; any other result
            // goes through IsErrorEntity.
            if (e.Result.Nvl(0) == -999)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }
            else
            {
                string strMessage = Tools.IsErrorEntity(e.Result);
                if (strMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMessage);
                    return;
                }
            }

            // Only a positive result is stored as Cmsn_Id, so the next save sends the record with
            // that id; zero or a negative result leaves the id as it was.
            if (e.Result > 0)
                _Commission.Cmsn_Id = e.Result.Nvl(0m);

            MybusyIndicator.IsBusy = false;
        }

        //---------------------------
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Edits are discarded by rewriting both boxes from _Commission, which holds the last
            // loaded or last submitted values.
            FillDate(_Commission);
        }

        //----------------------------------
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }


        /// <summary>
        /// Reformats only when the shared flag is set. Text that is not a number is left for
        /// validation, but the flag is still cleared.
        /// </summary>
        private void txtCmsnCmsnAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(txtCmsnCmsnAmount.Text))
                    txtCmsnCmsnAmount.Text = txtCmsnCmsnAmount.Text.Nvl(0.0).ToString(CommonValues.DigitFormat);

                _TextChangedFlag.Value = false;

            }
        }

        private void txtCmsnCmsnPrcnt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // This handler clears the same flag as the amount box, so an edit in either box
                // allows a reformat in whichever box loses focus first.
                if (Tools.IsDouble(txtCmsnCmsnPrcnt.Text))
                    txtCmsnCmsnPrcnt.Text = txtCmsnCmsnPrcnt.Text.Nvl(0.0).ToString(CommonValues.DigitFormat);

                _TextChangedFlag.Value = false;

            }
        }


    }//end class
}//end namespace
