// Stand-in for Silverlight 5's System.Windows.Controls.SelectionChangedEventHandler.
namespace System.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
