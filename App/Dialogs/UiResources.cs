/*
 * Exposes the dialogs' localized text and bitmap resources as static read-only properties, one per
 * resource entry. Every getter takes the same path: it gets the resource manager from
 * SingletonHolder73.GetResourceManager(), turns a fixed integer into the resource key through
 * StringPool.ReadString, and passes manager, key and the static resourceCulture member to a lookup
 * helper. Text entries go through CoralIsletSingleton.GetString, and image entries go through
 * ObjectLookup.GetObject and are then cast to Bitmap. The getters store nothing themselves, so
 * each read depends only on those helpers and on resourceCulture at the moment of the call.
 */
namespace App.Dialogs {
    internal sealed partial class UiResources {
        
        /// <summary>
        /// The integer given to StringPool.ReadString is the only thing that selects this
        /// property's entry. Changing it points the property at another resource, and two
        /// properties sharing one integer would return the same value.
        /// </summary>
        internal static string HTML_Footer {
            get {
                // resourceCulture is read on every call rather than captured once. If it is
                // reassigned between two reads of HTML_Footer, the two reads can return different
                // localized text.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99489), resourceCulture);
            }
        }
        
        internal static string HTML_Header {
            get {
                // Same lookup as HTML_Footer with its own key index, 99512. The two are fetched
                // independently, so nothing here makes sure both exist for a given culture.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99512), resourceCulture);
            }
        }
        
