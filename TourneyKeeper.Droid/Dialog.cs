/*
 * Builds an Android alert from a title, a message and up to three MessageResult buttons, shows it
 * on the UI thread, and returns a task that completes once the user answers. The Xamarin.Forms
 * dependency attribute registers the class so shared code can reach it through IDialog. Each call
 * gets its own TaskCompletionSource, so the returned task completes from a button or cancel
 * handler, not when ShowDialog returns.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using TourneyKeeper.Common;
using TourneyKeeper.Droid;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Dialog))]
namespace TourneyKeeper.Droid
{
    /// <summary>
    /// Shows an AlertDialog and returns a task that completes with the MessageResult of the tapped
    /// button, or Cancel when the dialog is cancelled.
    /// </summary>
    public class Dialog : IDialog
    {
        /// <summary>
        /// Read once in the constructor from MainActivity.Main, so an instance keeps the activity
        /// that was current when it was created.
        /// </summary>
        Activity mcontext;

        public Dialog()
        {
            mcontext = MainActivity.Main;
        }

        public Task<MessageResult> ShowDialog(string Title, string Message, bool SetCancelable = false, bool SetInverseBackgroundForced = false, MessageResult PositiveButton = MessageResult.OK, MessageResult NegativeButton = MessageResult.NA, MessageResult NeutralButton = MessageResult.NA)
        {
            TaskCompletionSource<MessageResult> tcs = new TaskCompletionSource<MessageResult>();

            AlertDialog.Builder builder = new AlertDialog.Builder(mcontext);

            builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);

            builder.SetTitle(Title);

            builder.SetMessage(Message);

            builder.SetCancelable(SetCancelable);

            // A button whose value is NA gets an empty label, which AlertDialog does not show;
            // with the defaults only an OK button appears.
            builder.SetPositiveButton(PositiveButton != MessageResult.NA ? PositiveButton.ToString() : string.Empty, delegate
            {
                tcs.SetResult(PositiveButton);
            });
            builder.SetNegativeButton(NegativeButton != MessageResult.NA ? NegativeButton.ToString() : string.Empty, delegate
            {
                tcs.SetResult(NegativeButton);
            });
            builder.SetNeutralButton(NeutralButton != MessageResult.NA ? NeutralButton.ToString() : string.Empty, delegate
            {
                tcs.SetResult(NeutralButton);
            });

            // Show runs on the UI thread, and the cancel handler is attached to the dialog that
            // Show returns.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Back, or a tap outside a cancelable dialog, answers Cancel.
                builder.Show().CancelEvent += delegate
                {
                    tcs.SetResult(MessageResult.Cancel);
                };
            });


            // Returned before the dialog appears; callers that await it resume only after a
            // handler sets the result.
            return tcs.Task;
        }

    }
}
