/*
 * Fills the accessProperties dictionary with search-field entries and returns that same
 * dictionary. Which entries go in depends on a service id, a product version and
 * SingletonHolder692, each compared against integers read from BlobReader at fixed offsets. Keys
 * and values are strings read from StringPool by integer index. An early check on Holder17's
 * result can return the dictionary without adding anything. The method returns the field itself
 * rather than a new dictionary, so callers share whatever it already holds.
 */
using System;
using System.Collections.Generic;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.ExchangeTasks.Interfaces;


namespace App.Dialogs
{
    public sealed partial class ExchangeObjectFields : IObjectSearchResult, IExchangeObject
    {
        private Dictionary<string, string> BuildSearchFields()
        {
            // When either BufferToken.Call or Holder103.Call reports true for Holder17's value, no
            // fields are added and accessProperties is returned as it stands. Holder103 also
            // receives GlobalLedgerHolder.Get().
            if (BufferToken.Call(Holder17.Invoke(this)) || Holder103.Call(Holder17.Invoke(this), GlobalLedgerHolder.Get()))
            {
                return accessProperties;
            }

            // Both readers are lambdas, so each comparison below calls InstanceHolder120 or
            // InstanceHolder0632 again rather than using a stored value.
            Func<int> serviceid = () => (int)InstanceHolder120.Invoke(this);
            Func<int> productVersion = () => (int)InstanceHolder0632.Invoke(this);
            // add turns two StringPool indexes into strings and passes them, with
            // accessProperties, to SingletonHolder79.Call. For example, add(17697, 14977) reads
            // the strings at indexes 17697 and 14977 and passes them as the field and its value.
            Action<int, int> add = (field, value) => SingletonHolder79.Call(accessProperties, StringPool.ReadString(field), StringPool.ReadString(value));

            // This first branch matches either of two ids, read at offsets 8140 and 8144. It adds
            // nothing unless the product version also reaches the threshold at 8148.
            if (serviceid() == BlobReader.ReadInt32(8140) || serviceid() == BlobReader.ReadInt32(8144))
            {
                if (productVersion() >= BlobReader.ReadInt32(8148))
                {
                    if (Observer.Get(this))
                    {
                        add(17697, 14977);
                        add(17728, 14977);
                        add(17779, 14977);
                        add(17838, 14977);
                    }
                    else
                    {
                        add(17697, 14977);
                        add(17728, 14977);
                        add(17779, 14977);
                        add(17838, 14977);
                    }
                }
            }
            else if ((int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8152))
            {
                // Reached when SingletonHolder692 matches the value at 8152. Because this test
                // comes before the remaining service-id tests, a match here ends the chain, and up
                // to six fields are added with value index 17461.
                if (Observer.Get(this))
                {
                    add(17697, 17461);
                    add(17728, 17461);
                    add(17779, 17461);
                    add(17838, 17461);
                    add(17881, 17461);
                    add(17922, 17461);
                }
                else if ((int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8156))
                {
                    add(17697, 17461);
                    add(17728, 17461);
                    add(17779, 17461);
                    add(17838, 17461);
                    add(17881, 17461);
                    add(17922, 17461);
                }
            }
            else if (serviceid() == BlobReader.ReadInt32(8160))
            {
                // Service id 8160 gets the four common keys, each with value index 15736.
                add(17697, 15736);
                add(17728, 15736);
                add(17779, 15736);
                add(17838, 15736);
            }
            else if (serviceid() == BlobReader.ReadInt32(8164))
            {
                // The ids at 8164, 8176, 8188 and 8200 share one layout: eight fields with value
                // index 15906, except key 18090, which takes 18123. Each of these branches reads
                // its own version thresholds from the blob.
                add(17697, 15906);
                add(17971, 15906);
                add(17728, 15906);
                add(17779, 15906);
                add(18004, 15906);
                add(18061, 15906);
                add(18090, 18123);
                add(18152, 15906);
                // Key 18199 is added either way, but its value depends on the version: at or above
                // the threshold at 8168 it gets 18238, and below it 18283.
                if (productVersion() >= BlobReader.ReadInt32(8168))
                {
                    add(18199, 18238);
                }
                else
                {
                    add(18199, 18283);
                }
                // Key 18338 is added only from the version at 8172 upward, so older versions lack
                // this entry.
                if (productVersion() >= BlobReader.ReadInt32(8172))
                {
                    add(18338, 18373);
                }
                // Key 17838 is added last, after the version-dependent entries.
                add(17838, 15906);
            }
            else if (serviceid() == BlobReader.ReadInt32(8176))
            {
                add(17697, 15906);
                add(17971, 15906);
                add(17728, 15906);
                add(17779, 15906);
                add(18004, 15906);
                add(18061, 15906);
                add(18090, 18123);
                add(18152, 15906);
                if (productVersion() >= BlobReader.ReadInt32(8180))
                {
                    add(18199, 18238);
                }
                else
                {
                    add(18199, 18283);
                }
                if (productVersion() >= BlobReader.ReadInt32(8184))
                {
                    add(18338, 18373);
                }
                // Unlike the 8164 branch, this one also adds key 18438 before 17838.
                add(18438, 15906);
                add(17838, 15906);
            }
            else if (serviceid() == BlobReader.ReadInt32(8188))
            {
                add(17697, 15906);
                add(17971, 15906);
                add(17728, 15906);
                add(17779, 15906);
                add(18004, 15906);
                add(18061, 15906);
                add(18090, 18123);
                add(18152, 15906);
                if (productVersion() >= BlobReader.ReadInt32(8192))
                {
                    add(18199, 18238);
                }
                else
                {
                    add(18199, 18283);
                }
                if (productVersion() >= BlobReader.ReadInt32(8196))
                {
                    add(18338, 18373);
                }
                add(18438, 15906);
                add(17838, 15906);
            }
            else if (serviceid() == BlobReader.ReadInt32(8200))
            {
                add(17697, 15906);
                add(17971, 15906);
                add(17728, 15906);
                add(17779, 15906);
                add(18004, 15906);
                add(18061, 15906);
                add(18090, 18123);
                add(18152, 15906);
                if (productVersion() >= BlobReader.ReadInt32(8204))
                {
                    add(18199, 18238);
                }
                else
                {
                    add(18199, 18283);
                }
                if (productVersion() >= BlobReader.ReadInt32(8208))
                {
                    add(18338, 18373);
                }
                add(18438, 15906);
                add(17838, 15906);
            }
            else if (serviceid() == BlobReader.ReadInt32(8212))
            {
                // For the id at 8212, four fields with value index 17367 are added when
                // Observer.Get returns true.
                if (Observer.Get(this))
                {
                    add(17697, 17367);
                    add(17728, 17367);
                    add(17779, 17367);
                    add(17838, 17367);
                }
                else if (serviceid() == BlobReader.ReadInt32(8216))
                {
                    add(17697, 17367);
                    add(17728, 17367);
                    add(17779, 17367);
                    add(17838, 17367);
                }
            }
            // Each path that gets past the early check ends here and returns the same dictionary
            // field that the add calls fed.
            return accessProperties;
        }
    }
}
