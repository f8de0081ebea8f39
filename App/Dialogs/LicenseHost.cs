/*
 * Builds the host object that gives the Exchange tasks program its user interaction, product
 * description, banner, registry settings and license check. The constructor reads the license from
 * the LicenseManager singleton, warns if it is not activated, and builds ProductInfo from the
 * license's feature description and one module entry. ValidateLicense later reads the license
 * again, updates ProductInfo.FeatureDescription when it has changed, and grants access only to the
 * resource-named module under an activated Full or Trial license. The host acts as its own
 * ILicenseManager, and its other license members throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Extensions;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    /// <summary>
    /// Provides functions that helps an instance of the Exchange Online Tasks program to
    /// communicate with other of its counter parts, and the System.
    /// </summary>
    internal sealed class LicenseHost : IExchangeTasksHost, ILicenseManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseHost"/> class.
        /// </summary>
        public LicenseHost()
        {
            // UserInteraction must be assigned first, because the not-activated warning below is
            // shown through it.
            UserInteraction = new FormsUserInteraction(MachineInfo.LicensePath, @"ExchangeTasks365.Properties.Resources");

            var licenseInfo = global::App.Dialogs.LicenseManager.Instance.GetLicense();
            // Let the user know that the license is not activated yet.
            if (licenseInfo.LicenseStatus == LicenseInfo.Status.NotActivated)
            {
                UserInteraction.ShowMessage(null, string.Format(UiResources.licenseNotActivated), EventSeverity.Warning, false);
                // The license is read again after the warning, so the ProductInfo built below uses
                // the state as it is once the message has been dismissed.
                licenseInfo = global::App.Dialogs.LicenseManager.Instance.GetLicense();
            }

            var modules = new List<LicenseModule>();
            modules.Add(new LicenseModule
            {
                Name = UiResources.exchangeTasksModuleName,
                Archive = UiResources.Archive,
                Retention = UiResources.Retention,
                Disclaimers = UiResources.Disclaimers
            });
            // The version comes from the executing assembly, and the feature description is taken
            // from the license read above.
            ProductInfo = new ProductInfo(Assembly.GetExecutingAssembly().GetName().Version,
                MachineInfo.LicensePath, UiResources.rights, licenseInfo.GetFeatureDescription(), modules,
                MachineInfo.GetMachineId(), UiResources.depurationMode);
        }

        /// <inheriteddoc />
        public IUserInteraction UserInteraction { get; private set; }
        /// <inheriteddoc />
        public ProductInfo ProductInfo { get; private set; }
        /// <inheriteddoc />
        public Image SideBannerImage => UiResources.sideBanner;
        /// <inheriteddoc />
        public string Name => ProductInfo.ProductName;
        /// <inheriteddoc />
        public string RegistryKeyPath => @"HKEY_CURRENT_USER\Software\LordeTro\ExchangeTasks365";
        /// <inheriteddoc />
        public SettingsRegistry Settings => new SettingsRegistry(RegistryKeyPath);

        #region ILicenseManager Implementation

        /// <inheriteddoc />
        public ILicenseManager LicenseManager => this;

        /// <inheriteddoc />
        public bool ValidateLicense(string moduleName = "")
        {
            // The license is fetched on every call rather than cached, so changes since
            // construction are seen here.
            var licenseInfo = global::App.Dialogs.LicenseManager.Instance.GetLicense();
            // When the feature description differs from the one in ProductInfo, the user sees the
            // old and new values, and ProductInfo is updated so the same change is not reported on
            // the next call.
            if (licenseInfo.GetFeatureDescription() != ProductInfo.FeatureDescription)
            {
                UserInteraction.ShowMessage(null, string.Format(UiResources.exception_NoLicense, ProductInfo.FeatureDescription,
                    licenseInfo.GetFeatureDescription()), EventSeverity.Warning, false);
                ProductInfo.FeatureDescription = licenseInfo.GetFeatureDescription();
            }
            if (licenseInfo.LicenseStatus == LicenseInfo.Status.Activated)
            {
                // Only the module name from the resources can pass, and only with a Full or Trial
                // type. Any other name with an activated license falls through to false.
                if (string.Equals(moduleName, UiResources.exchangeTasksModuleName))
                    return licenseInfo.LicenseType == LicenseInfo.Type.Full ||
                        licenseInfo.LicenseType == LicenseInfo.Type.Trial;
                return false;
            }
            // Any status other than Activated is shown as an error with its detailed status, and
            // the check fails.
            UserInteraction.ShowMessage(null, $"Status: {licenseInfo.LicenseStatus}, Details: {licenseInfo.DetailedLicenseStatus}.",
                EventSeverity.Error, false);
            return false;
        }

        /// <summary>
        /// This member and the others below always throw NotSupportedException, so only
        /// ValidateLicense is usable through the LicenseManager property.
        /// </summary>
        public int GetLicensedUnit(string unitName)
        {
            throw new NotSupportedException();
        }

        public LicenseInfo GetLicenseInfo(string moduleName = "")
        {
            throw new NotSupportedException();
        }

        public IDictionary<string, LicenseInfo> GetAllLicensesInfo()
        {
            throw new NotSupportedException();
        }

        public LicenseInfo ReplaceLicense(string licenseCodeOrSerial)
        {
            throw new NotSupportedException();
        }

        public string RemoveLicense(string moduleName = "")
        {
            throw new NotSupportedException();
        }

        public string GetMachineCode()
        {
            throw new NotSupportedException();
        }

        #endregion ILicenseManager Implementation
    }
}
