namespace App.Dialogs {
    internal sealed partial class UiResources {
        
        internal static string MESSAGE_COPY {
            get {
                return ResourceManager.GetString("MESSAGE_COPY", resourceCulture);
            }
        }

        internal static string MESSAGE_DISALLOWED_CONNECTION {
            get {
                return ResourceManager.GetString("MESSAGE_DISALLOWED_CONNECTION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_DISALLOWED_CONNECTIONS {
            get {
                return ResourceManager.GetString("MESSAGE_DISALLOWED_CONNECTIONS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_ERROR {
            get {
                return ResourceManager.GetString("MESSAGE_ERROR", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EVALUATION_LICENSE_1 {
            get {
                return ResourceManager.GetString("MESSAGE_EVALUATION_LICENSE_1", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EVALUATION_LICENSE_3 {
            get {
                return ResourceManager.GetString("MESSAGE_EVALUATION_LICENSE_3", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EVALUATION_LICENSE_5 {
            get {
                return ResourceManager.GetString("MESSAGE_EVALUATION_LICENSE_5", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EVALUATION_LICENSE_7 {
            get {
                return ResourceManager.GetString("MESSAGE_EVALUATION_LICENSE_7", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EVALUATION_LICENSE_9 {
            get {
                return ResourceManager.GetString("MESSAGE_EVALUATION_LICENSE_9", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EXPIRED_EVALUATION {
            get {
                return ResourceManager.GetString("MESSAGE_EXPIRED_EVALUATION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_FORCE_UPGRADE {
            get {
                return ResourceManager.GetString("MESSAGE_FORCE_UPGRADE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_GROUP_HAS_NO_MEMBERS {
            get {
                return ResourceManager.GetString("MESSAGE_GROUP_HAS_NO_MEMBERS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_GROUP_POLICY_CONNECT {
            get {
                return ResourceManager.GetString("MESSAGE_GROUP_POLICY_CONNECT", resourceCulture);
            }
        }
        
        internal static string MESSAGE_GROUP_POLICY_CONNECT_ONLINE {
            get {
                return ResourceManager.GetString("MESSAGE_GROUP_POLICY_CONNECT_ONLINE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_GROUP_POLICY_CONNECT_ONPREMISE {
            get {
                return ResourceManager.GetString("MESSAGE_GROUP_POLICY_CONNECT_ONPREMISE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INCOMPATIBLE_VERSION {
            get {
                return ResourceManager.GetString("MESSAGE_INCOMPATIBLE_VERSION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INSTALL_MSONLINE {
            get {
                return ResourceManager.GetString("MESSAGE_INSTALL_MSONLINE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INSTALL_MSONLINE_LINK {
            get {
                return ResourceManager.GetString("MESSAGE_INSTALL_MSONLINE_LINK", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INVALID_EMAIL {
            get {
                return ResourceManager.GetString("MESSAGE_INVALID_EMAIL", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INVALID_LICENSE {
            get {
                return ResourceManager.GetString("MESSAGE_INVALID_LICENSE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INVALID_USER_LOGON_NAME {
            get {
                return ResourceManager.GetString("MESSAGE_INVALID_USER_LOGON_NAME", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_ACTIVATION_PROBLEMS {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_ACTIVATION_PROBLEMS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_CHECKING {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_CHECKING", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_INFO {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_INFO", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_IS_REMOVED {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_IS_REMOVED", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_NO_ACTIVATION {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_NO_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_NOT_REMOVED {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_NOT_REMOVED", resourceCulture);
            }
        }
        
        internal static string MESSAGE_LICENSE_REMOVE {
            get {
                return ResourceManager.GetString("MESSAGE_LICENSE_REMOVE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_MISSING_COMPONENTS {
            get {
                return ResourceManager.GetString("MESSAGE_MISSING_COMPONENTS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_MISSING_PARAMS {
            get {
                return ResourceManager.GetString("MESSAGE_MISSING_PARAMS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_NO_OBJECTS {
            get {
                return ResourceManager.GetString("MESSAGE_NO_OBJECTS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_NO_PROPERTIES {
            get {
                return ResourceManager.GetString("MESSAGE_NO_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string MESSAGE_ONLINE_CONNECTION_ERROR {
            get {
                return ResourceManager.GetString("MESSAGE_ONLINE_CONNECTION_ERROR", resourceCulture);
            }
        }
        
        internal static string MESSAGE_PASSWORD_CHANGED {
            get {
                return ResourceManager.GetString("MESSAGE_PASSWORD_CHANGED", resourceCulture);
            }
        }
        
        internal static string MESSAGE_PURGE_WARNING {
            get {
                return ResourceManager.GetString("MESSAGE_PURGE_WARNING", resourceCulture);
            }
        }
        
        internal static string MESSAGE_REDUCED_FUNCTIONALITY {
            get {
                return ResourceManager.GetString("MESSAGE_REDUCED_FUNCTIONALITY", resourceCulture);
            }
        }
        
        internal static string MESSAGE_REFER_TO_HELP {
            get {
                return ResourceManager.GetString("MESSAGE_REFER_TO_HELP", resourceCulture);
            }
        }
        
        internal static string MESSAGE_REPORT_EMPTY {
            get {
                return ResourceManager.GetString("MESSAGE_REPORT_EMPTY", resourceCulture);
            }
        }
        
        internal static string MESSAGE_REPORT_EMPTY_VERBOUS {
            get {
                return ResourceManager.GetString("MESSAGE_REPORT_EMPTY_VERBOUS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_REPORT_ERROR {
            get {
                return ResourceManager.GetString("MESSAGE_REPORT_ERROR", resourceCulture);
            }
        }
        
        internal static string MESSAGE_REPORT_LOCATION {
            get {
                return ResourceManager.GetString("MESSAGE_REPORT_LOCATION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_RESTART_EVALUATION {
            get {
                return ResourceManager.GetString("MESSAGE_RESTART_EVALUATION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_RUN_TASK {
            get {
                return ResourceManager.GetString("MESSAGE_RUN_TASK", resourceCulture);
            }
        }
        
        internal static string MESSAGE_RUNSPACE_ERROR {
            get {
                return ResourceManager.GetString("MESSAGE_RUNSPACE_ERROR", resourceCulture);
            }
        }
        
        internal static string MESSAGE_SAME_SEARCH_FOLDER_NAME {
            get {
                return ResourceManager.GetString("MESSAGE_SAME_SEARCH_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string MESSAGE_SEARCH_FOLDER_REMOVE_ARE_YOU_SURE {
            get {
                return ResourceManager.GetString("MESSAGE_SEARCH_FOLDER_REMOVE_ARE_YOU_SURE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_STOP {
            get {
                return ResourceManager.GetString("MESSAGE_STOP", resourceCulture);
            }
        }
        
        internal static string MESSAGE_SUPPORT_INFO {
            get {
                return ResourceManager.GetString("MESSAGE_SUPPORT_INFO", resourceCulture);
            }
        }
        
        internal static string MESSAGE_THANKYOU_EVALUATION {
            get {
                return ResourceManager.GetString("MESSAGE_THANKYOU_EVALUATION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_WINRM_CONNECTION {
            get {
                return ResourceManager.GetString("MESSAGE_WINRM_CONNECTION", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap MicrosoftExchange {
            get {
                object obj = ResourceManager.GetObject("MicrosoftExchange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MoveRequest {
            get {
                object obj = ResourceManager.GetObject("MoveRequest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MRM_POLICY_DEFAULT_ARCHIVE {
            get {
                return ResourceManager.GetString("MRM_POLICY_DEFAULT_ARCHIVE", resourceCulture);
            }
        }
        
        internal static string MRM_POLICY_DEFAULT_ARCHIVE_RETENTION {
            get {
                return ResourceManager.GetString("MRM_POLICY_DEFAULT_ARCHIVE_RETENTION", resourceCulture);
            }
        }
        
        internal static string NEW_CONTACT_FAIL {
            get {
                return ResourceManager.GetString("NEW_CONTACT_FAIL", resourceCulture);
            }
        }
        
        internal static string NEW_CONTACT_SUCCESS {
            get {
                return ResourceManager.GetString("NEW_CONTACT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string NEW_GROUP_FAIL {
            get {
                return ResourceManager.GetString("NEW_GROUP_FAIL", resourceCulture);
            }
        }
        
        internal static string NEW_GROUP_SUCCESS {
            get {
                return ResourceManager.GetString("NEW_GROUP_SUCCESS", resourceCulture);
            }
        }
        
        internal static string NEW_USER_FAIL {
            get {
                return ResourceManager.GetString("NEW_USER_FAIL", resourceCulture);
            }
        }
        
        internal static string NEW_USER_SUCCESS {
            get {
                return ResourceManager.GetString("NEW_USER_SUCCESS", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap NonExchangeUsersBig {
            get {
                object obj = ResourceManager.GetObject("NonExchangeUsersBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NOT_CONNECTED {
            get {
                return ResourceManager.GetString("NOT_CONNECTED", resourceCulture);
            }
        }
        
        internal static string NT_AUTHORITY_NAME {
            get {
                return ResourceManager.GetString("NT_AUTHORITY_NAME", resourceCulture);
            }
        }
    }
}
