/*
 * Reads recipient objects from an Exchange organisation through a remote PowerShell session and
 * keeps them as a list of wrappers that can then be narrowed by type and by a regular expression
 * on one property. Initialize stores the interaction handler and, if loading is enabled, runs the
 * connection's startup script. If the session then reports a connection, it runs one cmdlet,
 * collects each result into a dictionary keyed by a string property, and removes the entries
 * returned by a pattern-based exclusion query. Each load stage catches its own failures, logs
 * them, reports them to the user and stops. FilterRecipients works only on the list left by the
 * last Initialize, and its error messages need the interaction handler that Initialize sets.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text.RegularExpressions;

using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// Loads the recipients of an Exchange organisation and filters them.
    /// </summary>
    internal sealed class RecipientLoader
    {
        /// <summary>
        /// The shell used for the remote session.
        /// </summary>
        private PowerShellExecutor executor;
        /// <summary>
        /// The loaded recipients.
        /// </summary>
        public List<RecipientWrapper> Recipients;
        /// <summary>
        /// Used to report to the user.
        /// </summary>
        private IUserInteraction userInteraction;
        /// <summary>
        /// Whether the recipients may be loaded.
        /// </summary>
        public bool IsEnabled;

        public RecipientLoader()
        {
            // Sets only the enabled flag, so Recipients, the executor and the interaction handler
            // stay null until Initialize is called.
            IsEnabled = BlobReader.ReadInt32(75620) != 0;
        }

        /// <summary>
        /// Creates the loader and loads the recipients.
        /// </summary>
        /// <param name="exchangeConnection"/>
        /// <param name="interaction"/>
        public RecipientLoader(IExchangeConnection exchangeConnection, IUserInteraction interaction)
        {
            // The flag must be set before Initialize runs, because Initialize returns at once when
            // it is false.
            IsEnabled = BlobReader.ReadInt32(75624) != 0;
            Initialize(exchangeConnection, interaction);
        }

        /// <summary>
        /// Runs a script in the remote session.
        /// </summary>
        /// <param name="target"/>
        /// <param name="script"/>
        private void RunScript(string target, string script)
        {
            // The target argument is not used here. An ApplicationException is logged and shown
            // with a hint, a SystemException is passed to the exception dialog, and any other
            // exception type reaches the caller. In every case Initialize goes on to its
            // connection check.
            try
            {
                executor.Execute(script);
            }
            catch (ApplicationException ex)
            {
                Logger.Instance.Error(ex, StringPool.ReadString(120280));
                userInteraction.ShowMessage(null,
                    string.Concat(UiResources.ScriptErrorMessage, StringPool.ReadString(2281), UiResources.ScriptErrorHint),
                    (EventSeverity) BlobReader.ReadInt32(75520), BlobReader.ReadInt32(75524) != 0);
            }
            catch (SystemException sEx)
            {
                userInteraction.ShowException(StringPool.ReadString(120280), sEx, (EventSeverity) BlobReader.ReadInt32(75528));
            }
        }

        /// <summary>
        /// Loads the recipients through the given connection.
        /// </summary>
        /// <param name="exchangeConnection"/>
        /// <param name="interaction"/>
        public void Initialize(IExchangeConnection exchangeConnection, IUserInteraction interaction)
        {
            // Stored before the enabled check, so FilterRecipients can still report regex errors
            // when no load happens.
            userInteraction = interaction;
            if (!IsEnabled)
                return;

            // Clearing the old list also empties it for any caller that still holds a reference,
            // before a new list replaces it.
            if (Recipients != null)
                Recipients.Clear();

            IsEnabled = BlobReader.ReadInt32(75532) != 0;
            Recipients = new List<RecipientWrapper>();
            var connection = (ExchangeConnection) exchangeConnection;
            CmdletCommand command = new CmdletCommand(exchangeConnection.Id,
                StringPool.ReadString(54324), StringPool.ReadString(54324), (ExchangeVersions) BlobReader.ReadInt32(75536));
            command.Parameters[StringPool.ReadString(10655)].CmdletParameterValue = BlobReader.ReadInt32(75540) != 0;
            var fields = new Dictionary<string, ExchangeObjectFields>();
            command.Parameters[StringPool.ReadString(2042)].CmdletParameterValue = StringPool.ReadString(27);
            executor = new PowerShellExecutor(exchangeConnection.Id);
            // A failing startup script does not stop the load here; only the IsConnected check
            // below decides whether the cmdlet runs.
            RunScript(exchangeConnection.Id, exchangeConnection.StartupScript);
            userInteraction.ShowProgress(string.Format(UiResources.LoadingRecipients, new object[BlobReader.ReadInt32(75544)]),
                string.Empty, string.Empty, BlobReader.ReadInt32(75548) != 0, BlobReader.ReadInt32(75552),
                BlobReader.ReadInt32(75556), BlobReader.ReadInt32(75560) != 0);

            // Returning here leaves Recipients as the new empty list.
            if (!executor.IsConnected)
                return;

            try
            {
                // The results are enumerated in the loop below, inside this try, so errors raised
                // while reading them also land in the catch at the end of this block.
                IEnumerable<PsObj> results = connection.RunCmdlet(command, BlobReader.ReadInt32(75564) != 0, null);

                // Any error collection that is not null, even an empty one, is logged and ends the
                // load with no recipients added.
                if (connection.GetErrors(null) != null)
                {
                    var errors = "";
                    foreach (var error in connection.GetErrors(null))
                        errors = string.Concat(errors, error, Environment.NewLine);

                    Logger.Instance.WriteLog(string.Concat(StringPool.ReadString(11596), errors),
                        (EventSeverity) BlobReader.ReadInt32(75568));
                    return;
                }

                foreach (var result in results)
                {
                    var key = result.GetPropertyAsString(StringPool.ReadString(120335));
                    // Dictionary.Add throws on a duplicate key. The catch below then logs the
                    // error and returns, so one repeated key leaves Recipients empty.
                    fields.Add(key, new ExchangeObjectFields(result.GetPropertyAsString(StringPool.ReadString(120352)),
                        StringPool.ReadString(11770), BlobReader.ReadInt32(75572) != 0));
                    // Fills the new entry from the same result whose property supplied the key.
                    fields[key].LoadFromPsObject(result);
                }
            }
            catch (Exception ex)
            {
                var message = string.Concat(StringPool.ReadString(120375), ex.Message);
                Logger.Instance.WriteLog(message, (EventSeverity) BlobReader.ReadInt32(75576));
                userInteraction.ShowMessage(null, message, (EventSeverity) BlobReader.ReadInt32(75580),
                    BlobReader.ReadInt32(75584) != 0);
                return;
            }

            try
            {
                List<ExchangeObjectFields> excluded = connection.Operations.FilterByPattern(null,
                    StringPool.ReadString(8694), StringPool.ReadString(1163));
                foreach (var item in excluded)
                    fields.Remove(item.EmailAddress);
            }
            catch (Exception ex)
            {
                var message = string.Concat(StringPool.ReadString(11936), ex.Message);
                Logger.Instance.WriteLog(message, (EventSeverity) BlobReader.ReadInt32(75588));
                userInteraction.ShowMessage(null, message, (EventSeverity) BlobReader.ReadInt32(75592),
                    BlobReader.ReadInt32(75596) != 0);
                return;
            }

            try
            {
                // Recipients is filled only in this last stage. An exception part way through
                // leaves the entries added before it in the list.
                foreach (var pair in fields)
                {
                    pair.Value.InitializeDictionaries();
                    Recipients.Add(new RecipientWrapper(pair.Value));
                }
            }
            catch (Exception ex)
            {
                var message = string.Concat(StringPool.ReadString(12015), ex.Message);
                Logger.Instance.WriteLog(message, (EventSeverity) BlobReader.ReadInt32(75600));
                userInteraction.ShowMessage(null, message, (EventSeverity) BlobReader.ReadInt32(75604),
                    BlobReader.ReadInt32(75608) != 0);
            }
        }

        /// <summary>
        /// Filters the loaded recipients by type and by a pattern on a property.
        /// </summary>
        /// <param name="pattern"/>
        /// <param name="property"/>
        /// <param name="value"/>
        /// <returns/>
        public List<RecipientWrapper> FilterRecipients(string pattern, string property, string value)
        {
            // Returns the same null or empty list, not a copy.
            if (Recipients == null || Recipients.Count == 0)
                return Recipients;

            // When value equals the pooled string, the whole list is kept without type filtering.
            // Otherwise ParseType(value) is evaluated for each recipient and compared with its
            // RecipientTypeDetails.
            List<RecipientWrapper> filtered = value == StringPool.ReadString(1163)
                ? Recipients
                : Recipients.FindAll(r => r.RecipientTypeDetails == RecipientWrapper.ParseType(value));

            if (string.IsNullOrEmpty(property))
                return null;

            // With no pattern, only the type filter applies.
            if (string.IsNullOrEmpty(pattern))
                return filtered;

            // The null test maps to 1 when the property is null and 0 otherwise, and the recipient
            // is kept when that number equals the configured value.
            filtered = filtered.FindAll(r =>
                (r.ExchangeObject.GetProperty(property) == null ? 1 : 0) == BlobReader.ReadInt32(85760));
            try
            {
                // An invalid pattern makes Regex.IsMatch throw an ArgumentException. The catch
                // shows the message and falls through to return the property-filtered list with no
                // pattern match applied.
                return filtered.FindAll(r => Regex.IsMatch(r.ExchangeObject.GetProperty(property), pattern,
                    (RegexOptions) BlobReader.ReadInt32(85764)));
            }
            catch (ArgumentException ex)
            {
                userInteraction.ShowMessage(null, string.Concat(StringPool.ReadString(12092), ex.Message),
                    (EventSeverity) BlobReader.ReadInt32(75612), BlobReader.ReadInt32(75616) != 0);
            }

            return filtered;
        }
    }
}
