using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Finds the scroll bar of a grid or scroll viewer by its direction and scrolls it to a value of its
    /// range (Minimum is the top or left end, Maximum the bottom or right end).
    /// </summary>
    public static class DataGridScrollExtensions
    {
        public static ScrollBar GetScrollbar(this DependencyObject dep, ScrollMode vMode)
        {
            Orientation vOrientation = vMode == ScrollMode.Vertical ? Orientation.Vertical : Orientation.Horizontal;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dep); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(dep, i);
                ScrollBar vScrollBar = child as ScrollBar;
                if (vScrollBar != null && vScrollBar.Orientation == vOrientation)
                {
                    return vScrollBar;
                }
                vScrollBar = child.GetScrollbar(vMode);
                if (vScrollBar != null)
                {
                    return vScrollBar;
                }
            }
            return null;
        }

        public static void ScrollToPercent(this DependencyObject dep, ScrollMode vMode, double vValue)
        {
            ScrollBar vScrollBar = dep.GetScrollbar(vMode);
            if (vScrollBar != null)
            {
                vScrollBar.Value = vValue;
            }
        }

        public static void ScrollToPercentSV(this ScrollViewer sv, ScrollMode vMode, double vValue)
        {
            if (vMode == ScrollMode.Vertical)
            {
                sv.ScrollToVerticalOffset(vValue);
            }
            else
            {
                sv.ScrollToHorizontalOffset(vValue);
            }
        }
    }
}
