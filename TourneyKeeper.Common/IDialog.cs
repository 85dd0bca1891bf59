using System.Threading.Tasks;

namespace TourneyKeeper.Common
{
    /// <summary>
    /// The button a dialog shows and answers with; NA hides the button.
    /// </summary>
    public enum MessageResult { NA, OK, Cancel, Yes, No }

    /// <summary>
    /// Shows a dialog on the platform and completes with the MessageResult of the tapped button.
    /// </summary>
    public interface IDialog
    {
        Task<MessageResult> ShowDialog(string Title, string Message, bool SetCancelable = false, bool SetInverseBackgroundForced = false, MessageResult PositiveButton = MessageResult.OK, MessageResult NegativeButton = MessageResult.NA, MessageResult NeutralButton = MessageResult.NA);
    }
}
