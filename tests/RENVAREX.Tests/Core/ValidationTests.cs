/*
 * Builds single controls in code and checks how their validation reports into a ValidationSummary.
 * InGrid places the control and a fresh summary in one Grid, the pairing the screens use. Each
 * test then sets text or a selection and calls RaiseValidationError or RaiseValidationErrorCmb,
 * the way a save button would, reading the summary after each call. All work runs on the UI
 * thread.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// Field validation as the screens join it: a text box, combo or date picker bound to a CustomValidation (or a
    /// control's own CustomValidationHIT) beside a ValidationSummary in the same layout grid; the save button calls
    /// RaiseValidationError and stops when the summary shows errors.
    /// </summary>
    public class ValidationTests
    {
        /// <summary>
        /// Returns the control itself so it can be used at once; the summary comes out through the
        /// out parameter, and its grid is reached again through summary.Parent.
        /// </summary>
        private static T InGrid<T>(T control, out ValidationSummary summary) where T : UIElement
        {
            Grid layoutRoot = new Grid();
            summary = new ValidationSummary();
            layoutRoot.Children.Add(control);
            layoutRoot.Children.Add(summary);
            return control;
        }

        [Fact]
        public void AnEmptyRequiredFieldIsFlaggedOnlyWhenSavingAndClearsOnceFilled()
        {
            UiThread.Run(() =>
            {
                ValidationSummary summary;
                TextBox txtAccName = InGrid(new TextBox { Name = "txtAccName" }, out summary);
                txtAccName.SetValidation(new CustomValidation(), ValidationType.NotNullOnSave);

                // Whitespace alone still counts as empty, but nothing is flagged until the save
                // check runs.
                txtAccName.Text = "   ";
                Assert.False(summary.HasDisplayedErrors);

                txtAccName.RaiseValidationError();
                Assert.True(summary.HasDisplayedErrors);
                Assert.Equal(HITMessages.ThisFieldMustBeFill, summary.Errors.Single().Message);

                // Once the box is filled, the next check removes the error rather than adding
                // another.
                txtAccName.Text = "Cash";
                txtAccName.RaiseValidationError();
                Assert.False(summary.HasDisplayedErrors);
            });
        }

        [Fact]
        public void FormatRulesCheckWhenTheTextIsSentNotWhileTypingAndComeBackAfterTheScreenClearsTheSummary()
        {
            UiThread.Run(() =>
            {
                ValidationSummary summary;
                TextBox txtAmount = InGrid(new TextBox(), out summary);
                txtAmount.SetValidation(new CustomValidation(), ValidationType.Numeric_NotNullOnSave);
                TextBox txtCount = new TextBox();
                ((Grid)summary.Parent).Children.Add(txtCount);
                txtCount.SetValidation(new CustomValidation(), ValidationType.Integer);

                // Typing alone adds no error; the numeric rule runs only on RaiseValidationError.
                txtAmount.Text = "12a";
                Assert.False(summary.HasErrors);
                txtAmount.RaiseValidationError();
                Assert.Equal(new[] { HITMessages.ThisFieldMustBeNumeric }, summary.Errors.Select(i => i.Message));
                // 12.5 is numeric, so the amount's error is removed and the summary is empty
                // again.
                txtAmount.Text = "12.5";
                txtAmount.RaiseValidationError();
                Assert.False(summary.HasErrors);

                txtCount.Text = "1.5";
                txtCount.RaiseValidationError();
                Assert.Equal(new[] { HITMessages.ThisFieldMustBeInteger }, summary.Errors.Select(i => i.Message));

                // Clearing the summary hides its errors, but the box still fails, so the next
                // check brings the error back.
                summary.Errors.Clear();
                Assert.False(summary.HasDisplayedErrors);
                txtCount.RaiseValidationError();
                Assert.True(summary.HasDisplayedErrors);
            });
        }

        [Fact]
        public void ARequiredComboWithNothingChosenIsFlaggedWhenSaving()
        {
            UiThread.Run(() =>
            {
                ValidationSummary summary;
                ComboBox cmbCurrency = InGrid(new ComboBox(), out summary);
                // Items exist but none is selected, which counts as empty for NotNullOnSaveCmb.
                cmbCurrency.ItemsSource = new[] { 1m, 2m };
                cmbCurrency.SetValidationCmb(new CustomValidation(), ValidationType.NotNullOnSaveCmb);

                cmbCurrency.RaiseValidationErrorCmb();
                Assert.Equal(new[] { HITMessages.ThisFieldMustBeFill }, summary.Errors.Select(i => i.Message));

                // Any selection, here the second item, satisfies the rule.
                cmbCurrency.SelectedIndex = 1;
                cmbCurrency.RaiseValidationErrorCmb();
                Assert.False(summary.HasDisplayedErrors);
            });
        }

        [Fact]
        public void TheDatePickerReadsDayMonthYearOnEnterAndFlagsTextThatIsNoDate()
        {
            ValidationSummary summary = null;
            myDatePicker dtpVchrDate = UiThread.Run(() =>
            {
                // The picker is shown in a child window, so its inner TextBox can be found once
                // the UI thread goes idle.
                ChildWindow1 window = new ChildWindow1();
                myDatePicker picker = InGrid(new myDatePicker(), out summary);
                window.rootGrid.Children.Add((UIElement)summary.Parent);
                window.Show();
                return picker;
            });
            UiThread.RunUntilIdle(TimeSpan.FromSeconds(10));
            TextBox box = User.FindAll<TextBox>(dtpVchrDate).Single();

            // Slashed text with the year last is read day first: 5/3/2024 becomes 5 March 2024 and
            // is rewritten as 2024/03/05.
            User.Type(box, "5/3/2024");
            User.Key(box, Key.Enter);
            UiThread.Run(() =>
            {
                Assert.Equal(new DateTime(2024, 3, 5), dtpVchrDate.SelectedDate);
                Assert.Equal("2024/03/05", box.Text);
                Assert.False(summary.HasDisplayedErrors);
            });

            // An impossible month and day keep the earlier date, and the summary shows the
            // rejected text itself as its message.
            User.Type(box, "2024/13/45");
            User.Key(box, Key.Enter);
            UiThread.Run(() =>
            {
                Assert.Equal(new DateTime(2024, 3, 5), dtpVchrDate.SelectedDate);
                Assert.Equal(new[] { "2024/13/45" }, summary.Errors.Select(i => i.Message));
            });
        }
    }
}
