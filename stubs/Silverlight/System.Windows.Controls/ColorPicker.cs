// Stand-in for the colour picker control the report setting's markup names (a control library's picker): the colour
// chosen, kept as set.
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class ColorPicker : Control
    {
        public Color Color { get; set; }
    }
}
