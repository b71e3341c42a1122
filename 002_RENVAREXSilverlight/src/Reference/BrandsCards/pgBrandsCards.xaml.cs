/*
 * Shows one brand in a child dialog where it can be created, edited or deleted through the brands
 * web service. The layout stays invisible until the language and permission lookup finishes. When
 * the constructor gets a positive id, it loads that record into the fields. OK turns the fields
 * into an entity and saves it, and Delete sends the id for removal. Both handlers run
 * asynchronously. A successful save or delete raises SubmitClicked and closes the dialog with
 * DialogResult true, and a failure shows a message and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.RefBrandsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Services;

namespace RENVAREX.Silverlight.Reference.BrandsCards
{
    public partial class pgBrandsCards : ChildWindow
    {
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuInvBrandsCards";

        // For Tab Inex
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Clears the helper's lists and registers the seven controls in tab sequence, with the
        /// counter starting at 1 and reduced by one once the list is complete.
        /// </summary>
        private void TabOrder()
        {
            //-- Tab Index -----------------------------------------------------------------
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtBrndNum, "");
            tabOrder.ControlLstAdd(txtBrndNameA, "");
            tabOrder.ControlLstAdd(txtBrndNameE, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
            //-- Tab Index -----------------------------------------------------------------
        }

        /// <summary>
        /// Raised without a null check after a successful save or delete, so the owner must
        /// subscribe before either can complete.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Set while a delete request is outstanding and checked by OKButton_Click.
        /// </summary>
        private bool _DeleteFlag = false;

        public pgBrandsCards(decimal vBrndId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            //First Step - Start For Screen Lang & Perm
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The helper works on the whole layout root under the screen key, and
            // GetPerm_Completed finishes the setup once the asynchronous permission call returns.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //First Step - End For Screen Lang & Perm
            this.LayoutRoot.Opacity = 0;


            //Get Data For Details
            svcBrandsClient _Service = Utilities.RenvarexWcfFactory.Create<svcBrandsClient>();
            // The handler is attached either way, but the row is requested only for a positive id.
            // An id of 0, as the Add button passes, leaves the form blank and txtBrndId empty.
            _Service.GetRowOfBrandsCompleted += new EventHandler<GetRowOfBrandsCompletedEventArgs>(GetRowOfBrands_Completed);
            if (vBrndId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _Service.GetRowOfBrandsAsync(vBrndId);
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "العلامة التجارية";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Brand Name";
            }

            txtBrndNum.Focus();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            //Second Step - Start For Screen Lang & Perm
            _LangPermSetting.FillLanuagesControls();
            // Applies the permission result to the screen and then makes the layout visible again.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        private void GetRowOfBrands_Completed(object sender, Silverlight.RefBrandsService.GetRowOfBrandsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Only the first row of the result is read. The nested Nvl calls give the id and
            // number a default of 0 before they become text.
            txtBrndId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Brnd_Id, 0m), "");
            txtBrndNum.Text = ToolsShare.Nvl( ToolsShare.Nvl(e.Result[0].Brnd_Num,0), "");
            txtBrndNameA.Text = ToolsShare.Nvl(e.Result[0].Brnd_Name_A, "");
            txtBrndNameE.Text = ToolsShare.Nvl(e.Result[0].Brnd_Name_E, "");
            // A flag value other than 0 or 1 leaves the checkbox as it was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // A record without a creation date shows the current date as an eight-digit
            // year-month-day string.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                // Char_To_Date turns the stored string into display form, and OKButton_Click
                // converts it back with Date_To_Char before saving.
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }


            MybusyIndicator.IsBusy = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The flag is set by Delete and cleared after a save or a failed delete, so while a
            // delete is pending OK does nothing.
            if (!_DeleteFlag)
            {
                Entities.Reference.InvBrands _Entities = new Entities.Reference.InvBrands();
                // Blank text boxes fall back to 0 for the numbers and to an empty string for the
                // names.
                _Entities.Brnd_Id = ToolsShare.Nvl(txtBrndId.Text, 0m);
                _Entities.Brnd_Num = ToolsShare.Nvl(txtBrndNum.Text, 0);
                _Entities.Brnd_Name_A = ToolsShare.Nvl(txtBrndNameA.Text, "");
                _Entities.Brnd_Name_E = ToolsShare.Nvl(txtBrndNameE.Text, "");
                if (ckbEnabledFlag.IsChecked == true)
                {
                    _Entities.Enabled_Flag = 1;
                }
                else
                {
                    _Entities.Enabled_Flag = 0;
                }
                // Same fallback as on load: an empty date box stores the current date as yyyyMMdd.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    _Entities.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    _Entities.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                
                svcBrandsClient _Service = Utilities.RenvarexWcfFactory.Create<svcBrandsClient>();
                _Service.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                // TimeSpan(0, 20, 0) is 0 hours, 20 minutes, 0 seconds, so send and receive each
                // allow twenty minutes.
                _Service.Endpoint.Binding.SendTimeout = new TimeSpan(0, 00 + 20, 0);
                _Service.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 00 + 20, 0);
                _Service.SaveAsync(_Entities);
            }
        }

        /// <summary>
        /// A failed save shows the error and keeps the dialog open; otherwise the dialog closes
        /// and the caller rebinds its list.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising SubmitClicked, so the owner's list is not rebound.
            this.DialogResult = false;
        }

        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // A call only counts as a deletion when there is no error and the service returns a
            // positive result. A result of 0 falls through to the error message.
            if (e.Error == null && e.Result > 0)
            {
                // Clears the fields before the dialog closes.
                txtBrndId.Text = "";
                txtBrndNum.Text = "";
                txtBrndNameA.Text = "";
                txtBrndNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";

                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;                
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
                _DeleteFlag = false;
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Set before the request goes out, so an OK click in the meantime does nothing until
            // Delete_Completed clears it on failure.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            svcBrandsClient _Service = Utilities.RenvarexWcfFactory.Create<svcBrandsClient>();
            _Service.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            // A blank id field sends 0.
            _Service.DeleteAsync(ToolsShare.Nvl(txtBrndId.Text, 0m));
        }
    }
}
