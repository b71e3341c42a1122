/*
 * Rewrites keystrokes typed into a wrapped TextBox, replacing each just-typed character with one
 * looked up from the key code. KeyDown stores the looked-up string in ChrInLan. The following
 * TextChanged removes the typed text before the caret and inserts the stored string, with its case
 * set by Shift and the tracked Caps Lock state. The code relies on KeyDown for a key running
 * before the TextChanged that key causes. Rewriting happens only while _ActiveControl is set:
 * focus turns it on and Ctrl+Shift toggles it. Dispose detaches the handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace RENVAREX.Silverlight.Controls
{
    public class EnglishArabicControl : System.IDisposable
    {
        /// <summary>
        /// String waiting to replace the next typed character. KeyDown sets it and TextChanged
        /// clears it after use. Null means the next text change is left alone.
        /// </summary>
        string ChrInLan = null;
        TextBox _textBox;
        /// <summary>
        /// While false, TextChanged keeps text exactly as typed.
        /// </summary>
        bool _ActiveControl = false;
        /// <summary>
        /// Static, so one Caps Lock state is shared by every instance. It starts false and flips
        /// only on Caps Lock key-downs seen by a wrapped TextBox.
        /// </summary>
        static bool _CapsLock = false;
        /// <summary>
        /// Hooks the key, text and focus events of the given TextBox, which stays hooked until
        /// Dispose.
        /// </summary>
        public EnglishArabicControl(TextBox vTextBox)
        {
            _textBox = vTextBox;
            _textBox.KeyDown += new KeyEventHandler(_textBox_KeyDown);
            _textBox.TextChanged += new TextChangedEventHandler(_textBox_TextChanged);

            _textBox.GotFocus += new RoutedEventHandler(_textBox_GotFocus);
        }

        /// <summary>
        /// Focusing the box always re-enables rewriting, even after Ctrl+Shift turned it off.
        /// </summary>
        void _textBox_GotFocus(object sender, RoutedEventArgs e)
        {
            _ActiveControl = true;
        }

        void _textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_ActiveControl)
            {
                TextBox textbox = sender as TextBox;
                // A non-empty text guards the Substring and Remove calls below. A null pending
                // string means the key had no table entry, so the text stays as typed.
                if (ChrInLan != null && textbox.Text.Length > 0)
                {
                    // This is where the just-typed character starts. For example, with the caret
                    // at 5 it is 4, or 3 when the key typed a two-character lam-alef.
                    int curPos = textbox.SelectionStart - 1;
                    // Only a lam-alef just before the caret (the two characters the key typed)
                    // moves the index back by two and removes two characters.
                    bool vLamAlef = curPos > 0 && (textbox.Text.Substring(curPos - 1, 2) == "لآ" || textbox.Text.Substring(curPos - 1, 2) == "لا");
                    if (vLamAlef)
                    {
                        curPos = textbox.SelectionStart - 2;
                    }

                    // Shift and Caps Lock cancel each other. Without Caps Lock, Shift keeps the
                    // table's uppercase letter and no Shift lowers it, so the Q entry inserts q.
                    // With Caps Lock the choice is reversed. The test is an exact match, so Shift
                    // held together with Control counts as no Shift.
                    if (!_CapsLock)
                    {
                        if (vLamAlef)
                        {
                            textbox.Text = textbox.Text.Remove(curPos, 2);
                        }
                        else
                        {
                            textbox.Text = textbox.Text.Remove(curPos, 1);
                        }

                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            textbox.Text = textbox.Text.Insert(curPos, ChrInLan);
                        else
                            textbox.Text = textbox.Text.Insert(curPos, ChrInLan.ToLower());



                    }
                    else if (_CapsLock)
                    {

                        if (vLamAlef)
                        {
                            textbox.Text = textbox.Text.Remove(curPos, 2);
                        }
                        else
                        {
                            textbox.Text = textbox.Text.Remove(curPos, 1);
                        }

                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            textbox.Text = textbox.Text.Insert(curPos, ChrInLan.ToLower());
                        else
                            textbox.Text = textbox.Text.Insert(curPos, ChrInLan);

                    }

                    // Clearing here means a later text change with no mapped key-down before it is
                    // left alone.
                    ChrInLan = null;
                    // Puts the caret just after the inserted character: a start of 4 gives a caret
                    // of 5.
                    textbox.SelectionStart = curPos + 1;
                }
            }
        }

        void _textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key-down seen while exactly Shift and Control are held flips rewriting on or
            // off. An extra modifier prevents the toggle.
            if (Keyboard.Modifiers == (ModifierKeys.Shift | ModifierKeys.Control))
                _ActiveControl = !_ActiveControl;

            if (e.Key == Key.CapsLock)
                _CapsLock = !_CapsLock;

            // Every other key overwrites the pending string, so a key without a table entry sets
            // it to null and its text is kept. Back and Delete leave it unchanged. The lookup
            // always uses the English table.
            if (e.Key !=Key.Back && e.Key !=Key.Delete)
                ChrInLan = getCharInLan(e.PlatformKeyCode, RENVAREXLaneguage.English);
           
        }

        /// <summary>
        /// Maps a platform key code to a string through a fixed table per language. It returns null
        /// for codes with no case and for any other language value. Some Arabic entries test Shift
        /// with a bit mask, so they hold even with other modifiers, and some produce two
        /// characters.
        /// </summary>
        private string getCharInLan(int unicode, RENVAREXLaneguage vLng)
        {
            string chr = null;
            if (vLng == RENVAREXLaneguage.Arabic)
            {
                switch (unicode)
                {
                    case 192: chr = "ذ"; break;
                    case 81: chr = "ض"; break;
                    case 87: chr = "ص"; break;
                    case 69: chr = "ث"; break;
                    case 82: chr = "ق"; break;
                    case 84: if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            chr = "لإ";
                        else
                            chr = "ف";
                        break;
                    case 89: if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            chr = "إ";
                        else
                            chr = "غ";
                        break;
                    case 85: chr = "ع"; break;
                    case 73: chr = "ه"; break;
                    case 79: chr = "خ"; break;
                    case 80: chr = "ح"; break;
                    case 219: chr = "ج"; break;
                    case 221: chr = "د"; break;
                    case 65: chr = "ش"; break;
                    case 83: chr = "س"; break;
                    case 68: chr = "ي"; break;
                    case 70: chr = "ب"; break;
                    case 71: if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            chr = "لأ";
                        else
                            chr = "ل";
                        break;
                    case 72: if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            chr = "أ";
                        else
                            chr = "ا";
                        break;
                    case 74: chr = "ت"; break;
                    case 75: chr = "ن"; break;
                    case 76: chr = "م"; break;
                    case 59: chr = "ك"; break;
                    case 186: chr = "ك"; break;
                    case 222: chr = "ط"; break;
                    case 90: chr = "ئ"; break;
                    case 88: chr = "ء"; break;
                    case 67: chr = "ؤ"; break;
                    case 86: chr = "ر"; break;
                    case 66:
                        if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            chr = "لآ";
                        else
                            chr = "لا";
                        break;                 
                    case 78:
                        if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            chr = "آ";
                        else
                            chr = "ى"; break;                 
                    case 77: chr = "ة"; break;                 
                    case 188: chr = "و"; break;                 
                    case 190: chr = "ز"; break;                 
                    case 191: chr = "ظ"; break;
                    default: chr = null; break;
                }
            }
            else if (vLng == RENVAREXLaneguage.English)
            {
                // The English table holds only uppercase letters; TextChanged lowers them when
                // needed.
                switch (unicode)
                {
                    case 81: chr = "Q"; break;
                    case 87: chr = "W"; break;
                    case 69: chr = "E"; break;
                    case 82: chr = "R"; break;
                    case 84: chr = "T"; break;
                    case 89: chr = "Y"; break;
                    case 85: chr = "U"; break;
                    case 73: chr = "I"; break;
                    case 79: chr = "O"; break;
                    case 80: chr = "P"; break;
                    case 65: chr = "A"; break;
                    case 83: chr = "S"; break;
                    case 68: chr = "D"; break;
                    case 70: chr = "F"; break;
                    case 71: chr = "G"; break;
                    case 72: chr = "H"; break;
                    case 74: chr = "J"; break;
                    case 75: chr = "K"; break;
                    case 76: chr = "L"; break;
                    case 90: chr = "Z"; break;
                    case 88: chr = "X"; break;
                    case 67: chr = "C"; break;
                    case 86: chr = "V"; break;
                    case 66: chr = "B"; break;
                    case 78: chr = "N"; break;
                    case 77: chr = "M"; break;

                    default: chr = null; break;
                }
            }
            return chr;
        }

        /// <summary>
        /// Removes all three handlers, so the TextBox stops rewriting input and no longer reaches
        /// this instance through its events.
        /// </summary>
        public void Dispose()
        {
            _textBox.KeyDown -= _textBox_KeyDown;
            _textBox.TextChanged -= _textBox_TextChanged;
            _textBox.GotFocus -= _textBox_GotFocus;
        }
    }
}
