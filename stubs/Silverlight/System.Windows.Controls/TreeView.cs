// Stand-in for Silverlight 5 SDK's System.Windows.Controls.TreeView: a tree of TreeViewItems with one selected
// item; SelectedItemChanged fires when the selection moves.
namespace System.Windows.Controls
{
    public class TreeView : ItemsControl
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(TreeView), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectedValuePathProperty = DependencyProperty.Register("SelectedValuePath", typeof(string), typeof(TreeView), new PropertyMetadata(""));

        private TreeViewItem _SelectedContainer;

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
        }

        public object SelectedValue
        {
            get
            {
                object item = SelectedItem;
                return item == null || string.IsNullOrEmpty(SelectedValuePath) ? item : SilverlightStandIn.PathValue.Read(item, SelectedValuePath);
            }
        }

        public string SelectedValuePath
        {
            get { return (string)GetValue(SelectedValuePathProperty); }
            set { SetValue(SelectedValuePathProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;

        protected virtual void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            if (SelectedItemChanged != null) SelectedItemChanged(this, e);
        }

        internal void ItemSelected(TreeViewItem item)
        {
            if (_SelectedContainer == item) return;
            TreeViewItem old = _SelectedContainer;
            _SelectedContainer = item;
            if (old != null) old.IsSelected = false;
            object oldItem = SelectedItem;
            // SelectedItem always holds the TreeViewItem container in this stub. When the tree is
            // filled from ItemsSource, Silverlight's TreeView gives the data item instead.
            SetValue(SelectedItemProperty, item);
            OnSelectedItemChanged(new RoutedPropertyChangedEventArgs<object>(oldItem, item));
        }

        internal void ItemUnselected(TreeViewItem item)
        {
            if (_SelectedContainer != item) return;
            _SelectedContainer = null;
            SetValue(SelectedItemProperty, null);
            OnSelectedItemChanged(new RoutedPropertyChangedEventArgs<object>(item, null));
        }
    }
}
