// Stand-in for Silverlight 5's System.Windows.Controls.HyperlinkButton: a button shown as a link.
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class HyperlinkButton : ButtonBase
    {
    }
}
