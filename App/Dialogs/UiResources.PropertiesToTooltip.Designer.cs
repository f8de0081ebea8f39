namespace App.Dialogs {
    internal sealed partial class UiResources {
        
        internal static string PROPERTIES {
            get {
                return ResourceManager.GetString("PROPERTIES", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Properties1 {
            get {
                object obj = ResourceManager.GetObject("Properties1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PropertiesLogo {
            get {
                object obj = ResourceManager.GetObject("PropertiesLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PROPERTY_SHEET_FAILED_APPLY {
            get {
                return ResourceManager.GetString("PROPERTY_SHEET_FAILED_APPLY", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PropertySheetBackground {
            get {
                object obj = ResourceManager.GetObject("PropertySheetBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PROPSHEET_TITLE_ADDRESS {
            get {
                return ResourceManager.GetString("PROPSHEET_TITLE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string PROPSHEET_TITLE_EMAIL_ADDRESSES {
            get {
                return ResourceManager.GetString("PROPSHEET_TITLE_EMAIL_ADDRESSES", resourceCulture);
            }
        }
        
        internal static string PROPSHEET_TITLE_MEMBERS {
            get {
                return ResourceManager.GetString("PROPSHEET_TITLE_MEMBERS", resourceCulture);
            }
        }
        
        internal static string PROPSHEET_TITLE_ORGANIZATION {
            get {
                return ResourceManager.GetString("PROPSHEET_TITLE_ORGANIZATION", resourceCulture);
            }
        }
        
        internal static string PROPSHEET_TITLE_USER_INFORMATION {
            get {
                return ResourceManager.GetString("PROPSHEET_TITLE_USER_INFORMATION", resourceCulture);
            }
        }
        
        internal static string PURCHASE_URL {
            get {
                return ResourceManager.GetString("PURCHASE_URL", resourceCulture);
            }
        }
        
        internal static string QUOTA_RETAIN_TO_BACKUP {
            get {
                return ResourceManager.GetString("QUOTA_RETAIN_TO_BACKUP", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap recipients {
            get {
                object obj = ResourceManager.GetObject("recipients", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap recipients1 {
            get {
                object obj = ResourceManager.GetObject("recipients1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string REFRESH_PROPERTIES {
            get {
                return ResourceManager.GetString("REFRESH_PROPERTIES", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Remove {
            get {
                object obj = ResourceManager.GetObject("Remove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reply {
            get {
                object obj = ResourceManager.GetObject("Reply", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string REPORT_TYPE_CSV {
            get {
                return ResourceManager.GetString("REPORT_TYPE_CSV", resourceCulture);
            }
        }
        
        internal static string REPORT_TYPE_CSV_EXTENSION {
            get {
                return ResourceManager.GetString("REPORT_TYPE_CSV_EXTENSION", resourceCulture);
            }
        }
        
        internal static string REPORT_TYPE_HTML {
            get {
                return ResourceManager.GetString("REPORT_TYPE_HTML", resourceCulture);
            }
        }
        
        internal static string REPORT_TYPE_HTML_EXTENSION {
            get {
                return ResourceManager.GetString("REPORT_TYPE_HTML_EXTENSION", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Required {
            get {
                object obj = ResourceManager.GetObject("Required", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RETENTION_TEXT_DAYS {
            get {
                return ResourceManager.GetString("RETENTION_TEXT_DAYS", resourceCulture);
            }
        }
        
        internal static string RETENTION_TEXT_MONTHS {
            get {
                return ResourceManager.GetString("RETENTION_TEXT_MONTHS", resourceCulture);
            }
        }
        
        internal static string RETENTION_TEXT_WEEKS {
            get {
                return ResourceManager.GetString("RETENTION_TEXT_WEEKS", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Save_Search {
            get {
                object obj = ResourceManager.GetObject("Save_Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SEARCHER_FIND_BUTTON {
            get {
                return ResourceManager.GetString("SEARCHER_FIND_BUTTON", resourceCulture);
            }
        }
        
        internal static string SEARCHER_NO_SEARCH_RESULTS {
            get {
                return ResourceManager.GetString("SEARCHER_NO_SEARCH_RESULTS", resourceCulture);
            }
        }
        
        internal static string SEARCHER_SELECTED_OBJECTS {
            get {
                return ResourceManager.GetString("SEARCHER_SELECTED_OBJECTS", resourceCulture);
            }
        }
        
        internal static string SEARCHER_STOP_BUTTON {
            get {
                return ResourceManager.GetString("SEARCHER_STOP_BUTTON", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap SearchFolder {
            get {
                object obj = ResourceManager.GetObject("SearchFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon SecurityIcon {
            get {
                object obj = ResourceManager.GetObject("SecurityIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Server {
            get {
                object obj = ResourceManager.GetObject("Server", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SERVER_VERSION {
            get {
                return ResourceManager.GetString("SERVER_VERSION", resourceCulture);
            }
        }
        
        internal static string SHOW_DISCONNECTED_MAILBOXES {
            get {
                return ResourceManager.GetString("SHOW_DISCONNECTED_MAILBOXES", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Show_Disconnected_Mailboxes1 {
            get {
                object obj = ResourceManager.GetObject("Show_Disconnected_Mailboxes1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SMTP_PRIMARY {
            get {
                return ResourceManager.GetString("SMTP_PRIMARY", resourceCulture);
            }
        }
        
        internal static string SMTP_PRIMARY_PREFIX {
            get {
                return ResourceManager.GetString("SMTP_PRIMARY_PREFIX", resourceCulture);
            }
        }
        
        internal static string SMTP_SECONDARY {
            get {
                return ResourceManager.GetString("SMTP_SECONDARY", resourceCulture);
            }
        }
        
        internal static string SMTP_SECONDARY_PREFIX {
            get {
                return ResourceManager.GetString("SMTP_SECONDARY_PREFIX", resourceCulture);
            }
        }
        
        internal static string STATUS_CONNECTING {
            get {
                return ResourceManager.GetString("STATUS_CONNECTING", resourceCulture);
            }
        }
        
        internal static string STATUS_CONNECTION_ERROR {
            get {
                return ResourceManager.GetString("STATUS_CONNECTION_ERROR", resourceCulture);
            }
        }
        
        internal static string STATUS_REFRESH {
            get {
                return ResourceManager.GetString("STATUS_REFRESH", resourceCulture);
            }
        }
        
        internal static string SUCCESS {
            get {
                return ResourceManager.GetString("SUCCESS", resourceCulture);
            }
        }
        
        internal static string SUPPORT_MAIL {
            get {
                return ResourceManager.GetString("SUPPORT_MAIL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Configuration_2 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Configuration_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Information_2 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Information_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Refresh_3 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Refresh_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Search {
            get {
                object obj = ResourceManager.GetObject("Symbol_Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TASKS_CONTROL_TITLE_NO_SETTINGS {
            get {
                return ResourceManager.GetString("TASKS_CONTROL_TITLE_NO_SETTINGS", resourceCulture);
            }
        }
        
        internal static string TASKS_CONTROL_TITLE_NO_TASKS {
            get {
                return ResourceManager.GetString("TASKS_CONTROL_TITLE_NO_TASKS", resourceCulture);
            }
        }
        
        internal static string TASKS_CONTROL_TITLE_SETTINGS {
            get {
                return ResourceManager.GetString("TASKS_CONTROL_TITLE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string TASKS_CONTROL_TITLE_TASKS {
            get {
                return ResourceManager.GetString("TASKS_CONTROL_TITLE_TASKS", resourceCulture);
            }
        }
        
        internal static string TEXT_LOADED_OBJECTS {
            get {
                return ResourceManager.GetString("TEXT_LOADED_OBJECTS", resourceCulture);
            }
        }
        
        internal static string TEXT_OBJECTS_RUNNING {
            get {
                return ResourceManager.GetString("TEXT_OBJECTS_RUNNING", resourceCulture);
            }
        }
        
        internal static string TEXT_READING_OBJECTS {
            get {
                return ResourceManager.GetString("TEXT_READING_OBJECTS", resourceCulture);
            }
        }
        
        internal static string TITLE_ADD {
            get {
                return ResourceManager.GetString("TITLE_ADD", resourceCulture);
            }
        }
        
        internal static string TITLE_EDIT {
            get {
                return ResourceManager.GetString("TITLE_EDIT", resourceCulture);
            }
        }
        
        internal static string TITLE_EXCHANGE_CONNECTION {
            get {
                return ResourceManager.GetString("TITLE_EXCHANGE_CONNECTION", resourceCulture);
            }
        }
        
        internal static string TITLE_SEARCH_FOLDER {
            get {
                return ResourceManager.GetString("TITLE_SEARCH_FOLDER", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ToolsIcon {
            get {
                object obj = ResourceManager.GetObject("Tools_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TOOLTIP_CHANGE_LICENSE {
            get {
                return ResourceManager.GetString("TOOLTIP_CHANGE_LICENSE", resourceCulture);
            }
        }
    }
}
