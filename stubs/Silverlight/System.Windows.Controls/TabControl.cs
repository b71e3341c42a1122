// Stand-in for Silverlight 5 SDK's System.Windows.Controls.TabControl: tabs (TabItems) of which one is selected;
// selecting a tab (SelectedIndex, SelectedItem or the tab's IsSelected) unselects the others and raises SelectionChanged.
using System.Collections.Specialized;
using System.Linq;

namespace System.Windows.Controls
{
    public class TabControl : ItemsControl
    {
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(TabControl), new PropertyMetadata(-1, OnSelectedIndexChanged));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(TabControl), new PropertyMetadata(null, OnSelectedItemChanged));

        private bool _Syncing;

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>The first tab is selected when tabs come and none is.</summary>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (SelectedItem != null && !Items.Contains(SelectedItem))
            {
                Select(-1);
            }
            if (SelectedItem == null && Items.Count > 0)
            {
                Select(0);
            }
        }

        internal void TabSelected(TabItem tab)
        {
            int index = Items.IndexOf(tab);
            if (index >= 0 && index != SelectedIndex)
            {
                Select(index);
            }
        }

        private void Select(int index)
        {
            object oldItem = SelectedItem;
            object newItem = index >= 0 && index < Items.Count ? Items[index] : null;
            if (newItem == null) index = -1;
            _Syncing = true;
            try
            {
                SetValue(SelectedIndexProperty, index);
                SetValue(SelectedItemProperty, newItem);
                foreach (TabItem tab in Items.OfType<TabItem>())
                {
                    tab.IsSelected = tab == newItem;
                }
            }
            finally
            {
                _Syncing = false;
            }
            if (!Equals(oldItem, newItem) && SelectionChanged != null)
            {
                SelectionChanged(this, new SelectionChangedEventArgs(
                    oldItem == null ? new object[0] : new[] { oldItem },
                    newItem == null ? new object[0] : new[] { newItem }));
            }
        }

        private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TabControl control = (TabControl)d;
            if (!control._Syncing) control.Select((int)e.NewValue);
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TabControl control = (TabControl)d;
            if (!control._Syncing) control.Select(control.Items.IndexOf(e.NewValue));
        }
    }
}
