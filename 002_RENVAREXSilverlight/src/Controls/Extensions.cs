/*
 * Extension methods that connect input controls to the validator objects in this namespace and
 * trigger their checks. Each SetValidation variant binds a control's value property two-way,
 * either to a CustomValidation property named by a ValidationType or to
 * CustomValidationHIT.Custom. ValidatesOnExceptions is on, so a setter's ValidationException
 * becomes the control's validation error. The RaiseValidationError variants later read that
 * binding back, turn on the validator's NotNullOnSaveFlag, push the current value with
 * UpdateSource and turn the flag off again, which is how on-save checks run. The string helpers
 * are the character, number and e-mail tests used by the validators and their callers.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace RENVAREX.Silverlight.Controls
{
    public static class Extensions
    {

        /// <summary>
        /// Binds only when SelectedValue has no binding yet, so a second call never replaces an
        /// existing binding or validator. The constructor path "ValidationError" is replaced by the
        /// Path set in the initializer, so the effective path is Custom.
        /// </summary>
        public static void SetValidationCmb(this ComboBox frameworkElement, CustomValidationHIT customValidationHIT)
        {
            if (frameworkElement.GetBindingExpression(Selector.SelectedValueProperty) == null)
            {
                frameworkElement.SetBinding(
                                        Selector.SelectedValueProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidationHIT,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath("Custom"),
                                        }
                                        );
            }
        }

        /// <summary>
        /// Same pattern for the Password property; the value that reaches Custom is the typed
        /// password.
        /// </summary>
        public static void SetValidationPwd(this PasswordBox frameworkElement, CustomValidationHIT customValidationHIT)
        {
            if (frameworkElement.GetBindingExpression(PasswordBox.PasswordProperty) == null)
            {
                frameworkElement.SetBinding(
                                        PasswordBox.PasswordProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidationHIT,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath("Custom"),
                                        }
                                        );
            }
        }

        /// <summary>
        /// Binds the DatePicker's Text, so Custom receives the displayed date text rather than
        /// SelectedDate.
        /// </summary>
        public static void SetValidationDtp(this DatePicker frameworkElement, CustomValidationHIT customValidationHIT)
        {
            if (frameworkElement.GetBindingExpression(DatePicker.TextProperty) == null)
            {
                frameworkElement.SetBinding(
                                        DatePicker.TextProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidationHIT,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath("Custom"),
                                        }
                                        );
            }
        }

        /// <summary>
        /// The ValidationType member's name becomes the property path, so it must equal a
        /// CustomValidation property name such as NotNull or Numeric_NotNullOnSave.
        /// </summary>
        public static void SetValidationDtp(this DatePicker frameworkElement, CustomValidation customValidation,ValidationType vValidationType)
        {
            if (frameworkElement.GetBindingExpression(DatePicker.TextProperty) == null)
            {
                frameworkElement.SetBinding(
                                        DatePicker.TextProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidation,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath(vValidationType.ToString()),
                                        }
                                        );
            }
        }

        /// <summary>
        /// myDatePicker uses this on its inner text box. Ordinary updates still write Text to
        /// Custom, which ignores them while the flag is false.
        /// </summary>
        public static void SetValidation(this TextBox frameworkElement, CustomValidationHIT customValidationHIT)
        {
            if (frameworkElement.GetBindingExpression(TextBox.TextProperty) == null)
            {
                frameworkElement.SetBinding(
                                        TextBox.TextProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidationHIT,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath("Custom"),
                                        }
                                        );
            }
        }

        /// <summary>
        /// A path such as Numeric checks every value the binding pushes, while a NotNullOnSave path
        /// complains only through RaiseValidationError.
        /// </summary>
        public static void SetValidation(this TextBox frameworkElement, CustomValidation customValidation, ValidationType vValidationType)
        {
            if (frameworkElement.GetBindingExpression(TextBox.TextProperty) == null)
            {
                frameworkElement.SetBinding(
                                        TextBox.TextProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidation,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath(vValidationType.ToString()),
                                        }
                                        );
            }
        }

        /// <summary>
        /// When paired with NotNullOnSaveCmb, the decimal property, a selected value of zero counts
        /// as no selection on save.
        /// </summary>
        public static void SetValidationCmb(this ComboBox frameworkElement, CustomValidation customValidation, ValidationType vValidationType)
        {
            if (frameworkElement.GetBindingExpression(Selector.SelectedValueProperty) == null)
            {
                frameworkElement.SetBinding(
                                        Selector.SelectedValueProperty,
                                        new System.Windows.Data.Binding("ValidationError")
                                        {
                                            Source = customValidation,
                                            Mode = System.Windows.Data.BindingMode.TwoWay,
                                            NotifyOnValidationError = true,
                                            ValidatesOnExceptions = true,
                                            Path = new System.Windows.PropertyPath(vValidationType.ToString()),
                                        }
                                        );
            }
        }

        /// <summary>
        /// Does nothing when Text is unbound or bound to some other kind of object.
        /// CustomValidation is tested first, then CustomValidationHIT.
        /// </summary>
        public static void RaiseValidationError(this TextBox frameworkElement)
        {
            var expression = frameworkElement.GetBindingExpression(TextBox.TextProperty);

            if (expression != null)
            {
                var doubleValidatableObject = expression.DataItem as CustomValidation;
                var singleFieldValidatableObject = expression.DataItem as CustomValidationHIT;

                if (doubleValidatableObject != null)
                {
                    // The flag must be on while UpdateSource runs, because the setters read it at
                    // that moment. The binding catches a setter's ValidationException
                    // (ValidatesOnExceptions), so the flag is reset even when the check fails.
                    doubleValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    doubleValidatableObject.NotNullOnSaveFlag = false;
                }
                else if (singleFieldValidatableObject != null)
                {
                    singleFieldValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    singleFieldValidatableObject.NotNullOnSaveFlag = false;
                }
            }
        }

        /// <summary>
        /// Same sequence as RaiseValidationError, applied to the DatePicker Text binding made by
        /// SetValidationDtp.
        /// </summary>
        public static void RaiseValidationErrorDtp(this DatePicker frameworkElement)
        {
            var expression = frameworkElement.GetBindingExpression(DatePicker.TextProperty);

            if (expression != null)
            {
                var doubleValidatableObject = expression.DataItem as CustomValidation;
                var singleFieldValidatableObject = expression.DataItem as CustomValidationHIT;

                if (doubleValidatableObject != null)
                {
                    doubleValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    doubleValidatableObject.NotNullOnSaveFlag = false;
                }
                else if (singleFieldValidatableObject != null)
                {
                    singleFieldValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    singleFieldValidatableObject.NotNullOnSaveFlag = false;
                }
            }
        }

        public static void RaiseValidationErrorCmb(this ComboBox frameworkElement)
        {
            // ComboBox.SelectedValueProperty is the inherited Selector.SelectedValueProperty, so
            // this finds the binding made by SetValidationCmb.
            var expression = frameworkElement.GetBindingExpression(ComboBox.SelectedValueProperty);

            if (expression != null)
            {
                var doubleValidatableObject = expression.DataItem as CustomValidation;
                var singleFieldValidatableObject = expression.DataItem as CustomValidationHIT;

                if (doubleValidatableObject != null)
                {
                    doubleValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    doubleValidatableObject.NotNullOnSaveFlag = false;
                }
                else if (singleFieldValidatableObject != null)
                {
                    singleFieldValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    singleFieldValidatableObject.NotNullOnSaveFlag = false;
                }
            }
        }

        /// <summary>
        /// Same sequence for the Password binding; an empty password fails a NotNullOnSave path
        /// here.
        /// </summary>
        public static void RaiseValidationErrorPwd(this PasswordBox frameworkElement)
        {
            var expression = frameworkElement.GetBindingExpression(PasswordBox.PasswordProperty);

            if (expression != null)
            {
                var doubleValidatableObject = expression.DataItem as CustomValidation;
                var singleFieldValidatableObject = expression.DataItem as CustomValidationHIT;

                if (doubleValidatableObject != null)
                {
                    doubleValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    doubleValidatableObject.NotNullOnSaveFlag = false;
                }
                else if (singleFieldValidatableObject != null)
                {
                    singleFieldValidatableObject.NotNullOnSaveFlag = true;
                    expression.UpdateSource();
                    singleFieldValidatableObject.NotNullOnSaveFlag = false;
                }
            }
        }

        /// <summary>
        /// Pushes the value again with NotNullOnSaveFlag left off, so on-save checks pass and a
        /// previous on-save error is cleared. Checks that run on every write, such as Numeric, can
        /// still fail.
        /// </summary>
        public static void ClearValidationError(this TextBox frameworkElement)
        {
            var expression = frameworkElement.GetBindingExpression(TextBox.TextProperty);

            if (expression != null)
            {
                expression.UpdateSource();
            }
        }

        /// <summary>
        /// In .Net, when referring to "letter," the framework classifies the following UnicodeCategory values as letters: UppercaseLetter, LowercaseLetter, TitlecaseLetter, ModifierLetter, and OtherLetter. These categories include not just Latin letters such as 'A' and 'k', but also the ligatures such as «ǆ» at U+01c6.
        /// --http://stackoverflow.com/questions/7236666/c-sharp-check-if-stinrg-contains-valid-characters
        /// </summary>
        public static bool IsTextValid(this String inputText)
        {

           
                // Starts true, so an empty string passes, while a null string throws when the loop
                // enumerates it. The loop stops at the first character that is not whitespace, a
                // letter or digit, or a nonspacing mark, so "abc 12" passes and "ab-c" fails at
                // '-'.
                bool retValue = true;

                foreach (char c in inputText)
                {
                    if (!(char.IsWhiteSpace(c) || char.IsLetterOrDigit(c) || (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c)) == System.Globalization.UnicodeCategory.NonSpacingMark))
                    {
                        retValue = false;

                        break;
                    }
                }

                return (retValue);
            
        }

        public static bool IsNumberValid(this String inputNumber)
        {
            bool retValue = true;

            // double.TryParse uses the thread's current culture and default number styles, so
            // decimal and group separators follow that culture; null and empty input give false.
            double rslt=-1;
                
            if(!double.TryParse(inputNumber,out rslt))
            {
                retValue = false;
            }
                
            return (retValue);
        }

        public static bool IsEmailValid(this String inputEmail)
        {
            bool retValue = true;

            // The part before @ must start and end with a letter or digit, with '-', '.' and word
            // characters allowed between. Each domain label before the last needs two or more
            // characters, starting and ending with a letter or digit. The final label is two to
            // nine ASCII letters, and a null input throws from Regex.IsMatch.
            Regex regex = new Regex(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])?@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$");

            if (!regex.IsMatch(inputEmail))
            {
                retValue = false;
            }


            return (retValue);
        }
        

    }
}
