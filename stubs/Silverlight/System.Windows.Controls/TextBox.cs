// Stand-in for Silverlight 5's System.Windows.Controls.TextBox: editable text with its selection. As in Silverlight,
// TextChanged is asynchronous: each change of the text queues it on the UI thread (the Dispatcher), so its handlers
// run after the code that set the text and read the text the box holds then; setting the text it already holds
// raises none. A TwoWay binding of Text with the Default trigger updates its source when the box loses the focus.
using System.Windows.Data;

namespace System.Windows.Controls
{
    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new PropertyMetadata("", OnTextChanged));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(TextBox), new PropertyMetadata(false));
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength", typeof(int), typeof(TextBox), new PropertyMetadata(0));
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(TextBox), new PropertyMetadata(TextWrapping.NoWrap));
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(TextBox), new PropertyMetadata(TextAlignment.Left));
        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(TextBox), new PropertyMetadata(false));
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(TextBox), new PropertyMetadata(ScrollBarVisibility.Hidden));
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register("VerticalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(TextBox), new PropertyMetadata(ScrollBarVisibility.Hidden));

        private int _SelectionStart;
        private int _SelectionLength;

        protected internal override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            BindingExpression binding = GetBindingExpression(TextProperty);
            if (binding != null) binding.TargetChanged(true);
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value ?? ""); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }

        public TextAlignment TextAlignment
        {
            get { return (TextAlignment)GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }

        public bool AcceptsReturn
        {
            get { return (bool)GetValue(AcceptsReturnProperty); }
            set { SetValue(AcceptsReturnProperty, value); }
        }

        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); }
            set { SetValue(VerticalScrollBarVisibilityProperty, value); }
        }

        public int SelectionStart
        {
            get { return _SelectionStart; }
            set { Select(value, _SelectionLength); }
        }

        public int SelectionLength
        {
            get { return _SelectionLength; }
            set { Select(_SelectionStart, value); }
        }

        /// <summary>
        /// SelectedText can only be read in this stub; Silverlight's TextBox can also set it, which
        /// replaces the selected text.
        /// </summary>
        public string SelectedText
        {
            get { return Text.Substring(_SelectionStart, _SelectionLength); }
        }

        public event TextChangedEventHandler TextChanged;

        public event RoutedEventHandler SelectionChanged;

        public void Select(int start, int length)
        {
            int textLength = Text.Length;
            _SelectionStart = Math.Max(0, Math.Min(start, textLength));
            _SelectionLength = Math.Max(0, Math.Min(length, textLength - _SelectionStart));
            if (SelectionChanged != null) SelectionChanged(this, new RoutedEventArgs(this));
        }

        public void SelectAll()
        {
            Select(0, Text.Length);
        }

        protected virtual void OnTextChanged(TextChangedEventArgs e)
        {
            if (TextChanged != null) TextChanged(this, e);
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBox box = (TextBox)d;
            if (e.NewValue == null)
            {
                // A binding whose source holds null shows empty text, as Text never is null.
                box.SetValueCore(TextProperty, "");
                if ((string)e.OldValue != "") box.QueueTextChanged();
                return;
            }
            int length = box.Text.Length;
            if (box._SelectionStart > length || box._SelectionStart + box._SelectionLength > length)
            {
                box._SelectionStart = Math.Min(box._SelectionStart, length);
                box._SelectionLength = 0;
            }
            // A change from null is the empty text standing for it, queued (or not) above.
            if (e.OldValue != null) box.QueueTextChanged();
        }

        private void QueueTextChanged()
        {
            TextChangedEventArgs args = new TextChangedEventArgs(this);
            Dispatcher.BeginInvoke(() => OnTextChanged(args));
        }
    }
}
