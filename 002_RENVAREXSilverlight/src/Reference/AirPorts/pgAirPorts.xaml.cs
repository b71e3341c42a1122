/*
 * A modal dialog that edits one airport record through an asynchronous WCF client. The constructor
 * attaches the service's completion handlers before sending any request. It starts a language and
 * permission fetch whose callback makes the layout visible, and it loads the row when the id is
 * positive. OK builds a TrmAirPorts from the fields and saves it. Delete removes the record by the
 * id held in txtAirPortId. A successful save or delete raises SubmitClicked and then closes the
 * dialog with DialogResult true, so the caller can refresh its list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefAirPortsService;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Reference.AirPorts
{
    public partial class pgAirPorts : ChildWindow
    {
        /// <summary>
        /// Set when a delete request is sent, and while it is set OK sends no save; only
        /// Save_Completed clears it.
        /// </summary>
        private bool _DeleteFlag = false;
        private RefAirPortsService.svcAirPortsClient svcAirPorts;

        /// <summary>
        /// Raised without a null check, so a subscriber must be attached before a save or delete
        /// completes.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Clears tabOrder's registrations, then adds the seven controls in the order listed, so
        /// the method can be called again without stacking entries.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAirPortNum, ""); tabOrder.ControlLstAdd(txtAirPortNameA, ""); tabOrder.ControlLstAdd(txtAirPortNameE, ""); tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, ""); tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuAirPorts";

        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// A positive vAirPortId loads that record into the form; zero or a negative value opens an
        /// empty form for a new airport.
        /// </summary>
        public pgAirPorts(decimal vAirPortId)
        {
             svcAirPorts = RenvarexWcfFactory.Create<svcAirPortsClient>();

            _Lng = CommonValues.Lng;

            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied the language text and
            // permissions and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            svcAirPorts.GetRowOfAirPortsCompleted += new EventHandler<GetRowOfAirPortsCompletedEventArgs>(GetRowOfAirPorts_Completed);
            svcAirPorts.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcAirPorts.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            // The busy indicator raised here is turned off only by GetRowOfAirPorts_Completed.
            if (vAirPortId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcAirPorts.GetRowOfAirPortsAsync(vAirPortId);
            }

            TabOrder();
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title  = "المطارات";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Air Ports";
            }
            txtAirPortNum.Focus();


        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!_DeleteFlag)
            {
                TrmAirPorts r = new TrmAirPorts();
                // txtAirPortId is filled only by GetRowOfAirPorts_Completed, so for a new record
                // the id comes from the Nvl default of 0.
                r.Air_Port_Id = ToolsShare.Nvl(txtAirPortId.Text, 0M);
                r.Air_Port_Num = ToolsShare.Nvl(txtAirPortNum.Text, 0);
                r.Air_Port_Name_A = ToolsShare.Nvl(txtAirPortNameA.Text, "");
                r.Air_Port_Name_E = ToolsShare.Nvl(txtAirPortNameE.Text, "");

                if (ckbEnabledFlag.IsChecked == true)
                    r.Enabled_Flag = 1;
                else
                    r.Enabled_Flag = 0;

                // An empty date box is stamped with today in yyyyMMdd form; otherwise the shown
                // text is converted with Date_To_Char, the counterpart of the Char_To_Date used
                // when loading.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    r.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    r.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }


                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcAirPorts.SaveAsync(r);
            }
        }
        /// <summary>
        /// Uses only the first row of the result and fills every field from it.
        /// </summary>
        private void GetRowOfAirPorts_Completed(object sender, GetRowOfAirPortsCompletedEventArgs e)
        {
            txtAirPortId.Text = ToolsShare.Nvl(e.Result[0].Air_Port_Id.ToString(), 0M).ToString();
            txtAirPortNum.Text = ToolsShare.Nvl(e.Result[0].Air_Port_Num.ToString(), 0).ToString();
            txtAirPortNameA.Text = ToolsShare.Nvl(e.Result[0].Air_Port_Name_A, "");
            txtAirPortNameE.Text = ToolsShare.Nvl(e.Result[0].Air_Port_Name_E, "");
            // Only 1 checks and 0 unchecks the box; any other flag value leaves the checkbox in
            // its current state.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // When there is no stored date, the box shows today in raw yyyyMMdd form rather than
            // the Char_To_Date display form.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            MybusyIndicator.IsBusy = false;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // The indicator and the flag are reset before the error check, so after a failed save
            // the form stays open and can be submitted again.
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null)
            {
                System.Windows.MessageBox.Show(e.Error.Message);
                return;
            }
            SubmitClicked(this, new EventArgs());
            DialogResult = true;
        }
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // A result greater than zero counts as a successful delete; otherwise a message in the
            // current language is shown and the dialog stays open.
            if (e.Result > 0)
            {
                txtAirPortId.Text = "";
                txtAirPortNum.Text = "";
                txtAirPortNameA.Text = "";
                txtAirPortNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                SubmitClicked(this, new EventArgs());
                DialogResult = true;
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

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // A record that was never loaded or saved has no id, so Delete does nothing.
            if (ToolsShare.Nvl(txtAirPortId.Text, "") == "")
                return;
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            // decimal.Parse throws on text that is not a number.
            svcAirPorts.DeleteAsync(decimal.Parse(txtAirPortId.Text));
        }

    }
}
