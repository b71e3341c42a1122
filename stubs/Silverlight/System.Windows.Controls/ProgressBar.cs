// Stand-in for Silverlight 5's System.Windows.Controls.ProgressBar: a range showing progress (kept, not drawn).
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class ProgressBar : RangeBase
    {
        public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(ProgressBar), new PropertyMetadata(false));

        public ProgressBar()
        {
            Maximum = 100.0;
        }

        public bool IsIndeterminate
        {
            get { return (bool)GetValue(IsIndeterminateProperty); }
            set { SetValue(IsIndeterminateProperty, value); }
        }
    }
}
