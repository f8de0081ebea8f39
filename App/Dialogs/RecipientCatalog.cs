/*
 * Builds an in-memory list of recipient wrappers by running three cmdlets over an Exchange
 * connection and merging their results into a dictionary keyed by one property. It then removes
 * the entries returned by a pattern query on the connection and wraps whatever remains. Initialize
 * loads only while IsEnabled is true and clears that flag before loading, so unless the flag is
 * set back, later calls only store the new IUserInteraction. FilterRecipients narrows the loaded
 * list by enabled state, by whether a property is null, and by a regular expression. Cmdlet errors
 * are only logged, while exceptions are both logged and shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Domain;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed class RecipientCatalog
    {
        private PowerShellExecutor executor;
        /// <summary>
        /// Stays null until Initialize gets past the IsEnabled check.
        /// </summary>
        public List<RecipientWrapper> Recipients;
        /// <summary>
        /// Acts as a one-shot gate: Initialize sets it to false before any cmdlet runs, so even a
        /// failed load blocks later loads.
        /// </summary>
        public bool IsEnabled;
        private IUserInteraction userInteraction;

        /// <summary>
        /// Leaves Recipients null, so FilterRecipients returns null until Initialize has run.
        /// </summary>
        public RecipientCatalog()
        {
            IsEnabled = true;
        }

        public RecipientCatalog(IExchangeConnection exchangeConnection, IUserInteraction userInteraction)
        {
            IsEnabled = true;
            Initialize(exchangeConnection, userInteraction);
        }

        public void Initialize(IExchangeConnection exchangeConnection, IUserInteraction userInteraction)
        {
            // Stored before the gate check, so a skipped reload still changes where later filter
            // error messages are shown.
            this.userInteraction = userInteraction;
            if (!IsEnabled)
            {
                return;
            }
            if (Recipients != null)
            {
                Recipients.Clear();
            }
            IsEnabled = false;
            Recipients = new List<RecipientWrapper>();
            // The cast sits outside the try blocks, so a connection of another IExchangeConnection
            // type throws InvalidCastException out of Initialize after IsEnabled is already false.
            var connection = (ExchangeConnection) exchangeConnection;

            CmdletCommand command = new CmdletCommand(exchangeConnection.Id, StringPool.ReadString(11496),
                StringPool.ReadString(1166), ExchangeVersions.Exchange2010);
            var entries = new Dictionary<string, ExchangeObjectFields>();

            executor = new PowerShellExecutor(exchangeConnection.Id);

            try
            {
                command.Parameters[StringPool.ReadString(11529)].CmdletParameterValue = StringPool.ReadString(11550);
                command.Parameters[StringPool.ReadString(11243)].CmdletParameterValue = StringPool.ReadString(1163);
                command.Parameters[StringPool.ReadString(11569)].CmdletParameterValue = StringPool.ReadString(1113);
                IEnumerable<PsObj> firstBatch = connection.RunCmdlet(command, BlobReader.ReadInt32(7820) != 0, null);
                // Any reported error ends the load with Recipients empty, and the batches already
                // fetched are discarded.
                if (ReportErrors(connection))
                {
                    return;
                }

                command = new CmdletCommand(exchangeConnection.Id, StringPool.ReadString(11649),
                    StringPool.ReadString(11690), ExchangeVersions.Exchange2010);
                command.Parameters[StringPool.ReadString(11529)].CmdletParameterValue = StringPool.ReadString(11550);
                command.Parameters[StringPool.ReadString(11243)].CmdletParameterValue = StringPool.ReadString(1163);
                command.Parameters[StringPool.ReadString(11569)].CmdletParameterValue = StringPool.ReadString(10856);
                IEnumerable<PsObj> secondBatch = connection.RunCmdlet(command, BlobReader.ReadInt32(7832) != 0, null);
                if (ReportErrors(connection))
                {
                    return;
                }

                command = new CmdletCommand(exchangeConnection.Id, StringPool.ReadString(11713),
                    StringPool.ReadString(11742), ExchangeVersions.Exchange2010);
                command.Parameters[StringPool.ReadString(11529)].CmdletParameterValue = StringPool.ReadString(11550);
                command.Parameters[StringPool.ReadString(11243)].CmdletParameterValue = StringPool.ReadString(1163);
                IEnumerable<PsObj> thirdBatch = connection.RunCmdlet(command, BlobReader.ReadInt32(7844) != 0, null);
                if (ReportErrors(connection))
                {
                    return;
                }

                // Assigning through the indexer replaces existing keys, so a recipient present in
                // several batches keeps the fields from the last batch that holds it. A null key
                // throws ArgumentNullException, which the catch below reports as a load failure.
                foreach (PsObj item in firstBatch)
                {
                    string key = item.GetPropertyAsString(StringPool.ReadString(11761));
                    entries[key] = new ExchangeObjectFields(item.GetPropertyAsString(StringPool.ReadString(1)),
                        StringPool.ReadString(11770), BlobReader.ReadInt32(7852) != 0);
                    entries[key].LoadFromPsObjectWithVersion(item);
                }
                foreach (PsObj item in secondBatch)
                {
                    string key = item.GetPropertyAsString(StringPool.ReadString(11761));
                    entries[key] = new ExchangeObjectFields(item.GetPropertyAsString(StringPool.ReadString(1)),
                        StringPool.ReadString(11770), BlobReader.ReadInt32(7856) != 0);
                    entries[key].LoadFromPsObjectWithVersion(item);
                }
                foreach (PsObj item in thirdBatch)
                {
                    // Third-batch items are kept only when the lowercased property contains the
                    // given text. A null property throws NullReferenceException, which aborts the
                    // whole load.
                    if (!item.GetPropertyAsString(StringPool.ReadString(11801)).ToLower().Contains(StringPool.ReadString(11820)))
                    {
                        continue;
                    }
                    string key = item.GetPropertyAsString(StringPool.ReadString(11761));
                    entries[key] = new ExchangeObjectFields(item.GetPropertyAsString(StringPool.ReadString(1)),
                        StringPool.ReadString(11770), BlobReader.ReadInt32(7860) != 0);
                    entries[key].LoadFromPsObjectWithVersion(item);
                }
            }
            catch (Exception e)
            {
                ReportFailure(StringPool.ReadString(11839), e);
                return;
            }

            try
            {
                List<ExchangeObjectFields> excluded = connection.Operations.FilterByPattern(null,
                    StringPool.ReadString(8694), StringPool.ReadString(1163));
                foreach (ExchangeObjectFields item in excluded)
                {
                    // Removal goes by EmailAddress, so it only drops entries whose dictionary key
                    // equals that address. Missing keys are ignored.
                    entries.Remove(item.EmailAddress);
                }
            }
            catch (Exception e)
            {
                ReportFailure(StringPool.ReadString(11936), e);
                return;
            }

            try
            {
                // If one entry fails here, Recipients keeps the wrappers added before it.
                foreach (KeyValuePair<string, ExchangeObjectFields> entry in entries)
                {
                    entry.Value.InitializeDictionaries();
                    Recipients.Add(new RecipientWrapper(entry.Value));
                }
            }
            catch (Exception e)
            {
                ReportFailure(StringPool.ReadString(12015), e);
            }
        }

        private static bool ReportErrors(ExchangeConnection connection)
        {
            // A null result means no errors. A non-null but empty collection still counts as
            // failure and logs only the prefix.
            if (connection.GetErrors(null) == null)
            {
                return false;
            }
            string errors = "";
            foreach (string error in connection.GetErrors(null))
            {
                // Each error is followed by a newline, so errors "a" and "b" give "a", newline,
                // "b", newline.
                errors = string.Concat(errors, error, Environment.NewLine);
            }
            Logger.Instance.WriteLog(StringPool.ReadString(11596) + errors,
                EventSeverity.Error);
            return true;
        }

        private void ReportFailure(string prefix, Exception e)
        {
            // The prefix is joined directly to the exception message with no separator added.
            string message = prefix + e.Message;
            Logger.Instance.WriteLog(message, EventSeverity.Error);
            userInteraction.ShowMessage(null, message, EventSeverity.Error, true);
        }

        /// <summary>
        /// Applies the filters in this order: the enabled-state check, then the property name
        /// check, then the null-property check, then the pattern. The list returned can be
        /// Recipients itself, a new list, or null.
        /// </summary>
        public List<RecipientWrapper> FilterRecipients(string pattern, string propertyName, string expectedValue)
        {
            var context = new FilterContext
            {
                Pattern = pattern,
                PropertyName = propertyName,
                ExpectedValue = expectedValue
            };
            if (Recipients == null || Recipients.Count == 0)
            {
                // Returns the field itself, either null or the empty list, rather than a copy.
                return Recipients;
            }
            // When ExpectedValue equals the pooled string, results aliases Recipients. Otherwise
            // Convert.ToBoolean parses it: null gives false, and text that is not a boolean throws
            // FormatException, which is not caught here.
            List<RecipientWrapper> results = string.Equals(context.ExpectedValue, StringPool.ReadString(1163))
                ? Recipients
                : Recipients.FindAll(context.MatchesExpectedValue);
            // A missing property name gives null even though the enabled-state filter has already
            // run.
            if (string.IsNullOrEmpty(context.PropertyName))
            {
                return null;
            }
            if (string.IsNullOrEmpty(context.Pattern))
            {
                return results;
            }
            // Keeps a recipient only when its property-is-null flag (1 or 0) equals the stored
            // integer.
            results = results.FindAll(context.LacksProperty);
            try
            {
                // An invalid pattern, or a null property value, makes Regex.IsMatch throw an
                // ArgumentException or a subclass of it. The user is then told, and the list is
                // returned without pattern filtering.
                return results.FindAll(context.MatchesPattern);
            }
            catch (ArgumentException e)
            {
                userInteraction.ShowMessage(null, StringPool.ReadString(12092) + e.Message,
                    EventSeverity.Error, true);
            }
            return results;
        }

        /// <summary>
        /// Holds the three filter arguments so that its predicates can be passed to FindAll as
        /// method groups.
        /// </summary>
        private sealed class FilterContext
        {
            public string Pattern;
            public string PropertyName;
            public string ExpectedValue;

            public bool MatchesExpectedValue(RecipientWrapper recipient)
            {
                return recipient.Enabled == Convert.ToBoolean(ExpectedValue);
            }

            public bool LacksProperty(RecipientWrapper recipient)
            {
                // Compares the null test as an integer with a stored value rather than returning
                // it directly.
                return (recipient.ExchangeObject.GetProperty(PropertyName) == null ? 1 : 0) == BlobReader.ReadInt32(85716);
            }

            public bool MatchesPattern(RecipientWrapper recipient)
            {
                // The regex options come from a stored integer cast to RegexOptions.
                return Regex.IsMatch(recipient.ExchangeObject.GetProperty(PropertyName), Pattern,
                    (RegexOptions) BlobReader.ReadInt32(85720));
            }
        }
    }
}
