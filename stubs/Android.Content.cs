// Stand-in for Android's Android.Content: a Context starts activities on the main thread and hands out
// the system services; an Intent names the activity to start.
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Android.Content
{
    public class Context
    {
        public const string NotificationService = "notification";

        static readonly NotificationManager notificationManager = new NotificationManager();

        public void StartActivity(Intent intent) => Start(intent);

        // Creates the activity on the main thread: OnCreate, then OnResume, then the Displayed line.
        internal Task<Activity> Start(Intent intent)
        {
            TaskCompletionSource<Activity> started = new TaskCompletionSource<Activity>();
            new Handler(Looper.MainLooper).Post(() =>
            {
                Activity activity = (Activity)Activator.CreateInstance(intent.Type);
                activity.OnCreate(null);
                activity.OnResume();
                Console.WriteLine("I/ActivityManager: Displayed " + intent.Type.FullName);
                started.SetResult(activity);
            });
            return started.Task;
        }

        public object GetSystemService(string name) => name == NotificationService ? notificationManager : null;
    }

    public class Intent
    {
        public Intent(Context context, Type type)
        {
            Type = type;
        }

        internal Type Type { get; }
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3
    }
}
