// Stand-in for Silverlight 5's System.Windows.SizeChangedEventHandler.
namespace System.Windows
{
    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);
}
