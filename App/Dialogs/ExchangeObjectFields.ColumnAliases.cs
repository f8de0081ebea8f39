/*
 * Fills the instance's columnAliases dictionary with string key/value pairs and returns that same
 * dictionary. The pairs depend on RecipientTypeDetails, the IsAlready365 and isReadOnly flags, a
 * version comparison and several per-object predicate holders. BuildDescriptionMap runs at most
 * one outer branch per recipient type and calls SetAlias and RemoveAlias directly or through
 * AddGroupAliases, AddRecipientAliases and AddDetailAliases. Keys and values come from StringPool
 * at integer offsets, and type and version thresholds from BlobReader, so every entry and
 * comparison rests on those stores. Call order matters because later SetAlias calls overwrite
 * earlier values for the same key and RemoveAlias drops entries that earlier helpers added.
 */
using System.Collections.Generic;
using System.Text;
using System.Management.Automation;


using System.Security;
using System.Management.Automation.Runspaces;
using System.Security.Policy;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.Interfaces;

namespace App.Dialogs
{
    public sealed partial class ExchangeObjectFields : IObjectSearchResult, IExchangeObject
    {
        /// <summary>
        /// Returns the instance's own dictionary. Nothing here clears it, so entries left from an
        /// earlier call stay unless they are overwritten or removed, and if no recipient type
        /// matches, the dictionary comes back unchanged. Several branches also set
        /// ExObjectDisplayType as a side effect, while the last three branches touch only aliases.
        /// </summary>
        private Dictionary<string, string> BuildDescriptionMap()
        {
            // Each IsRecipientType call compares the one current RecipientTypeDetails value with
            // one stored integer, so an outer branch is chosen by whichever of its paired offsets
            // matches.
            if (this.IsRecipientType(8024) || this.IsRecipientType(8028))
            {
                // GetValueOrDefault makes a null IsAlready365 count as false, so an unknown state
                // takes the else path.
                if (this.IsAlready365.GetValueOrDefault())
                {
                    this.SetAlias(14832, 14879);
                    this.ExObjectDisplayType = GlobalLedgerHolder.Get();
                }
                else
                {
                    // Only writable objects below the version threshold take this single alias.
                    // Read-only objects, and writable ones at or above the threshold, go to the
                    // else path instead.
                    if (!this.isReadOnly && !this.IsVersionAtLeast(8032))
                    {
                        this.SetAlias(14928, 14977);
                    }
                    else
                    {
                        if (this.isReadOnly)
                        {
                            this.SetAlias(15020, 15045);
                        }
                        else
                        {
                            this.SetAlias(15094, 15135);
                        }
                        // Which key is written depends on InstanceHolder0253 for this object. The
                        // value is the same one set in the first path, so both paths end with that
                        // value present under some key.
                        this.SetAlias(InstanceHolder0253.Get(this) ? 15186 : 15237, 14977);
                    }
                    // Observer decides between the shared CoreIndexHolder display type and the
                    // branch-specific one. The same pattern recurs in the other branches.
                    this.ExObjectDisplayType = Observer.Get(this) ? CoreIndexHolder.Get() : LazyPoolHolder.Get();
                }
            }
            else if (this.IsRecipientType(8036) || this.IsRecipientType(8040))
            {
                if (this.IsAlready365.GetValueOrDefault())
                {
                    if (!this.isReadOnly)
                    {
                        // Writable objects get three pairs here, while read-only objects get a
                        // single different pair in the else path.
                        this.SetAlias(1313, 15284);
                        this.SetAlias(14832, 15315);
                        this.SetAlias(15346, 15375);
                    }
                    else
                    {
                        this.SetAlias(15404, 15451);
                    }
                    this.ExObjectDisplayType = GlobalLedgerHolder.Get();
                }
                else if (this.IsRecipientType(8044))
                {
                    if (this.isReadOnly)
                    {
                        this.SetAlias(15474, 15503);
                        this.SetAlias(15542, 15575);
                        this.SetAlias(15606, 15639);
                    }
                    else
                    {
                        this.SetAlias(15474, 15676);
                        this.SetAlias(15094, 15703);
                    }
                    this.SetAlias(InstanceHolder0253.Get(this) ? 15186 : 15237, 15736);
                    this.ExObjectDisplayType = Observer.Get(this) ? CoreIndexHolder.Get() : HollowAnchorSingleton.Get();
                }
                else if (this.IsRecipientType(8048))
                {
                    // Passes the version offset that gates the legacy alias and enables the extra
                    // alias that ElmToken also controls.
                    this.AddGroupAliases(8052, true);
                    if (Observer.Get(this))
                    {
                        // Drops the key that AddGroupAliases always sets, so observed objects of
                        // this type end without it.
                        this.RemoveAlias(15881);
                        this.ExObjectDisplayType = CoreIndexHolder.Get();
                    }
                    else
                    {
                        // Runs after AddGroupAliases on purpose. It can remove the legacy key and
                        // the two writable-only keys that AddGroupAliases just added.
                        this.AddDetailAliases(8056, 8060);
                        this.ExObjectDisplayType = SingletonHolder021.Get();
                    }
                }
                else if (this.IsRecipientType(8064))
                {
                    this.AddGroupAliases(8068, false);
                    if (Observer.Get(this))
                    {
                        this.ExObjectDisplayType = CoreIndexHolder.Get();
                    }
                    else
                    {
                        this.AddRecipientAliases();
                        this.AddDetailAliases(8072, 8076);
                        this.ExObjectDisplayType = InstanceHolder0023.Get();
                    }
                }
                else if (this.IsRecipientType(8080))
                {
                    this.AddGroupAliases(8084, false);
                    if (Observer.Get(this))
                    {
                        this.ExObjectDisplayType = CoreIndexHolder.Get();
                    }
                    else
                    {
                        this.AddRecipientAliases();
                        this.AddDetailAliases(8088, 8092);
                        this.ExObjectDisplayType = SingletonHolder682.Get();
                    }
                }
                else if (this.IsRecipientType(8096))
                {
                    this.AddGroupAliases(8100, true);
                    if (Observer.Get(this))
                    {
                        this.ExObjectDisplayType = CoreIndexHolder.Get();
                    }
                    else
                    {
                        this.AddRecipientAliases();
                        this.AddDetailAliases(8104, 8108);
                        this.ExObjectDisplayType = Holder45.Get();
                    }
                }
            }
            else if (this.IsRecipientType(8112))
            {
                if (this.IsAlready365.GetValueOrDefault())
                {
                    this.SetAlias(14832, 17225);
                    this.ExObjectDisplayType = GlobalLedgerHolder.Get();
                }
                else if (this.IsRecipientType(8116))
                {
                    if (this.isReadOnly)
                    {
                        this.SetAlias(17262, 17291);
                    }
                    else
                    {
                        this.SetAlias(15094, 17328);
                    }
                    this.SetAlias(InstanceHolder0253.Get(this) ? 15186 : 15237, 17367);
                    this.ExObjectDisplayType = Observer.Get(this) ? CoreIndexHolder.Get() : AmberGroveSingleton.Get();
                }
            }
            else if (this.IsRecipientType(8120))
            {
                // default is the enum's zero value, so this path runs only when
                // RecipientTypeDetails is zero.
                if (this.RecipientTypeDetails == default(LordeTro.Shared.Domain.RecipientTypeDetails))
                {
                    if (Observer.Get(this))
                    {
                        this.SetAlias(15094, 17398);
                        this.SetAlias(InstanceHolder0253.Get(this) ? 15186 : 15237, 17461);
                        this.ExObjectDisplayType = CoreIndexHolder.Get();
                    }
                    else
                    {
                        this.ExObjectDisplayType = GlobalLedgerHolder.Get();
                    }
                }
                else if (this.IsRecipientType(8124))
                {
                    this.SetAlias(15094, 17398);
                    this.SetAlias(InstanceHolder0253.Get(this) ? 15186 : 15237, 17461);
                    this.ExObjectDisplayType = Observer.Get(this) ? CoreIndexHolder.Get() : SingletonHolder043.Get();
                }
            }
            else if (this.IsRecipientType(8128))
            {
                // Read-only objects get two pairs; writable ones get four, including two keys that
                // no other branch here sets.
                if (this.isReadOnly)
                {
                    this.SetAlias(15606, 15639);
                    this.SetAlias(15474, 15503);
                }
                else
                {
                    this.SetAlias(1313, 15284);
                    this.SetAlias(15474, 15676);
                    this.SetAlias(17518, 15315);
                    this.SetAlias(17583, 15375);
                }
            }
            else if (this.IsRecipientType(8132))
            {
                // Read-only objects of this type get no aliases at all.
                if (!this.isReadOnly)
                {
                    this.SetAlias(11295, 17225);
                }
            }
            else if (this.IsRecipientType(8136))
            {
                if (!this.isReadOnly)
                {
                    this.SetAlias(17630, 14879);
                }
            }

            return this.columnAliases;
        }

