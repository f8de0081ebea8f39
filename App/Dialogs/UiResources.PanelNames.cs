namespace App.Dialogs {
    
    /// <summary>
    ///   The entries that the panels and property sheets read under other names
    ///   (UserInterfaceText, EXCManagementHubMessages).
    /// </summary>
    internal sealed partial class UiResources {
        
        internal static string LOAD_EMS_HELP_TEXT {
            get {
                return ResourceManager.GetString("LOAD_EMS_HELP_TEXT", resourceCulture);
            }
        }
        
        internal static string MAPI_ENABLE_EXCHANGE_ERROR {
            get {
                return ResourceManager.GetString("MAPI_ENABLE_EXCHANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string MAPI_ENABLE_PERMISSIONS_ERROR {
            get {
                return ResourceManager.GetString("MAPI_ENABLE_PERMISSIONS_ERROR", resourceCulture);
            }
        }
        
        internal static string UserMailboxUnableToCompleteCommand {
            get {
                return ResourceManager.GetString("UserMailboxUnableToCompleteCommand", resourceCulture);
            }
        }
    }
}
