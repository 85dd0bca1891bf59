// Stand-in for the small parts of Android that the app names: the platform's resource ids (their real
// values), Android.Util.Log, Android.Runtime.ResourceIdManager, and the namespaces that the app's usings
// name without using anything from them (Android.Content.PM, Android.Media, Android.Views), each
// declared here with only an internal marker so that the namespace exists.
using System;

namespace Android
{
    public static class Resource
    {
        public static class Attribute
        {
            public const int AlertDialogIcon = 16843605;
        }

        public static class Drawable
        {
            public const int IcDialogInfo = 17301659;
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Debug(string tag, string msg)
        {
            Console.WriteLine("D/" + tag + ": " + msg);
            return 0;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // The stand-in has no library resource ids to update.
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Content.PM
{
    class Marker
    {
    }
}

namespace Android.Media
{
    class Marker
    {
    }
}

namespace Android.Views
{
    class Marker
    {
    }
}
