/*
 * Wraps one ExchangeObjectFields record and exposes its values as read-only properties, with
 * INotifyPropertyChanged support. Most string getters pass the record and a pooled key to
 * RootRosterHolder.Invoke on every read, so nothing is cached and each read reflects the record
 * held at that moment. A static list of pooled names is built once and shared by all instances.
 * Assigning ExchangeObject walks that list and hands one event-args object per name to the
 * subscribed handler, so listeners can re-read after the record is swapped. Handlers are attached
 * and detached through compare-and-swap loops on a single delegate field, with no lock.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Collections.Specialized;

namespace App.Dialogs
{
    /// <summary>
    /// Sealed, and exposes only getters apart from ExchangeObject, so the record reference is the
    /// only state a caller can change.
    /// </summary>
    public sealed class RecipientWrapper : INotifyPropertyChanged
    {
        // Fields
        private ExchangeObjectFields exchangeObject;
        /// <summary>
        /// Shared by every instance and set once, at the end of the static constructor. The setter
        /// of ExchangeObject reads it to decide which property names to announce.
        /// </summary>
        private static readonly StringCollection propertyNames;
        /// <summary>
        /// Backing delegate for the PropertyChanged event. It is only replaced as a whole through
        /// Interlocked.CompareExchange in the add and remove accessors, never modified in place.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// The constructor stores the record as given and raises no notification. Notifications
        /// happen only through the ExchangeObject setter.
        /// </summary>
        public RecipientWrapper(ExchangeObjectFields exchangeObject)
        {
            this.exchangeObject = exchangeObject;
        }
        /// <summary>
        /// The runtime runs this once per application domain, before the type's first use, so the
        /// list is ready before any instance can raise a notification.
        /// </summary>
        static RecipientWrapper()
        {
            // The collection is built in a local and stored in the static field only after every
            // entry has been passed in, at the end of this constructor.
            StringCollection names = InstanceHolder1454.Invoke();
            // Each entry is a pooled string passed with the collection to Singleton07.Invoke.
            // Several offsets are the same keys the getters below read, for example 0x21f6 is also
            // the key used by DisplayName and 0x8b8 by Alias.
            Singleton07.Invoke(names, StringPool.ReadString(0x2154));
            Singleton07.Invoke(names, StringPool.ReadString(0x21f6));
            Singleton07.Invoke(names, StringPool.ReadString(0x8b8));
            Singleton07.Invoke(names, StringPool.ReadString(0x49f));
            Singleton07.Invoke(names, StringPool.ReadString(0x324f));
            Singleton07.Invoke(names, StringPool.ReadString(0x329b));
            Singleton07.Invoke(names, StringPool.ReadString(0xa3e3));
            Singleton07.Invoke(names, StringPool.ReadString(0x2ff9));
            Singleton07.Invoke(names, StringPool.ReadString(0x10d2b));
            Singleton07.Invoke(names, StringPool.ReadString(0x10d94));
            Singleton07.Invoke(names, StringPool.ReadString(0x3344));
            Singleton07.Invoke(names, StringPool.ReadString(0x86b));
            Singleton07.Invoke(names, StringPool.ReadString(0x2fbe));
            Singleton07.Invoke(names, StringPool.ReadString(0x36d4));
            Singleton07.Invoke(names, StringPool.ReadString(0xa3c2));
            Singleton07.Invoke(names, StringPool.ReadString(0x10fd0));
            Singleton07.Invoke(names, StringPool.ReadString(0x302f));
            Singleton07.Invoke(names, StringPool.ReadString(0x894));
            Singleton07.Invoke(names, StringPool.ReadString(0x8a7));
            Singleton07.Invoke(names, StringPool.ReadString(0x3101));
            Singleton07.Invoke(names, StringPool.ReadString(0x310a));
            Singleton07.Invoke(names, StringPool.ReadString(0x3134));
            Singleton07.Invoke(names, StringPool.ReadString(0x3149));
            Singleton07.Invoke(names, StringPool.ReadString(0x3177));
            Singleton07.Invoke(names, StringPool.ReadString(0x30b9));
            Singleton07.Invoke(names, StringPool.ReadString(0x394c));
            Singleton07.Invoke(names, StringPool.ReadString(0x30c4));
            Singleton07.Invoke(names, StringPool.ReadString(0x30d9));
            Singleton07.Invoke(names, StringPool.ReadString(0x395b));
            Singleton07.Invoke(names, StringPool.ReadString(0x11207));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e694));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e6b7));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e6da));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e6fd));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e720));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e743));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e766));
            Singleton07.Invoke(names, StringPool.ReadString(0x1e789));
            Singleton07.Invoke(names, StringPool.ReadString(0x114c5));
            Singleton07.Invoke(names, StringPool.ReadString(0x11517));
            Singleton07.Invoke(names, StringPool.ReadString(0x11569));
            Singleton07.Invoke(names, StringPool.ReadString(0x115bb));
            Singleton07.Invoke(names, StringPool.ReadString(0x1160d));
            Singleton07.Invoke(names, StringPool.ReadString(0x1165f));

            // The readonly field can only be assigned here, so the list reference stays fixed for
            // the rest of the process.
            propertyNames = names;
        }

        // Properties
        public ExchangeObjectFields ExchangeObject
        {
            get
            {
                return this.exchangeObject;
            }
            // No equality check is made, so assigning the same record again still runs the full
            // notification pass.
            set
            {
                this.exchangeObject = value;
                // Skipped when nothing is subscribed. The new record is already stored at this
                // point either way.
                if (propertyChanged != null)
                {
                    string name;
                    PropertyChangedEventArgs args;
                    // The enumerator is obtained from the shared static list, so every instance
                    // announces the same set of names in the same order.
                    StringEnumerator enumerator = DefaultTableHolder.Invoke(propertyNames);
                    try
                    {
                        // One pass per entry the enumerator yields. With the 44 entries passed in
                        // the static constructor, a single assignment makes up to 44 handler
                        // calls, one after another, on the calling thread.
                        while (Juniper.Invoke(enumerator))
                        {
                            name = CoralEmberSingleton.Invoke(enumerator);
                            args = ValueHolderK.Invoke(name);
                            // The handler is given this wrapper as the sender, so a listener bound
                            // to several wrappers can tell which one changed.
                            EagerKilnSingleton.Invoke(
                                this.propertyChanged, this, args);
                        }
                    }
                    finally
                    {
                        // Placed in finally so the enumerator is released even when a handler
                        // throws partway through the list. Any names after the failing one are
                        // then not announced.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            InstanceHolder146.Invoke(disposable);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads the record's Enabled property; a record without it counts as not enabled.
        /// </summary>
        public bool Enabled
        {
            get
            {
                // The record is dereferenced directly, so a wrapper built with a null record
                // throws NullReferenceException here rather than returning false.
                return Convert.ToBoolean(this.exchangeObject.GetProperty("Enabled"));
            }
        }
        /// <summary>
        /// Reads a recipient type name, as the type filters give it, into its value.
        /// </summary>
        internal static LordeTro.Shared.Domain.RecipientTypeDetails ParseType(string value)
        {
            // Enum.Parse is case-sensitive in this overload. An unknown name throws
            // ArgumentException and null throws ArgumentNullException. A numeric string or a
            // comma-separated list of names is also accepted, as Enum.Parse allows.
            return (LordeTro.Shared.Domain.RecipientTypeDetails)Enum.Parse(typeof(LordeTro.Shared.Domain.RecipientTypeDetails), value);
        }
        public string Id
        {
            get
            {
                // Unlike most getters, this one passes no key. The value comes from
                // InstanceHolder1123.Invoke on the record alone.
                return InstanceHolder1123.Invoke(this.exchangeObject);
            }
        }
        public LordeTro.Shared.Domain.ObjectClasses Type
        {
            get
            {
                // Two steps: SingletonHolder692.Invoke reads a value from the record, and
                // ObjectClassMapper.Invoke turns that value into an ObjectClasses member.
                return ObjectClassMapper.Invoke(
                    SingletonHolder692.Invoke(
                        this.exchangeObject));
            }
        }
        public string DisplayName
        {
            get
            {
                // This is the pattern the string getters below follow: the record plus one pooled
                // key, looked up fresh on each read.
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x21f6));
            }
        }

        public string Alias
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x8b8));
            }
        }

        public LordeTro.Shared.Domain.RecipientTypeDetails RecipientTypeDetails
        {
            get
            {
                // Returns the enum directly from the record through InstanceHolder120.Invoke,
                // without using a pooled key or ParseType.
                return InstanceHolder120.Invoke(
                    this.exchangeObject);
            }
        }
        public string PrimarySmtpAddress
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x324f));
            }
        }

        public string OrganizationalUnit
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x329b));
            }
        }

        public string ActiveSyncMailboxPolicy
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0xa3e3));
            }
        }

        public string ArchiveName
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x2ff9));
            }
        }

        public string IsArchiveEnabled
        {
            get
            {
                // The flag is read as a bool first and then turned into text, so binding sees a
                // string, not a bool.
                bool archiveEnabled = SingletonHolder026.Get(
                    this.exchangeObject);
                // The flag is held in a local because a ref argument needs a variable. The
                // property returns whatever string InstanceHolder1332.Invoke produces from it.
                return InstanceHolder1332.Invoke(ref archiveEnabled);
            }
        }

        public string DataBase
        {
            get
            {
                // Same lookup pattern, keyed by pooled offset 0xa, which is not among the offsets
                // passed in the static constructor.
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0xa));
            }
        }

        public string EmailAddresses
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x3344));
            }
        }

        public string ExternalEmailAddress
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x86b));
            }
        }

        public string HiddenFromAddressListsEnabled
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x2fbe));
            }
        }

        public string ManagedFolderMailboxPolicy
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x36d4));
            }
        }

        public string OwaMailboxPolicy
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0xa3c2));
            }
        }

        public string UmEnabled
        {
            get
            {
                // Keyed by offset 0x308a, which is not among the offsets passed in the static
                // constructor.
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x308a));
            }
        }

        public string ServerName
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x302f));
            }
        }

        public string FirstName
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x894));
            }
        }

        public string LastName
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x8a7));
            }
        }

        public string City
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x3101));
            }
        }

        public string StateOrProvince
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x310a));
            }
        }

        public string PostalCode
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x3134));
            }
        }

        public string CountryOrRegion
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x3149));
            }
        }

        public string Phone
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x3177));
            }
        }

        public string Title
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x30b9));
            }
        }

        public string Company
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x394c));
            }
        }

        public string Department
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x30c4));
            }
        }

        public string Office
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x30d9));
            }
        }

        public string Manager
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x395b));
            }
        }

        public string customAttribute1
        {
            get
            {
                // The fifteen customAttribute getters use the same lookup pattern, each with its
                // own pooled key. Offset 0x11207 is also passed in the static constructor.
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x11207));
            }
        }

        public string customAttribute2
        {
            get
            {
                // Keyed by 0x11255. This offset and the keys of customAttribute3 through
                // customAttribute9 are not among those passed in the static constructor.
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x11255));
            }
        }

        public string customAttribute3
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x112a3));
            }
        }

        public string customAttribute4
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x112f1));
            }
        }

        public string customAttribute5
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x1133f));
            }
        }

        public string customAttribute6
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x1138d));
            }
        }

        public string customAttribute7
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x113db));
            }
        }

        public string customAttribute8
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x11429));
            }
        }

        public string customAttribute9
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x11477));
            }
        }

        public string customAttribute10
        {
            get
            {
                // Offsets 0x114c5 through 0x1165f, used by customAttribute10 to customAttribute15,
                // are also passed in the static constructor.
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x114c5));
            }
        }

        public string customAttribute11
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x11517));
            }
        }

        public string customAttribute12
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x11569));
            }
        }

        public string customAttribute13
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x115bb));
            }
        }

        public string customAttribute14
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x1160d));
            }
        }

        public string customAttribute15
        {
            get
            {
                return RootRosterHolder.Invoke(
                    this.exchangeObject, StringPool.ReadString(0x1165f));
            }
        }

        // Events
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: take a snapshot, build a new delegate from the snapshot and
            // value, and install it only if the field still equals the snapshot.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    handler2 = current;
                    // The combined delegate is made by Holder12.Invoke from the snapshot and the
                    // new handler. The field itself is untouched until the exchange succeeds.
                    PropertyChangedEventHandler handler3 =
                        (PropertyChangedEventHandler) Holder12.Invoke(
                            handler2, value);
                    // CompareExchange returns what the field held before the call. If another
                    // thread changed the field in the meantime, that value differs from handler2,
                    // so the loop repeats with the fresher delegate and no subscription is lost.
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(
                        ref this.propertyChanged, handler3, handler2);
                } while (current != handler2);
            }
            // Mirrors add, but InstanceHolder0153.Invoke builds the reduced delegate from the
            // snapshot and the handler being removed.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    handler2 = current;
                    PropertyChangedEventHandler handler3 =
                        (PropertyChangedEventHandler) InstanceHolder0153.Invoke(
                            handler2, value);
                    // The same retry rule applies as in add. The loop ends only when the field
                    // still held the snapshot at the moment of the swap, so concurrent add and
                    // remove calls cannot overwrite each other.
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(
                        ref this.propertyChanged, handler3, handler2);
                } while (current != handler2);
            }
        }
    }
}
