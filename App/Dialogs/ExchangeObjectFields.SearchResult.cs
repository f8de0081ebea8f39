/*
 * Fills this partial class's fields from a PowerShell result object. Named properties are read
 * from the PsObj as strings and stored through SetProperty, while recipient type and server
 * version values are read from BlobReader as Int32 values and cast to their enums.
 * LoadFromPsObjectWithVersion adds a version value, falls back to a second property when one
 * property is empty, and picks the recipient type pair by the object's kind. Both loaders work in
 * two try blocks, so a SystemException in the first group is logged and the second group still
 * runs. Property keys and log messages come from StringPool by index.
 */
using System;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Infrastructure;

namespace App.Dialogs
{
    public sealed partial class ExchangeObjectFields : IObjectSearchResult, IExchangeObject
    {
        /// <summary>
        /// Copies properties in two groups that do not depend on each other. Inside a group, a
        /// SystemException skips the rest of that group's assignments, so those fields keep
        /// whatever they held before. Exceptions that are not SystemException are not caught here
        /// and leave the method.
        /// </summary>
        internal void LoadFromPsObject(PsObj objectFromPowerShell)
        {
            try
            {
                SetProperty(StringPool.ReadString(2196), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2196)));
                SetProperty(StringPool.ReadString(12445), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12445)));
                SetProperty(StringPool.ReadString(2215), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2215)));
                SetProperty(StringPool.ReadString(1), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(8694)));
                SetProperty(StringPool.ReadString(12462), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12462)));
                SetProperty(StringPool.ReadString(12473), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12473)));
                SetProperty(StringPool.ReadString(12484), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12484)));
                SetProperty(StringPool.ReadString(12505), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12505)));
                SetProperty(StringPool.ReadString(12518), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12518)));
                SetProperty(StringPool.ReadString(12545), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12545)));
                SetProperty(StringPool.ReadString(12554), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12585)));
                SetProperty(StringPool.ReadString(12596), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12596)));
                SetProperty(StringPool.ReadString(12617), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12648)));
                SetProperty(StringPool.ReadString(12663), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12674)));
                SetProperty(StringPool.ReadString(12697), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12697)));
            }
            catch (SystemException ex)
            {
                Logger.Instance.Error(ex, StringPool.ReadString(12704));
            }

            // This block runs even when the first one failed, so these fields and the recipient
            // types are still set after the first group fails part way.
            try
            {
                SetProperty(StringPool.ReadString(8694), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(8694)));
                SetProperty(StringPool.ReadString(2042), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2042)));
                // The value read from key 2042 is stored under three keys, 2042, 11243 and 11260,
                // so those three fields start out equal.
                SetProperty(StringPool.ReadString(11243), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2042)));
                // Stores a fixed pooled string here, not a value read from the PowerShell object.
                SetProperty(StringPool.ReadString(11569), StringPool.ReadString(11770));
                SetProperty(StringPool.ReadString(11260), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2042)));
                SetProperty(StringPool.ReadString(12171), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12787)));

                // The recipient types come from the blob at offsets 7952 and 7956, not from the
                // PowerShell object. The offsets are 4 bytes apart, one Int32 each.
                RecipientDisplayType = (RecipientType)BlobReader.ReadInt32(7952);
                RecipientTypeDetails = (RecipientTypeDetails)BlobReader.ReadInt32(7956);
            }
            catch (SystemException ex)
            {
                Logger.Instance.Error(ex, StringPool.ReadString(12804));
            }
        }

        /// <summary>
        /// Uses the same two-group layout as LoadFromPsObject, and most keys here are read from the
        /// source property of the same key. It also sets ServerVersion and takes the recipient type
        /// pair from one of three blob locations, chosen by the object's kind.
        /// </summary>
        internal void LoadFromPsObjectWithVersion(PsObj objectFromPowerShell)
        {
            try
            {
                SetProperty(StringPool.ReadString(2196), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2196)));
                SetProperty(StringPool.ReadString(12445), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12445)));
                SetProperty(StringPool.ReadString(2215), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2215)));
                SetProperty(StringPool.ReadString(1), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(1)));
                SetProperty(StringPool.ReadString(12462), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12462)));
                SetProperty(StringPool.ReadString(12473), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12473)));
                SetProperty(StringPool.ReadString(12484), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12484)));
                SetProperty(StringPool.ReadString(12505), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12505)));
                SetProperty(StringPool.ReadString(12518), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12518)));
                SetProperty(StringPool.ReadString(12545), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12545)));
                SetProperty(StringPool.ReadString(12554), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12554)));
                SetProperty(StringPool.ReadString(12596), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12596)));
                SetProperty(StringPool.ReadString(12617), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12617)));
                SetProperty(StringPool.ReadString(12663), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12663)));
                SetProperty(StringPool.ReadString(12697), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12697)));
                SetProperty(StringPool.ReadString(12879), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12916)));
            }
            catch (SystemException ex)
            {
                Logger.Instance.Error(ex, StringPool.ReadString(12704));
            }

            // A SystemException in the first group is logged above, and loading continues here.
            try
            {
                string primaryKey = StringPool.ReadString(8694);
                string primaryValue = objectFromPowerShell.GetPropertyAsString(primaryKey);
                // When the property under key 8694 is null or empty, the value under key 1 is
                // stored in its place. For example, with an empty primary value and "abc" under
                // key 1, key 8694 receives "abc". The fallback value is stored as it is, even if
                // it is also empty.
                if (string.IsNullOrEmpty(primaryValue))
                {
                    primaryValue = objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(1));
                }
                SetProperty(primaryKey, primaryValue);

                SetProperty(StringPool.ReadString(2042), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(2042)));
                SetProperty(StringPool.ReadString(11243), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(11243)));
                SetProperty(StringPool.ReadString(11569), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(11569)));
                SetProperty(StringPool.ReadString(12955), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(12955)));
                SetProperty(StringPool.ReadString(11260), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(11260)));
                SetProperty(StringPool.ReadString(12171), objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(11761)));

                // Reads offset 7960, the slot right after the two Int32 values that the first
                // loader reads at 7952 and 7956.
                ServerVersion = (ExchangeVersions)BlobReader.ReadInt32(7960);

                // The kind is read again from the PowerShell object, not from the field just
                // stored. It is compared with ==, which is ordinal and case-sensitive, so a null
                // value or any value that matches neither pooled string goes to the last branch.
                string recipientKind = objectFromPowerShell.GetPropertyAsString(StringPool.ReadString(11569));
                if (recipientKind == StringPool.ReadString(1113))
                {
                    // Each branch reads its pair from two neighbouring 4-byte slots: 7964 and
                    // 7968, 7972 and 7976, or 7980 and 7984.
                    RecipientDisplayType = (RecipientType)BlobReader.ReadInt32(7964);
                    RecipientTypeDetails = (RecipientTypeDetails)BlobReader.ReadInt32(7968);
                }
                else if (recipientKind == StringPool.ReadString(10856))
                {
                    RecipientDisplayType = (RecipientType)BlobReader.ReadInt32(7972);
                    RecipientTypeDetails = (RecipientTypeDetails)BlobReader.ReadInt32(7976);
                }
                else
                {
                    RecipientDisplayType = (RecipientType)BlobReader.ReadInt32(7980);
                    RecipientTypeDetails = (RecipientTypeDetails)BlobReader.ReadInt32(7984);
                }
            }
            catch (SystemException ex)
            {
                // If a SystemException is thrown after ServerVersion is set, for example by the
                // kind lookup or a blob read, the recipient type values may be left as they were
                // before the call.
                Logger.Instance.Error(ex, StringPool.ReadString(12804));
            }
        }
    }
}
