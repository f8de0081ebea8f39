/*
 * Holds one recipient's fields in a string-to-string property map plus a separate extra map, and
 * exposes them through the search-result and recipient interfaces. The PowerShell constructor
 * loads the object, then InitializeDefaults derives the cached display, identity and version
 * fields from lookups, and finally builds the two maps that ConnectionProperties and
 * AccessProperties return. The user-name constructor instead fills the same setters from the id
 * and user name, and leaves both of those maps empty. Reads go through GetProperty, which returns
 * null for any key it does not hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.ExchangeTasks.Interfaces;

namespace App.Dialogs
{
   public sealed partial class ExchangeObjectFields : IObjectSearchResult, IExchangeObject
   {
      #region private Data Members

       readonly bool isReadOnly;
      
       string id;
       string displayName;
       string exObjectIdentity;
       LordeTro.Shared.Domain.RecipientType recipientDisplayType;
       LordeTro.Shared.Domain.RecipientTypeDetails recipientTypeDetails;
       LordeTro.Shared.Domain.ExchangeVersions serverVersion;
       string exObjectName;
       bool forceUpgrade;
       string exObjectDisplayType;
       bool exObjectIsOnlineExchange;
       bool exObjectIsMobileClient;
       bool exObjectIsUmEnabled;
       /// <summary>
       /// Keys are always stored after passing through Vial.Invoke, both by the SetProperty
       /// overloads and by GetProperty, so callers can pass names in their raw form.
       /// </summary>
       Dictionary<string, string> properties=new Dictionary<string, string>();
       /// <summary>
       /// Unlike properties, keys here are used exactly as given, with no Vial.Invoke step, so a
       /// caller must read and write with the same spelling.
       /// </summary>
       Dictionary<string, string> extraProperties=new Dictionary<string, string>();

      string exObjectRunErrors;
      StatusCodes.CodeSet02 exObjectRunStatus;
      int exObjectIndex;
      bool exRemovedObject;

      /// <summary>
      /// These two maps start empty. Only the PowerShell constructor replaces them with built maps,
      /// so objects made from a user name expose empty maps.
      /// </summary>
      Dictionary<string, string> columnAliases = new Dictionary<string, string>();
      Dictionary<string, string> accessProperties = new Dictionary<string, string>();

      #endregion private Data Members



      #region Constructors
      /// <summary>
      /// The order matters: LoadFromPsObject runs first, then InitializeDefaults derives fields
      /// from lookups made afterwards, and the two maps are built last.
      /// </summary>
      internal ExchangeObjectFields(string id, PSObject psMailbox, bool ignoreSecurityPrinciples)
      {
        Holder98.Invoke(this, (StatusCodes.CodeSet02)BlobReader.ReadInt32(8220));
        LazyStoreHolder.Invoke(this,  id);
         
        isReadOnly = ignoreSecurityPrinciples;
         LoadFromPsObject(psMailbox);
         InitializeDefaults();
        columnAliases=BuildDescriptionMap();
        accessProperties=BuildSearchFields();
      }

      /// <summary>
      /// Used when there is only a user name and no loaded object. No properties are loaded and
      /// InitializeDefaults is never called, so derived flags and the version keep their default
      /// values.
      /// </summary>
      internal ExchangeObjectFields(string id, string userName, bool ignoreSecurityPrinciples)
      {
         Holder98.Invoke(this, (StatusCodes.CodeSet02)BlobReader.ReadInt32(8224));
         LazyStoreHolder.Invoke(this,  id);
         
         isReadOnly = ignoreSecurityPrinciples;

         // The user name goes through the same Singleton48 and RootRegistryHolder conversions that
         // InitializeDefaults applies to looked-up values, and feeds the same setters.
         Singleton112.Invoke(this,  Singleton48.Invoke( userName));



         Zeolite.Invoke(this,  RootRegistryHolder.Invoke( userName));
         InstanceHolder30.Invoke(this,  id);
         SharedPoolHolder.Invoke(this,  id);
      }
      #endregion


      internal void InitializeDefaults()
      {
         // Each of these lines reads one value through RootRosterHolder and hands it, sometimes
         // converted, to the setter that the constructor-by-name feeds directly.
         InstanceHolder30.Invoke(this, RootRosterHolder.Invoke(this, StringPool.ReadString(11243)));
         SingletonHolder082.Invoke(this, RootRosterHolder.Invoke(this,  StringPool.ReadString( 8694)));
         SharedPoolHolder.Invoke(this, RootRosterHolder.Invoke(this,  StringPool.ReadString(12145)));
         Singleton112.Invoke(this, Singleton48.Invoke(RootRosterHolder.Invoke(this, StringPool.ReadString(11569))));
         Zeolite.Invoke(this, RootRegistryHolder.Invoke(RootRosterHolder.Invoke(this, StringPool.ReadString(1183))));
         Keystone.Invoke(this, IsMobileClientEnabled());
         InstanceHolder0922.Invoke(this, HasUmEnabled());
         // Runs after the mobile and unified messaging flags are set. ComputeExchangeVersion is a
         // separate lookup chain and does not read those flags.
         SingletonHolder332.Invoke(this, ComputeExchangeVersion());
         // A fallback, so that a missing value from Holder17 is replaced by a fixed pooled string
         // rather than left null.
         if (Holder17.Invoke(this) == null)
         {
            Singleton104.Invoke(this, StringPool.ReadString(1163));
         }
      }

      #region public methods
      /// <summary>
      /// Flattens a PowerShell member into one string. A null value stores an empty string under
      /// the key. A list-typed value joins its non-null items, and any other value is converted by
      /// Quince.Invoke.
      /// </summary>
      internal void SetProperty(string name, PSMemberInfo member)
      {
         var tmpValue = string.Empty;
         // A null member leaves the map untouched, so any earlier value for the key stays in
         // place.
         if (member == null)
         {
            return;
         }
         string key = Vial.Invoke(name);


         object obj = SingletonHolder342.Invoke(member);
         if (obj == null)
         {
            SingletonHolder79.Call(properties, key, tmpValue);

            return;
         }

         Type type = InstanceHolder56.Call(obj);
         // Only values whose type passes this name comparison take the list path. When the unwrap
         // below is not an ArrayList, tmpValue stays empty and an empty string is stored.
         if (Holder103.Call(InstanceHolder0482.Call(type),  StringPool.ReadString(12154)))
         {
            var list = PsObjectUnwrapper.Call((PSObject)obj) as ArrayList;
            if (list != null)
            {
               // count advances only for non-null items, while the bound it is compared with comes
               // from the full list length, nulls included.
               int count = BlobReader.ReadInt32( 7916);

               foreach (var item in list)
               {
                  if (item != null)
                  {
                     tmpValue += Quince.Invoke(item);
                     // The separator is skipped only when count reaches the computed end position,
                     // so the last counted item is not followed by one.
                     if (count != InstanceHolder0732.Call(list) - BlobReader.ReadInt32( 7920))
                     {
                        tmpValue += StringPool.ReadString(11240);
                     }
                     count = count + BlobReader.ReadInt32( 7924 );
                  }
               }
            }
         }
         else
         {
            tmpValue = Quince.Invoke(obj);
         }

         SingletonHolder79.Call(properties, key, tmpValue);
      }

      /// <summary>
      /// Stores a value that is already a string. An existing key goes through SingletonHolder79,
      /// and a new key through Marsh.
      /// </summary>
      internal void SetProperty(string name, string value)
      {
         
         var key = Vial.Invoke(name);
         if (InstanceHolder22.Call(properties, key))
         {
            SingletonHolder79.Call(properties, key, value);
            return;
         }
         Marsh.Call(properties, key, value);


      }

      /// <summary>
      /// Returns null both when BufferToken.Call accepts the key and when the key is absent, so
      /// callers cannot tell a missing entry from a rejected key.
      /// </summary>
      internal string GetExtraProperty(string key)
      {
         if (BufferToken.Call(key))
         {
            return null;
         }

         if (!InstanceHolder22.Call(extraProperties, key))
         {
            return null;
         }
         return SingletonHolder51.Call(extraProperties, key);
      }

      /// <summary>
      /// Keys that BufferToken.Call accepts are ignored silently, and nothing is stored for them.
      /// </summary>
      internal void SetExtraProperty(string key, string value)
      {
         if (BufferToken.Call(key))
         {
            return;
         }
         SingletonHolder79.Call(extraProperties, key, value);
      }


      #endregion public methods



      #region F&P
      /// <summary>
      /// Returns the map built by BuildDescriptionMap in the PowerShell constructor, not a
      /// connection-specific map.
      /// </summary>
      internal Dictionary<string, string> ConnectionProperties
      {	
         get
         {
            return columnAliases;
         }
      }
      /// <summary>
      /// Returns the map from BuildSearchFields. It is empty for objects made from a user name.
      /// </summary>
      internal Dictionary<string, string> AccessProperties
      {
         get
         {
            return accessProperties;
         }
      }
      #endregion F&P
     #region IExchangeObject Members

      #region TimmProperties
      public string Id
      {
         get { return id; }
         set
         {
            id = value;
         }
      }
      #endregion TimmProperties
      #region automatic Members
      public string EmailAddress
      {
         get
         {
            return SingletonHolder51.Call(properties, StringPool.ReadString(12171));
         }
      }

      public LordeTro.Shared.Domain.ObjectClasses Type
      {
        get
        {
           return ObjectClassMapper.Invoke( SingletonHolder692.Invoke(this));
         }
        set
        {
        }
      }

      public string AdditionalDisplayInfo
      {
        get
        {
           return SingletonHolder108.Invoke( this);
         }
        set
        {
        }
      }
      #endregion automatic Members
      #region IObjectSearchResult Members
      #region TimmProperties
      public string DisplayName
      {
         get { return displayName; }
         set
         {
             displayName = value;
         }
      }
      #endregion TimmProperties
      #region TimmProperties
      public string ExObjectIdentity
      {
         get { return exObjectIdentity; }
         set
         {
             exObjectIdentity = value;
         }
      }
      #endregion TimmProperties
      #region TimmProperties
      public RecipientType RecipientDisplayType
      {
         get { return recipientDisplayType; }
         set
         {
             recipientDisplayType = value;
         }
      }
      #endregion TimmProperties
      #region TimmProperties
      public RecipientTypeDetails RecipientTypeDetails
      {
         get { return recipientTypeDetails; }
         set
         {
             recipientTypeDetails = value;
         }
      }
      #endregion TimmProperties
      /// <summary>
      /// Gets or sets whether the mailbox is active; the property sheets skip inactive ones.
      /// </summary>
      internal MailboxState MailboxState { get; set; }
      #region TimmProperties
      public ExchangeVersions ServerVersion
      {
         get { return serverVersion; }
         set
         {
             serverVersion = value;
         }
      }
      #endregion TimmProperties
      #endregion IObjectSearchResult Members
      #region TimmProperties
      public string ExObjectName
      {
         get { return exObjectName; }
         set
         {
             exObjectName = value;
         }
      }
      #endregion TimmProperties
      #region IExchangeObject Members


      /// <summary>
      /// Normalizes the name with Vial.Invoke, the same step SetProperty uses, so lookups match
      /// stored keys regardless of the spelling passed in.
      /// </summary>
      public string GetProperty(string propertyName)
      {
         if (BufferToken.Call(propertyName))
         {
            return null;
         }
         var key = Vial.Invoke(propertyName);

         if (!InstanceHolder22.Call(properties, key))
         {
            return null;
         }
         return SingletonHolder51.Call(properties, key);
      }
      #endregion IExchangeObject Members

      public bool IsLegacyExchange
      {
         get
         {
            // Compares the integer value of the result of InstanceHolder120 with a single constant
            // read from BlobReader. Any other value reports false.
            return ((int)InstanceHolder120.Invoke(this) == BlobReader.ReadInt32(7928));
         }
      }
      #region automatic Members
      public bool IsHiddenFromGal
      {
         get
         {
            var value = RootRosterHolder.Invoke(this, StringPool.ReadString(12222));

            // An empty or rejected lookup counts as not hidden. Only a value that passes
            // BufferToken is interpreted by Sorter.
            return BufferToken.Call(value) ? false : Sorter.Invoke(value);
         }
      }
      #endregion automatic Members
      /// <summary>
      /// True when the archive name (the property that RecipientWrapper.ArchiveName reads) holds a
      /// value.
      /// </summary>
      public bool IsArchiveEnabled
      {
         // No parsing is done: any value that BufferToken.Call does not reject counts as enabled.
         get
         {
            var value = RootRosterHolder.Invoke(this, StringPool.ReadString(12281));

            return !BufferToken.Call(value);
         }
      }
      #region automatic Members
      public bool ForceUpgrade
      {
         get
         {
            return forceUpgrade;
         }
         set
         {
            forceUpgrade = value;
         }
      }
      #endregion automatic Members


      public void GetRecipientProperties(IExchangeConnection exchangeConnection)
      {
      }

      internal string ExObjectDisplayType
      {
         get
         {
            return exObjectDisplayType;
         }

         set
         {
            exObjectDisplayType = value;
         }
      }

      internal bool ExObjectIsOnlineExchange
      {
         get
         {
            return exObjectIsOnlineExchange;
         }
         set
         {
            exObjectIsOnlineExchange = value;
         }
      }

      internal bool ExObjectIsMobileClient
      {
         get
         {
            return exObjectIsMobileClient;
         }
         set
         {
            exObjectIsMobileClient = value;
         }
      }

      internal bool ExObjectIsUmEnabled
      {
         get
         {
            return exObjectIsUmEnabled;
         }
         set
         {
            exObjectIsUmEnabled = value;
         }
      }


      /// <summary>
      /// Reflects only the main properties map. The extra map is not counted.
      /// </summary>
      internal int PropertyCount
      {
         get { return SingletonHolder106.Call(properties); }
      }

      internal string ExObjectRunErrors
      {
         get
         {
            return exObjectRunErrors;
         }
         set
         {
            exObjectRunErrors = value;
         }
      }

      internal StatusCodes.CodeSet02 ExObjectRunStatus
      {
         get
         {
            return exObjectRunStatus;
         }
         set
         {
            exObjectRunStatus = value;
         }
      }

      internal int ExObjectIndex
      {
         get
         {
            return exObjectIndex;
         }
         set
         {
            exObjectIndex = value;
         }
      }

      /// <summary>
      /// Whether the recipient is known to be in Office 365 already; null when that is not known.
      /// </summary>
      internal bool? IsAlready365 { get; set; }

      /// <summary>
      /// Whether the object is still to be created, so that it has no identity on the server yet.
      /// </summary>
      public bool IsNewObject { get; set; }

      /// <summary>
      /// Whether management roles can be assigned to the recipient.
      /// </summary>
      public bool SupportsRoles { get; set; }

      internal bool ExRemovedObject
      {
         get
         {
            return exRemovedObject;
         }
         set
         {
            exRemovedObject = value;
         }
      }


      #region override Methods

      /// <summary>
      /// Falls back to string.Empty when BufferToken.Call rejects the looked-up value, so display
      /// code gets text rather than the rejected value.
      /// </summary>
      public override string ToString()
      {
         string ret = RootRosterHolder.Invoke(this, StringPool.ReadString(11761));
         if (!BufferToken.Call(ret))
         {
            return ret;
         }
         
         return string.Empty;
      }
      #endregion override Methods

      #endregion automatic Members

      
     /// <summary>
     /// Picks the version source in order. When Observer.Get is true, a fixed constant is returned.
     /// Otherwise InstanceHolder1274 selects DetectExchangeVersion on one looked-up value, or else
     /// a second value is tried against ExchangeServerCache.
     /// </summary>
     LordeTro.Shared.Domain.ExchangeVersions ComputeExchangeVersion()
      {
         if (!Observer.Get(this))
         {
            if (InstanceHolder1274.Invoke(this))
            {
               var value = RootRosterHolder.Invoke(this, StringPool.ReadString(12304));
               return ExchangeHelpers.DetectExchangeVersion(value);
            }

            string value1 = RootRosterHolder.Invoke(this, StringPool.ReadString(12335));
            if (BufferToken.Call(value1))
            {
               // The second value is rejected, so the same key read by the detection branch is
               // parsed here, this time with ParseExchangeVersion.
               string value2 = RootRosterHolder.Invoke(this, StringPool.ReadString(12304));
               return ExchangeHelpers.ParseExchangeVersion(value2);
            }

            // The second value is accepted and used as the cache key. The version then comes from
            // ExchangeServerCache rather than from this object's properties.
            return ExchangeServerCache.GetVersion(value1);
         }
         else
         {
            return (LordeTro.Shared.Domain.ExchangeVersions)BlobReader.ReadInt32(7940);
         }
      }

      /// <summary>
      /// Both this check and HasUmEnabled compare their looked-up value with the same pooled
      /// string. An empty or rejected value yields false without comparing.
      /// </summary>
      bool IsMobileClientEnabled()
      {
         string value = RootRosterHolder.Invoke(this, StringPool.ReadString(12356));

         return BufferToken.Call(value) ? false : Holder103.Call(value, StringPool.ReadString(12417));
      }

      /// <summary>
      /// Mirrors IsMobileClientEnabled but reads a different key. It is called only from
      /// InitializeDefaults, whose result sets the unified messaging flag.
      /// </summary>
      bool HasUmEnabled()
      {
         string value = RootRosterHolder.Invoke(this, StringPool.ReadString(12426));

         return BufferToken.Call(value) ? false : Holder103.Call(value, StringPool.ReadString(12417));
      }
   }
}
