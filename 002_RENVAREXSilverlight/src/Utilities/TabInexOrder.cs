/*
 * Keyboard and binding helpers for Silverlight forms. TabInexOrder keeps controls in registration
 * order and hooks their KeyDown, so Tab or Enter moves focus through that order, skipping
 * disabled, collapsed and read-only text boxes; FocusOnCurrentControl returns to the last control
 * it reached. TextChangeFlag watches one text box, password box or date picker and sets a shared
 * RefBool when the user edits it, so whoever holds the same RefBool can tell the form changed. The
 * two IValueConverter classes only format values for display, since their ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Linq;

namespace RENVAREX.Silverlight.Utilities
{
    #region "ControlInfoRepository"
    /// <summary>
    /// Controls must be registered through ControlLstAdd in the order focus should visit them; each
    /// registration takes the next position from _TabOderedCount, and the three dictionaries are
    /// kept in step by that position.
    /// </summary>
    public class TabInexOrder
    {
        /// <summary>
        /// Starts at 100 and grows by the Width of every registered control whose Name starts with
        /// "sp"; this class only accumulates it.
        /// </summary>
        private double _ScrollWidth = 100;
        public double ScrollWidth
        {
            get { return _ScrollWidth; }
            set { _ScrollWidth = value; }
        }
        /// <summary>
        /// Position to control, position to registered name (Name plus any extra suffix), and
        /// registered name back to position. The key handler looks the sender up by its plain Name,
        /// so a control registered only with a suffix is not found as the sender.
        /// </summary>
        Dictionary<int, Control> ControlIndexLst = new Dictionary<int, Control>();
        Dictionary<int, string> ControlIndexNameLst = new Dictionary<int, string>();
        Dictionary<string, int> ControlNameIndexLst = new Dictionary<string, int>();
        /// <summary>
        /// Next position to hand out. ClearDics does not reset it, so controls registered after a
        /// clear continue numbering where the previous ones stopped.
        /// </summary>
        private int _TabOderedCount;
        public int TabOderedCount
        {
            get { return _TabOderedCount; }
            set { _TabOderedCount = value; }
        }
        /// <summary>
        /// When false, only Tab moves focus and Enter reaches the control untouched.
        /// </summary>
        private bool _IsEnterEnable = true;
        public bool IsEnterEnable
        {
            get { return _IsEnterEnable; }
            set { _IsEnterEnable = value; }
        }
        /// <summary>
        /// Last control focused by the key handler or FocusOnCurrentControl.
        /// </summary>
        private Control _CurrentControl;
        /// <summary>
        /// Registers Name + vExraName at the next position and hooks the key handler. A registered
        /// name containing '#' acts as an alias in the forward search: landing on it sends focus to
        /// the position registered under the text before the first '#'. Registering the same
        /// combined name twice makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public void ControlLstAdd(Control vControl, string vExraName = "")
        {
            if (vControl.Name.StartsWith("sp"))
            { _ScrollWidth += vControl.Width; }
            ControlIndexLst.Add(_TabOderedCount, vControl);
            ControlIndexNameLst.Add(_TabOderedCount, vControl.Name + vExraName);
            ControlNameIndexLst.Add(vControl.Name + vExraName, _TabOderedCount);
            vControl.KeyDown += new System.Windows.Input.KeyEventHandler(OnKeyDownHandler);
            _TabOderedCount++;
        }
        /// <summary>
        /// Unhooks every registered control and empties all three maps; removing a freshly created
        /// delegate works because delegates compare equal on the same target and method.
        /// _CurrentControl keeps its old value.
        /// </summary>
        public void ClearDics()
        {
            foreach (var item in ControlIndexLst)
            {
                item.Value.KeyDown -= new System.Windows.Input.KeyEventHandler(OnKeyDownHandler);
            }
            ControlIndexLst.Clear();
            ControlIndexNameLst.Clear();
            ControlNameIndexLst.Clear();
        }
        /// <summary>
        /// Position of the last registered sender; when a key comes from a control that is not in
        /// the maps, the target is guessed from this value.
        /// </summary>
        int OldControlIdex;
        /// <summary>
        /// Handles Tab, and Enter when IsEnterEnable is true. Shift moves backward, otherwise
        /// forward. The chosen position is focused and remembered, a text box gets its text
        /// selected, and the key is marked handled unless Ctrl is held, so Ctrl+Tab keeps its
        /// default behaviour.
        /// </summary>
        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || (_IsEnterEnable && e.Key == Key.Enter))
            {
                int TabindexToFocus = 0;
                string CurrentFocustName = null;
                CurrentFocustName = ((Control)sender).Name;

                // Backward: step to the previous position, and at 0 or below wrap to the highest
                // key, so stepping back never lands on position 0. Example: positions 0..5, sender
                // at 1 gives 0, which wraps to 5.
                if ((Keyboard.Modifiers & (ModifierKeys.Shift)) == (ModifierKeys.Shift))
                {
                    if (ControlNameIndexLst.ContainsKey(CurrentFocustName))
                    {
                        TabindexToFocus = ControlNameIndexLst[CurrentFocustName];
                        OldControlIdex = ControlNameIndexLst[CurrentFocustName];
                        TabindexToFocus--;
                        if (TabindexToFocus <= 0)
                        { TabindexToFocus = ControlIndexLst.Keys.Max(); }
                        // First pass keeps stepping back past text boxes that are read-only,
                        // collapsed or disabled; it ends only on a control that is not such a text
                        // box.
                        while (true)
                        {
                            if (ControlIndexLst[TabindexToFocus] as TextBox != null)
                            {
                                TextBox tmpCtrl = (TextBox)ControlIndexLst[TabindexToFocus];
                                if (tmpCtrl.IsReadOnly || tmpCtrl.Visibility == Visibility.Collapsed || (!tmpCtrl.IsEnabled))
                                {
                                    TabindexToFocus--;
                                    if (TabindexToFocus <= 0)
                                    { TabindexToFocus = ControlIndexLst.Keys.Max(); }
                                    continue;
                                }
                            }
                            break;
                        }
                        // Second pass keeps stepping back past any disabled or collapsed control,
                        // whatever its type, with the same wrap.
                        while (true)
                        {
                            if (ControlIndexLst[TabindexToFocus].IsEnabled == false || ControlIndexLst[TabindexToFocus].Visibility == Visibility.Collapsed)
                            {
                                TabindexToFocus--;
                                if (TabindexToFocus <= 0)
                                { TabindexToFocus = ControlIndexLst.Keys.Max(); }
                                continue;
                            }
                            break;
                        }
                    }
                    else
                    {
                        // The sender is not registered under its Name, so the target is two before
                        // the last remembered position, for example 6 gives 4. If that position is
                        // not registered, the target is _TabOderedCount, one past the last
                        // position, so nothing gets focused. Repeated presses keep moving
                        // OldControlIdex by 2.
                        OldControlIdex = OldControlIdex - 2;
                        if (ControlIndexLst.ContainsKey(OldControlIdex))
                        {
                            TabindexToFocus = OldControlIdex;
                        }
                        else
                        {
                            TabindexToFocus = _TabOderedCount;
                        }
                    }
                }
                else
                {
                    // Forward: a sender at position 0 keeps the target 0 and so refocuses itself.
                    // Any other sender moves to the next position.
                    if (ControlNameIndexLst.ContainsKey(CurrentFocustName))
                    {
                        TabindexToFocus = ControlNameIndexLst[CurrentFocustName];
                        OldControlIdex = ControlNameIndexLst[CurrentFocustName];
                        if (TabindexToFocus != 0)
                        {
                            TabindexToFocus++;

                            // An alias at the next position redirects to its base name's position,
                            // and going past the last position wraps to 1. Example: "txtB" at 2,
                            // "txtC#x" at 3 and "txtC" at 5, so from 2 the next is 3, which
                            // resolves to 5. Plain names resolve to themselves.
                            if (ControlIndexNameLst.ContainsKey(TabindexToFocus))
                            {
                                string[] tmpVRName = ControlIndexNameLst[TabindexToFocus].Split('#');
                                TabindexToFocus = ControlNameIndexLst[tmpVRName[0]];
                            }
                            else
                            {
                                TabindexToFocus = 1;
                            }
                            // hyfen counts alias names met while skipping. The first one still
                            // redirects; from the second on, the raw next position is kept.
                            int hyfen = 0;
                            while (true)
                            {
                                if (ControlIndexLst[TabindexToFocus] as TextBox != null)
                                {
                                    TextBox tmpCtrl = (TextBox)ControlIndexLst[TabindexToFocus];
                                    if (tmpCtrl.IsReadOnly || tmpCtrl.Visibility == Visibility.Collapsed || (!tmpCtrl.IsEnabled))
                                    {
                                        TabindexToFocus++;
                                        if (ControlIndexNameLst.ContainsKey(TabindexToFocus))
                                        {
                                            string[] tmpNameVRName = ControlIndexNameLst[TabindexToFocus].Split('#');
                                            if ((tmpNameVRName.Count() > 1))
                                            {
                                                hyfen++;
                                            }
                                            if (hyfen < 2)
                                            {
                                                TabindexToFocus = ControlNameIndexLst[tmpNameVRName[0]];
                                            }
                                        }
                                        else
                                        {
                                            TabindexToFocus = 1;
                                        }
                                        continue;
                                    }
                                }
                                break;
                            }
                            hyfen = 0;
                            // Second forward pass skips disabled or collapsed controls of any
                            // type, using the same wrap-to-1 and alias rules, with the alias count
                            // started afresh.
                            while (true)
                            {
                                if (ControlIndexLst[TabindexToFocus].IsEnabled == false || ControlIndexLst[TabindexToFocus].Visibility == Visibility.Collapsed)
                                {
                                    TabindexToFocus++;
                                    if (ControlIndexNameLst.ContainsKey(TabindexToFocus))
                                    {
                                        string[] tmpNameVRName = ControlIndexNameLst[TabindexToFocus].Split('#');
                                        if ((tmpNameVRName.Count() > 1))
                                        {
                                            hyfen++;
                                        }
                                        if (hyfen < 2)
                                        {
                                            TabindexToFocus = ControlNameIndexLst[tmpNameVRName[0]];
                                        }
                                    }
                                    else
                                    {
                                        TabindexToFocus = 1;
                                    }
                                    continue;
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Unregistered sender going forward: two past the last remembered
                        // position, or position 1 if that one is not registered.
                        OldControlIdex = OldControlIdex + 2;
                        if (ControlIndexLst.ContainsKey(OldControlIdex))
                        {
                            TabindexToFocus = OldControlIdex;
                        }
                        else
                        {
                            TabindexToFocus = 1;
                        }
                    }
                }
                // An unregistered target leaves focus where it is, but the key is still marked
                // handled below.
                if (ControlIndexLst.ContainsKey(TabindexToFocus))
                {
                    _CurrentControl = ControlIndexLst[TabindexToFocus];
                    ControlIndexLst[TabindexToFocus].Focus();
                    if (ControlIndexLst[TabindexToFocus] as TextBox != null)
                    {
                        TextBox tmpCtrl = (TextBox)ControlIndexLst[TabindexToFocus];
                        tmpCtrl.SelectAll();
                    }
                }
                if ((Keyboard.Modifiers & (ModifierKeys.Control)) != (ModifierKeys.Control))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Refocuses the control the key handler last reached. If none was reached yet, it focuses
        /// the first entry the dictionary enumerates and remembers it; with no registered controls
        /// it does nothing. Text boxes get their text selected.
        /// </summary>
        public void FocusOnCurrentControl()
        {
            if (_CurrentControl == null)
            {
                if (ControlIndexLst.Count > 0)
                {
                    _CurrentControl = ControlIndexLst.First().Value;
                    _CurrentControl.Focus();
                    if (_CurrentControl as TextBox != null)
                    {
                        TextBox tmpCtrl = (TextBox)_CurrentControl;
                        tmpCtrl.SelectAll();
                    }
                }
            }
            else
            {
                _CurrentControl.Focus();
                if (_CurrentControl as TextBox != null)
                {
                    TextBox tmpCtrl = (TextBox)_CurrentControl;
                    tmpCtrl.SelectAll();
                }
            }
        }
    }
    #endregion // ControlInfoRepository

    #region "TextboxFormatConverter"
    /// <summary>
    /// Reads the bound value as a double through ToolsShare.Nvl, with 0.0 as the fallback argument,
    /// and formats it using ConverterParameter as the numeric format string. A missing parameter
    /// gives the default double format.
    /// </summary>
    public class TextboxFormatConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double doubleValue = ToolsShare.Nvl(value, 0.0);
            string str = parameter as string;
            return doubleValue.ToString(str);
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
    #endregion // "TextboxFormatConverter"

    #region "TextChangeFlag"
    /// <summary>
    /// Sets a shared RefBool to true when the user edits one control; nothing here sets it back to
    /// false. The text and password constructors share the key handlers, and the two picker
    /// constructors share the calendar handlers. Dispose unhooks whichever control was given.
    /// </summary>
    public class TextChangeFlag : IDisposable
    {
        private TextBox _textBox;
        private PasswordBox _passBox;
        private RENVAREX.Silverlight.Controls.myDatePicker _myDatePicker;
        private System.Windows.Controls.DatePicker _DatePicker;
        public TextChangeFlag(TextBox vTextBox, RefBool vTextChangedFlag)
        {
            _textBox = vTextBox;
            _textBox.KeyDown += new KeyEventHandler(_textBox_KeyDown);
            _textBox.KeyUp += new KeyEventHandler(_textBox_KeyUp);
            _textBox.TextInputStart += new TextCompositionEventHandler(_textBox_TextInputStart);
            _textChangedFlag = vTextChangedFlag;
            _EnterFlag = 0;
        }
        public TextChangeFlag(PasswordBox vPassBox, RefBool vTextChangedFlag)
        {
            _passBox = vPassBox;
            _passBox.KeyDown += new KeyEventHandler(_textBox_KeyDown);
            _passBox.KeyUp += new KeyEventHandler(_textBox_KeyUp);
            _passBox.TextInputStart += new TextCompositionEventHandler(_textBox_TextInputStart);
            _textChangedFlag = vTextChangedFlag;
            _EnterFlag = 0;
        }

        public TextChangeFlag(RENVAREX.Silverlight.Controls.myDatePicker vDatePicker, RefBool vTextChangedFlag)
        {
            _myDatePicker = vDatePicker;
            _myDatePicker.CalendarOpened += new RoutedEventHandler(_myDatePicker_CalendarOpened);
            _myDatePicker.CalendarClosed += new RoutedEventHandler(_myDatePicker_CalendarClosed);
            _myDatePicker.TextInputStart += new TextCompositionEventHandler(_myDatePicker_TextInputStart);
            _textChangedFlag = vTextChangedFlag;
        }
        public TextChangeFlag(System.Windows.Controls.DatePicker vDatePicker, RefBool vTextChangedFlag)
        {
            _DatePicker = vDatePicker;
            _DatePicker.CalendarOpened += new RoutedEventHandler(_myDatePicker_CalendarOpened);
            _DatePicker.CalendarClosed += new RoutedEventHandler(_myDatePicker_CalendarClosed);
            _DatePicker.TextInputStart += new TextCompositionEventHandler(_myDatePicker_TextInputStart);
            _textChangedFlag = vTextChangedFlag;
        }

        /// <summary>
        /// Typed input marks a change, except the first input after an Enter key down, which only
        /// clears the Enter mark.
        /// </summary>
        private void _textBox_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_EnterFlag == 0)
            {
                _textChangedFlag.Value = true;
            }
            else
            {
                _EnterFlag = 0;
            }
        }

        /// <summary>
        /// Delete, Backspace and Ctrl+V count as edits. V counts if Ctrl is still held on release,
        /// or if Ctrl was last pressed less than 1100 ms earlier. Example: Ctrl at t with V
        /// released at t+0.8 s counts; at t+1.2 s with Ctrl already up it does not.
        /// </summary>
        private void _textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _textChangedFlag.Value = true;
            }
            if (e.Key == Key.V)
            {
                if ((Keyboard.Modifiers & (ModifierKeys.Control)) == (ModifierKeys.Control))
                {
                    _textChangedFlag.Value = true;
                }
                if (DateTime.Now - _ctrl_KeyDownTimeTick < TimeSpan.FromMilliseconds(_ctrl_KeyDownTimeTick_Period))
                {
                    _textChangedFlag.Value = true;
                }
            }
        }
        /// <summary>
        /// _EnterFlag is 1 only while the last key down was Enter. _ctrl_KeyDownTimeTick starts at
        /// DateTime.MinValue, so a V before any Ctrl press is always outside the window.
        /// </summary>
        int _EnterFlag;
        DateTime _ctrl_KeyDownTimeTick;
        const int _ctrl_KeyDownTimeTick_Period = 1100;
        /// <summary>
        /// Records Enter and Ctrl presses for the other handlers. It also marks Delete, Backspace
        /// and a V inside the Ctrl window as edits already at key down.
        /// </summary>
        private void _textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                _EnterFlag = 1;
            }
            else
            {
                _EnterFlag = 0;
            }
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _textChangedFlag.Value = true;
            }
            if (e.Key == Key.Ctrl)
            {
                _ctrl_KeyDownTimeTick = DateTime.Now;
            }
            if (e.Key == Key.V)
            {
                if (DateTime.Now - _ctrl_KeyDownTimeTick < TimeSpan.FromMilliseconds(_ctrl_KeyDownTimeTick_Period))
                {
                    _textChangedFlag.Value = true;
                }
            }
        }
        /// <summary>
        /// Only one of the two picker fields is set per instance, so this reads whichever picker
        /// was given.
        /// </summary>
        private string PickerText
        {
            get { return _myDatePicker != null ? _myDatePicker.Text : _DatePicker.Text; }
        }
        /// <summary>
        /// Snapshots the picker text when the calendar opens so that closing it can detect a new
        /// date. string.Format uses the picker text as its format string, so for text without
        /// braces both the snapshot and the later value are the plain text.
        /// </summary>
        private void _myDatePicker_CalendarOpened(object sender, RoutedEventArgs e)
        { DateTemp = string.Format(PickerText, "yyyy/MM/dd"); }
        /// <summary>
        /// Marks a change only if the text differs from the snapshot, then clears the snapshot.
        /// </summary>
        private void _myDatePicker_CalendarClosed(object sender, RoutedEventArgs e)
        {
            if (DateTemp != string.Format(PickerText, "yyyy/MM/dd"))
            { _textChangedFlag.Value = true; ; }
            DateTemp = "";
        }
        string DateTemp = "";
        /// <summary>
        /// Any typing in the picker's text counts as an edit.
        /// </summary>
        private void _myDatePicker_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _textChangedFlag.Value = true;
        }
        private RefBool _textChangedFlag;
        /// <summary>
        /// Only the field for the control this instance was built with is non-null, so the else-if
        /// chain unhooks exactly that control. Removing new delegate instances matches the ones
        /// added in the constructor.
        /// </summary>
        public void Dispose()
        {
            if (_textBox != null)
            {
                _textBox.KeyDown -= new KeyEventHandler(_textBox_KeyDown);
                _textBox.KeyUp -= new KeyEventHandler(_textBox_KeyUp);
                _textBox.TextInputStart -= new TextCompositionEventHandler(_textBox_TextInputStart);
                _textBox = null;
            }
            else if (_myDatePicker != null)
            {
                _myDatePicker.CalendarOpened -= new RoutedEventHandler(_myDatePicker_CalendarOpened);
                _myDatePicker.CalendarClosed -= new RoutedEventHandler(_myDatePicker_CalendarClosed);
                _myDatePicker.TextInputStart -= new TextCompositionEventHandler(_myDatePicker_TextInputStart);
                _myDatePicker = null;
            }
            else if (_passBox != null)
            {
                _passBox.KeyDown -= new KeyEventHandler(_textBox_KeyDown);
                _passBox.KeyUp -= new KeyEventHandler(_textBox_KeyUp);
                _passBox.TextInputStart -= new TextCompositionEventHandler(_textBox_TextInputStart);
                _passBox = null;
            }
            else if (_DatePicker != null)
            {
                _DatePicker.CalendarOpened -= new RoutedEventHandler(_myDatePicker_CalendarOpened);
                _DatePicker.CalendarClosed -= new RoutedEventHandler(_myDatePicker_CalendarClosed);
                _DatePicker.TextInputStart -= new TextCompositionEventHandler(_myDatePicker_TextInputStart);
                _DatePicker = null;
            }
            _textChangedFlag = null;
            DateTemp = null;
        }
    }
    #endregion "TextChangeFlag"



#region "RefBool"
    /// <summary>
    /// Mutable box around a bool, so a TextChangeFlag and its creator share one flag: setting Value
    /// in a handler is seen by every holder of the same instance.
    /// </summary>
    public class RefBool
    {
        public bool Value { get; set; }
        public RefBool(bool value) { Value = value; }
    }
#endregion

    #region "TimeConvertet"
    /// <summary>
    /// Formats a time string held in the property named by ConverterParameter as 12-hour text. The
    /// value is cast to T and the property is found by reflection on its runtime type; a null value
    /// or an unknown property returns null.
    /// </summary>
    public class TimeConvertet<T> : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strResult = null;
            System.Reflection.PropertyInfo theProperty = null;
            T theObject = (T)value;

            if (theObject != null)
            {
                theProperty = theObject.GetType().GetProperty((string)parameter);
                if (theProperty != null)
                {
                    // The first two characters are the hour, turned into a number through
                    // ToolsShare.Nvl with 0 as fallback, and the rest are the minutes. Example:
                    // "1430" gives 14, which is 12 or more, so (14 + 11) % 12 + 1 = 2 and the
                    // result is "PM 2:30". "1200" gives "PM 12:00", and "0930" gives "AM 09:30"
                    // with the hour kept as written. Remove(2, 2) needs at least four characters.
                    if (ToolsShare.Nvl(ToolsShare.Nvl(theProperty.GetValue(theObject, null), "").Remove(2, 2), 0) >= 12)
                    {
                        strResult = "PM ";
                        strResult += (ToolsShare.Nvl(ToolsShare.Nvl(theProperty.GetValue(theObject, null), "").Remove(2, 2), 0) + 11) % 12 + 1;
                    }
                    else
                    {
                        strResult = "AM ";
                        strResult += ToolsShare.Nvl(theProperty.GetValue(theObject, null), "").Remove(2, 2);
                    }
                    strResult += ":";
                    strResult += ToolsShare.Nvl(theProperty.GetValue(theObject, null), "").Remove(0, 2);
                }
            }
            return strResult;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
#endregion
}
