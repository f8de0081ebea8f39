namespace LordeTro.Shared.Infrastructure
{
    /// <summary>
    /// The available levels for reporting events
    /// </summary>
    public enum EventSeverity
    {
        /// <summary>
        /// Debug-Level Messages
        /// </summary>
        Debug,

        /// <summary>
        /// Informational messages.
        /// </summary>
        Information,

        /// <summary>
        /// Warning messages
        /// </summary>
        Warning,

        /// <summary>
        /// Error messages
        /// </summary>
        Error,

        /// <summary>
        /// Fatal error messages
        /// </summary>
        Critical
    }
}
