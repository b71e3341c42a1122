// Stand-in for Silverlight 5's System.Windows.StartupEventHandler.
namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);
}
