// Stand-in for Silverlight 5's System.Windows.Input.MouseEventHandler.
namespace System.Windows.Input
{
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
}
