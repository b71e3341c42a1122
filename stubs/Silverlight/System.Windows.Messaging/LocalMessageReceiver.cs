// Stand-in for Silverlight 5's System.Windows.Messaging.LocalMessageReceiver: a named receiver for messages that other
// Silverlight apps on the machine send. Listen claims the name (ListenFailedException if another receiver holds it);
// a LocalMessageSender naming it delivers its messages as MessageReceived, on the thread that listened.
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Messaging
{
    public sealed class LocalMessageReceiver : IDisposable
    {
        /// <summary>
        /// Receivers are found only through this static table, so only senders in the same process
        /// reach them, whereas Silverlight delivers between plug-ins in different processes.
        /// </summary>
        private static readonly Dictionary<string, LocalMessageReceiver> _Listening = new Dictionary<string, LocalMessageReceiver>();
        private SynchronizationContext _Context;

        public LocalMessageReceiver(string receiverName)
        {
            ReceiverName = receiverName;
        }

        public string ReceiverName { get; private set; }

        public event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public void Listen()
        {
            lock (_Listening)
            {
                if (_Listening.ContainsKey(ReceiverName))
                {
                    throw new ListenFailedException("Another receiver listens on " + ReceiverName + ".");
                }
                _Listening[ReceiverName] = this;
            }
            _Context = SynchronizationContext.Current;
        }

        public void Dispose()
        {
            lock (_Listening)
            {
                LocalMessageReceiver current;
                if (_Listening.TryGetValue(ReceiverName, out current) && current == this)
                {
                    _Listening.Remove(ReceiverName);
                }
            }
        }

        internal static void Deliver(string receiverName, string message)
        {
            LocalMessageReceiver receiver;
            lock (_Listening)
            {
                if (!_Listening.TryGetValue(receiverName, out receiver))
                {
                    return;
                }
            }
            SendOrPostCallback raise = state =>
            {
                EventHandler<MessageReceivedEventArgs> handler = receiver.MessageReceived;
                if (handler != null)
                {
                    handler(receiver, new MessageReceivedEventArgs(message));
                }
            };
            if (receiver._Context != null)
            {
                receiver._Context.Post(raise, null);
            }
            else
            {
                raise(null);
            }
        }
    }
}
