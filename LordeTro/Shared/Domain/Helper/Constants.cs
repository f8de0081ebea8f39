namespace LordeTro.Shared.Domain.Helper
{
    /// <summary>
    /// Fixed choices of this build.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Whether the main window checks its recipients against the server again after a task
        /// run is cancelled; this build does.
        /// </summary>
        internal static bool IsNeedSpecialScheme()
        {
            return true;
        }
    }
}
