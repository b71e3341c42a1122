// Stand-in for Silverlight 5's System.Windows.Media.VisualTreeHelper: walks the element tree (no separate visual tree is drawn).
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Media
{
    public static class VisualTreeHelper
    {
        /// <summary>
        /// A null reference gives 0 here, while Silverlight's VisualTreeHelper throws
        /// ArgumentNullException for a null reference.
        /// </summary>
        public static int GetChildrenCount(DependencyObject reference)
        {
            UIElement element = reference as UIElement;
            return element == null ? 0 : element.LogicalChildren.Count();
        }

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            UIElement element = reference as UIElement;
            if (element == null)
            {
                throw new ArgumentOutOfRangeException("childIndex");
            }
            return element.LogicalChildren.ElementAt(childIndex);
        }

        public static DependencyObject GetParent(DependencyObject reference)
        {
            UIElement element = reference as UIElement;
            return element == null ? null : element._LogicalParent;
        }
    }
}
