/*
 * Drives one run of the app as a phone would: it launches the app, waits for MainActivity,
 * delivers a push message and prints the resulting notification, answers a Yes/No dialog with No,
 * then saves, loads and deletes a token file. The steps share statics (MainActivity.Main, the one
 * NotificationManager, the showing AlertDialog), so each must run after the one before. Exits 2 on
 * wrong arguments and 1 when MainActivity does not start within ten seconds.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Firebase.Messaging;
using TourneyKeeper.Common;
using TourneyKeeper.Droid;
using TourneyKeeper.DTO.App;
using Xamarin.Forms;

namespace TourneyKeeper.Example
{
    /// <summary>
    /// Plays the phone and the shared app's calls, and prints what the phone shows.
    /// </summary>
    class Program
    {
        const string TokenFile = "token.txt";

        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <title> <body> <token>");
                return 2;
            }
            string title = args[0], body = args[1], token = args[2];

            // The phone launches the app.
            Phone.Launch(typeof(MainActivity).Assembly);
            // Launch returns the activity marked MainLauncher, which is not MainActivity; Main is
            // set only in MainActivity.OnCreate, so this polls for it.
            if (!SpinWait.SpinUntil(() => MainActivity.Main != null, TimeSpan.FromSeconds(10)))
            {
                Console.Error.WriteLine("MainActivity did not start");
                return 1;
            }

            // A push message arrives.
            FirebaseMessagingService.Deliver(typeof(MainActivity).Assembly, new RemoteMessage("tourneykeeper", title, body));
            // Context hands out one static NotificationManager, so this is the one the messaging
            // service posted to.
            NotificationManager notifications = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            foreach (Notification notification in notifications.GetActiveNotifications())
            {
                Console.WriteLine("Notification on " + notification.ChannelId + ": " + notification.Title + " | " + notification.Text);
            }

            // The shared app asks a question; the user taps No.
            Task<MessageResult> answer = DependencyService.Get<IDialog>().ShowDialog(title, body, PositiveButton: MessageResult.Yes, NegativeButton: MessageResult.No);
            AlertDialog dialog = Phone.ShowingDialog();
            // Buttons are read in positive, negative, neutral order, and those with empty text are
            // dropped; with Yes and No this prints [Yes, No].
            string[] shown = new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
                .Select(which => dialog.GetButton((int)which)).Where(button => button.IsShown).Select(button => button.Text).ToArray();
            Console.WriteLine("Dialog: " + dialog.Title + " | " + dialog.Message + " [" + string.Join(", ", shown) + "]");
            dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
            // Result blocks until the tapped button's handler completes the task.
            Console.WriteLine("Dialog result: " + answer.Result);

            // The shared app keeps the login token in a local file.
            ISaveAndLoad files = DependencyService.Get<ISaveAndLoad>();
            files.SaveText(TokenFile, token);
            Console.WriteLine("Loaded token: " + new VerifyLoginDTO { Token = files.LoadText(TokenFile) }.Describe());
            files.DeleteText(TokenFile);
            string deleted = files.LoadText(TokenFile);
            // A deleted file loads as null, printed as the word null, and a null token is
            // described as an empty string.
            Console.WriteLine("After delete: " + (deleted ?? "null") + ", described as \"" + new VerifyLoginDTO { Token = deleted }.Describe() + "\"");
            return 0;
        }
    }
}
