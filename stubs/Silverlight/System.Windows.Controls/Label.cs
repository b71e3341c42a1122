// Stand-in for Silverlight 5's System.Windows.Controls.Label (SDK): a caption.
namespace System.Windows.Controls
{
    public class Label : ContentControl
    {
        public UIElement Target { get; set; }
    }
}
