/*
 * A registration page that collects a new user's details, checks each field, and sends them to the
 * users service. The constructor attaches a custom validator to every checked input box and starts
 * an asynchronous load of the security-question list. Two validators read page state rather than
 * the box text alone. `_UserNameDeclaredBefore` is refreshed by a service call each time the
 * user-name box loses focus. `_PasswordStrength` is recomputed each time the password box loses
 * focus. On Create, every validator runs again in a fixed order, and only if all pass does the
 * page call CreateUserAsync behind a busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using System.ComponentModel.DataAnnotations;

// #################################
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SettingUsersService;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using System.Text.RegularExpressions;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgCreateUser : Page
    {
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Holds the result of the last username service reply; it stays false until a reply
        /// arrives, so the validator accepts any non-empty name before then.
        /// </summary>
        private bool _UserNameDeclaredBefore = false;
        /// <summary>
        /// Score from CalculatePasswordStrength for the last password seen on lost focus: 0 empty,
        /// -1 too short, -2 bad character, otherwise 1 to 5; it stays 0 until the box first loses
        /// focus.
        /// </summary>
        private int _PasswordStrength;
        
	    private List<ListOfCombo> lstCommonUserQuestions;

	    /// <summary>
	    /// Binds each checked box to its own delegate; first and last name and birth date get no
	    /// validator, so they are sent to the service unchecked.
	    /// </summary>
	    private void MyValidation()
        {
            CustomValidation val = new CustomValidation();
            CustomValidationRENVAREX valTxtUserName = new CustomValidationRENVAREX();
            valTxtUserName.customDel = new CustomValidationRENVAREX.CustomDel(txtUserName_Validation);
            txtUserName.SetValidation(valTxtUserName);

            CustomValidationRENVAREX valPwd = new CustomValidationRENVAREX();
            valPwd.customDel = new CustomValidationRENVAREX.CustomDel(txtPassword_Validation);
            txtPassword.SetValidationPwd(valPwd);

            CustomValidationRENVAREX valPwd2 = new CustomValidationRENVAREX();
            valPwd2.customDel = new CustomValidationRENVAREX.CustomDel(txtPassword2_Validation);
            txtPassword2.SetValidationPwd(valPwd2);

            CustomValidationRENVAREX valEmail = new CustomValidationRENVAREX();
            valEmail.customDel = new CustomValidationRENVAREX.CustomDel(txtEmail_Validation);
            txtEmail.SetValidation(valEmail);

            CustomValidationRENVAREX valEmail2 = new CustomValidationRENVAREX();
            valEmail2.customDel = new CustomValidationRENVAREX.CustomDel(txtEmail2_Validation);
            txtEmail2.SetValidation(valEmail2);

            CustomValidationRENVAREX valQues = new CustomValidationRENVAREX();
            valQues.customDel = new CustomValidationRENVAREX.CustomDel(txtQuestion_Validation);
            txtQuestion.SetValidation(valQues);

            CustomValidationRENVAREX valAns = new CustomValidationRENVAREX();
            valAns.customDel = new CustomValidationRENVAREX.CustomDel(txtAnswer_Validation);
            txtAnswer.SetValidation(valAns);
        }

        /// <summary>
        /// On error, the message is shown and the combo stays empty; otherwise only entries whose
        /// EntityName is lstCommonUserQuestions are kept, with Num as the selected value and NameA
        /// as the shown text.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            ObservableCollection< ListOfCombo> p1 = e.Result;
            
            this.lstCommonUserQuestions = p1.Where(p=>p.EntityName == "lstCommonUserQuestions").ToList();
            
            cmbQuestion.ItemsSource = lstCommonUserQuestions;

            cmbQuestion.SelectedValuePath = "Num";
            cmbQuestion.DisplayMemberPath = "NameA";
        }

        /// <summary>
        /// Reads the box text directly and returns the passed value unchanged; rejection is by
        /// throwing ValidationException, which btnCreate_Click catches.
        /// </summary>
        private string txtUserName_Validation(string vStrValue)
        {
            if (this.txtUserName.Text.Length == 0)
            {
                throw (new ValidationException(RENVAREXMessages.ThisFieldMustBeFill));
            }

            if (this._UserNameDeclaredBefore)
            {
                throw (new ValidationException(RENVAREXMessages.TheUsernameIsNotValid));
            }

            return vStrValue;
        }

        /// <summary>
        /// Maps the stored score to a message: 0 empty, -1 under eight characters, -2 bad content,
        /// and 1 or 2 too simple. A score of 3 or more passes, e.g. "abcdefg1" scores
        /// length+lower+digit = 3 and is accepted, while "abcdefgh" scores 2 and is rejected.
        /// </summary>
        private string txtPassword_Validation(string vStrValue)
        {
            if (this._PasswordStrength == 0)
            {
                throw (new ValidationException(RENVAREXMessages.ThisFieldMustBeFill));
            }

            if (this._PasswordStrength == -1)
                throw (new ValidationException(RENVAREXMessages.ThePasswordLengthLessThanEightCharacter));

            if (this._PasswordStrength == -2)
                throw (new ValidationException(RENVAREXMessages.ThePasswordContent));

            if (this._PasswordStrength <= 2)
            {
                throw (new ValidationException(RENVAREXMessages.ThePasswordMustBeComplex));
            }

            return vStrValue;
        }
        
        /// <summary>
        /// Compares the two PasswordBox values exactly, whichever box triggered the check.
        /// </summary>
        private string txtPassword2_Validation(string vStrValue)
        {
            if (this.txtPassword.Password  != this.txtPassword2.Password)
            {
                throw (new ValidationException(RENVAREXMessages.ThePasswordNotMatch));
            }

            return vStrValue;
        }

        private string txtEmail_Validation(string vStrValue)
        {
            if (this.txtEmail.Text.IsEmailValid() == false)
            {
                throw (new ValidationException(RENVAREXMessages.NotEmailString));
            }

            return vStrValue;
        }

        /// <summary>
        /// An exact ordinal string comparison, so the two addresses must match in case as well as
        /// letters.
        /// </summary>
        private string txtEmail2_Validation(string vStrValue)
        {
            if (this.txtEmail.Text != this.txtEmail2.Text)
            {
                throw (new ValidationException(RENVAREXMessages.TheEmailNotMatch));
            }

            return vStrValue;
        }

        /// <summary>
        /// The question box is filled from the combo or typed by the user (see
        /// cmbQuestion_SelectionChanged), so an empty box means no question was chosen.
        /// </summary>
        private string txtQuestion_Validation(string vStrValue)
        {
            if (this.txtQuestion.Text.Length == 0)
            {
                throw (new ValidationException(RENVAREXMessages.SelectQuestion));
            }
            
            return vStrValue;
        }

        private string txtAnswer_Validation(string vStrValue)
        {
            if (this.txtAnswer.Text.Length == 0)
            {
                throw (new ValidationException(RENVAREXMessages.ThisFieldMustBeFill));
            }

            return vStrValue;
        }

        /// <summary>
        /// Validators are attached before the combo load starts, and a fresh service proxy is
        /// created for this one call.
        /// </summary>
        public pgCreateUser()
        {
            InitializeComponent();
           
            this.MyValidation();

            svcUsersClient proxy = Utilities.RenvarexWcfFactory.Create<svcUsersClient>();
            proxy.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            proxy.FillComboesAsync();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        { }

        //checking password strength
        private int CalculatePasswordStrength(string pwd)
        {
            int Strength = 0;
            if (pwd != null)
            {
                // One to seven characters gives -1 at once; an empty string falls to the else
                // branch, matches nothing and stays 0, and null skips everything and returns 0.
                if (pwd.Length > 0 & pwd.Length < 8)
                {
                    Strength = -1;
                }
                else
                {
                    // From here one point each for length of 8 or more, an upper-case letter, a
                    // lower-case letter, a digit and a listed symbol, for a maximum of 5.
                    if (pwd.Length > 7)
                    {
                        Strength = Strength + 1;
                    }

                    Regex UpperCaseRegEx, LowerCaseRegEx, NumeralsRegEx, SpecSymbolsRegEx, WrongSymbolsRegEx;

                    UpperCaseRegEx = new Regex("[A-Z]");
                    LowerCaseRegEx = new Regex("[a-z]");
                    NumeralsRegEx = new Regex("[0-9]");
                    // Inside the brackets the commas and braces are literal, so the symbol class
                    // is { ! , @ # $ . ? }; the wrong-symbols class is its complement with letters
                    // and digits, so a space, for example, overrides every earlier point with -2.
                    SpecSymbolsRegEx = new Regex("[{!,@,#,$,.,?}]");
                    WrongSymbolsRegEx = new Regex("[^A-Za-z0-9{!,@,#,$,.,?}]");

                    if (UpperCaseRegEx.Match(pwd).Success)
                    {
                        Strength = Strength + 1;
                    }
                    if (LowerCaseRegEx.Match(pwd).Success)
                    {
                        Strength = Strength + 1;
                    }
                    if (NumeralsRegEx.Match(pwd).Success)
                    {
                        Strength = Strength + 1;
                    }
                    if (SpecSymbolsRegEx.Match(pwd).Success)
                    {
                        Strength = Strength + 1;
                    }
                    if (WrongSymbolsRegEx.Match(pwd).Success)
                    {
                        //it indicate some other characters are entered in pwd.
                        Strength = -2;
                    }
                }
                // The bonus only lifts an exact 4 (long enough plus three classes) to 5. For
                // example, "Abcdefgh12345" (13 characters, upper, lower, digit) becomes 5, but the
                // 12-character "Abcdefgh1234" stays 4.
                if (Strength == 4 & pwd.Length > 12)
                {
                    Strength = Strength + 1;
                }
            }
            return Strength;
        }

        /// <summary>
        /// Checks each field's validator first; the first that fails is shown and nothing is
        /// sent. Otherwise sends the field values to the service as they are.
        /// </summary>
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The order decides which single message the user sees when several fields are
                // wrong; each call throws on failure and skips the rest.
                txtUserName_Validation(txtUserName.Text);
                txtPassword_Validation(txtPassword.Password);
                txtPassword2_Validation(txtPassword2.Password);
                txtEmail_Validation(txtEmail.Text);
                txtEmail2_Validation(txtEmail2.Text);
                txtQuestion_Validation(txtQuestion.Text);
                txtAnswer_Validation(txtAnswer.Text);
            }
            catch (ValidationException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            string pstrUserName = this.txtUserName.Text;
            string pstrPassword = this.txtPassword.Password ;
            string pstrFirstName = this.txtFirstName.Text;
            string pstrLastName = this.txtLastName.Text;
            string pstrEmail = this.txtEmail.Text;
            string pstrQuestion = this.txtQuestion.Text;
            string pstrAnswer = this.txtAnswer.Text;
            // The date picker text is converted by ToolsShare.Date_To_Char before sending.
            string pstrBirthOfDay = ToolsShare.Date_To_Char(dtpBirthOfDay.Text);

            svcUsersClient proxy = Utilities.RenvarexWcfFactory.Create<svcUsersClient>();
            proxy.CreateUserCompleted += new EventHandler<CreateUserCompletedEventArgs>(CreateUser_Completed);
            proxy.CreateUserAsync
                            (
                                pstrUserName
                                , pstrPassword
                                , pstrFirstName
                                , pstrLastName
                                , pstrEmail
                                , pstrQuestion
                                , pstrAnswer
                                , pstrBirthOfDay
                            );

            // Set after the async call is issued; CreateUser_Completed clears it on both the error
            // and success paths.
            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
        }

        private void CreateUser_Completed(object sender, CreateUserCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            MessageBox.Show("User Create");
            return ;
        }

        private void txtUserName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Each lost focus starts a new proxy and request, so several replies can be in flight,
            // and the last one to arrive sets the flag.
            svcUsersClient proxy = Utilities.RenvarexWcfFactory.Create<svcUsersClient>();
            proxy.UserNameValedCompleted += new EventHandler<UserNameValedCompletedEventArgs>(UserNameValed_Completed);
            proxy.UserNameValedAsync(this.txtUserName.Text);
        }

        private void UserNameValed_Completed(object sender, UserNameValedCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // A true result marks the name as taken, and txtUserName_Validation then rejects it
            // with TheUsernameIsNotValid.
            if (e.Result == true)
            {
                this._UserNameDeclaredBefore = true;
            }
            else
            {
                this._UserNameDeclaredBefore = false;
            }
            // Re-triggers the box's validation so the new flag is reflected without the user
            // editing the text again.
            this.txtUserName.RaiseValidationError();
        }

        private void txtPassword_LostFocus(object sender, RoutedEventArgs e)
        {
            // The score must be stored before RaiseValidationErrorPwd below, because
            // txtPassword_Validation reads this field rather than the password.
            this._PasswordStrength = CalculatePasswordStrength(this.txtPassword.Password);
           
            // The bar shows one box for scores up to 3 (including -2, -1 and 0), two boxes for 4,
            // and all three for 5.
            if (this._PasswordStrength <= 3)
            {
                this.rctBoxGreen.Fill = new SolidColorBrush(Colors.Green);
                this.rctBoxOrange.Fill = null;
                this.rctBoxRed.Fill = null;
            }
            else if (this._PasswordStrength == 4)
            {
                this.rctBoxGreen.Fill = new SolidColorBrush(Colors.Green);
                this.rctBoxOrange.Fill = new SolidColorBrush(Colors.Orange);
                this.rctBoxRed.Fill = null;
            }
            else if (this._PasswordStrength >= 5)
            {
                this.rctBoxGreen.Fill = new SolidColorBrush(Colors.Green);
                this.rctBoxOrange.Fill = new SolidColorBrush(Colors.Orange);
                this.rctBoxRed.Fill = new SolidColorBrush(Colors.Red);
            }

            this.txtPassword.RaiseValidationErrorPwd();
        }

        private void txtPassword2_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtPassword2.RaiseValidationErrorPwd();
        }

        private void txtEmail_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtEmail.RaiseValidationError();
        }
        
        private void txtEmail2_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtEmail2.RaiseValidationError();
        }

        private void txtQuestion_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtQuestion.RaiseValidationError();
        }

        private void txtAnswer_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtAnswer.RaiseValidationError();
        }

        private void cmbQuestion_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selected Num of 99 unlocks the question box and empties it for typing; any other
            // selection locks the box and copies the question text in.
            if (ToolsShare.Nvl(cmbQuestion.SelectedValue, 0M) == 99)
            {
                this.txtQuestion.IsEnabled = true;
                txtQuestion.Text = "";
            }
            else
            {
                this.txtQuestion.IsEnabled = false;
                this.txtQuestion.Text = ((ListOfCombo)(this.cmbQuestion.SelectedItem)).NameA;

                // DisplayMemberPath is "NameA" (set in FillComboes_Completed), so reading it by
                // reflection yields the same text as the line above and overwrites it.
                string sName = this.cmbQuestion.SelectedItem.GetType().GetProperty(this.cmbQuestion.DisplayMemberPath).GetValue(this.cmbQuestion.SelectedItem, null).ToString();
                this.txtQuestion.Text = sName;
            }
        }

    }
}
