/*
 * Holds a string payload under a key, with creation and expiration times and a metadata dictionary
 * built on first read; HasMetadata reports on that dictionary without creating it.
 */
using System;
using System.Collections;

namespace App.Dialogs
{
  internal sealed class CacheEntry
  {
    internal string Payload;
    internal DateTime CreationTime;
    internal DateTime ExpirationTime;
    internal string KeyName;
    /// <summary>
    /// Stays null until Metadata is first read.
    /// </summary>
    internal Hashtable MetadataStore;

    internal CacheEntry(
      string keyName,
      DateTime creationTime,
      DateTime expirationTime)
    {
      this.KeyName = keyName;
      this.CreationTime = creationTime;
      this.ExpirationTime = expirationTime;
    }

    public string Data => this.Payload;

    public DateTime Created => this.CreationTime;

    public DateTime Expires => this.ExpirationTime;

    public string Key => this.KeyName;

    public IDictionary Metadata
    {
      get
      {
        // Built once on first access, so later reads return the same dictionary.
        if (this.MetadataStore == null)
          this.MetadataStore =
            Dial.Invoke();
        return this.MetadataStore;
      }
    }

    internal bool HasMetadata
    {
      get
      {
        // Reading MetadataStore rather than Metadata avoids creating the store just to test it.
        if (this.MetadataStore != null)
          return Tracker.Invoke(
                   this.MetadataStore) >
                 BlobReader.ReadInt32(97708);
        return BlobReader.ReadInt32(97712) != 0;
      }
    }
  }
}
