// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.Selector: one selected item kept in step with
// SelectedIndex and SelectedValue (through SelectedValuePath); SelectionChanged fires when it changes.
using System.Collections.Specialized;
using System.Reflection;

namespace System.Windows.Controls.Primitives
{
    public abstract class Selector : ItemsControl
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(Selector), new PropertyMetadata(null, OnSelectedItemChanged));
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(Selector), new PropertyMetadata(-1, OnSelectedIndexChanged));
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(object), typeof(Selector), new PropertyMetadata(null, OnSelectedValueChanged));
        public static readonly DependencyProperty SelectedValuePathProperty = DependencyProperty.Register("SelectedValuePath", typeof(string), typeof(Selector), new PropertyMetadata(""));

        private bool _Syncing;

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        public string SelectedValuePath
        {
            get { return (string)GetValue(SelectedValuePathProperty); }
            set { SetValue(SelectedValuePathProperty, value); }
        }

        public event SelectionChangedEventHandler SelectionChanged;

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            object selected = SelectedItem;
            if (selected != null && !Items.Contains(selected))
            {
                Select(-1);
            }
            else if (selected != null && Items.IndexOf(selected) != SelectedIndex)
            {
                Select(Items.IndexOf(selected));
            }
            else if (selected == null && SelectedValue != null)
            {
                Select(IndexOfValue(SelectedValue));
            }
        }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        internal object ValueOf(object item)
        {
            string path = SelectedValuePath;
            if (item == null || string.IsNullOrEmpty(path))
            {
                return item;
            }
            return SilverlightStandIn.PathValue.Read(item, path);
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(ValueOf(Items[i]), value))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Selects the item at the index (-1: none), updating the three properties together, then raises SelectionChanged.</summary>
        private void Select(int index)
        {
            object oldItem = SelectedItem;
            object newItem = index >= 0 && index < Items.Count ? Items[index] : null;
            if (newItem == null) index = -1;
            _Syncing = true;
            try
            {
                SetValue(SelectedItemProperty, newItem);
                SetValue(SelectedIndexProperty, index);
                if (newItem != null || !HasLocalValue(SelectedValueProperty) || IndexOfValue(SelectedValue) >= 0)
                {
                    SetValue(SelectedValueProperty, ValueOf(newItem));
                }
            }
            finally
            {
                _Syncing = false;
            }
            if (!Equals(oldItem, newItem))
            {
                OnSelectionChanged(new SelectionChangedEventArgs(
                    oldItem == null ? new object[0] : new[] { oldItem },
                    newItem == null ? new object[0] : new[] { newItem }));
            }
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Selector selector = (Selector)d;
            if (selector._Syncing) return;
            int index = e.NewValue == null ? -1 : selector.Items.IndexOf(e.NewValue);
            selector._Syncing = true;
            selector.SetValue(SelectedItemProperty, e.OldValue);
            selector._Syncing = false;
            selector.Select(index);
        }

        private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Selector selector = (Selector)d;
            if (selector._Syncing) return;
            selector.Select((int)e.NewValue);
        }

        private static void OnSelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Selector selector = (Selector)d;
            if (selector._Syncing) return;
            int index = selector.IndexOfValue(e.NewValue);
            if (index >= 0 || selector.Items.Count > 0)
            {
                selector.Select(index);
            }
        }
    }
}
