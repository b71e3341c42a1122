// Stand-in for Silverlight 5's System.Windows.Controls.ComboBoxItem.
namespace System.Windows.Controls
{
    public class ComboBoxItem : ListBoxItem
    {
    }
}
