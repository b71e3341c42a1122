using System;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.MainMenu
{
    /// <summary>
    /// Shows an error the application did not handle (App) or a navigation that failed (MainPage).
    /// </summary>
    public partial class ErrorWindow : ChildWindow
    {
        public ErrorWindow(Exception e)
        {
            InitializeComponent();
            ErrorTextBox.Text = e == null ? "" : e.ToString();
        }

        public ErrorWindow(Uri uri)
        {
            InitializeComponent();
            ErrorTextBox.Text = "Page not found: \"" + uri + "\"";
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
