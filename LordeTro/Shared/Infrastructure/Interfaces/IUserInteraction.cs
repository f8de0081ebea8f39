namespace LordeTro.Shared.Infrastructure.Interfaces
{
    /// <summary>
    /// The IUserInteraction interface is a method for any calling function to create a IUserInteraction
    /// callback method to provide user feedback.
    /// </summary>
    public interface IUserInteraction
    {
        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="messageSeverity">The message severity.</param>
        /// <param name="neverShowAgainOption">if set to <c>true</c> [never show again option].</param>
        /// <returns></returns>
        bool ShowMessage(string title, string message, EventSeverity messageSeverity, bool neverShowAgainOption = false);

        /// <summary>
        /// Displays a Yes/No question.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="question">The question.</param>
        /// <param name="questionSeverity">The question severity.</param>
        /// <returns></returns>
        bool GetYesNo(string title, string question, EventSeverity questionSeverity);

        /// <summary>
        /// Shows the progress.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <param name="status">The status.</param>
        /// <param name="currentOperation">The current operation.</param>
        /// <param name="showProgress">if set to <c>true</c> [show progress].</param>
        /// <param name="percentComplete">The percent complete.</param>
        /// <param name="secondsRemaining">The seconds remaining.</param>
        /// <param name="toShow">if set to <c>true</c> [to show].</param>
        void ShowProgress(string activity, string status, string currentOperation, bool showProgress, int percentComplete, int secondsRemaining, bool toShow = true);

        /// <summary>
        /// Shows the exception.
        /// </summary>
        /// <param name="callerName">Name of the caller.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="messageSeverity">The message severity.</param>
        void ShowException(string callerName, System.Exception exception, EventSeverity messageSeverity);

        /// <summary>
        /// Shows the URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        void ShowUrl(string url);

        /// <summary>
        /// Shows the help.
        /// </summary>
        /// <param name="htmlFileName">Name of the HTML file.</param>
        void ShowHelp(string htmlFileName);
    }
}
