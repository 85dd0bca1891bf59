/*
 * Launcher activity that shows the splash theme and starts MainActivity once it resumes. NoHistory
 * keeps it off the back stack, so going back from MainActivity does not return to it.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using TourneyKeeper.Common;

namespace TourneyKeeper.Droid
{
    [Activity(Theme = "@style/MainTheme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Startup runs on a worker task, so OnResume returns straight away.
            new Task(() => { Startup(); }).Start();

        }

        /// <summary>
        /// Left empty so that Back does nothing while the splash is showing.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        private async void Startup()
        {
            StartActivity(new Intent(Android.App.Application.Context, typeof(MainActivity)));
        }
    }
}
