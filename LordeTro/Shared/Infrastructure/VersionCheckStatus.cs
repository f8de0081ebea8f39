namespace LordeTro.Shared.Infrastructure
{
    /// <summary>
    /// This enumeration represents the possible results of attempting to retrieve the latest version string.
    /// </summary>
    public enum VersionCheckStatus
    {
        /// <summary>
        /// An error occurred while attempting to retrieve the latest version.
        /// </summary>
        ConnectionError,

        /// <summary>
        /// The installed version is the latest available version.
        /// </summary>
        NoNewUpdates,

        /// <summary>
        /// A newer version is available.
        /// </summary>
        NewerVersionAvailable
    }
}
