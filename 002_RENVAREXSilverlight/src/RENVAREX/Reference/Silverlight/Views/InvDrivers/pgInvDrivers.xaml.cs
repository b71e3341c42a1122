/*
 * Shows a dialog for adding, editing or deleting one driver record through a WCF service client.
 * The constructor picks the mode from the id it is given: above zero it loads that row into the
 * fields, otherwise it asks for the highest driver number so it can propose the next one. OK
 * builds a GenInvDrivers from the fields and saves it, and Delete removes the row by its id. A
 * successful save or delete raises SubmitClicked so the caller can refresh, then closes the
 * dialog. A shared flag keeps OK from saving while a delete is still waiting for its result.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.ServiceModel;
using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.RefInvDriversService;

namespace RENVAREX.Reference.Silverlight.Views.InvDrivers
{
    public partial class pgInvDrivers : ChildWindow
    {
        /// <summary>
        /// True from the moment Delete is clicked until the delete result arrives; while it is set,
        /// OK does nothing.
        /// </summary>
        bool _DeleteFlag;

        /// <summary>
        /// One client serves every call in this dialog, and all its completion handlers are
        /// attached in the constructor before the first request goes out.
        /// </summary>
        svcInvDriversClient svcDriver;

        RENVAREXLaneguage _Lng;
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key passed to LangPermSetting for this screen.
        /// </summary>
        string _ScreenPerm = "mnuInvDrivers";
        TabInexOrder tabOrder = new TabInexOrder();

        public event EventHandler SubmitClicked;
        public pgInvDrivers(decimal invDriverId)
        {
            svcDriver = HitWcfFactory.Create<svcInvDriversClient>();

            _Lng = CommonValues.Lng;
            
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The layout is hidden by setting its opacity to 0, and GetPerm_Completed shows it
            // again once language texts and permissions have been applied.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            svcDriver.GetRowOfDriversCompleted += new EventHandler<GetRowOfDriversCompletedEventArgs>(GetRowOfDrivers_Completed);
            svcDriver.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcDriver.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

            svcDriver.GetMaxDriversNumCompleted += new EventHandler<GetMaxDriversNumCompletedEventArgs>(GetMaxDriversNum_Completed);

            // An id above zero means edit mode and loads that row. Zero or less means add mode and
            // fetches the maximum number, so a new driver gets the next one.
            if (invDriverId > 0)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                svcDriver.GetRowOfDriversAsync(invDriverId);
            }
            else
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                svcDriver.GetMaxDriversNumAsync();
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            { this.Title = "السائقين"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { this.Title = "Drivers"; }

            // Focus goes to the number field, which is also the first control in the tab order.
            TabOrder();

            this.txtInvDriverNum.Focus();
        }

        /// <summary>
        /// Proposes the next driver number for add mode. For example, a maximum of "12" becomes 12
        /// + 1 = 13, and an empty result becomes "1".
        /// </summary>
        private void GetMaxDriversNum_Completed(object sender, GetMaxDriversNumCompletedEventArgs e)
        {
            try
            {
                // The first element of the result is checked by Tools.IsErrorEntity, and any
                // answer other than "CONTINUE" is shown as an error and stops here.
                var errMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errMsg != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errMsg);
                    return;
                }
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            if (e.Result != "")
            {
                this.txtInvDriverNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                this.txtInvDriverNum.Text = "1";
            }

            this.MybusyIndicator.IsBusy = false;
            this.txtInvDriverNum.Focus();
            // The proposed number is selected so that typing replaces it.
            this.txtInvDriverNum.SelectAll();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Saves only when no delete is pending. An empty id becomes 0, the checkbox is stored as 1
        /// or 0, and an empty creation date becomes today's date in yyyyMMdd form.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (_DeleteFlag == false)
            {
                GenInvDrivers GInvDrivers = new GenInvDrivers();

                GInvDrivers.Inv_Driver_Id = ToolsShare.Nvl(this.txtInvDriverId.Text, 0m);
                GInvDrivers.Inv_Driver_Num = ToolsShare.Nvl(this.txtInvDriverNum.Text, 0);
                GInvDrivers.Inv_Driver_Name_A = ToolsShare.Nvl(this.txtInvDriverNameA.Text, "");
                GInvDrivers.Inv_Driver_Name_E = ToolsShare.Nvl(this.txtInvDriverNameE.Text, "");

                if (this.ckbInvEnabledFlag.IsChecked == true)
                {
                    GInvDrivers.Inv_Enabled_Flag = 1;
                }
                else
                {
                    GInvDrivers.Inv_Enabled_Flag = 0;
                }

                if (ToolsShare.Nvl(this.txtInvCreationDate.Text, "") == "")
                { GInvDrivers.Inv_Creation_Date = DateTime.Now.ToString("yyyyMMdd"); }
                else
                { GInvDrivers.Inv_Creation_Date = ToolsShare.Date_To_Char(this.txtInvCreationDate.Text); }

                this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;
               svcDriver.SaveAsync(GInvDrivers);

            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Only the first row of the result is used; a failed call or an empty result only clears
        /// the busy indicator. A flag value other than 0 or 1 leaves the checkbox as it was.
        /// </summary>
        private void GetRowOfDrivers_Completed(object sender, GetRowOfDriversCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                this.MybusyIndicator.IsBusy = false;
                return;
            }
            // The id read here stays in the hidden field, and OK and Delete send it back later.
            this.txtInvDriverId.Text = ToolsShare.Nvl(e.Result[0].Inv_Driver_Id, 0m).ToString();
            this.txtInvDriverNum.Text = ToolsShare.Nvl(e.Result[0].Inv_Driver_Num, 0).ToString();
            this.txtInvDriverNameA.Text = ToolsShare.Nvl(e.Result[0].Inv_Driver_Name_A, "");
            this.txtInvDriverNameE.Text = ToolsShare.Nvl(e.Result[0].Inv_Driver_Name_E, "");

            if (e.Result[0].Inv_Enabled_Flag == 1)
            {
                this.ckbInvEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Inv_Enabled_Flag == 0)
            {
                this.ckbInvEnabledFlag.IsChecked = false;
            }

            // A missing creation date shows today's date as yyyyMMdd. Otherwise the stored value
            // is converted for display with Tools.Char_To_Date.
            if (ToolsShare.Nvl(e.Result[0].Inv_Creation_Date, "") == "")
            { txtInvCreationDate.Text = DateTime.Now.ToString("yyyyMMdd"); }
            else
            { txtInvCreationDate.Text = Tools.Char_To_Date(e.Result[0].Inv_Creation_Date); }

            this.MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// On error the message is shown and the dialog stays open with its fields intact. On
        /// success subscribers are notified before the dialog closes.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;

            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            this.SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// A result above zero is taken as a successful delete: the fields are cleared, the list is
        /// told to refresh, and the dialog closes. Otherwise an error message is shown and OK
        /// saves again.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;

            if (e.Error == null && e.Result > 0)
            {
                this.txtInvDriverId.Text = "";
                this.txtInvDriverNum.Text = "";
                this.txtInvDriverNameA.Text = "";
                this.txtInvDriverNameE.Text = "";
                this.ckbInvEnabledFlag.IsChecked = false;
                this.txtInvCreationDate.Text = "";

                this.SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                // Only Arabic and English have a message, so for any other language a failed
                // delete gives no feedback.
                if(_Lng == RENVAREXLaneguage.Arabic)
                {MessageBox.Show("خطأ بالحذف");}
                else if(_Lng == RENVAREXLaneguage.English)
                {MessageBox.Show("Erroe in delete");}
            }
        }

        /// <summary>
        /// Sets the flag before the request so that OK is ignored until Delete_Completed clears it.
        /// An empty id is sent as 0.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
            this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcDriver.DeleteAsync(ToolsShare.Nvl(this.txtInvDriverId.Text, 0m));
        }

        /// <summary>
        /// Registers the keyboard order: number, Arabic and English names, enabled flag, then OK,
        /// Cancel and Delete. The id and creation date fields are not in the list. The count starts
        /// at 1 and is reduced by one after registration.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // clear all lists
            // Set tab control  count
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.txtInvDriverNum, "");
            this.tabOrder.ControlLstAdd(this.txtInvDriverNameA, "");
            this.tabOrder.ControlLstAdd(this.txtInvDriverNameE, "");
            this.tabOrder.ControlLstAdd(this.ckbInvEnabledFlag, "");

            this.tabOrder.ControlLstAdd(this.btnOK, "");
            this.tabOrder.ControlLstAdd(this.btnCancel, "");
            this.tabOrder.ControlLstAdd(this.btnDelete, "");

            this.tabOrder.TabOderedCount -= 1;
        }
    }
}
