// Stand-in for Silverlight 5's System.Windows.Controls.PasswordBox: hidden text entry; PasswordChanged fires on each change.
namespace System.Windows.Controls
{
    public sealed class PasswordBox : Control
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(PasswordBox), new PropertyMetadata("", OnPasswordChanged));

        public string Password
        {
            get { return (string)GetValue(PasswordProperty) ?? ""; }
            set { SetValue(PasswordProperty, value ?? ""); }
        }

        public char PasswordChar { get; set; }

        public int MaxLength { get; set; }

        public event RoutedEventHandler PasswordChanged;

        /// <summary>
        /// Does nothing here; Silverlight selects the whole password.
        /// </summary>
        public void SelectAll()
        {
        }

        private static void OnPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox box = (PasswordBox)d;
            if (box.PasswordChanged != null) box.PasswordChanged(box, new RoutedEventArgs(box));
        }
    }
}
