// Stand-in for Silverlight 5 SDK's System.Windows.Controls.HeaderedItemsControl: items with a header (a tree node).
namespace System.Windows.Controls
{
    public class HeaderedItemsControl : ItemsControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(HeaderedItemsControl), new PropertyMetadata(null));

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }
    }
}
