// Stand-in for Silverlight 5's System.Windows.Media.GradientStopCollection.
using System.Collections.ObjectModel;

namespace System.Windows.Media
{
    public sealed class GradientStopCollection : Collection<GradientStop>
    {
    }
}
