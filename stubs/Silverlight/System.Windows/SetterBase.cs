// Stand-in for Silverlight 5's System.Windows.SetterBase.
namespace System.Windows
{
    public abstract class SetterBase : DependencyObject
    {
    }
}
