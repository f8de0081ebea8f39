using LordeTro.Shared.Domain.PowerShell;

namespace LordeTro.Infrastructure.Utils
{
    /// <summary>
    /// Checks on PowerShell sessions.
    /// </summary>
    internal static class PowerShellUtils
    {
        /// <summary>
        /// A session is valid while its runspace is open.
        /// </summary>
        internal static bool IsSessionValid(PowerShellExecutor executor)
        {
            return executor != null && executor.IsConnected;
        }
    }
}