        /// <summary>
        /// Adds the common group aliases. legacyVersionOffset names the threshold below which the
        /// legacy key is added, and includeExtraAlias, together with ElmToken, gates one more key.
        /// </summary>
        private void AddGroupAliases(int legacyVersionOffset, bool includeExtraAlias)
        {
            if (this.isReadOnly)
            {
                this.SetAlias(15474, 15503);
                this.SetAlias(15761, 15790);
                this.SetAlias(15606, 15639);
            }
            else
            {
                this.SetAlias(15474, 15676);
                this.SetAlias(15819, 15850);
            }
            // Always set, which lets the observed path in BuildDescriptionMap rely on removing it.
            this.SetAlias(15881, 15906);
            if (!this.isReadOnly)
            {
                this.SetAlias(15929, 15966);
            }
            // Shares its value with the writable-only key above, so read-only objects still get
            // this key.
            this.SetAlias(15997, 15966);
            // The legacy key is added only when the version is strictly below the threshold,
            // because IsVersionAtLeast is inclusive.
            if (!this.IsVersionAtLeast(legacyVersionOffset))
            {
                this.SetAlias(16036, 16061);
            }
            this.SetAlias(InstanceHolder0253.Get(this) ? 15186 : 15237, 15906);
            this.SetAlias(16086, 16131);
            this.SetAlias(16174, 16225);
            if (!this.isReadOnly)
            {
                this.SetAlias(16274, 16303);
                this.SetAlias(16332, 16361);
            }
            if (includeExtraAlias && ElmToken.Get(this))
            {
                this.SetAlias(16390, 16435);
            }
        }

