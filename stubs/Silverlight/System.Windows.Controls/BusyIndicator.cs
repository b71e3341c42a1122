// Stand-in for Silverlight 5 Toolkit's System.Windows.Controls.BusyIndicator: content with a busy overlay showing BusyContent while IsBusy.
namespace System.Windows.Controls
{
    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));
        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register("BusyContent", typeof(object), typeof(BusyIndicator), new PropertyMetadata(null));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }

        /// <summary>
        /// Never read here; the Toolkit delays the overlay by it, 0.1 s by default.
        /// </summary>
        public TimeSpan DisplayAfter { get; set; }
    }
}
