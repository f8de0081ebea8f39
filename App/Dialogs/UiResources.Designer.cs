namespace App.Dialogs
{
    internal sealed partial class UiResources {
        
        internal static string DYNAMIC_GROUP_CONDITION_DEPARTMENT {
            get {
                return ResourceManager.GetString(StringPool.ReadString(96818), resourceCulture);
            }
        }
        
        internal static string DYNAMIC_GROUP_CONDITION_FILTER_COMPANY {
            get {
                return ResourceManager.GetString(StringPool.ReadString(96887), resourceCulture);
            }
        }
        
        internal static string DYNAMIC_GROUP_CONDITION_FILTER_DEPARTMENT {
            get {
                return ResourceManager.GetString(StringPool.ReadString(96964), resourceCulture);
            }
        }
        
        internal static string DYNAMIC_GROUP_CONDITION_FILTER_STATE_OR_PROVINCE {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97047), resourceCulture);
            }
        }
        
        internal static string DYNAMIC_GROUP_CONDITION_STATE {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97144), resourceCulture);
            }
        }
        
        internal static string DYNAMIC_GROUP_NEW_RULE {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97203), resourceCulture);
            }
        }
        
        internal static string DYNAMIC_GROUP_RULE_AND {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97248), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Edit {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(97293), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EMAIL_ADDRESS_DELIMITER {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97302), resourceCulture);
            }
        }
        
        internal static string EMAIL_ADDRESS_NEW_SMTP {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97349), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Enable {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(97394), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap EnableMailUser {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(97407), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ENTERPRISE {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97436), resourceCulture);
            }
        }
        
        internal static string ENTIREDIRECTORY {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97457), resourceCulture);
            }
        }
        
        internal static string EVENT_ID_GENERAL {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97488), resourceCulture);
            }
        }
        
        internal static string EVENTLOG_NAME {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97521), resourceCulture);
            }
        }
        
        internal static string EXCH_CONNECT_USER {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97548), resourceCulture);
            }
        }
        
        internal static string EXCH_GET_DISCONNECTED_MAILBOXES_DATABASE {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97583), resourceCulture);
            }
        }
        
        internal static string EXCH_GET_MAILBOX_STATISTICS_CSV {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97664), resourceCulture);
            }
        }
        
        internal static string EXCH_GET_MAILBOX_STATISTICS_HTML {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97727), resourceCulture);
            }
        }
        
        internal static string EXCH_LEGACY_RECIPIENT {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97792), resourceCulture);
            }
        }
        
        internal static string EXCH_MAIL_ENABLED_CONTACT {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97835), resourceCulture);
            }
        }
        
        internal static string EXCH_MAIL_ENABLED_DYNAMIC_GROUP {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97886), resourceCulture);
            }
        }
        
        internal static string EXCH_MAIL_ENABLED_GROUP {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97949), resourceCulture);
            }
        }
        
        internal static string EXCH_MAIL_ENABLED_USER {
            get {
                return ResourceManager.GetString(StringPool.ReadString(97996), resourceCulture);
            }
        }
        
        internal static string EXCH_MAILBOX_ENABLED_EQUIPMENT {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98041), resourceCulture);
            }
        }
        
        internal static string EXCH_MAILBOX_ENABLED_ROOM {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98102), resourceCulture);
            }
        }
        
        internal static string EXCH_MAILBOX_ENABLED_SHARED {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98153), resourceCulture);
            }
        }
        
        internal static string EXCH_MAILBOX_ENABLED_USER {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98208), resourceCulture);
            }
        }
        
        internal static string EXCH_NOT_RECIPIENT {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98259), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ExchangeTasks365Box {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(98296), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ExchangeTasks365Logo {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(98335), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ExchangeTasksLoader {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(98376), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EXPORT_IMPORT_FOLDER {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98415), resourceCulture);
            }
        }
        
        internal static string EXPORT_IMPORT_KEYWORD {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98456), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap export_request {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(98499), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ExportRequiestt {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(98528), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap External {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(98559), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EXTERNAL_ADDRESS {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98576), resourceCulture);
            }
        }
        
        internal static string EXTERNAL_REPLY_ADDRESS {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98609), resourceCulture);
            }
        }
        
        internal static string FEATURES_ACTIVESYNC_POLICY {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98654), resourceCulture);
            }
        }
        
        internal static string FEATURES_OWA_POLICY {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98707), resourceCulture);
            }
        }
        
        internal static string FILE_DIALOG_ALLFILES_FILTER {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98746), resourceCulture);
            }
        }
        
        internal static string FILE_DIALOG_FOLDER_SELECTION {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98801), resourceCulture);
            }
        }
        
        internal static string FILE_DIALOG_IMPORT_PST {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98858), resourceCulture);
            }
        }
        
        internal static string FILE_DIALOG_IMPORT_PST_FILES {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98903), resourceCulture);
            }
        }
        
        internal static string FILE_TYPE_PST_EXTENSION {
            get {
                return ResourceManager.GetString(StringPool.ReadString(98960), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap GradientBackground {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(99007), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GRID_STATUS_ERROR {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99044), resourceCulture);
            }
        }
        
        internal static string GRID_STATUS_INFORMATION {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99079), resourceCulture);
            }
        }
        
        internal static string GRID_STATUS_OBJECTS {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99126), resourceCulture);
            }
        }
        
        internal static string GRID_STATUS_WARNING {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99165), resourceCulture);
            }
        }
        
        internal static string GRID_TEXT_ERROR {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99204), resourceCulture);
            }
        }
        
        internal static string GRID_TEXT_INFORMATION {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99235), resourceCulture);
            }
        }
        
        internal static string GRID_TEXT_WARNING {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99278), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Group {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(10644), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Group_New {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(99313), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GROUP_POLICY_REG_PREFIX {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99332), resourceCulture);
            }
        }
        
        internal static string GROUP_TYPE_DISTRIBUTION {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99379), resourceCulture);
            }
        }
        
        internal static string GROUP_TYPE_SECURITY {
            get {
                return ResourceManager.GetString(StringPool.ReadString(99426), resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(67484), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Holding {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(99465), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap home {
            get {
                object obj = ResourceManager.GetObject(StringPool.ReadString(99480), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
