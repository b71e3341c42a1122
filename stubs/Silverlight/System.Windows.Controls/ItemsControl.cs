// Stand-in for Silverlight 5's System.Windows.Controls.ItemsControl: a control showing a list of items (its own
// Items or an ItemsSource it follows through INotifyCollectionChanged); element items become its children.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    [ContentProperty("Items")]
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ItemsControl), new PropertyMetadata(null, OnItemsSourceChanged));
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(ItemsControl), new PropertyMetadata(""));
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(ItemsControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ItemContainerStyleProperty = DependencyProperty.Register("ItemContainerStyle", typeof(Style), typeof(ItemsControl), new PropertyMetadata(null));
        /// <summary>
        /// Only stored: no panel is ever built from this template, while Silverlight creates the
        /// items host from it.
        /// </summary>
        public static readonly DependencyProperty ItemsPanelProperty = DependencyProperty.Register("ItemsPanel", typeof(ItemsPanelTemplate), typeof(ItemsControl), new PropertyMetadata(null));

        private readonly ItemCollection _Items = new ItemCollection();
        private readonly ItemContainerGenerator _Generator;
        private readonly List<UIElement> _ElementItems = new List<UIElement>();

        public ItemsControl()
        {
            _Items.CollectionChanged += Items_CollectionChanged;
            _Generator = new ItemContainerGenerator(this);
        }

        public ItemContainerGenerator ItemContainerGenerator
        {
            get { return _Generator; }
        }

        public Style ItemContainerStyle
        {
            get { return (Style)GetValue(ItemContainerStyleProperty); }
            set { SetValue(ItemContainerStyleProperty, value); }
        }

        public ItemsPanelTemplate ItemsPanel
        {
            get { return (ItemsPanelTemplate)GetValue(ItemsPanelProperty); }
            set { SetValue(ItemsPanelProperty, value); }
        }

        /// <summary>The element that holds one item on screen (a ListBox's is a ListBoxItem).</summary>
        internal virtual ContentControl CreateContainer()
        {
            return new ContentControl();
        }

        public ItemCollection Items
        {
            get { return _Items; }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return _ElementItems.ToArray(); }
        }

        protected virtual void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _Generator.Forget();
            foreach (UIElement element in _ElementItems.ToArray())
            {
                if (!_Items.Contains(element))
                {
                    _ElementItems.Remove(element);
                    RemoveLogicalChild(element);
                }
            }
            foreach (object item in _Items)
            {
                UIElement element = item as UIElement;
                if (element != null && !_ElementItems.Contains(element))
                {
                    _ElementItems.Add(element);
                    AddLogicalChild(element);
                }
            }
            OnItemsChanged(e);
        }

        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change in the source refills all items and reaches OnItemsChanged as one Reset,
            // where Silverlight passes on the source's own Add, Remove or Replace.
            _Items.Reset(ItemsSource);
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ItemsControl control = (ItemsControl)d;
            INotifyCollectionChanged old = e.OldValue as INotifyCollectionChanged;
            if (old != null) old.CollectionChanged -= control.Source_CollectionChanged;
            INotifyCollectionChanged now = e.NewValue as INotifyCollectionChanged;
            if (now != null) now.CollectionChanged += control.Source_CollectionChanged;
            // Items added to Items before are dropped without error; Silverlight throws when
            // ItemsSource is set while Items is not empty.
            control._Items.Reset((IEnumerable)e.NewValue);
        }
    }
}
