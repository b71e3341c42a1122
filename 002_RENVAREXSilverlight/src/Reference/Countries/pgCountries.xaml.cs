/*
 * Edits one country record in a child window backed by the svcCountriesClient service. The
 * constructor hides the layout until the language and permission settings arrive. It also wires
 * the load, save and delete completion handlers, and for an id above 0 it requests that row
 * asynchronously. OKButton_Click and btnSave_Click copy the text boxes into a GenCountries and
 * call SaveAsync, and btnDelete_Click sends the id to DeleteAsync. On success the completion
 * handlers raise SubmitClicked and set DialogResult to true, which closes the window. _DeleteFlag
 * is set on delete and cleared only after a save completes; while it is set, the OK button does
 * not save.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefCountriesService;
using RENVAREX.UI.Lng;

namespace RENVAREX.Silverlight.Reference.Countries
{
    public partial class pgCountries : ChildWindow
    {
        #region Global variables
            /// <summary>
            /// Set by btnDelete_Click and cleared only in Save_Completed; while it is true,
            /// OKButton_Click builds and sends nothing.
            /// </summary>
            private bool _DeleteFlag = false;
            /// <summary>
            /// One client serves the load, save and delete calls. Each completion handler is
            /// attached once, in the constructor, so every response for this window goes through
            /// the same handlers.
            /// </summary>
            private svcCountriesClient svcCountry = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcCountriesClient>();
            private RENVAREXLaneguage _Lng = CommonValues.Lng;
            private LangPermSetting _LangPermSetting;
            /// <summary>
            /// Screen key handed to LangPermSetting, which uses it to fetch this window's language
            /// and permission settings.
            /// </summary>
            private string _ScreenPerm = "mnuCountries";
            RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        #endregion
        
        /// <summary>
        /// Raised after a successful save or delete so the opener can refresh; pgCountriesSearch
        /// rebinds its grid in response.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Rebuilds tabOrder from a cleared state with TabOderedCount starting at 1. It adds the
        /// entry boxes, the enabled check box and then the OK, Cancel and Delete buttons in
        /// sequence, and finally lowers the count by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCountryCode, "");
            tabOrder.ControlLstAdd(txtCountryNum, "");
            tabOrder.ControlLstAdd(txtCountryNameA, "");
            tabOrder.ControlLstAdd(txtCountryNameE, "");
            tabOrder.ControlLstAdd(txtCountryPassportExp, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }
        public pgCountries(decimal vCountryId)
        {
            
            InitializeComponent();
            // Arabic lays the form out right to left and English left to right; any other language
            // value keeps the layout's existing direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
        _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
        _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.GetPerm_Completed);
        _LangPermSetting.GetPermAsync();
        // The layout stays invisible until GetPerm_Completed sets the opacity back to 1, so
        // controls are not shown before their captions and permissions are applied.
        this.LayoutRoot.Opacity = 0;
                
            
        svcCountry.GetRowOfCountriesCompleted += 
            new EventHandler<GetRowOfCountriesCompletedEventArgs>(GetRowOfCountries_Completed);
        svcCountry.SaveCompleted += 
            new EventHandler<SaveCompletedEventArgs>(Save_Completed);
        // Both timeouts are 20 minutes (a TimeSpan of 0 hours, 20 minutes, 0 seconds) on the
        // client's binding.
        svcCountry.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
        svcCountry.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
        svcCountry.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

        // An id of 0, which pgCountriesSearch passes for Add, opens an empty form for a new
        // country. Only a positive id loads a row, and the busy indicator stays on until
        // GetRowOfCountries_Completed clears it.
        if (vCountryId > 0)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCountry.GetRowOfCountriesAsync(vCountryId);
        }

        if (_Lng == RENVAREXLaneguage.Arabic)
        {
            this.Title = "البلدان";
        }
        else if (_Lng == RENVAREXLaneguage.English)
        {
            this.Title = "Countries";
        }
        txtCountryNum.Focus();
        }

        /// <summary>
        /// Runs when the permission request finishes. It fills the language captions, applies the
        /// screen's permission settings with the HIDDEN option, and then reveals the layout the
        /// constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        private void OKButton_Click(object sender, RoutedEventArgs e) 
        {
            // Skipped entirely once a delete has been started; see _DeleteFlag.
            if (_DeleteFlag == false)
            {
                GenCountries myGenCountries = new GenCountries();
                myGenCountries.Country_Id = ToolsShare.Nvl(txtCountryId.Text, 0m);
                myGenCountries.Country_Code = ToolsShare.Nvl(txtCountryCode.Text, "");
                myGenCountries.Country_Num = ToolsShare.Nvl(txtCountryNum.Text, 0);
                myGenCountries.Country_Name_A = ToolsShare.Nvl(txtCountryNameA.Text, "");
                myGenCountries.Country_Name_E = ToolsShare.Nvl(txtCountryNameE.Text, "");
                myGenCountries.Country_Nationality_Name_A = ToolsShare.Nvl(txtCountryNationalityNameA.Text, "");
                myGenCountries.Country_Nationality_Name_E = ToolsShare.Nvl(txtCountryNationalityNameE.Text, "");
                myGenCountries.Country_Passport_Exp = ToolsShare.Nvl(txtCountryPassportExp.Text, 0);

                // IsChecked is a nullable bool, so only an explicit true stores 1; false and null
                // both store 0.
                if (ckbEnabledFlag.IsChecked == true)
                {
                    myGenCountries.Enabled_Flag = 1;
                }
                else
                {
                    myGenCountries.Enabled_Flag = 0;
                }

                // A form with no creation date, such as a new country, is stamped with the current
                // date as an eight-character yyyyMMdd string. Otherwise the displayed date is
                // converted with ToolsShare.Date_To_Char before sending.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    myGenCountries.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    myGenCountries.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcCountry.SaveAsync(myGenCountries);
            }
        }
        
        private void CancelButton_Click(object sender, RoutedEventArgs e) 
        {
            this.DialogResult = false;
        }
        
        /// <summary>
        /// Fills the form from the first row of the result and ignores any further rows. The busy
        /// indicator is cleared first so that it also stops on an error or an empty result.
        /// </summary>
        private void GetRowOfCountries_Completed(object sender,GetRowOfCountriesCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // No row for the id leaves the form as it is.
            if (e.Result == null || !e.Result.Any())
            {
                return;
            }
            txtCountryId.Text =ToolsShare.Nvl(e.Result[0].Country_Id,0m).ToString();
            txtCountryCode.Text = ToolsShare.Nvl(e.Result[0].Country_Code, "").ToString();
            txtCountryNum.Text = ToolsShare.Nvl(e.Result[0].Country_Num, 0).ToString();
            txtCountryNameA.Text = ToolsShare.Nvl(e.Result[0].Country_Name_A, "");
            txtCountryNameE.Text = ToolsShare.Nvl(e.Result[0].Country_Name_E, "");
            txtCountryNationalityNameA.Text = ToolsShare.Nvl(e.Result[0].Country_Nationality_Name_A, "");
            txtCountryNationalityNameE.Text = ToolsShare.Nvl(e.Result[0].Country_Nationality_Name_E, "");
            txtCountryPassportExp.Text = ToolsShare.Nvl(e.Result[0].Country_Passport_Exp, "");

            // Only the values 1 and 0 change the check box; any other flag value leaves it as it
            // was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }

            // A row without a creation date shows today's date in yyyyMMdd form; otherwise
            // Tools.Char_To_Date formats the stored value for display.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
        }

        /// <summary>
        /// Clears _DeleteFlag whether or not the save failed. On error the window stays open and
        /// shows the message; on success the opener is notified and the window closes.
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
            this.SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }
        /// <summary>
        /// A positive result counts as a deleted row: the form is cleared, the opener is notified
        /// and the window closes. A result of zero or less shows a localized delete error, keeps
        /// the window open and leaves _DeleteFlag set.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtCountryId.Text = "";
                txtCountryCode.Text = "";
                txtCountryNum.Text = "";
                txtCountryNameA.Text = "";
                txtCountryNameE.Text = "";
                txtCountryNationalityNameA.Text = "";
                txtCountryNationalityNameE.Text = "";
                txtCountryPassportExp.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                this.SubmitClicked(this, new EventArgs());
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
        /// <summary>
        /// Builds the same GenCountries as OKButton_Click, except that it does not set Country_Code
        /// or check _DeleteFlag, then sends it through SaveAsync; Save_Completed handles the reply.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            GenCountries myGenCountries = new GenCountries();
            myGenCountries.Country_Id = ToolsShare.Nvl(txtCountryId.Text, 0m);
            myGenCountries.Country_Num = ToolsShare.Nvl(txtCountryNum.Text, 0);
            myGenCountries.Country_Name_A = ToolsShare.Nvl(txtCountryNameA.Text, "");
            myGenCountries.Country_Name_E = ToolsShare.Nvl(txtCountryNameE.Text, "");
            myGenCountries.Country_Passport_Exp = ToolsShare.Nvl(txtCountryPassportExp.Text, 0);
            myGenCountries.Country_Nationality_Name_A = ToolsShare.Nvl(txtCountryNationalityNameA.Text, "");
            myGenCountries.Country_Nationality_Name_E = ToolsShare.Nvl(txtCountryNationalityNameE.Text, "");
            if (ckbEnabledFlag.IsChecked == true)
            {
                myGenCountries.Enabled_Flag = 1;
            }
            else
            {
                myGenCountries.Enabled_Flag = 0;
            }

            if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
            {
                myGenCountries.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                myGenCountries.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
            }
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcCountry.SaveAsync(myGenCountries);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // A new, unsaved country has an empty id box and nothing to delete.
            decimal vCountryId;
            // TryParse also rejects text that is not a number, so in that case nothing is sent and
            // _DeleteFlag stays unchanged.
            if (!decimal.TryParse(txtCountryId.Text, out vCountryId))
            {
                return;
            }
            // Set before the call, so from now on OKButton_Click will not start a save.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCountry.DeleteAsync(vCountryId);
        }
    }
}
