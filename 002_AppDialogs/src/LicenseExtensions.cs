using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infrastructure;
using System.Collections;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Models;
using LordeTro.Shared.Core.Shared.Controllers;
using LordeTro.Shared.Core.LicenseSchedule;
using System.Diagnostics;
using System.Management;
using System.Management.Automation.Runspaces;
using System.Management.Automation;
using System.Reflection;
using Domain;
using LordeTro.ExchangeTasks;

namespace App.Dialogs
{
    /// <summary>
    /// Converts stored licence records into LicenseInfo and folds per-module checks into one
    /// overall licence result.
    /// </summary>
    internal static class LicenseExtensions
    {

        /// <summary>
        /// The enum values are cast through int, so both enums must keep matching numeric values.
        /// </summary>
        internal static LicenseInfo ToLicenseInfo(this ProtectedValue info)
        {
            var result = new LicenseInfo();
            result.AccountType = (LicenseInfo.eAccountType)((int)info.AccountType);
            result.LicenseCount = info.LicenseCount;
            result.LicenseType = (LicenseInfo.eLicenseType)((int)info.LicenseType);
            result.CustomerName = info.CustomerName;
            result.CustomerSize = info.CustomerSize;
            result.isWindowsAD = info.IsWindowsAD;
            result.IsHostedOnLordeTro = info.IsHostedOnLordeTro;
            result.IsCloudOnly = info.IsCloudOnly;
            result.IsLyncHosted = info.IsLyncHosted;
            result.CloudExchangeServers = info.CloudExchangeServers;
            result.CloudLyncServers = info.CloudLyncServers;
            result.CloudSharepointServers = info.CloudSharepointServers;
            result.LocalExchangeServers = info.LocalExchangeServers;
            result.LocalLyncServers = info.LocalLyncServers;
            result.LocalSharepointServers = info.LocalSharepointServers;
            result.ExpirationDate = info.ExpirationDate;

            return result;
        }

        /// <summary>
        /// Checks the license of each module and returns the resulting license information.
        /// </summary>
        internal static LicenseInfo ValidateModules(string Encrypted, IEnumerable<LicenseModule> validModules, Dictionary<string, ProtectedValue> processedModules)
        {
            LicenseInfo result = new LicenseInfo();
            result.SetStatus(LicenseInfo.Status.Unknown);
            result.StatusDetail = LocalizedString.Warning_LicenseUnchecked;
            // Each module is tried in turn. A cached Valid record ends the loop. A failed key
            // check returns at once as Invalid. An empty sequence leaves the result Unknown with
            // the unchecked warning.
            foreach (LicenseModule m in validModules)
            {
                int ID = (int)m;
                string Name = m.ToDescription();
                ProtectedValue mod = new ProtectedValue((Mode3)ID, Name);
                mod.ModuleName = LocalizedString.String_OverAll;
                mod.ModuleAssembly = Assembly.GetCallingAssembly();
                // Reuses an already processed record only when its entry exists and is non-null.
                // Otherwise the key is checked again.
                if (processedModules != null && processedModules.ContainsKey(m.ToDescription()) && processedModules[m.ToDescription()] != null)
                {
                    ProtectedValue temp = processedModules[m.ToDescription()];
                    // This replaces the whole result, so fields from earlier modules are dropped,
                    // and the last module handled decides the outcome.
                    result = temp.ToLicenseInfo();
                    Level lstatus = temp.LicenseStatus;
                    if (Level.Valid == lstatus)
                    {
                        result.SetStatus(LicenseInfo.Status.Valid);
                        result.StatusDetail = LocalizedString.LicenseSt_Valid;
                        // Appends the current status to the localized valid text.
                        result.StatusDetail = result.StatusDetail + result.LicenseStatus;
                        break;
                    }
                    if (LicenseInfo.Status.Valid != result.LicenseStatus)
                    {
                        // Enum.Parse throws if the Level description does not match a
                        // LicenseInfo.Status name.
                        result.LicenseStatus = (LicenseInfo.Status)Enum.Parse(typeof(LicenseInfo.Status), lstatus.ToDescription());
                    }
                }
                else if (MCPLicenseController.ProcessLicense(Encrypted, (Mode3)ID, m, ref mod))
                {
                    result = mod.ToLicenseInfo();
                    // A successful key check does not stop the loop, so a later module can still
                    // overwrite or fail the result.
                    continue;
                }
                else
                {
                    string msg = "Process License Fail. ---" + mod.LicenseStatus.ToDescription();
                    result.LicenseStatus = LicenseInfo.Status.Invalid;
                    result.StatusDetail = msg;
                    // Two log entries are written per failure, one error and one warning, with
                    // different event IDs.
                    Logger.Instance().WriteLog("InValid License. ---" + msg, EventSeverity.Error, 4250000);
                    Logger.Instance().WriteLog("Process License Fail. ---" + mod.LicenseStatus.ToDescription(), EventSeverity.Warning, 4251074);
                    result.LicenseStatus = LicenseInfo.Status.Invalid;
                    result.StatusDetail = msg;
                    return result;
                }
            }
            return result;
        }
    }
}
