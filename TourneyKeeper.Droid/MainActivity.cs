using Android.App;
using Android.OS;

namespace TourneyKeeper.Droid
{
    /// <summary>
    /// Hosts the shared Xamarin.Forms app; Main is the activity that dialogs attach to.
    /// </summary>
    [Activity(Label = "TourneyKeeper", Theme = "@style/MainTheme")]
    public class MainActivity : Activity
    {
        public static MainActivity Main;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            Main = this;
        }
    }
}
