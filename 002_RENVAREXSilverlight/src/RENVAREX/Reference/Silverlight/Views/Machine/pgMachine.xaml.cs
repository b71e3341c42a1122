/*
 * Provides a dialog for adding or editing one machine record through the machine WCF service. The
 * constructor sets up language and permission handling, tab order and required-field checks, then
 * either loads the machine for a positive id or fetches the highest machine number and proposes
 * the next one. OK validates the form and sends the text box values to Save, and Delete asks for
 * confirmation before calling DeleteMachine with the id held in txtMchnId. A successful save or
 * delete raises SubmitClicked and then closes the dialog with DialogResult true, so the opener can
 * refresh. The busy indicator is switched on before the load and save calls and switched off in
 * their completion handlers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Reference.Silverlight.Views.Machine
{
    public partial class pgMachine : ChildWindow
    {
        /// <summary>
        /// Screen key handed to LangPermSetting together with LayoutRoot in the constructor.
        /// </summary>
        string _ScreenPerm = "mnuMachine";

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// btnOK only saves while this is false, and Save_Completed sets it back to false.
        /// </summary>
        bool _DeleteFlag = false;
        GenMachine _GenMachine;
        int _ReceiptsEditFlag = 0;
        RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Raised after a successful save or delete, just before DialogResult closes the dialog;
        /// pgMachineSearch handles it by rebinding its grid.
        /// </summary>
        public event EventHandler SubmitClicked;
        public pgMachine(decimal mchnId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // The busy state stays on until GetMachine_Completed or GetMaxMchnNum_Completed clears
            // it.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            TabOrder();

            MyValidation();

            RENVAREX.Silverlight.RefMachineService.svcMachineClient wcf = HitWcfFactory.Create<RENVAREX.Silverlight.RefMachineService.svcMachineClient>();
         
            // Nvl maps a missing id to 0, so an id of 0 or less means a new record; the search
            // page's Add button passes 0 and takes this else branch.
            if (ToolsShare.Nvl(mchnId, 0m) > 0)
            {
                // The handler is attached before the async call starts, so the completion cannot
                // arrive unhandled.
                wcf.GetMachineCompleted +=new EventHandler<RENVAREX.Silverlight.RefMachineService.GetMachineCompletedEventArgs>(GetMachine_Completed);
                wcf.GetMachineAsync(ToolsShare.Nvl(mchnId, 0m));
            }
            else
            {
                wcf.GetMaxMchnNumCompleted += new EventHandler<RENVAREX.Silverlight.RefMachineService.GetMaxMchnNumCompletedEventArgs>(GetMaxMchnNum_Completed);
                wcf.GetMaxMchnNumAsync();
            }
        }

        private void GetMaxMchnNum_Completed(object sender, RENVAREX.Silverlight.RefMachineService.GetMaxMchnNumCompletedEventArgs e)
        {
            try
            {
                // A failed call shows its error and stops; any other exception while checking the
                // result, such as a null list, only clears the busy state and falls through below.
                string returnedError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any value other than "CONTINUE" is taken as an error text, shown to the user,
                // and stops the method.
                if (returnedError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(returnedError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // Worked example: a result of "41" is parsed by Nvl to 41, and the box gets "42"; an
            // empty result starts numbering at "1".
            if (e.Result != "" )
            {
                txtMchnNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtMchnNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // The proposed number is focused and selected, so the user can accept it or type over
            // it.
            txtMchnNum.Focus();
            txtMchnNum.SelectAll();
        }

        private void GetMachine_Completed(object sender, RENVAREX.Silverlight.RefMachineService.GetMachineCompletedEventArgs e)
        {
            try
            {
                string returnedError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (returnedError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(returnedError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            
            // When no record matches the id, the busy state is cleared and the fields stay empty.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return; 
            }

            // The loaded id is kept in txtMchnId, where btnOK and btnDelete read it back.
            txtMchnId.Text = ToolsShare.Nvl(e.Result[0].Mchn_Id, "");
            txtMchnNum.Text = ToolsShare.Nvl(e.Result[0].Mchn_Num, "");
            txtMchnNameA.Text = ToolsShare.Nvl(e.Result[0].Mchn_Name_A, "");
            txtMchnNameE.Text = ToolsShare.Nvl(e.Result[0].Mchn_Name_E, "");

            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();

            // Only the number and the Arabic name are required at save time; the English name may
            // be left empty.
            txtMchnNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtMchnNameA.SetValidation(cv, ValidationType.NotNullOnSave);
        }

        private void TabOrder()
        {
            // Rebuilds the tab sequence from scratch: number, Arabic name and English name, then
            // OK, Cancel and Delete, in the order they are added.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtMchnNum, "");
            tabOrder.ControlLstAdd(txtMchnNameA, "");
            tabOrder.ControlLstAdd(txtMchnNameE, "");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;

        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Forces the NotNullOnSave checks to display; nothing is sent while the validation
            // summary shows an error.
            txtMchnNum.RaiseValidationError();
            txtMchnNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            GenMachine genMachine = new GenMachine();
            
            if (_DeleteFlag == false)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // An empty txtMchnId becomes 0 for a new record, and an edit sends the loaded id.
                genMachine.Mchn_Id = ToolsShare.Nvl(txtMchnId.Text, 0m);
                genMachine.Mchn_Num = ToolsShare.Nvl(txtMchnNum.Text, "");
                genMachine.Mchn_Name_A = ToolsShare.Nvl(txtMchnNameA.Text, "");
                genMachine.Mchn_Name_E = ToolsShare.Nvl(txtMchnNameE.Text, "");

                RENVAREX.Silverlight.RefMachineService.svcMachineClient wcf = HitWcfFactory.Create<RENVAREX.Silverlight.RefMachineService.svcMachineClient>();
                wcf.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefMachineService.SaveCompletedEventArgs>(Save_Completed);
                wcf.SaveAsync(genMachine);
            }
        }

        private void Save_Completed(object sender, RENVAREX.Silverlight.RefMachineService.SaveCompletedEventArgs e)
        {

            // A failed call shows its error and keeps the dialog open; otherwise the caller is
            // told to refresh and the dialog closes as accepted.
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            this._DeleteFlag = false;
            SubmitClicked(this, new EventArgs());

            // Setting DialogResult closes the ChildWindow.
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel closes the dialog without raising SubmitClicked, so the opener does not
            // rebind.
            this.DialogResult = false;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The service is called only when the confirmation box closes with DialogResult true;
            // No and Cancel leave the record untouched.
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    RENVAREX.Silverlight.RefMachineService.svcMachineClient wcf = HitWcfFactory.Create<RENVAREX.Silverlight.RefMachineService.svcMachineClient>();
                    wcf.DeleteMachineCompleted += new EventHandler<RENVAREX.Silverlight.RefMachineService.DeleteMachineCompletedEventArgs>(DeleteMachine_Completed);
                    // The id comes from txtMchnId; an empty box is sent as 0 through Nvl.
                    wcf.DeleteMachineAsync(ToolsShare.Nvl(txtMchnId.Text, 0m));
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void DeleteMachine_Completed(object sender, RENVAREX.Silverlight.RefMachineService.DeleteMachineCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            
            // Success needs both no call error and a positive count from the service. Otherwise
            // the dialog stays open and shows a language-specific message, and no message appears
            // for a language other than Arabic or English.
            if (e.Error == null && e.Result > 0)
            {
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic) { MessageBox.Show(@"خطأ بالحذف"); }
                else if (_Lng == RENVAREXLaneguage.English) { MessageBox.Show(@"Erroe in delete"); }
            }
        }

    }
}
