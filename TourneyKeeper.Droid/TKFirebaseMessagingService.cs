/*
 * Receives Firebase Cloud Messaging messages, logs the sender and notification body, and passes
 * the notification's title and body to Notifier to display.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Firebase.Messaging;

namespace TourneyKeeper.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class TKFirebaseMessagingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            Android.Util.Log.Debug("OnMessageReceived", "From: " + message.From);
            Android.Util.Log.Debug("OnMessageReceived", "Notification Message Body: " + message.GetNotification().Body);

            new Notifier().Notify(message.GetNotification().Title, message.GetNotification().Body);
        }

    }
}
