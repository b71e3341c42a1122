/*
 * Shows a modal tax card dialog that loads one tax row by id, lets the user edit its number,
 * Arabic and English names, percent and two flags, and saves or deletes it through the taxes
 * service. Each service call gets a fresh client. Its completion handler fills or clears the form,
 * stops the busy indicator and, on success, raises SubmitClicked before closing. _DeleteFlag links
 * the buttons: it is set when a delete starts, makes OK do nothing while set, and is cleared when
 * a save completes or a delete fails. The layout stays invisible until the language and permission
 * settings arrive.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.TaxsCards
{
    public partial class pgTaxsCards : ChildWindow
    {

       
        //Public Vars
        bool _DeleteFlag = false;
        /// <summary>
        /// Read once from CommonValues in the constructor. Only Arabic and English change the flow
        /// direction, title and texts, so any other value leaves the values set by
        /// InitializeComponent.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting to fetch this dialog's language and permission
        /// settings.
        /// </summary>
        string _ScreenPerm = "mnuInvTaxsCards";
        /// <summary>
        /// Raised after a successful save or delete and before the dialog closes, so the owner can
        /// refresh its data. The search page subscribes to it.
        /// </summary>
        public event EventHandler SubmitClicked;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();



        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtTaxNum, "");
            tabOrder.ControlLstAdd(txtTaxNameA, "");
            tabOrder.ControlLstAdd(txtTaxNameE, "");
            tabOrder.ControlLstAdd(txtTaxPercent, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(ckbTaxFreeFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        public pgTaxsCards(decimal vTaxId)
        {
            // Taken before InitializeComponent so every language check below sees the same value.
            _Lng = CommonValues.Lng;
 
            InitializeComponent();
            // Must follow InitializeComponent, because it attaches the numeric validation to
            // txtTaxPercent.
            MyValidation();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed has applied the language texts and permission
            // settings.
            LayoutRoot.Opacity = 0;
            RENVAREX.Silverlight.RefTaxsService.svcTaxsClient _SvcObj = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create <RENVAREX.Silverlight.RefTaxsService.svcTaxsClient>();
            _SvcObj.GetRowOfTaxsCompleted += GetRowOfTaxs_Completed;
            // An id of zero or less means a new card. No row is requested, and the fields keep the
            // values set by InitializeComponent.
            if (vTaxId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _SvcObj.GetRowOfTaxsAsync(vTaxId);
            }
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "بطاقة الضريبة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title ="Tax Card";

            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                ckbTaxFreeFlag.Content = "معفي";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                ckbTaxFreeFlag.Content = "Free Tax";
            }

            txtTaxNum.Focus();

        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Texts and the permission setting are applied first; only then is the layout made
            // visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Copies the first returned row into the controls. Nvl defaults turn null columns into
        /// empty text or unchecked boxes, and a null id or number becomes zero before being turned
        /// into text.
        /// </summary>
        void GetRowOfTaxs_Completed(object sender, RENVAREX.Silverlight.RefTaxsService.GetRowOfTaxsCompletedEventArgs e)
        {
            txtTaxId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Tax_Id, decimal.Zero),"");
            txtTaxNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Tax_Num, 0), "");
            txtTaxNameA.Text = ToolsShare.Nvl(e.Result[0].Tax_Name_A, "");
            txtTaxNameE.Text = ToolsShare.Nvl(e.Result[0].Tax_Name_E,"");
            txtTaxPercent.Text = ToolsShare.Nvl(e.Result[0].Tax_Percent, "");
            ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Enabled_Flag, false);
            // A missing creation date is replaced with today's date as an eight-digit year, month,
            // day string, so the date box is never left blank after loading.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            ckbTaxFreeFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Tax_Free_Flag, false);
            MybusyIndicator.IsBusy = false;
        } 
        void MyValidation()
        {
            // Percent validation 
            CustomValidation validationPercent = new CustomValidation();

            this.txtTaxPercent.SetValidation(validationPercent, ValidationType.Numeric);
        }

        /// <summary>
        /// Does nothing while a delete is pending. Otherwise it forces the numeric check on the
        /// percent box and stops if the validation summary shows any error. It then builds an
        /// InvTaxs entity from the controls with Nvl defaults: an empty id box gives Tax_Id zero,
        /// an empty percent gives 0.0, and a null checkbox state gives a flag of 0.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!_DeleteFlag)
            {
                txtTaxPercent.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                RENVAREX.Entities.Reference.InvTaxs _entTaxs = new Entities.Reference.InvTaxs();
                _entTaxs.Tax_Id = ToolsShare.Nvl(txtTaxId.Text, decimal.Zero);
                _entTaxs.Tax_Num = ToolsShare.Nvl(txtTaxNum.Text, 0);
                _entTaxs.Tax_Name_A = ToolsShare.Nvl(txtTaxNameA.Text, "");
                _entTaxs.Tax_Name_E = ToolsShare.Nvl(txtTaxNameE.Text, "");
                _entTaxs.Tax_Percent = ToolsShare.Nvl(txtTaxPercent.Text, 0.0);
                _entTaxs.Tax_Free_Flag = ToolsShare.NvlBoolToInt(ckbTaxFreeFlag.IsChecked, 0);
                _entTaxs.Enabled_Flag = ToolsShare.NvlBoolToInt(ckbEnabledFlag.IsChecked, 0);
                // A blank date box gets today in yyyyMMdd form; otherwise the displayed date is
                // converted with Date_To_Char before sending.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    _entTaxs.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    _entTaxs.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }



                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefTaxsService.svcTaxsClient _SvcObj = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefTaxsService.svcTaxsClient>();
                _SvcObj.SaveCompleted += Save_Completed;
                // Both binding timeouts are raised to twenty minutes before SaveAsync, so a slow
                // save is not cut off by a shorter limit.
                _SvcObj.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                _SvcObj.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                _SvcObj.SaveAsync(_entTaxs);
            }

        }
        /// <summary>
        /// The search page's handler is raised before the dialog closes, so the list rebinds once
        /// the save returns. A failed call shows its error and leaves the dialog open.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.RefTaxsService.SaveCompletedEventArgs e)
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
            this.DialogResult = false;
        } 
        /// <summary>
        /// A positive result means the row was deleted: the fields are cleared, the owner is told
        /// and the dialog closes. Any other result, or a failed call, shows an error in the current
        /// language, and the dialog stays open.
        /// </summary>
        void Delete_Completed(object sender, RENVAREX.Silverlight.RefTaxsService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error == null && e.Result > 0)
            {
                txtTaxId.Text = "";
                txtTaxNum.Text = "";
                txtTaxNameA.Text = "";
                txtTaxNameE.Text = "";
                txtTaxPercent.Text = "";
                ckbEnabledFlag.IsChecked = false;
                ckbTaxFreeFlag.IsChecked = false;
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
                // Clearing the flag after a failed delete lets the OK button save again.
                _DeleteFlag = false;
            }
        } 
        /// <summary>
        /// Sets _DeleteFlag before the call so OK clicks are ignored while the delete runs. The id
        /// comes from txtTaxId, with zero when the box is blank.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefTaxsService.svcTaxsClient _SvcObj = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefTaxsService.svcTaxsClient>();
                _SvcObj.DeleteCompleted += Delete_Completed;
                _SvcObj.DeleteAsync(ToolsShare.Nvl(txtTaxId.Text, decimal.Zero));
        }

    }
}
