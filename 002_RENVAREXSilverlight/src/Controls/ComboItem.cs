/*
 * A plain combo-list item: a Num string plus the NameA and NameE strings.
 */
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Controls
{
    public class ComboItem
    {
        public string Num { get; set; }
        public string NameA { get; set; }
        public string NameE { get; set; }

    }

    
}
