/*
 * Silverlight page code-behind that builds its XAML layout in the constructor and declares a click
 * handler for the save button.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgAddAccount : Page
    {
        public pgAddAccount()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
