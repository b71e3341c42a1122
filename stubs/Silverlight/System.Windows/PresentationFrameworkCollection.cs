// Stand-in for Silverlight 5's System.Windows.PresentationFrameworkCollection<T>: the base of the framework's element collections (UIElementCollection).
using System.Collections.ObjectModel;

namespace System.Windows
{
    public abstract class PresentationFrameworkCollection<T> : Collection<T>
    {
    }
}
