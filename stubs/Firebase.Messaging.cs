// Stand-in for Firebase Cloud Messaging (Google's push service): a RemoteMessage with its notification,
// the FirebaseMessagingService that an app extends, and delivery to the app's messaging service.
using System;
using System.Linq;
using System.Reflection;
using Android.App;

namespace Firebase.Messaging
{
    public class RemoteMessage
    {
        readonly Notification notification;

        public RemoteMessage(string from, string title, string body)
        {
            From = from;
            notification = new Notification(title, body);
        }

        public string From { get; }

        public Notification GetNotification() => notification;

        public class Notification
        {
            internal Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }
            public string Body { get; }
        }
    }

    public class FirebaseMessagingService : Service
    {
        public const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        // Delivers the message to the app's [Service] whose [IntentFilter] names MessagingEvent.
        public static void Deliver(Assembly app, RemoteMessage message)
        {
            Type serviceType = app.DefinedTypes.Single(type => type.GetCustomAttribute<ServiceAttribute>() != null
                && type.GetCustomAttribute<IntentFilterAttribute>()?.Actions.Contains(MessagingEvent) == true);
            FirebaseMessagingService service = (FirebaseMessagingService)Activator.CreateInstance(serviceType);
            service.OnMessageReceived(message);
        }
    }
}
