// Stand-in for SilverFlow.Controls.FloatingWindow: a window on a FloatingWindowHost. Show puts it on screen (live,
// Loaded) as the active window (Activated; the one active before gets Deactivated); Close raises Closing (cancelable),
// takes it off its host and raises Closed through the dispatcher, once the handler that called Close has returned (as
// the real one does at the end of its closing animation); closing a window that is not open does nothing. No window
// states (minimized, maximized) are drawn.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace SilverFlow.Controls
{
    public class FloatingWindow : ContentControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(FloatingWindow), new PropertyMetadata(null));
        public static readonly DependencyProperty IconTextProperty = DependencyProperty.Register("IconText", typeof(string), typeof(FloatingWindow), new PropertyMetadata(null));

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string IconText
        {
            get { return (string)GetValue(IconTextProperty); }
            set { SetValue(IconTextProperty, value); }
        }

        public FloatingWindowHost FloatingWindowHost { get; internal set; }

        /// <summary>How many windows have been created so far.</summary>
        public static int WindowsCreated { get; private set; }

        public FloatingWindow()
        {
            WindowsCreated++;
        }

        public Point Position { get; set; }

        /// <summary>The window's place in its host's stacking order (a window added later lies above).</summary>
        public int ZIndex
        {
            get { return FloatingWindowHost == null ? 0 : FloatingWindowHost.Windows.IndexOf(this); }
        }

        /// <summary>Whether the window was accepted (true) or cancelled (false); null until its page says.</summary>
        public bool? DialogResult { get; set; }

        /// <summary>True between Show and Close.</summary>
        public bool IsOpen { get; private set; }

        public event EventHandler<CancelEventArgs> Closing;
        public event EventHandler Closed;
        public event EventHandler Activated;
        public event EventHandler Deactivated;

        public void Show()
        {
            if (FloatingWindowHost == null)
            {
                throw new InvalidOperationException("The FloatingWindow is not added to a FloatingWindowHost.");
            }
            if (IsOpen)
            {
                return;
            }
            FloatingWindow previous = null;
            foreach (FloatingWindow w in FloatingWindowHost.Windows)
            {
                if (w != this && w.IsOpen) previous = w;
            }
            if (previous != null && previous.Deactivated != null) previous.Deactivated(previous, EventArgs.Empty);
            IsOpen = true;
            SetLive(true);
            if (Activated != null) Activated(this, EventArgs.Empty);
        }

        /// <summary>Brings a minimized or maximized window back to its normal size; the stand-in draws no window states, so a window is always in its normal state.</summary>
        public void RestoreWindow()
        {
        }

        private bool _Closing;

        /// <summary>A Close from a Closing or Closed handler of the same close does nothing (the window is already going).</summary>
        public void Close()
        {
            if (_Closing)
            {
                return;
            }
            _Closing = true;
            try
            {
                CloseWindow();
            }
            finally
            {
                _Closing = false;
            }
        }

        private void CloseWindow()
        {
            if (!IsOpen)
            {
                return;
            }
            CancelEventArgs e = new CancelEventArgs();
            if (Closing != null) Closing(this, e);
            if (e.Cancel)
            {
                return;
            }
            IsOpen = false;
            SetLive(false);
            if (FloatingWindowHost != null)
            {
                FloatingWindowHost.Remove(this);
            }
            Dispatcher.BeginInvoke(() => { if (Closed != null) Closed(this, EventArgs.Empty); });
        }
    }
}
