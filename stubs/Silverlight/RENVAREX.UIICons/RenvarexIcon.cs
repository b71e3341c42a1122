// Stand-in for RENVAREX.UIICons.RenvarexIcon (the RENVAREX.Silverlight.UIICons icon library, not in the first commit):
// the drawn icon a button shows, kept as its values (nothing is drawn).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RENVAREX.UIICons
{
    public class RenvarexIcon : Control
    {
        public string Type { get; set; }

        public Color Color { get; set; }

        public Stretch Stretch { get; set; }
    }
}
