/*
 * A child window for adding, editing or deleting one extra-fees record through
 * svcEduExtraFeesClient, where each call runs asynchronously and is answered by its own completion
 * handler. The constructor sets the text direction, tab order and required-field checks, then
 * either loads an existing record when the id is above zero or asks for the highest number so a
 * new record can propose the next one. Saving builds an entity from the inputs and sends it. A
 * duplicate-number result fetches a fresh number instead of closing. A successful save or delete
 * raises SubmitClicked so the opener can refresh.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel.DataAnnotations;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduExtraFees : ChildWindow
    {
        /// <summary>
        /// Raised after a successful save or delete; pgEduExtraFeesSearch rebinds its grid when it
        /// fires.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// btnOK_Click only saves while this is 0, and the constructor sets it to 0.
        /// </summary>
        private int _SaveFlag;

        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;

        public pgEduExtraFees(decimal vExtraFeesId)
        {
            _Lng = CommonValues.Lng;
            _SaveFlag = 0;
            InitializeComponent();
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                    break;
            }
            TabOrder();
            MyValidation();

            // The busy indicator stays up until the chosen completion handler clears it, on
            // success and on each error path.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient svc
               = RenvarexWcfFactory.Create<RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient>();
            // An id above zero means edit mode and loads that record. Zero or less means a new
            // record, so only the highest existing number is requested, to propose the next one.
            if (ToolsShare.Nvl(vExtraFeesId, decimal.Zero) > decimal.Zero)
            {
                svc.GetEduExtraFeesFromExtraFeesIdCompleted
                    += new EventHandler<RENVAREX.Silverlight.EduExtraFeesService.GetEduExtraFeesFromExtraFeesIdCompletedEventArgs>(GetEduExtraFeesFromExtraFeesId_Completed);
                svc.GetEduExtraFeesFromExtraFeesIdAsync(ToolsShare.Nvl(vExtraFeesId, decimal.Zero));
            }
            else
            {
                svc.GetMaxEduExtraFeesNumCompleted
                    += new EventHandler<RENVAREX.Silverlight.EduExtraFeesService.GetMaxEduExtraFeesNumCompletedEventArgs>(GetMaxEduExtraFeesNum_Completed);
                svc.GetMaxEduExtraFeesNumAsync();
            }

        }
        private void GetMaxEduExtraFeesNum_Completed(object sender, RENVAREX.Silverlight.EduExtraFeesService.GetMaxEduExtraFeesNumCompletedEventArgs e)
        {
            try
            {
                // Any result other than "CONTINUE" is shown as a message and stops the handler. An
                // exception thrown during the check only clears the busy indicator, without
                // showing anything.
                string sMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (sMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // The result is treated as a number and incremented. For example, "41" becomes "42",
            // and an empty result starts numbering at "1".
            if (e.Result != "")
            {
                this.txtExtraFeesNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                this.txtExtraFeesNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            // Focusing and selecting the proposed number lets the user overwrite it by typing.
            // Save_Completed also reaches this handler after a duplicate number.
            this.txtExtraFeesNum.Focus();
            this.txtExtraFeesNum.SelectAll();
        }

        /// <summary>
        /// Reads only the first returned row; an empty or failed result clears the busy indicator
        /// and loads nothing.
        /// </summary>
        private void GetEduExtraFeesFromExtraFeesId_Completed(object sender, RENVAREX.Silverlight.EduExtraFeesService.GetEduExtraFeesFromExtraFeesIdCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || !e.Result.Any())
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                    MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The inner Nvl turns a missing id into 0, and the outer Nvl renders it as text.
            // Delete later reads the id back from this hidden box.
            this.txtExtraFeesId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Extra_Fees_Id, decimal.Zero), "");
            this.txtExtraFeesNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Extra_Fees_Num, 0), "");
            this.txtExtraFeesNameA.Text = ToolsShare.Nvl(e.Result[0].Extra_Fees_Name_A, "");
            this.txtExtraFeesNameE.Text = ToolsShare.Nvl(e.Result[0].Extra_Fees_Name_E, "");
            this.txtExtraFeesPrice.Text = ToolsShare.Nvl(e.Result[0].Extra_Fees_Price, "");
            // The stored enable flag is an integer; it becomes a bool here, and the save path
            // turns it back into an int.
            this.ckbExtraFeesEnableFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Extra_Fees_Enable_Flag, false);
            MybusyIndicator.IsBusy = false;
            this.txtExtraFeesNum.Focus();
            this.txtExtraFeesNum.SelectAll();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        /// <summary>
        /// Controls are registered with tabOrder in the order listed, from number through to the
        /// Delete button. TabOderedCount is reset to 1 beforehand and reduced by 1 once all are
        /// added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtExtraFeesNum,"");
            tabOrder.ControlLstAdd(this.txtExtraFeesNameA,"");
            tabOrder.ControlLstAdd(this.txtExtraFeesNameE, "");
            tabOrder.ControlLstAdd(this.txtExtraFeesPrice, "");
            tabOrder.ControlLstAdd(this.ckbExtraFeesEnableFlag,"");
            tabOrder.ControlLstAdd(this.btnOK, "");
            tabOrder.ControlLstAdd(this.btnCancel, "");
            tabOrder.ControlLstAdd(this.btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Number, Arabic name and price are required when saving; the English name is optional.
        /// btnOK_Click triggers these checks.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();
            txtExtraFeesNum.SetValidation(cv, ValidationType.NotNullOnSave);
            this.txtExtraFeesNameA.SetValidation(cv, ValidationType.NotNullOnSave);
            this.txtExtraFeesPrice.SetValidation(cv, ValidationType.NotNullOnSave);
        }
        
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (_SaveFlag == 0)
            {
                // Raising the checks on the three required boxes fills validationSummary. Any
                // displayed error aborts the save before the service is called.
                txtExtraFeesNum.RaiseValidationError();
                this.txtExtraFeesNameA.RaiseValidationError();
                this.txtExtraFeesPrice.RaiseValidationError();
                if (this.validationSummary.HasDisplayedErrors == true)
                    return;
                
                RENVAREX.Entities.EDU.EduExtraFees o = new RENVAREX.Entities.EDU.EduExtraFees();
                // An empty id box becomes 0, as it is for a new record. The price text is
                // converted to a double with 0 as its default.
                o.Extra_Fees_Id = ToolsShare.Nvl(this.txtExtraFeesId.Text, decimal.Zero);
                o.Extra_Fees_Num = ToolsShare.Nvl(this.txtExtraFeesNum.Text, "");
                o.Extra_Fees_Name_A = ToolsShare.Nvl(this.txtExtraFeesNameA.Text, "");
                o.Extra_Fees_Name_E = ToolsShare.Nvl(this.txtExtraFeesNameE.Text, "");
                o.Extra_Fees_Price = ToolsShare.Nvl(this.txtExtraFeesPrice.Text, 0D);
                o.Extra_Fees_Enable_Flag = ToolsShare.NvlBoolToInt(this.ckbExtraFeesEnableFlag.IsChecked, 0);
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient svc
                    = RenvarexWcfFactory.Create<RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient>();
                svc.SaveCompleted
                    += new EventHandler<RENVAREX.Silverlight.EduExtraFeesService.SaveCompletedEventArgs>(Save_Completed);
                svc.SaveAsync(o);
            }
        }
        private void Save_Completed(object sender, RENVAREX.Silverlight.EduExtraFeesService.SaveCompletedEventArgs e)
        {
            try
            {
                // A result of -999 is handled as a duplicate number. Any other value goes through
                // IsErrorEntity, where only "CONTINUE" lets the save finish.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string sMessage = Tools.IsErrorEntity(e.Result);
                    if (sMessage != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(sMessage);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    // After the duplicate message, the window stays open and requests the highest
                    // number again, so GetMaxEduExtraFeesNum_Completed overwrites the number box
                    // with the next free value.
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient svc
                        = RenvarexWcfFactory.Create<RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient>();
                    svc.GetMaxEduExtraFeesNumCompleted
                        += new EventHandler<RENVAREX.Silverlight.EduExtraFeesService.GetMaxEduExtraFeesNumCompletedEventArgs>(GetMaxEduExtraFeesNum_Completed);
                    svc.GetMaxEduExtraFeesNumAsync();
                    return;
                }
            }
            catch
            {
                // A failure while reading the result only clears the busy indicator; the window
                // stays open and SubmitClicked is not raised.
                MybusyIndicator.IsBusy = false;
                return;
            }
            MybusyIndicator.IsBusy = false;
            // The opener is notified before DialogResult true closes the window.
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient svc
                = RenvarexWcfFactory.Create<RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient>();
            svc.DeleteCompleted
                += new EventHandler<RENVAREX.Silverlight.EduExtraFeesService.DeleteCompletedEventArgs>(Delete_Completed);
            // The id comes from the hidden id box; for a record that was never loaded, this box is
            // empty and Nvl sends 0.
            svc.DeleteAsync(ToolsShare.Nvl(this.txtExtraFeesId.Text, decimal.Zero));
        }
        private void Delete_Completed(object sender, RENVAREX.Silverlight.EduExtraFeesService.DeleteCompletedEventArgs e)
        {
            // A result of -2 shows the CanNotDeleted message instead of the generic error text. It
            // is only checked after IsErrorEntity has rejected the result.
            decimal _FlagRecordUsed = -2;
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string sMessage = Tools.IsErrorEntity(e.Result);
            if (sMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == _FlagRecordUsed)
                    MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                else
                    MessageBoxPopUp.Show(sMessage);
                return;
            }
            // Only a result above zero counts as deleted: the inputs are cleared, the opener is
            // notified, and the window closes with DialogResult false. A non-positive result that
            // passed IsErrorEntity leaves the window open without a message.
            if (e.Result > decimal.Zero)
            {
                this.txtExtraFeesId.Text = "";
                this.txtExtraFeesNum.Text = "";
                this.txtExtraFeesNameA.Text = "";
                this.txtExtraFeesNameE.Text = "";
                this.txtExtraFeesPrice.Text = "";
                this.ckbExtraFeesEnableFlag.IsChecked = false;
                SubmitClicked(this, new EventArgs());
                this.DialogResult = false;
            }
        }

        
    }
}
