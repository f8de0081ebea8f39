using System;

namespace LordeTro.Shared.Infrastructure.Models
{
    /// <summary>
    /// Information about one licence: its status and type, its customer and the servers and
    /// features it covers.
    /// </summary>
    public sealed class LicenseInfo
    {
        /// <summary>
        /// The status of a licence. Only an activated licence is valid.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// The licence has not been checked.
            /// </summary>
            Unknown,

            /// <summary>
            /// A licence exists but it has not been activated.
            /// </summary>
            NotActivated,

            /// <summary>
            /// The licence is activated and valid.
            /// </summary>
            Activated,

            /// <summary>
            /// The licence key failed its check.
            /// </summary>
            Invalid
        }

        /// <summary>
        /// The type of a licence.
        /// </summary>
        public enum Type
        {
            Full,

            Trial
        }

        /// <summary>
        /// The kind of account the licence was issued to.
        /// </summary>
        public enum eAccountType
        {
        }

        /// <summary>
        /// The licensed feature set.
        /// </summary>
        public enum Features
        {
            None,

            PST,

            PSTPlus,

            LyncMigration,

            GoogleApp
        }

        public Status LicenseStatus { get; set; }

        /// <summary>
        /// Text that explains the status.
        /// </summary>
        public string DetailedLicenseStatus { get; set; }

        public Type LicenseType { get; set; }

        public eAccountType AccountType { get; set; }

        public Features Feature { get; set; }

        public bool HasLyncRights { get; set; }

        public int LicenseCount { get; set; }

        public string CustomerName { get; set; }

        public int CustomerSize { get; set; }

        public bool IsWindowsAD { get; set; }

        public bool IsHostedOnLordeTro { get; set; }

        public bool IsCloudOnly { get; set; }

        public bool IsLyncHosted { get; set; }

        public int CloudExchangeServers { get; set; }

        public int CloudLyncServers { get; set; }

        public int CloudSharepointServers { get; set; }

        public int LocalExchangeServers { get; set; }

        public int LocalLyncServers { get; set; }

        public int LocalSharepointServers { get; set; }

        public DateTime ExpirationDate { get; set; }
    }
}
