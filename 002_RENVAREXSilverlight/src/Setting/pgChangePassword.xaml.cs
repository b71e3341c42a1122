/*
 * A Silverlight page that lets a user either change their own password or reset a named user's
 * password with a server-issued token, chosen by the mode passed to the constructor. On load,
 * reset mode first fetches the token, which btnReset_Click later sends back together with the new
 * password. Change mode sends the old and new passwords instead. Losing focus on the new-password
 * box scores its strength, fills a three-colour meter and re-runs validation, which reads the
 * stored score. Every service reply arrives as a JSON OperationReVal that is checked for IsSuccess
 * before its value is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SilverFlow.Controls;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using RENVAREX.Silverlight.Controls;
using Newtonsoft.Json;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SettingUsersService;
namespace RENVAREX.Silverlight.Setting
{
    public partial class pgChangePassword : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Handles the page's language and permission setup for the screen key held in _ScreenPerm.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuChangePassword";

        public const string Reset = "Reset";
        public const string Change = "Change";
        /// <summary>
        /// Holds either Reset or Change; btnReset_Click compares it with these constants and sends
        /// nothing for any other value.
        /// </summary>
        private string _mode;
        private string _userName;
        /// <summary>
        /// Filled only by GetUserResetToken_Completed, so a reset sent before that reply arrives
        /// carries a null token.
        /// </summary>
        private string _ResetToken;

        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Last score from CalculatePasswordStrength, set only in txtPassword_LostFocus;
        /// txtPassword_Validation reads this stored value instead of rescoring the text it is
        /// given.
        /// </summary>
        private int _PasswordStrength;
        public pgChangePassword(string mode, string userName)
        {
            _mode = mode;
            _userName = userName;
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Keeps the page invisible until GetPerm_Completed has applied the language texts and
            // permissions.
            LayoutRoot.Opacity = 0;
            MyValidation();
        }
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("MnuClose");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Attaches custom delegates to both password boxes; they run when the LostFocus handlers
        /// call RaiseValidationErrorPwd.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation CV1 = new CustomValidation();
            CustomValidationHIT CV = new CustomValidationHIT();
            CV.customDel = txtPassword_Validation;
            txtPassword.SetValidationPwd(CV);
            CustomValidationHIT CVPass2 = new CustomValidationHIT();
            CVPass2.customDel = txtPassword2_Validation;
            txtPassword2.SetValidationPwd(CVPass2);
        }

        /// <summary>
        /// Turns the stored score into a message: 0 means empty, -1 means too short, -2 means a
        /// character outside the accepted sets, and 1 or 2 means too few character kinds. A score
        /// of 3 or more passes, e.g. "abcdefg1" scores 3 (length, lower, digit).
        /// </summary>
        private string txtPassword_Validation(string vStrValue)
        {
            if (_PasswordStrength == 0)
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            if (_PasswordStrength == -1)
                throw new ValidationException(HITMessages.ThePasswordLengthLessThanEightCharacter);
            if (_PasswordStrength == -2)
                throw new ValidationException(HITMessages.ThePasswordContent);
            if (_PasswordStrength <= 2)
                throw new ValidationException(HITMessages.ThePasswordMustBeComplex);

            return vStrValue;
        }

        /// <summary>
        /// Fails whenever the two boxes differ, so retyping the first box after the second leaves
        /// this result stale until the second box loses focus again.
        /// </summary>
        private string txtPassword2_Validation(string vStrValue)
        {
            if (txtPassword.Password != txtPassword2.Password)
                throw new ValidationException(HITMessages.ThePasswordNotMatch);

            return vStrValue;
        }


        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Returns without a message when either box is empty; the validators are what show the
            // user that input is missing.
            if (txtPassword.Password.Length == 0 || txtPassword2.Password.Length == 0)
                return;

            if (txtPassword.Password != txtPassword2.Password)
            {
                MessageBoxPopUp.Show("كلمة السر والتاكيد غير متطابقة");
                return;
            }

            // The busy indicator is cleared by the completion handler, or directly on the early
            // exit for an empty old password.
            MybusyIndicator.IsBusy = true;
            if (_mode == Reset)
            {
                SettingUsersService.svcUsersClient proxy = Utilities.HitWcfFactory.Create<SettingUsersService.svcUsersClient>();
                proxy.ResetPasswordByTokenCompleted += new EventHandler<ResetPasswordByTokenCompletedEventArgs>(ResetPasswordByToken_Completed);
                proxy.ResetPasswordByTokenAsync(_userName, _ResetToken, txtPassword.Password);
            }
            else if (_mode == Change)
            {
                if (txtOldPassword.Password.Length <= 0)
                {
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                SettingUsersService.svcUsersClient proxy = Utilities.HitWcfFactory.Create<SettingUsersService.svcUsersClient>();
                proxy.ChangePasswordCompleted += new EventHandler<ChangePasswordCompletedEventArgs>(ChangePassword_Completed);
                proxy.ChangePasswordAsync(txtOldPassword.Password, txtPassword.Password);
            }
        }

        /// <summary>
        /// A successful reply only shows a confirmation in the current language; the password boxes
        /// keep their text.
        /// </summary>
        private void ResetPasswordByToken_Completed(object sender, ResetPasswordByTokenCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Service errors come in two layers: e.Error covers a failed call, and IsSuccess
            // covers a failure reported by the server, whose first error description is shown.
            OperationReVal<bool> oVal = JsonConvert.DeserializeObject<OperationReVal<bool>>(e.Result);
            if (!oVal.IsSuccess)
            {
                MessageBoxPopUp.Show(oVal.LstErrorItem.First().Description);
                return;
            }

            MessageBoxPopUp MsgBox = new MessageBoxPopUp();

            if (_Lng == RENVAREXLaneguage.Arabic)
                MsgBox.Show("تنبية", "تمت عملية تغير كلمة المرور بنجاح", Buttons.Ok);

            if (_Lng == RENVAREXLaneguage.English)
                MsgBox.Show("Alert", "Change Password Done", Buttons.Ok);
        }

        private void ChangePassword_Completed(object sender, ChangePasswordCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            OperationReVal<bool> oVal = JsonConvert.DeserializeObject<OperationReVal<bool>>(e.Result);
            if (!oVal.IsSuccess)
            {
                MessageBoxPopUp.Show(oVal.LstErrorItem.First().Description);
                return;
            }
            MessageBoxPopUp MsgBox;
            // Val false means the call worked but the server rejected the old password, so the
            // fields are left for correction; only true clears all three boxes.
            if (oVal.Val == true)
            {
                MsgBox = new MessageBoxPopUp();
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MsgBox.Show("تنبية", "تمت عملية تغير كلمة المرور بنجاح", Buttons.Ok);

                if (_Lng == RENVAREXLaneguage.English)
                    MsgBox.Show("Alert", "Change Password Done", Buttons.Ok);

                txtOldPassword.Password = "";
                txtPassword.Password = "";
                txtPassword2.Password = "";
            }
            else
            {
                MsgBox = new MessageBoxPopUp();
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MsgBox.Show("تنبية", "خطا في كلمة المرور القديمة", Buttons.Ok);

                if (_Lng == RENVAREXLaneguage.English)
                    MsgBox.Show("Alert", "Error in Old Password", Buttons.Ok);
            }
        }

        /// <summary>
        /// Meter mapping: any score up to 3 (including 0, -1 and -2) lights only green, 4 adds
        /// orange, and 5 adds red.
        /// </summary>
        private void txtPassword_LostFocus(object sender, RoutedEventArgs e)
        {
            _PasswordStrength = CalculatePasswordStrength(txtPassword.Password);
            if (_PasswordStrength <= 3)
            {
                rctBoxGreen.Fill = new SolidColorBrush(Colors.Green);
                rctBoxOrange.Fill = null;
                rctBoxRed.Fill = null;
            }
            else if (_PasswordStrength == 4)
            {
                rctBoxGreen.Fill = new SolidColorBrush(Colors.Green);
                rctBoxOrange.Fill = new SolidColorBrush(Colors.Orange);
                rctBoxRed.Fill = null;
            }
            else if (_PasswordStrength >= 5)
            {
                rctBoxGreen.Fill = new SolidColorBrush(Colors.Green);
                rctBoxOrange.Fill = new SolidColorBrush(Colors.Orange);
                rctBoxRed.Fill = new SolidColorBrush(Colors.Red);
            }
            txtPassword.RaiseValidationErrorPwd();
        }

        private void txtPassword2_LostFocus(object sender, RoutedEventArgs e)
        {
            txtPassword2.RaiseValidationErrorPwd();
        }

        /// <summary>
        /// Scores a password from -2 to 5. Null or empty gives 0, and 1 to 7 characters gives -1.
        /// Otherwise it adds one point each for length over 7, an upper-case letter, a lower-case
        /// letter, a digit and a symbol from rgx4. For example, "Abcdefg1!" (9 chars) scores 5.
        /// </summary>
        private int CalculatePasswordStrength(string pwd)
        {
            int score = 0;
            if (pwd == null)
                return score;
            // An empty string falls through to the else branch, where nothing matches, so it still
            // returns 0.
            if (pwd.Length > 0 && pwd.Length < 8)
            {
                score = -1;
            }
            else
            {
                if (pwd.Length > 7)
                    score++;
                Regex rgx = new Regex("[A-Z]");
                Regex rgx2 = new Regex("[a-z]");
                Regex rgx3 = new Regex("[0-9]");
                Regex rgx4 = new Regex(@"[{!,@,#,$,.,?,%,^,&,*,(,),\,/,-,=,+,_,~,`}]");
                // Matches any character that is neither a letter, a digit nor one of the
                // characters listed in rgx4's set, and such a character overrides the earlier
                // points with -2.
                Regex rgx5 = new Regex(@"[^A-Za-z0-9{!,@,#,$,.,?,%,^,&,*,(,),\,/,-,=,+,_,~,`}]");

                if (rgx.Match(pwd).Success)
                    score++;
                if (rgx2.Match(pwd).Success)
                    score++;
                if (rgx3.Match(pwd).Success)
                    score++;
                if (rgx4.Match(pwd).Success)
                    score++;
                if (rgx5.Match(pwd).Success)
                {
                    score = -2;
                }
            }
            // Only a score of exactly 4 earns the length bonus. For example, "Abcdefghi12345" (14
            // chars, no symbol) scores 1+1+1+1 = 4 and then 5, while 12 characters would stay at
            // 4.
            if (score == 4 && pwd.Length > 12)
            { score++; }
            return score;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            SettingUsersService.svcUsersClient proxy = Utilities.HitWcfFactory.Create<SettingUsersService.svcUsersClient>();

            // Reset mode asks for the token first and hides the old-password field, because the
            // token takes its place as proof of the request.
            if (_mode == Reset)
            {
                proxy.GetUserResetTokenCompleted += new EventHandler<GetUserResetTokenCompletedEventArgs>(GetUserResetToken_Completed);
                proxy.GetUserResetTokenAsync(_userName);
                lblUserName.Content = _userName;
                MybusyIndicator.IsBusy = true;
                lblOldPassword.Visibility = Visibility.Collapsed;
                txtOldPassword.Visibility = Visibility.Collapsed;
            }
            else
                lblUserName.Content = Application.Current.Host.InitParams["un"];

            _Lng = CommonValues.Lng;

        }

        private void GetUserResetToken_Completed(object sender, GetUserResetTokenCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            OperationReVal<Dictionary<string, string>> oVal = JsonConvert.DeserializeObject<OperationReVal<Dictionary<string, string>>>(e.Result);
            if (!oVal.IsSuccess)
            {
                MessageBoxPopUp.Show(oVal.LstErrorItem.First().Description);
                return;
            }
            // The token is read from the "Token" entry of the returned dictionary.
            _ResetToken = oVal.Val["Token"];
        }
    }
}
