// Stand-in for Silverlight 5's System.Windows.Controls.Button.
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class Button : ButtonBase
    {
    }
}
