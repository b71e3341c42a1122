namespace RENVAREX.Silverlight.UserControls
{
    /// <summary>
    /// A notice to the user under a title, shown in the message box with an Ok button.
    /// </summary>
    public static class InfoPopupUser
    {
        public enum MessageType
        {
            allert,
            Error
        }

        public static void Show(string message, string title, MessageType type)
        {
            new MessageBoxPopUp().Show(title, message, Buttons.Ok);
        }

        /// <summary>
        /// The message box shows no picture, so the image name changes nothing.
        /// </summary>
        public static void Show(string message, string title, MessageType type, string imageName)
        {
            Show(message, title, type);
        }
    }
}
