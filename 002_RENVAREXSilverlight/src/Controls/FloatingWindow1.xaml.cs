/*
 * A SilverFlow FloatingWindow built from its XAML; rootGrid reads and replaces the LayoutRoot grid
 * generated from that markup.
 */
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Controls
{
    public partial class FloatingWindow1 : FloatingWindow
    {
        public System.Windows.Controls.UserControl pg;

        public System.Windows.Controls.Grid rootGrid { set { LayoutRoot = value; } get { return LayoutRoot; } }


        public FloatingWindow1()
        {
            InitializeComponent();
        }
    }
}
