// Stand-in for Silverlight 5 SDK's System.Windows.Controls.TreeViewItem: a node of a TreeView with child nodes; a
// left click or IsSelected makes it the tree's selected item.
using System.Windows.Input;

namespace System.Windows.Controls
{
    public class TreeViewItem : HeaderedItemsControl
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(TreeViewItem), new PropertyMetadata(false, OnIsExpandedChanged));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(TreeViewItem), new PropertyMetadata(false, OnIsSelectedChanged));

        public TreeViewItem()
        {
            MouseLeftButtonDown += TreeViewItem_MouseLeftButtonDown;
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public event RoutedEventHandler Expanded;
        public event RoutedEventHandler Collapsed;
        public event RoutedEventHandler Selected;
        public event RoutedEventHandler Unselected;

        internal TreeView ParentTreeView
        {
            get
            {
                for (UIElement e = _LogicalParent; e != null; e = e._LogicalParent)
                {
                    TreeView tree = e as TreeView;
                    if (tree != null) return tree;
                }
                return null;
            }
        }

        /// <summary>
        /// A left click here only sets IsSelected, and a double click does not toggle IsExpanded,
        /// unlike Silverlight's TreeViewItem, where a double click expands or collapses the node.
        /// </summary>
        private void TreeViewItem_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!e.Handled && IsEnabled)
            {
                IsSelected = true;
                e.Handled = true;
            }
        }

        private static void OnIsExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TreeViewItem item = (TreeViewItem)d;
            RoutedEventHandler handler = (bool)e.NewValue ? item.Expanded : item.Collapsed;
            if (handler != null) handler(item, new RoutedEventArgs(item));
        }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TreeViewItem item = (TreeViewItem)d;
            TreeView tree = item.ParentTreeView;
            if ((bool)e.NewValue)
            {
                if (tree != null) tree.ItemSelected(item);
                if (item.Selected != null) item.Selected(item, new RoutedEventArgs(item));
            }
            else
            {
                if (tree != null) tree.ItemUnselected(item);
                if (item.Unselected != null) item.Unselected(item, new RoutedEventArgs(item));
            }
        }
    }
}
