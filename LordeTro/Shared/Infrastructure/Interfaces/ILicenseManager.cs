using System;
using System.Collections.Generic;
using LordeTro.Shared.Infrastructure.Models;

namespace LordeTro.Shared.Infrastructure.Interfaces
{
    /// <summary>
    /// Interface of license manager.
    /// Use to have access to all licenses information.
    /// It handles adding, removing new license(s) , 
    /// checking license(s) against software unit(s), and validation of licenses.
    /// </summary>
    public interface ILicenseManager
    {
        /// <summary>
        /// Validate current license(s) of module against current machine code and serial number for each license.
        /// </summary>
        /// <param name="moduleName">Module name to check license for.</param>
        /// <returns>true if license (of the module) is valid, otherwise false.</returns>
        bool ValidateLicense(string moduleName = "");

        /// <summary>
        /// Returns number of licenses for specific software sub-module (unit).
        /// </summary>
        /// <param name="unitName">Name of the software unit.</param>
        /// <returns>Number of licenses for specific software sub-module (unit).</returns>
        int GetLicensedUnit(string unitName);

        /// <summary>
        /// Provides information about licenses for specific module.
        /// </summary>
        /// <param name="moduleName">Module name to check license for.</param>
        /// <returns>License information for specific module.</returns>
        LicenseInfo GetLicenseInfo(string moduleName = "");

        /// <summary>
        /// Get information about each module name and its associated licence.
        /// </summary>
        /// <returns>Dictionary of license information for all modules.</returns>
        IDictionary<string, LicenseInfo> GetAllLicensesInfo();

        /// <summary>
        /// Replace current license with the new one.
        /// </summary>
        /// <param name="licenseCodeOrSerial">String containing the license code, or the license serial number.</param>
        /// <returns>License information for the new license.</returns>
        LicenseInfo ReplaceLicense(string licenseCodeOrSerial);

        /// <summary>
        /// Remove license from software module.
        /// </summary>
        /// <param name="moduleName">Module name to check license for.</param>
        /// <returns>String with removed license information.</returns>
        string RemoveLicense(string moduleName = "");

        /// <summary>
        /// Provides machine code information.
        /// </summary>
        /// <returns>String with machine code.</returns>
        string GetMachineCode();
    }
}
