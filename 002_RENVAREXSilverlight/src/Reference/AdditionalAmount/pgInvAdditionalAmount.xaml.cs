/*
 * Shows one additional-amount card in a floating window and lets the user create, edit or delete
 * it through the reference service, closing the window when the save or delete call succeeds. The
 * constructor hides the layout until the permission and language lookup completes. It loads the
 * row only when given a positive id, so an id of 0 opens an empty card for a new record. OK builds
 * an entity from the text fields and saves it, while Delete sends the id shown in the hidden id
 * box. The hosting page must set FloatingWindowHosted before any button is pressed, because Cancel
 * and each success path close that window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Reference.AdditionalAmount
{
    public partial class pgInvAdditionalAmount : Page
    {
        /// <summary>
        /// Menu key handed to LangPermSetting to look up this screen's permissions and captions.
        /// </summary>
        private string _ScreenPerm = "mnuInvAdditionalAmountCards";

        #region Variables

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public event EventHandler SubmitClicked;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set when Delete is pressed, and while it is true OK does nothing. It is cleared only in
        /// the save completion handler.
        /// </summary>
        bool _DeleteFlag;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private FloatingWindow1 _FloatingWindowHosted { get; set; }

        /// <summary>
        /// Lets code holding the card tell whether it closed after a successful save or delete
        /// rather than after Cancel.
        /// </summary>
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        private bool _DialogResult = false;

        public EventHandler OpenScreenFromMainProject;


        /// <summary>
        /// Registers the editable fields and buttons with the tab helper in keyboard order: number,
        /// Arabic name, English name, percent, enabled flag, then OK, Cancel and Delete. The
        /// counter starts at 1 and is lowered by one after the eight controls are added.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;


            tabOrder.ControlLstAdd(txtInvAddAmntNum, "");
            tabOrder.ControlLstAdd(txtInvAddAmntNameA, "");
            tabOrder.ControlLstAdd(txtInvAddAmntNameE, "");
            tabOrder.ControlLstAdd(txtInvAddAmntPercent, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        public pgInvAdditionalAmount(decimal invAddAmntId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            MyValidation();
            // Arabic lays the page out right to left and English left to right; any other language
            // keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The page stays invisible until GetPerm_Completed has applied captions and hidden
            // restricted controls, so the user does not see untranslated labels.
            this.LayoutRoot.Opacity = 0;

            RENVAREX.Silverlight.RefReferenceService.svcReferenceClient svcObj = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
            svcObj.GetRowOfInvAdditionalAmountCompleted += new EventHandler<GetRowOfInvAdditionalAmountCompletedEventArgs>(GetRowOfInvAdditionalAmount_Completed);
            // Only a positive id triggers a load. The Add button passes 0, so a new card starts
            // empty and its busy indicator is not shown.
            if (invAddAmntId > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcObj.GetRowOfInvAdditionalAmountAsync(invAddAmntId);
            }

            //Parent Window Title
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "بطاقة القيمة اضافية ";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "InvAddAmnt Card";

            }
            TabOrder();
            txtInvAddAmntNum.Focus();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only the first returned row is shown; a failed or empty load leaves the fields as they are. A missing
        /// creation date is filled with today's date in yyyyMMdd form, for example 20240115.
        /// </summary>
        void GetRowOfInvAdditionalAmount_Completed(object sender, GetRowOfInvAdditionalAmountCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || !e.Result.Any())
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // The id and number are first defaulted to zero when null and then turned to text, so
            // a missing value shows as 0 rather than as an empty box.
            this.txtInvAddAmntId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Inv_Add_Amnt_Id, decimal.Zero), "");
            this.txtInvAddAmntNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Inv_Add_Amnt_Num, 0), "");
            this.txtInvAddAmntNameA.Text = ToolsShare.Nvl(e.Result[0].Inv_Add_Amnt_Name_A, "");
            this.txtInvAddAmntNameE.Text = ToolsShare.Nvl(e.Result[0].Inv_Add_Amnt_Name_E, "");
            // Percent is shown in the shared digit format, and a null percent appears as zero in
            // that format.
            this.txtInvAddAmntPercent.Text = ToolsShare.Nvl(e.Result[0].Inv_Add_Amnt_Percent, 0d).ToString(CommonValues.DigitFormat);
            this.ckbEnabledFlag.IsChecked=ToolsShare.NvlIntToBool(e.Result[0].Enabled_Flag, false);
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                this.txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                // Stored dates are converted to display form here and converted back by
                // Date_To_Char on save.
                this.txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Marks the percent box as numeric. OKButton_Click raises this check again and stops if
        /// the validation summary shows any error.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _Validation = new CustomValidation();
            this.txtInvAddAmntPercent.SetValidation(_Validation, ValidationType.Numeric);

        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!_DeleteFlag)
            {
                // Forces the numeric check on percent even if the box was never edited, and any
                // displayed error in the summary cancels the save.
                this.txtInvAddAmntPercent.RaiseValidationError();
                if (this.validationSummary.HasDisplayedErrors)
                {
                    return;
                }

                InvAdditionalAmount _InvAdditionalAmount = new InvAdditionalAmount();

                // An empty id box, as on a new card, yields 0, while a loaded card sends back the
                // id it showed.
                _InvAdditionalAmount.Inv_Add_Amnt_Id = ToolsShare.Nvl(this.txtInvAddAmntId.Text, decimal.Zero);
                _InvAdditionalAmount.Inv_Add_Amnt_Num = ToolsShare.Nvl(this.txtInvAddAmntNum.Text, 0);
                _InvAdditionalAmount.Inv_Add_Amnt_Name_A = ToolsShare.Nvl(this.txtInvAddAmntNameA.Text, "");
                _InvAdditionalAmount.Inv_Add_Amnt_Name_E = ToolsShare.Nvl(this.txtInvAddAmntNameE.Text, "");
                _InvAdditionalAmount.Inv_Add_Amnt_Percent = ToolsShare.Nvl(this.txtInvAddAmntPercent.Text, decimal.Zero);
                _InvAdditionalAmount.Enabled_Flag = ToolsShare.NvlBoolToInt(this.ckbEnabledFlag.IsChecked, 0);

                // A card with no date, such as a new one, is stamped with today's date in the same
                // yyyyMMdd form used on load.
                if (ToolsShare.Nvl(this.txtCreationDate.Text, "") == "") _InvAdditionalAmount.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                else _InvAdditionalAmount.Creation_Date = ToolsShare.Date_To_Char(this.txtCreationDate.Text);

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefReferenceService.svcReferenceClient svcObj = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
                svcObj.SaveAdditionalAmountCompleted += new EventHandler<SaveAdditionalAmountCompletedEventArgs>(SaveAdditionalAmount_Completed);
                // Both timeouts are raised to twenty minutes (0 h, 20 min, 0 s) for the save call.
                svcObj.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svcObj.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                svcObj.SaveAdditionalAmountAsync(_InvAdditionalAmount);
            }
        }

        /// <summary>
        /// Closes the card once the save succeeds; the search page refreshes its grid from
        /// the window's Closed event.
        /// </summary>
        void SaveAdditionalAmount_Completed(object sender, SaveAdditionalAmountCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            MybusyIndicator.IsBusy = false;
            // On error the message is shown and the window stays open with the entered values.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Cancel also closes the window, so the search page's Closed handler still re-runs its
        /// query.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _DialogResult = false;
            FloatingWindowHosted.Close();
        }

        /// <summary>
        /// A positive result counts as success: the fields are cleared, SubmitClicked is raised for
        /// any subscriber, and the window is closed with DialogResult true. An error, or a result
        /// of zero or less, keeps the window open and shows a message in the current language.
        /// </summary>
        void DeleteAdditionalAmount_Completed(object sender, RENVAREX.Silverlight.RefReferenceService.DeleteAdditionalAmountCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error == null && e.Result > 0)
            {
                this.txtInvAddAmntId.Text = "";
                this.txtInvAddAmntNum.Text = "";
                this.txtInvAddAmntNameA.Text = "";
                this.txtInvAddAmntNameE.Text = "";
                this.txtInvAddAmntPercent.Text = "";
                this.ckbEnabledFlag.IsChecked = false;
                this.txtCreationDate.Text = "";
                if (SubmitClicked != null) SubmitClicked(this, new EventArgs());
                _DialogResult = true;
                FloatingWindowHosted.Close();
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
            // Setting the flag first keeps OK from saving while the delete call is pending.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefReferenceService.svcReferenceClient svcObj = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
            svcObj.DeleteAdditionalAmountCompleted += new EventHandler<RENVAREX.Silverlight.RefReferenceService.DeleteAdditionalAmountCompletedEventArgs>(DeleteAdditionalAmount_Completed);
            // The id comes from the hidden id box, so a card that was never loaded sends 0.
            svcObj.DeleteAdditionalAmountAsync(ToolsShare.Nvl(this.txtInvAddAmntId.Text, decimal.Zero));
        }
    }
}
