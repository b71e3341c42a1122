/*
 * Edits one place record in a child window. The constructor sets the layout direction from the
 * shared language setting. When it is given a non-zero id, it also asks the place service for that
 * row, and GetRowOfPlace_Completed copies the row into the checkboxes and text boxes.
 * btnSave_Click validates the form, builds a new entity from the controls and sends it to the
 * service; SavePlace_Completed then closes the dialog and raises SubmitClicked so the opener can
 * refresh. The busy indicator is switched on before each service call and switched off on every
 * exit path of both completion handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefPlaceService;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Reference.Silverlight.Views.Place
{
    public partial class pgPlace : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private Entities.Reference.Place _Place;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Id of the record being edited; zero or null means a new record. When the loaded row
        /// arrives, this is replaced by the id carried in that row.
        /// </summary>
        private Decimal? _PlaceId = 0;

        /// <summary>
        /// Raised only after a successful save, so the page that opened this window can reload its
        /// data.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Holds the keyboard order that TabOrder builds.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();


        public pgPlace(Decimal? vPlaceId)
        {
            _PlaceId = vPlaceId;
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            InitializeComponent();

            // Only Arabic and English are handled; any other language value leaves the flow
            // direction set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Nvl supplies 0 for a null id, so pgPlace(null) and pgPlace(0) both open an empty
            // form without calling the service, while pgPlace(15) shows the busy indicator and
            // requests row 15.
            if (_PlaceId.Nvl(0m) != 0)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                // A fresh proxy is created for each request, and its completion handler is
                // attached before the async call starts.
                RENVAREX.Silverlight.RefPlaceService.svcPlaceClient proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefPlaceService.svcPlaceClient>();
                proxy.GetRowOfPlaceCompleted += new EventHandler<GetRowOfPlaceCompletedEventArgs>(GetRowOfPlace_Completed);
                proxy.GetRowOfPlaceAsync(_PlaceId.Nvl(0m));
            }

            // These run right after the request is sent, without waiting for the row, so
            // validation and tab order are in place while loading.
            MyToolTips();
            MyValidation();
            TabOrder();
        }


        #region Events

        #region GetRowOfPlace_Completed

        private void GetRowOfPlace_Completed(object sender, GetRowOfPlaceCompletedEventArgs e)
        {
            // Transport or service faults arrive in e.Error; the message is shown and the form is
            // left unfilled.
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" when the result can be used; any other string is a
            // message to show instead of filling the form.
            var vstrResult = Tools.IsErrorEntity<Entities.Reference.Place>(e.Result);
            if (vstrResult != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(vstrResult);
                return;
            }

            // A null result only clears the busy indicator, leaving the controls at their
            // defaults.
            if (e.Result != null)
            {
                _Place = e.Result;

                this._PlaceId = _Place.Place_Id.Nvl(0m);
                this.ckbPlaceIsDefult.IsChecked = _Place.Place_Is_Defult.Nvl(false);
                // A place already marked as default is locked, so it cannot be unmarked from this
                // form.
                if (this.ckbPlaceIsDefult.IsChecked == true)
                {
                    this.ckbPlaceIsDefult.IsEnabled = false;
                }
                this.ckbEnabledFlag.IsChecked = _Place.Enabled_Flag.Nvl(false);
                this.txtPlaceNum.Text = _Place.Place_Num.Nvl("");
                this.txtPlaceName.Text = _Place.Place_Name.Nvl("");
                this.txtPlaceEName.Text = _Place.Place_E_Name.Nvl("");
                this.txtPlaceEmail.Text = _Place.Place_Email.Nvl("");
            }

            this.MybusyIndicator.IsBusy = false;
        }

        #endregion GetRowOfPlace_Completed
       
        #region MyToolTips

        /// <summary>
        /// One CustomValidation instance is shared by the three text boxes: the number must be an
        /// integer, and both names are flagged when empty on save.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation myCustomValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtPlaceNum.SetValidation(myCustomValidation, ValidationType.Integer);
            txtPlaceName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPlaceEName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, HITMessages.btnSave);
        } 

        #endregion MyToolTips

        #region btnSave_Click

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number is always checked, but only the name for the current language is
            // required: Arabic checks txtPlaceName, English checks txtPlaceEName, and any other
            // language checks neither.
            txtPlaceNum.RaiseValidationError();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtPlaceName.RaiseValidationError();
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.English)
                {
                    txtPlaceEName.RaiseValidationError();
                }
            }
            // Stops before building the entity or calling the service if the summary shows errors.
            if (this.validationSummary.HasDisplayedErrors) return;

            // A new entity is built instead of reusing the loaded one, so every field sent comes
            // from what is on screen.
            _Place = new Entities.Reference.Place();
            // The id is set only when positive; with _PlaceId 0 the entity goes out with Place_Id
            // unset.
            if (_PlaceId.Nvl(0m) > 0) _Place.Place_Id = _PlaceId;
            _Place.Place_Is_Defult = this.ckbPlaceIsDefult.IsChecked.Nvl(0);
            _Place.Enabled_Flag = this.ckbEnabledFlag.IsChecked.Nvl(0);
            _Place.Place_Num = this.txtPlaceNum.Text.Nvl(0);
            _Place.Place_Name = this.txtPlaceName.Text.Nvl("");
            _Place.Place_E_Name = this.txtPlaceEName.Text.Nvl("");
            _Place.Place_Email = this.txtPlaceEmail.Text.Nvl("");

            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefPlaceService.svcPlaceClient proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefPlaceService.svcPlaceClient>();
            proxy.SavePlaceCompleted += new EventHandler<SavePlaceCompletedEventArgs>(SavePlace_Completed);
            proxy.SavePlaceAsync(_Place);
        }

        private void SavePlace_Completed(object sender, SavePlaceCompletedEventArgs e)
        {
            // On failure the window stays open, so the user can correct the form and press save
            // again.
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            var vstrResult = Tools.IsErrorEntity(e.Result);
            if (vstrResult != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(vstrResult);
                return;
            }

            // DialogResult = true closes the child window, and SubmitClicked then notifies the
            // opener.
            this.MybusyIndicator.IsBusy = false;
            this.DialogResult = true;
            this.SubmitClicked(this, new EventArgs());
        }

        #endregion btnSave_Click

        #region TabOrder

        /// <summary>
        /// Registers the controls in keyboard order, from the enabled flag through the save button,
        /// after clearing any earlier registration.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            
            tabOrder.ScrollWidth = 96.00;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(this.ckbEnabledFlag, "");

            tabOrder.ControlLstAdd(this.ckbPlaceIsDefult, "");
            tabOrder.ControlLstAdd(this.txtPlaceNum, "");
            
            tabOrder.ControlLstAdd(this.txtPlaceName, "");
            tabOrder.ControlLstAdd(this.txtPlaceEName, "");
            tabOrder.ControlLstAdd(this.txtPlaceEmail, "");
            
            tabOrder.ControlLstAdd(this.btnSave, "");

            // The first control is registered once more with the "#1" tag and the count is stepped
            // back by one, so the sequence ends on the control it began with; keep this pair last
            // and pointing at that first control.
            tabOrder.ControlLstAdd(this.ckbEnabledFlag, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion TabOrder


        #endregion Events

    }
}
