namespace App.Dialogs {
    internal sealed partial class UiResources {

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Office365 {
            get {
                object ie = ((System.Drawing.Bitmap)(ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105424), resourceCulture)));
                return ((System.Drawing.Bitmap)(ie));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OPERATION_STATUS_SKIPPED_NA {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105443), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OPERATION_STATUS_SKIPPED_USER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105498), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OPERATION_STATUS_STOPPED {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105557), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OPERATION_STATUS_SUCCESS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105606), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OU {
            get {
                object ie = ((System.Drawing.Bitmap)(ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105655), resourceCulture)));
                return ((System.Drawing.Bitmap)(ie));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_DELETED_MAILBOX {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105660), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_DELETED_USERS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105697), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_NEW_DYNAMIC_GROUP {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105730), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_NEW_MAILBOXENABLED_USER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105771), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_NEW_MAILENABLED_CONTACT {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105824), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_NEW_MAILENABLED_GROUP {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105877), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_NEW_MAILENABLED_USER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105926), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_ONPREMISE_NON_EXCHANGE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(105973), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_SEARCH_FOLDER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106024), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_SELECT_CHILDREN {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106057), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_SHOW_DISCONNECTED {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106094), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_SHOW_EXPORT_STATUS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106135), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_SHOW_IMPORT_STATUS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106178), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_SHOW_MOVE_STATUS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106221), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OU_UNLICENSED_USERS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106260), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OWA {
            get {
                object ie = ((System.Drawing.Bitmap)(ObjectLookup.GetObject(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106299), resourceCulture)));
                return ((System.Drawing.Bitmap)(ie));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_ADD_MAILBOX_PERMISSIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106306), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_ANTI_SPAM {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106375), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CALENDAR_CONFIGURATION {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106416), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CALENDAR_PROCESSING {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106483), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CHANGE_MAILBOX_TYPE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106544), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CONDITION_SUBJECT {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106605), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CONNECT_MAILBOX {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106662), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CREATE_EMAIL_ADDRESS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106715), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CREATE_MAILBOX {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106778), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_CUSTOM_ATTRIBUTES {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106829), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_DDG_CONDITIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106886), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_DDG_FILTER {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106937), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_DELIVERY_OPTIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(106980), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_EMAIL_ADDRESSES {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107035), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_ENABLE_ARCHIVE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107088), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_ENABLE_UM {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107139), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_EXPORT_MAILBOX {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107180), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_GET_MAILBOX_STATISTICS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107231), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_IMPORT_MAILBOX {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107298), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_LICENSE_SETTING {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107349), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_LOCAL_MOVE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107402), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MAILBOX_FEATURES {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107445), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MAILBOX_PERMISSIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107500), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MAILBOX_QUOTAS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107561), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MAILBOX_REPAIR {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107612), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MESSAGE_DELIVERY_RESTRICTIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107663), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MESSAGE_SIZE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107744), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MOVE_MAILBOX_OFFLINE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107791), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_MRM {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107854), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_RECOVER_MAILBOX {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107883), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_REMOTE_MOVE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107936), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_REMOTE_WIPE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(107981), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_REMOVE_MAILBOX_PERMISSIONS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108026), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PARAMETERS_RESOURCE_CAPACITY {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108101), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string POLICY {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108158), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string POLICY_ALLOWED_DOMAINS {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108171), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string POLICY_ALLOWED_SERVER_NAME {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108216), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string POLICY_ONLINE_CONNECT_TYPE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108269), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string POLICY_ONPREMISE_CONNECT_TYPE {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108322), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string POWERSHELL_SNAPIN_EXCHANGE_2007 {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108381), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PREMIUM {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108444), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PRODUCT_DISPLAY_NAME {
            get {
                return CoralIsletSingleton.GetString(SingletonHolder73.GetResourceManager(), StringPool.ReadString(108459), resourceCulture);
            }
        }
    }
}
