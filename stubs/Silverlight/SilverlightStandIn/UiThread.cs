// Stand-in for the Silverlight plug-in's UI thread: one thread running queued work in order, with a
// SynchronizationContext on it so WCF completions (AsyncOperationManager) and awaits come back to it.
// The host and tests use Run (do something on the UI thread) and RunUntilIdle (wait until nothing is
// queued, running or outstanding; pending timers don't count). The thread keeps a culture set on it (UiCulture).
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;

namespace SilverlightStandIn
{
    public static class UiThread
    {
        private static readonly object _Lock = new object();
        private static readonly Queue<KeyValuePair<SendOrPostCallback, object>> _Queue = new Queue<KeyValuePair<SendOrPostCallback, object>>();
        /// <summary>The layout pass's work (Loaded of elements that went live): it runs before other queued work, as the plug-in lays out before it dispatches what came in meanwhile (replies, timers).</summary>
        private static readonly Queue<KeyValuePair<SendOrPostCallback, object>> _LayoutQueue = new Queue<KeyValuePair<SendOrPostCallback, object>>();
        private static readonly List<Exception> _Faults = new List<Exception>();
        private static Thread _Thread;
        private static bool _Busy;
        private static int _Outstanding;

        public static bool IsCurrent
        {
            get { return _Thread != null && Thread.CurrentThread == _Thread; }
        }

        /// <summary>Runs the action on the UI thread and waits for it; its exception comes back to the caller.</summary>
        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        public static T Run<T>(Func<T> func)
        {
            if (IsCurrent)
            {
                return func();
            }
            T result = default(T);
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Post(delegate
                {
                    try { result = func(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }
            if (error != null)
            {
                error.Throw();
            }
            return result;
        }

        /// <summary>
        /// Waits until the queue is empty, nothing runs and no asynchronous operation is outstanding.
        /// Returns false on timeout. An exception that no UnhandledException handler handled is thrown here.
        /// </summary>
        public static bool RunUntilIdle(TimeSpan timeout)
        {
            if (IsCurrent)
            {
                throw new InvalidOperationException("RunUntilIdle waits for the UI thread and cannot be called on it.");
            }
            DateTime end = DateTime.UtcNow + timeout;
            bool idle;
            lock (_Lock)
            {
                while (!(idle = _Queue.Count == 0 && _LayoutQueue.Count == 0 && !_Busy && _Outstanding == 0))
                {
                    TimeSpan left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        break;
                    }
                    Monitor.Wait(_Lock, left);
                }
                if (_Faults.Count > 0)
                {
                    Exception fault = _Faults[0];
                    _Faults.Clear();
                    ExceptionDispatchInfo.Capture(fault).Throw();
                }
            }
            return idle;
        }

        internal static void Post(SendOrPostCallback callback, object state)
        {
            lock (_Lock)
            {
                if (_Thread == null)
                {
                    _Thread = new Thread(Loop) { IsBackground = true, Name = "Silverlight UI thread" };
                    _Thread.Start();
                }
                _Queue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(callback, state));
                Monitor.PulseAll(_Lock);
            }
        }

        internal static void PostLayout(SendOrPostCallback callback, object state)
        {
            lock (_Lock)
            {
                _LayoutQueue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(callback, state));
            }
            Post(delegate { }, null);
        }

        internal static void OperationStarted()
        {
            lock (_Lock)
            {
                _Outstanding++;
            }
        }

        internal static void OperationCompleted()
        {
            lock (_Lock)
            {
                _Outstanding--;
                Monitor.PulseAll(_Lock);
            }
        }

        /// <summary>Gives the UI thread its own culture, as a Silverlight thread starts with the system's.</summary>
        internal static void NewCulture()
        {
            Thread.CurrentThread.CurrentCulture = new UiCulture(Thread.CurrentThread.CurrentCulture.Name);
        }

        private static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext());
            NewCulture();
            while (true)
            {
                KeyValuePair<SendOrPostCallback, object> item;
                lock (_Lock)
                {
                    while (_Queue.Count == 0 && _LayoutQueue.Count == 0)
                    {
                        Monitor.Wait(_Lock);
                    }
                    item = _LayoutQueue.Count > 0 ? _LayoutQueue.Dequeue() : _Queue.Dequeue();
                    _Busy = true;
                }
                try
                {
                    item.Key(item.Value);
                }
                catch (Exception ex)
                {
                    Exception unhandled = Application.ReportUnhandledException(ex);
                    if (unhandled != null)
                    {
                        lock (_Lock)
                        {
                            _Faults.Add(unhandled);
                        }
                    }
                }
                finally
                {
                    lock (_Lock)
                    {
                        _Busy = false;
                        Monitor.PulseAll(_Lock);
                    }
                }
            }
        }
    }
}
