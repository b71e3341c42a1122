// Stand-in for Silverlight 5's System.Windows.SetterBaseCollection: the setters of a Style.
using System.Collections.ObjectModel;

namespace System.Windows
{
    public sealed class SetterBaseCollection : Collection<SetterBase>
    {
    }
}
