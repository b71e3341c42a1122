// Stand-in for Silverlight 5's System.Windows.Controls.ItemsPanelTemplate: the panel an ItemsControl lays its items on (kept, not built).
namespace System.Windows.Controls
{
    public sealed class ItemsPanelTemplate : FrameworkTemplate
    {
    }
}
