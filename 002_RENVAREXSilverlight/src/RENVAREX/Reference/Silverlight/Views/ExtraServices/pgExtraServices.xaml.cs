/*
 * Shows a child window for creating, editing or deleting one extra-service record through
 * svcExtraServicesClient. The constructor sets the layout direction from the shared language and
 * hides the layout until the permission lookup finishes. It also wires the service's completion
 * handlers and, for a positive id, fetches that row to fill the form. OK builds a TrmExtraServices
 * from the form fields and saves it, and the delete button sends the id held in txtExtraServiceId.
 * After a successful save or delete the window raises SubmitClicked and closes with DialogResult
 * true.
 */
#region References
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefExtraServicesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight;
#endregion
namespace RENVAREX.Reference.Silverlight.Views.ExtraServices
{
    public partial class pgExtraServices : ChildWindow
    {
        #region Variable
        /// <summary>
        /// Permission key handed to LangPermSetting to look up this screen's language and
        /// permission settings.
        /// </summary>
        private string _ScreenPerm = "mnuExtraServices";
        private bool _DeleteFlag;
        /// <summary>
        /// One client serves the fetch, save and delete calls, and its completion events are wired
        /// once in the constructor.
        /// </summary>
        private svcExtraServicesClient svcExtraService = RenvarexWcfFactory.Create<svcExtraServicesClient>();
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        TabInexOrder tabOrder = new TabInexOrder();

        LangPermSetting _LangPermSetting;
        #endregion

        #region TabIndex
/// <summary>
/// Resets the tab-order helper and registers the form controls in on-screen order, starting the
/// count at 1 and stepping it back by one after the last control is added.
/// </summary>
private   void TabOrder()
{
    tabOrder.ClearDics();
        tabOrder.TabOderedCount = 1;        
        tabOrder.ControlLstAdd(txtExtraServiceNum, "");
        tabOrder.ControlLstAdd(txtExtraServiceNameA, "");
        tabOrder.ControlLstAdd(txtExtraServiceNameE, "");
        tabOrder.ControlLstAdd(ckbEnabledFlag, "");
        tabOrder.ControlLstAdd(btnOK, "");
        tabOrder.ControlLstAdd(btnCancel, "");
        tabOrder.ControlLstAdd(btnDelete, "");
        tabOrder.TabOderedCount -= 1;}
    #endregion

        /// <summary>
        /// Raised after a successful save or delete so the caller can reload its data, just before
        /// the window closes.
        /// </summary>
        public event EventHandler SubmitClicked;

        #region Constructions
        /// <summary>
        /// An id of zero or less opens an empty form for a new record; only a positive id sends the
        /// row fetch, and its completion handler clears the busy indicator.
        /// </summary>
        public pgExtraServices(decimal vExtraServiceId)
        {
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += (GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied labels and permission
            // settings and sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            svcExtraService.GetRowOfExtraServiceCompleted += (GetRowOfExtraService_Completed);
            svcExtraService.SaveCompleted += (Save_Completed);
            svcExtraService.DeleteCompleted += (Delete_Completed);

            if (vExtraServiceId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcExtraService.GetRowOfExtraServiceAsync(vExtraServiceId);

            }


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "الخدمات الاضافية";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Extra services";
            }
           
            txtExtraServiceNum.Focus();
        }
         /// <summary>
         /// Runs when the permission lookup finishes: fills the language-dependent controls,
         /// applies the screen's permission settings with "HIDDEN", then shows the layout.
         /// </summary>
         private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion
        #region Events
        /// <summary>
        /// Save path, skipped while a delete is pending. Each field goes through ToolsShare.Nvl
        /// with 0m, 0 or an empty string as the fallback, and the id box supplies the id sent back
        /// to the service.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!_DeleteFlag)
            {
                TrmExtraServices obj = new TrmExtraServices();
                obj.Extra_Service_Id = ToolsShare.Nvl(txtExtraServiceId.Text, 0m);
                obj.Extra_Service_Num = ToolsShare.Nvl(txtExtraServiceNum.Text, 0);
                obj.Extra_Service_Name_A = ToolsShare.Nvl(txtExtraServiceNameA.Text, "");
                obj.Extra_Service_Name_E = ToolsShare.Nvl(txtExtraServiceNameE.Text, "");
                // An unchecked box and an indeterminate (null) box both give Enabled_Flag 0.
                if (ckbEnabledFlag.IsChecked == true)
                {
                    obj.Enabled_Flag = 1;
                }
                else
                {
                    obj.Enabled_Flag = 0;
                }
                // With no creation date on the form, the current date is sent as an eight-digit
                // year-month-day string; otherwise the shown text is converted with
                // ToolsShare.Date_To_Char.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    obj.Creation_Date = System.DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    obj.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }
                MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcExtraService.SaveAsync(obj);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        private void GetRowOfExtraService_Completed(object sender, GetRowOfExtraServiceCompletedEventArgs e)
        {
            // Only the first row of the result is read; a failed call or an empty result only
            // clears the busy indicator.
            if (e.Error != null || e.Result == null || !e.Result.Any())
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // The id box keeps the loaded id; OK saves it back and the delete button sends it.
            txtExtraServiceId.Text = ToolsShare.Nvl(e.Result[0].Extra_Service_Id, 0m).ToString();
            txtExtraServiceNum.Text = ToolsShare.Nvl(e.Result[0].Extra_Service_Num, 0).ToString();
            txtExtraServiceNameA.Text = ToolsShare.Nvl(e.Result[0].Extra_Service_Name_A, "");
            txtExtraServiceNameE.Text = ToolsShare.Nvl(e.Result[0].Extra_Service_Name_E, "");
            // An Enabled_Flag other than 1 or 0 leaves the checkbox as it was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // A stored date is shown through Tools.Char_To_Date; a missing one shows the current
            // date in yyyyMMdd form.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = System.DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// The busy indicator and delete flag are cleared before the error check, so after a failed
        /// save the message is shown and the form stays open and usable.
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
            SubmitClicked.Invoke(this, new EventArgs());
            this.DialogResult = true;
        }
        /// <summary>
        /// Success needs no error and a positive Result. In that case the form is cleared,
        /// SubmitClicked is raised and the window closes. Otherwise a message in the current
        /// language is shown and the window stays open.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error == null && e.Result > 0)
            {
                txtExtraServiceId.Text = "";
                txtExtraServiceNum.Text = "";
                txtExtraServiceNameA.Text = "";
                txtExtraServiceNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                SubmitClicked.Invoke(this, new EventArgs());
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

        #endregion

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnDelete_Click_1(object sender, RoutedEventArgs e)
        {
            // While this flag is set, OKButton_Click does nothing; Save_Completed or
            // Delete_Completed clears it. A new entry's id box is empty, so it sends no delete.
            if (string.IsNullOrEmpty(txtExtraServiceId.Text)) return;
            this._DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            // The id text was written by GetRowOfExtraService_Completed, and Decimal.Parse
            // requires it to be numeric.
            svcExtraService.DeleteAsync(Decimal.Parse(txtExtraServiceId.Text));
        }
    }
}
