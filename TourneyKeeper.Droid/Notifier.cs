using Android.App;
using Android.Content;

namespace TourneyKeeper.Droid
{
    /// <summary>
    /// Shows a message as a notification; every message has the same id, so the newest replaces the
    /// one showing.
    /// </summary>
    public class Notifier
    {
        const string ChannelId = "tourneykeeper";
        const int NotificationId = 1;

        public void Notify(string title, string body)
        {
            Context context = Android.App.Application.Context;
            NotificationManager manager = (NotificationManager)context.GetSystemService(Context.NotificationService);

            // Android 8 and later show nothing posted without a channel.
            manager.CreateNotificationChannel(new NotificationChannel(ChannelId, "TourneyKeeper", NotificationImportance.Default));

            Notification notification = new Notification.Builder(context, ChannelId)
                .SetContentTitle(title)
                .SetContentText(body)
                .SetSmallIcon(Android.Resource.Drawable.IcDialogInfo)
                .Build();

            manager.Notify(NotificationId, notification);
        }
    }
}
