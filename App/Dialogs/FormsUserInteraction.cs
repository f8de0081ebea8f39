using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// The program's user interaction for Windows Forms: messages, yes/no questions and
    /// exceptions in message boxes, progress as the wait cursor, URLs and help pages in the
    /// browser.
    /// </summary>
    internal sealed class FormsUserInteraction : IUserInteraction
    {
        private readonly string helpFolder;
        private readonly ResourceManager resources;

        /// <param name="helpFolder">The folder that holds the help pages.</param>
        /// <param name="resourceName">The resources that name the product in the captions.</param>
        public FormsUserInteraction(string helpFolder, string resourceName)
        {
            this.helpFolder = helpFolder;
            this.resources = new ResourceManager(resourceName, typeof(FormsUserInteraction).Assembly);
        }

        private string Caption
        {
            get { return this.resources.GetString("PRODUCT_DISPLAY_NAME"); }
        }

        /// <summary>
        /// Shows the message in a message box; returns true once the user has closed it.
        /// </summary>
        public bool ShowMessage(string title, string message, EventSeverity messageSeverity, bool neverShowAgainOption = false)
        {
            MessageBox.Show(message, title ?? this.Caption, MessageBoxButtons.OK, IconOf(messageSeverity));
            return true;
        }

        public bool GetYesNo(string title, string question, EventSeverity questionSeverity)
        {
            return MessageBox.Show(question, title ?? this.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Shows the wait cursor while an operation runs, and writes the operation to the log.
        /// </summary>
        public void ShowProgress(string activity, string status, string currentOperation, bool showProgress, int percentComplete, int secondsRemaining, bool toShow = true)
        {
            System.Windows.Forms.Cursor.Current = toShow ? Cursors.WaitCursor : Cursors.Default;
            Logger.Instance.WriteLog(string.Format("{0} {1} {2} {3}%", activity, status, currentOperation, percentComplete), EventSeverity.Debug);
        }

        /// <summary>
        /// Writes the exception to the log and shows its message, titled with the caller's name.
        /// </summary>
        public void ShowException(string callerName, Exception exception, EventSeverity messageSeverity)
        {
            Logger.Instance.Error(exception, callerName, messageSeverity);
            MessageBox.Show(exception.Message, callerName ?? this.Caption, MessageBoxButtons.OK, IconOf(messageSeverity));
        }

        public void ShowUrl(string url)
        {
            Process.Start(url);
        }

        public void ShowHelp(string htmlFileName)
        {
            Process.Start(Path.Combine(this.helpFolder, htmlFileName));
        }

        private static MessageBoxIcon IconOf(EventSeverity severity)
        {
            switch (severity)
            {
                case EventSeverity.Warning:
                    return MessageBoxIcon.Warning;
                case EventSeverity.Error:
                case EventSeverity.Critical:
                    return MessageBoxIcon.Error;
                default:
                    return MessageBoxIcon.Information;
            }
        }
    }
}
