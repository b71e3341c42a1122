// Stand-in for Silverlight 5's System.Windows.Controls.ScrollViewer: content with scroll bars; the offsets are kept (nothing scrolls).
namespace System.Windows.Controls
{
    public sealed class ScrollViewer : ContentControl
    {
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.RegisterAttached("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(ScrollViewer), new PropertyMetadata(ScrollBarVisibility.Disabled));
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.RegisterAttached("VerticalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(ScrollViewer), new PropertyMetadata(ScrollBarVisibility.Visible));

        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); }
            set { SetValue(VerticalScrollBarVisibilityProperty, value); }
        }

        private readonly Primitives.ScrollBar _HorizontalScrollBar = new Primitives.ScrollBar { Name = "HorizontalScrollBar", Orientation = Orientation.Horizontal };
        private readonly Primitives.ScrollBar _VerticalScrollBar = new Primitives.ScrollBar { Name = "VerticalScrollBar", Orientation = Orientation.Vertical };

        public ScrollViewer()
        {
            AddLogicalChild(_HorizontalScrollBar);
            AddLogicalChild(_VerticalScrollBar);
        }

        internal override System.Collections.Generic.IEnumerable<UIElement> LogicalChildren
        {
            get
            {
                yield return _HorizontalScrollBar;
                yield return _VerticalScrollBar;
                foreach (UIElement child in base.LogicalChildren) yield return child;
            }
        }

        public double ViewportWidth
        {
            get { return ActualWidth; }
        }

        public double ViewportHeight
        {
            get { return ActualHeight; }
        }

        public double HorizontalOffset { get; private set; }

        public double VerticalOffset { get; private set; }

        /// <summary>
        /// Keeps any value, even negative or past the content; Silverlight limits the offset to
        /// between 0 and the scrollable width.
        /// </summary>
        public void ScrollToHorizontalOffset(double offset)
        {
            HorizontalOffset = offset;
        }

        /// <summary>
        /// Also kept as given, where Silverlight limits it to between 0 and the scrollable height.
        /// </summary>
        public void ScrollToVerticalOffset(double offset)
        {
            VerticalOffset = offset;
        }
    }
}
