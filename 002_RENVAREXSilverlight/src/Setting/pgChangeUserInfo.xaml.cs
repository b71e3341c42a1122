/*
 * Lets a signed-in user view and edit their own first name, last name, email, security question
 * and answer, and birth date. The constructor starts three asynchronous loads: screen permissions
 * and language texts, the question list for the combo box, and the user's stored info. The combo
 * load and the info load share a pending-call counter that drives the busy indicator. Text boxes
 * validate through delegates that throw ValidationException; the save button runs those same
 * delegates before sending every field to the users service, and a second handler reports the
 * service's reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.SettingUsersService;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgChangeUserInfo : Page
    {

        public FloatingWindowHost FloatingWinHst;
        
        /// <summary>
        /// Number of service calls still pending from the constructor. Each start adds one and each
        /// completion handler subtracts one, hiding the busy indicator only when it reaches zero.
        /// </summary>
        private int _MybusyIndicator = 0;
        /// <summary>
        /// Screen key handed to LangPermSetting to look up this page's permissions and language
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuChangeUserInfo";

        private List<ListOfCombo> lstCommonUserQuestions;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Language read once at construction, so later changes to CommonValues.Lng do not affect
        /// this page's layout or combo display texts.
        /// </summary>
        private RENVAREXLaneguage _Lng;

        #region Constructor
        
        public pgChangeUserInfo()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            // Any language other than Arabic or English leaves the default flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
            { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            // The layout is made fully transparent after the permission request starts and stays
            // that way until GetPerm_Completed makes it visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            

            // Validators are attached before any data arrives, so the loaded values are checked by
            // the same rules as typed values.
            MyValidation();

            //第一步填充生日和问题下拉框
            SettingUsersService.svcUsersClient user = HitWcfFactory.Create<svcUsersClient>();
            lock (this)
            {
                // Counter trace: 0 becomes 1 here and 2 before GetUserInfoAsync;
                // FillComboes_Completed and user_GetUserInfoCompleted each take one off, so the
                // indicator hides only after both replies, in either order.
                _MybusyIndicator++;
                user.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                user.FillComboesAsync();

                user.GetUserInfoCompleted += new EventHandler<GetUserInfoCompletedEventArgs>(user_GetUserInfoCompleted);
                _MybusyIndicator++;
                user.GetUserInfoAsync();
                MybusyIndicator.IsBusy = true;
            }
        }

        #endregion

        #region Getting Permissions

        /// <summary>
        /// Runs when permissions arrive: it fills language texts, applies screen settings and the
        /// log permission, then reveals the layout hidden by the constructor.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        /// <summary>
        /// A null result leaves every field as it was but still counts the call as finished. The
        /// stored birth date is turned into display text by Tools.Char_To_Date before it reaches
        /// the date picker.
        /// </summary>
        void user_GetUserInfoCompleted(object sender, GetUserInfoCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    txtFirstName.Text = e.Result.FirstName;
                    txtLastName.Text = e.Result.LastName;
                    txtEmail.Text = e.Result.Email;
                    // The confirmation box gets the same address, so txtEmail2_Validation passes
                    // for the loaded value.
                    txtEmail2.Text = e.Result.Email;
                    txtQuestion.Text = e.Result.Question;
                    txtAnswer.Text = e.Result.Answer;
                    dtpBirthOfDay.Text = Tools.Char_To_Date(e.Result.BirthDay);
                }
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each of these single-field handlers sets one control from e.Result and then takes one
        /// off the shared pending counter, hiding the busy indicator at zero.
        /// </summary>
        void user_GetBirthDayCompleted(object sender, GetBirthDayCompletedEventArgs e)
        {
            try
            {
                dtpBirthOfDay.Text = Tools.Char_To_Date(e.Result);
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        void user_GetAnswerCompleted(object sender, GetAnswerCompletedEventArgs e)
        {
            try
            {
                txtAnswer.Text = e.Result;
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        void user_GetQuestionCompleted(object sender, GetQuestionCompletedEventArgs e)
        {
            try
            {
                txtQuestion.Text = e.Result;
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        void user_GetEmailCompleted(object sender, GetEmailCompletedEventArgs e)
        {
            try
            {
                txtEmail.Text = e.Result;
                txtEmail2.Text = e.Result;
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        void user_GetLastNameCompleted(object sender, GetLastNameCompletedEventArgs e)
        {
            try
            {
                txtLastName.Text = e.Result;
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        void user_GetFirstNameCompleted(object sender, GetFirstNameCompletedEventArgs e)
        {
            try
            {
                txtFirstName.Text = e.Result;
                _MybusyIndicator--;
                if (_MybusyIndicator == 0)
                    MybusyIndicator.IsBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Wraps each validator in a CustomValidationHIT and attaches it to its own text box, so
        /// SetValidation and RaiseValidationError on that box call the matching method below.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation custom = new CustomValidation();

            CustomValidationHIT myDrid18 = new CustomValidationHIT();
            myDrid18.customDel = new CustomValidationHIT.CustomDel(txtFirstName_Validation);
            txtFirstName.SetValidation(myDrid18);

            CustomValidationHIT myDrid20 = new CustomValidationHIT();
            myDrid20.customDel = new CustomValidationHIT.CustomDel(txtLastName_Validation);
            txtLastName.SetValidation(myDrid20);

            CustomValidationHIT myDrid22 = new CustomValidationHIT();
            myDrid22.customDel = new CustomValidationHIT.CustomDel(txtEmail_Validation);
            txtEmail.SetValidation(myDrid22);

            CustomValidationHIT myDrid26 = new CustomValidationHIT();
            myDrid26.customDel = new CustomValidationHIT.CustomDel(txtEmail2_Validation);
            txtEmail2.SetValidation(myDrid26);

            CustomValidationHIT myDrid29 = new CustomValidationHIT();
            myDrid29.customDel = new CustomValidationHIT.CustomDel(txtQuestion_Validation);
            txtQuestion.SetValidation(myDrid29);

            CustomValidationHIT myDrid33 = new CustomValidationHIT();
            myDrid33.customDel = new CustomValidationHIT.CustomDel(txtAnswer_Validation);
            txtAnswer.SetValidation(myDrid33);
        }

        /// <summary>
        /// Keeps only items whose EntityName is "lstCommonUserQuestions" and binds them to the
        /// combo. The stored value comes from Num and the display text comes from NameA or NameE,
        /// depending on the page language.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<ListOfCombo> _allComboItems = e.Result;

            lstCommonUserQuestions = _allComboItems.Where(p => p.EntityName == "lstCommonUserQuestions").ToList();

            cmbQuestion.ItemsSource = lstCommonUserQuestions;
            cmbQuestion.SelectedValuePath = "Num";

            if (_Lng == RENVAREXLaneguage.Arabic) { cmbQuestion.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { cmbQuestion.DisplayMemberPath = "NameE"; }

            _MybusyIndicator--;
            if (_MybusyIndicator == 0)
                MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Each validator checks the control's current text rather than vStrValue, throws a
        /// ValidationException with a message from HITMessages on failure, and otherwise returns
        /// the value unchanged.
        /// </summary>
        string txtFirstName_Validation(string vStrValue)
        {
            if (txtFirstName.Text.Length == 0)
            {
                throw new ValidationException(HITMessages.FirstNameEmpty);
            }

            return vStrValue;
        }

        string txtLastName_Validation(string vStrValue)
        {
            if (txtLastName.Text.Length == 0)
            {
                throw new ValidationException(HITMessages.LastNameEmpty);
            }

            return vStrValue;
        }

        string txtEmail_Validation(string vStrValue)
        {
            // The format check itself is the IsEmailValid extension, so this method only turns a
            // false result into a ValidationException.
            if (txtEmail.Text.IsEmailValid() == false)  { throw new ValidationException(HITMessages.NotEmailString); }
            return vStrValue;
        }

        string txtEmail2_Validation(string vStrValue)
        {
            if (txtEmail.Text != txtEmail2.Text) { throw new ValidationException(HITMessages.TheEmailNotMatch); }
            return vStrValue;
        }

        string txtQuestion_Validation(string vStrValue)
        {
            if (txtQuestion.Text.Length == 0)
            {
                throw new ValidationException(HITMessages.SelectQuestion);
            }

            return vStrValue;
        }

        string txtAnswer_Validation(string vStrValue)
        {
            if (txtAnswer.Text.Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            return vStrValue;
        }


        /// <summary>
        /// Each LostFocus handler re-runs its box's validator, so an error shows as soon as the
        /// user leaves the field.
        /// </summary>
        private void txtFirstName_LostFocus(object sender, RoutedEventArgs e)
        {
            txtFirstName.RaiseValidationError();
        }

        private void txtLastName_LostFocus(object sender, RoutedEventArgs e)
        {
            txtLastName.RaiseValidationError();
        }
        
        private void txtEmail_LostFocus(object sender, RoutedEventArgs e)
        {
            txtEmail.RaiseValidationError();
        }

        private void txtEmail2_LostFocus(object sender, RoutedEventArgs e)
        {
            txtEmail2.RaiseValidationError();
        }

        private void txtQuestion_LostFocus(object sender, RoutedEventArgs e)
        {
            txtQuestion.RaiseValidationError();
        }

        private void txtAnswer_LostFocus(object sender, RoutedEventArgs e)
        {
            txtAnswer.RaiseValidationError();
        }



        /// <summary>
        /// A selected value of 99 opens the question box for a user-written question and clears it.
        /// Any other choice locks the box and copies in the selected item's display text.
        /// </summary>
        private void cmbQuestion_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbQuestion.SelectedValue, 0m) == 99)
            {
                txtQuestion.IsEnabled = true;
                txtQuestion.Text = "";
            }
            else 
            {
                txtQuestion.IsEnabled = false;
                txtQuestion.Text = ((ListOfCombo)(cmbQuestion.SelectedItem)).NameA;
                // Reads the property named by DisplayMemberPath through reflection, so the copied
                // text follows the page language (NameA or NameE) instead of always being the
                // Arabic name.
                string propertyValue = cmbQuestion.SelectedItem.GetType().GetProperty(cmbQuestion.DisplayMemberPath).GetValue(cmbQuestion.SelectedItem, null).ToString();
                txtQuestion.Text = propertyValue;
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }

        /// <summary>
        /// The first failing check shows its message and stops the save; later checks do not run.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                txtFirstName_Validation(txtFirstName.Text);
                txtLastName_Validation(txtLastName.Text);
                txtEmail_Validation(txtEmail.Text);
                txtEmail2_Validation(txtEmail2.Text);
            }
            catch (ValidationException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            string FN = txtFirstName.Text;
	        string LN = txtLastName.Text;
	        string Em = txtEmail.Text;
	        string Qz = txtQuestion.Text;
	        string An = txtAnswer.Text;
	        // The date picker's text is turned back into the service's date string format by
	        // ToolsShare.Date_To_Char before sending.
	        string Bo = ToolsShare.Date_To_Char(dtpBirthOfDay.Text);

            svcUsersClient users = HitWcfFactory.Create<svcUsersClient>();
            users.ChangeUserInfoCompleted += new EventHandler<ChangeUserInfoCompletedEventArgs>(users_ChangeUserInfoCompleted);
            // All six values are sent in one call; the reply goes to
            // users_ChangeUserInfoCompleted.
            users.ChangeUserInfoAsync(FN, LN, Em, Qz, An, Bo);

            
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            // This sets the indicator directly and does not touch the constructor's pending
            // counter, so only the completion handler below hides it again.
            MybusyIndicator.IsBusy = true;
        }

        void users_ChangeUserInfoCompleted(object sender, ChangeUserInfoCompletedEventArgs e)
        {
            try
            {
                 
                // The indicator is hidden when the reply arrives, and any service error is shown.
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                    MessageBox.Show(e.Error.Message);

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbQuestion_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
