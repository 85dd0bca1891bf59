// Stand-in for the phone itself: launching the app, as Android does from the manifest when its icon is
// tapped, and the screen that the phone's user reads.
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android
{
    public static class Phone
    {
        // Starts the activity whose [Activity] has MainLauncher = true and returns it once it is displayed.
        public static Activity Launch(Assembly app)
        {
            TypeInfo launcher = app.DefinedTypes.Single(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            return Application.Context.Start(new Intent(Application.Context, launcher)).Result;
        }

        // The dialog showing once the main thread has run all that was posted to it before, or null.
        public static AlertDialog ShowingDialog()
        {
            TaskCompletionSource<AlertDialog> seen = new TaskCompletionSource<AlertDialog>();
            new Handler(Looper.MainLooper).Post(() => seen.SetResult(AlertDialog.Showing));
            return seen.Task.Result;
        }
    }
}
