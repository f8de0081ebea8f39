namespace App.Dialogs {
    
    /// <summary>
    ///   The entries that the recipient editors and cmdlet parameter dialogs read under other
    ///   names (Resource, StringResources, TranslationConstants).
    /// </summary>
    internal sealed partial class UiResources {
        
        internal static string CommandDescriptionSuccessfullyInstalled {
            get {
                return ResourceManager.GetString("CommandDescriptionSuccessfullyInstalled", resourceCulture);
            }
        }
        
        internal static string ConfirmationTextLine1 {
            get {
                return ResourceManager.GetString("ConfirmationTextLine1", resourceCulture);
            }
        }
        
        internal static string DLMembersCompErrHdr {
            get {
                return ResourceManager.GetString("DLMembersCompErrHdr", resourceCulture);
            }
        }
        
        internal static string ExchangeObjectSelection_Title {
            get {
                return ResourceManager.GetString("ExchangeObjectSelection_Title", resourceCulture);
            }
        }
        
        internal static string FrmShowUser_Load_Do_you_want_to_apply_All_Users_to_the_filter_list_ {
            get {
                return ResourceManager.GetString("FrmShowUser_Load_Do_you_want_to_apply_All_Users_to_the_filter_list_", resourceCulture);
            }
        }
    }
}
