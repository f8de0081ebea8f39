/*
 * Keeps the list of saved connection entries and writes the whole object to the application
 * settings after each change. Add, update and remove calls find a connection by comparing its Guid
 * Id, turned into a string, with the id the caller gives. Filters, selected columns and search
 * folders are stored inside that connection entry. For Exchange Online entries, the password goes
 * to the credential store under a key built from a fixed prefix and the entry's Id; for other
 * entries that key is deleted. LoadSettings returns the stored instance after repairing it in
 * place: it gives missing Ids, moves legacy passwords into the credential store and reads cloud
 * passwords back.
 */
namespace LordeTro.ExchangeTasksNew.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using App.Dialogs;
    using LordeTro.ExchangeTasks;
    using LordeTro.ExchangeTasksNew.Properties;
    using LordeTro.Shared.Infrastructure;

    /// <summary>
    ///   Contains Connection and filter settings
    /// </summary>
    public sealed class ConnectionsSetting
    {
        #region Fields

        /// <summary>
        /// Every credential-store key is this prefix followed by the connection's Id, so
        /// AddConnection, UpdateConnection and LoadSettings must build the key the same way to
        /// reach the same entry.
        /// </summary>
        private const string CredManPrefix = "ExchangeTasks:";

        /// <summary>
        /// The list itself is what gets saved, and each entry carries its own filter, column and
        /// search folder lists.
        /// </summary>
        public readonly List<ConnectionInfo> SettingsCollection = new List<ConnectionInfo>();

        #endregion

        #region Constructors and Destructors

        public ConnectionsSetting()
        {
        }

        #endregion

        /// <summary>
        /// Copies the dialog values into a new entry with empty filter and column lists, stores or
        /// clears its credential, appends it, saves, and returns the new Id that later calls use,
        /// in string form, to find the entry.
        /// </summary>
        internal Guid AddConnection(ExchangeConnection pse)
        {
            var newItem = new ConnectionInfo();
            newItem.Name = pse.Name;
            newItem.ServerName = pse.ServerName;
            newItem.SavePassword = pse.SavePassword;
            newItem.AutoConnection = pse.AutoConnection;
            newItem.UserName = pse.UserName;
            newItem.IsExchangeOnline = pse.IsExchangeOnline;
            newItem.EwsUrl = pse.EwsUrl;
            newItem.PSUrl = pse.PSUrl;
            newItem.IsOAuth = pse.IsOAuth;
            newItem.TenantId = pse.TenantId;
            newItem.Password = pse.Password;
            newItem.FilterCollection = new List<FilterInfo>();
            newItem.SelectedColumnsCollection = new List<ListColumnSpec>();

            // Only Exchange Online entries keep a password in the credential store; for any other
            // entry, whatever is stored under this key is deleted.
            if (newItem.IsExchangeOnline)
            {
                try
                {
                    // Cloud passwords go to the credential store under the prefix plus the id of
                    // the new item, which LoadSettings reads back, HTML-encoded; reads in
                    // LoadSettings HTML-decode them, so both sides must change together.
                    CredentialManager.WriteCredential(CredManPrefix + newItem.Id, pse.UserName, WebUtility.HtmlEncode(pse.Password));
                }
                catch (Exception ex)
                {
                    // Credential errors are logged and swallowed, so the entry is still added and
                    // saved when the store cannot be written.
                    Logger.Instance.Error(ex, UiResources.UnableReadCredman, EventSeverity.Error);
                }
            }
            else
            {
                try
                {
                    CredentialManager.DeleteCredential(CredManPrefix + newItem.Id);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Error(ex, "", EventSeverity.Error);
                }
            }
            // SaveSettings saves the whole object, so the new entry is stored together with all
            // existing ones.
            SettingsCollection.Add(newItem);
            SaveSettings();
            return newItem.Id;
        }

        /// <summary>
        /// Matches on the Guid's default string form, for example "0f8fe2a1-…" in lowercase with
        /// hyphens, so pse.Id must be in that form; if nothing matches, nothing changes and nothing
        /// is saved.
        /// </summary>
        internal void UpdateConnection(ExchangeConnection pse)
        {
            var item = SettingsCollection.Find(cd => cd.Id.ToString() == pse.Id);
            if (item != null)
            {
                item.Name = pse.Name;
                item.ServerName = pse.ServerName;
                item.SavePassword = pse.SavePassword;
                item.AutoConnection = pse.AutoConnection;
                item.UserName = pse.UserName;
                item.IsExchangeOnline = pse.IsExchangeOnline;
                item.EwsUrl = pse.EwsUrl;
                item.PSUrl = pse.PSUrl;
                item.IsOAuth = pse.IsOAuth;
                item.Password = pse.Password;
                item.TenantId = pse.TenantId;

                if (item.IsExchangeOnline)
                {
                    try
                    {
                        // pse.Id equals the matched item's Id string, so this key is the same one
                        // AddConnection used.
                        CredentialManager.WriteCredential(CredManPrefix + pse.Id, pse.UserName, WebUtility.HtmlEncode(pse.Password));
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error(ex, UiResources.UnableWriteCredman, EventSeverity.Error);
                    }
                }
                else
                {
                    try
                    {
                        CredentialManager.DeleteCredential(CredManPrefix + pse.Id);
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error(ex, UiResources.UnableReadCredman, EventSeverity.Error);
                    }
                }
                // Settings are saved even if the credential step above failed and was only logged.
                SaveSettings();
            }
        }

        /// <summary>
        /// Removes the first entry whose Id string matches and saves; an unknown id leaves the
        /// settings untouched.
        /// </summary>
        internal void RemoveConnection(string id)
        {
            var item = SettingsCollection.Find(cd => cd.Id.ToString() == id);
            if (item != null)
            {
                var result = SettingsCollection.Remove(item);
                SaveSettings();
            }
        }

        internal void UpdateFilter(string connectionId, FilterInfo filter)
        {
            var item = SettingsCollection.Find(cd => cd.Id.ToString() == connectionId);
            if (item != null)
            {
                // Filters are keyed by NodeName: a matching filter is removed and the new one
                // appended, so a replaced filter moves to the end of the list. Find returns only
                // the first match, so a duplicate NodeName would leave later copies in place.
                var filterItem = item.FilterCollection.Find(cd => cd.NodeName == filter.NodeName);
                if (filterItem != null)
                {
                    var result = item.FilterCollection.Remove(filterItem);
                }
                item.FilterCollection.Add(filter);
                SaveSettings();
            }
        }

        internal void UpdateSelectedColumns(string connectionId, List<ListColumnSpec> selectedColumns)
        {
            // A null list is ignored. Otherwise the caller's list object is stored by reference,
            // so later changes the caller makes to it are part of the next save.
            if (selectedColumns == null) return;
            var item = SettingsCollection.Find(cd => cd.Id.ToString() == connectionId);
            if (item != null)
            {
                item.SelectedColumnsCollection = selectedColumns;
                SaveSettings();
            }
        }

        internal void UpdateSearchFolder(string connectionId, SearchFolderInfo searchInfo)
        {
            var item = SettingsCollection.Find(cd => cd.Id.ToString() == connectionId);
            if (item != null)
            {
                // Same replace-and-append pattern as UpdateFilter, keyed on the search folder's
                // Id.
                var filterItem = item.SearchCollection.Find(cd => cd.Id == searchInfo.Id);
                if (filterItem != null)
                {
                    var result = item.SearchCollection.Remove(filterItem);
                }
                item.SearchCollection.Add(searchInfo);
                SaveSettings();
            }
        }

        internal void RemoveSearchFolder(string connectionId, Guid searchNodeId)
        {
            var item = SettingsCollection.Find(cd => cd.Id.ToString() == connectionId);
            if (item != null)
            {
                var filterItem = item.SearchCollection.Find(cd => cd.Id == searchNodeId);
                if (filterItem != null)
                {
                    // Saves only when an entry was actually removed; an unknown connection or
                    // search folder Id leaves the settings unsaved.
                    if (item.SearchCollection.Remove(filterItem))
                    {
                        SaveSettings();
                    }
                }
            }
        }

        private void SaveSettings()
        {
            // Stores this instance as the setting, so whichever ConnectionsSetting instance made
            // the change is what gets written.
            Settings.Default.ConnectionsInfo = this;
            Settings.Default.Save();
        }

        /// <summary>
        /// Returns null when no settings are stored; otherwise it fixes the stored instance in
        /// place and returns that same object.
        /// </summary>
        internal static ConnectionsSetting LoadSettings()
        {
            if (Settings.Default.ConnectionsInfo != null)
            {
                bool needSave = false;
                foreach (var item in Settings.Default.ConnectionsInfo.SettingsCollection)
                {
                    // Entries without an Id get a new one, because the Id is both the lookup key
                    // and part of the credential key; this must run before the legacy step below,
                    // which uses the Id.
                    if (item.Id == Guid.Empty)
                    {
                        item.Id = Guid.NewGuid();
                        needSave = true;
                    }

                    // A legacy password is moved once: it is written to the store for online
                    // entries, its key is deleted for other entries, and then it is cleared and
                    // marked for saving, so later loads skip this step.
                    if (item.LegacyPassword != string.Empty)
                    {
                        if (item.IsExchangeOnline)
                        {
                            try
                            {
                                CredentialManager.WriteCredential(CredManPrefix + item.Id, item.UserName, WebUtility.HtmlEncode(item.LegacyPassword));
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.Error(ex, UiResources.UnableWriteCredman, EventSeverity.Error);
                            }
                        }
                        else
                        {
                            try
                            {
                                CredentialManager.DeleteCredential(CredManPrefix + item.Id);
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.Error(ex, "", EventSeverity.Error);
                            }
                        }
                        item.LegacyPassword = string.Empty;
                        needSave = true;
                    }

                    // Runs for every online entry, including ones just moved. If the read fails,
                    // Password becomes empty, so the connection still loads, just without a
                    // password.
                    if (item.IsExchangeOnline)
                    {
                        try
                        {
                            var pass = CredentialManager.ReadCredential(CredManPrefix + item.Id);
                            item.Password = WebUtility.HtmlDecode(pass);

                        }
                        catch (Exception ex)
                        {
                            item.Password = string.Empty;
                            Logger.Instance.Error(ex, UiResources.UnableReadCredman, EventSeverity.Error);
                        }
                    }
                }
                // Writes only when Ids were assigned or legacy passwords were moved; the passwords
                // read from the store change the object in memory but do not by themselves cause a
                // save.
                if (needSave)
                {
                    Settings.Default.Save();
                }
            }
            return Settings.Default.ConnectionsInfo;
        }
    }
}
