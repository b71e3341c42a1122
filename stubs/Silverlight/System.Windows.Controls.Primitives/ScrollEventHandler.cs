// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.ScrollEventHandler.
namespace System.Windows.Controls.Primitives
{
    public delegate void ScrollEventHandler(object sender, ScrollEventArgs e);
}
