/*
 * Keeps a process-wide, static list of server records built from the output of the
 * Get-ExchangeServer cmdlet, and answers version and originating-server lookups from it.
 * Initialize creates the PowerShell executor for the given server, clears the list and runs the
 * cmdlet through ExecuteCommand. ExecuteCommand hands the results to ProcessResults, which adds
 * one record per result object that has an ExchangeVersion property; Initialize then logs each
 * record. The lookup methods only read the list, so they return Unknown or an empty string until
 * Initialize has filled it. The executor, the list and the busy flag are static and shared by
 * every caller.
 */
namespace App.Dialogs
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;

    internal sealed class ExchangeServerCache
    {
        /// <summary>
        /// Shared by Initialize, ExecuteCommand and ProcessResults, and replaced on every
        /// Initialize call.
        /// </summary>
        private static PowerShellExecutor executor;
        /// <summary>
        /// Busy flag that Initialize polls; ExecuteCommand and both error paths set it to false.
        /// </summary>
        private static bool isRunningCmdlet;
        private string exServerIdentity;
        private string exServerName;
        private string exServerDisplayVersion;
        private ExchangeVersions exServerVersion;
        private string exServerOriginatingServer;

        /// <summary>
        /// Private, so records come only from ProcessResults, which passes the raw
        /// AdminDisplayVersion text.
        /// </summary>
        private ExchangeServerCache(string displayVersion)
        {
            this.ExServerDisplayVersion = displayVersion;
        }
        /// <summary>
        /// List order follows the cmdlet results, so index 0 is the first server the cmdlet
        /// returned.
        /// </summary>
        private static List<ExchangeServerCache> servers = new List<ExchangeServerCache>();

        private string ExServerIdentity
        {
            get
            {
                return this.exServerIdentity;
            }
            set
            {
                this.exServerIdentity = value;
            }
        }
        private string ExServerName
        {
            get
            {
                return this.exServerName;
            }
            set
            {
                this.exServerName = value;
            }
        }
        private string ExServerDisplayVersion
        {
            get
            {
                return this.exServerDisplayVersion;
            }
            set
            {
                this.exServerDisplayVersion = value;
            }
        }
        private ExchangeVersions ExServerVersion
        {
            get
            {
                return this.exServerVersion;
            }
            set
            {
                this.exServerVersion = value;
            }
        }

        private string ExServerOriginatingServer
        {
            get
            {
                return this.exServerOriginatingServer;
            }
            set
            {
                this.exServerOriginatingServer = value;
            }
        }

        internal static void Initialize(string server)
        {
            // If the new executor already reports errors, the method returns before clearing the
            // list, so the records from the previous call remain.
            ExchangeServerCache.executor = new PowerShellExecutor(server);
            if (executor.HasErrors)
            {
                return;
            }
            try
            {
                // Clearing first keeps records from an earlier Initialize call from mixing with
                // this run.
                ExchangeServerCache.servers.Clear();
                CmdletCommand command = new CmdletCommand(null, "Get-ExchangeServer", null, ExchangeVersions.All);
                ExchangeServerCache.ExecuteCommand(command);
                if (ExchangeServerCache.executor != null)
                {
                    // Waits in 10 ms steps while the flag is set; ExecuteCommand clears it only
                    // after the results have been processed.
                    while (ExchangeServerCache.isRunningCmdlet)
                    {
                        System.Threading.Thread.Sleep(10);
                    }
                    foreach (ExchangeServerCache current in ExchangeServerCache.servers)
                    {
                        // Writes one log line per server: identity, display version and parsed
                        // version, separated by semicolons.
                        Logger.Instance.WriteLog(string.Format("{0}; {1}; {2}", current.ExServerIdentity, current.ExServerDisplayVersion, current.ExServerVersion), EventSeverity.Information);
                    }
                }
            }
            catch (SystemException exception)
            {
                Logger.Instance.Error(exception, UiResources.EXCHANGE_SERVER_INFORMATION);
                // Clears the busy flag so that a later call does not wait on it.
                ExchangeServerCache.isRunningCmdlet = false;
            }
        }

        internal static ExchangeVersions GetVersion()
        {
            // Uses the first cached server; with an empty list, or a null entry in slot 0, the
            // result is Unknown.
            if (ExchangeServerCache.servers != null && ExchangeServerCache.servers.Count > 0)
            {
                ExchangeServerCache current = ExchangeServerCache.servers[0];
                if (current != null)
                {
                    return current.ExServerVersion;
                }
                return ExchangeVersions.Unknown;
            }
            return ExchangeVersions.Unknown;
        }
        /// <summary>
        /// Matches by short name; names are stored lowercased, so the match ignores case. A null
        /// name or no match gives Unknown.
        /// </summary>
        internal static ExchangeVersions GetVersion(string name)
        {
            if (ExchangeServerCache.servers != null)
            {
                if (name != null)
                {
                    // Compares the stored lowercased server name against the lowercased name.
                    ExchangeServerCache current = ExchangeServerCache.servers.Find(server => server.ExServerName == name.ToLower());
                    if (current != null)
                    {
                        return current.ExServerVersion;
                    }
                    return ExchangeVersions.Unknown;
                }
            }
            return ExchangeVersions.Unknown;
        }

        internal static string GetServerDisplayVersion(string name)
        {
            if (ExchangeServerCache.servers != null && name != null)
            {
                string identity = name.ToLower();
                // Matches the identity exactly or as a prefix followed by a dot, ignoring case.
                // For example, "srv1.domain" matches the identity "SRV1", but "srv10" does not.
                ExchangeServerCache current = ExchangeServerCache.servers.Find(server => identity.Equals(server.ExServerIdentity.ToLower()) || identity.StartsWith(server.ExServerIdentity.ToLower() + "."));
                if (current != null)
                {
                    // Returns the matching record's OriginatingServer value; a null name or no
                    // match gives an empty string.
                    return current.ExServerOriginatingServer;
                }
                return string.Empty;
            }
            return string.Empty;
        }
        private static void ProcessResults(ICollection<PSObject> results)
        {
            // A non-null error collection discards all results, even when it is empty. The errors
            // are joined one per line into a single error log entry.
            if (ExchangeServerCache.executor.Errors != null)
            {
                string text = "";
                foreach (object current in ExchangeServerCache.executor.Errors)
                {
                    text = text + current + Environment.NewLine;
                }
                Logger.Instance.WriteLog(text, EventSeverity.Error);
                ExchangeServerCache.isRunningCmdlet = false;
                return;
            }
            foreach (PSObject item in results)
            {
                // Only objects that expose ExchangeVersion become records; the others are skipped.
                if (item.Properties["ExchangeVersion"] != null)
                {
                    // The AdminDisplayVersion value is converted with ToString without a null
                    // check.
                    string toBeParsed = item.Properties["AdminDisplayVersion"].Value.ToString();
                    ExchangeServerCache serverDetail = new ExchangeServerCache(toBeParsed);
                    serverDetail.ExServerIdentity = ((item.Properties["Identity"].Value == null) ? string.Empty : item.Properties["Identity"].Value.ToString());
                    // The name is lowercased here so that GetVersion(string) can compare it with a
                    // lowercased argument.
                    serverDetail.ExServerName = ((item.Properties["Identity"].Value == null) ? string.Empty : item.Properties["Name"].Value.ToString().ToLower());
                    // The enum version is parsed from the display string that the constructor
                    // stored.
                    serverDetail.ExServerVersion = ExchangeHelpers.ParseExchangeVersion(serverDetail.ExServerDisplayVersion);
                    serverDetail.ExServerOriginatingServer = ((item.Properties["OriginatingServer"].Value == null) ? string.Empty : item.Properties["OriginatingServer"].Value.ToString());
                    ExchangeServerCache.servers.Add(serverDetail);
                }
            }
        }
        private static void ExecuteCommand(CmdletCommand command)
        {
            try
            {
                if (ExchangeServerCache.executor != null)
                {
                    // Results are processed before the busy flag is cleared, so Initialize sees
                    // the full list once the flag is false.
                    Collection<PSObject> results = ExchangeServerCache.executor.Execute(command, true);
                    ExchangeServerCache.ProcessResults(results);
                    ExchangeServerCache.isRunningCmdlet = false;
                }
            }
            catch (SystemException exception)
            {
                // The exception is logged and not rethrown, so control returns to Initialize.
                Logger.Instance.Error(exception, UiResources.POWER_SHELL_EXCEPTION);
            }
        }
    }
}
