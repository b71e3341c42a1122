// Stand-in for the Silverlight Toolkit's System.Windows.Controls.WrapPanel: a panel placing its children in lines that
// wrap (not laid out).
namespace System.Windows.Controls
{
    public class WrapPanel : Panel
    {
    }
}
