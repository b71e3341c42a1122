// Stand-in for Silverlight 5's System.Windows.Controls.ListBox: a selector showing its items as a list.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class ListBox : Selector
    {
        private readonly List<object> _SelectedItems = new List<object>();

        public SelectionMode SelectionMode { get; set; }

        public IList SelectedItems
        {
            get
            {
                if (SelectionMode == SelectionMode.Single)
                {
                    _SelectedItems.Clear();
                    if (SelectedItem != null) _SelectedItems.Add(SelectedItem);
                }
                return _SelectedItems;
            }
        }

        internal override ContentControl CreateContainer()
        {
            return new ListBoxItem();
        }

        /// <summary>
        /// Does nothing here; Silverlight scrolls the list until the item is shown.
        /// </summary>
        public void ScrollIntoView(object item)
        {
        }
    }
}
