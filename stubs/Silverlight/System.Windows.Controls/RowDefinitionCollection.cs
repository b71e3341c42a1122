// Stand-in for Silverlight 5's System.Windows.Controls.RowDefinitionCollection.
using System.Collections.ObjectModel;

namespace System.Windows.Controls
{
    public sealed class RowDefinitionCollection : Collection<RowDefinition>
    {
    }
}
