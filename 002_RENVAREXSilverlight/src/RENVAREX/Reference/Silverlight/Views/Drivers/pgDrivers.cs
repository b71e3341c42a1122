/*
 * Lets the user load, edit, save or delete one driver record in a dialog that talks to the drivers
 * service asynchronously. The constructor creates the service client, sets layout direction from
 * the current language and hides the layout until permissions arrive. It attaches the load, save
 * and delete completion handlers, and requests the row only when the driver id is above zero. OK
 * builds a TrmDrivers from the fields and saves it; Delete sends the shown id. After a successful
 * save or delete the dialog raises SubmitClicked and closes, and _DeleteFlag stops OK from saving
 * while a delete is pending.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefDriversService;
using RENVAREX.Entities.Reference;
using Utilities = RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Reference.Silverlight.Views.Drivers
{
    public partial class pgDrivers : ChildWindow
    {
        /// <summary>
        /// Screen key handed to LangPermSetting for loading this dialog's language text and
        /// permissions.
        /// </summary>
        string _ScreenPerm = "mnuDrivers";
        bool _DeleteFlag = false;
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Built once in the constructor, where its three completion handlers are also attached, so
        /// each async call reports back to this dialog.
        /// </summary>
        svcDriversClient svcDriver;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        public event EventHandler SubmitClicked;

        public pgDrivers(decimal vDriverId)
        {
            svcDriver = Utilities.HitWcfFactory.Create<svcDriversClient>();
            _Lng= CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permission loading starts here and the layout is made fully transparent;
            // GetPerm_Completed restores opacity, so controls appear only after texts and
            // permissions are applied.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            this.svcDriver.GetRowOfDriversCompleted += new EventHandler<GetRowOfDriversCompletedEventArgs>(GetRowOfDrivers_Completed);
            this.svcDriver.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            this.svcDriver.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            // An id of 0, as btnAdd_Click on the search page passes, means a new record: nothing
            // is loaded and txtDriverId stays empty.
            if (vDriverId> 0)
            {
               // GetRowOfDrivers_Completed clears this indicator on every path, including failure.
               MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
               MybusyIndicator.IsBusy = true;
               svcDriver.GetRowOfDriversAsync(vDriverId);
            }
            #region Page Title 
            if (_Lng == RENVAREXLaneguage.Arabic)
            { this.Title = "السائقين"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { this.Title = "Drivers"; }
            #endregion Page Title
            txtDriverNum.Focus();
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Language texts are filled and permission settings applied before the layout is made
            // visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // btnDelete_Click sets this flag and Save_Completed or Delete_Completed clears it, so
            // while a delete request is pending OK sends no save.
            if (_DeleteFlag==false)
            {
                TrmDrivers theTrmDrivers=new TrmDrivers();
                // Reads the id box filled by a load; for a new record the box is empty and 0 is
                // passed to Nvl as the fallback.
                theTrmDrivers.Driver_Id = ToolsShare.Nvl(txtDriverId.Text, (decimal)0);
                theTrmDrivers.Driver_Num = ToolsShare.Nvl(txtDriverNum.Text, 0);
                theTrmDrivers.Driver_Name_A = ToolsShare.Nvl(txtDriverNameA.Text, "");
                theTrmDrivers.Driver_Name_E = ToolsShare.Nvl(txtDriverNameE.Text, "");
                // The checkbox becomes a numeric flag: 1 when checked, 0 when unchecked or
                // indeterminate.
                if (ckbEnabledFlag.IsChecked == true)
                { theTrmDrivers.Enabled_Flag = 1; }
                else { theTrmDrivers.Enabled_Flag = 0; }
                // With no creation date shown, today's date is sent as an eight-digit
                // year-month-day string; otherwise the shown text is converted with Date_To_Char.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    theTrmDrivers.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else { theTrmDrivers.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text); }

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcDriver.SaveAsync(theTrmDrivers);
            }
           
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising SubmitClicked, so the search page does not re-bind its grid.
            this.DialogResult = false;
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtDriverNum, "");
            tabOrder.ControlLstAdd(txtDriverNameA, "");
            tabOrder.ControlLstAdd(txtDriverNameE, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount =tabOrder.TabOderedCount- 1;
        }

        /// <summary>
        /// Only the first returned row is shown. A failed call or an empty result only clears the
        /// busy indicator.
        /// </summary>
        private void GetRowOfDrivers_Completed(object sender, GetRowOfDriversCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Fills the id box that both OKButton_Click and btnDelete_Click read.
            txtDriverId.Text = ToolsShare.Nvl(e.Result[0].Driver_Id, (decimal)0).ToString();
            txtDriverNum.Text = ToolsShare.Nvl(e.Result[0].Driver_Num, 0).ToString();
           
            txtDriverNameA.Text = ToolsShare.Nvl(e.Result[0].Driver_Name_A, "");
            txtDriverNameE.Text= ToolsShare.Nvl(e.Result[0].Driver_Name_E, "");
            // Enabled_Flag values other than 1 or 0 leave the checkbox as it was.
            if (e.Result[0].Enabled_Flag == 1)
            { this.ckbEnabledFlag.IsChecked = true; }
            else if (e.Result[0].Enabled_Flag == 0)
            { this.ckbEnabledFlag.IsChecked = false; }
            // A record without a creation date shows today's date, so the box is not empty after a
            // load and a later save sends it through Date_To_Char.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else { txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date); }
            MybusyIndicator.IsBusy = false;
        }
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // Busy state and the delete flag are cleared before the error check, so after a failed
            // save the dialog stays open and usable.
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Raised before the dialog closes so the search page re-binds its grid with the saved
            // row.
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        #region Delete
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            // Success needs no error and a positive result; a result of 0 is reported as a delete
            // error as well. The error message follows _Lng, and other languages get no message.
            if (e.Error == null && e.Result > 0)
            {
                // Fields are cleared before the dialog closes with DialogResult true.
                txtDriverId.Text = "";
                txtDriverNum.Text = "";
                txtDriverNameA.Text = "";
                txtDriverNameE.Text = "";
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
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
           // With no loaded id, as for a new record, delete does nothing; the flag is set before
           // the request so OK is ignored until a completion clears it.
           if (string.IsNullOrEmpty(txtDriverId.Text)) return;
           _DeleteFlag = true;
           MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcDriver.DeleteAsync(decimal.Parse(txtDriverId.Text));
        }
        #endregion Delete
    }
}
