/*
 * Shows a form for one accounts expense type and saves the entered values through the expenses
 * service. The form starts empty for a new record, or is filled from the service when a nonzero id
 * is passed. The constructor starts two independent asynchronous calls: one for permissions and
 * language texts, and one for the record. Each completion handler finishes its own part of the
 * screen. Saving builds a fresh entity from the controls, and a successful save sets DialogResult
 * and closes the hosting floating window, so the caller must assign FloatingWindowHosted before
 * the user can save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.ACC;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccAccountsExpensesService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountsExpensesType : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        private AccAccountsExpensesType _AccAccountsExpensesType;
        /// <summary>
        /// Stays false until a save completes without error; only
        /// SaveAccAccountsExpensesType_Completed sets it to true.
        /// </summary>
        private bool _DialogResult;
        public bool DialogResult { get { return _DialogResult; } }
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Id of the record being edited, where 0 or null means a new record. Any nonzero value
        /// triggers a load in the constructor, and only a value above 0 is copied into the entity
        /// on save.
        /// </summary>
        private decimal? _AccExpTypeId = 0;
        private RENVAREXLaneguage _Lng;
        private TabInexOrder tabOrder = new TabInexOrder();
        #region Permissions
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuAccountsExpensesType";
        #endregion

        /// <summary>
        /// The search page passes 0 from its Add button and the selected row's ACC_EXP_TYPE_ID from
        /// its Edit button.
        /// </summary>
        public pgAccountsExpensesType(decimal? lgsItmId)
        {
            _AccExpTypeId = lgsItmId;

            _Lng = CommonValues.Lng;
            InitializeComponent();

            _DialogResult = false;
            _Lng = CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // Permissions and language texts are read under the search screen's key, the same key
            // pgAccountsExpensesTypeSearch uses.
            _ScreenPerm = "mnuAccountsExpensesTypeSearch";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied the language texts
            // and screen settings and sets opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            //--------------------------------------
            if (ToolsShare.Nvl(_AccExpTypeId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcAccountsExpensesClient svcAccountsExpensesClient = HitWcfFactory.Create<svcAccountsExpensesClient>();
                svcAccountsExpensesClient.GetAccAccountsExpensesTypeCompleted += new EventHandler<GetAccAccountsExpensesTypeCompletedEventArgs>(GetAccAccountsExpensesType_Completed);
                svcAccountsExpensesClient.GetAccAccountsExpensesTypeAsync(_AccExpTypeId);
            }
            //--------------------------------------
            MyToolTips();
            MyValidation();
            TabOrder();

        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }

        #region develpoer functions

        private void GetAccAccountsExpensesType_Completed(object sender, GetAccAccountsExpensesTypeCompletedEventArgs e)
        {
            #region "   Catch ERRORS   "
            // If the error check throws, the error message is shown and the form is left unfilled.
            try
            {
                // Check entity ERRORS
                string _IsErrorEntity = Tools.IsErrorEntity(e.Result);
                // Any value other than "CONTINUE" is treated as the error text to show, and the
                // form is not filled.
                if (_IsErrorEntity != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_IsErrorEntity); // Show Error Message
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }
            #endregion
            //----------------------------------

            if (e.Result != null)
            {
                // Kept in the field, but btnSave_Click replaces it with a new entity before
                // saving.
                _AccAccountsExpensesType = e.Result;

                //--------------------------------
                #region "   Fill data out of it entity1   "
                txtAccExpTypeNum.Text = ToolsShare.Nvl(_AccAccountsExpensesType.Acc_Exp_Type_Num, "");
                txtAccExpTypeNameA.Text = ToolsShare.Nvl(_AccAccountsExpensesType.Acc_Exp_Type_Name_A, "");
                txtAccExpTypeNameE.Text = ToolsShare.Nvl(_AccAccountsExpensesType.Acc_Exp_Type_Name_E, "");

                // Only the value 1 checks the box; null, 0 or any other value leaves it unchecked,
                // which matches btnSave_Click writing back only 1 or 0.
                if (ToolsShare.Nvl(_AccAccountsExpensesType.Acc_Exp_Type_Just_Have_Amount, 0) == 1)
                {
                    this.ckbSaveJustHaveAmount.IsChecked = true;
                }
                else
                {
                    this.ckbSaveJustHaveAmount.IsChecked = false;
                }
                #endregion

            }


            //-----------------------------------
            MybusyIndicator.IsBusy = false;
        }


        #region "Validation"

        /// <summary>
        /// Validation rules: the number is a whole number and, like both names, may not be empty on
        /// save. The rules only fire when RaiseValidationError is called in btnSave_Click.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            txtAccExpTypeNum.SetValidation(customValidation, ValidationType.Integer_NotNullOnSave);
            txtAccExpTypeNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtAccExpTypeNameE.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }
        #endregion

        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }


        #endregion develpoer functions


        #region "Event Handling"
        /// <summary>
        /// Validates, builds a new entity from the controls and starts the asynchronous save;
        /// nothing is sent while the validation summary shows errors.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //------------------------------------------------------------------------
            txtAccExpTypeNum.RaiseValidationError();

            // Only the name in the current language has its check raised here. With Arabic, an
            // empty English name is not stopped, and the reverse; with any other language neither
            // name is checked.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtAccExpTypeNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtAccExpTypeNameE.RaiseValidationError();
            }

            // Errors raised by the calls above appear in validationSummary, and any displayed
            // error stops the save before an entity is built.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            //-------------------------------------------------------------------
            _AccAccountsExpensesType = new AccAccountsExpensesType();
            //---------------------------------------

            if (ToolsShare.Nvl(_AccExpTypeId, 0m) > 0)
            {
                // Only a positive id is copied; otherwise the entity keeps the Id of a newly
                // constructed AccAccountsExpensesType.
                _AccAccountsExpensesType.Acc_Exp_Type_Id = ToolsShare.Nvl(_AccExpTypeId, 0m);
            }
            // Empty number text falls back to 0, but the save-time check above has already
            // stopped an empty number from getting this far.
            _AccAccountsExpensesType.Acc_Exp_Type_Num = ToolsShare.Nvl(txtAccExpTypeNum.Text, 0);
            _AccAccountsExpensesType.Acc_Exp_Type_Name_A = ToolsShare.Nvl(txtAccExpTypeNameA.Text, "");
            _AccAccountsExpensesType.Acc_Exp_Type_Name_E = ToolsShare.Nvl(txtAccExpTypeNameE.Text, "");

            // IsChecked is a nullable bool, so a null state is saved as 0, the same as an
            // unchecked box.
            if (this.ckbSaveJustHaveAmount.IsChecked == true)
                _AccAccountsExpensesType.Acc_Exp_Type_Just_Have_Amount = 1;
            else
                _AccAccountsExpensesType.Acc_Exp_Type_Just_Have_Amount = 0;



            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcAccountsExpensesClient svcAccountsExpensesClient = HitWcfFactory.Create<svcAccountsExpensesClient>();
            svcAccountsExpensesClient.SaveAccAccountsExpensesTypeCompleted += new EventHandler<SaveAccAccountsExpensesTypeCompletedEventArgs>(SaveAccAccountsExpensesType_Completed);
            svcAccountsExpensesClient.SaveAccAccountsExpensesTypeAsync(_AccAccountsExpensesType);
        } // btnSave_Click

        /// <summary>
        /// On success it clears the busy indicator, sets DialogResult and closes the hosting
        /// window. The search page listens to that window's Closed event and reloads its grid.
        /// </summary>
        private void SaveAccAccountsExpensesType_Completed(object sender, SaveAccAccountsExpensesTypeCompletedEventArgs e)
        {
            #region "   Catch ERRORS   "
            try
            {
                // Check entity ERRORS
                string _IsErrorEntity = Tools.IsErrorEntity(e.Result);
                if (_IsErrorEntity != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_IsErrorEntity); // Show Error Message
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }
            #endregion
            //-------------------------
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        #endregion "Event Handling"

        /// <summary>
        /// Registers the controls in the order number, Arabic name, English name, check box, Save
        /// button, then the number box again with "#1", and afterwards lowers TabOderedCount by
        /// one; ScrollWidth works out to 80 * 1.2 = 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 80 * 1.2;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(this.txtAccExpTypeNum, "");
            tabOrder.ControlLstAdd(this.txtAccExpTypeNameA, "");
            tabOrder.ControlLstAdd(this.txtAccExpTypeNameE, "");
            tabOrder.ControlLstAdd(this.ckbSaveJustHaveAmount, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.txtAccExpTypeNum, "#1");
            tabOrder.TabOderedCount--;
        }
    }// public partial class pgAccountsExpensesType

} // namespace HIT.Silverlight.Acc
