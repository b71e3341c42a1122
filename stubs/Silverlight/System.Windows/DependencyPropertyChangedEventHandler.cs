// Stand-in for Silverlight 5's System.Windows.DependencyPropertyChangedEventHandler (IsEnabledChanged and the like).
namespace System.Windows
{
    public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);
}
