// Stand-in for Silverlight 5 SDK's System.Windows.Controls.TabItem: one tab of a TabControl, with a header and content;
// setting IsSelected selects it in its TabControl.
namespace System.Windows.Controls
{
    public class TabItem : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(TabItem), new PropertyMetadata(null));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(TabItem), new PropertyMetadata(false, OnIsSelectedChanged));

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>True while the tab item itself holds the keyboard focus.</summary>
        public bool IsFocused
        {
            get { return Focused == this; }
        }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TabItem tab = (TabItem)d;
            TabControl owner = tab._LogicalParent as TabControl;
            if ((bool)e.NewValue && owner != null)
            {
                owner.TabSelected(tab);
            }
        }
    }
}
