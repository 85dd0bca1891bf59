// Stand-in for Xamarin.Forms' Android platform: Forms.Init hands the real Xamarin.Forms platform
// services that run on the phone's main thread. Members that nothing here calls throw.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Only sets Device.PlatformServices and ignores both arguments, whereas Xamarin.Forms'
        /// Init also keeps the activity as its context and sets up the platform.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices();
        }

        class AndroidPlatformServices : IPlatformServices
        {
            readonly Handler mainHandler = new Handler(Looper.MainLooper);

            public bool IsInvokeRequired => Looper.MyLooper() != Looper.MainLooper;

            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action) => mainHandler.Post(action);

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public OSAppTheme RequestedTheme => throw new NotSupportedException();
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }
    }
}
