using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    /// <summary>
    /// STAND-IN for the licence server, which is not part of these sources. It always refuses:
    /// the licence it gives is not activated, no key is ever accepted and no key, setting, date
    /// or start option changes that. Every job that checks the licence stops at its check.
    /// </summary>
    internal sealed class LicenseManager
    {
        private const string NotActivatedDetail =
            "The licence server is not part of this build, so the licence cannot be activated.";

        private LicenseManager()
        {
        }

        /// <summary>
        /// The one licence manager of the program.
        /// </summary>
        internal static LicenseManager Instance { get; } = new LicenseManager();

        /// <summary>
        /// Returns the current licence, which is never activated.
        /// </summary>
        internal LicenseInfo GetLicense()
        {
            return new LicenseInfo
            {
                LicenseStatus = LicenseInfo.Status.NotActivated,
                DetailedLicenseStatus = NotActivatedDetail
            };
        }

        /// <summary>
        /// A licence that was never activated has no expiry date ahead of it, so it counts as
        /// expired.
        /// </summary>
        internal bool CheckExpired()
        {
            return GetLicense().ExpirationDate < System.DateTime.Now;
        }

        /// <summary>
        /// Asks the user for a licence key in the activation dialog when showPrompt is set; the
        /// licence server is not here, so the user is told why and no key is accepted.
        /// </summary>
        internal bool PromptForLicense(bool showPrompt, IUserInteraction userInteraction)
        {
            if (showPrompt)
            {
                using (LicenseDialog dialog = new LicenseDialog(GetLicense(), userInteraction))
                {
                    dialog.ShowDialog();
                }
            }
            userInteraction.ShowMessage(null, NotActivatedDetail, EventSeverity.Warning);
            return false;
        }

        /// <summary>
        /// Would look a feature up in the licence; the licence is not activated, so no feature is
        /// available.
        /// </summary>
        internal FeatureState GetFeatureState(bool alternateTable, string area, string feature)
        {
            return FeatureState.Unavailable;
        }

        /// <summary>
        /// Would check a module's licence key with the licence server; the key is always refused
        /// and the record stays not activated.
        /// </summary>
        internal bool ProcessLicense(string encrypted, Mode3 module, LicenseModule licenseModule, ref ProtectedValue record)
        {
            record.LicenseStatus = LicenseInfo.Status.NotActivated;
            return false;
        }
    }
}
