// Stand-in for Silverlight 5's System.Windows.Input.MouseButtonEventHandler.
namespace System.Windows.Input
{
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
