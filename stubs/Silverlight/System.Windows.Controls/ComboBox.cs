// Stand-in for Silverlight 5's System.Windows.Controls.ComboBox: a selector with a drop-down (open state kept, not drawn);
// its template part "ContentPresenter" shows the selected item as text.
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class ComboBox : Selector
    {
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(ComboBox), new PropertyMetadata(false, OnIsDropDownOpenChanged));
        public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(double), typeof(ComboBox), new PropertyMetadata(double.PositiveInfinity));

        /// <summary>The template part showing the selected item as text (named "ContentPresenter", as in the real template).</summary>
        private readonly ContentPresenter _SelectionPresenter = new ContentPresenter { Name = "ContentPresenter", Content = new TextBlock() };

        public ComboBox()
        {
            SetTemplatePart("ContentPresenter", _SelectionPresenter);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // The selected item always ends up here as plain text, read through DisplayMemberPath
            // when that is set and otherwise taken from ToString, with null giving "";
            // Silverlight's ComboBox instead puts the selected item itself, or its template, into
            // the ContentPresenter.
            TextBlock shown = _SelectionPresenter.Content as TextBlock;
            if (shown != null)
            {
                object item = SelectedItem;
                object text = item == null || string.IsNullOrEmpty(DisplayMemberPath) ? item : SilverlightStandIn.PathValue.Read(item, DisplayMemberPath);
                shown.Text = text == null ? "" : text.ToString();
            }
            base.OnSelectionChanged(e);
        }

        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        public double MaxDropDownHeight
        {
            get { return (double)GetValue(MaxDropDownHeightProperty); }
            set { SetValue(MaxDropDownHeightProperty, value); }
        }

        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        protected virtual void OnDropDownOpened(EventArgs e)
        {
            if (DropDownOpened != null) DropDownOpened(this, e);
        }

        protected virtual void OnDropDownClosed(EventArgs e)
        {
            if (DropDownClosed != null) DropDownClosed(this, e);
        }

        private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComboBox box = (ComboBox)d;
            if ((bool)e.NewValue) box.OnDropDownOpened(EventArgs.Empty);
            else box.OnDropDownClosed(EventArgs.Empty);
        }
    }
}
