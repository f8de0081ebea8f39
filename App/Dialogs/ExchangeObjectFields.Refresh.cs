/*
 * Fills an Exchange object from a PsObj by copying a fixed set of string properties under the same
 * names they have on the source, and resets its name dictionaries before building its property
 * maps. FillFromPsObject reads each value through Singleton47.GetStringProperty and stores it with
 * SetProperty. InitializeDictionaries empties accessProperties and columnAliases, then calls
 * BuildDescriptionMap and BuildSearchFields.
 */
using System;
using System.Collections.Generic;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;

namespace App.Dialogs {
    /// <summary>
    /// This class defines a single Exchange object that can be shown as a search result.
    /// </summary>
    public sealed partial class ExchangeObjectFields : IObjectSearchResult, IExchangeObject {
        /// <summary>
        /// This method sets various properties from an underlying PsObj.
        /// </summary>
        internal void FillFromPsObject(PsObj psObject) {
            // Twenty-two properties are copied in a fixed order. Each line uses one pooled string
            // both as the name read from psObject and as the name set here, so the source name and
            // the target name always match.
            try {
                SetProperty(StringPool.ReadString(2196), Singleton47.GetStringProperty(psObject, StringPool.ReadString(2196)));
                SetProperty(StringPool.ReadString(12445), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12445)));
                SetProperty(StringPool.ReadString(2215), Singleton47.GetStringProperty(psObject, StringPool.ReadString(2215)));
                SetProperty(StringPool.ReadString(1), Singleton47.GetStringProperty(psObject, StringPool.ReadString(1)));
                SetProperty(StringPool.ReadString(14737), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14737)));
                SetProperty(StringPool.ReadString(12462), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12462)));
                SetProperty(StringPool.ReadString(12473), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12473)));
                SetProperty(StringPool.ReadString(14668), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14668)));
                SetProperty(StringPool.ReadString(12484), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12484)));
                SetProperty(StringPool.ReadString(12505), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12505)));
                SetProperty(StringPool.ReadString(14683), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14683)));
                SetProperty(StringPool.ReadString(14752), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14752)));
                SetProperty(StringPool.ReadString(12518), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12518)));
                SetProperty(StringPool.ReadString(12545), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12545)));
                SetProperty(StringPool.ReadString(12554), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12554)));
                SetProperty(StringPool.ReadString(12596), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12596)));
                SetProperty(StringPool.ReadString(12617), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12617)));
                SetProperty(StringPool.ReadString(12663), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12663)));
                SetProperty(StringPool.ReadString(14779), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14779)));
                SetProperty(StringPool.ReadString(12697), Singleton47.GetStringProperty(psObject, StringPool.ReadString(12697)));
                SetProperty(StringPool.ReadString(14790), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14790)));
                SetProperty(StringPool.ReadString(14809), Singleton47.GetStringProperty(psObject, StringPool.ReadString(14809)));
            } catch (SystemException ex) {
                // A SystemException from any read or set skips every line after it, while values
                // already set stay in place, so the object can be left partly filled. The
                // exception goes to SingletonHolder292.Invoke together with the result of
                // CoreRegistryHolder.Call() and another pooled string, and the method then returns
                // without rethrowing. Exceptions not derived from SystemException are not caught
                // and pass to the caller.
                SingletonHolder292.Invoke(CoreRegistryHolder.Call(), ex, StringPool.ReadString(12704));
            }
        }

        /// <summary>
        /// This method resets the property name dictionaries and builds the property maps.
        /// </summary>
        internal void InitializeDictionaries() {
            // Both collections are emptied before anything is built, so a repeated call starts
            // from nothing instead of keeping entries from an earlier call.
            accessProperties.Clear();
            columnAliases.Clear();
            // BuildDescriptionMap runs before BuildSearchFields, and both run only after the two
            // clears above.
            Dictionary<string, string> customProperties = BuildDescriptionMap();
            Dictionary<string, string> propertyNames = BuildSearchFields();
        }
    }
}
