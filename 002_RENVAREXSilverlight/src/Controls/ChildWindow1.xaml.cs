/*
 * A dialog whose OK and Cancel buttons close it by setting DialogResult to true or false, and
 * whose rootGrid property exposes the LayoutRoot grid so callers can place content inside it.
 */
using System.Windows;
using System.Windows.Controls;


namespace RENVAREX.Silverlight.Controls
{
   public partial class ChildWindow1 : ChildWindow
    {
         public Grid rootGrid
        {
            get { return LayoutRoot; }
            set { LayoutRoot = value; }
        }
         public ChildWindow1()
        {
            InitializeComponent();
           
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
