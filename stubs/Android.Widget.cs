// Stand-in for Android's Android.Widget.Button, as a dialog's button: a button with empty text is not
// shown, and a click runs its handler and dismisses the dialog.
using System;
using Android.App;

namespace Android.Widget
{
    public class Button
    {
        readonly AlertDialog dialog;
        readonly EventHandler click;

        internal Button(AlertDialog dialog, string text, EventHandler click)
        {
            this.dialog = dialog;
            this.click = click;
            Text = text;
        }

        public string Text { get; }

        public bool IsShown => !string.IsNullOrEmpty(Text);

        public bool PerformClick()
        {
            if (!IsShown)
            {
                return false;
            }
            click?.Invoke(this, EventArgs.Empty);
            dialog.Dismiss();
            return true;
        }
    }
}
