/*
 * Converts protected license records into LicenseInfo objects and checks a list of license modules
 * against them. ValidateModules walks the modules in order. For each one it uses an already
 * processed record from the supplied dictionary when one exists under the module name; otherwise
 * it asks LicenseManager to process the encrypted license for that module. Each record reached is
 * turned into a LicenseInfo by ToLicenseInfo, so the result mostly reflects the last module
 * handled. An activated cached record stops the walk early, and a failed processing call ends it
 * at once with an Invalid result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Models;
using System.Diagnostics;
using System.Management;
using System.Management.Automation;
using System.Reflection;
using Domain;

namespace App.Dialogs
{
    internal static class LicenseExtensions
    {

        /// <summary>
        /// Copies the customer, server-count and expiry fields one by one. The two enum fields go
        /// through their integer values, so LicenseInfo.eAccountType and LicenseInfo.Type must use
        /// the same numbers as the source enums. Status fields are not copied here.
        /// </summary>
        internal static LicenseInfo ToLicenseInfo(this ProtectedValue info)
        {
            var result = new LicenseInfo();
            result.AccountType = (LicenseInfo.eAccountType)((int)info.AccountType);
            result.LicenseCount = info.LicenseCount;
            result.LicenseType = (LicenseInfo.Type)((int)info.LicenseType);
            result.CustomerName = info.CustomerName;
            result.CustomerSize = info.CustomerSize;
            result.IsWindowsAD = info.IsWindowsAD;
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
            // Starting state, returned unchanged when validModules is empty: status Unknown with
            // the unchecked warning.
            LicenseInfo result = new LicenseInfo();
            result.LicenseStatus = LicenseInfo.Status.Unknown;
            result.DetailedLicenseStatus = UiResources.Warning_LicenseUnchecked;
            foreach (LicenseModule m in validModules)
            {
                int ID = m.Id;
                string Name = m.Name;
                // Fresh record for this module, used by ProcessLicense and the failure branch; a
                // cached record takes its place when one is found.
                ProtectedValue mod = new ProtectedValue((Mode3)ID, Name);
                mod.ModuleName = UiResources.String_OverAll;
                mod.ModuleAssembly = Assembly.GetCallingAssembly();
                // A null dictionary, a missing key or a null value all fall through to processing
                // the license.
                if (processedModules != null && processedModules.ContainsKey(m.Name) && processedModules[m.Name] != null)
                {
                    ProtectedValue temp = processedModules[m.Name];
                    result = temp.ToLicenseInfo();
                    LicenseInfo.Status lstatus = temp.LicenseStatus;
                    if (LicenseInfo.Status.Activated == lstatus)
                    {
                        result.LicenseStatus = LicenseInfo.Status.Activated;
                        result.DetailedLicenseStatus = UiResources.LicenseSt_Valid;
                        // Appends the enum name with no separator, so the text is the
                        // valid-license message followed directly by "Activated".
                        result.DetailedLicenseStatus = result.DetailedLicenseStatus + result.LicenseStatus;
                        // The first activated cached record wins; later modules are not checked.
                        break;
                    }
                    if (LicenseInfo.Status.Activated != result.LicenseStatus)
                    {
                        // Enum.Parse throws if the record's status description does not match a
                        // LicenseInfo.Status name.
                        result.LicenseStatus = (LicenseInfo.Status)Enum.Parse(typeof(LicenseInfo.Status), lstatus.ToDescription());
                    }
                }
                else if (LicenseManager.Instance.ProcessLicense(Encrypted, (Mode3)ID, m, ref mod))
                {
                    // Success replaces the whole result with this module's data, and the loop goes
                    // on, so a later module's outcome overrides it.
                    result = mod.ToLicenseInfo();
                    continue;
                }
                else
                {
                    string msg = "Process License Fail. ---" + mod.LicenseStatus.ToDescription();
                    result.LicenseStatus = LicenseInfo.Status.Invalid;
                    result.DetailedLicenseStatus = msg;
                    // Logs the failure twice, as an error and as a warning, then returns without
                    // checking the remaining modules.
                    Logger.Instance.WriteLog("InValid License. ---" + msg, EventSeverity.Error, 4250000);
                    Logger.Instance.WriteLog("Process License Fail. ---" + mod.LicenseStatus.ToDescription(), EventSeverity.Warning, 4251074);
                    result.LicenseStatus = LicenseInfo.Status.Invalid;
                    result.DetailedLicenseStatus = msg;
                    return result;
                }
            }
            // Reached after the loop ends or breaks; holds the data of the last module handled.
            return result;
        }
    }
}
