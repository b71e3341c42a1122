// Stand-in for Silverlight 5's System.Windows.Messaging.LocalMessageSender: sends a message to the receiver listening
// under its name (see LocalMessageReceiver); with none listening the message goes nowhere.
namespace System.Windows.Messaging
{
    public sealed class LocalMessageSender
    {
        public LocalMessageSender(string receiverName)
        {
            ReceiverName = receiverName;
        }

        public string ReceiverName { get; private set; }

        public void SendAsync(string message)
        {
            LocalMessageReceiver.Deliver(ReceiverName, message);
        }
    }
}
