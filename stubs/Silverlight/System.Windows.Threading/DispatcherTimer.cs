// Stand-in for Silverlight 5's System.Windows.Threading.DispatcherTimer: raises Tick on the UI thread every Interval while enabled.
using System.Threading;

namespace System.Windows.Threading
{
    public class DispatcherTimer
    {
        private Timer _Timer;
        private int _Generation;

        /// <summary>
        /// A negative interval is accepted here and then ticks every millisecond; Silverlight's
        /// setter throws ArgumentOutOfRangeException for it.
        /// </summary>
        public TimeSpan Interval { get; set; }

        public bool IsEnabled { get; private set; }

        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            IsEnabled = true;
            int generation = ++_Generation;
            TimeSpan period = Interval > TimeSpan.Zero ? Interval : TimeSpan.FromMilliseconds(1);
            _Timer = new Timer(delegate
            {
                SilverlightStandIn.UiThread.Post(delegate
                {
                    if (IsEnabled && generation == _Generation && Tick != null)
                    {
                        Tick(this, EventArgs.Empty);
                    }
                }, null);
            }, null, period, period);
        }

        public void Stop()
        {
            IsEnabled = false;
            _Generation++;
            if (_Timer != null)
            {
                _Timer.Dispose();
                _Timer = null;
            }
        }
    }
}
