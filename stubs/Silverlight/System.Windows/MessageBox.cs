// Stand-in for Silverlight 5's System.Windows.MessageBox: the browser's modal alert/confirm. Nobody sits at the
// stand-in's screen, so each message is recorded (SilverlightStandIn.ShownMessages, printed by the tree dump)
// and answered with the result queued there by a test, else OK.
namespace System.Windows
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText)
        {
            return Show(messageText, "", MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button)
        {
            return SilverlightStandIn.ShownMessages.Answer(caption, messageText, button);
        }
    }
}
