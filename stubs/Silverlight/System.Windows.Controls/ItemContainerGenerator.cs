// Stand-in for Silverlight 5's System.Windows.Controls.ItemContainerGenerator: the element holding each item of
// an ItemsControl (made on first request: the item as content and DataContext, its look built from ItemTemplate,
// else a TextBlock of its shown text).
using System.Collections.Generic;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public sealed class ItemContainerGenerator
    {
        private readonly ItemsControl _Owner;
        private readonly Dictionary<int, DependencyObject> _Containers = new Dictionary<int, DependencyObject>();

        internal ItemContainerGenerator(ItemsControl owner)
        {
            _Owner = owner;
        }

        /// <summary>
        /// Builds and caches a container on the first request for an index, whereas Silverlight
        /// returns null for an item whose container has not been generated yet.
        /// </summary>
        public DependencyObject ContainerFromIndex(int index)
        {
            if (index < 0 || index >= _Owner.Items.Count)
            {
                return null;
            }
            DependencyObject container;
            if (_Containers.TryGetValue(index, out container))
            {
                return container;
            }
            object item = _Owner.Items[index];
            if (item is UIElement)
            {
                container = (UIElement)item;
            }
            else
            {
                ContentControl made = _Owner.CreateContainer();
                made._LogicalParent = _Owner;
                made.DataContext = item;
                made.Content = item;
                if (_Owner.ItemContainerStyle != null) made.Style = _Owner.ItemContainerStyle;
                UIElement look = _Owner.ItemTemplate == null ? null : _Owner.ItemTemplate.LoadContent() as UIElement;
                if (look == null)
                {
                    TextBlock text = new TextBlock();
                    if (string.IsNullOrEmpty(_Owner.DisplayMemberPath)) text.Text = Convert.ToString(item);
                    else text.SetBinding(TextBlock.TextProperty, new Binding(_Owner.DisplayMemberPath));
                    look = text;
                }
                look._LogicalParent = made;
                made._TemplateChild = look;
                if (look is FrameworkElement) ((FrameworkElement)look).OnLogicalParentChanged();
                container = made;
            }
            _Containers[index] = container;
            return container;
        }

        public DependencyObject ContainerFromItem(object item)
        {
            return ContainerFromIndex(_Owner.Items.IndexOf(item));
        }

        public int IndexFromContainer(DependencyObject container)
        {
            foreach (KeyValuePair<int, DependencyObject> pair in _Containers)
            {
                if (pair.Value == container) return pair.Key;
            }
            return -1;
        }

        public object ItemFromContainer(DependencyObject container)
        {
            int index = IndexFromContainer(container);
            return index >= 0 && index < _Owner.Items.Count ? _Owner.Items[index] : DependencyProperty.UnsetValue;
        }

        /// <summary>
        /// Runs on every change to the items, so every container is rebuilt afterwards, while
        /// Silverlight keeps the containers of items that stay.
        /// </summary>
        internal void Forget()
        {
            _Containers.Clear();
        }
    }
}
