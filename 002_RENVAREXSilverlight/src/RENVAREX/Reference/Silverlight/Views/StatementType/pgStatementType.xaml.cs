/*
 * Edits one statement type record in a child window and saves or deletes it through the statement
 * type WCF service. The constructor picks the mode from the id it is given: a positive id loads
 * that record, and any other value asks the service for the highest number so a new record starts
 * one above it. Every service call is asynchronous. Each call turns the busy indicator on, and its
 * completion handler turns it off again. A successful save or delete raises SubmitClicked and
 * closes the window with a true DialogResult, so the opener can refresh its list.
 */
using System.Linq;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.StatementType
{
    public partial class pgStatementType : System.Windows.Controls.ChildWindow
    {
        public event System.EventHandler SubmitClicked;
        bool _DeleteFlag;
        int _SaveFlag;
        System.Nullable<decimal> _TrucksId;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Holds the keyboard order that TabOrder builds from the six input and button controls.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Sets the layout direction from the language in CommonValues.Lng, then prepares tab order
        /// and validation. Those calls need the controls that InitializeComponent creates, so they
        /// must come after it.
        /// </summary>
        public pgStatementType(decimal statId)
        {
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;


            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            TabOrder();
            MyValidation();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefStatementTypeService.svcStatementTypeClient ClintWCF = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefStatementTypeService.svcStatementTypeClient>();
            // Edit mode only when the id is above zero. Passing 0, as the search page's Add button
            // does, proposes a new number instead.
            if (statId.Nvl(decimal.Zero) > 0)
            {
                ClintWCF.GetStatementTypeFromStatIdCompleted += new System.EventHandler<RENVAREX.Silverlight.RefStatementTypeService.GetStatementTypeFromStatIdCompletedEventArgs>(GetStatementTypeFromStatId_Completed);
                ClintWCF.GetStatementTypeFromStatIdAsync(statId.Nvl(decimal.Zero));

            }
            else
            {
                ClintWCF.GetMaxStatementTypeNumCompleted += new System.EventHandler<RENVAREX.Silverlight.RefStatementTypeService.GetMaxStatementTypeNumCompletedEventArgs>(GetMaxStatementTypeNum_Completed);
                ClintWCF.GetMaxStatementTypeNumAsync();

            }
        }
        /// <summary>
        /// Error is checked before Result is read, so a failed or empty lookup only clears the busy
        /// indicator. Otherwise the first returned record fills the boxes, and txtStatId keeps the
        /// id that save and delete send back.
        /// </summary>
        void GetStatementTypeFromStatId_Completed(object sender, RENVAREX.Silverlight.RefStatementTypeService.GetStatementTypeFromStatIdCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || !e.Result.Any())
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            this.txtStatId.Text = e.Result[0].Stat_Id.Nvl("");
            this.txtStatNum.Text = e.Result[0].Stat_Num.Nvl("");
            this.txtStatNameA.Text = e.Result[0].Stat_Name_A.Nvl("");
            this.txtStatNameE.Text = e.Result[0].Stat_Name_E.Nvl("");
            MybusyIndicator.IsBusy = false;
            this.txtStatNum.Focus();
            txtStatNum.SelectAll();
        }
        /// <summary>
        /// Reading e.Result on a failed call throws, so the catch clears the busy indicator and
        /// returns without a message. An IsErrorEntity answer other than "CONTINUE" is shown to the
        /// user instead of a number.
        /// </summary>
        void GetMaxStatementTypeNum_Completed(object sender, RENVAREX.Silverlight.RefStatementTypeService.GetMaxStatementTypeNumCompletedEventArgs e)
        {
            try
            {
                string Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    RENVAREX.Silverlight.MessageBoxPopUp.Show(Err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            
            // An empty result means no records exist yet, so the first number is "1". Otherwise
            // the value from Nvl(0) is increased by one, so a maximum of 7 proposes "8".
            if (e.Result != "")
            {
                this.txtStatNum.Text = (e.Result.Nvl(0) + 1).ToString();
            }
            else
            {
                this.txtStatNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            this.txtStatNum.Focus();
            txtStatNum.SelectAll();
        }

        #region "Methods"

        /// <summary>
        /// The order is number, Arabic name, English name, OK, Cancel, Delete. ClearDics runs first
        /// so the list is rebuilt rather than added to.
        /// </summary>
        void TabOrder()
        {

            
            tabOrder.ClearDics();

            tabOrder.TabOderedCount = 1;
            // تعبئة لائحة ضمن ترتيب محدد
            tabOrder.ControlLstAdd(txtStatNum, "");
            tabOrder.ControlLstAdd(txtStatNameA, "");
            tabOrder.ControlLstAdd(txtStatNameE, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
        }

        void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation MyCustValidator = new RENVAREX.Silverlight.Controls.CustomValidation();

            // The number and the Arabic name are required.
            txtStatNum.SetValidation(MyCustValidator, ValidationType.NotNullOnSave);
            txtStatNameA.SetValidation(MyCustValidator, ValidationType.NotNullOnSave);
            
        }
        #endregion

        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnOK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Both required boxes are validated on demand, so an empty field is reported even if
            // the user never touched it. The save stops while the summary shows any error.
            txtStatNum.RaiseValidationError();
            txtStatNameA.RaiseValidationError();

            if (this.validationSummary.HasDisplayedErrors)
            {

                return;
            }


            RENVAREX.Entities.Reference.GenStatementType ent = new RENVAREX.Entities.Reference.GenStatementType();
            // In add mode nothing in this window fills txtStatId, so the id sent is whatever Nvl
            // yields for its untouched text.
            ent.Stat_Id = this.txtStatId.Text.Nvl(decimal.Zero);
            ent.Stat_Num = this.txtStatNum.Text.Nvl("");
            ent.Stat_Name_A = this.txtStatNameA.Text.Nvl("");
            ent.Stat_Name_E  = this.txtStatNameE.Text.Nvl("");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefStatementTypeService.svcStatementTypeClient ClintWCF = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefStatementTypeService.svcStatementTypeClient>();
            ClintWCF.SaveCompleted += new System.EventHandler<RENVAREX.Silverlight.RefStatementTypeService.SaveCompletedEventArgs>(Save_Completed);
            ClintWCF.SaveAsync(ent);
        }

        /// <summary>
        /// A result of -999 means the number is already used. The user is told so and focus goes
        /// back to the number box. Any other result goes through IsErrorEntity, where only
        /// "CONTINUE" lets the save finish. Exceptions, including reading Result after a failed
        /// call, just clear the busy indicator.
        /// </summary>
        void Save_Completed(object sender, RENVAREX.Silverlight.RefStatementTypeService.SaveCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Nvl(0) != -999)
                {
                    string Err = Tools.IsErrorEntity(e.Result);
                    if (Err != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        RENVAREX.Silverlight.MessageBoxPopUp.Show(Err);
                        return;
                    }
                }
                else if (e.Result.Nvl(0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    RENVAREX.Silverlight.MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    this.txtStatNum.Focus();
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                  return;
            }
            
            MybusyIndicator.IsBusy = false;

            _DeleteFlag = false;
            // Raised before the window closes, so the search page rebinds its grid while this
            // window still exists.
            this.SubmitClicked(this, new System.EventArgs());

            this.DialogResult = true;
        }

        /// <summary>
        /// The delete runs only from the confirmation popup's Closed handler, and only when its
        /// DialogResult is true. No and Cancel both leave the record untouched.
        /// </summary>
        private void btnDelete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RENVAREX.Silverlight.MessageBoxPopUp MyMsgPop = new RENVAREX.Silverlight.MessageBoxPopUp();
            MyMsgPop.Closed += (senderM, eM) =>
            {
                if (MyMsgPop.DialogResult == true)
                {
                    RENVAREX.Silverlight.RefStatementTypeService.svcStatementTypeClient Delete23ClintWCF = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefStatementTypeService.svcStatementTypeClient>();
                    Delete23ClintWCF.DeleteCompleted += new System.EventHandler<RENVAREX.Silverlight.RefStatementTypeService.DeleteCompletedEventArgs>(Delete_Completed);
                    Delete23ClintWCF.DeleteAsync(this.txtStatId.Text.Nvl(decimal.Zero));
                }
                MybusyIndicator.IsBusy = false;
                return;
            };
            MyMsgPop.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNoCancel);

        }
        /// <summary>
        /// Success needs both no error and a positive result. Then the fields are cleared, the
        /// opener is notified and the window closes. Otherwise a message in the current language is
        /// shown and the window stays open.
        /// </summary>
        void Delete_Completed(object sender, RENVAREX.Silverlight.RefStatementTypeService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            if (e.Error == null && e.Result > 0)
            {
                this.txtStatId.Text = "";
                this.txtStatNum.Text = "";
                this.txtStatNameA.Text = "";
                this.txtStatNameE.Text = "";
                this.SubmitClicked(this, new System.EventArgs());

                this.DialogResult = true;

            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    System.Windows.MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    System.Windows.MessageBox.Show("Erroe in delete");
                }

            }
        }
    }
}
