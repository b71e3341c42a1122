// Stand-in for Silverlight 5's System.Windows.Controls.ChildWindow (SDK): a modal window over the page. Show puts
// it on screen (live, Loaded, focus); Close raises Closing (cancelable) then Closed; setting DialogResult closes it.
using System.Collections.Generic;
using System.ComponentModel;

namespace System.Windows.Controls
{
    public class ChildWindow : ContentControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(ChildWindow), new PropertyMetadata(null));
        public static readonly DependencyProperty HasCloseButtonProperty = DependencyProperty.Register("HasCloseButton", typeof(bool), typeof(ChildWindow), new PropertyMetadata(true));

        private static readonly List<ChildWindow> _Open = new List<ChildWindow>();
        private bool? _DialogResult;

        /// <summary>The windows shown and not yet closed, oldest first.</summary>
        internal static IList<ChildWindow> OpenWindows
        {
            get { return _Open.ToArray(); }
        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool HasCloseButton
        {
            get { return (bool)GetValue(HasCloseButtonProperty); }
            set { SetValue(HasCloseButtonProperty, value); }
        }

        public Media.Brush OverlayBrush { get; set; }

        public double OverlayOpacity { get; set; }

        public bool? DialogResult
        {
            get { return _DialogResult; }
            set
            {
                _DialogResult = value;
                // The window closes whenever it is open, even if the value is unchanged; the SDK
                // window closes only when the value changes.
                if (_Open.Contains(this))
                {
                    Close();
                }
            }
        }

        public event EventHandler<CancelEventArgs> Closing;
        public event EventHandler Closed;

        public void Show()
        {
            if (_Open.Contains(this))
            {
                return;
            }
            _Open.Add(this);
            SetLive(true);
            SilverlightStandIn.UiThread.Post(delegate
            {
                if (_Open.Contains(this))
                {
                    OnOpened();
                    Focus();
                }
            }, null);
        }

        public void Close()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnClosing(e);
            if (e.Cancel)
            {
                _DialogResult = null;
                return;
            }
            _Open.Remove(this);
            SetLive(false);
            // Closed comes at once, inside Close; the SDK window raises it after its closing
            // animation ends.
            OnClosed(EventArgs.Empty);
        }

        protected virtual void OnOpened()
        {
        }

        protected virtual void OnClosing(CancelEventArgs e)
        {
            if (Closing != null) Closing(this, e);
        }

        protected virtual void OnClosed(EventArgs e)
        {
            if (Closed != null) Closed(this, e);
        }
    }
}