        /// <summary>
        /// Image entries are fetched as plain object and only then narrowed to Bitmap, unlike the
        /// text getters, which receive a string directly from their helper.
        /// </summary>
        internal static System.Drawing.Bitmap Icon162 {
            get {
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99535), resourceCulture);
                // The explicit cast has three outcomes: a Bitmap entry comes back as is, a null
                // result becomes a null Bitmap without error, and an entry of any other type
                // throws InvalidCastException here in the getter rather than later in the caller.
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap Icon169 {
            get {
                // Icon169 and Icon170 repeat the Icon162 pattern with key indices 99552 and 99569,
                // so the same null and cast rules apply to them.
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99552), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap Icon170 {
            get {
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99569), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap IMAP_POP {
            get {
                // Follows the same fetch-then-cast path as the icon properties above.
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99586), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap import_request {
            get {
                // import_request and ImportRequest are separate properties with separate key
                // indices, 99603 and 99632. Each returns only what its own entry holds, so editing
                // one entry leaves the other property unchanged.
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99603), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap ImportRequest {
            get {
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99632), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static string INTERNAL_ADDRESS {
            get {
                // The returned text comes straight from the resource set. Changing it means
                // editing the resource entry, not this getter, which only routes the lookup.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99659), resourceCulture);
            }
        }
        
        internal static string INTERNAL_REPLY_ADDRESS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99692), resourceCulture);
            }
        }
        
        internal static string INVALID_SAM_CHARACTERS {
            get {
                // INVALID_SAM_CHARACTERS and INVALID_SAM_CHARACTERS_REPLACER are looked up
                // independently. Nothing here ties their lengths or contents together, so any
                // pairing between them has to be kept by whoever uses both.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99737), resourceCulture);
            }
        }
        
        internal static string INVALID_SAM_CHARACTERS_REPLACER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99782), resourceCulture);
            }
        }
        
        internal static string LICENSE_DAYS_REMAINING {
            get {
                // Each LICENSE_* getter is a separate lookup that changes no state, so they can be
                // read in any order or repeatedly with the same culture and give the same results,
                // as far as this code is concerned.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99845), resourceCulture);
            }
        }
        
        internal static string LICENSE_RUNS_REMAINING {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99890), resourceCulture);
            }
        }
        
        internal static string LICENSE_SERVICE_SETTINGS_FILE {
            get {
                // The value is returned as plain text. Nothing in this getter checks that it forms
                // a usable file name or path.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99935), resourceCulture);
            }
        }
        
        internal static string LICENSE_SERVICE_URL {
            get {
                // Like every other getter, this one only fetches text. Any parsing or use of the
                // value happens in the caller.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(99994), resourceCulture);
            }
        }
        
        internal static string LICENSE_UNIQUE_DAYS_REMAINING {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100033), resourceCulture);
            }
        }
        
        internal static string LITE {
            get {
                // LITE and LITE_MAILBOX_COUNT are separate entries with their own keys. Neither
                // getter derives its value from the other.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100092), resourceCulture);
            }
        }
        
        internal static string LITE_MAILBOX_COUNT {
            get {
                // The declared type is string, so a caller that needs a count must parse it. For
                // example, int.Parse turns "5" into 5 but throws FormatException on non-numeric
                // text.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100101), resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap local_move {
            get {
                // A null lookup result reaches callers as a null Bitmap, so code that draws this
                // image directly will fail at the point of use, not here.
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100138), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap LockIcon {
            get {
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100159), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static string LOG_FILE {
            get {
                // The text is returned unchanged. Whether it names an existing or writable
                // location is not checked here.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100172), resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Mailbox {
            get {
                // Mailbox uses key index 52925, far below the rising indices around it. Only the
                // index value matters to the lookup, not its position among the properties.
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(52925), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_ACTIVESYNC {
            get {
                // The MAILBOX_FEATURE_DESCRIPTION_* getters each resolve their own key. Adding a
                // feature description means adding a resource entry and a matching getter with
                // that entry's pool index.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100189), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_CACHEMODE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100266), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_ECP {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100341), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_IMAP {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100404), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_MAPI {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100469), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_NONE {
            get {
                // The NONE description is a normal resource entry like the others. An empty or
                // missing state is not produced by this code.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100534), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_POP {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100599), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_RPC {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100662), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_UM {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100725), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURE_DESCRIPTION_VERSIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100786), resourceCulture);
            }
        }
        
        internal static string MAILBOX_FEATURES_DESCRIPTION_OWA {
            get {
                // Uses the same string path as the MAILBOX_FEATURE_DESCRIPTION_* getters, but has
                // its own name pattern and key index, 100859.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100859), resourceCulture);
            }
        }
        
        internal static string MAIN_BACK_BUTTON {
            get {
                // The MAIN_* button and status texts are fetched fresh on each read. A dialog that
                // caches them will not see a later change of resourceCulture unless it reads them
                // again.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100924), resourceCulture);
            }
        }
        
        internal static string MAIN_FINISH_BUTTON {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100957), resourceCulture);
            }
        }
        
        internal static string MAIN_RUN_TASK_BUTTON {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(100994), resourceCulture);
            }
        }
        
        internal static string MAIN_RUNNING_TASK {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101035), resourceCulture);
            }
        }
        
        internal static string MAIN_STOP_BUTTON {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101070), resourceCulture);
            }
        }
        
        internal static string MAIN_TASK_TO_RUN {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101103), resourceCulture);
            }
        }
        
        internal static string MAIN_TASK_TO_RUN_EMPTY {
            get {
                // MAIN_TASK_TO_RUN_EMPTY is a separate entry, not computed from MAIN_TASK_TO_RUN.
                // Both must be kept in step in the resource set if they are meant to match.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101136), resourceCulture);
            }
        }
        
        internal static string MAIN_TITLE_OBJ_ERR {
            get {
                // The six MAIN_TITLE_OBJ_* getters map one key each. Nothing here chooses among
                // them, so selecting the right one for an object's outcome is up to the caller.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101181), resourceCulture);
            }
        }
        
        internal static string MAIN_TITLE_OBJ_RUNNING {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101218), resourceCulture);
            }
        }
        
        internal static string MAIN_TITLE_OBJ_SKIPPED {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101263), resourceCulture);
            }
        }
        
        internal static string MAIN_TITLE_OBJ_SKIPPED_BY_USER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101308), resourceCulture);
            }
        }
        
        internal static string MAIN_TITLE_OBJ_STOPPED {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101369), resourceCulture);
            }
        }
        
        internal static string MAIN_TITLE_OBJ_SUCCESS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101414), resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap MAPI {
            get {
                // Same cast rules as the other bitmap getters: a Bitmap, a null result, or an
                // InvalidCastException for an entry of another type.
                object e = ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101459), resourceCulture);
                return ((global::System.Drawing.Bitmap)(e));
            }
        }
        
        internal static string MAXIMUM_OBJECTS_TO_DISPLAY {
            get {
                // The limit comes back as text. For example, an entry of "500" needs int.Parse to
                // become 500, and a blank or non-numeric entry makes that parse throw.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101468), resourceCulture);
            }
        }
        
        internal static string MESSAGE_ADDRESS_EXISTS {
            get {
                // The MESSAGE_* getters return raw text. Any placeholders inside an entry are
                // filled in by the caller, not by this lookup.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101521), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_DEVICE_INFORMATION {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101566), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_EXPORT_REQUEST_STATUS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101627), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_IMPORT_REQUEST_STATUS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101694), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_MAILBOX_INFORMATION {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101761), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_MOVE_REQUEST_INFORMATION {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101824), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_MOVE_REQUEST_STATUS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101897), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BAD_MSOLUSER_INFORMATION {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(101960), resourceCulture);
            }
        }
        
        internal static string MESSAGE_BROWSER_ERROR {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(102025), resourceCulture);
            }
        }
        
        internal static string MESSAGE_CHECK_CREDENTIALS_ONLINE {
            get {
                // The ONLINE and ONPREMISE credential messages are separate keys, 102068 and
                // 102133. Choosing between them depends on the caller's context.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(102068), resourceCulture);
            }
        }
        
        internal static string MESSAGE_CHECK_CREDENTIALS_ONPREMISE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(102133), resourceCulture);
            }
        }
        
        internal static string MESSAGE_CONNECTING {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(102204), resourceCulture);
            }
        }
        
        internal static string MESSAGE_CONNECTING_ONLINE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(102241), resourceCulture);
            }
        }
        
        internal static string MESSAGE_CONNECTION_REMOVE_ARE_YOU_SURE {
            get {
                // The last getter follows the same manager, key and culture path as all the
                // properties above it.
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(102292), resourceCulture);
            }
        }
    }
}
