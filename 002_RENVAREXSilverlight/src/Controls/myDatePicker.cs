/*
 * A DatePicker that lets users type dates in loose forms and rewrites them into one fixed format.
 * The constructor picks yyyy/MM/dd, or dd/MM/yyyy when CommonValues.DateLeftToRight is 1, and
 * makes it the short date pattern of the current thread's culture. OnApplyTemplate hooks the
 * template's text box, whose TextChanged keeps the typed text in MyDateString. On Enter or loss of
 * focus, TryToDate turns that text into SelectedDate and writes the formatted date back.
 * RaiseValidationError then runs myCustom_Validation through a CustomValidationHIT binding, which
 * marks the box invalid when the text does not match the format exactly.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Threading;

namespace RENVAREX.Silverlight.Controls
{
    public class myDatePicker : DatePicker
    {
        private DatePickerTextBox _textBox;

        /// <summary>
        /// Holds the last typed text, trimmed and upper-cased; the Enter and LostFocus handlers act
        /// only when it is non-empty.
        /// </summary>
        private String MyDateString = "";
        private string CustomFormat = @"yyyy/MM/dd";
        private string _ErrorDate = "";
        public myDatePicker()
            : base()
        {
            if (CommonValues.DateLeftToRight == 1)
            {
                this.CustomFormat = @"dd/MM/yyyy";
            }


            // The culture is cloned first because the thread's culture object may be read-only,
            // and changing a read-only DateTimeFormat throws. The new pattern then applies to all
            // date formatting on this thread, including SelectedDate.ToString() in TryToDate.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = CustomFormat;

            this.SelectedDateFormat = DatePickerFormat.Short;

            this.LayoutUpdated += new EventHandler(myDatePicker_LayoutUpdated);


        }

        /// <summary>
        /// DebuggerStepThrough keeps the debugger from stepping into this handler, which runs on
        /// every layout pass.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void myDatePicker_LayoutUpdated(object sender, EventArgs e)
        {
            // Only while the picker is disabled, and only when ToolsShare.Nvl's text for
            // SelectedDate has ten or more characters, the first ten become the shown text.
            if (this.IsEnabled == false && ToolsShare.Nvl(this.SelectedDate, "").Length >= 10)
            {
                this.Text = ToolsShare.Nvl(this.SelectedDate, "").Substring(0, 10);
            }

        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template part must be named TextBox; without it no handlers and no validation
            // are attached.
            _textBox = this.GetTemplateChild("TextBox") as DatePickerTextBox; // DatePickerTextBox is internal

            if (_textBox != null)
            {
                _textBox.TextChanged += new TextChangedEventHandler(textBox_TextChanged);
               
                _textBox.GotFocus += new RoutedEventHandler(_textBox_GotFocus);
                _textBox.LostFocus += new RoutedEventHandler(_textBox_LostFocus);
                
                // handledEventsToo is true, so this handler also sees keys the text box has
                // already marked handled.
                _textBox.AddHandler(DatePicker.KeyDownEvent,
new KeyEventHandler(_textBox_KeyDown), true);

                // A fresh validator for each template. Its flag stays false, so only
                // RaiseValidationError makes it run myCustom_Validation.
                CustomValidationHIT myCustom = new CustomValidationHIT();
                myCustom.customDel = myCustom_Validation;
                _textBox.SetValidation(myCustom);


                if (this.Text != null && this.Text.Trim().Length > 0)
                {
                    _textBox.Text = this.Text;
                }
            }

        }

        private void _textBox_KeyDown( object sender, KeyEventArgs e)
        {
                if (e.Key == Key.Enter)
                {
                    
                    e.Handled = false;
                    if (this.MyDateString.Length > 0)
                    {
                        // TryToDate runs first, so the validation checks the reformatted text
                        // rather than the raw input.
                        this.TryToDate(this.MyDateString, this.CustomFormat);
                        _textBox.RaiseValidationError();
                    }
                    
                }
               
                else if (e.Key == Key.Down)
                {
                    e.Handled = false;
                }
            
                // Every key, Enter included, is forwarded to the DatePicker's own OnKeyDown.
                this.OnKeyDown(e);
        }

        private void _textBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (MyDateString.Length > 0)
            {
                this.TryToDate(this.MyDateString, this.CustomFormat);
                _textBox.RaiseValidationError();
            }
            

            this.OnLostFocus(e);
        }

        /// <summary>
        /// Returns the text unchanged when its first ten characters, with '-' turned into '/',
        /// parse exactly in CustomFormat under the invariant culture. Text shorter than ten
        /// characters makes Substring throw, and the catch turns that into the same
        /// ValidationException, carrying the entered text as its message.
        /// </summary>
        public string myCustom_Validation(string vStrValue)
        {
            
        
                try
                {
                    string xDate =vStrValue.Substring(0, 10);
                    DateTime dt;

                   if (!DateTime.TryParseExact(vStrValue.Substring(0, 10).Replace('-','/'), this.CustomFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                    {
                        throw new ValidationException(vStrValue);
                    }


                }
                catch
                {
                    throw new ValidationException(vStrValue);
                }
                

               _ErrorDate= vStrValue;
                return (vStrValue);
        }

        private void _textBox_GotFocus(object sender, RoutedEventArgs e)
        {
            _textBox.Watermark = "";
        }

        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string myStr = _textBox.Text.Trim().ToUpper();

            try
            {

                MyDateString = myStr;
            }
            catch (Exception)
            {
            }

            // SelectionStart is set to the length of the trimmed copy, not of the box's raw text.
            _textBox.SelectionStart = myStr.Length;

        }
        private void TryToDate(string xDate, string vDateFormat)
        {
                string myStr = "";
                string[] StrArrSpace;
                char vSlash=' ';

                // The separator is the first of '/', '\', '-', '*', '+' found in the text. If none
                // is present vSlash stays a space, so spaces act as the separator.
                if (xDate.Contains("/"))
                    vSlash = '/';
                else if (xDate.Contains("\\"))
                    vSlash = '\\';
                else if (xDate.Contains("-"))
                    vSlash = '-';
                else if (xDate.Contains("*"))
                    vSlash = '*';
                else if (xDate.Contains("+"))
                    vSlash = '+';

                // Any failure, such as a month of 13 making the DateTime constructor throw, ends
                // in the empty catch with SelectedDate and the text left as they were. Text with
                // one part, or with more than three, keeps the previous SelectedDate but is still
                // rewritten from it below.
                try
                {
                    myStr = xDate.Trim();
                    myStr = myStr.Replace(vSlash, '/');
                    // Example: "12*7" becomes "12/7" and splits into two parts, giving day 12,
                    // month 7 in DisplayDate's year. Three parts are read as day/month/year when
                    // the last part has four characters, and as year/month/day otherwise.
                    StrArrSpace = myStr.Split('/');

                    
                    if (StrArrSpace.Length == 2)//Only day month
                    {
                        //dd,MM,PickerYear
                        myStr = myStr + "/" + this.DisplayDate.Year;
                        this.SelectedDate = new DateTime(ToolsShare.Nvl(this.DisplayDate.Year,0), ToolsShare.Nvl(StrArrSpace[1].PadLeft(2,'0'),0), ToolsShare.Nvl(StrArrSpace[0].PadLeft(2,'0'),0), 0, 0, 0);


                    }
                    if (StrArrSpace.Length == 3)
                    {
                        if (StrArrSpace[2].Length == 4)//Day month year
                        {
                            //dd,MM,yyyy
                            this.SelectedDate = new DateTime(ToolsShare.Nvl(StrArrSpace[2],0), ToolsShare.Nvl(StrArrSpace[1].PadLeft(2,'0'),0), ToolsShare.Nvl(StrArrSpace[0].PadLeft(2,'0'),0), 0, 0, 0);
                        }
                        else
                        {
                            //yyyy,MM,dd
                            this.SelectedDate = new DateTime(ToolsShare.Nvl(StrArrSpace[0],0), ToolsShare.Nvl(StrArrSpace[1].PadLeft(2,'0'),0), ToolsShare.Nvl(StrArrSpace[2].PadLeft(2,'0'),0), 0, 0, 0);
                        }
                    }

                    // SelectedDate.ToString() uses the thread culture set in the constructor, so
                    // its date token holds CustomFormat's slashes. Splitting on spaces separates
                    // the date from the time, and the first token containing '/' replaces the
                    // text. A null SelectedDate yields an empty string and no change.
                    string[] StrArrLocal = this.SelectedDate.ToString().Split(' ');
                    foreach (String vStr in StrArrLocal)
                    {
                        if (vStr.Contains(@"/"))
                        {
                            _textBox.Text = vStr;
                            break;
                        }
                        else if (vStr.Contains(@"\"))
                        {
                            vStr.Replace(@"\", @"/");
                            _textBox.Text = vStr;
                            break;
                        }
                        else if (vStr.Contains(@"-"))
                        {
                            vStr.Replace(@"-", @"/");
                            _textBox.Text = vStr;
                            break;
                        }
                        else if (vStr.Contains(@"*"))
                        {
                            vStr.Replace(@"*", @"/");
                            _textBox.Text = vStr;
                            break;
                        }
                        else if (vStr.Contains(@"+"))
                        {
                            vStr.Replace(@"+", @"/");
                            _textBox.Text = vStr;
                            break;
                        }
                    }
                    
                }
                catch
                {
                }
            }

        
    }
}
