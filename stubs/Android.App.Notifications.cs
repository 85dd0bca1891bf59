// Stand-in for Android's notifications (Android.App): the NotificationManager keeps the notifications
// showing, one per id, refuses one without a small icon, and, as Android 8 and later do, shows none
// posted on a channel it was not given.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
    public enum NotificationImportance
    {
        Default = 3
    }

    public class NotificationChannel
    {
        /// <summary>
        /// The name and importance are dropped in this stub; Android's NotificationChannel keeps
        /// both.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
        }

        public string Id { get; }
    }

    public class NotificationManager
    {
        readonly HashSet<string> channels = new HashSet<string>();
        readonly SortedDictionary<int, Notification> showing = new SortedDictionary<int, Notification>();

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (showing)
            {
                channels.Add(channel.Id);
            }
        }

        public void Notify(int id, Notification notification)
        {
            if (notification.SmallIcon == 0)
            {
                throw new ArgumentException("Invalid notification (no valid small icon)");
            }
            lock (showing)
            {
                if (!channels.Contains(notification.ChannelId))
                {
                    Console.WriteLine("E/NotificationService: No Channel found for channelId=" + notification.ChannelId);
                    return;
                }
                showing[id] = notification;
            }
        }

        /// <summary>
        /// Android's GetActiveNotifications gives StatusBarNotification objects; this stub returns
        /// the posted Notification itself.
        /// </summary>
        public Notification[] GetActiveNotifications()
        {
            lock (showing)
            {
                return showing.Values.ToArray();
            }
        }
    }

    public class Notification
    {
        public string ChannelId { get; private set; }
        public string Title { get; private set; }
        public string Text { get; private set; }
        public int SmallIcon { get; private set; }

        public class Builder
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId)
            {
                notification.ChannelId = channelId;
            }

            public Builder SetContentTitle(string title) { notification.Title = title; return this; }
            public Builder SetContentText(string text) { notification.Text = text; return this; }
            public Builder SetSmallIcon(int icon) { notification.SmallIcon = icon; return this; }

            public Notification Build() => notification;
        }
    }
}
