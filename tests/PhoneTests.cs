/*
 * Tests the app on the phone: launching and the back key, the platform dialog, local files and
 * push notifications. All the tests share one launched app through the LaunchedApp fixture and the
 * phone's static state: the main thread, the showing dialog and the one NotificationManager.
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
using Xamarin.Forms;
using Xunit;

namespace TourneyKeeper.Tests
{
    /// <summary>
    /// The app, launched once on the stand-in phone as the phone launches it.
    /// </summary>
    public class LaunchedApp
    {
        /// <summary>
        /// xUnit builds this fixture once for all of PhoneTests. The result of SpinUntil is
        /// ignored, so if MainActivity never starts, the assertions on MainActivity.Main fail later
        /// instead.
        /// </summary>
        public LaunchedApp()
        {
            Splash = Phone.Launch(typeof(MainActivity).Assembly);
            SpinWait.SpinUntil(() => MainActivity.Main != null, TimeSpan.FromSeconds(10));
        }

        public Activity Splash { get; }
    }

    public class PhoneTests : IClassFixture<LaunchedApp>
    {
        readonly LaunchedApp app;

        public PhoneTests(LaunchedApp app)
        {
            this.app = app;
        }

        [Fact]
        public void StartOpensMainActivityAndBackLeavesTheSplashOpen()
        {
            // Launch returns the MainLauncher activity, SplashActivity, while MainActivity.Main is
            // set separately once MainActivity is created.
            Assert.IsType<SplashActivity>(app.Splash);
            Assert.NotNull(MainActivity.Main);

            app.Splash.OnBackPressed();

            // Activity's base OnBackPressed sets IsFinishing, so this holds only if
            // SplashActivity's override does not reach the base.
            Assert.False(app.Splash.IsFinishing);
        }

        [Fact]
        public async Task DialogShowsItsButtonsAndAnswersWithTheTappedOne()
        {
            IDialog dialogs = DependencyService.Get<IDialog>();

            // The task stays incomplete until a button is clicked or the dialog is cancelled.
            Task<MessageResult> answer = dialogs.ShowDialog("Round 2", "Report the result?", PositiveButton: MessageResult.Yes, NegativeButton: MessageResult.No);
            AlertDialog dialog = Phone.ShowingDialog();
            Assert.Equal("Round 2", dialog.Title);
            Assert.Equal("Report the result?", dialog.Message);
            Assert.Equal(new[] { "Yes", "No" }, ShownButtons(dialog));
            dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
            Assert.Equal(MessageResult.No, await answer);
            // The click dismissed the dialog, so the main thread finds none showing.
            Assert.Null(Phone.ShowingDialog());

            // With the defaults, only the positive button is set to OK; the negative and neutral
            // buttons are NA and not shown.
            answer = dialogs.ShowDialog("Saved", "Your list is saved");
            dialog = Phone.ShowingDialog();
            Assert.Equal(new[] { "OK" }, ShownButtons(dialog));
            dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
            Assert.Equal(MessageResult.OK, await answer);

            answer = dialogs.ShowDialog("Leave", "Leave the tournament?", SetCancelable: true, PositiveButton: MessageResult.Yes);
            Phone.ShowingDialog().OnBackPressed();
            // WhenAny with a five-second delay keeps the test from hanging if cancelling never
            // completes the answer.
            Assert.Same(answer, await Task.WhenAny(answer, Task.Delay(TimeSpan.FromSeconds(5))));
            Assert.Equal(MessageResult.Cancel, await answer);
            Assert.Null(Phone.ShowingDialog());
        }

        [Fact]
        public void LocalFilesAreSavedLoadedAndDeleted()
        {
            ISaveAndLoad files = DependencyService.Get<ISaveAndLoad>();
            // A fresh name ensures no earlier file exists, so the first load must give null.
            string filename = "tests-" + Guid.NewGuid() + ".txt";

            Assert.Null(files.LoadText(filename));
            files.SaveText(filename, "first");
            // A second save replaces the text rather than appending to it.
            files.SaveText(filename, "second");
            Assert.Equal("second", files.LoadText(filename));
            files.DeleteText(filename);
            Assert.Null(files.LoadText(filename));
        }

        [Fact]
        public void PushMessageShowsAsTheOneNotification()
        {
            NotificationManager manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

            FirebaseMessagingService.Deliver(typeof(MainActivity).Assembly, new RemoteMessage("server", "Round 1", "Table 3"));
            FirebaseMessagingService.Deliver(typeof(MainActivity).Assembly, new RemoteMessage("server", "Round 2", "Table 5"));

            // The Notifier posts every message under id 1, so the second message replaces the
            // first and only one notification remains.
            Notification shown = Assert.Single(manager.GetActiveNotifications());
            Assert.Equal("Round 2", shown.Title);
            Assert.Equal("Table 5", shown.Text);
        }

        /// <summary>
        /// Shown buttons in positive, negative, neutral order; a Yes/No dialog gives ["Yes", "No"].
        /// </summary>
        static string[] ShownButtons(AlertDialog dialog) =>
            new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
                .Select(which => dialog.GetButton((int)which)).Where(button => button.IsShown).Select(button => button.Text).ToArray();
    }
}
