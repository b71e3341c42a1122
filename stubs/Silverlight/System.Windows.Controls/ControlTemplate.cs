// Stand-in for Silverlight 5's System.Windows.Controls.ControlTemplate: a control's look, kept as XAML (not built: nothing is drawn).
namespace System.Windows.Controls
{
    public sealed class ControlTemplate : FrameworkTemplate
    {
    }
}
