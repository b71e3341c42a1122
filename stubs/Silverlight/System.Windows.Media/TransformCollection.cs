// Stand-in for Silverlight 5's System.Windows.Media.TransformCollection.
using System.Collections.ObjectModel;

namespace System.Windows.Media
{
    public sealed class TransformCollection : Collection<Transform>
    {
    }
}
