// Stand-in for Silverlight 5's System.Windows.Controls.ColumnDefinitionCollection.
using System.Collections.ObjectModel;

namespace System.Windows.Controls
{
    public sealed class ColumnDefinitionCollection : Collection<ColumnDefinition>
    {
    }
}