        /// <summary>
        /// Writable objects only. Both keys get the same value.
        /// </summary>
        private void AddRecipientAliases()
        {
            if (!this.isReadOnly)
            {
                this.SetAlias(15929, 15966);
                this.SetAlias(15997, 15966);
            }
        }

        /// <summary>
        /// Adjusts the map after AddGroupAliases for newer versions. For example, with a current
        /// version of 10, a group threshold of 12 and a quota threshold of 9, the legacy key is
        /// added because 10 &lt; 12 and then removed here because 10 &gt;= 9.
        /// </summary>
        private void AddDetailAliases(int quotaVersionOffset, int folderVersionOffset)
        {
            if (Decoder.Get(this))
            {
                this.SetAlias(16480, 16531);
                this.SetAlias(16566, 16621);
            }
            else
            {
                this.SetAlias(16654, 16703);
            }
            if (this.IsVersionAtLeast(quotaVersionOffset))
            {
                this.RemoveAlias(16036);
                if (!this.isReadOnly)
                {
                    this.SetAlias(16736, 16777);
                }
                // SingletonHolder026 picks one of two keys, each reusing a value that other
                // aliases also use.
                if (SingletonHolder026.Get(this))
                {
                    this.SetAlias(16826, 15850);
                }
                else
                {
                    this.SetAlias(16857, 15375);
                }
            }
            // At or above this threshold, the two writable-only keys from AddGroupAliases are
            // dropped, and writable objects get two other pairs instead.
            if (this.IsVersionAtLeast(folderVersionOffset))
            {
                if (!this.isReadOnly)
                {
                    this.SetAlias(16886, 16931);
                    this.SetAlias(16980, 17025);
                }
                // Dictionary.Remove on an absent key returns false without throwing, so this is
                // harmless for read-only objects that never had these keys.
                this.RemoveAlias(16274);
                this.RemoveAlias(16332);
            }
            // Set on every call, after the removals, so these two keys share one value whatever
            // the version.
            this.SetAlias(17074, 17127);
            this.SetAlias(17170, 17127);
        }

        /// <summary>
        /// Casts the enum to int and compares it with the Int32 stored at the given offset, so the
        /// match depends entirely on the stored value.
        /// </summary>
        private bool IsRecipientType(int typeOffset)
        {
            return (int)this.RecipientTypeDetails == BlobReader.ReadInt32(typeOffset);
        }

        /// <summary>
        /// The comparison is inclusive, so a version equal to the stored threshold counts as
        /// reached.
        /// </summary>
        private bool IsVersionAtLeast(int versionOffset)
        {
            return (int)InstanceHolder0632.Invoke(this) >= BlobReader.ReadInt32(versionOffset);
        }

        /// <summary>
        /// Uses the indexer rather than Add, so a repeated key overwrites its earlier value instead
        /// of throwing.
        /// </summary>
        private void SetAlias(int keyOffset, int valueOffset)
        {
            this.columnAliases[StringPool.ReadString(keyOffset)] = StringPool.ReadString(valueOffset);
        }

        private void RemoveAlias(int keyOffset)
        {
            // A key that is not present is ignored.
            this.columnAliases.Remove(StringPool.ReadString(keyOffset));
        }
    }
}
