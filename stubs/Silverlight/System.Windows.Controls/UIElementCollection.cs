// Stand-in for Silverlight 5's System.Windows.Controls.UIElementCollection: a panel's children; adding makes the panel their parent.
// As in Silverlight, an element that already has a parent (another element, or this panel) cannot be added: InvalidOperationException.
using System.Collections.ObjectModel;

namespace System.Windows.Controls
{
    public sealed class UIElementCollection : PresentationFrameworkCollection<UIElement>
    {
        private readonly UIElement _Owner;

        internal UIElementCollection(UIElement owner)
        {
            _Owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            if (item._LogicalParent != null)
            {
                throw new InvalidOperationException("Element is already the child of another element.");
            }
            _Owner.AddLogicalChild(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, UIElement item)
        {
            _Owner.RemoveLogicalChild(this[index]);
            _Owner.AddLogicalChild(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            UIElement item = this[index];
            base.RemoveItem(index);
            _Owner.RemoveLogicalChild(item);
        }

        protected override void ClearItems()
        {
            UIElement[] items = new UIElement[Count];
            CopyTo(items, 0);
            base.ClearItems();
            foreach (UIElement item in items)
            {
                _Owner.RemoveLogicalChild(item);
            }
        }
    }
}
