/*
 * Edits one hotel record in a child window. A non-zero id passed to the constructor starts an
 * asynchronous fetch whose completion fills the form, while 0 or null leaves it empty for a new
 * hotel. Saving validates the number and the name for the current language, builds a new Hotels
 * entity from the form and sends it to the hotels service. The save completion then closes the
 * window and raises SubmitClicked. Only the name for the active language is loaded, validated and
 * saved, and _HotelId decides whether the saved entity carries an id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefHotelsService;
using Controls = RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.Hotels
{
    public partial class pgHotels : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst { get; set; }

        #region New [ Data Members ...]

        /// <summary>
        /// Last entity loaded. It is replaced by a new instance on save, so values not on this form
        /// are not carried over.
        /// </summary>
        private RENVAREX.Entities.Reference.Hotels _Hotel;

        RENVAREXLaneguage _Lng;

        #endregion [ Data Members ...]

        #region Constructors ...

        /// <summary>
        /// Raised after a successful save. pgHotelsSearch rebinds its grid in response.
        /// </summary>
        public event EventHandler SubmitClicked;

        public pgHotels(Decimal? vHotelId)
        {
            _HotelId = vHotelId;

            #region Language Settings ...

            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Only Arabic and English set a direction. Any other value keeps the direction from
            // the markup.
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                    break;
            }
            #endregion Language Settings ...

            // Example: an id of 4 shows the busy indicator and requests hotel 4, while 0 or null
            // skips the request.
            if (ToolsShare.Nvl(_HotelId, 0) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                // A fresh proxy is created for each request, and the completion handler is
                // attached before the call.
                svcHotelsClient proxyGetRow = new svcHotelsClient();
                proxyGetRow.GetRowOfHotelsCompleted += new EventHandler<GetRowOfHotelsCompletedEventArgs>(GetRowOfHotels_Completed);
                proxyGetRow.GetRowOfHotelsAsync(ToolsShare.Nvl(_HotelId, 0));
            }
            Hotel_Load();
            MyValidation();

            TabOrder();
            return;
        }

        void GetRowOfHotels_Completed(object sender, GetRowOfHotelsCompletedEventArgs e)
        {
            // Errors reported in e.Error are shown first. Only then is the result checked with
            // IsErrorEntity, and any value other than "CONTINUE" is shown as the message.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }

            if (e.Result != null)
            {
                _Hotel = e.Result;
                _HotelId = ToolsShare.Nvl(e.Result.HOTEL_ID, 0);
                ckbEnabledFlag.IsChecked = ToolsShare.Nvl(_Hotel.ENABLED_FLAG, false);

                txtHotelNum.Text = ToolsShare.Nvl(_Hotel.HOTEL_NUM, "");
                // tb1 and tb2 carry the payment and suggested rates. Rates, commission and
                // allowance are shown as text, or "" when missing.
                tb1.Text = ToolsShare.Nvl(_Hotel.PAYMENT_RATE, "");
                tb2.Text = ToolsShare.Nvl(_Hotel.SUGGEST_RATE, "");
                txtHotelCode.Text = ToolsShare.Nvl(_Hotel.HOTEL_CODE, "");
                txtSellerCommisiion.Text = ToolsShare.Nvl(_Hotel.SELLER_COMMISIION, "");
                txtExcAllow.Text = ToolsShare.Nvl(_Hotel.EXC_ALLOW, "");

                // Only the name box for the active language is filled, and the other one stays
                // empty.
                switch (_Lng)
                {
                    case RENVAREXLaneguage.Arabic:
                        txtHotelNameA.Text = ToolsShare.Nvl(_Hotel.HOTEL_NAME_A, "");
                        break;
                    case RENVAREXLaneguage.English:
                        txtHotelNameE.Text = ToolsShare.Nvl(_Hotel.HOTEL_NAME_E, "");
                        break;
                }
            }

            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// The number and the active language's name are marked required and unique. The other name
        /// box gets no rule.
        /// </summary>
        private void MyValidation()
        {
            Controls.CustomValidation cv = new Controls.CustomValidation();
            Controls.Extensions.SetValidation(txtHotelNum, cv, ValidationType.RequiredAndUnique);

            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    Controls.Extensions.SetValidation(txtHotelNameA, cv, ValidationType.RequiredAndUnique);
                    break;
                case RENVAREXLaneguage.English:
                    Controls.Extensions.SetValidation(txtHotelNameE, cv, ValidationType.RequiredAndUnique);
                    break;
            }
        }

        /// <summary>
        /// Sets tool tips on the enabled check box and the save button from the shared message
        /// texts.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbEnabledFlag, RENVAREXMessages.ckbEnabledFlag);

            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        #endregion [ Constructors ...]

        #region Load/Save ...

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Validation is raised on the same boxes that got rules, and any displayed error stops
            // the save before a service call.
            Controls.Extensions.RaiseValidationError(txtHotelNum);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Controls.Extensions.RaiseValidationError(txtHotelNameA);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Controls.Extensions.RaiseValidationError(txtHotelNameE);
            }

            if (validationSummary.HasDisplayedErrors) return;

            // Built fresh from the form, with the id set only when positive, so a new hotel (id 0)
            // is sent without one. The name of the inactive language is not set on it.
            _Hotel = new RENVAREX.Entities.Reference.Hotels();
            if (ToolsShare.Nvl(_HotelId, 0) > 0)
            {
                _Hotel.HOTEL_ID = _HotelId;
            }
            // Nvl gives 0 as the fallback for the check box and "" for the text fields.
            _Hotel.ENABLED_FLAG = ToolsShare.Nvl(ckbEnabledFlag.IsChecked, 0);
            _Hotel.HOTEL_NUM = ToolsShare.Nvl(txtHotelNum.Text, "");
            _Hotel.PAYMENT_RATE = ToolsShare.Nvl(tb1.Text, "");
            _Hotel.SUGGEST_RATE = ToolsShare.Nvl(tb2.Text, "");
            _Hotel.HOTEL_CODE = ToolsShare.Nvl(txtHotelCode.Text, "");
            _Hotel.SELLER_COMMISIION = ToolsShare.Nvl(txtSellerCommisiion.Text, "");
            _Hotel.EXC_ALLOW = ToolsShare.Nvl(txtExcAllow.Text, "");

            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    _Hotel.HOTEL_NAME_A = ToolsShare.Nvl(txtHotelNameA.Text, "");
                    break;
                case RENVAREXLaneguage.English:
                    _Hotel.HOTEL_NAME_E = ToolsShare.Nvl(txtHotelNameE.Text, "");
                    break;
            }

            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcHotelsClient proxyGetRow = new svcHotelsClient();
            proxyGetRow.SaveHotelsCompleted += new EventHandler<SaveHotelsCompletedEventArgs>(Save_Completed);
            proxyGetRow.SaveHotelsAsync(_Hotel);
        }

        void Save_Completed(object sender, SaveHotelsCompletedEventArgs e)
        {
            // Checked in the same order as the load: e.Error first, then the CONTINUE check. On
            // success, setting DialogResult to true closes the window before SubmitClicked is
            // raised.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;

                MessageBoxPopUp.Show(Result);
                return;
            }

            MybusyIndicator.IsBusy = false;
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());

        }

        #endregion Load/Save ...

        #region TabOrder ...

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Id of the hotel being edited, used by both load and save. 0 means a new hotel, and a
        /// load replaces it with the id the service returned.
        /// </summary>
        private Decimal? _HotelId = 0;

        /// <summary>
        /// Both name boxes are in the tab sequence whichever language is active. The check box is
        /// registered again after the save button with the "#1" tag, and the count is lowered by
        /// one at the end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(txtHotelNum, "");
            tabOrder.ControlLstAdd(txtHotelNameA, "");
            tabOrder.ControlLstAdd(txtHotelNameE, "");
            tabOrder.ControlLstAdd(txtHotelCode, "");
            tabOrder.ControlLstAdd(tb1, "");
            tabOrder.ControlLstAdd(tb2, "");
            tabOrder.ControlLstAdd(txtSellerCommisiion, "");
            tabOrder.ControlLstAdd(txtExcAllow, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion TabOrder ...

    }
}
