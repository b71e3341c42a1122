// Stand-in for Silverlight 5's System.Windows.Controls.Grid: a panel with row/column definitions and the attached Row/Column/RowSpan/ColumnSpan values (kept, not laid out).
namespace System.Windows.Controls
{
    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), new PropertyMetadata(0));
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), new PropertyMetadata(0));
        public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));

        private readonly RowDefinitionCollection _RowDefinitions = new RowDefinitionCollection();
        private readonly ColumnDefinitionCollection _ColumnDefinitions = new ColumnDefinitionCollection();

        public RowDefinitionCollection RowDefinitions
        {
            get { return _RowDefinitions; }
        }

        public ColumnDefinitionCollection ColumnDefinitions
        {
            get { return _ColumnDefinitions; }
        }

        /// <summary>
        /// A plain property here, so it cannot be bound, styled or animated; Silverlight backs it
        /// with ShowGridLinesProperty.
        /// </summary>
        public bool ShowGridLines { get; set; }

        public static int GetRow(FrameworkElement element)
        {
            return (int)element.GetValue(RowProperty);
        }

        public static void SetRow(FrameworkElement element, int value)
        {
            element.SetValue(RowProperty, value);
        }

        public static int GetColumn(FrameworkElement element)
        {
            return (int)element.GetValue(ColumnProperty);
        }

        public static void SetColumn(FrameworkElement element, int value)
        {
            element.SetValue(ColumnProperty, value);
        }

        public static int GetRowSpan(FrameworkElement element)
        {
            return (int)element.GetValue(RowSpanProperty);
        }

        public static void SetRowSpan(FrameworkElement element, int value)
        {
            element.SetValue(RowSpanProperty, value);
        }

        public static int GetColumnSpan(FrameworkElement element)
        {
            return (int)element.GetValue(ColumnSpanProperty);
        }

        public static void SetColumnSpan(FrameworkElement element, int value)
        {
            element.SetValue(ColumnSpanProperty, value);
        }
    }
}
