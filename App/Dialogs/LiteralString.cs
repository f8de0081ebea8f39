namespace App.Dialogs
{
    /// <summary>
    /// Texts the task runner writes into its output files.
    /// </summary>
    internal static class LiteralString
    {
        /// <summary>
        /// The line that closes a CSV output once the last objects of a run are written.
        /// </summary>
        internal const string OutputFilesReady = "Output files ready.";
    }
}
