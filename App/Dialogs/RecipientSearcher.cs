/*
 * Runs recipient cmdlets through a PowerShell executor, merges the returned objects into one
 * shared `results` list of ExchangeObjectFields, and then serves filtered views of that list.
 * ExecuteSearch starts a command with data callbacks and polls `isRunningCmdlet`, while
 * ResolveObject runs commands synchronously through RunCommand. OnDataReady, OnDataEnd and
 * RunCommand fill `results` and clear that flag. `currentCmdlet` decides whether incoming objects
 * create entries or only update existing ones, so it is set before each command starts. The Find,
 * Filter and Search methods only read `results` and see whatever the most recent command left
 * there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed class RecipientSearcher
    {
        /// <summary>
        /// Used only by FilterByPattern and SearchByFilters, to report a pattern that failed to
        /// filter.
        /// </summary>
        private readonly IUserInteraction userInteraction;
        /// <summary>
        /// Assigned at the start of each ExecuteSearch. While it is null, no command runs and the
        /// wait loops are skipped.
        /// </summary>
        private PowerShellExecutor executor;
        private readonly List<ExchangeObjectFields> results = new List<ExchangeObjectFields>();
        /// <summary>
        /// Set at construction and refreshed by each ExecuteSearch; ResolveObject builds its
        /// commands with whatever value the last search stored.
        /// </summary>
        private ExchangeVersions exchangeVersion = ExchangeServerCache.GetVersion();
        /// <summary>
        /// Wait flag shared by the polling loops and the callbacks. It is cleared by OnDataEnd, by
        /// the error path of OnDataReady, by RunCommand's finally block and by the exception
        /// handlers in ExecuteSearch.
        /// </summary>
        private bool isRunningCmdlet;
        /// <summary>
        /// Compared in OnDataReady to choose between creating entries, copying a set of properties,
        /// or copying one property.
        /// </summary>
        private string currentCmdlet;
        /// <summary>
        /// Set by OnDataReady when the executor's error text says the cmdlet is unknown;
        /// ResolveObject resets it before its first command and reads it afterwards.
        /// </summary>
        private bool cmdletNotRecognized;
        /// <summary>
        /// Holds the joined error text from the most recent failing command, unless that failure
        /// was an unknown cmdlet.
        /// </summary>
        private string lastError = "";

        public RecipientSearcher(IUserInteraction userInteraction)
        {
            this.userInteraction = userInteraction;
        }

        /// <summary>
        /// Clears `results`, builds one command, starts it with OnDataReady and OnDataEnd as
        /// callbacks, and polls until a callback clears `isRunningCmdlet`. Progress is reported on
        /// each pass while `results` holds entries.
        /// </summary>
        internal void ExecuteSearch(string connection, IUserInteraction progress)
        {
            executor = TimerToken.Get(connection);
            // Clearing first keeps entries from an earlier search from mixing with the new ones,
            // since OnDataReady merges by name into this list.
            CommonBufferHolder.Invoke(results);
            try
            {
                // Reset so that the report after the loop shows only an error raised during this
                // search.
                lastError = "";
                exchangeVersion = ExchangeServerCache.GetVersion();
                CmdletCommand command = CmdletCommandFactory.Invoke(StringPool.ReadString(1163), StringPool.ReadString(113763), StringPool.ReadString(113763), exchangeVersion);
                // These four calls run before the command is passed to the executor, so anything
                // they attach to `command` is in place when it starts.
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(11529)), StringPool.ReadString(11550));
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(113790)), StringPool.ReadString(27));
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(12955)), StringPool.ReadString(27));
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(113835)), StringPool.ReadString(27));
                // The flag is raised before the command starts. If it were raised afterwards, a
                // fast OnDataEnd could clear it first, and the loop below would then never end.
                isRunningCmdlet = true;
                currentCmdlet = StringPool.ReadString(113763);
                if (executor != null)
                {
                    SingletonHolder46.Invoke(executor, command, new PowerShellExecutor.DataReadyEventHandler(OnDataReady), new PowerShellExecutor.DataEndEventHandler(OnDataEnd), false);
                    while (isRunningCmdlet)
                    {
                        if (SingletonHolder135.Invoke(results) > 0)
                            Citrine.Invoke(progress, BaseIndexHolder.Call(InstanceHolder1114.Invoke(), (object)SingletonHolder135.Invoke(results)), string.Empty, string.Empty, BlobReader.ReadInt32(70888) != 0, BlobReader.ReadInt32(70892), BlobReader.ReadInt32(70896), BlobReader.ReadInt32(70900) != 0);
                        // One pass of the polling loop: the wait with argument 10 keeps the loop
                        // from spinning tightly while callbacks add entries.
                        Singleton27.Invoke(10);
                    }

                    // With null data, OnDataReady only inspects the executor's error collection.
                    // This final call therefore picks up errors reported after the last data
                    // callback.
                    OnDataReady(null);
                    if (!BufferToken.Call(lastError))
                    {
                        CoreQueueHolder.Invoke(progress, null, lastError, EventSeverity.Error, true);
                    }
                }
            }
            catch (ApplicationException ex)
            {
                // ApplicationException is logged, the flag is cleared and the exception is
                // rethrown, so the closing call below is skipped on this path.
                SingletonHolder292.Invoke(CoreRegistryHolder.Call(), ex, StringPool.ReadString(113858));
                isRunningCmdlet = false;
                throw;
            }
            catch (SystemException ex)
            {
                // SystemException is logged and not rethrown, so execution continues to the
                // closing call as it does after a normal run.
                SingletonHolder292.Invoke(CoreRegistryHolder.Call(), ex, StringPool.ReadString(113858));
                isRunningCmdlet = false;
            }
            Pumice.Invoke();
        }

        /// <summary>
        /// Builds a list of property names: one path segment from each result is added to the base
        /// list when it is not already present.
        /// </summary>
        internal IEnumerable<string> GetPropertyNames()
        {
            List<string> names = InstanceHolder1033.Invoke();
            if (names != null)
                KeenForgeSingleton.Invoke(names);
            else
                names = InstanceHolder1033.Invoke();

            foreach (ExchangeObjectFields item in results)
            {
                string path = InstanceHolder0012.Invoke(item);
                // The path is split on '/' and one segment is taken at a stored index; a path with
                // fewer segments than that index makes the lookup throw.
                string name = LazyDirectoryHolder.Invoke(path, new[] { '/' })[BlobReader.ReadInt32(70936)];
                if (!SingletonHolder074.Invoke(names, name))
                    InstanceHolder1003.Invoke(names, name);
            }
            return names;
        }

        /// <summary>
        /// Chooses up to two commands from the target's kind value, runs them one after the other,
        /// and then returns the entry in `results` that corresponds to the target.
        /// </summary>
        internal ExchangeObjectFields ResolveObject(ExchangeObjectFields target)
        {
            CmdletCommand command = null;
            CmdletCommand secondCommand = null;
            int kind = (int)InstanceHolder120.Invoke(target);

            // These four kinds get a pair of commands. The second command's name is the one
            // OnDataReady treats as the eleven-property update.
            if (kind == BlobReader.ReadInt32(70940) || kind == BlobReader.ReadInt32(70944) ||
                kind == BlobReader.ReadInt32(70948) || kind == BlobReader.ReadInt32(70952))
            {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(113923), StringPool.ReadString(113923), exchangeVersion);
                secondCommand = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(113946), StringPool.ReadString(113946), exchangeVersion);
            }
            else if (kind == BlobReader.ReadInt32(70956) || kind == BlobReader.ReadInt32(70960) || kind == BlobReader.ReadInt32(70964))
            {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(113975), StringPool.ReadString(113975), exchangeVersion);
            }
            else if (kind == BlobReader.ReadInt32(70968))
            {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(114010), StringPool.ReadString(114010), exchangeVersion);
            }
            else if (kind == BlobReader.ReadInt32(70972))
            {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(114035), StringPool.ReadString(114035), exchangeVersion);
            }
            else if (kind == BlobReader.ReadInt32(70976) || kind == BlobReader.ReadInt32(70980))
            {
                // In this branch alone the two name strings passed to the factory differ. Its
                // second command matches the single-property branch in OnDataReady.
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(114066), StringPool.ReadString(114139), exchangeVersion);
                secondCommand = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(11742), StringPool.ReadString(11742), exchangeVersion);
            }
            else if (kind == BlobReader.ReadInt32(70984))
            {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(target), StringPool.ReadString(114182), StringPool.ReadString(114182), exchangeVersion);
            }
            // A kind not listed above runs nothing, and the target is returned unchanged.
            if (command == null)
                return target;

            isRunningCmdlet = true;
            currentCmdlet = Singleton45.Invoke(command);
            cmdletNotRecognized = false;
            // RunCommand clears `isRunningCmdlet` in its finally block, so the wait below ends as
            // soon as that flag reads false.
            RunCommand(command);

            if (executor != null)
                while (isRunningCmdlet)
                    GlacierToken.Invoke();

            // The target records whether the first command was unknown. In that case null is
            // returned and the second command is not run.
            Holder128.Invoke(target, cmdletNotRecognized);
            if (cmdletNotRecognized)
                return null;

            if (secondCommand != null)
            {
                isRunningCmdlet = true;
                currentCmdlet = Singleton45.Invoke(secondCommand);
                RunCommand(secondCommand);

                if (executor != null)
                    while (isRunningCmdlet)
                        GlacierToken.Invoke();
            }

            // The match found below is an entry from `results`, not `target` itself.
            target.InitializeDictionaries();
            // The first lookup compares the same key value that was passed to the command factory.
            // The fallback requires the other key value to match and the recipient type to be
            // equal.
            ExchangeObjectFields match = InstanceHolder133.Invoke(results, item => Holder103.Call(InstanceHolder1123.Invoke(item), InstanceHolder1123.Invoke(target)));
            if (match == null)
                match = InstanceHolder133.Invoke(results, item =>
                    Holder103.Call(InstanceHolder45.Invoke(item), InstanceHolder45.Invoke(target)) &&
                    SingletonHolder692.Invoke(item) == SingletonHolder692.Invoke(target));
            return match;
        }

        /// <summary>
        /// Matches on the property read under "Name", not on the key that OnDataReady uses to
        /// merge.
        /// </summary>
        internal ExchangeObjectFields FindByIdentity(string value)
        {
            if (results != null)
                return InstanceHolder133.Invoke(results, item =>
                    Holder103.Call(RootRosterHolder.Invoke(item, "Name"), value));
            return null;
        }

        /// <summary>
        /// Compares the same key value that OnDataReady uses to find existing entries, so this
        /// finds the entry that later updates would change.
        /// </summary>
        internal ExchangeObjectFields FindByValue(string value)
        {
            if (results != null)
                return InstanceHolder133.Invoke(results, item =>
                    Holder103.Call(InstanceHolder1123.Invoke(item), value));
            return null;
        }

        /// <summary>
        /// Rewrites `pattern` with seven substitutions, then keeps the results whose text matches
        /// it as a case-insensitive regular expression, optionally limited to one recipient type.
        /// </summary>
        internal List<ExchangeObjectFields> FilterRecipients(string typeName, string pattern)
        {
            if (results == null)
                return null;

            // The substitutions apply in order, and each one sees the output of the ones before
            // it, so reordering them can change the final pattern.
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(1163), StringPool.ReadString(74672));
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(5642), StringPool.ReadString(74677));
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(11240), StringPool.ReadString(74682));
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(47799), StringPool.ReadString(74687));
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(74700), StringPool.ReadString(74703));
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(53440), StringPool.ReadString(74729));
            pattern = Singleton41.Invoke(pattern, StringPool.ReadString(53458), StringPool.ReadString(74734));
            // When typeName equals this pool string, every recipient type is included; otherwise
            // the type produced from typeName must match exactly.
            if (Holder103.Call(typeName, StringPool.ReadString(1163)))
                return SingletonHolder145.Invoke(results, item =>
                    HollowEmberSingleton.Invoke(Lazulite.Invoke(item), pattern, RegexOptions.IgnoreCase));
            return SingletonHolder145.Invoke(results, item => SingletonHolder692.Invoke(item) == Singleton48.Invoke(typeName)
                && HollowEmberSingleton.Invoke(Lazulite.Invoke(item), pattern, RegexOptions.IgnoreCase));
        }

        public IEnumerable<IObjectSearchResult> SearchRecipients(RecipientType recipientType)
        {
            if (results == null)
                return null;

            List<ExchangeObjectFields> matches = SingletonHolder145.Invoke(results, item => SingletonHolder692.Invoke(item) == recipientType);
            // The cast runs lazily, each time the returned sequence is enumerated; the filtered
            // list itself is fixed when this method returns.
            return matches.Select(item => (IObjectSearchResult)item);
        }

        public IEnumerable<IObjectSearchResult> SearchRecipientTypes(IEnumerable<RecipientType> recipientTypes)
        {
            if (results == null)
                return null;

            // `recipientTypes` is searched once per result, so a lazy sequence passed in is
            // enumerated again for each item.
            List<ExchangeObjectFields> matches = SingletonHolder145.Invoke(results, item => recipientTypes.Contains(SingletonHolder692.Invoke(item)));
            return matches.Select(item => (IObjectSearchResult)item);
        }

        public IEnumerable<IObjectSearchResult> GetAllResults()
        {
            // Wraps the live list. Enumerating it later reflects any later search or clear, and a
            // change to `results` during enumeration throws InvalidOperationException.
            return results.Select(item => (IObjectSearchResult)item);
        }

        /// <summary>
        /// Narrows by type, then drops items that lack the named property, then keeps
        /// case-insensitive regex matches on that property. It returns null when BufferToken.Call
        /// accepts propertyName, and returns the type-filtered list when it accepts pattern.
        /// </summary>
        internal List<ExchangeObjectFields> FilterByPattern(string pattern, string propertyName, string typeName)
        {
            if (results == null || SingletonHolder135.Invoke(results) == 0)
                return results;

            // With the all-types string, `filtered` is the `results` instance itself, so a caller
            // can receive the live list rather than a copy.
            List<ExchangeObjectFields> filtered = Holder103.Call(typeName, StringPool.ReadString(1163)) ? results : SingletonHolder145.Invoke(results, item =>
                SingletonHolder692.Invoke(item) == Singleton48.Invoke(typeName));

            if (!BufferToken.Call(propertyName))
            {
                if (BufferToken.Call(pattern)) return filtered;
                filtered = SingletonHolder145.Invoke(filtered, item => RootRosterHolder.Invoke(item, propertyName) != null);
                try
                {
                    return SingletonHolder145.Invoke(filtered, item =>
                        HollowEmberSingleton.Invoke(RootRosterHolder.Invoke(item, propertyName), pattern, RegexOptions.IgnoreCase));
                }
                catch (ArgumentException ex)
                {
                    // After an ArgumentException thrown while matching, the error is reported and
                    // the items that have the property are returned without the pattern applied.
                    CoreQueueHolder.Invoke(userInteraction, null, ChoiceBuilder.Call("Failed to filter ", InstanceHolder1202.Invoke(ex)), EventSeverity.Error, BlobReader.ReadInt32(71036) != 0);
                }
                return filtered;
            }
            return null;
        }

        /// <summary>
        /// Works like FilterByPattern but compares the kind value used by ResolveObject, and first
        /// applies every folder filter whose name and value both pass BufferToken.Call. The filters
        /// combine, each one narrowing the list further.
        /// </summary>
        internal List<ExchangeObjectFields> SearchByFilters(string pattern, string propertyName, string typeName, SearchFolderInfo folderInfo)
        {
            if (results == null || SingletonHolder135.Invoke(results) == 0)
                return results;

            List<ExchangeObjectFields> filtered = Holder103.Call(typeName, StringPool.ReadString(1163)) ? results : SingletonHolder145.Invoke(results, item =>
                InstanceHolder120.Invoke(item) == RootRegistryHolder.Invoke(typeName));

            foreach (FilterInfo filter in FiltersAccessor.Invoke(folderInfo))
            {
                string filterName = SingletonHolder382.Invoke(filter);
                string filterValue = InstanceHolder0062.Invoke(filter);

                if (!BufferToken.Call(filterName))
                {
                    if (!BufferToken.Call(filterValue))
                    {
                        filtered = SingletonHolder145.Invoke(filtered, item => RootRosterHolder.Invoke(item, filterName) != null);
                        // Both the property value and the filter value go through Vial before the
                        // comparison, so the two sides are compared in the same form.
                        filtered = SingletonHolder145.Invoke(filtered, item => CommonDirectoryHolder.Invoke(Vial.Invoke(RootRosterHolder.Invoke(item, filterName)), Vial.Invoke(filterValue)));
                    }
                }
            }

            if (!BufferToken.Call(propertyName))
            {
                if (BufferToken.Call(pattern)) return filtered;
                filtered = SingletonHolder145.Invoke(filtered, item => RootRosterHolder.Invoke(item, propertyName) != null);
                try
                {
                    return SingletonHolder145.Invoke(filtered, item =>
                        HollowEmberSingleton.Invoke(RootRosterHolder.Invoke(item, propertyName), pattern, RegexOptions.IgnoreCase));
                }
                catch (ArgumentException ex)
                {
                    CoreQueueHolder.Invoke(userInteraction, null, ChoiceBuilder.Call("Failed to filter ", InstanceHolder1202.Invoke(ex)), EventSeverity.Error, BlobReader.ReadInt32(71044) != 0);
                }
                return filtered;
            }
            return null;
        }

        internal void ClearResults()
        {
            CommonBufferHolder.Invoke(results);
        }

        /// <summary>
        /// Merges one batch of cmdlet output into `results`. If the executor has an error
        /// collection, that collection takes priority: the errors are joined, logged and
        /// classified, the wait flag is cleared, and the batch is ignored.
        /// </summary>
        private void OnDataReady(ICollection<PSObject> data)
        {
            if (SingletonHolder139.Invoke(executor) != null)
            {
                string errors = "";
                foreach (object error in SingletonHolder139.Invoke(executor))
                {
                    errors = Holder58.Invoke(errors, error, SingletonHolder24.Invoke());
                }

                Sconce.Invoke(CoreRegistryHolder.Call(), errors, EventSeverity.Error);
                // An unknown-cmdlet message sets `cmdletNotRecognized` instead of `lastError`, so
                // ResolveObject returns null and ExecuteSearch reports nothing for it.
                if (Holder126.Invoke(errors, "is not recognized as the name of a cmdlet") || CommonDirectoryHolder.Invoke(errors, "is not recognized as a cmdlet"))
                    cmdletNotRecognized = true;
                else
                    lastError = errors;
                isRunningCmdlet = false;
                return;
            }

            if (data == null)
                return;

            foreach (PSObject psObject in data)
            {
                // Objects without this property have no merge key and are skipped.
                if (Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(11761)) != null)
                {
                    string name = Quince.Invoke(SingletonHolder342.Invoke(Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(11761))));

                    // For this command, existing entries take eleven copied properties; objects
                    // with no matching entry are dropped rather than added.
                    if (Holder103.Call(currentCmdlet, StringPool.ReadString(113946)))
                    {
                        ExchangeObjectFields existing = InstanceHolder133.Invoke(results, item => Holder103.Call(InstanceHolder1123.Invoke(item), name));
                        if (existing != null)
                        {
                            foreach (int propertyId in new[] { 41438, 41459, 41494, 41517, 41540, 41561, 41608, 41667, 41922, 41955, 41901 })
                            {
                                string propertyName = StringPool.ReadString(propertyId);
                                existing.SetProperty(propertyName, Emitter.Invoke(InstanceHolder028.Invoke(psObject), propertyName));
                            }
                        }
                    }
                    else if (Holder103.Call(currentCmdlet, StringPool.ReadString(11742)))
                    {
                        ExchangeObjectFields existing = InstanceHolder133.Invoke(results, item => Holder103.Call(InstanceHolder1123.Invoke(item), name));
                        if (existing != null)
                        {
                            existing.SetProperty(StringPool.ReadString(74503), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(74503)));
                        }
                    }
                    else
                    {
                        // In the default branch the position of the name decides the action: below
                        // the stored threshold a new entry is built, otherwise the existing entry
                        // is reloaded from the object and its defaults are reset.
                        int index = InstanceHolder017.Invoke(results, item => Holder103.Call(InstanceHolder1123.Invoke(item), name));
                        if (index < BlobReader.ReadInt32(71012))
                        {
                            ExchangeObjectFields created = new ExchangeObjectFields(name, psObject, KeenHarborSingleton.IsActive(executor));
                            // A new entry is added only when this property is absent or fails the
                            // comparison with the pool value.
                            if (RootRosterHolder.Invoke(created, StringPool.ReadString(13124)) == null ||
                                !CommonDirectoryHolder.Invoke(RootRosterHolder.Invoke(created, StringPool.ReadString(13124)), StringPool.ReadString(114359)))
                            {
                                SharedHolder014.Invoke(results, created);
                            }
                        }
                        else
                        {
                            InstanceHolder0362.Invoke(results, index).LoadFromPsObject(psObject);
                            InstanceHolder0362.Invoke(results, index).InitializeDefaults();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The final batch is merged before the flag is cleared, so the polling loop in
        /// ExecuteSearch cannot exit while the last objects are still missing from `results`.
        /// </summary>
        private void OnDataEnd(ICollection<PSObject> data)
        {
            OnDataReady(data);
            isRunningCmdlet = false;
        }

        /// <summary>
        /// Runs the command synchronously and passes its whole output to OnDataReady. The finally
        /// block clears the wait flag even if the call throws or `executor` is null, so a waiting
        /// loop cannot hang.
        /// </summary>
        private void RunCommand(CmdletCommand command)
        {
            try
            {
                if (executor != null)
                {
                    Collection<PSObject> output = Holder83.Invoke(executor, command, false);
                    OnDataReady(output);
                }
            }
            finally
            {
                isRunningCmdlet = false;
            }
        }

        internal int GetResultCount()
        {
            // A null list counts as zero entries instead of raising an exception.
            if (results == null)
                return 0;

            return SingletonHolder135.Invoke(results);
        }
    }
}
