/*
 * Floating window whose rootGrid property reads and replaces the LayoutRoot grid generated from
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.MainMenu
{
    public partial class FloatingWindow122 : SilverFlow.Controls.FloatingWindow
    {
        public Grid rootGrid
        {
            get { return LayoutRoot; }
            set { LayoutRoot = value; }
        }

        public FloatingWindow122()
        {
            InitializeComponent();
        }
    }
}
