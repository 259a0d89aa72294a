using GalaSoft.MvvmLight.Messaging;

namespace NcCamUI
{
    /// <summary>
    /// The application's message bus as NcCamUI names it: the same bus as MvvmLight's
    /// Messenger.Default, so a message sent on either reaches the recipients of both.
    /// </summary>
    public static class Messenger
    {
        public static IMessenger Default => GalaSoft.MvvmLight.Messaging.Messenger.Default;
    }

    public static class MessengerExtension
    {
        /// <summary>
        /// Sends a notification that carries nothing but its token: the recipients registered for
        /// string messages under that token receive the token itself.
        /// </summary>
        public static void SendToken(this IMessenger messenger, string token)
        {
            messenger.Send<string>(token, token);
        }
    }
}
