// Stand-in for Silverlight 5's System.Windows.Controls.ItemCollection: an ItemsControl's items, either its own
// (Items.Add) or a view of ItemsSource (then read-only, as in Silverlight).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace System.Windows.Controls
{
    public sealed class ItemCollection : Collection<object>, INotifyCollectionChanged
    {
        private bool _FromSource;

        internal ItemCollection()
        {
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        internal void Reset(IEnumerable source)
        {
            _FromSource = false;
            Items.Clear();
            if (source != null)
            {
                // The source's items are copied once, so later changes to the source reach this
                // collection only when Reset runs again, whereas Silverlight's ItemCollection
                // follows a source that raises CollectionChanged.
                foreach (object item in source)
                {
                    Items.Add(item);
                }
                _FromSource = true;
            }
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void CheckOwn()
        {
            if (_FromSource)
            {
                throw new InvalidOperationException("Operation not supported while ItemsSource is in use.");
            }
        }

        protected override void InsertItem(int index, object item)
        {
            CheckOwn();
            base.InsertItem(index, item);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        protected override void SetItem(int index, object item)
        {
            CheckOwn();
            object old = this[index];
            base.SetItem(index, item);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, old, index));
        }

        protected override void RemoveItem(int index)
        {
            CheckOwn();
            object old = this[index];
            base.RemoveItem(index);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, old, index));
        }

        protected override void ClearItems()
        {
            CheckOwn();
            base.ClearItems();
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void Raise(NotifyCollectionChangedEventArgs e)
        {
            if (CollectionChanged != null) CollectionChanged(this, e);
        }
    }
}
