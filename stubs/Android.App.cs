// Stand-in for Android's Android.App: activities, services, the app's Context, the attributes that
// Android reads from the manifest, and AlertDialog with buttons that the phone's user reads and taps.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Android.App
{
    public class Activity : Context
    {
        public bool IsFinishing { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnResume()
        {
        }

        public virtual void OnBackPressed()
        {
            IsFinishing = true;
        }
    }

    public class Service : Context
    {
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }

    public class AlertDialog
    {
        // The dialog on the screen, until a button dismisses it.
        internal static AlertDialog Showing;

        readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
        bool cancelable = true;

        public event EventHandler CancelEvent;

        public string Title { get; private set; }
        public string Message { get; private set; }

        public Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out Button button) ? button : null;

        internal void Dismiss()
        {
            if (Showing == this)
            {
                Showing = null;
            }
        }

        public void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        // The back key, or a tap outside the dialog, cancels it only when it is cancelable.
        public void OnBackPressed()
        {
            if (cancelable)
            {
                Cancel();
            }
        }

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context)
            {
            }

            // The stand-in draws nothing: the icon is not kept.
            public Builder SetIconAttribute(int attrId) => this;
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, EventHandler handler) => SetButton(DialogButtonType.Positive, text, handler);
            public Builder SetNegativeButton(string text, EventHandler handler) => SetButton(DialogButtonType.Negative, text, handler);
            public Builder SetNeutralButton(string text, EventHandler handler) => SetButton(DialogButtonType.Neutral, text, handler);

            Builder SetButton(DialogButtonType which, string text, EventHandler handler)
            {
                dialog.buttons[(int)which] = new Button(dialog, text, handler);
                return this;
            }

            /// <summary>
            /// This stub only records the dialog as showing; Android's Show also creates the dialog
            /// and puts it on the screen.
            /// </summary>
            public AlertDialog Show()
            {
                Showing = dialog;
                return dialog;
            }
        }
    }
}
