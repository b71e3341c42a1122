// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridTextColumn: cells show the bound value as text
// (a TextBlock) and edit it in a TextBox.
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class DataGridTextColumn : DataGridBoundColumn
    {
        public double FontSize { get; set; }

        public FontWeight FontWeight { get; set; }

        public FontFamily FontFamily { get; set; }

        public Brush Foreground { get; set; }

        /// <summary>
        /// FontFamily and FontWeight are stored but never applied to the TextBlock here, whereas
        /// the Silverlight column applies its font settings to the cell's text.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TextBlock block = new TextBlock();
            if (ElementStyle != null) block.Style = ElementStyle;
            if (Foreground != null) block.Foreground = Foreground;
            if (FontSize > 0) block.FontSize = FontSize;
            if (Binding != null) block.SetBinding(TextBlock.TextProperty, Binding);
            return block;
        }

        /// <summary>
        /// The editing TextBox gets none of the column's font or Foreground settings in this stub.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            TextBox box = new TextBox();
            if (EditingElementStyle != null) box.Style = EditingElementStyle;
            if (Binding != null) box.SetBinding(TextBox.TextProperty, Binding);
            return box;
        }
    }
}
