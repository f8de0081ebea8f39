using System;
using System.IO;

namespace LordeTro.Shared.Infrastructure
{
    /// <summary>
    /// Writes the program's log: one line per entry, appended to a log file in the user's local
    /// application data folder.
    /// </summary>
    public sealed class Logger
    {
        private static readonly object SyncRoot = new object();

        private string logFile;

        private Logger()
        {
            this.logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "LordeTro", "ExchangeTasks365", "ExchangeTasks365.log");
        }

        /// <summary>
        /// The one logger of the program.
        /// </summary>
        public static Logger Instance { get; } = new Logger();

        /// <summary>
        /// The name of the log file in the log folder.
        /// </summary>
        public string LogFile
        {
            get { return Path.GetFileName(this.logFile); }
            set { this.logFile = Path.Combine(Path.GetDirectoryName(this.logFile), value); }
        }

        /// <summary>
        /// Entries below this severity are not written.
        /// </summary>
        public EventSeverity LoggingLevel { get; set; }

        /// <summary>
        /// Whether entries are written at all.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// The application and the system event log the entries belong to; this log is a file and
        /// writes to no system event log.
        /// </summary>
        public string ApplicationName { get; set; }

        public string EventLogName { get; set; }

        /// <summary>
        /// Writes one entry with its severity and event id.
        /// </summary>
        public void WriteLog(string message, EventSeverity severity, int eventId = 0)
        {
            if (!this.Enabled || severity < this.LoggingLevel)
            {
                return;
            }
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2} {3}{4}", DateTime.Now, severity, eventId,
                message, Environment.NewLine);
            lock (SyncRoot)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(this.logFile));
                File.AppendAllText(this.logFile, line);
            }
        }

        /// <summary>
        /// Writes an exception with the message that says where it happened.
        /// </summary>
        public void Error(Exception exception, string message, EventSeverity severity = EventSeverity.Error)
        {
            this.WriteLog(message + ": " + exception, severity);
        }

        /// <summary>
        /// Writes an exception under an event id; its stack trace and its inner exceptions only
        /// when asked for.
        /// </summary>
        public void LogException(Exception exception, string message, EventSeverity severity, bool withStackTrace,
            bool withInnerExceptions, int eventId)
        {
            string text = message + ": " + exception.GetType().FullName + ": " + exception.Message;
            if (withStackTrace)
            {
                text = text + Environment.NewLine + exception.StackTrace;
            }
            for (Exception inner = exception.InnerException; withInnerExceptions && inner != null; inner = inner.InnerException)
            {
                text = text + Environment.NewLine + inner.GetType().FullName + ": " + inner.Message;
            }
            this.WriteLog(text, severity, eventId);
        }
    }
}
